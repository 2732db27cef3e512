using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Configuratore.Tests
{
    /// <summary>
    /// An X display for the forms: the one in DISPLAY, else a private Xvfb started once.
    /// </summary>
    internal static class StartDisplay
    {
        private static Process xvfb;

        public static void Ensure()
        {
            if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")) || xvfb != null)
                return;
            for (int n = 90; n < 120; n++)
            {
                if (File.Exists("/tmp/.X" + n + "-lock"))
                    continue;
                // -terminate: the server ends when its last client (this test process) goes.
                xvfb = Process.Start(new ProcessStartInfo("Xvfb", ":" + n + " -screen 0 1280x1024x24 -nolisten tcp -terminate") { UseShellExecute = false });
                for (int i = 0; i < 50 && !File.Exists("/tmp/.X11-unix/X" + n); i++)
                    Thread.Sleep(100);
                Environment.SetEnvironmentVariable("DISPLAY", ":" + n);
                AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { xvfb.Kill(); } catch { } };
                return;
            }
        }
    }

    /// <summary>
    /// Starts the program once as a new user would, on a machine with no database: Program.Main
    /// with offlineMe, with its per-user folder under a new temporary XDG_CONFIG_HOME and no saved
    /// language. A driver thread answers each dialog as a user: it picks Italian in the language
    /// dialog, answers Cancel to "database not found, select one?", names the new database
    /// FirstDb, accepts the proposed folder and the messages, and closes the main window once it
    /// has shown its device list.
    /// </summary>
    public class StartFixture : IDisposable
    {
        public static readonly Type P = typeof(Configurator).Assembly.GetType("Configuratore.Program");
        public static readonly ResourceManager Res = new ResourceManager("Configuratore.Properties.Resources", typeof(Configurator).Assembly);
        private const string LangKey = @"Software\Configuratore\MultiLang";

        public readonly string Root;
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> Unexpected = new List<string>();
        /// <summary>
        /// Message boxes that came up after the start, during the other tests; each is answered
        /// with its first button so that no test hangs on it.
        /// </summary>
        public readonly List<string> LateMessages = new List<string>();
        /// <summary>Text typed, in turn, in the input boxes that come up during the other tests.</summary>
        public readonly Queue<string> Typed = new Queue<string>();
        private volatile bool started;
        public bool MainWindowShown;
        public int MainWindowDevices = -1;
        public string CultureAfterStart;
        private volatile bool done;
        private object[] savedLang;

        public static object Get(string field)
        {
            return P.GetField(field, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
        }

        public static CSQLGlobal Db
        {
            get { return (CSQLGlobal)Get("m_clsDBManager"); }
        }

        public StartFixture()
        {
            StartDisplay.Ensure();
            Root = Path.Combine(Path.GetTempPath(), "cfgstart_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Root);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Root);
            using (Microsoft.Win32.RegistryKey k = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(LangKey))
                savedLang = k == null ? null : new object[] { k.GetValue("StartupMode"), k.GetValue("Language") };
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(LangKey, false);

            Thread driver = new Thread(Drive) { IsBackground = true };
            driver.Start();
            P.GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new string[] { "offlineMe" } });
            started = true;
            CultureAfterStart = Thread.CurrentThread.CurrentUICulture.Name;
        }

        public string ConfigDir
        {
            get { return (string)Get("path"); }
        }

        private static IEnumerable<Control> All(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in All(x))
                    yield return y;
            }
        }

        private static void Click(Form f, string text)
        {
            All(f).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();
        }

        private static string MessageText(Form f)
        {
            // Mono's message box draws its text itself; it is one of its string fields.
            return string.Join(" | ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Where(fi => fi.FieldType == typeof(string)).Select(fi => (string)fi.GetValue(f)).Where(s => !string.IsNullOrEmpty(s)));
        }

        private void Answer(Form f)
        {
            if (!f.Visible)
                return;
            if (started)
            {
                if (f.GetType() == typeof(Form) && Typed.Count > 0)
                    All(f).OfType<TextBox>().First().Text = Typed.Dequeue();
                string text = f.GetType().Name == "MessageBoxForm" ? MessageText(f) : f.GetType().FullName + " '" + f.Text + "'";
                lock (LateMessages) LateMessages.Add(text);
                Button first = All(f).OfType<Button>().FirstOrDefault();
                if (first != null) first.PerformClick(); else f.Close();
            }
            else if (f is SelectLanguage)
            {
                ListBox l = All(f).OfType<ListBox>().First();
                l.SelectedItem = l.Items.Cast<CultureInfo>().First(c => c.Name == "it-IT");
                All(f).OfType<RadioButton>().First(r => r.Text == "Use selected language").Checked = true;
                Click(f, "OK");
            }
            else if (f.GetType().Name == "MessageBoxForm")
            {
                // The only question on this path is "database not found, select one?" (OK/Cancel).
                string text = MessageText(f);
                Messages.Add(text);
                if (!new[] { "Database_non_trovato_seleziona", "Operazione_completata", "Sono_stati_effettuati_dei_camb" }
                        .Select(k => Res.GetString(k)).Any(v => !string.IsNullOrEmpty(v) && text.Contains(v))
                    && !text.Contains("SW Version check disabled."))
                    Unexpected.Add("message: " + text);
                if (All(f).OfType<Button>().Any(b => b.Text == "Cancel"))
                    Click(f, "Cancel");
                else
                    Click(f, "OK");
            }
            else if (f.GetType() == typeof(Form) && All(f).OfType<TextBox>().Any())
            {
                // The input box asking the new database's name.
                Messages.Add(f.Text);
                All(f).OfType<TextBox>().First().Text = "FirstDb";
                Click(f, "OK");
            }
            else if (f.GetType().Name == "DialogForm")
                Click(f, "OK");
            else if (f is Configurator)
            {
                MainWindowShown = true;
                MainWindowDevices = ((Configurator)f).LBDevice.Items.Count;
                f.Close();
            }
            else
            {
                Unexpected.Add(f.GetType().FullName + " '" + f.Text + "'");
                f.Close();
            }
        }

        private void Drive()
        {
            DateTime end = DateTime.Now.AddSeconds(180);
            while (!done)
            {
                Thread.Sleep(300);
                Form[] forms;
                try { forms = Application.OpenForms.Cast<Form>().ToArray(); }
                catch { continue; }
                foreach (Form f in forms)
                {
                    // Mono runs Invoke on the calling thread while the form has no handle: wait for it.
                    if (!f.InvokeRequired) continue;
                    try { f.Invoke((Action)(() => { if (DateTime.Now > end && !started) f.Close(); else Answer(f); })); }
                    catch { }
                }
            }
        }

        public void Dispose()
        {
            done = true;
            try { Directory.Delete(Root, true); } catch { }
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(LangKey, false);
            if (savedLang != null)
                using (Microsoft.Win32.RegistryKey k = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(LangKey))
                {
                    if (savedLang[0] != null) k.SetValue("StartupMode", savedLang[0]);
                    if (savedLang[1] != null) k.SetValue("Language", savedLang[1]);
                }
        }
    }

    public class StartTests : IClassFixture<StartFixture>
    {
        private readonly StartFixture fx;

        public StartTests(StartFixture fx)
        {
            this.fx = fx;
        }

        private void NoMessagesSince(int before)
        {
            lock (fx.LateMessages)
                Assert.True(fx.LateMessages.Count == before, string.Join(" / ", fx.LateMessages.Skip(before)));
        }

        [Fact]
        public void First_start_makes_a_new_database_and_opens_the_main_window_on_it()
        {
            // newDB proposes the per-user folder and joins the name typed with a backslash.
            string db = (string)StartFixture.Get("sNuovoDBSelezionato");
            Assert.StartsWith(fx.ConfigDir, db);
            Assert.EndsWith("FirstDb.sdf", db);
            Assert.True(File.Exists(db), "new database " + db + "; unexpected: " + string.Join(", ", fx.Unexpected));
            XmlDocument ini = new XmlDocument();
            ini.Load(fx.ConfigDir + "FileINI.xml");
            Assert.Equal(db, ini.SelectSingleNode("database//stringa1").InnerText);
            Assert.True(fx.MainWindowShown);
            Assert.Equal(0, fx.MainWindowDevices);
            Assert.Empty(fx.Unexpected);
        }

        [Fact]
        public void Language_chosen_at_start_is_applied_and_kept()
        {
            Assert.Equal("it-IT", fx.CultureAfterStart);
            Assert.Equal(1040, ((GBLSettings)StartFixture.Get("gblSet")).nLanguage);
            using (Microsoft.Win32.RegistryKey k = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Configuratore\MultiLang"))
            {
                Assert.Equal("it-IT", k.GetValue("Language"));
                Assert.Equal(2, Convert.ToInt32(k.GetValue("StartupMode")));
            }
        }

        [Fact]
        public void offlineMe_skips_the_update_check()
        {
            Assert.Contains(fx.Messages, m => m.Contains("SW Version check disabled."));
            Assert.DoesNotContain(fx.Messages, m => m.Contains(StartFixture.Res.GetString("Nuova_versione_presente")));
        }

        [Fact]
        public void Devices_added_are_listed_in_LBDevice_and_deleted_from_it()
        {
            int before = fx.LateMessages.Count;
            CSQLGlobal db = StartFixture.Db;
            CManagerDB.InsertDevice(ref db, "PUMP_A", CManager.Device_Tipo.idCommerciale.SB2, 0, 1, 0);
            CManagerDB.InsertDevice(ref db, "PUMP_B", CManager.Device_Tipo.idCommerciale.G_LOG, 0, 1, 0);
            using (Configurator main = new Configurator())
            {
                main.RefreshDevices();
                List<string> tags = main.LBDevice.Items.Cast<ListViewItem>().Select(i => i.Text).ToList();
                Assert.Contains("PUMP_A", tags);
                Assert.Contains("PUMP_B", tags);
                Assert.Contains("PUMP_B", (List<string>)StartFixture.Get("usedName"));

                CManager.Device a = (CManager.Device)main.LBDevice.Items.Cast<ListViewItem>().First(i => i.Text == "PUMP_A").Tag;
                main.DeleteDevices(new List<CManager.Device> { a });
                tags = main.LBDevice.Items.Cast<ListViewItem>().Select(i => i.Text).ToList();
                Assert.DoesNotContain("PUMP_A", tags);
                Assert.Contains("PUMP_B", tags);
                Assert.DoesNotContain("PUMP_A", (List<string>)StartFixture.Get("usedName"));
            }
            NoMessagesSince(before);
        }

        [Fact]
        public void Global_settings_saved_are_read_back_as_at_the_next_start()
        {
            int before = fx.LateMessages.Count;
            using (frmImpostazioniGlobali f = new frmImpostazioniGlobali())
            {
                f.Controls.Find("txtCOMPORT", true)[0].Text = "COM7";
                f.Controls.Find("txtserver_smtp_host", true)[0].Text = "127.0.0.1";
                f.Controls.Find("txtKnock2", true)[0].Text = "4321";
                ((CheckBox)f.Controls.Find("chkKnock", true)[0]).Checked = true;
                f.Controls.Find("txtOverlandDBPort", true)[0].Text = "3307";
                f.SaveSettings();
            }
            GBLSettings g = (GBLSettings)StartFixture.Get("gblSet");
            g.omnia.OverlandDBsetting.PORT = 0;
            g.sCOMMPORT = "";
            g.server_smtp_host = "";
            g.knockPort2 = 0;
            g.knockEnable = false;

            CManagerDB.CheckTableImpostazioniInternzionaliExist();

            Assert.Equal("COM7", g.sCOMMPORT);
            Assert.Equal("127.0.0.1", g.server_smtp_host);
            Assert.Equal(4321, g.knockPort2);
            Assert.True(g.knockEnable);
            // read as "omnia_OverlandDBsetting_PORT " and saved without the blank: one row, as SQL Server Compact compares
            Assert.Equal(3307, g.omnia.OverlandDBsetting.PORT);
            NoMessagesSince(before);
        }

        private static string RepoFile(string rel)
        {
            for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
                if (File.Exists(Path.Combine(d.FullName, rel)))
                    return Path.Combine(d.FullName, rel);
            throw new FileNotFoundException(rel);
        }

        private static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        [Fact]
        public void Update_check_asks_the_update_server_named_in_the_settings()
        {
            string release = Path.Combine(fx.Root, "release");
            Directory.CreateDirectory(release);
            File.WriteAllText(Path.Combine(release, "versions.txt"), "Configuratore.exe=99.1.0.0\nFastUpdate.exe=1.0.0.0\n");
            int port = FreePort();
            CSQLGlobal db = StartFixture.Db;
            CManagerDB.ImpostazioniValueReadCheck("UpdateServer", "");
            GBLSettings.updateSql(ref db, "UpdateServer", "http://127.0.0.1:" + port + "/");

            List<string> requests = new List<string>();
            Process server = Process.Start(new ProcessStartInfo("python3", "\"" + RepoFile("stubs/UpdateServer/update_server.py") + "\" --port " + port + " --dir \"" + release + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                server.OutputDataReceived += (s, e) => { if (e.Data != null) lock (requests) requests.Add(e.Data); };
                server.BeginOutputReadLine();
                for (int i = 0; i < 50; i++)
                {
                    lock (requests) if (requests.Any(r => r.StartsWith("listening"))) break;
                    Thread.Sleep(100);
                }

                string newRel, oldRel, message;
                Assert.True(Update.checkVersion(out newRel, out oldRel, "1.2.0.0", "1.0.0.0", fx.Root, out message));
                Assert.Equal("99.1.0.0", newRel);
                Assert.Equal("1.2.0.0", oldRel);
                Assert.False(Update.checkVersion(out newRel, out oldRel, "99.1.0.0", "1.0.0.0", fx.Root, out message));
                // The stand-in logs each request it served, a moment after answering it.
                for (int i = 0; i < 50 && requests.Count(r => r == "GET /versions.txt") < 2; i++)
                    Thread.Sleep(100);
                lock (requests) Assert.Equal(2, requests.Count(r => r == "GET /versions.txt"));
            }
            finally
            {
                server.Kill();
            }

            string msg;
            string n, o;
            Assert.False(Update.checkVersion(out n, out o, "1.2.0.0", "1.0.0.0", fx.Root, out msg));
            Assert.NotEqual(string.Empty, msg);
        }

        private static int Run(string exe, string args)
        {
            using (Process p = Process.Start(new ProcessStartInfo(exe, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                p.StandardError.ReadToEnd();
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        [Fact]
        public void Overland_DB_users_are_added_listed_and_deleted_from_the_global_settings()
        {
            // MariaDB (Debian's mariadb-server) in a folder of its own on a free port, with the Overland schema applied.
            string dir = Path.Combine(fx.Root, "mariadb"), sock = Path.Combine(dir, "sock");
            int port = FreePort();
            string opts = "--no-defaults --datadir=" + Path.Combine(dir, "data") + " --user=root --lower-case-table-names=1";
            Assert.Equal(0, Run("mariadb-install-db", opts + " --auth-root-authentication-method=normal --skip-test-db"));
            Process server = Process.Start(new ProcessStartInfo("/usr/sbin/mariadbd", opts + " --port=" + port + " --bind-address=127.0.0.1 --socket=" + sock) { UseShellExecute = false, RedirectStandardError = true });
            try
            {
                server.BeginErrorReadLine();
                string client = "--no-defaults --socket=" + sock + " -u root ";
                for (int i = 0; i < 100 && Run("mariadb", client + "-e \"create database overland\"") != 0; i++)
                    Thread.Sleep(200);
                Assert.Equal(0, Run("mariadb", client + "-D overland -e \"source " + RepoFile("Configuratore/src/Schema/OverlandDB.sql") + "\""));

                int before = fx.LateMessages.Count;
                using (frmImpostazioniGlobali f = new frmImpostazioniGlobali())
                {
                    f.Show();
                    TabControl tabs = (TabControl)f.Controls[0];
                    tabs.SelectedTab = tabs.TabPages["tabPage4"];
                    ((ComboBox)f.Controls.Find("cmbUserDB", true)[0]).SelectedItem = CSQLGlobal.TypeDB.MySql;
                    f.Controls.Find("txtOverlandDBServer", true)[0].Text = "127.0.0.1";
                    f.Controls.Find("txtOverlandDBPort", true)[0].Text = port.ToString();
                    f.Controls.Find("txtOverlandDBDatabase", true)[0].Text = "overland";
                    f.Controls.Find("txtOverlandDBUser", true)[0].Text = "root";
                    Func<string, Button> button = n => (Button)f.Controls.Find(n, true)[0];
                    ListView list = (ListView)f.Controls.Find("listView1", true)[0];
                    button("btOverlandDBSet").PerformClick();
                    foreach (string t in new[] { "mario", "pw1", "luigi", "pw2", "" })
                        fx.Typed.Enqueue(t);
                    for (int i = 0; i < 3; i++)
                        button("btAddUser").PerformClick();
                    Assert.Equal(new[] { "luigi", "mario" }, list.Items.Cast<ListViewItem>().Select(x => x.Text).ToArray());

                    list.Items[0].Selected = true;
                    button("btDelUser").PerformClick();
                    button("btRefreshUser").PerformClick();
                    Assert.Equal(new[] { "mario" }, list.Items.Cast<ListViewItem>().Select(x => x.Text).ToArray());
                    button("btOverlandDBTest").PerformClick();
                }
                lock (fx.LateMessages)
                {
                    List<string> shown = fx.LateMessages.Skip(before).ToList();
                    Assert.Contains(shown, m => m.Contains(StartFixture.Res.GetString("Il_nome_della_periferica_non_p")));
                    Assert.Contains(shown, m => m.Contains(StartFixture.Res.GetString("Connessione_funzionante")));
                }
            }
            finally
            {
                server.Kill();
                server.WaitForExit();
            }
        }

        [Fact]
        public void A_call_accepted_by_the_Modbus_listener_is_served_by_a_session()
        {
            int port = FreePort();
            CModbusLayer listener = new CModbusLayer(10000);
            Assert.True(listener.tcpListen("127.0.0.1", port));
            Configurator.cModbusListener = listener;
            try
            {
                using (Configurator main = new Configurator())
                {
                    main.ServeListeners();
                    using (TcpClient rtu = new TcpClient("127.0.0.1", port))
                    {
                        rtu.ReceiveTimeout = 10000;
                        byte[] frame = new byte[260];
                        int n = rtu.GetStream().Read(frame, 0, frame.Length);
                        // Modbus TCP: protocol id 0, then the unit id 0xFF of the RTU asked.
                        Assert.True(n >= 8);
                        Assert.Equal(0, frame[2]);
                        Assert.Equal(0, frame[3]);
                        Assert.Equal(0xFF, frame[6]);
                    }
                }
            }
            finally
            {
                Configurator.cModbusListener = null;
                listener.closeAll();
            }
        }
    }
}
