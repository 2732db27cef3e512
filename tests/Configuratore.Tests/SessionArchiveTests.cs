// Archive download from the device session screens, as frmRTU opens them: the live console
// (frmWinAquaLog) downloads the Modbus stand-in's history archives over TCP after frmCalendario (of
// two inputs whose history is set in the analog terminal dialog and saved), and
// frmMonitor downloads the TLOG stand-in's archives over a pty; the CSV files are written, the rows
// land in DATI_STORICI and frmGrafici (frmRTU's stored-trends menu) shows them. The forms are driven
// by SessionUi (SessionScreensTests.cs), which answers every dialog they open with OK. The stand-ins
// make each sample from its time (see their archive code), so the values check the timestamps too.
// An SB unit downloads directly (grpIP) and is asked whether to save; a TLOG download from a line
// with no unit on it ends with the code's "no history" message.
// Explorer, which the live console starts on the CSV folder, is stubs/Explorer.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Configuratore.Tests
{
    [Collection("Program state")]
    public class SessionArchiveTests
    {
        private static double Hourly(DateTime t)
        {
            return ((long)(t - new DateTime(1970, 1, 1)).TotalSeconds / 3600 % 100) / 4.0;
        }

        /// <summary>Explorer's stand-in first in PATH; returns the file it logs its calls to.</summary>
        private static string Explorer()
        {
            string log = SessionEnv.Root + "explorer.log";
            Environment.SetEnvironmentVariable("EXPLORER_LOG", log);
            string dir = Path.Combine(StandIn.Root, "stubs", "Explorer");
            if (!Environment.GetEnvironmentVariable("PATH").StartsWith(dir))
                Environment.SetEnvironmentVariable("PATH", dir + ":" + Environment.GetEnvironmentVariable("PATH"));
            return log;
        }

        [Fact]
        public void An_archive_is_downloaded_to_CSV_and_DATI_STORICI_and_shown_in_frmGrafici()
        {
            SessionEnv.Sta(() =>
            {
                SessionEnv.NewDb();
                string explorer = Explorer();
                CManager.Device d = SessionEnv.NewDevice(CManager.Device_Tipo.idCommerciale.G_LOG, "PUMP_ARC", 26);
                // LEVEL keeps its mean (psHist[2]) and FLOW its maximum (psHist[3]) every hour.
                foreach (int j in new[] { 2, 3 })
                    using (OggettoDaCollegareAnalogico t = new OggettoDaCollegareAnalogico { Device = d, nMorsetto = j + 2 })
                    {
                        EditorEnv.Load(t, "OggettoDaCollegareAnalogico_Load");
                        EditorEnv.Field<TextBox>(t, "txtTagVariabile").Text = j == 2 ? "LEVEL" : "FLOW";
                        EditorEnv.Field<TextBox>(t, "txtUnitaMisura").Text = "m";
                        EditorEnv.Field<CheckBox[]>(t, "chbStorico")[j].Checked = true;
                        EditorEnv.Field<ComboBox[]>(t, "cmbFreqStor")[j].SelectedItem = Properties.Resources.Ora;
                        Assert.True(t.conferma());
                    }
                d = EditorEnv.SaveAndReopen(d);
                using (StandIn rtu = StandIn.Python("RtuStandIn/rtu_standin.py", "--tcp 0 --name ARC1 --version \"2024-01-01 AG\" --archive 3600:48"))
                {
                    d.version = "2024-01-01 AG";
                    frmWinAquaLog f = new frmWinAquaLog { gcCurrentUnit = d.clone() };
                    SessionUi ui = new SessionUi();
                    ui.Describe = () => "name " + SessionEnv.Get<Label>(f, "valNome").Text + ", explorer " + File.Exists(explorer);
                    ui.Folder = Directory.CreateDirectory(SessionEnv.Root + "csv").FullName;
                    ui.Do(() =>
                    {
                        SessionEnv.Get<RadioButton>(f, "optEth").Checked = true;
                        SessionEnv.Get<TextBox>(f, "txIP2").Text = "127.0.0.1";
                        SessionEnv.Get<TextBox>(f, "txPort2").Text = rtu.Port.ToString();
                        SessionEnv.Get<TextBox>(f, "txtPWD").Text = "";
                    })
                      .Do(() => SessionEnv.Get<Button>(f, "btnMonitor").PerformClick())
                      .Step(() => SessionEnv.Get<Label>(f, "valNome").Text.StartsWith("ARC1"))
                      // Its dialogs (download all? No; frmCalendario: from yesterday; the folder) run
                      // in the form's own loop, where the script answers them.
                      .Do(() => f.BeginInvoke((Action)(() => SessionEnv.Get<Button>(f, "button2").PerformClick())))
                      .Step(() => File.Exists(explorer))
                      // The rows are saved on a thread of their own, which empties the list when done.
                      .Step(() => ((List<CManager.DatiStorici>)typeof(frmWinAquaLog).GetField("ListDatiStorVar",
                          System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null)).Count == 0)
                      .Do(() => SessionEnv.Get<Button>(f, "btnMonitor").PerformClick());
                    ui.Run(f, 150);
                    string calendar = new frmCalendario().Text;
                    Assert.Contains(ui.Shown, x => x.StartsWith(calendar + " |"));

                    Assert.Equal(ui.Folder, File.ReadAllText(explorer).Trim());
                    foreach (string name in new[] { "LEVEL_MED", "FLOW_MAX" })
                    {
                        string[] rows = File.ReadAllLines(Directory.GetFiles(ui.Folder, "PUMP_ARC_" + name + "*.csv").Single()).Skip(1).ToArray();
                        Assert.InRange(rows.Length, 23, 24);
                        foreach (string r in rows)
                        {
                            string[] c = r.Split(';');
                            DateTime t = DateTime.ParseExact(c[0], "dd-MM-yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                            Assert.Equal(Hourly(t), double.Parse(c[1], CultureInfo.InvariantCulture));
                            Assert.Equal("m", c[2]);
                            Assert.Equal("V", c[3]);
                        }
                        List<CManager.DatiStorici> stored = new CManager.DatiStorici().GetAllDatiStorici(ref Program.m_clsDBManager, 0, 4e9, d.nID, name);
                        Assert.Equal(rows.Length, stored.Count);
                        Assert.All(stored, s => Assert.Equal(Hourly(s.dtTimeStamp), s.dDato));
                    }
                }

                // As frmRTU's stored-trends menu shows the unit's history.
                frmGrafici g = new frmGrafici { Device = d };
                List<CManager.DatiStorici> shown = null;
                SessionUi ui2 = new SessionUi();
                ui2.Do(() => SessionEnv.Get<ComboBox>(g, "cmbVar").SelectedItem = "LEVEL_MED")
                   .Do(() => SessionEnv.Get<Button>(g, "button1").PerformClick())
                   .Step(() => (shown = SessionEnv.Get<List<CManager.DatiStorici>>(g, "listDati")).Count > 0);
                ui2.Run(g, 60);
                Assert.InRange(shown.Count, 23, 24);
                Assert.All(shown, s => Assert.Equal(Hourly(s.dtTimeStamp), s.dDato));
                Assert.True(shown.Last().dtTimeStamp > DateTime.Now.AddHours(-2));
            });
        }

        [Fact]
        public void An_SB_units_archive_is_downloaded_directly_to_CSV_and_DATI_STORICI()
        {
            SessionEnv.Sta(() =>
            {
                SessionEnv.NewDb();
                string explorer = Explorer();
                CManager.Device d = SessionEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "SB_ARC", 27);
                d.psIPaddr = "127.0.0.1";
                d.version = "2024-01-01 SB";
                d.password3 = "PW3";
                CManager.Variabile ai = d.arrVar.addnewVarHardwired(CVariabile.ECanTypeLog.AI, "LEVEL", true, 0);
                ai.psHist[0].enabled = true;
                ai.psHist[0].type = CVariabile.EHistType.MED;
                ai.psHist[0].plTimeIntervalStore = CVariabile.EFreqStor.N3600;
                ai.psHist[0].numSample = 1440;
                using (StandIn rtu = StandIn.Python("RtuStandIn/rtu_standin.py", "--tcp 0 --password PW3 --version \"2024-01-01 SB\""))
                {
                    frmWinAquaLog f = new frmWinAquaLog { gcCurrentUnit = d.clone() };
                    SessionUi ui = new SessionUi { Folder = Directory.CreateDirectory(SessionEnv.Root + "csv").FullName };
                    // An SB unit gets only the direct download panel, on the unit's address and password.
                    ui.Do(() =>
                    {
                        Assert.True(SessionEnv.Get<GroupBox>(f, "grpIP").Visible);
                        Assert.Equal("127.0.0.1", SessionEnv.Get<TextBox>(f, "txtIP").Text);
                        Assert.Equal("PW3", SessionEnv.Get<TextBox>(f, "txtPwdIP").Text);
                        SessionEnv.Get<TextBox>(f, "txtPort").Text = rtu.Port.ToString();
                    })
                      .Do(() => f.BeginInvoke((Action)(() => SessionEnv.Get<Button>(f, "button3").PerformClick())))
                      // Answered OK; the download then closes the form.
                      .Step(() => ui.Said("Save data on local DataBase?"));
                    ui.Run(f, 60);
                }
                string[] rows = File.ReadAllLines(Directory.GetFiles(SessionEnv.Root, "SB_ARC_LEVEL_MED.csv", SearchOption.AllDirectories).Single()).Skip(1).ToArray();
                Assert.InRange(rows.Length, 23, 24);
                List<CManager.DatiStorici> stored = new CManager.DatiStorici().GetAllDatiStorici(ref Program.m_clsDBManager, 0, 4e9, d.nID, "LEVEL_MED");
                Assert.Equal(rows.Length, stored.Count);
                Assert.All(stored, s => Assert.Equal(Hourly(s.dtTimeStamp), s.dDato));
            });
        }

        [Fact]
        public void A_TLOG_archive_is_downloaded_with_frmMonitor_to_CSV_and_DATI_STORICI()
        {
            SessionEnv.Sta(() =>
            {
                SessionEnv.NewDb();
                DateTime t2000 = new DateTime(2000, 1, 1);
                CManager.Device d = SessionEnv.NewDevice(CManager.Device_Tipo.idCommerciale.TLOG, "TLOG_ARC", 5);
                CManager.Variabile ai = d.arrVar.addnewVarHardwired(CVariabile.ECanTypeLog.AI, "AI1", true, 0);
                ai.psParam.ANL.dFondoScala_max = 64;
                ai.psParam.ANL.dFondoScala_min = 0;
                // A campaign of an hour, yesterday at 6.
                d.tLogparam.TData.Log_Start = (int)(DateTime.Today.AddDays(-1).AddHours(6) - t2000).TotalSeconds;
                d.tLogparam.TData.Log_End = d.tLogparam.TData.Log_Start + 3600;
                // The unit holds that configuration (as frmSendData writes it).
                Assert.True(TLog._tag_TLOGCFG.FillCfg(out byte[] cfg, d));
                File.WriteAllText(SessionEnv.Root + "tlog.hex", BitConverter.ToString(cfg).Replace("-", ""));
                using (PtyPair pty = new PtyPair(SessionEnv.Root))
                using (StandIn.Python("TlogStandIn/tlog_standin.py", "--serial " + pty.DeviceSide + " --state " + SessionEnv.Root + "tlog.hex"))
                {
                    Environment.SetEnvironmentVariable("COM1", pty.ProgramSide);
                    // As frmRTU opens it for a TLOG unit; the archive download is its default, on COM1.
                    frmMonitor f = new frmMonitor { device = d };
                    SessionUi ui = new SessionUi();
                    ui.Describe = () => SessionEnv.Get<TextBox>(f, "textBox1").Text;
                    ui.Do(() => SessionEnv.Get<Button>(f, "btOKSub").PerformClick())
                      .Step(() => CManager.DatiStorici.GetVarStorici(ref Program.m_clsDBManager, d.nID).Contains("AI1"));
                    ui.Run(f, 150);
                    Assert.True(SessionEnv.Get<ProgressBar>(f, "progressBar1").ForeColor == System.Drawing.Color.MediumSpringGreen, SessionEnv.Get<TextBox>(f, "textBox1").Text);
                }

                // Two days of quarter hours, yesterday's and today's; today's after the unit's clock are empty.
                string[] rows = File.ReadAllLines(SessionEnv.Root + d.nID + "_AI1.csv").Skip(1).ToArray();
                Assert.Equal(192, rows.Length);
                foreach (string r in rows.Where(r => r.Contains(";OK;")))
                {
                    string[] c = r.Split(';');
                    DateTime t = DateTime.ParseExact(c[0], "dd-MM-yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                    Assert.Equal((long)(t - t2000).TotalSeconds / 900 % 64, double.Parse(c[2], CultureInfo.InvariantCulture));
                }
                int upToNow = 96 + (int)(DateTime.Now - DateTime.Today).TotalMinutes / 15 + 1;
                Assert.InRange(rows.Count(r => r.Contains(";OK;")), upToNow - 1, upToNow);

                frmGrafici g = new frmGrafici { Device = d };
                List<CManager.DatiStorici> shown = null;
                SessionUi ui2 = new SessionUi();
                ui2.Do(() => SessionEnv.Get<ComboBox>(g, "cmbVar").SelectedItem = "AI1")
                   .Do(() => SessionEnv.Get<Button>(g, "button1").PerformClick())
                   .Step(() => (shown = SessionEnv.Get<List<CManager.DatiStorici>>(g, "listDati")).Count > 0);
                ui2.Run(g, 60);
                // frmGrafici's window ends now: the samples up to the unit's clock, all valid.
                Assert.InRange(shown.Count, 97, 192);
                Assert.All(shown, s => Assert.True(s.bValid));
                Assert.All(shown, s => Assert.Equal((long)(s.dtTimeStamp - t2000).TotalSeconds / 900 % 64, s.dDato));
            });
        }

        [Fact]
        public void A_TLOG_archive_download_from_a_unit_that_does_not_answer_fails_with_the_codes_message()
        {
            SessionEnv.Sta(() =>
            {
                SessionEnv.NewDb();
                CManager.Device d = SessionEnv.NewDevice(CManager.Device_Tipo.idCommerciale.TLOG, "TLOG_OFF", 6);
                using (PtyPair pty = new PtyPair(SessionEnv.Root))
                {
                    // The line opens but no unit is on it.
                    Environment.SetEnvironmentVariable("COM1", pty.ProgramSide);
                    frmMonitor f = new frmMonitor { device = d };
                    SessionUi ui = new SessionUi();
                    ui.Do(() => SessionEnv.Get<Button>(f, "btOKSub").PerformClick())
                      .Step(() => ui.Said(Properties.Resources.Nessuno_storico));
                    ui.Run(f, 150);
                    Assert.True(SessionEnv.Get<ProgressBar>(f, "progressBar1").ForeColor == System.Drawing.Color.Red);
                }
                Assert.Empty(Directory.GetFiles(SessionEnv.Root, "*.csv"));
                Assert.Empty(CManager.DatiStorici.GetVarStorici(ref Program.m_clsDBManager, d.nID));
            });
        }
    }
}
