// Device editor screens: each test opens one screen of frmRTU on a device of a new configuration
// database (the program's template), types into its controls and runs its own handlers, as the
// user does; the dialogs the screen raises are answered by EditorUi. The device is then saved and
// read back as frmRTU reopens it. The screens need a display: run under Xvfb (`xvfb-run -a`), with
// MONO_IOMAP=all (the program writes backslash paths).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Configuratore.Tests
{
    internal static class EditorEnv
    {
        public static void NewDb()
        {
            TestDb.New("Editor");
        }

        /// <summary>A device of type tipo on a new DEVICE row, saved once as the main window does.</summary>
        public static CManager.Device NewDevice(CManager.Device_Tipo.idCommerciale tipo, string tag)
        {
            CManager.Device row = CManagerDB.InsertDevice(ref Program.m_clsDBManager, tag, tipo, 0, 5, 0);
            CManager.Device d = new CManager.Device(tipo);
            d.nID = row.nID;
            d.tag = tag;
            d.nIdRtuAddr = 5;
            CManagerDB.savetoDB(ref Program.m_clsDBManager, ref d);
            return d;
        }

        /// <summary>Saves the device and reads it back the way frmRTU loads it (CaricaDatiDB).</summary>
        public static CManager.Device SaveAndReopen(CManager.Device d)
        {
            CManagerDB.savetoDB(ref Program.m_clsDBManager, ref d);
            return Reopen(d);
        }

        /// <summary>Reads the device back the way frmRTU loads it (CaricaDatiDB), as the last save left it.</summary>
        public static CManager.Device Reopen(CManager.Device d)
        {
            CManager.Device r = new CManager.Device(d.nTipoDevice);
            Assert.True(CManagerDB.GetDevice(ref r, d.nID));
            r.getAllFromDB(Program.m_clsDBManager, true);
            return r;
        }

        public static object Call(object o, string method, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(x => x.Name == method && x.GetParameters().Length == args.Length);
            return m.Invoke(o, args);
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static void Load(Form f, string handler)
        {
            Call(f, handler, f, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Answers the dialogs a screen opens while a test drives it: message boxes get the first of
    /// the wanted buttons they have (Yes, then OK, unless told otherwise) and their text is kept;
    /// other modal windows are closed.
    /// </summary>
    internal sealed class EditorUi : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 100 };
        readonly HashSet<Form> seen = new HashSet<Form>();
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> Others = new List<string>();
        public string[] Prefer = { "Yes", "OK" };
        /// <summary>Runs with a message box's text before it is answered (the user's work while it waits).</summary>
        public Action<string> OnMessage;

        public EditorUi()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || !f.Modal || seen.Contains(f))
                        continue;
                    seen.Add(f);
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add(string.Join(" | ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                            .Where(fi => fi.FieldType == typeof(string)).Select(fi => (string)fi.GetValue(f)).Where(t => !string.IsNullOrEmpty(t))));
                        OnMessage?.Invoke(Messages.Last());
                        Button b = All(f).OfType<Button>().FirstOrDefault(x => Prefer.Contains(x.Text.Replace("&", "")));
                        if (b != null) b.PerformClick(); else f.Close();
                    }
                    else
                    {
                        Others.Add(f.GetType().Name + ": " + f.Text);
                        f.Close();
                    }
                }
            };
            timer.Start();
        }

        static IEnumerable<Control> All(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in All(x)) yield return y;
            }
        }

        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }

    [Collection("Program state")]
    public class EditorScreensTests : IDisposable
    {
        /// <summary>Answers every dialog raised while a test runs, database set-up included.</summary>
        readonly EditorUi ui = new EditorUi();

        public void Dispose() { ui.Dispose(); }

        [Fact]
        public void DigitalTerminalSetUpAndSaved()
        {
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.G_LOG, "RTU_DO");
            using (var f = new OggettoDaCollegareDigitale())
            {
                f.Device = d;
                f.nMorsetto = 1;
                f.tlogic = CVariabile.ECanTypeLog.DO;
                EditorEnv.Load(f, "OggettoDaCollegare_Load");
                EditorEnv.Field<TextBox>(f, "txtTagVariabile").Text = "PUMP_CMD";
                EditorEnv.Field<TextBox>(f, "txtDescrizione").Text = "Pump command";
                EditorEnv.Call(f, "btnSalva_Click", f, EventArgs.Empty);
                Assert.True(f.bIsOk);
            }
            CManager.Device r = EditorEnv.SaveAndReopen(d);
            CManager.Variabile v = r.GetSingleVariable(1, CVariabile.ECanTypeLog.DO);
            Assert.NotNull(v);
            Assert.Equal("PUMP_CMD", v.sTag);
            Assert.Equal("Pump command", v.sDescrizione);
        }

        [Fact]
        public void Sb3TerminalOnAnAnalogInputAddsNoAnalogWhenNotSaved()
        {
            // Terminal 10 is no counter on SB3, so the dialog opens without a prompt and is closed.
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SBSMART, "RTU_SB3");
            int before = d.arrVar.Count;
            using (var f = new OggettoDaCollegareDigitale { Device = d, nMorsetto = 10, tlogic = CVariabile.ECanTypeLog.DI })
                f.ShowDialog();
            Assert.Equal(before, d.arrVar.Count);
            Assert.Null(d.GetSingleVariable(2, CVariabile.ECanTypeLog.AI));
        }

        [Fact]
        public void Sb3TerminalRefusedKeepsTheExistingAnalogInput()
        {
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SBSMART, "RTU_SB3AI");
            d.arrVar.addnewVarHardwired(CVariabile.ECanTypeLog.AI, "LEVEL", true, 1);
            using (var f = new OggettoDaCollegareDigitale { Device = d, nMorsetto = 10, tlogic = CVariabile.ECanTypeLog.DI })
                f.ShowDialog();
            Assert.Contains(ui.Messages, m => m.Contains("AI02"));
            Assert.Equal("LEVEL", d.GetSingleVariable(2, CVariabile.ECanTypeLog.AI)?.sTag);
        }

        [Fact]
        public void AnalogTerminalSetUpAndSaved()
        {
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.G_LOG, "RTU_AI");
            using (var f = new OggettoDaCollegareAnalogico())
            {
                f.Device = d;
                f.nMorsetto = 2;
                EditorEnv.Load(f, "OggettoDaCollegareAnalogico_Load");
                EditorEnv.Field<TextBox>(f, "txtTagVariabile").Text = "LEVEL";
                EditorEnv.Field<TextBox>(f, "txtUnitaMisura").Text = "m";
                EditorEnv.Field<TextBox>(f, "txtInizioScala").Text = "0";
                EditorEnv.Field<TextBox>(f, "txtFondoScala").Text = "10";
                EditorEnv.Field<CheckBox>(f, "chbAllarmato").Checked = true;
                EditorEnv.Field<CheckBox>(f, "chbAlta").Checked = true;
                EditorEnv.Field<TextBox>(f, "txtAlta").Text = "8";
                Assert.True(f.conferma());
            }
            CManager.Device r = EditorEnv.SaveAndReopen(d);
            CManager.Variabile v = r.GetSingleVariable(2, CVariabile.ECanTypeLog.AI);
            Assert.NotNull(v);
            Assert.Equal("LEVEL", v.sTag);
            Assert.Equal("m", v.sUmis.Trim());
            Assert.Equal(10.0, v.psParam.ANL.dFondoScala_max);
            Assert.True(v.bAllarme);
            Assert.True(v.psParamAlm.FLOAT.pbAbilAlm[1]);
            Assert.Equal(8.0, v.psParamAlm.FLOAT.pfSogliaAlm[1]);
        }

        [Fact]
        public void AnalogThresholdOutsideScaleIsRefused()
        {
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.G_LOG, "RTU_AI2");
            int before = d.arrVar.Count;
            using (var f = new OggettoDaCollegareAnalogico())
            {
                f.Device = d;
                f.nMorsetto = 1;
                EditorEnv.Load(f, "OggettoDaCollegareAnalogico_Load");
                EditorEnv.Field<TextBox>(f, "txtFondoScala").Text = "10";
                EditorEnv.Field<CheckBox>(f, "chbAllarmato").Checked = true;
                EditorEnv.Field<CheckBox>(f, "chbAltaAlta").Checked = true;
                EditorEnv.Field<TextBox>(f, "txtAltaAlta").Text = "12";
                Assert.False(f.conferma());
                Assert.False(f.bIsOk);
                Assert.Contains(ui.Messages, m => m.Contains("12"));
            }
            Assert.Equal(before, d.arrVar.Count);
        }

        [Fact]
        public void RtuAddressOutOfRangeIsRefusedWithItsMessage()
        {
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.G_LOG, "RTU_ADDR");
            using (var f = new frmRTU())
            {
                f.Device = d;
                EditorEnv.Load(f, "AcqualogMonitor_Load");
                EditorEnv.Field<TextBox>(f, "txtRTUAddress").Text = "70000";
                Assert.False((bool)EditorEnv.Call(f, "chnNsaveDescPwd"));
                Assert.Contains(ui.Messages, m => m.Contains(Properties.Resources.ModBus_Address_non_può_avere_v));
            }
            CManager.Device r = EditorEnv.SaveAndReopen(d);
            Assert.Equal(5, r.nIdRtuAddr);
        }

        [Fact]
        public void ReadSendUnitIsSentWithoutTheEditsMadeInTheForm()
        {
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.G_LOG, "RTU_RS");
            d.omnia_stateclient = MBroker.STATECLIENT.SENDABLE;
            CManagerDB.savetoDB(ref Program.m_clsDBManager, ref d);
            Program.usedName = new List<string>();
            Program.usedPublicIP = new List<string>();
            using (var f = new frmRTU { Device = d })
            {
                f.Show();
                EditorEnv.Field<TextBox>(f, "txtDescrizione").Text = "edited";
                EditorEnv.Load(f, "connessioneRTUToolStripMenuItem_Click");
                // Device is what frmSendData was given a clone of.
                Assert.Contains(ui.Others, o => o.StartsWith("frmSendData"));
                Assert.NotEqual("edited", f.Device.sDescrizione);
            }
        }

        [Fact]
        public void SavedAfterLogicLabButton()
        {
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "RTU_LL");
            d.flagsRTU |= 1;
            string prj = Path.Combine(Program.path, "prj");
            Directory.CreateDirectory(prj);
            File.WriteAllText(Path.Combine(prj, "RTU_LL" + CUtilityDesktop.LogicLab.EXTENSION), "program");
            d.Files[(int)CManager.FileId.LOGICLAB] = CUtilityDesktop.ZipFolderToHexLogicLab(prj, CUtilityDesktop.getRootLogicLab(), d.tag, true);
            CManagerDB.savetoDB(ref Program.m_clsDBManager, ref d);
            Program.usedName = new List<string>();
            Program.usedPublicIP = new List<string>();
            Program.usedIdRtu = new List<int>();
            using (var f = new frmRTU { Device = d })
            {
                EditorEnv.Load(f, "AcqualogMonitor_Load");
                // The first click unpacks the project and marks the editor open; the save then
                // looks for a running LogicLab (ole32's Running Object Table) before it packs it.
                EditorEnv.Load(f, "btLogicLab_Click");
                Assert.Equal(2, f.logicLabProject_None_Close_Open);
                EditorEnv.Field<TextBox>(f, "txtDescrizione").Text = "after LogicLab";
                EditorEnv.Load(f, "salvaTuttoToolStripMenuItem_Click");
                Assert.Equal(1, f.logicLabProject_None_Close_Open);
            }
            CManager.Device r = EditorEnv.Reopen(d);
            Assert.Equal("after LogicLab", r.sDescrizione);
            Assert.True(CUtilityDesktop.ZipHexToFolderLogicLab(Path.Combine(Program.path, "back"), r.Files[(int)CManager.FileId.LOGICLAB], CUtilityDesktop.getRootLogicLab(), r.tag));
            Assert.Equal("program", File.ReadAllText(Path.Combine(Program.path, "back", "RTU_LL" + CUtilityDesktop.LogicLab.EXTENSION)));
        }

        [Fact]
        public void LadderKeptWhenDeletedWhileItsEditorRuns()
        {
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "RTU_LD");
            string clp = CUtility.ByteArrayToStringHex(System.Text.Encoding.ASCII.GetBytes("LADDER PROJECT 1"));
            d.Files[(int)CManager.FileId.LADDER] = clp;
            CManagerDB.savetoDB(ref Program.m_clsDBManager, ref d);
            Program.usedName = new List<string>();
            Program.usedPublicIP = new List<string>();
            Program.usedIdRtu = new List<int>();
            // A program named as the ladder editor, still running while the user deletes the ladder.
            string exe = Path.Combine(Program.path, "LADDER_STARBOX");
            System.Diagnostics.Process.Start("cp", "/bin/sleep " + exe).WaitForExit();
            using (System.Diagnostics.Process editor = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(exe, "120") { UseShellExecute = false }))
            using (var f = new frmRTU { Device = d })
            {
                try
                {
                    EditorEnv.Load(f, "AcqualogMonitor_Load");
                    f.ladderProject_None_Close_Open = 2;
                    EditorEnv.Load(f, "eliminaLadderToolStripMenuItem_Click");
                    Assert.Contains(ui.Messages, m => m.Contains("LADDER_STARBOX"));
                    Assert.Equal(2, f.ladderProject_None_Close_Open);
                    Assert.Equal(clp, f.Device.Files[(int)CManager.FileId.LADDER]);
                }
                finally { editor.Kill(); }
            }
            Assert.Equal(clp, EditorEnv.Reopen(d).Files[(int)CManager.FileId.LADDER]);
        }

        [Fact]
        public void IoListFilteredVariableEditedAndCloned()
        {
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.G_LOG, "RTU_IO");
            d.arrVar.addnewVarHardwired(CVariabile.ECanTypeLog.AI, "FLOW_A", true, 0);
            d.arrVar.addnewVarHardwired(CVariabile.ECanTypeLog.AI, "PRESS_B", true, 1);
            using (var f = new frmLegendaIO())
            {
                f.currDev = d;
                f.Show();
                ListView lv = EditorEnv.Field<ListView>(f, "listView1");
                EditorEnv.Field<TextBox>(f, "textBox1").Text = "FLOW_A";
                EditorEnv.Call(f, "reload", false);
                Assert.NotEmpty(lv.Items);
                Assert.All(lv.Items.Cast<ListViewItem>(), it => Assert.Contains("FLOW_A", ((CManager.Variabile)it.Tag).sTag));

                lv.Items[0].Selected = true;
                EditorEnv.Call(f, "btClona_Click", f, EventArgs.Empty);
            }
            Assert.Equal(2, d.arrVar.Count(v => v.sTag.StartsWith("FLOW_A")));

            CManager.Variabile flow = d.arrVar.retExistVarName("FLOW_A");
            using (var e = new frmEditVar())
            {
                e.device = d;
                e.vVar = flow;
                EditorEnv.Load(e, "EditVar_Load");
                VisPar[] vp = PRITAZO.getParamVIS(ref flow, d, false);
                int i = Array.FindIndex(vp, p => p != null && p.descrizione == Properties.Resources.Descrizione_I_lingua);
                Panel pnl = EditorEnv.Field<Panel>(e, "pnlctrl");
                pnl.Controls.Cast<Control>().First(c => c is TextBox && Equals(c.Tag, i)).Text = "Inlet flow";
                EditorEnv.Call(e, "savethis");
            }
            CManager.Device r = EditorEnv.SaveAndReopen(d);
            Assert.Equal("Inlet flow", r.arrVar.retExistVarName("FLOW_A").sDescrizione);
            Assert.Equal(2, r.arrVar.Count(v => v.sTag.StartsWith("FLOW_A")));
        }

        [Fact]
        public void IoListDoubleClickOpensTheEditorOnce()
        {
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "RTU_DBL");
            d.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "DBL_A", true, d);
            using (var f = new frmLegendaIO())
            {
                f.currDev = d;
                f.Show();
                ListView lv = EditorEnv.Field<ListView>(f, "listView1");
                ListViewItem it = lv.Items.Cast<ListViewItem>().First(x => ((CManager.Variabile)x.Tag).sTag == "DBL_A");
                it.Selected = true;
                // What a double click on the row raises: MouseDown with two clicks, then MouseDoubleClick.
                var me = new MouseEventArgs(MouseButtons.Left, 2, it.Bounds.X + 2, it.Bounds.Y + 2, 0);
                EditorEnv.Call(lv, "OnMouseDown", me);
                EditorEnv.Call(lv, "OnMouseDoubleClick", me);
            }
            Assert.Single(ui.Others, o => o.StartsWith("frmEditVar"));
        }

        [Fact]
        public void IoListMovedVariablesKeepTheirNetworkReferences()
        {
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.Reopen(EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "RTU_MOVE"));
            d.arrVar.regenMap(d);
            CManager.Variabile a = d.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "MOVE_A", true, d);
            CManager.Variabile b = d.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "MOVE_B", true, d);
            var dev = new CExtDevice.CExtDev { pnElableAddr = a.lMBAddr, pnAlarmAddr = b.lMBAddr };
            var rete = new CExtDevice.CReteExt { peTipoRete = CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP };
            rete.pcolExtDev.Add(dev);
            d.pcolRetiExt.Add(rete);
            int oldA = a.lMBAddr;
            using (var f = new frmLegendaIO())
            {
                f.currDev = d;
                f.Show();
                foreach (ListViewItem it in EditorEnv.Field<ListView>(f, "listView1").Items)
                    it.Selected = ((CManager.Variabile)it.Tag).sTag.StartsWith("MOVE_");
                Assert.Equal(2, EditorEnv.Field<ListView>(f, "listView1").SelectedItems.Count);
                // The start address the move proposes is confirmed.
                ui.Dispose();
                using (new VariablesUi())
                    EditorEnv.Call(f, "spostaConOffsetToolStripMenuItem_Click", f, EventArgs.Empty);
            }
            Assert.NotEqual(oldA, a.lMBAddr);
            Assert.Equal(a.lMBAddr, dev.pnElableAddr);
            Assert.Equal(b.lMBAddr, dev.pnAlarmAddr);
        }

        [Fact]
        public void IoListCopyAndDisableOnRowsWithoutStoredVariable()
        {
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "RTU_SYS");
            using (var f = new frmLegendaIO())
            {
                f.currDev = d;
                f.Show();
                ListView lv = EditorEnv.Field<ListView>(f, "listView1");
                EditorEnv.Call(f, "listView1_KeyUp", lv, new KeyEventArgs(Keys.Control | Keys.C));
                EditorEnv.Field<CheckBox>(f, "chkStandard").Checked = false;
                ListViewItem sys = lv.Items.Cast<ListViewItem>().First(it => !d.arrVar.Contains((CManager.Variabile)it.Tag));
                sys.Selected = true;
                EditorEnv.Call(f, "itemDisabilita_Click", f, EventArgs.Empty);
            }
        }

        [Fact]
        public void VariablePickerSearchTextWithBracket()
        {
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.G_LOG, "RTU_PICK");
            d.arrVar.addnewVarHardwired(CVariabile.ECanTypeLog.AI, "LEVEL_M", true, 0);
            using (var f = new frmVars())
            {
                f.arrVar = d.arrVar.clone();
                f.Show();
                TextBox t = EditorEnv.Field<TextBox>(f, "textBox1");
                t.Text = "Level (m";
                EditorEnv.Call(f, "textBox1_KeyPress", t, new KeyPressEventArgs('\r'));
                Assert.True(EditorEnv.Field<ListView>(f, "listView1").Visible);
            }
        }

        [Fact]
        public void DisplayGroupBuilt()
        {
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "RTU_GRP");
            int before = d.blocks.Count;
            using (var f = new frmGruppi())
            {
                f.device = d;
                EditorEnv.Load(f, "frmGruppi_Load");
                TreeView tv = EditorEnv.Field<TreeView>(f, "treeView1");
                tv.SelectedNode = tv.Nodes[0];
                EditorEnv.Call(f, "addGrp", f, EventArgs.Empty);
                EditorEnv.Call(f, "btOk_Click", f, EventArgs.Empty);
                Assert.True(f.saveit);
            }
            Assert.Equal(before + 1, d.blocks.Count);
            CManager.Device r = EditorEnv.SaveAndReopen(d);
            Assert.Equal(before + 1, r.blocks.Count);
            Assert.Contains(r.blocks, b => b.nome == Properties.Resources.NuovoGruppo);
        }

        [Fact]
        public void AutomaticPageGivesEachVariableItsOwnOrder()
        {
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "RTU_AUTO");
            using (var p = new frmPWLL(d))
            {
                EditorEnv.Load(p, "frmPWLL_Load");
                p.abilita("Gruppi", 0, true);
                p.abilita("Pompe", 0, true);
                p.prj.Pompe[0].IdGruppo = 1;
                p.salva(true);
            }
            using (var f = new frmGruppi())
            {
                f.device = d;
                EditorEnv.Load(f, "frmGruppi_Load");
                TreeView tv = EditorEnv.Field<TreeView>(f, "treeView1");
                tv.SelectedNode = tv.Nodes[0];
                EditorEnv.Call(f, "addGrpDefault", f, EventArgs.Empty);
            }
            CManager.Device r = EditorEnv.SaveAndReopen(d);
            List<CBlocks.cBlock> groups = r.blocks.Single(b => b.nome == "Gen. Var").subBlocks;
            Assert.NotEmpty(groups);
            foreach (CBlocks.cBlock g in groups)
                Assert.Equal(Enumerable.Range(0, g.subVars.Count), g.subVars.Select(v => v.ordine));
        }

        [Fact]
        public void PumpingVariablesGeneratedTwiceKeepOneBlockPerPump()
        {
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "RTU_PW");
            Func<IEnumerable<CBlocks.cBlock>, IEnumerable<CBlocks.cBlock>> all = null;
            all = bs => bs.SelectMany(b => new[] { b }.Concat(all(b.subBlocks)));
            using (var f = new frmPWLL(d))
            {
                EditorEnv.Load(f, "frmPWLL_Load");
                f.abilita("Gruppi", 0, true);
                f.abilita("Pompe", 0, true);
                f.abilita("Pompe", 1, true);
                f.prj.Pompe[0].IdGruppo = 1;
                f.prj.Pompe[1].IdGruppo = 2; // group 2 left unchecked
                f.salva(true);
                f.salva(true);              // OK with Yes a second time
            }
            Assert.Single(all(d.blocks), b => b.nome == "Pompa 1");
            Assert.Single(all(d.blocks), b => b.nome == "Pompa 2");
            Assert.Contains(d.blocks.Single(b => b.nome == "Gruppo 1").subBlocks, b => b.nome == "Pompa 1");
        }

        [Fact]
        public void CommunicationProfileWithTaskAndProtocol()
        {
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "RTU_COM");
            using (var f = new frmTasksComucazione())
            {
                f.curDev = d.clone();
                EditorEnv.Load(f, "TasksComucazione_Load");
                TreeView tv = f.treeView1;
                EditorEnv.Call(f, "add_ETH", f, EventArgs.Empty);
                tv.SelectedNode = tv.Nodes[0].Nodes["ETH"];
                EditorEnv.Call(f, "add_CommProt", new Button { Tag = (int)CComunicazione.ETipoTaskComm.TTC_P2P_TCPIP }, EventArgs.Empty);
                CComunicazione task = f.curDev.pcolComunicazioni.Last();
                tv.SelectedNode = Nodes(tv.Nodes).First(n => n.Tag == task);
                EditorEnv.Call(f, "add_COMPROT", new Button { Tag = (int)CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_TCP }, EventArgs.Empty);
                f.xButton = false;
                EditorEnv.Call(f, "btOk_Click", f, EventArgs.Empty);
                Assert.True(f.saveit);
                d = f.curDev;
            }
            CManager.Device r = EditorEnv.SaveAndReopen(d);
            CComunicazione c = r.pcolComunicazioni.Single(p => p.peTipoTask == CComunicazione.ETipoTaskComm.TTC_P2P_TCPIP);
            Assert.Contains(c.mvarpcProtAppl.Cast<CComunicazione.CProtocolloApplicativo>(),
                p => p.peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_TCP);
        }

        static IEnumerable<TreeNode> Nodes(TreeNodeCollection c)
        {
            foreach (TreeNode n in c)
            {
                yield return n;
                foreach (TreeNode m in Nodes(n.Nodes)) yield return m;
            }
        }

        [Fact]
        public void ExternalDeviceDescriptionKeptWhenProfileReopened()
        {
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "RTU_EXT");
            var rete = new CExtDevice.CReteExt { peTipoRete = CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP };
            rete.pcolExtDev.Add(new CExtDevice.CExtDev { descr = "Pump house", plPortDev = 502 });
            d.pcolRetiExt = new List<CExtDevice.CReteExt> { rete };
            d = EditorEnv.SaveAndReopen(d);
            // frmRTU opens the profile on a clone of its device and takes the clone back on OK.
            using (var f = new frmTasksComucazione())
            {
                f.curDev = d.clone();
                EditorEnv.Load(f, "TasksComucazione_Load");
                f.xButton = false;
                EditorEnv.Call(f, "btOk_Click", f, EventArgs.Empty);
                Assert.True(f.saveit);
                d = f.curDev;
            }
            CManager.Device r = EditorEnv.SaveAndReopen(d);
            Assert.Equal("Pump house", r.pcolRetiExt.Single().pcolExtDev.Single().descr);
        }

        /// <summary>
        /// Edit XLS on a network: the program opens the exported workbook in its program (the
        /// xdg-open stand-in records the file), the user changes a device's Modbus address in it and
        /// presses OK, and the network is read back from the file.
        /// </summary>
        [Fact]
        public void EditXlsRoundTripThroughItsProgram()
        {
            EditorEnv.NewDb();
            string log = Path.Combine(Program.path, "browser.log");
            Environment.SetEnvironmentVariable("BROWSER_LOG", log);
            Environment.SetEnvironmentVariable("PATH", Path.Combine(StandIn.Root, "stubs", "Browser") + ":" + Environment.GetEnvironmentVariable("PATH"));
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "RTU_EDX");
            var rete = new CExtDevice.CReteExt { peTipoRete = CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP };
            rete.pcolExtDev.Add(new CExtDevice.CExtDev { descr = "Pump house", plPortDev = 502 });
            d.pcolRetiExt = new List<CExtDevice.CReteExt> { rete };
            ui.OnMessage = m =>
            {
                if (!m.StartsWith("Modificare il file")) return;
                for (int i = 0; i < 100 && !File.Exists(log); i++) System.Threading.Thread.Sleep(100);
                string xls = File.ReadAllLines(log).Last();
                NPOI.SS.UserModel.IWorkbook wb;
                using (var fs = File.OpenRead(xls)) wb = new NPOI.HSSF.UserModel.HSSFWorkbook(fs);
                var sh = wb.GetSheetAt(0);
                int col = sh.GetRow(0).Cells.First(c => c.StringCellValue == "pnModbusAddr").ColumnIndex;
                sh.GetRow(1).GetCell(col).SetCellValue("7");
                using (var fs = File.Create(xls)) wb.Write(fs);
            };
            using (var f = new frmTasksComucazione())
            {
                f.curDev = d;
                EditorEnv.Load(f, "TasksComucazione_Load");
                f.treeView1.SelectedNode = Nodes(f.treeView1.Nodes).First(n => n.Tag == rete);
                EditorEnv.Call(f, "xlsExtTraEdit", f, EventArgs.Empty);
            }
            Assert.Contains(ui.Messages, m => m.StartsWith("Modificare il file"));
            Assert.Equal(7, rete.pcolExtDev.Single().pnModbusAddr);
        }

        [Fact]
        public void AqlCommunicationProfileSaved()
        {
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.AQUALOG_AW, "RTU_AQL");
            Assert.True(CManager.DeviceMainInfo.isAqlLike(d.hwv));
            using (var f = new frmComuncazione())
            {
                f.devForSubParam = d;
                f.aquaComm = d.aquaComm.clone();
                EditorEnv.Load(f, "frmComuncazione_Load");
                var campi = EditorEnv.Field<Dictionary<string, Control>>(f, "campi");
                ((NumericUpDown)campi["nOraChiamata"]).Value = 7;
                campi["sApnGprs"].Text = "internet.test";
                DataGridView g = EditorEnv.Field<DataGridView>(f, "dgvDest");
                g.Rows[0].Cells[0].Value = "SMS";
                g.Rows[0].Cells[1].Value = "+390000001";
                g.Rows[1].Cells[0].Value = "GPRS to IP/URL";
                g.Rows[1].Cells[1].Value = "127.0.0.1";
                g.Rows[1].Cells[2].Value = "502";
                f.leggiControlli();
                d.aquaComm = f.aquaComm;
            }
            CManager.Device r = EditorEnv.SaveAndReopen(d);
            Assert.Equal(7, r.aquaComm.nOraChiamata);
            Assert.Equal("internet.test", r.aquaComm.sApnGprs);
            Assert.Equal("SMS", r.aquaComm.GetTipoStringfromDest(0));
            Assert.Equal("+390000001", r.aquaComm.GetFirstParamString(0));
            Assert.Equal("127.0.0.1", r.aquaComm.GetFirstParamString(1));
            Assert.Equal(502, r.aquaComm.GetSecondParamLong(1));
        }

        [Fact]
        public void DeviceParametersSaved()
        {
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.G_LOG, "RTU_PAR");
            int idx;
            using (var f = new frmParam())
            {
                f.device = d;
                f.nSection = 1;
                f.indexStart[0] = 84;
                f.indexStop[0] = 99;
                EditorEnv.Load(f, "EditVar_Load");
                VisPar[] vp = PRITAZO.getParamVIS(ref d, 84, 99);
                idx = Array.FindIndex(vp, p => p != null && p.tipoDato == VisPar.TipoDato.DOUBLE);
                Panel pnl = EditorEnv.Field<Panel[]>(f, "pnlctrl")[0];
                pnl.Controls.Cast<Control>().First(c => c is TextBox && Equals(c.Tag, idx)).Text = "300";
                EditorEnv.Call(f, "btOKSub_Click", f, EventArgs.Empty);
                Assert.True(f.save);
            }
            CManager.Device r = EditorEnv.SaveAndReopen(d);
            Assert.Equal(300.0, Convert.ToDouble(PRITAZO.getParamVIS(ref r, 84, 99)[idx].getval()));
        }

        [Fact]
        public void PressureRegulatorSaved()
        {
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.AQUALOG_AW, "RTU_PCR");
            using (var f = new frmPCR())
            {
                f.Device = d;
                EditorEnv.Load(f, "frmPCR_Load");
                EditorEnv.Field<ComboBox>(f, "cmb1").SelectedIndex = 1;
                EditorEnv.Field<ComboBox>(f, "cmb2").SelectedIndex = 1;
                EditorEnv.Call(f, "btOKSub_Click", f, EventArgs.Empty);
            }
            CManager.Device r = EditorEnv.SaveAndReopen(d);
            Assert.Equal((CManager.Device.E_PCFUNZIONE)1, r.PCfunzione);
            Assert.True(r.has_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.PCR_closedloop));
        }

        [Fact]
        public void AlarmActionsSaved()
        {
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.G_LOG, "RTU_ALM");
            CManager.Variabile level = d.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.FV, "LEVEL_ALM", d, false);
            level.bAllarme = true;
            CManager.Variabile noAlarm = d.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.FV, "LEVEL_OK", d, false);
            using (var f = new frmAzioniAllarmi())
            {
                f.currDev = d.clone();
                f.carica();
                CManager.Azioni_Allarme g = f.aggiungiGruppo(CManager.Azioni_Allarme.Tipo.SMS_REPERIBILE);
                g.sDest = new[] { "+390000002" };
                g.numero_retry = 3;
                Assert.True(f.aggiungiVariabile(g, "LEVEL_ALM", false));
                Assert.False(f.aggiungiVariabile(g, "LEVEL_OK", false));
                f.conferma();
                Assert.True(f.saveIt);
                d = f.currDev;
            }
            CManager.Device r = EditorEnv.SaveAndReopen(d);
            CManager.Azioni_Allarme a = r.azioniAlm.Single();
            Assert.Equal(CManager.Azioni_Allarme.Tipo.SMS_REPERIBILE, a.tipo);
            Assert.Equal(new[] { "+390000002" }, a.sDest);
            Assert.Equal(3, a.numero_retry);
            Assert.Equal(1, r.arrVar.retExistVarName("LEVEL_ALM").psParamAlm.maskGrAzAlmA);

            using (var f = new frmAzioniAllarmi())
            {
                f.currDev = r;
                f.carica();
                Assert.Equal(new[] { "LEVEL_ALM" }, f.Gruppi[0].varAll.Select(v => v.sTag));
            }
        }

        [Fact]
        public void ModbusMapShown()
        {
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "RTU_MB");
            CManager.Variabile v = d.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.FV, "MAP_ME", d, true);
            using (var f = new frmModbus { device = d })
            {
                string map = f.getMappa(";");
                Assert.Contains(v.area() + ";" + v.lMBAddr + ";MAP_ME;", map);
            }
        }

        [Fact]
        public void TwoPointsGiveScaleAndBase()
        {
            using (var f = new frmPunti())
            {
                Assert.False(f.calcola("100", "0", "100", "5"));
                Assert.Equal(1, f.set);
                Assert.True(f.calcola("4000", "0", "20000", "10"));
                Assert.Equal(0, f.set);
                Assert.Equal(10.0 / 16000, f.outFirstValue, 12);
                Assert.Equal(-2.5, f.outSecondValue, 9);
            }
        }

        [Fact]
        public void AttachmentAddedAndDeleted()
        {
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "RTU_ATT");
            string file = Path.Combine(Program.path, "note.txt");
            File.WriteAllText(file, "wiring notes");
            using (var f = new frmMiniListAttachments { Device = d })
            {
                f.aggiungi(file);
                Assert.True(f.requireSave);
            }
            CManager.Device r = EditorEnv.SaveAndReopen(d);
            CManager.Attachment a = r.attachmentsList.Single();
            Assert.Equal("note.txt", a.fileName);
            string back = Path.Combine(Program.path, "back.txt");
            Assert.True(CUtility.FileFromHexString(a.file, back));
            Assert.Equal("wiring notes", File.ReadAllText(back));

            using (var f = new frmMiniListAttachments { Device = r })
                f.elimina(a);
            Assert.Empty(EditorEnv.SaveAndReopen(r).attachmentsList);
        }
        [Fact]
        public void VpnFilesImportedAreKeptThroughTheEditorsSave()
        {
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "RTU_VPN");
            string[] files = new[] { "client.key", "client.crt", "ca.crt" }.Select(n => Path.Combine(Program.path, n)).ToArray();
            foreach (string f in files)
                File.WriteAllText(f, "-----" + Path.GetFileName(f) + "-----");
            Program.usedName = new List<string>();
            Program.usedPublicIP = new List<string>();
            Program.usedIdRtu = new List<int>();
            using (var f = new frmRTU())
            {
                f.Device = d;
                EditorEnv.Load(f, "AcqualogMonitor_Load");
                Assert.True(CUtilityDesktop.importaFileVpn(ref Program.m_clsDBManager, f.Device, true, files[0], files[1], files[2]));
                Assert.True((bool)EditorEnv.Call(f, "salvaTutto", false, true));
            }
            CManager.Device r = EditorEnv.Reopen(d);
            for (int i = 1; i <= 3; i++)
                Assert.Equal(CUtility.FileToHexString(files[i - 1]), r.Files[i]);
        }

        [Fact]
        public void StarBoxEth2DhcpRangeSavedAsStartAndEnd()
        {
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "RTU_SB");
            d.psIPaddr = "192.168.1.10";
            using (var f = new frmStarBox { Device = d })
            {
                EditorEnv.Load(f, "StarBox_Load");
                EditorEnv.Field<TextBox>(f, "txtEth2RangeDa").Text = "10";
                EditorEnv.Field<TextBox>(f, "txtEth2RangeA").Text = "50";
                EditorEnv.Call(f, "btOKSub_Click", f, EventArgs.Empty);
            }
            CManager.Device r = EditorEnv.SaveAndReopen(d);
            Assert.Equal(10, r.pnRangeLDhcpEth2);
            Assert.Equal(50, r.pnRangeHDhcpEth2);
        }
            [Fact]
        public void FramesCreatedFromTagSheet()
        {
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "RTU_XLS");
            string xls = Path.Combine(Program.path, "tags.xls");
            var wb = new NPOI.HSSF.UserModel.HSSFWorkbook();
            var sh = wb.CreateSheet("Variabili");
            object[][] rows =
            {
                new object[] { "TAG", "TIPO_DATO", "REGISTRO", "BIT" },
                new object[] { "T_WORD", "WORD", 100, "" },
                new object[] { "T_FLOAT", "FLOAT", 102, "" },
                new object[] { "T_FAR", "WORD", 250, "" },
                new object[] { "T_BITW", "WORD", 101, 3 },
                new object[] { "T_BAD", "WORD", 103, 16 },
                new object[] { "T_COIL", "BIT", 10, "" },
            };
            for (int r = 0; r < rows.Length; r++)
            {
                var row = sh.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    if (rows[r][c] is int n) row.CreateCell(c).SetCellValue(n);
                    else row.CreateCell(c).SetCellValue((string)rows[r][c]);
                }
            }
            using (var fs = File.Create(xls)) wb.Write(fs);
            var dev = new CExtDevice.CExtDev();
            var rete = new CExtDevice.CReteExt();
            using (var f = new frmTasksComucazione())
            {
                f.curDev = d;
                EditorEnv.Call(f, "createXlsTra", dev, rete, null, xls);
            }
            // Coils apart (Read CO), registers in frames of at most 200 bytes from the first register.
            Assert.Equal(3, dev.pcolTrame.Count);
            var coil = dev.pcolTrame.Single(t => t.peFunzione == (int)CExtDevice.CTramaExt.ModBus.MB_TIPO_READ_COIL);
            Assert.Equal(new[] { "T_COIL" }, coil.pcolTV.Select(v => v.sVarName));
            var first = dev.pcolTrame.Single(t => t.plFirstReg == 100);
            Assert.Equal(new[] { "T_WORD", "T_BITW", "T_FLOAT" }, first.pcolTV.Select(v => v.sVarName));
            Assert.Equal(3, first.pcolTV.Single(v => v.sVarName == "T_BITW").bitoffs);
            Assert.Equal(4, first.pcolTV.Single(v => v.sVarName == "T_FLOAT").byteoffs);
            Assert.Equal(4, first.pnNumDati);
            Assert.Equal(new[] { "T_FAR" }, dev.pcolTrame.Single(t => t.plFirstReg == 250).pcolTV.Select(v => v.sVarName));
            Assert.Null(d.arrVar.retExistVarName("T_BAD"));
            Assert.Equal(CVariabile.EDDevVar.FLOAT, d.arrVar.retExistVarName("T_FLOAT").psParam.ED.pnEdDatiDEV);
            Assert.Contains(ui.Messages, m => m.Contains("T_BAD"));
        }

        [Fact]
        public void FrameSheetRowKeepsTheTagOfItsExistingVariable()
        {
            EditorEnv.NewDb();
            CManager.Device d = EditorEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "RTU_IMP");
            d.arrVar.addnewVarVirtual(CVariabile.EDSBVar.FV, "T_PUMP", d, true, 5000);
            var sheet = new System.Data.DataTable();
            foreach (string c in new[] { "HeaderFile", "sTag", "byteoffs", "bitoffs", "sDescrizione", "sUmis" })
                sheet.Columns.Add(c);
            sheet.Rows.Add("HeaderFile", "sTag", "byteoffs", "bitoffs", "sDescrizione", "sUmis");
            sheet.Rows.Add("", "T_PUMP ", "2", "0", "Pump flow", "l/s");
            var tra = new CExtDevice.CTramaExt();
            using (var f = new frmTasksComucazione())
            {
                f.curDev = d;
                f.parseFileXls(sheet, ref tra);
            }
            Assert.Equal(new[] { "T_PUMP" }, tra.pcolTV.Select(v => v.sVarName));
            Assert.Equal("Pump flow", d.arrVar.retExistVarName("T_PUMP").sDescrizione);
        }
    }
}
