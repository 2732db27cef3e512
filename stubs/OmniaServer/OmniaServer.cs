// Stand-in for the Omnia central server: a plain server on 127.0.0.1 that keeps what the configurator's
// ClientRB sends through MBroker.SocMe (one encrypted JSON frame a connection, MBroker.Wire.cs) and answers it.
// A commit gives the device its Omnia id (a new one on a first load), raises its revision and records the
// committing user; a check-out locks the device for its user (or multi-user), a release frees it, and each
// list answers the devices with their lock state. The CLs it knows (--cl, default CL1) are enabled for every
// user; a write or read of a device on a CL is kept as a job, waiting, until INC_ABORTJOB cancels it (no CL
// runs here). Every operation on a device adds an entry to its story (ReadStory). Each user's areas (--area,
// USER=IDAREA[:TIPOACCESSO], idarea 0 with tipoaccesso 0 an administrator) go with each list, and so do the stored
// devices with their area: a device takes the first area above 0 of the user who first loads it (none, -1, else).
// Every frame received is appended to <store>/frames.jsonl; devices are kept in <store>/devices/<tag>.json
// (with the server's own fields server_lockuser, server_cl, server_idarea), jobs in <store>/jobs.json, story entries in
// <store>/story.jsonl. Start: mono OmniaServer.exe [--port 65432] [--store dir] [--user u --password p] [--cl NAME]... [--area USER=IDAREA[:TIPOACCESSO]]...
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Configuratore;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace OmniaServer
{
    public class Server
    {
        private readonly TcpListener listener;
        private readonly string store;
        private readonly string user, password;
        private readonly List<string> cls;
        private readonly List<Tuple<string, int, int>> areas;   // user, idarea, tipoaccesso

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public Server(int port, string store, string user, string password, List<string> cls, List<Tuple<string, int, int>> areas)
        {
            this.cls = cls;
            this.areas = areas;
            this.store = store;
            this.user = user;
            this.password = password;
            Directory.CreateDirectory(Path.Combine(store, "devices"));
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient c;
                    try { c = listener.AcceptTcpClient(); }
                    catch { return; }
                    new Thread(() => Serve(c)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop() { listener.Stop(); }

        private void Serve(TcpClient c)
        {
            using (c)
            using (NetworkStream ns = c.GetStream())
            {
                try
                {
                    string req = MBroker.ReadFrame(ns);
                    if (req == null) return;
                    lock (this)
                    {
                        File.AppendAllText(Path.Combine(store, "frames.jsonl"), JObject.Parse(req).ToString(Formatting.None) + "\n");
                        MBroker.WriteFrame(ns, Answer(JObject.Parse(req)).ToString(Formatting.None));
                    }
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("OmniaServer: " + ex.Message);
                }
            }
        }

        private static JObject Reply(string retcode, string desc, object oFrame)
        {
            return new JObject { ["retcode"] = retcode, ["descRet"] = desc, ["oFrame"] = oFrame == null ? null : JToken.FromObject(oFrame) };
        }

        private string DevicePath(string tag)
        {
            foreach (char ch in Path.GetInvalidFileNameChars()) tag = tag.Replace(ch, '_');
            return Path.Combine(store, "devices", tag + ".json");
        }

        private List<JObject> Devices()
        {
            return Directory.GetFiles(Path.Combine(store, "devices"), "*.json").Select(f => JObject.Parse(File.ReadAllText(f))).ToList();
        }

        // Numbers of the client library's enums (stubs/MBroker/MBroker.cs) and of the program's Server_Job.STATO,
        // CommandCFG.VERSO and Device.codiceLog, as they travel in the device and job JSON.
        private const int FREE = 1, LOCKED = 2, LOCKED_MU = 3;                                   // STATESERVER
        private const int COMMITABLE = 0, NOTLOADED = 1, EDITABLE_MU = 2, SENDABLE = 3, OLD_EDITABLE_MU = 5; // STATECLIENT
        private const int INSTALLED = 2;                                                         // STATESERVER_CL
        private const int JOB_NEW = 0, JOB_SMS_TO_SEND = 10, JOB_CANCEL = 4;                     // Server_Job.STATO
        private const int SEND = 0, RECV = 1;                                                    // CommandCFG.VERSO

        private JObject Find(JObject dev)
        {
            if (dev == null) return null;
            long id = (long?)dev["omnia_iddev"] ?? 0;
            List<JObject> all = Devices();
            return all.FirstOrDefault(d => id > 0 && (long)d["omnia_iddev"] == id)
                ?? all.FirstOrDefault(d => (string)d["tag"] == (string)dev["tag"] && (int?)d["nIdRtuAddr"] == (int?)dev["nIdRtuAddr"]);
        }

        private void Save(JObject dev, JObject old)
        {
            if (old != null && (string)old["tag"] != (string)dev["tag"]) File.Delete(DevicePath((string)old["tag"]));
            File.WriteAllText(DevicePath((string)dev["tag"] ?? "device"), dev.ToString(Formatting.None));
        }

        /// <summary>A story entry (Device.Evnt_log) for an operation served on a device.</summary>
        private void Story(JObject dev, int code, string usr, string message)
        {
            JObject log = new JObject { ["ID_DEVICE"] = 0, ["TAG"] = (string)dev["tag"] ?? (string)dev["RTU"], ["codicelog"] = code, ["dataora"] = DateTime.UtcNow,
                ["LOGM"] = message ?? "", ["omnia_iddev"] = dev["omnia_iddev"] ?? dev["omnia_id"], ["omnia_user"] = usr };
            File.AppendAllText(Path.Combine(store, "story.jsonl"), log.ToString(Formatting.None) + "\n");
        }

        private static bool LockedByOther(JObject s, string usr)
        {
            int st = (int?)s["omnia_stateserver"] ?? FREE;
            return (st == LOCKED || st == LOCKED_MU) && (string)s["server_lockuser"] != usr;
        }

        /// <summary>The stored device as the client gets it, in the client state the request asks for.</summary>
        private static string ToClient(JObject s, int stateClient)
        {
            JObject d = (JObject)s.DeepClone();
            d["omnia_stateclient"] = stateClient;
            return d.ToString(Formatting.None);
        }

        private List<JObject> Jobs()
        {
            string f = Path.Combine(store, "jobs.json");
            return File.Exists(f) ? JArray.Parse(File.ReadAllText(f)).Cast<JObject>().ToList() : new List<JObject>();
        }

        private void SaveJobs(List<JObject> jobs)
        {
            File.WriteAllText(Path.Combine(store, "jobs.json"), new JArray(jobs).ToString(Formatting.None));
        }

        private JObject List(string usr, bool withDevices, bool withCL)
        {
            List<JObject> devs = Devices();
            JArray listDevCL = new JArray();
            if (withCL)
                foreach (string cl in cls)
                {
                    List<JObject> on = devs.Where(d => (string)d["server_cl"] == cl).ToList();
                    listDevCL.Add(new JObject
                    {
                        ["CommDev"] = cl,
                        ["inbound_offline"] = new JArray(on.Where(d => (bool?)d["server_cl_inbound"] == true).Select(d => d["nIdRtuAddr"] + "|" + d["tag"])),
                        ["outbound_offline"] = new JArray(on.Where(d => (bool?)d["server_cl_inbound"] != true).Select(d => d["nIdRtuAddr"] + "|" + d["tag"])),
                    });
                }
            return new JObject
            {
                ["username"] = usr,
                ["listDev"] = new JArray(withDevices ? devs : new List<JObject>()),
                ["listDevCL"] = listDevCL,
                ["listCLUserEnabled"] = new JArray(withCL ? cls : new List<string>()),
                ["areeOverlandUser"] = new JArray(UserAreas(usr).Select(a => new JObject { ["idarea"] = a.Item2, ["tipoaccesso"] = a.Item3 })),
                ["rtuOverland"] = new JArray(devs.Select(d => new JObject { ["nome"] = d["tag"], ["idArea"] = d["server_idarea"] ?? -1 })),
            };
        }

        private IEnumerable<Tuple<string, int, int>> UserAreas(string usr)
        {
            return areas.Where(a => string.Equals(a.Item1, usr, StringComparison.OrdinalIgnoreCase));
        }

        public JObject Answer(JObject fs)
        {
            if (user != null && ((string)fs["username"] != user || (string)fs["password"] != password))
                return Reply("ERROR", "Invalid user or password", null);
            string op = (string)fs["CodiceTipoOperazione"];
            string usr = (string)fs["username"];
            string oFrame = fs["oFrame"]?.Type == JTokenType.String ? (string)fs["oFrame"] : fs["oFrame"]?.ToString(Formatting.None);
            JObject dev = null;
            try { if (!string.IsNullOrEmpty(oFrame) && oFrame.TrimStart().StartsWith("{")) dev = JObject.Parse(oFrame); } catch { }
            JObject s = Find(dev);
            switch (op)
            {
                case "FirstLoad":
                case "Upload_Commit":
                case "ForceCommit":
                    {
                        if (dev == null) return Reply("ERROR", "No device", null);
                        int stateClient = (int?)dev["omnia_stateclient"] ?? COMMITABLE;
                        if (op == "FirstLoad")
                        {
                            if (s != null) return Reply("ERROR", "Device " + dev["tag"] + " is already on the server", null);
                            dev["omnia_iddev"] = Devices().Select(d => (long)d["omnia_iddev"]).DefaultIfEmpty(0).Max() + 1;
                            dev["omnia_revision"] = 1;
                            dev["omnia_stateserver"] = FREE;
                            dev["server_idarea"] = UserAreas(usr).Select(a => a.Item2).Where(a => a > 0).DefaultIfEmpty(-1).First();
                        }
                        else
                        {
                            if (s == null) return Reply("ERROR", "Device not found", null);
                            if (op == "Upload_Commit" && LockedByOther(s, usr)) return Reply("ERROR", "Device locked by " + s["server_lockuser"], null);
                            dev["omnia_iddev"] = s["omnia_iddev"];
                            dev["omnia_revision"] = (int)s["omnia_revision"] + 1;
                            dev["omnia_stateserver"] = s["omnia_stateserver"];
                            foreach (string k in new[] { "server_lockuser", "server_cl", "server_cl_inbound", "STATE_CL", "server_idarea" })
                                dev[k] = s[k];
                            if (op == "ForceCommit") stateClient = stateClient == OLD_EDITABLE_MU ? EDITABLE_MU : COMMITABLE;
                        }
                        dev["omnia_userserver"] = usr;
                        dev["omnia_datecommit"] = DateTime.UtcNow;
                        Save(dev, s);
                        Story(dev, op == "ForceCommit" ? 81 : 80, usr, (string)fs["sFrame"]);
                        return Reply("OK", "Committed " + dev["tag"] + " v" + dev["omnia_revision"], ToClient(dev, stateClient));
                    }
                case "ListaPeriferica":
                    if (s == null) return Reply("ERROR", "Device not found", null);
                    return Reply("OK", "OK", new JObject { ["username"] = usr, ["listDev"] = new JArray(s) }.ToString(Formatting.None));
                case "Download_CheckOut":
                case "Download_CheckOutMU":
                case "Download_CheckOutSendLastV":
                case "Download_CheckOutReadLastV":
                case "Release_Revert":
                    {
                        if (s == null) return Reply("ERROR", "Device not found", null);
                        int state = (int?)s["omnia_stateserver"] ?? FREE;
                        int stateClient = op == "Download_CheckOut" ? COMMITABLE : op == "Download_CheckOutMU" ? EDITABLE_MU : op == "Download_CheckOutSendLastV" ? SENDABLE : NOTLOADED;
                        if (op == "Download_CheckOut" || op == "Release_Revert" ? LockedByOther(s, usr) : op == "Download_CheckOutMU" && state == LOCKED && (string)s["server_lockuser"] != usr)
                            return Reply("ERROR", "Device locked by " + s["server_lockuser"], null);
                        if (op == "Download_CheckOut" || op == "Download_CheckOutMU")
                        {
                            s["omnia_stateserver"] = op == "Download_CheckOut" ? LOCKED : LOCKED_MU;
                            s["server_lockuser"] = usr;
                        }
                        else if (op == "Release_Revert")
                        {
                            s["omnia_stateserver"] = FREE;
                            s["server_lockuser"] = null;
                        }
                        Save(s, null);
                        Story(s, op == "Release_Revert" ? 92 : stateClient == COMMITABLE || stateClient == EDITABLE_MU ? 91 : 90, usr, op + " v" + s["omnia_revision"]);
                        return Reply("OK", "OK", ToClient(s, stateClient));
                    }
                case "ListaPerifericheLastV":
                    return Reply("OK", "OK", List(usr, true, false).ToString(Formatting.None));
                case "ListaPerifericheCL":
                    return Reply("OK", "OK", List(usr, false, true).ToString(Formatting.None));
                case "ListaPerifericheCL_OmniaLastV":
                    return Reply("OK", "OK", List(usr, true, true).ToString(Formatting.None));
                case "AddStory":
                    {
                        JArray logs = JArray.Parse(oFrame ?? "[]");
                        foreach (JToken l in logs)
                            File.AppendAllText(Path.Combine(store, "story.jsonl"), l.ToString(Formatting.None) + "\n");
                        int n = File.ReadAllLines(Path.Combine(store, "story.jsonl")).Length;
                        return Reply("OK", "OK", JsonConvert.SerializeObject(Enumerable.Range(n - logs.Count + 1, logs.Count).Select(i => (long)i)));
                    }
                case "ReadStory":
                case "ReadStoryGlobal":
                    {
                        string f = Path.Combine(store, "story.jsonl");
                        IEnumerable<JObject> all = File.Exists(f) ? File.ReadAllLines(f).Select(JObject.Parse) : Enumerable.Empty<JObject>();
                        if (op == "ReadStory" && dev != null)
                            all = all.Where(l => (s != null && (long?)l["omnia_iddev"] == (long)s["omnia_iddev"]) || (string)l["TAG"] == (string)dev["tag"]);
                        return Reply("OK", "OK", new JArray(all).ToString(Formatting.None));
                    }
                case "CL_GetCommDevice":
                    return Reply("OK", "OK", JsonConvert.SerializeObject(cls));
                case "CL_Command":
                case "DS_Command":
                    if (s != null) Story(s, op == "CL_Command" ? 150 : 151, usr, (string)fs["sFrame"]);
                    return Reply("OK", "Command sent: " + fs["sFrame"], "OK " + fs["sFrame"]);
                case "CL_InstallDev":
                case "CL_ReloadFromDevice":
                case "Cl_WriteOnDevice":
                case "CL_ReloadFromDeviceAndInstall":
                case "Cl_WriteOnDeviceAndInstall":
                    {
                        // A write or a read of the device through a CL becomes a job the CL runs; an install
                        // (with the CL the user picked, else the one the device is on) puts the device on that CL.
                        if (s == null) return Reply("ERROR", "Device not found", null);
                        string cl = (string)(dev["prop_CL"] as JObject)?["CommDev"];   // null on a write without install or an Update
                        if (string.IsNullOrEmpty(cl)) cl = (string)s["server_cl"];
                        if (string.IsNullOrEmpty(cl)) return Reply("ERROR", "Device " + s["tag"] + " is not installed on a CL", null);
                        if (!cls.Contains(cl)) return Reply("ERROR", "Unknown CL " + cl, null);
                        int param = (int?)fs["Param"] ?? 0;
                        if (op.EndsWith("Install") || op == "CL_InstallDev")
                        {
                            s["server_cl"] = cl;
                            s["server_cl_inbound"] = (param & 16) != 0;
                            s["STATE_CL"] = INSTALLED;
                            Save(s, null);
                        }
                        string desc = op + " " + s["tag"] + " v" + s["omnia_revision"] + " on " + cl;
                        Story(s, op == "CL_InstallDev" ? 123 : op == "Cl_WriteOnDevice" ? 133 : op == "Cl_WriteOnDeviceAndInstall" ? 130 : 126, usr, desc);
                        if (op == "CL_InstallDev") return Reply("OK", desc, null);
                        List<JObject> jobs = Jobs();
                        JObject job = new JObject
                        {
                            ["nID"] = jobs.Select(j => (int)j["nID"]).DefaultIfEmpty(0).Max() + 1,
                            ["RTU"] = s["tag"], ["omnia_id"] = s["omnia_iddev"], ["omnia_revision"] = s["omnia_revision"],
                            ["nTipo"] = op.StartsWith("CL_Reload") ? RECV : SEND, ["OPTMASK"] = param,
                            ["prop_CL"] = new JObject { ["CommDev"] = cl }, ["stato"] = JOB_NEW, ["commento"] = desc, ["dataora"] = DateTime.UtcNow,
                        };
                        jobs.Add(job);
                        SaveJobs(jobs);
                        return Reply("OK", "Job " + job["nID"] + ": " + desc, null);
                    }
                case "INC_GetJobs":
                    return Reply("OK", "OK", new JArray(Jobs().OrderByDescending(j => (DateTime)j["dataora"])).ToString(Formatting.None));
                case "INC_ABORTJOB":
                    {
                        List<JObject> jobs = Jobs();
                        JObject job = dev == null ? null : jobs.FirstOrDefault(j => (int)j["nID"] == (int?)dev["nID"]);
                        if (job == null) return Reply("ERROR", "Job not found", null);
                        if ((int)job["stato"] != JOB_NEW && (int)job["stato"] != JOB_SMS_TO_SEND) return Reply("ERROR", "Job " + job["nID"] + " is not waiting", null);
                        job["stato"] = JOB_CANCEL;
                        SaveJobs(jobs);
                        Story(job, 76, usr, "Job " + job["nID"] + " aborted");
                        return Reply("OK", "Job " + job["nID"] + " aborted", null);
                    }
                default:
                    return Reply("OK", op + " done", null);
            }
        }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 65432;
            string store = "omnia-store", user = null, password = null;
            List<string> cls = new List<string>();
            List<Tuple<string, int, int>> areas = new List<Tuple<string, int, int>>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--store": store = args[i + 1]; break;
                    case "--user": user = args[i + 1]; break;
                    case "--password": password = args[i + 1]; break;
                    case "--cl": cls.Add(args[i + 1]); break;
                    case "--area":
                        string[] a = args[i + 1].Split('=', ':');
                        areas.Add(Tuple.Create(a[0], int.Parse(a[1]), a.Length > 2 ? int.Parse(a[2]) : 0));
                        break;
                    default: Console.Error.WriteLine("usage: OmniaServer [--port N] [--store dir] [--user u --password p] [--cl NAME]... [--area USER=IDAREA[:TIPOACCESSO]]..."); return 2;
                }
            }
            Server s = new Server(port, store, user, password, cls.Count > 0 ? cls : new List<string> { "CL1" }, areas);
            s.Start();
            Console.WriteLine("OmniaServer: on 127.0.0.1:" + s.Port + ", store " + Path.GetFullPath(store));
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
