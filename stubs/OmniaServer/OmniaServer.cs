// Stand-in for the Omnia central server: a plain server on 127.0.0.1 that keeps what the configurator's
// ClientRB sends through MBroker.SocMe (one encrypted JSON frame a connection, MBroker.Wire.cs) and answers it.
// Every frame received is appended to <store>/frames.jsonl; devices committed are kept in <store>/devices/<tag>.json,
// story entries in <store>/story.jsonl. Start: mono OmniaServer.exe [--port 65432] [--store dir] [--user u --password p]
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

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public Server(int port, string store, string user, string password)
        {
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

        public JObject Answer(JObject fs)
        {
            if (user != null && ((string)fs["username"] != user || (string)fs["password"] != password))
                return Reply("ERROR", "Invalid user or password", null);
            string op = (string)fs["CodiceTipoOperazione"];
            string oFrame = fs["oFrame"]?.Type == JTokenType.String ? (string)fs["oFrame"] : fs["oFrame"]?.ToString(Formatting.None);
            JObject dev = null;
            try { if (!string.IsNullOrEmpty(oFrame) && oFrame.TrimStart().StartsWith("{")) dev = JObject.Parse(oFrame); } catch { }
            switch (op)
            {
                case "FirstLoad":
                case "Upload_Commit":
                case "ForceCommit":
                    if (dev == null) return Reply("ERROR", "No device", null);
                    File.WriteAllText(DevicePath((string)dev["tag"] ?? "device"), dev.ToString(Formatting.None));
                    return Reply("OK", "Committed " + dev["tag"], dev.ToString(Formatting.None));
                case "ListaPeriferica":
                case "Download_CheckOut":
                case "Download_CheckOutMU":
                case "Download_CheckOutSendLastV":
                case "Download_CheckOutReadLastV":
                case "Release_Revert":
                    {
                        string path = dev == null ? null : DevicePath((string)dev["tag"] ?? "device");
                        if (path == null || !File.Exists(path)) return Reply("ERROR", "Device not found", null);
                        if (op == "ListaPeriferica")
                            return Reply("OK", "OK", new JObject { ["username"] = (string)fs["username"], ["listDev"] = new JArray(JObject.Parse(File.ReadAllText(path))) }.ToString(Formatting.None));
                        return Reply("OK", "OK", File.ReadAllText(path));
                    }
                case "ListaPerifericheLastV":
                case "ListaPerifericheCL":
                case "ListaPerifericheCL_OmniaLastV":
                    return Reply("OK", "OK", new JObject
                    {
                        ["username"] = (string)fs["username"],
                        ["listDev"] = new JArray(Devices()),
                        ["listDevCL"] = new JArray(new JObject { ["CommDev"] = "CL1" }),
                    }.ToString(Formatting.None));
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
                        JArray all = new JArray(File.Exists(f) ? File.ReadAllLines(f).Select(JObject.Parse) : Enumerable.Empty<JObject>());
                        return Reply("OK", "OK", all.ToString(Formatting.None));
                    }
                case "CL_GetCommDevice":
                    return Reply("OK", "OK", JsonConvert.SerializeObject(new[] { "CL1" }));
                case "CL_Command":
                case "DS_Command":
                    return Reply("OK", "Command sent: " + fs["sFrame"], "OK " + fs["sFrame"]);
                case "INC_GetJobs":
                    return Reply("OK", "OK", "[]");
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
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--store": store = args[i + 1]; break;
                    case "--user": user = args[i + 1]; break;
                    case "--password": password = args[i + 1]; break;
                    default: Console.Error.WriteLine("usage: OmniaServer [--port N] [--store dir] [--user u --password p]"); return 2;
                }
            }
            Server s = new Server(port, store, user, password);
            s.Start();
            Console.WriteLine("OmniaServer: on 127.0.0.1:" + s.Port + ", store " + Path.GetFullPath(store));
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
