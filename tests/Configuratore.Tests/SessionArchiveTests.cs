// Archive download from the device session screens, as frmRTU opens them: the live console
// (frmWinAquaLog) downloads the Modbus stand-in's history archive over TCP after frmCalendario, the
// CSV file is written and the rows land in DATI_STORICI, and frmGrafici (frmRTU's stored-trends
// menu) shows them; with a wrong password the direct download of an SB unit is refused with the
// code's message. The forms are driven by SessionUi (SessionScreensTests.cs). The stand-in keeps,
// for each history archive, samples an hour apart whose value is ((time / 3600) % 100) / 4.
// Explorer, which the console starts on the CSV folder, is stubs/Explorer.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Configuratore.Tests
{
    [Collection("Program state")]
    public class SessionArchiveTests
    {
        private static T Ctl<T>(object f, string name) { return SessionEnv.Get<T>(f, name); }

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
                using (StandIn rtu = StandIn.Python("RtuStandIn/rtu_standin.py", "--tcp 0 --name ARC1 --version \"2024-01-01 AG\" --archive 3600:48"))
                {
                    d.version = "2024-01-01 AG";
                    CManager.Variabile ai = d.arrVar.addnewVarHardwired(CVariabile.ECanTypeLog.AI, "LEVEL", true, 0);
                    ai.sUmis = "m";
                    ai.psHist[0].enabled = true;
                    ai.psHist[0].type = CVariabile.EHistType.MED;
                    ai.psHist[0].plTimeIntervalStore = CVariabile.EFreqStor.N3600;
                    ai.psHist[0].numSample = 1440;

                    frmWinAquaLog f = new frmWinAquaLog { gcCurrentUnit = d.clone() };
                    SessionUi ui = new SessionUi();
                    ui.Describe = () => "name " + Ctl<Label>(f, "valNome").Text + ", explorer " + File.Exists(explorer);
                    ui.Do(() =>
                    {
                        Ctl<RadioButton>(f, "optEth").Checked = true;
                        Ctl<TextBox>(f, "txIP2").Text = "127.0.0.1";
                        Ctl<TextBox>(f, "txPort2").Text = rtu.Port.ToString();
                        Ctl<TextBox>(f, "txtPWD").Text = "";
                    })
                      .Do(() => Ctl<Button>(f, "btnMonitor").PerformClick())
                      .Step(() => Ctl<Label>(f, "valNome").Text.StartsWith("ARC1"))
                      // Its dialogs (download all? No; frmCalendario: from yesterday; the folder) run
                      // in the form's own loop, where the script answers them.
                      .Do(() => f.BeginInvoke((Action)(() => Ctl<Button>(f, "button2").PerformClick())))
                      .Step(() => File.Exists(explorer))
                      .Step(() => CManager.DatiStorici.GetVarStorici(ref Program.m_clsDBManager, d.nID).Contains("LEVEL_MED"))
                      .Do(() => Ctl<Button>(f, "btnMonitor").PerformClick());
                    ui.Run(f, 150);

                    string folder = File.ReadAllText(explorer).Trim().Replace('\\', '/');
                    string csv = Directory.GetFiles(folder, "PUMP_ARC_LEVEL_MED*.csv").Single();
                    string[] rows = File.ReadAllLines(csv).Skip(1).ToArray();
                    Assert.InRange(rows.Length, 23, 24);
                    foreach (string r in rows)
                    {
                        string[] c = r.Split(';');
                        DateTime t = DateTime.ParseExact(c[0], "dd-MM-yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                        Assert.Equal(Hourly(t), double.Parse(c[1], CultureInfo.InvariantCulture));
                        Assert.Equal("m", c[2]);
                        Assert.Equal("V", c[3]);
                    }
                }

                // As frmRTU's stored-trends menu shows the unit's history.
                frmGrafici g = new frmGrafici { Device = d };
                List<CManager.DatiStorici> shown = null;
                SessionUi ui2 = new SessionUi();
                ui2.Step(() => "LEVEL_MED".Equals(Ctl<ComboBox>(g, "cmbVar").SelectedItem))
                   .Do(() => Ctl<Button>(g, "button1").PerformClick())
                   .Step(() => (shown = Ctl<List<CManager.DatiStorici>>(g, "listDati")).Count > 0);
                ui2.Run(g, 60);
                Assert.InRange(shown.Count, 23, 24);
                Assert.All(shown, s => Assert.Equal(Hourly(s.dtTimeStamp), s.dDato));
                Assert.True(shown.Last().dtTimeStamp > DateTime.Now.AddHours(-2));
            });
        }
    }
}
