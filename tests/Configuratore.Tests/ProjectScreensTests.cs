// Project-level screens: each test builds the form the main window opens, fills its controls as a user
// would and calls its handlers, without showing it. Message boxes, input boxes and the SMS dialog
// the handlers open are answered by ProjectScreensUi (a WinForms timer that runs inside their modal
// loops). WinForms needs a display: run under Xvfb (`xvfb-run -a`), with MONO_IOMAP=all; the SMS test opens a
// pty (socat) with Mono's SerialPort, which needs LD_PRELOAD=stubs/PtyShim/libptyshim.so. The Omnia tests start
// stubs/OmniaServer (built with the solution), the merge picks stubs/WinMerge, the SMS test stubs/ModemStandIn/modem_standin.py.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Configuratore.Tests
{
    /// <summary>Answers the modal dialogs a handler opens, in order, and records what they said.</summary>
    internal sealed class ProjectScreensUi : IDisposable
    {
        private readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        private readonly HashSet<Form> seen = new HashSet<Form>();
        public readonly List<string> Shown = new List<string>();

        public ProjectScreensUi()
        {
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || seen.Contains(f) || !f.Visible) continue;
                    seen.Add(f);
                    Shown.Add(f.GetType().Name + ": " + f.Text + " | " + MessageText(f).Replace("\r", " ").Replace("\n", " / "));
                    Action<Form> a = answers.Count > 0 ? answers.Dequeue() : (x => x.DialogResult = DialogResult.Cancel);
                    // Run after this tick returns, so a dialog the answer itself opens is seen by a later tick.
                    f.BeginInvoke((Action)(() => a(f)));
                }
            };
            timer.Start();
        }

        public ProjectScreensUi Then(DialogResult r) { answers.Enqueue(f => f.DialogResult = r); return this; }
        public ProjectScreensUi Then(Action<Form> a) { answers.Enqueue(a); return this; }
        /// <summary>Types text in the first text box of an input box and presses OK.</summary>
        public ProjectScreensUi Type(string text)
        {
            answers.Enqueue(f => { TextBoxes(f).First().Text = text; f.DialogResult = DialogResult.OK; });
            return this;
        }

        public static IEnumerable<TextBox> TextBoxes(Control c)
        {
            foreach (Control x in c.Controls)
            {
                if (x is TextBox) yield return (TextBox)x;
                foreach (TextBox t in TextBoxes(x)) yield return t;
            }
        }

        private static string MessageText(Form f)
        {
            FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return fi == null ? "" : (fi.GetValue(f) as string ?? "");
        }

        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }

    /// <summary>The program's state for these tests: folders, a configuration database and the device types.</summary>
    internal static class ProjectScreensEnv
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "ps_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

        /// <summary>Writes a new database from the program's template and opens it, as Program.newDB does.</summary>
        public static string NewDb(string name)
        {
            Directory.CreateDirectory(Root);
            Program.path = Root;
            typeof(Program).GetField("bICompactEditionSqlCE", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, true);
            if (Program.device_tipo == null)
                Program.device_tipo = ProjectScreensEnv.DeviceTypes();
            string file = Root + name + ".sdf";
            File.WriteAllBytes(file, Properties.Resources.DataBase_sdf);
            Open(file);
            Program.checkDBTable();
            CManagerDB.CheckTableImpostazioniInternzionaliExist();
            return file;
        }

        public static void Open(string file)
        {
            if (Program.m_clsDBManager != null) Program.m_clsDBManager.Disconnect();
            Program.m_strNomeDB = file;
            Program.sNuovoDBSelezionato = file;
            Program.setStrConnAndclsDbManager(file);
            Program.m_clsDBManager.Connect();
            Program.pathConfig = file.Substring(0, file.Length - 4) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Program.pathConfig);
        }

        /// <summary>Some of the models Program.Main lists.</summary>
        public static List<CManager.Device_Tipo> DeviceTypes()
        {
            return new List<CManager.Device_Tipo>
            {
                new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.G_LOG, "G-LOG", "Contoso Ltd.", "RTU per GRF", Properties.Resources.G_LOG, "G_LOG"),
                new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.SB2, "StarBox 2", "Contoso Ltd.", "RTU multipurpose", Properties.Resources.starbox2, "starbox2"),
                new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.TLOG, "TLOG", "Contoso Ltd.", "RTU Teltabex", Properties.Resources.TLOG, "TLOG"),
                new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.SB_URM, "SB Pump Control", "Contoso Ltd.", "RTU Contoso", Properties.Resources.starbox2, "starbox2"),
            };
        }

        /// <summary>What the main window fills before it opens a screen.</summary>
        public static List<CManager.Device> Devices()
        {
            List<CManager.Device> l = CManager.GetListaDevice(ref Program.m_clsDBManager);
            Program.usedName = l.Select(p => p.tag).ToList();
            Program.usedPublicIP = l.Where(p => p.pbPublic).Select(p => p.psPublic).ToList();
            return l;
        }

        /// <summary>Runs a test body on an STA thread, with its dialogs answered by a ProjectScreensUi.</summary>
        public static void Sta(Action<ProjectScreensUi> a)
        {
            Exception err = null;
            List<string> shown = null;
            Thread t = new Thread(() =>
            {
                try { using (ProjectScreensUi ui = new ProjectScreensUi()) { shown = ui.Shown; a(ui); } }
                catch (Exception ex) { err = ex; }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            if (!t.Join(TimeSpan.FromMinutes(3)))
                throw new TimeoutException("UI test did not end");
            if (err != null)
                throw new Exception("UI test failed; dialogs shown: " + string.Join(" || ", shown ?? new List<string>()), err);
        }

        public static object Call(object o, string method, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return m.Invoke(o, args);
        }

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>Selects the matching rows of a list as a click would (a ListView keeps a selection only once it has a handle).</summary>
        public static void Pick(ListView lv, Func<ListViewItem, bool> which)
        {
            IntPtr h = lv.Handle;
            foreach (ListViewItem i in lv.Items)
                i.Selected = which(i);
        }

        public static void Set(object o, string field, object value)
        {
            o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(o, value);
        }

        /// <summary>
        /// Points the settings at the Omnia stand-in, adds a device and commits it from Job > Omnia; returns the screen
        /// with the device picked.
        /// </summary>
        public static frmImportFromOmnia OmniaCommitted(ProjectScreensUi ui, int port, string tag)
        {
            Program.gblSet.Dispositivi = -1;
            Program.gblSet.omnia_ip = "127.0.0.1";
            Program.gblSet.omnia_port = port;
            Program.gblSet.omnia.username = "tester";
            AddDevice(tag, CManager.Device_Tipo.idCommerciale.SB2);
            frmImportFromOmnia f = new frmImportFromOmnia();
            Call(f, "frmImportFromOmnia_Load", f, EventArgs.Empty);
            Pick(Get<ListView>(f, "LBDevice"), i => i.Text == tag);
            ui.Type("first version");
            Call(f, "itmCommit_Click", f, EventArgs.Empty);
            Pick(Get<ListView>(f, "LBDevice"), i => i.Text == tag);
            return f;
        }

        /// <summary>
        /// Adds an SB Pump Control unit from a .urm file through frmAggiungiPeriferica: Mono's file dialog
        /// gets the file typed and Open, then the import's save question Yes and its message OK.
        /// </summary>
        public static frmAggiungiPeriferica AddUrm(ProjectScreensUi ui, string tag)
        {
            string urm = Root + "station.urm";
            File.WriteAllText(urm, "[URMX]\nStazione di sollevamento\n\n[RTUADDRESS]\n12\n[URMALIVE]\n5\n[END URM]\n");
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            ui.Then(f =>
            {
                f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = urm;
                f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            }).Then(DialogResult.Yes).Then(DialogResult.OK);
            return AddDevice(tag, CManager.Device_Tipo.idCommerciale.SB_URM);
        }

        /// <summary>Adds a device through frmAggiungiPeriferica as a user would; returns the form.</summary>
        public static frmAggiungiPeriferica AddDevice(string tag, CManager.Device_Tipo.idCommerciale tipo)
        {
            frmAggiungiPeriferica f = new frmAggiungiPeriferica();
            f.used = Devices();
            f.nTipo = tipo;
            Call(f, "AggiungiPeriferica_Load", f, EventArgs.Empty);
            Get<TextBox>(f, "txtTag").Text = tag;
            Call(f, "btnSalva_Click", f, EventArgs.Empty);
            return f;
        }
    }

    /// <summary>
    /// The project's stand-ins (stubs/): the AT modem on a socat pty pair and the Omnia central server.
    /// </summary>
    internal sealed class ProjectScreensHost : IDisposable
    {
        private readonly List<System.Diagnostics.Process> procs = new List<System.Diagnostics.Process>();
        public string Port;
        public string SmsLog;
        public int OmniaPort;

        public static string Stubs()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (d != null && !Directory.Exists(Path.Combine(d, "stubs")))
                d = Path.GetDirectoryName(d.TrimEnd(Path.DirectorySeparatorChar));
            return Path.Combine(d, "stubs");
        }

        private System.Diagnostics.Process Start(string exe, string args, bool readOut = false)
        {
            System.Diagnostics.Process p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(exe, args)
            { UseShellExecute = false, RedirectStandardOutput = readOut });
            procs.Add(p);
            return p;
        }

        /// <summary>Modem stand-in: the program opens Port; each SMS sent goes to SmsLog.</summary>
        public static ProjectScreensHost Modem(string dir)
        {
            ProjectScreensHost h = new ProjectScreensHost();
            h.Port = Path.Combine(dir, "ttyMODEM");
            string other = Path.Combine(dir, "ttyMODEM_standin");
            h.SmsLog = Path.Combine(dir, "sms.log");
            h.Start("socat", "pty,raw,echo=0,link=" + h.Port + " pty,raw,echo=0,link=" + other);
            for (int i = 0; i < 50 && !(File.Exists(h.Port) && File.Exists(other)); i++) Thread.Sleep(100);
            h.Start("python3", Path.Combine(Stubs(), "ModemStandIn", "modem_standin.py") + " --serial " + other + " --sms-log " + h.SmsLog);
            Thread.Sleep(1000);
            return h;
        }

        /// <summary>Omnia server stand-in on a free port of 127.0.0.1, keeping its store in dir.</summary>
        public static ProjectScreensHost Omnia(string dir)
        {
            ProjectScreensHost h = new ProjectScreensHost();
            string exe = Path.Combine(Stubs(), "OmniaServer", "bin", "Debug", "net48", "OmniaServer.exe");
            System.Diagnostics.Process p = h.Start("mono", exe + " --port 0 --store " + dir, true);
            string line = p.StandardOutput.ReadLine();
            h.OmniaPort = int.Parse(line.Split(':')[2].Split(',')[0]);
            return h;
        }

        public void Dispose()
        {
            foreach (System.Diagnostics.Process p in procs)
                try { p.Kill(); } catch { }
        }
    }

    [Collection("Program state")]
    public class ProjectScreensTests
    {
        [Fact]
        public void Devices_are_added_and_a_used_tag_is_refused()
        {
            ProjectScreensEnv.Sta(ui =>
            {
                ProjectScreensEnv.NewDb("add");
                Program.gblSet.Dispositivi = -1;
                int shown = ui.Shown.Count;
                Assert.True(ProjectScreensEnv.AddDevice("PUMP1", CManager.Device_Tipo.idCommerciale.G_LOG).bSalva);
                Assert.True(ProjectScreensEnv.AddDevice("PUMP2", CManager.Device_Tipo.idCommerciale.SB2).bSalva);
                Assert.Equal(shown, ui.Shown.Count);
                ui.Then(DialogResult.OK);
                Assert.False(ProjectScreensEnv.AddDevice("PUMP1", CManager.Device_Tipo.idCommerciale.G_LOG).bSalva);
                Assert.Equal(shown + 1, ui.Shown.Count);
                List<CManager.Device> l = ProjectScreensEnv.Devices();
                Assert.Equal(new[] { "PUMP1", "PUMP2" }, l.Select(p => p.tag).OrderBy(p => p).ToArray());
                Assert.Equal(CManager.Device_Tipo.idCommerciale.SB2, l.First(p => p.tag == "PUMP2").nTipoDevice);
            });
        }

        [Fact]
        public void A_unit_added_from_a_urm_file_is_saved_and_its_tag_then_refused()
        {
            ProjectScreensEnv.Sta(ui =>
            {
                ProjectScreensEnv.NewDb("urm");
                Program.gblSet.Dispositivi = -1;
                Assert.True(ProjectScreensEnv.AddUrm(ui, "URM1").bSalva);
                Assert.Equal("Stazione di sollevamento", ProjectScreensEnv.Devices().Single(p => p.tag == "URM1").sDescrizione);
                int shown = ui.Shown.Count;
                ui.Then(DialogResult.OK);
                Assert.False(ProjectScreensEnv.AddDevice("URM1", CManager.Device_Tipo.idCommerciale.SB_URM).bSalva);
                Assert.Equal(shown + 1, ui.Shown.Count);
            });
        }

        [Fact]
        public void A_urm_unit_whose_file_dialog_is_cancelled_leaves_no_device()
        {
            ProjectScreensEnv.Sta(ui =>
            {
                ProjectScreensEnv.NewDb("urmcancel");
                Program.gblSet.Dispositivi = -1;
                Assert.False(ProjectScreensEnv.AddDevice("URM1", CManager.Device_Tipo.idCommerciale.SB_URM).bSalva);
                Assert.Empty(ProjectScreensEnv.Devices());
            });
        }

        [Fact]
        public void The_modbus_map_of_a_unit_added_from_a_urm_file_lists_its_header_and_variables()
        {
            ProjectScreensEnv.Sta(ui =>
            {
                ProjectScreensEnv.NewDb("urmmap");
                Program.gblSet.Dispositivi = -1;
                ProjectScreensEnv.AddUrm(ui, "URM1");
                // as Device > Modbus map reads the selected unit; its folder dialog opens on Program.path
                CManager.Device d = ProjectScreensEnv.Devices().Single().clone();
                CManagerDB.GetDevice(ref d, d.nID);
                ui.Then(DialogResult.OK);
                CUtilityDesktop.esportaMappaModbus(new List<CManager.Device> { d.getAllFromDB(Program.m_clsDBManager, true) });
                string[] csv = File.ReadAllLines(Directory.GetFiles(Program.path, "ModbusMap_URM1_12.csv").Single());
                Assert.Equal("URM1;Stazione di sollevamento;12;12;192.168.0.234:502;;;N;N;SB Pump Control", csv[1]);
                Assert.Contains(csv, l => l.StartsWith("URMALIVE;"));
            });
        }

        [Fact]
        public void Units_of_a_rnbw_file_given_at_start_are_added_with_their_variables()
        {
            ProjectScreensEnv.Sta(ui =>
            {
                ProjectScreensEnv.NewDb("rnbw");
                Program.gblSet.Dispositivi = -1;
                ProjectScreensEnv.AddDevice("TAKEN", CManager.Device_Tipo.idCommerciale.G_LOG);
                Func<string, string, int, string, string> unit = (tag, desc, addr, tags) => "<ImportDev><tag>" + tag + "</tag><desc>" + desc + "</desc><rtuAddress>" + addr
                    + "</rtuAddress><tipo>SB2</tipo><tags>" + tags + "</tags></ImportDev>";
                Func<string, string, string> var = (tag, tlogic) => "<ImportTag><tag>" + tag + "</tag><desc>" + tag.ToLower() + "</desc><tlogic>" + tlogic + "</tlogic></ImportTag>";
                string file = ProjectScreensEnv.Root + "plant.rnbw";
                File.WriteAllText(file, "<ArrayOfImportDev>" + unit("NEW_A", "Station A", 21, var("SP_A", "FV") + var("ON_A", "BV"))
                    + unit("NEW_B", "Station B", 22, var("SP_B", "FV") + var("CNT_B", "LV")) + unit("TAKEN", "Taken", 23, var("X", "FV")) + "</ArrayOfImportDev>");
                Program.xmlSimleSource.Add(file);
                // each unit: the add screen saved, then the editor saved and closed; TAKEN: the duplicate message, then closed
                Action<Form> add = f => ProjectScreensEnv.Call(f, "btnSalva_Click", f, EventArgs.Empty);
                Action<Form> edit = f => { Assert.True((bool)ProjectScreensEnv.Call(f, "salvaTutto", false, true)); f.Close(); };
                ui.Then(add).Then(edit).Then(add).Then(edit).Then(f => { add(f); f.Close(); }).Then(DialogResult.OK);
                Configurator c = new Configurator();
                c.RefreshDevices();
                ProjectScreensEnv.Call(c, "Configurator_Shown", c, EventArgs.Empty);
                Assert.Equal(new[] { "NEW_A", "NEW_B", "TAKEN" }, c.LBDevice.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t).ToArray());
                Assert.Contains("Attenzione", ui.Shown.Last());
                CManager.Device b = ProjectScreensEnv.Devices().Single(p => p.tag == "NEW_B").clone();
                CManagerDB.GetDevice(ref b, b.nID);
                b = b.getAllFromDB(Program.m_clsDBManager, true);
                Assert.Equal("Station B", b.sDescrizione);
                Assert.Equal(22, b.nIdRtuAddr);
                Assert.Equal("sp_b", b.arrVar.retExistVarName("SP_B").sDescrizione);
                Assert.Equal(CVariabile.ECanTypeLog.LV, b.arrVar.retExistVarName("CNT_B").varTypeLogic);
            });
        }

        [Fact]
        public void A_project_is_added_and_switched_to()
        {
            ProjectScreensEnv.Sta(ui =>
            {
                // With plantB open, add it to the project list (name typed, no image chosen).
                string other = ProjectScreensEnv.NewDb("plantB");
                frmProject f = new frmProject();
                f.nowPath = other;
                ProjectScreensEnv.Call(f, "frmProject_Load", f, EventArgs.Empty);
                ui.Type("PlantB").Then(DialogResult.Cancel);
                ProjectScreensEnv.Call(f, "btAddThis_Click", f, EventArgs.Empty);
                ProjectScreensEnv.Call(f, "frmProject_FormClosing", f, new FormClosingEventArgs(CloseReason.UserClosing, false));
                Assert.True(File.Exists(Program.path + "FilePrj.xml"));

                // Another database is open; the list read back from FilePrj.xml switches to PlantB.
                ProjectScreensEnv.NewDb("plantA");
                frmProject g = new frmProject();
                g.nowPath = Program.sNuovoDBSelezionato;
                ProjectScreensEnv.Call(g, "frmProject_Load", g, EventArgs.Empty);
                ListView lv = ProjectScreensEnv.Get<ListView>(g, "listView1");
                Assert.Single(lv.Items.Cast<ListViewItem>(), i => i.Text == "PlantB");
                ProjectScreensEnv.Pick(lv, i => i.Text == "PlantB");
                ProjectScreensEnv.Call(g, "listView1_MouseDoubleClick", g, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.Equal(other, g.newPath);
                Program.m_clsDBManager.Disconnect();
                string chosen;
                Assert.True(Program.TrySwitchSqlCeDatabaseWithMutex(g.newPath, false, out chosen));
                Assert.Equal(other, chosen);
                Assert.Equal(other, Program.sNuovoDBSelezionato);
            });
        }

        [Fact]
        public void Devices_are_imported_from_a_second_database_and_a_clashing_tag_renamed()
        {
            ProjectScreensEnv.Sta(ui =>
            {
                string source = ProjectScreensEnv.NewDb("source");
                Program.gblSet.Dispositivi = -1;
                ProjectScreensEnv.AddDevice("TANK", CManager.Device_Tipo.idCommerciale.G_LOG);
                ProjectScreensEnv.AddDevice("WELL", CManager.Device_Tipo.idCommerciale.G_LOG);
                ProjectScreensEnv.NewDb("target");
                Program.gblSet.Dispositivi = -1;
                ProjectScreensEnv.AddDevice("TANK", CManager.Device_Tipo.idCommerciale.G_LOG);

                frmImportFromDB f = new frmImportFromDB();
                f.currentlistDevice = ProjectScreensEnv.Devices();
                ProjectScreensEnv.Set(f, "file", source);
                ProjectScreensEnv.Call(f, "PopolaListView", "");
                ListView lv = ProjectScreensEnv.Get<ListView>(f, "LBDevice");
                Assert.Equal(2, lv.Items.Count);
                Assert.Equal(System.Drawing.Color.Blue, lv.Items.Cast<ListViewItem>().Single(i => i.Text.StartsWith("TANK,")).BackColor);
                ProjectScreensEnv.Pick(lv, i => true);
                ui.Then(DialogResult.OK);
                ProjectScreensEnv.Call(f, "btnImporta_Click", f, EventArgs.Empty);
                Assert.Equal(2, f.listDevicetoImport.Count);
                ui.Then(DialogResult.OK);
                ProjectScreensEnv.Call(f, "frmImportFromDB_FormClosing", f, new FormClosingEventArgs(CloseReason.UserClosing, false));
                Assert.Equal(new[] { "TANK", "TANK1", "WELL" }, ProjectScreensEnv.Devices().Select(p => p.tag).OrderBy(p => p).ToArray());
            });
        }

        [Fact]
        public void Devices_queued_from_two_databases_with_one_tag_are_imported_under_two_tags()
        {
            ProjectScreensEnv.Sta(ui =>
            {
                string first = ProjectScreensEnv.NewDb("first");
                Program.gblSet.Dispositivi = -1;
                ProjectScreensEnv.AddDevice("PUMP", CManager.Device_Tipo.idCommerciale.G_LOG);
                string second = ProjectScreensEnv.NewDb("second");
                Program.gblSet.Dispositivi = -1;
                ProjectScreensEnv.AddDevice("PUMP", CManager.Device_Tipo.idCommerciale.G_LOG);
                ProjectScreensEnv.NewDb("empty");

                frmImportFromDB f = new frmImportFromDB();
                f.currentlistDevice = ProjectScreensEnv.Devices();
                foreach (string source in new[] { first, second })
                {
                    ProjectScreensEnv.Set(f, "file", source);
                    ProjectScreensEnv.Call(f, "PopolaListView", "");
                    ProjectScreensEnv.Pick(ProjectScreensEnv.Get<ListView>(f, "LBDevice"), i => true);
                    ui.Then(DialogResult.OK);
                    ProjectScreensEnv.Call(f, "btnImporta_Click", f, EventArgs.Empty);
                }
                ui.Then(DialogResult.OK);
                ProjectScreensEnv.Call(f, "frmImportFromDB_FormClosing", f, new FormClosingEventArgs(CloseReason.UserClosing, false));
                Assert.Equal(new[] { "PUMP", "PUMP1" }, ProjectScreensEnv.Devices().Select(p => p.tag).OrderBy(p => p).ToArray());
            });
        }

        [Fact]
        public void The_event_log_of_a_device_is_shown()
        {
            ProjectScreensEnv.Sta(ui =>
            {
                ProjectScreensEnv.NewDb("log");
                Program.gblSet.Dispositivi = -1;
                ProjectScreensEnv.AddDevice("LOGGED", CManager.Device_Tipo.idCommerciale.G_LOG);
                CManager.Device d = ProjectScreensEnv.Devices().Single();
                Storia s = new Storia();
                s.idd = d.nID;
                IntPtr h = s.Handle;
                ProjectScreensEnv.Call(s, "Storia_Load", s, EventArgs.Empty);
                Assert.Contains(s.elog, l => l.codicelog == CManager.Device.codiceLog.CREATO);
                Assert.Equal(s.elog.Count, ProjectScreensEnv.Get<DataGridView>(s, "dataGridView1").Rows.Count);
                // A header click on the date column sorts by date, across a year's end too.
                s.elog.Add(new CManager.Device.Evnt_log { dataora = new DateTime(2025, 12, 20) });
                s.elog.Add(new CManager.Device.Evnt_log { dataora = new DateTime(2026, 1, 5) });
                ProjectScreensEnv.Call(s, "dataGridView1_ColumnHeaderMouseClick", s, new DataGridViewCellMouseEventArgs(1, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                List<CManager.Device.Evnt_log> shown = (List<CManager.Device.Evnt_log>)ProjectScreensEnv.Get<DataGridView>(s, "dataGridView1").DataSource;
                Assert.Equal(shown.Select(l => l.dataora).OrderBy(d => d), shown.Select(l => l.dataora));
            });
        }

        [Fact]
        public void Rescan_settings_are_saved_and_read_back()
        {
            ProjectScreensEnv.Sta(ui =>
            {
                ProjectScreensEnv.NewDb("rac");
                frmRac f = new frmRac();
                ProjectScreensEnv.Get<CheckBox>(f, "chkAbil").Checked = true;
                ProjectScreensEnv.Get<CheckBox>(f, "chkPing").Checked = false;
                ProjectScreensEnv.Get<TextBox>(f, "txtIp1").Text = "10.0.0.1";
                ProjectScreensEnv.Get<TextBox>(f, "txtIp2").Text = "10.0.0.20";
                ProjectScreensEnv.Call(f, "btnPoll_Click", f, EventArgs.Empty);
                ProjectScreensEnv.Get<TextBox>(f, "txtIp1").Text = "10.0.0.5";
                ProjectScreensEnv.Get<TextBox>(f, "txtIp2").Text = "10.0.0.6";
                ProjectScreensEnv.Call(f, "btnExc_Click", f, EventArgs.Empty);
                ui.Then(DialogResult.Yes);
                ProjectScreensEnv.Call(f, "btnClose_Click", f, EventArgs.Empty);

                Program.rac = new RAC();
                CManagerDB.CheckTableImpostazioniInternzionaliExist();
                frmRac g = new frmRac();
                Assert.True(ProjectScreensEnv.Get<CheckBox>(g, "chkAbil").Checked);
                Assert.False(ProjectScreensEnv.Get<CheckBox>(g, "chkPing").Checked);
                Assert.Equal(new[] { "10.0.0.1-10.0.0.20" }, ProjectScreensEnv.Get<ListView>(g, "lstPoll").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
                Assert.Equal(new[] { "10.0.0.5-10.0.0.6" }, ProjectScreensEnv.Get<ListView>(g, "lstExc").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
            });
        }

        [Fact]
        public void Rescan_not_present_unchecked_with_a_range_stays_off()
        {
            ProjectScreensEnv.Sta(ui =>
            {
                ProjectScreensEnv.NewDb("racnp");
                frmRac f = new frmRac();
                ProjectScreensEnv.Get<CheckBox>(f, "chkNotPresent").Checked = false;
                ProjectScreensEnv.Get<TextBox>(f, "txtIp1").Text = "10.0.0.1";
                ProjectScreensEnv.Get<TextBox>(f, "txtIp2").Text = "10.0.0.20";
                ProjectScreensEnv.Call(f, "btnPoll_Click", f, EventArgs.Empty);
                ui.Then(DialogResult.Yes);
                ProjectScreensEnv.Call(f, "btnClose_Click", f, EventArgs.Empty);
                Assert.False(Program.rac.bExcludePrsent);
            });
        }

        [Fact]
        public void An_enabled_rescan_finds_the_rtu_of_its_range_and_asks_no_excluded_address()
        {
            ProjectScreensEnv.Sta(ui =>
            {
                ProjectScreensEnv.NewDb("rescan");
                TcpListener excluded = new TcpListener(IPAddress.Parse("127.0.0.2"), RAC.PORT);
                excluded.Start();
                using (StandIn rtu = StandIn.Python("RtuStandIn/rtu_standin.py", "--tcp " + RAC.PORT + " --address 12 --name WELL12 --password " + Program.gblSet.lev3passwordDefault))
                using (Configurator main = new Configurator())
                {
                    Program.rac.bAbilita = true;
                    Program.rac.lstIpPoll.Add("127.0.0.1-127.0.0.2");
                    Program.rac.lstIpExc.Add("127.0.0.2-127.0.0.2");
                    main.ServeRac();
                    for (int i = 0; i < 300 && !Program.rac.other.Contains("WELL12;"); i++) { Application.DoEvents(); Thread.Sleep(100); }
                }
                Assert.False(excluded.Pending());
                excluded.Stop();
                Assert.Contains("127.0.0.1|12|WELL12;", Program.rac.other);
                Assert.Contains("RAC: RTU 12 WELL12 at 127.0.0.1", File.ReadAllText(Program.pathConfig + "RAC.log"));
            });
        }

        [Fact]
        public void The_gsm_listener_confirmed_on_a_com_port_is_kept_when_the_job_list_closes()
        {
            ProjectScreensEnv.Sta(ui =>
            {
                ProjectScreensEnv.NewDb("gsm");
                using (ProjectScreensHost modem = ProjectScreensHost.Modem(ProjectScreensEnv.Root))
                {
                    Environment.SetEnvironmentVariable("COM8", modem.Port);
                    frmJobsList f = new frmJobsList();
                    ProjectScreensEnv.Call(f, "JobsList_Load", f, EventArgs.Empty);
                    ProjectScreensEnv.Get<CheckBox>(f, "chkGSM").Checked = true;
                    ProjectScreensEnv.Get<TextBox>(f, "txtModem").Text = "COM8";
                    ProjectScreensEnv.Call(f, "btConferma_Click", f, EventArgs.Empty);
                    CTLogLayer listener = Configurator.cTlogListener;
                    Assert.Equal("COM8", listener.getSerialPort());
                    ui.Then(DialogResult.Yes);
                    ProjectScreensEnv.Call(f, "frmJobsList_FormClosing", f, new FormClosingEventArgs(CloseReason.UserClosing, false));
                    Assert.Same(listener, Configurator.cTlogListener);
                    listener.closeAll();
                    Configurator.cTlogListener = null;
                }
            });
        }

        [Fact]
        public void The_gsm_listener_unticked_in_the_job_list_closes_while_its_pass_runs()
        {
            ProjectScreensEnv.Sta(ui =>
            {
                ProjectScreensEnv.NewDb("gsmoff");
                using (ProjectScreensHost modem = ProjectScreensHost.Modem(ProjectScreensEnv.Root))
                using (Configurator main = new Configurator())
                {
                    Environment.SetEnvironmentVariable("COM8", modem.Port);
                    frmJobsList f = new frmJobsList();
                    ProjectScreensEnv.Call(f, "JobsList_Load", f, EventArgs.Empty);
                    CheckBox gsm = ProjectScreensEnv.Get<CheckBox>(f, "chkGSM");
                    gsm.Checked = true;
                    ProjectScreensEnv.Get<TextBox>(f, "txtModem").Text = "COM8";
                    ProjectScreensEnv.Call(f, "btConferma_Click", f, EventArgs.Empty);
                    CTLogLayer listener = Configurator.cTlogListener;
                    main.ServeListeners();
                    Thread.Sleep(1000);
                    // The untick waits for the listener's mutex while its pass runs; apart, so a hang fails in time.
                    gsm.Checked = false;
                    Thread untick = new Thread(() => ProjectScreensEnv.Call(f, "btConferma_Click", f, EventArgs.Empty)) { IsBackground = true };
                    untick.Start();
                    Assert.True(untick.Join(20000), "the untick did not end within a pass of the listener");
                    Assert.Null(Configurator.cTlogListener);
                    Assert.False(listener.isSerialOpen());
                }
            });
        }

        [Fact]
        public void A_read_job_is_queued_and_its_sms_sent_to_the_modem()
        {
            ProjectScreensEnv.Sta(ui =>
            {
                ProjectScreensEnv.NewDb("jobs");
                Program.gblSet.Dispositivi = -1;
                using (ProjectScreensHost modem = ProjectScreensHost.Modem(ProjectScreensEnv.Root))
                {
                    // Two units with their SIM numbers, as the editor saves them; the modem port is a COM name
                    // that the environment maps to the stand-in's pty.
                    foreach (string[] u in new[] { new[] { "FIELD1", "3331234567" }, new[] { "FIELD2", "3337654321" } })
                    {
                        ProjectScreensEnv.AddDevice(u[0], CManager.Device_Tipo.idCommerciale.G_LOG);
                        CManager.Device d = CManagerDB.GetDevice(ProjectScreensEnv.Devices().Single(x => x.tag == u[0]).nID);
                        d.psNumTelefono = u[1];
                        CManagerDB.savetoDB(ref Program.m_clsDBManager, ref d);
                    }
                    Environment.SetEnvironmentVariable("COM9", modem.Port);
                    Program.gblSet.sCOMMPORT = "COM9";
                    frmJobsList f = new frmJobsList();
                    ProjectScreensEnv.Call(f, "JobsList_Load", f, EventArgs.Empty);
                    foreach (ListViewItem i in ProjectScreensEnv.Get<ListView>(f, "listView1").Items)
                        i.Checked = true;
                    ProjectScreensEnv.Get<RadioButton>(f, "optRECV").Checked = true;
                    // Wake-up SMS: yes; one window for all units: yes; then the SMS dialog of the first unit: an
                    // inbound GPRS command to 127.0.0.1:5000; the second unit gets the same command without a dialog.
                    ui.Then(DialogResult.Yes).Then(DialogResult.Yes).Then(form =>
                    {
                        ProjectScreensEnv.Get<ComboBox>(form, "cmbCommand").SelectedItem = SmsTool.TypeCommand.INBOUNDGPRS;
                        TextBox[] p = ProjectScreensEnv.Get<TextBox[]>(form, "txtParam");
                        p[0].Text = "127.0.0.1"; p[1].Text = "5000"; p[2].Text = "3";
                        ProjectScreensEnv.Call(form, "btOK_Click", form, EventArgs.Empty);
                    });
                    int shown = ui.Shown.Count;
                    ProjectScreensEnv.Call(f, "btnAdd_Click", f, EventArgs.Empty);
                    Assert.Equal(shown + 3, ui.Shown.Count);
                    // SMS-SUBMIT to a 10-digit number (digits in swapped nibbles), then 140 bytes (8C): command 21,
                    // all units (FFFF), 03, the address in swapped halves, the port, 3 at byte 20.
                    string payload = "8C2100FFFF03007F01001388" + string.Concat(Enumerable.Repeat("00", 9)) + "03" + string.Concat(Enumerable.Repeat("00", 119));
                    Assert.Equal(new[] { "153\t0011000A81331332547600F4B0" + payload, "153\t0011000A81337356341200F4B0" + payload },
                        File.ReadAllLines(modem.SmsLog).OrderBy(l => l).ToArray());
                }
                CSQLGlobalDataReader dr = Program.m_clsDBManager.Query("SELECT STATO, TIPO FROM SERVER_JOBS", -1);
                for (int n = 0; n < 2; n++)
                {
                    Assert.True(dr.Read());
                    Assert.Equal((int)Server_Job.STATO.NEW, CSQLGlobalDataReader.CReader.Int32(dr, "STATO"));
                    Assert.Equal((int)CommandCFG.VERSO.RECV, CSQLGlobalDataReader.CReader.Int32(dr, "TIPO"));
                }
                Assert.False(dr.Read());
                dr.Close();
                Assert.Contains("SmsLog", string.Join(",", Directory.GetFiles(Program.pathConfig)));
            });
        }

        [Fact]
        public void A_job_confirmed_for_its_unit_is_handled()
        {
            ProjectScreensEnv.Sta(ui =>
            {
                ProjectScreensEnv.NewDb("jobsask");
                Program.gblSet.Dispositivi = -1;
                ProjectScreensEnv.AddDevice("FIELD1", CManager.Device_Tipo.idCommerciale.G_LOG);
                frmJobsList f = new frmJobsList();
                ProjectScreensEnv.Call(f, "JobsList_Load", f, EventArgs.Empty);
                ProjectScreensEnv.Get<ListView>(f, "listView1").Items[0].Checked = true;
                ProjectScreensEnv.Get<RadioButton>(f, "optRECV").Checked = true;
                // Wake-up SMS: no; one window for all units: no; send the commands for FIELD1: yes.
                ui.Then(DialogResult.No).Then(DialogResult.No).Then(DialogResult.Yes);
                ProjectScreensEnv.Call(f, "btnAdd_Click", f, EventArgs.Empty);
                CSQLGlobalDataReader dr = Program.m_clsDBManager.Query("SELECT STATO FROM SERVER_JOBS", -1);
                Assert.True(dr.Read());
                Assert.Equal((int)Server_Job.STATO.NEW, CSQLGlobalDataReader.CReader.Int32(dr, "STATO"));
                dr.Close();
            });
        }

        [Fact]
        public void Two_clients_adding_jobs_at_once_get_different_job_ids()
        {
            ProjectScreensEnv.Sta(ui =>
            {
                ProjectScreensEnv.NewDb("jobsrace");
                CSQLGlobal db = Program.m_clsDBManager, other = new CSQLGlobal(CSQLGlobal.TypeDB.SqlCe, Program.m_strConnPUBB);
                // The other client adds its job inside a transaction it holds open, so its row is not yet
                // seen while this client adds a job for unit 2; it commits a second later.
                other.ExecuteNonQuery("BEGIN IMMEDIATE");
                Assert.True(Server_Job.InsertJob(ref other, 1, -1, -1, CommandCFG.VERSO.RECV, Server_Job.STATO.NEW, "unit 1", 0));
                bool added = false;
                Thread t = new Thread(() => added = Server_Job.InsertJob(ref db, 2, -1, -1, CommandCFG.VERSO.SEND, Server_Job.STATO.NEW, "unit 2", 0));
                t.Start();
                Thread.Sleep(1000);
                other.ExecuteNonQuery("COMMIT");
                Assert.True(t.Join(30000));
                other.Disconnect();
                Assert.True(added);
                CSQLGlobalDataReader dr = db.Query("SELECT ID_JOB FROM SERVER_JOBS ORDER BY ID_DEVICE", -1);
                foreach (int id in new[] { 1, 2 })
                {
                    Assert.True(dr.Read());
                    Assert.Equal(id, CSQLGlobalDataReader.CReader.Int32(dr, "ID_JOB"));
                }
                dr.Close();
            });
        }

        [Fact]
        public void A_device_is_committed_to_and_downloaded_from_the_omnia_server()
        {
            ProjectScreensEnv.Sta(ui =>
            {
                ProjectScreensEnv.NewDb("omniaA");
                Program.gblSet.Dispositivi = -1;
                using (ProjectScreensHost omnia = ProjectScreensHost.Omnia(ProjectScreensEnv.Root + "omnia"))
                {
                    Action useOmnia = () =>
                    {
                        Program.gblSet.omnia_ip = "127.0.0.1";
                        Program.gblSet.omnia_port = omnia.OmniaPort;
                        Program.gblSet.omnia.username = "tester";
                    };
                    useOmnia();
                    ProjectScreensEnv.AddDevice("REMOTE1", CManager.Device_Tipo.idCommerciale.G_LOG);
                    CManager.Device d = ProjectScreensEnv.Devices().Single();
                    d = CManagerDB.GetDevice(d.nID);
                    d.sDescrizione = "pumping station";
                    CManagerDB.savetoDB(ref Program.m_clsDBManager, ref d);

                    // Workstation A commits its device.
                    frmImportFromOmnia f = new frmImportFromOmnia();
                    ProjectScreensEnv.Call(f, "frmImportFromOmnia_Load", f, EventArgs.Empty);
                    ListView lv = ProjectScreensEnv.Get<ListView>(f, "LBDevice");
                    Assert.Single(lv.Items.Cast<ListViewItem>(), i => i.Text == "REMOTE1");
                    ProjectScreensEnv.Pick(lv, i => i.Text == "REMOTE1");
                    int shown = ui.Shown.Count;
                    ui.Type("first version");
                    ProjectScreensEnv.Call(f, "itmCommit_Click", f, EventArgs.Empty);
                    Assert.True(File.Exists(Path.Combine(ProjectScreensEnv.Root + "omnia", "devices", "REMOTE1.json")));
                    // A device the server never had goes as a first load; the server gives it its first revision and records the user.
                    Assert.Contains("\"CodiceTipoOperazione\":\"FirstLoad\"", File.ReadAllText(Path.Combine(ProjectScreensEnv.Root + "omnia", "frames.jsonl")));
                    Assert.Equal(new[] { "v1", "FREE", "tester" }, lv.Items.Cast<ListViewItem>().Single(i => i.Text == "REMOTE1").SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(2).Take(3).Select(x => x.Text));

                    // Workstation B, with an empty database, downloads it locked for editing.
                    ProjectScreensEnv.NewDb("omniaB");
                    useOmnia();
                    frmImportFromOmnia g = new frmImportFromOmnia();
                    ProjectScreensEnv.Call(g, "frmImportFromOmnia_Load", g, EventArgs.Empty);
                    lv = ProjectScreensEnv.Get<ListView>(g, "LBDevice");
                    Assert.Single(lv.Items.Cast<ListViewItem>(), i => i.Text == "REMOTE1");
                    ProjectScreensEnv.Pick(lv, i => i.Text == "REMOTE1");
                    ProjectScreensEnv.Call(g, "itmBlockMode_Click", g, EventArgs.Empty);
                    Assert.True(g.bChanged);
                    // Only the description was asked: no server error was shown.
                    Assert.Equal(shown + 1, ui.Shown.Count);
                }
                CManager.Device got = ProjectScreensEnv.Devices().Single();
                Assert.Equal("REMOTE1", got.tag);
                Assert.Equal("pumping station", CManagerDB.GetDevice(got.nID).sDescrizione);
            });
        }

        [Fact]
        public void A_rescan_range_ending_below_its_start_is_refused()
        {
            ProjectScreensEnv.Sta(ui =>
            {
                ProjectScreensEnv.NewDb("racbad");
                frmRac f = new frmRac();
                ProjectScreensEnv.Get<TextBox>(f, "txtIp1").Text = "10.0.0.9";
                ProjectScreensEnv.Get<TextBox>(f, "txtIp2").Text = "10.0.0.2";
                int shown = ui.Shown.Count;
                ui.Then(DialogResult.OK);
                ProjectScreensEnv.Call(f, "btnPoll_Click", f, EventArgs.Empty);
                Assert.Equal(shown + 1, ui.Shown.Count);
                Assert.Empty(ProjectScreensEnv.Get<ListView>(f, "lstPoll").Items);
            });
        }

        [Fact]
        public void A_download_the_omnia_server_refuses_leaves_the_local_database_unchanged()
        {
            ProjectScreensEnv.Sta(ui =>
            {
                ProjectScreensEnv.NewDb("omniaC");
                Program.gblSet.Dispositivi = -1;
                using (ProjectScreensHost omnia = ProjectScreensHost.Omnia(ProjectScreensEnv.Root + "omniaC_srv"))
                {
                    Program.gblSet.omnia_ip = "127.0.0.1";
                    Program.gblSet.omnia_port = omnia.OmniaPort;
                    Program.gblSet.omnia.username = "tester";
                    ProjectScreensEnv.AddDevice("LOCAL1", CManager.Device_Tipo.idCommerciale.G_LOG);
                    CManager.Device d = CManagerDB.GetDevice(ProjectScreensEnv.Devices().Single().nID);
                    CManagerDB.savetoDB(ref Program.m_clsDBManager, ref d);

                    frmImportFromOmnia f = new frmImportFromOmnia();
                    ProjectScreensEnv.Call(f, "frmImportFromOmnia_Load", f, EventArgs.Empty);
                    ListView lv = ProjectScreensEnv.Get<ListView>(f, "LBDevice");
                    // Never committed: listed as a local device only.
                    Assert.Equal("", lv.Items.Cast<ListViewItem>().Single(i => i.Text == "LOCAL1").SubItems[2].Text);
                    ProjectScreensEnv.Pick(lv, i => i.Text == "LOCAL1");
                    int shown = ui.Shown.Count;
                    ui.Then(DialogResult.OK);
                    ProjectScreensEnv.Call(f, "itmBlockMode_Click", f, EventArgs.Empty);
                    Assert.Equal(shown + 1, ui.Shown.Count);
                    Assert.Contains("Device not found", ui.Shown.Last());
                    Assert.False(f.bChanged);
                }
                Assert.Equal("LOCAL1", ProjectScreensEnv.Devices().Single().tag);
            });
        }

        [Fact]
        public void An_omnia_device_is_locked_and_unlocked_and_its_log_lists_each_step()
        {
            ProjectScreensEnv.Sta(ui =>
            {
                ProjectScreensEnv.NewDb("omniaL");
                using (ProjectScreensHost omnia = ProjectScreensHost.Omnia(ProjectScreensEnv.Root + "omniaL_srv"))
                {
                    frmImportFromOmnia f = ProjectScreensEnv.OmniaCommitted(ui, omnia.OmniaPort, "LOCK1");
                    ListView lv = ProjectScreensEnv.Get<ListView>(f, "LBDevice");
                    Func<string, string> run = handler =>
                    {
                        ProjectScreensEnv.Pick(lv, i => i.Text == "LOCK1");
                        ProjectScreensEnv.Call(f, handler, f, EventArgs.Empty);
                        return lv.Items.Cast<ListViewItem>().Single(i => i.Text == "LOCK1").SubItems[3].Text;
                    };
                    Assert.Equal("LOCKED", run("itmBlockMode_Click"));
                    Assert.Equal("FREE", run("itmDelock_Click"));
                    List<CManager.Device.Evnt_log> logs = null;
                    ui.Then(st => { logs = ((Storia)st).elog; st.Close(); });
                    run("itmLog_Click");
                    Assert.Equal(new[] { CManager.Device.codiceLog.COMMIT, CManager.Device.codiceLog.WITHDRAWLOCK, CManager.Device.codiceLog.REL_LOCK },
                        logs.Select(l => l.codicelog).ToArray());
                }
            });
        }

        [Fact]
        public void A_device_installed_on_a_cl_is_an_omnia_job_that_rem_command_aborts()
        {
            ProjectScreensEnv.Sta(ui =>
            {
                ProjectScreensEnv.NewDb("omniaJ");
                using (ProjectScreensHost omnia = ProjectScreensHost.Omnia(ProjectScreensEnv.Root + "omniaJ_srv"))
                {
                    frmImportFromOmnia f = ProjectScreensEnv.OmniaCommitted(ui, omnia.OmniaPort, "JOB1");
                    Program.gblSet.opt_Used_Var = Program.gblSet.opt_System_Var = 0;
                    Action<Form> ok = d => d.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                    ui.Then(ok).Then(ok).Then(DialogResult.OK);   // install on a CL too; the CL the server lists; the server's answer
                    ProjectScreensEnv.Call(f, "installaSuCLToolStripMenuItem_Click", f, EventArgs.Empty);
                    Assert.Contains("Job 1: Cl_WriteOnDeviceAndInstall JOB1 v1 on CL1", ui.Shown.Last());

                    frmJobsListOmnia j = new frmJobsListOmnia();
                    ProjectScreensEnv.Call(j, "JobsList_Load", j, EventArgs.Empty);
                    ListView jobs = ProjectScreensEnv.Get<ListView>(j, "listView1");
                    Assert.Equal(new[] { "JOB1", Properties.Resources.IN_ATTESA }, new[] { jobs.Items[0].Text, jobs.Items[0].SubItems[2].Text });
                    ProjectScreensEnv.Pick(jobs, i => true);
                    ProjectScreensEnv.Call(j, "remCommand_Click", j, EventArgs.Empty);
                    Assert.Equal(Properties.Resources.CANCELLATO, jobs.Items[0].SubItems[2].Text);
                }
            });
        }

        [Fact]
        public void A_write_without_install_and_an_update_go_to_the_cl_the_device_is_installed_on()
        {
            ProjectScreensEnv.Sta(ui =>
            {
                ProjectScreensEnv.NewDb("omniaW");
                using (ProjectScreensHost omnia = ProjectScreensHost.Omnia(ProjectScreensEnv.Root + "omniaW_srv"))
                {
                    frmImportFromOmnia f = ProjectScreensEnv.OmniaCommitted(ui, omnia.OmniaPort, "WRITE1");
                    Program.gblSet.opt_Used_Var = Program.gblSet.opt_System_Var = 0;
                    Func<string, Action<Form>> click = text => d => d.Controls.OfType<Button>().First(b => b.Text == text).PerformClick();
                    ui.Then(click("OK")).Then(click("OK")).Then(DialogResult.OK);
                    ProjectScreensEnv.Call(f, "installaSuCLToolStripMenuItem_Click", f, EventArgs.Empty);
                    // "NO" writes without installing, "Update" installs again: neither picks a CL, the device's own is used.
                    foreach (string answer in new[] { "NO", "Update" })
                    {
                        ui.Then(click(answer)).Then(DialogResult.OK);
                        ProjectScreensEnv.Pick(ProjectScreensEnv.Get<ListView>(f, "LBDevice"), i => i.Text == "WRITE1");
                        ProjectScreensEnv.Call(f, "installaSuCLToolStripMenuItem_Click", f, EventArgs.Empty);
                    }
                    Assert.Contains("Job 2: Cl_WriteOnDevice WRITE1 v1 on CL1", ui.Shown[ui.Shown.Count - 3]);
                    Assert.Contains("Job 3: Cl_WriteOnDeviceAndInstall WRITE1 v1 on CL1", ui.Shown.Last());

                    frmJobsListOmnia j = new frmJobsListOmnia();
                    ProjectScreensEnv.Call(j, "JobsList_Load", j, EventArgs.Empty);
                    ListViewItem job = ProjectScreensEnv.Get<ListView>(j, "listView2").Items.Cast<ListViewItem>().Single(i => i.SubItems[7].Text == "2");
                    Assert.Equal(new[] { Properties.Resources.IN_ATTESA, "WRITE1", "Cl_WriteOnDevice WRITE1 v1 on CL1" }, new[] { job.Text, job.SubItems[2].Text, job.SubItems[3].Text });
                }
            });
        }

        [Fact]
        public void The_omnia_merge_hands_the_compare_program_both_copies_with_their_variables()
        {
            ProjectScreensEnv.Sta(ui =>
            {
                ProjectScreensEnv.NewDb("omniaM");
                using (ProjectScreensHost omnia = ProjectScreensHost.Omnia(ProjectScreensEnv.Root + "omniaM_srv"))
                {
                    frmImportFromOmnia f = ProjectScreensEnv.OmniaCommitted(ui, omnia.OmniaPort, "MERGE1");
                    string log = ProjectScreensEnv.Root + "winmerge.log";
                    Environment.SetEnvironmentVariable("WINMERGE_LOG", log);
                    // No WinMerge under Program Files: the program asks for it, and the stand-in is picked.
                    ui.Then(d =>
                    {
                        d.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = Path.Combine(ProjectScreensHost.Stubs(), "WinMerge", "WinMergeU.exe");
                        d.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                    });
                    ProjectScreensEnv.Call(f, "itmMerge_Click", f, EventArgs.Empty);
                    for (int i = 0; i < 50 && !(File.Exists(log) && File.ReadAllLines(log).Length > 10); i++) Thread.Sleep(100);
                    string[] args = File.ReadAllLines(log);
                    Assert.Equal(new[] { "/dl", "Local", "/dr", "Omnia v1" }, args.Skip(4).Take(4));
                    int[] vars = args.Skip(8).Take(2).Select(a => Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(a.Replace('\\', '/')))["arrVar"].Count()).ToArray();
                    Assert.True(vars[0] > 0);
                    Assert.Equal(vars[1], vars[0]);
                }
            });
        }

        [Fact]
        public void Each_project_screen_opens_with_its_layout_and_closes()
        {
            ProjectScreensEnv.Sta(ui =>
            {
                ProjectScreensEnv.NewDb("open");
                Program.gblSet.Dispositivi = -1;
                ProjectScreensEnv.AddDevice("SHOWN", CManager.Device_Tipo.idCommerciale.G_LOG);
                Func<Form>[] screens =
                {
                    () => new frmAggiungiPeriferica { used = ProjectScreensEnv.Devices() },
                    () => new frmProject { nowPath = Program.sNuovoDBSelezionato },
                    () => new frmImportFromDB { currentlistDevice = ProjectScreensEnv.Devices() },
                    () => new Storia { idd = ProjectScreensEnv.Devices().Single().nID },
                    () => new frmRac(),
                    () => new frmJobsList(),
                    () => new frmJobsListOmnia(),
                    () => new frmImportFromOmnia(),
                    () => new FormSmsTool("3331234567"),
                    () => new frmEditCommPat(),
                };
                foreach (Func<Form> make in screens)
                {
                    Form f = make();
                    f.Show();
                    Application.DoEvents();
                    Assert.True(f.Visible, f.GetType().Name);
                    Assert.NotEmpty(f.Controls);
                    Assert.True(f.ClientSize.Width > 100 && f.ClientSize.Height > 50, f.GetType().Name);
                    f.Close();
                    f.Dispose();
                }
            });
        }
    }
}
