// Device session screens: frmSendData writes a configuration to the device stand-ins and reads it
// back (Modbus over TCP, over a pty and over a modem's data call, TLOG over a pty), frmWinAquaLog polls the Modbus stand-in
// and writes a parameter it reads back, history stored in DATI_STORICI shows in frmGrafici (which
// saves a comment on a sample), and a serial port name the code refuses is refused with its own
// message. The write/read tests open the device in frmRTU as the main window does and use its
// connection menu, which shows frmSendData; the other forms are shown modally, as frmRTU shows
// them. A timer inside the modal loop plays the user: it sets the fields, presses the buttons,
// answers the message boxes with OK and closes the form. The stand-ins are the Python
// scripts under stubs/ (RtuStandIn, TlogStandIn, ModemStandIn); a pty pair comes from socat, and the environment
// variable COMn names the pty the program opens for port COMn (Mono opens a pty only with
// LD_PRELOAD of stubs/PtyShim's library). Run under Xvfb (`xvfb-run -a`), with MONO_IOMAP=all.
using System;
using System.Collections.Generic;
using System.Diagnostics;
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
    /// <summary>The program's state for these tests: folders, settings, a configuration database.</summary>
    internal static class SessionEnv
    {
        public static string Root;

        public static void NewDb()
        {
            Root = TestDb.New("Session");
            Program.gblSet.sCOMMPORT = "";
        }

        /// <summary>A device of type tipo, saved on a new DEVICE row.</summary>
        public static CManager.Device NewDevice(CManager.Device_Tipo.idCommerciale tipo, string tag, int rtuAddr, string descr = "")
        {
            CManager.Device row = CManagerDB.InsertDevice(ref Program.m_clsDBManager, tag, tipo, 0, rtuAddr, 0);
            CManager.Device d = new CManager.Device(tipo);
            d.nID = row.nID;
            d.tag = tag;
            d.nIdRtuAddr = rtuAddr;
            d.sDescrizione = descr;
            // As frmRTU has it when it opens frmSendData: the SIM number of the row, "" when empty.
            d.psNumTelefono = "";
            CManagerDB.savetoDB(ref Program.m_clsDBManager, ref d);
            return d;
        }

        public static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int p = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return p;
        }

        public static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private static readonly System.Collections.Concurrent.BlockingCollection<Action> uiJobs = new System.Collections.Concurrent.BlockingCollection<Action>();
        private static Thread uiThread;

        /// <summary>
        /// Runs a on the tests' UI thread: one STA thread for the whole process, as the program has
        /// one. Mono's WinForms sends every callback of a WindowsFormsSynchronizationContext (which
        /// a BackgroundWorker started on a thread that has shown a message box reports through) to
        /// the thread that made the process's first control; with a new UI thread per test, the
        /// second test's callbacks would go to the first test's thread, ended, and never run.
        /// </summary>
        public static void Sta(Action a)
        {
            lock (uiJobs)
            {
                if (uiThread == null)
                {
                    uiThread = new Thread(() => { foreach (Action job in uiJobs.GetConsumingEnumerable()) job(); }) { IsBackground = true };
                    uiThread.SetApartmentState(ApartmentState.STA);
                    uiThread.Start();
                }
            }
            Exception err = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            uiJobs.Add(() => { try { a(); } catch (Exception ex) { err = ex; } finally { done.Set(); } });
            if (!done.Wait(TimeSpan.FromMinutes(4)))
                throw new TimeoutException("UI test did not end");
            if (err != null)
                throw new Exception("UI test failed", err);
        }
    }

    /// <summary>
    /// Shows a form modally and plays a script in its modal loop: each step runs when the one before
    /// has returned true (a step is polled every 100 ms until it does). Every other modal form (a
    /// message box, a prompt) is recorded and answered OK. The form is closed after the last step,
    /// or when the time is up.
    /// </summary>
    internal sealed class SessionUi
    {
        public readonly List<string> Shown = new List<string>();
        private readonly Queue<Func<bool>> steps = new Queue<Func<bool>>();
        private readonly HashSet<Form> seen = new HashSet<Form>();

        private int done;
        /// <summary>What the form shows, added to the message of a script that did not end.</summary>
        public Func<string> Describe = () => "";
        /// <summary>The folder picked in a folder dialog, as its tree gives it (no separator at the end).</summary>
        public string Folder;

        public SessionUi Step(Func<bool> s) { steps.Enqueue(s); return this; }
        public SessionUi Do(Action a) { steps.Enqueue(() => { a(); return true; }); return this; }

        /// <summary>The form the script plays.</summary>
        public Form Form { get; private set; }

        public void Run(Form form, int seconds = 120)
        {
            Form = form;
            Play(null, start => { form.Shown += (s, e) => start(); form.ShowDialog(); }, seconds);
        }

        /// <summary>
        /// Plays the script on the form of type T that open shows modally, as frmRTU's menu shows
        /// frmSendData; the opener is left alone, and message boxes are answered until open returns.
        /// </summary>
        public void Run<T>(Form opener, Action open, int seconds = 120) where T : Form
        {
            Play(opener, start => { start(); open(); }, seconds, () => Form = Form ?? Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible));
        }

        private void Play(Form opener, Action<Action> show, int seconds, Func<Form> find = null)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            bool busy = false, closed = false;
            int nudge = 1;
            timer.Tick += (s, e) =>
            {
                if (busy) return;
                busy = true;
                try
                {
                    Form form = find == null ? Form : find();
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f == form || f == opener || !f.Visible || seen.Contains(f)) continue;
                        seen.Add(f);
                        lock (Shown) Shown.Add(f.Text + " | " + MessageText(f));
                        if (Folder != null && f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) is FolderBrowserDialog fb)
                            fb.SelectedPath = Folder;
                        f.DialogResult = DialogResult.OK;
                    }
                    if (form == null || !form.Visible || closed) return;
                    // Like a user moving the window: the X server then sends events, which a
                    // worker thread that pumps messages (Application.DoEvents) waits for under Mono.
                    form.Left += (nudge = -nudge);
                    if (steps.Count > 0 && DateTime.Now < end)
                    {
                        if (steps.Peek()()) { steps.Dequeue(); done++; }
                    }
                    else
                    {
                        closed = true;
                        form.Close();
                    }
                }
                finally { busy = false; }
            };
            show(timer.Start);
            timer.Stop();
            timer.Dispose();
            Assert.True(steps.Count == 0, "script stopped after step " + done + "; " + Describe() + "; shown: " + string.Join(" / ", Shown));
        }

        public bool Said(string text)
        {
            lock (Shown) return Shown.Any(s => s.Contains(text));
        }

        private static string MessageText(Form f)
        {
            FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return fi == null ? "" : (fi.GetValue(f) as string ?? "");
        }
    }

    /// <summary>A pty pair from socat: the program opens Program (through COMn), the stand-in Device.</summary>
    internal sealed class PtyPair : IDisposable
    {
        public readonly string ProgramSide;
        public readonly string DeviceSide;
        private readonly Process socat;

        public PtyPair(string dir)
        {
            ProgramSide = Path.Combine(dir, "com");
            DeviceSide = Path.Combine(dir, "dev");
            socat = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + ProgramSide + " pty,raw,echo=0,link=" + DeviceSide) { UseShellExecute = false });
            for (int i = 0; i < 50 && !(File.Exists(ProgramSide) && File.Exists(DeviceSide)); i++) Thread.Sleep(100);
        }

        public void Dispose()
        {
            try { socat.Kill(); } catch { }
        }
    }

    [Collection("Program state")]
    public class SessionScreensTests
    {
        private static T Ctl<T>(object f, string name) { return SessionEnv.Get<T>(f, name); }

        /// <summary>
        /// Presses a button of frmSendData (the form ui plays) and waits for its run to end: the form
        /// makes a new worker for each run after it has disabled btnOK, and enables btnOK again when
        /// the worker has ended (a short run can start and end between two polls). Returns whether
        /// the run ended well: the form paints its bar green then, and only then. The worker reports
        /// through pool threads, so a late progress report can paint the bar blue again; every
        /// colour is kept.
        /// </summary>
        private static Func<bool> RunAndWait(SessionUi ui, string button)
        {
            bool green = false;
            ui.Do(() =>
            {
                ProgressBar bar = Ctl<ProgressBar>(ui.Form, "progressBar1");
                bar.ForeColorChanged += (s, e) => green |= bar.ForeColor == System.Drawing.Color.MediumSpringGreen;
                Ctl<Button>(ui.Form, button).PerformClick();
            })
              .Step(() =>
              {
                  System.ComponentModel.BackgroundWorker bw = SessionEnv.Get<System.ComponentModel.BackgroundWorker>(ui.Form, "_bw");
                  return bw != null && !bw.IsBusy && Ctl<Button>(ui.Form, "btnOK").Enabled;
              });
            return () => green;
        }

        /// <summary>
        /// Opens dev in frmRTU as the main window opens a device of its list, and sends it with the
        /// editor's connection menu (frmSendData on a clone); then, the editor set to another
        /// address, name and description, reads it back with the same menu. Returns the editor's
        /// Device after the read.
        /// </summary>
        private static CManager.Device WriteAndRead(CManager.Device dev, Action<frmSendData> link)
        {
            Program.usedName = new List<string>();
            Program.usedPublicIP = new List<string>();
            Program.usedIdRtu = new List<int>();
            using (frmRTU e = new frmRTU { Device = CManager.GetListaDevice(ref Program.m_clsDBManager).Single(x => x.nID == dev.nID) })
            {
                SessionEnv.Call(e, "AcqualogMonitor_Load", e, EventArgs.Empty);
                Action send = () => SessionEnv.Call(e, "connessioneRTUToolStripMenuItem_Click", e, EventArgs.Empty);
                SessionUi ui = new SessionUi();
                ui.Describe = () => ui.Form == null ? "" : Ctl<TextBox>(ui.Form, "textBox1").Text;
                Func<bool> written = RunAndWait(ui.Do(() => link((frmSendData)ui.Form)), "button1");
                ui.Run<frmSendData>(e, send);
                Assert.True(written(), "write failed: " + ui.Describe() + " | shown: " + string.Join(" / ", ui.Shown));

                Ctl<TextBox>(e, "txtRTUAddress").Text = "99";
                Ctl<TextBox>(e, "txtTag").Text = "OTHER";
                Ctl<TextBox>(e, "txtDescrizione").Text = "OTHER";
                SessionUi ui2 = new SessionUi();
                ui2.Describe = () => ui2.Form == null ? "" : Ctl<TextBox>(ui2.Form, "textBox1").Text;
                RunAndWait(ui2.Do(() => link((frmSendData)ui2.Form)), "button2");
                ui2.Run<frmSendData>(e, send);
                ui.Shown.AddRange(ui2.Shown);
                Assert.True(frmRTU.sRetSend == "READ", "sRetSend " + frmRTU.sRetSend + " " + ui2.Describe() + "; shown: " + string.Join(" / ", ui.Shown));
                Assert.True(ui2.Said(Properties.Resources.Attenzione_la_configurazione_v0));
                return e.Device;
            }
        }

        [Fact]
        public void A_configuration_is_written_to_the_Modbus_stand_in_and_read_back_over_TCP()
        {
            SessionEnv.Sta(() =>
            {
                SessionEnv.NewDb();
                int port = SessionEnv.FreePort();
                using (StandIn.Python("RtuStandIn/rtu_standin.py", "--tcp " + port + " --version \"2024-01-01 SB\" --state " + SessionEnv.Root + "rtu.json"))
                {
                    CManager.Device d = SessionEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "PUMP_TCP", 21);
                    d.psIPaddr = "127.0.0.1";
                    CManagerDB.savetoDB(ref Program.m_clsDBManager, ref d);
                    CManager.Device read = WriteAndRead(d, f =>
                    {
                        Assert.True(Ctl<RadioButton>(f, "rdBEth2").Checked);
                        Assert.Equal("127.0.0.1", Ctl<TextBox>(f, "txtEth2").Text);
                        Ctl<TextBox>(f, "txtPort2").Text = port.ToString();
                    });
                    // The stand-in keeps the RTU block written: the address, then the name.
                    byte[] rtuBlock = CUtility.StringHexToByteArray(Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(SessionEnv.Root + "rtu.json"))["blocks"]["1"].ToString());
                    Assert.Equal(21, BitConverter.ToUInt16(rtuBlock, 0));
                    Assert.Equal("PUMP_TCP", System.Text.Encoding.ASCII.GetString(rtuBlock, 2, 20).TrimEnd('\0', ' '));
                    Assert.Equal(21, read.nIdRtuAddr);
                    Assert.Equal("PUMP_TCP", read.tag);
                }
            });
        }

        [Fact]
        public void A_configuration_is_written_to_the_Modbus_stand_in_and_read_back_over_a_serial_pty()
        {
            SessionEnv.Sta(() =>
            {
                SessionEnv.NewDb();
                using (PtyPair pty = new PtyPair(SessionEnv.Root))
                using (StandIn.Python("RtuStandIn/rtu_standin.py", "--serial " + pty.DeviceSide + " --version \"2024-01-01 AG\""))
                {
                    Environment.SetEnvironmentVariable("COM7", pty.ProgramSide);
                    CManager.Device d = SessionEnv.NewDevice(CManager.Device_Tipo.idCommerciale.G_LOG, "PUMP_SER", 22);
                    CManager.Device read = WriteAndRead(d, f =>
                    {
                        Assert.True(Ctl<RadioButton>(f, "optSerial").Checked);
                        Ctl<TextBox>(f, "txtCOM").Text = "COM7";
                    });
                    Assert.Equal(22, read.nIdRtuAddr);
                }
            });
        }

        [Fact]
        public void A_configuration_is_written_and_read_back_over_a_data_call_of_the_modem_stand_in()
        {
            SessionEnv.Sta(() =>
            {
                SessionEnv.NewDb();
                int port = SessionEnv.FreePort();
                string log = SessionEnv.Root + "modem.log";
                using (PtyPair pty = new PtyPair(SessionEnv.Root))
                using (StandIn.Python("RtuStandIn/rtu_standin.py", "--rtu-tcp " + port + " --version \"2024-01-01 AG\" --state " + SessionEnv.Root + "rtu.json"))
                using (StandIn.Python("ModemStandIn/modem_standin.py", "--serial " + pty.DeviceSide + " --sms-log " + log + " --dial 127.0.0.1:" + port))
                {
                    Environment.SetEnvironmentVariable("COM6", pty.ProgramSide);
                    CManager.Device d = SessionEnv.NewDevice(CManager.Device_Tipo.idCommerciale.G_LOG, "PUMP_GSM", 23);
                    CManager.Device read = WriteAndRead(d, f =>
                    {
                        Ctl<RadioButton>(f, "rdbModem").Checked = true;
                        Ctl<TextBox>(f, "txtModem").Text = "COM6";
                        Ctl<TextBox>(f, "txtTel").Text = "+390000023";
                    });
                    Assert.Equal(new[] { "+390000023\tdata call: CONNECT 9600", "+390000023\tdata call: CONNECT 9600" }, File.ReadAllLines(log));
                    byte[] rtuBlock = CUtility.StringHexToByteArray(Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(SessionEnv.Root + "rtu.json"))["blocks"]["1"].ToString());
                    Assert.Equal(23, BitConverter.ToUInt16(rtuBlock, 0));
                    Assert.Equal(23, read.nIdRtuAddr);
                }
            });
        }

        [Fact]
        public void A_configuration_is_written_to_the_TLOG_stand_in_and_read_back()
        {
            SessionEnv.Sta(() =>
            {
                SessionEnv.NewDb();
                using (PtyPair pty = new PtyPair(SessionEnv.Root))
                using (StandIn.Python("TlogStandIn/tlog_standin.py", "--serial " + pty.DeviceSide))
                {
                    Environment.SetEnvironmentVariable("COM8", pty.ProgramSide);
                    CManager.Device d = SessionEnv.NewDevice(CManager.Device_Tipo.idCommerciale.TLOG, "TLOG_1", 5, "TANK_NORTH");
                    CManager.Device read = WriteAndRead(d, f =>
                    {
                        Assert.True(Ctl<RadioButton>(f, "optSerial").Checked);
                        Ctl<TextBox>(f, "txtCOM").Text = "COM8";
                    });
                    Assert.Equal("TANK_NORTH", read.sDescrizione);
                }
            });
        }

        [Fact]
        public void A_USB_write_leaves_an_SB_units_configuration_files_on_the_stick()
        {
            SessionEnv.Sta(() =>
            {
                SessionEnv.NewDb();
                CManager.Device d = SessionEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "PUMP_USB", 28);
                // The stick is mounted at a one-letter folder at the root; a folder on it is picked.
                bool made = !Directory.Exists("/U");
                SessionUi ui = new SessionUi { Folder = Directory.CreateDirectory("/U/backup").FullName };
                frmSendData f = new frmSendData { gcCurrentUnit = d.clone(), useCyber = false };
                ui.Describe = () => Ctl<TextBox>(f, "textBox1").Text;
                try
                {
                    // Its dialogs (the folder, Overwrite?) run in the form's own loop, where the script answers them.
                    ui.Do(() => f.BeginInvoke((Action)(() => Ctl<Button>(f, "btUSB").PerformClick())))
                      .Step(() => ui.Describe().Trim().EndsWith("S_WRITE_SB_XML - DONE"));
                    ui.Run(f, 60);
                    foreach (string cfg in new[] { "IO_CFG_FILE.cfg", "Hist_cfg_file.cfg", "sb-conf.xml" })
                        Assert.True(File.Exists("/U/usbupdate/default/root/app/" + cfg), cfg);
                }
                finally { Directory.Delete(made ? "/U" : "/U/usbupdate", true); }
            });
        }


        [Fact]
        public void The_live_console_shows_the_stand_ins_values_and_writes_a_parameter_it_reads_back()
        {
            SessionEnv.Sta(() =>
            {
                SessionEnv.NewDb();
                using (StandIn rtu = StandIn.Python("RtuStandIn/rtu_standin.py", "--tcp 0 --name LIVE1 --serial-number SN0042 --version \"2024-01-01 AG\""))
                {
                    CManager.Device d = SessionEnv.NewDevice(CManager.Device_Tipo.idCommerciale.G_LOG, "PUMP_LIVE", 24);
                    d.version = "2024-01-01 AG";
                    frmWinAquaLog f = new frmWinAquaLog { gcCurrentUnit = d.clone() };
                    Panel page = null;
                    int[] notFloat = { 1105, 1106, 1111, 1112, 1113, 1114, 1115, 1116, 1117, 1119, 1144, 1145, 1146, 1147, 1219 };
                    TextBox par = null;
                    Label shown = null;
                    SessionUi ui = new SessionUi();
                    ui.Describe = () => "name " + Ctl<Label>(f, "valNome").Text + ", serial " + Ctl<Label>(f, "valSN").Text + ", version " + Ctl<Label>(f, "valFW").Text
                        + (shown == null ? "" : ", parameter " + shown.Text);
                    ui.Do(() =>
                    {
                        Ctl<RadioButton>(f, "optEth").Checked = true;
                        Ctl<TextBox>(f, "txIP2").Text = "127.0.0.1";
                        Ctl<TextBox>(f, "txPort2").Text = rtu.Port.ToString();
                        Ctl<TextBox>(f, "txtPWD").Text = "";
                        // The pressure regulator panel: its parameters are read back on every cycle.
                        page = Ctl<Panel>(f, "pnlRegolatorePressione");
                    })
                      .Do(() => Ctl<Button>(f, "btnMonitor").PerformClick())
                      .Step(() => Ctl<Label>(f, "valNome").Text.StartsWith("LIVE1") && Ctl<Label>(f, "valSN").Text.StartsWith("SN0042")
                          && Ctl<Label>(f, "valFW").Text == "2024-01-01 AG")
                      .Step(() =>
                      {
                          foreach (TextBox c in page.Controls.OfType<TextBox>())
                          {
                              string n = c.Tag == null ? "" : c.Tag.ToString();
                              if (par == null && n.StartsWith("txtPres_") && !notFloat.Contains(int.Parse(n.Substring(8)))
                                  && page.Controls.OfType<Label>().Any(l => l.Tag != null && l.Tag.ToString() == "lblPres_" + n.Substring(8)))
                                  par = c;
                          }
                          if (par == null) return false;
                          string id = par.Tag.ToString().Substring("txtPres_".Length);
                          shown = page.Controls.OfType<Label>().First(l => l.Tag != null && l.Tag.ToString() == "lblPres_" + id);
                          par.Text = "7";
                          page.Controls.OfType<Button>().First(b => b.Tag != null && b.Tag.ToString() == id).PerformClick();
                          return true;
                      })
                      .Step(() => shown.Text.Trim() != "" && SimulateVal.Val(shown.Text) == 7)
                      .Do(() => Ctl<Button>(f, "btnMonitor").PerformClick());
                    ui.Run(f, 150);
                }
            });
        }

        [Fact]
        public void The_regulator_panel_gives_the_remote_history_its_own_row_on_a_unit_without_SP_from_4_20mA()
        {
            SessionEnv.Sta(() =>
            {
                SessionEnv.NewDb();
                CManager.Device d = SessionEnv.NewDevice(CManager.Device_Tipo.idCommerciale.G_LOG, "PUMP_REG", 25);
                d.version = "2015-01-27 A0";
                using (frmWinAquaLog f = new frmWinAquaLog { gcCurrentUnit = d.clone() })
                {
                    SessionEnv.Call(f, "firstloadRegolatore");
                    Panel page = Ctl<Panel>(f, "pnlRegolatorePressione");
                    Func<string, int> top = tag => page.Controls.OfType<Label>().Single(l => (l.Tag as string) == tag).Top;
                    Assert.Equal(top("lblSP4_20") + 20, top("lblRemHist"));
                }
            });
        }

        [Fact]
        public void Stored_history_is_shown_in_frmGrafici_and_a_comment_is_saved()
        {
            SessionEnv.Sta(() =>
            {
                SessionEnv.NewDb();
                CManager.Device d = SessionEnv.NewDevice(CManager.Device_Tipo.idCommerciale.G_LOG, "PUMP_HIST", 25);
                DateTime t = DateTime.Now.AddHours(-3);
                t = new DateTime(t.Year, t.Month, t.Day, t.Hour, 0, 0);
                List<CManager.DatiStorici> rows = new List<CManager.DatiStorici>();
                for (int i = 0; i < 3; i++)
                    rows.Add(new CManager.DatiStorici { nIDDevice = d.nID, sTag = "LEVEL", dDato = 1.5 * (i + 1), bValid = i != 1, dtTimeStamp = t.AddHours(i) });
                // As the live console stores a downloaded archive.
                CManager.DatiStorici.InsertDatiStorici(ref Program.m_clsDBManager, rows);

                frmGrafici f = new frmGrafici { Device = d };
                Panel plot = null;
                SessionUi ui = new SessionUi();
                ui.Step(() => "LEVEL".Equals(Ctl<ComboBox>(f, "cmbVar").SelectedItem))
                  .Do(() => Ctl<Button>(f, "button1").PerformClick())
                  .Step(() => Ctl<List<CManager.DatiStorici>>(f, "listDati").Count == 3)
                  .Do(() =>
                  {
                      plot = Ctl<Panel>(f, "panel1");
                      // A click at the right end of the line picks the last sample.
                      SessionEnv.Call(f, "panel1_MouseClick", plot, new MouseEventArgs(MouseButtons.Left, 1, plot.ClientSize.Width - 10, plot.ClientSize.Height / 2, 0));
                  })
                  .Step(() => Ctl<TextBox>(f, "txtDataOra").Text == t.AddHours(2).ToString("dd/MM/yyyy HH:mm:ss"))
                  .Do(() =>
                  {
                      Ctl<TextBox>(f, "txtCommento").Text = "pump stopped";
                      Ctl<Button>(f, "button3").PerformClick();
                  });
                ui.Run(f, 60);

                double s0 = (t - new DateTime(1970, 1, 1)).TotalSeconds;
                List<CManager.DatiStorici> comments = new CManager.DatiStorici().GetAllCommentiStorici(ref Program.m_clsDBManager, s0, s0 + 3 * 3600, d.nID, "LEVEL");
                Assert.Single(comments);
                Assert.Equal("pump stopped", comments[0].sCommento);
                Assert.Equal(t.AddHours(2), comments[0].dtTimeStamp);
            });
        }

        [Fact]
        public void A_serial_port_name_without_COM_is_refused_with_the_codes_message()
        {
            SessionEnv.Sta(() =>
            {
                SessionEnv.NewDb();
                CManager.Device d = SessionEnv.NewDevice(CManager.Device_Tipo.idCommerciale.G_LOG, "PUMP_BAD", 23);
                frmSendData f = new frmSendData { gcCurrentUnit = d.clone(), useCyber = false };
                SessionUi ui = new SessionUi();
                string refused = Properties.Resources.Specificare_la_porta_seriale_n;
                ui.Do(() => Ctl<TextBox>(f, "txtCOM").Text = "/dev/ttyS0")
                  .Do(() => Ctl<Button>(f, "button1").PerformClick())
                  .Step(() => ui.Said(refused));
                ui.Run(f, 30);
                Assert.Null(SessionEnv.Get<System.ComponentModel.BackgroundWorker>(f, "_bw"));
            });
        }

        /// <summary>Shows frmSendData on unit d (as frmRTU's menu gives it), sets its options, presses button and waits for the run to end well; returns the stand-in's state.</summary>
        private static Newtonsoft.Json.Linq.JObject SendWithOptions(CManager.Device d, int port, string button, Action<frmSendData> options)
        {
            frmSendData f = new frmSendData { gcCurrentUnit = d, useCyber = false };
            SessionUi ui = new SessionUi();
            ui.Describe = () => Ctl<TextBox>(f, "textBox1").Text;
            Func<bool> written = RunAndWait(ui.Do(() =>
            {
                Ctl<TextBox>(f, "txtPort2").Text = port.ToString();
                options(f);
            }), button);
            ui.Run(f, 120);
            Assert.True(written(), "write failed: " + ui.Describe() + " | shown: " + string.Join(" / ", ui.Shown));
            return Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(SessionEnv.Root + "rtu.json"));
        }

        private static CManager.Device SbUnit(string tag, int addr)
        {
            CManager.Device d = SessionEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, tag, addr);
            d.psIPaddr = "127.0.0.1";
            CManagerDB.savetoDB(ref Program.m_clsDBManager, ref d);
            return d.clone();
        }

        [Fact]
        public void A_write_with_clean_history_clean_alarms_VPN_ITG_and_reboot_does_each_at_the_unit()
        {
            SessionEnv.Sta(() =>
            {
                SessionEnv.NewDb();
                int port = SessionEnv.FreePort();
                // The unit holds one alarm event before the write.
                File.WriteAllText(SessionEnv.Root + "rtu.json", "{\"alarms\": [\"0102030405060708090a0b0c0d0e0f1011121314\"]}");
                using (StandIn.Python("RtuStandIn/rtu_standin.py", "--tcp " + port + " --version \"2024-01-01 SB\" --state " + SessionEnv.Root + "rtu.json"))
                {
                    CManager.Device d = SbUnit("PUMP_OPT", 31);
                    string[] vpn = { "key", "crt", "ca" };
                    foreach (string v in vpn) File.WriteAllText(SessionEnv.Root + v, "VPN " + v);
                    CUtilityDesktop.importaFileVpn(ref Program.m_clsDBManager, d, true, SessionEnv.Root + "key", SessionEnv.Root + "crt", SessionEnv.Root + "ca");
                    string json = "{\"itg\": [1, 2]}";
                    d.Files[13] = "00" + CManager.SPLITTER_HEX_OTHER + CUtility.FileContentToHexString(json);
                    Newtonsoft.Json.Linq.JObject st = SendWithOptions(d, port, "button1", f =>
                    {
                        foreach (string c in new[] { "chkCleanHist", "chkCleanAlm", "chkVpn", "chkITG", "chkReboot" })
                            Ctl<CheckBox>(f, c).Checked = true;
                    });
                    Assert.NotNull(st["blocks"]["1"]);
                    Assert.True((long)st["hist_cleared"] > 0);
                    Assert.Empty(st["alarms"]);
                    Assert.Equal(1, (int)st["reboots"]);
                    Assert.Equal(json, System.Text.Encoding.ASCII.GetString(CUtility.StringHexToByteArray(st["blocks"]["22"].ToString())));
                    Assert.Equal("0000", st["blocks"]["27"].ToString());
                    using (var zip = new ICSharpCode.SharpZipLib.Zip.ZipFile(new MemoryStream(CUtility.StringHexToByteArray(st["blocks"]["16"].ToString()))))
                        for (int i = 0; i < vpn.Length; i++)
                            using (StreamReader r = new StreamReader(zip.GetInputStream(zip.GetEntry(CManager.Device.psFileVPN[i + 1]))))
                                Assert.Equal("VPN " + vpn[i], r.ReadToEnd());
                }
            });
        }

        [Fact]
        public void The_ladder_button_sends_only_the_ladder_and_the_reboot()
        {
            SessionEnv.Sta(() =>
            {
                SessionEnv.NewDb();
                int port = SessionEnv.FreePort();
                using (StandIn.Python("RtuStandIn/rtu_standin.py", "--tcp " + port + " --version \"2024-01-01 SB\" --state " + SessionEnv.Root + "rtu.json"))
                {
                    CManager.Device d = SbUnit("PUMP_LAD", 32);
                    byte[] clp = System.Text.Encoding.ASCII.GetBytes("LADDER PROJECT 1");
                    d.Files[8] = CUtility.ByteArrayToStringHex(CUtility.encriptByte((byte[])clp.Clone()));
                    Newtonsoft.Json.Linq.JObject st = SendWithOptions(d, port, "btLadder", f => { });
                    Assert.Equal(new[] { "15" }, ((Newtonsoft.Json.Linq.JObject)st["blocks"]).Properties().Select(p => p.Name));
                    Assert.Equal(clp, CUtility.StringHexToByteArray(st["blocks"]["15"].ToString()));
                    Assert.Equal(1, (int)st["reboots"]);
                    Assert.DoesNotContain(57407, st["co"].Select(c => (int)c));
                }
            });
        }
    }
}
