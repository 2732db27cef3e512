// Variables, communication profiles, parameters and exports: each test works on a device in a new
// configuration database (the program's template) through the classes the screens call: CListVar
// and CMappatore for the variables, CBlocks for the display groups, CExtDevice for the external
// networks, PRITAZO for the parameter grids, CManager.xml/cRtuGenXml for rtugen.xml, ITGExcelLoader
// and CITG_Desktop for the ITG workbook, CSAFE for safe.xml, CSAFEDesktop (from the editor menu) for a
// SAFE sheet and URM for a .urm file. Run under Xvfb with MONO_IOMAP=all (the program writes
// backslash paths).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Xunit;

namespace Configuratore.Tests
{
    internal static class VariablesEnv
    {
        public static readonly Assembly App = typeof(CVariabile).Assembly;

        public static string NewDb()
        {
            return TestDb.New("Variables");
        }

        /// <summary>A device of type tipo on a new DEVICE row.</summary>
        public static CManager.Device NewDevice(CManager.Device_Tipo.idCommerciale tipo, string tag)
        {
            CManager.Device row = CManagerDB.InsertDevice(ref Program.m_clsDBManager, tag, tipo, 0, 1, 0);
            CManager.Device d = new CManager.Device(tipo);
            d.nID = row.nID;
            d.tag = tag;
            d.nIdRtuAddr = 1;
            return d;
        }

        /// <summary>Saves the device and reads it back as the device editor opens it.</summary>
        public static CManager.Device SaveAndRead(CManager.Device d, CManager.Device_Tipo.idCommerciale tipo)
        {
            CManagerDB.savetoDB(ref Program.m_clsDBManager, ref d);
            CManager.Device r = new CManager.Device(tipo);
            Assert.True(CManagerDB.GetDevice(ref r, d.nID));
            r.getAllFromDB(Program.m_clsDBManager, false);
            return r;
        }

        /// <summary>Runs a on an STA thread, as the program's UI thread, and rethrows what it threw.</summary>
        public static void Sta(Action a)
        {
            Exception err = null;
            System.Threading.Thread t = new System.Threading.Thread(() => { try { a(); } catch (Exception ex) { err = ex; } });
            t.SetApartmentState(System.Threading.ApartmentState.STA);
            t.Start();
            if (!t.Join(TimeSpan.FromMinutes(3)))
                throw new TimeoutException("UI test did not end");
            if (err != null)
                throw new Exception("UI test failed", err);
        }

        /// <summary>
        /// Runs a test body on an STA thread with every dialog answered OK and returns the dialogs
        /// shown, so a message the program shows ends the call instead of waiting for a user.
        /// </summary>
        public static List<string> Ui(Action a)
        {
            List<string> shown = null;
            Sta(() =>
            {
                using (VariablesUi ui = new VariablesUi())
                {
                    a();
                    shown = ui.Shown;
                }
            });
            return shown;
        }

        /// <summary>Calls a static method of an internal class of the program; ref/out values come back in args.</summary>
        public static object CallStatic(string type, string method, object[] args)
        {
            Type t = App.GetType("Configuratore." + type, true);
            MethodInfo m = t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .First(x => x.Name == method && x.GetParameters().Length == args.Length);
            return m.Invoke(null, args);
        }
    }

    /// <summary>Answers the message boxes a call opens, in order (then OK), and records their titles.</summary>
    internal sealed class VariablesUi : IDisposable
    {
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        readonly HashSet<System.Windows.Forms.Form> seen = new HashSet<System.Windows.Forms.Form>();
        readonly Queue<System.Windows.Forms.DialogResult> answers;
        public readonly List<string> Shown = new List<string>();
        /// <summary>Plays a screen as the user does (true: handled, no answer taken from the queue).</summary>
        public Func<System.Windows.Forms.Form, bool> Play;

        public VariablesUi(params System.Windows.Forms.DialogResult[] answers)
        {
            this.answers = new Queue<System.Windows.Forms.DialogResult>(answers);
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
                {
                    if (!f.Modal || !f.Visible || seen.Contains(f)) continue;
                    seen.Add(f);
                    Shown.Add(f.Text);
                    if (Play != null && Play(f)) continue;
                    f.DialogResult = this.answers.Count > 0 ? this.answers.Dequeue() : System.Windows.Forms.DialogResult.OK;
                }
            };
            timer.Start();
        }

        public void Dispose() { timer.Stop(); timer.Dispose(); }

        /// <summary>Types path into Mono's file dialog and opens it; false when form is no file dialog.</summary>
        public static bool OpenFile(System.Windows.Forms.Form form, string path)
        {
            System.Windows.Forms.Button open = form.Controls.OfType<System.Windows.Forms.Button>().FirstOrDefault(b => b.Text == "Open");
            if (open == null) return false;
            form.Controls.OfType<System.Windows.Forms.ComboBox>().First(c => c.GetType() == typeof(System.Windows.Forms.ComboBox) && c.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDown).Text = path;
            // after this tick returns, so that the dialogs the click opens are seen by later ticks
            form.BeginInvoke((Action)(() => open.PerformClick()));
            return true;
        }
    }

    [Collection("Program state")]
    public class VariablesTests
    {
        // --- variables: added, cloned with an offset, mapped, saved and read back -------------------

        [Fact]
        public void Variables_added_cloned_with_offset_are_mapped_saved_and_read_back()
        {
            List<string> shown = VariablesEnv.Ui(() =>
            {
                VariablesEnv.NewDb();
                CManager.Device d = VariablesEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "VARS");
                d.arrVar.regenMap(d);

                CManager.Variabile lv = d.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "LEVEL1", true, d);
                Assert.NotNull(lv);
                Assert.Equal(CMappatore.AREA.HR, lv.area());
                Assert.Equal((int)CListVar.ENormalAttrUnmapSysvar.VAR_NORMALE,
                    d.arrVar.cMap.isSys_Var_Attr_Unmapp_Deriv_CntD(lv.varTypeLogic, lv.lMBAddr, d, lv.psParam.ED.pnEdDatiStarbox, true));

                // clone with offset as the variable list does it: same variable, address moved, tag incremented
                CManager.Variabile c = lv.clone(d);
                c.lMBAddr = lv.lMBAddr + 10;
                c.sTag = CListVar.Incr(lv.sTag, 1);
                Assert.True(d.arrVar.Add(c, true));
                Assert.Equal("LEVEL2", c.sTag);
                Assert.False(d.arrVar.Add(lv.clone(d), true)); // the same address again is refused

                CManager.Device r = VariablesEnv.SaveAndRead(d, CManager.Device_Tipo.idCommerciale.SB2);
                CManager.Variabile r1 = r.arrVar.retExistVarName("LEVEL1");
                CManager.Variabile r2 = r.arrVar.retExistVarName("LEVEL2");
                Assert.NotNull(r1);
                Assert.NotNull(r2);
                Assert.Equal(lv.lMBAddr, r1.lMBAddr);
                Assert.Equal(lv.lMBAddr + 10, r2.lMBAddr);
                Assert.Equal(CVariabile.ECanTypeLog.LV, r2.varTypeLogic);
                Assert.Equal(r2.lMBAddr % 65536 + 600 * 65536, r2.CalcolaLogicAddrEsteso());
            });
            Assert.Empty(shown);
        }

        [Fact]
        public void History_of_another_device_variable_with_the_same_id_is_not_read_back()
        {
            VariablesEnv.Ui(() =>
            {
                VariablesEnv.NewDb();
                CManager.Device d = VariablesEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "OWN");
                d.arrVar.regenMap(d);
                d.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "LEVEL1", true, d);
                CManagerDB.savetoDB(ref Program.m_clsDBManager, ref d);
                List<CManager.Variabile> saved = new List<CManager.Variabile>();
                CManager.Device.GetAllVariabile(d.nTipoDevice, ref Program.m_clsDBManager, ref saved, d.nID);
                CManager.Variabile own = saved.Single(v => v.sTag == "LEVEL1");
                bool[] before = own.psHist.Select(h => h.enabled).ToArray();
                int slot = Array.IndexOf(before, false);
                Assert.True(slot >= 0);

                // another device holds a clone with the same id, with that history slot on
                CManager.Device o = VariablesEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "OTHER");
                o.arrVar.regenMap(o);
                CManager.Variabile same = own.clone(o);
                same.psHist[slot].enabled = true;
                CManager.Device.InsertVariabile(ref Program.m_clsDBManager, same, o.nID, o, true);

                List<CManager.Variabile> back = new List<CManager.Variabile>();
                CManager.Device.GetAllVariabile(d.nTipoDevice, ref Program.m_clsDBManager, ref back, d.nID);
                Assert.Equal(before, back.Single(v => v.sTag == "LEVEL1").psHist.Select(h => h.enabled).ToArray());
            });
        }

        [Fact]
        public void Saving_a_variable_whose_insert_fails_fails_and_writes_no_history_for_it()
        {
            VariablesEnv.Ui(() =>
            {
                VariablesEnv.NewDb();
                CManager.Device d = VariablesEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "BAD");
                d.arrVar.regenMap(d);
                CManager.Variabile lv = d.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "LEVEL1", true, d);
                lv.psHist[0].enabled = true;
                lv.psParamAlm.FLOAT.pfSogliaAlm[0] = double.NaN; // no SQL literal: the VARIABILE insert fails

                Assert.ThrowsAny<Exception>(() => CManager.Device.InsertVariabile(ref Program.m_clsDBManager, lv, d.nID, d));
                CSQLGlobalDataReader rdr = Program.m_clsDBManager.Query("SELECT COUNT(*) AS N FROM STORICI WHERE ID_DEVICE = " + d.nID);
                Assert.True(rdr.Read());
                Assert.Equal(0, (int)CSQLGlobalDataReader.CReader.Int32(rdr, "N"));
                rdr.Close();
            });
        }

        [Fact]
        public void A_clone_of_a_variable_keeps_the_original_history_samples()
        {
            List<string> shown = VariablesEnv.Ui(() =>
            {
                VariablesEnv.NewDb();
                CManager.Device d = VariablesEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "HIST");
                d.arrVar.regenMap(d);
                CManager.Variabile lv = d.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "LEVEL1", true, d);
                lv.psHist[0].numSample = 1440;
                lv.psHist[4].numSample = 60;

                // the clone for an SB unit drops the samples of slots 0 and 4; the original keeps them
                CManager.Variabile c = lv.clone(d);
                Assert.Equal(0, c.psHist[0].numSample);
                Assert.Equal(0, c.psHist[4].numSample);
                Assert.Equal(1440, lv.psHist[0].numSample);
                Assert.Equal(60, lv.psHist[4].numSample);
            });
            Assert.Empty(shown);
        }

        [Fact]
        public void Extended_logic_address_puts_the_type_in_the_high_word()
        {
            CManager.Variabile v = new CManager.Variabile { varTypeLogic = CVariabile.ECanTypeLog.ED, lMBAddr = 65536 + 12 };
            v.psParam.ED.pnEdDatiStarbox = CVariabile.EDSBVar.FV;
            Assert.Equal(12 + 501 * 65536, v.CalcolaLogicAddrEsteso());
            v.varTypeLogic = CVariabile.ECanTypeLog.DI;
            Assert.Equal(12 + 100 * 65536, v.CalcolaLogicAddrEsteso());
        }

        [Fact]
        public void Next_address_from_an_odd_start_comes_full_circle_where_nothing_is_mappable()
        {
            // a map without rows (a device neither SB- nor Aqualog-like): no HR address has a history number
            int next = -1;
            System.Threading.Thread t = new System.Threading.Thread(() => next = new CMappatore().GetNextMBAddress(1023, CMappatore.AREA.HR, false)) { IsBackground = true };
            t.Start();
            Assert.True(t.Join(TimeSpan.FromSeconds(30)), "the search did not end");
            Assert.Equal(1024, next); // the start, rounded to the even address the walk steps on
        }

        // --- display group of blocks ---------------------------------------------------------------

        [Fact]
        public void Display_group_of_blocks_lists_its_readable_variables_and_shows_table_parameters()
        {
            List<string> shown = VariablesEnv.Ui(() =>
            {
                VariablesEnv.NewDb();
                CManager.Device d = VariablesEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "BLK");
                d.arrVar.regenMap(d);
                CManager.Variabile v = d.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "FLOW", true, d);
                v.bReadableHMI = true;

                CBlocks.cBlock page = new CBlocks.cBlock("Pagina", 0) { tipo = (int)CBlocks.cBlock.tipoPage.TAB1 };
                CBlocks.cBlock table = new CBlocks.cBlock("Tabella", 1) { tipo = (int)CBlocks.cBlock.tipoPage.TABLE };
                table.subVars.Add(new CBlocks.varBlock { psvarName = "FLOW", tagvis = "Portata" });
                page.subBlocks.Add(table);
                d.blocks.Add(page);

                Assert.True(page.hasSubVarsReadWrite(d.arrVar));
                Assert.Equal("FLOW", table.listSubVarsReadWrite(d.arrVar).Single().sTag);
                Assert.False(page.hasSubVarsReadWrite(d.arrVar, false)); // nothing writable

                // a table has a column count, kept between 2 and 4
                table.numeroColonne = 9;
                VisPar[] p = PRITAZO.getParamVIS(ref table);
                Assert.Equal(6, p.Length);
                Assert.Equal(3, table.numeroColonne);
                p[5].setval(4L);
                PRITAZO.setParamVIS(ref table, p);
                Assert.Equal(4, table.numeroColonne);

                CManager.Device r = VariablesEnv.SaveAndRead(d, CManager.Device_Tipo.idCommerciale.SB2);
                CBlocks.cBlock rp = r.blocks.Single(b => b.nome == "Pagina");
                Assert.Equal((int)CBlocks.cBlock.tipoPage.TAB1, rp.tipo);
                Assert.Equal("FLOW", rp.subBlocks.Single().subVars.Single().psvarName);
            });
            Assert.Empty(shown);
        }

        // --- external network, device and frame -----------------------------------------------------

        [Fact]
        public void External_network_with_device_and_frame_is_edited_through_its_parameters_and_saved()
        {
            List<string> shown = VariablesEnv.Ui(() =>
            {
                VariablesEnv.NewDb();
                CManager.Device d = VariablesEnv.SaveAndRead(VariablesEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "EXT"), CManager.Device_Tipo.idCommerciale.SB2);
                d.arrVar.regenMap(d);
                CManager.Variabile ed = d.arrVar.addnewVarVirtual(CVariabile.EDSBVar.FV, "EXT_P", d, true, false);
                Assert.NotNull(ed);

                CExtDevice.CReteExt rete = new CExtDevice.CReteExt { peTipoRete = CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP };
                CExtDevice.CExtDev dev = new CExtDevice.CExtDev();
                CExtDevice.CTramaExt tra = new CExtDevice.CTramaExt();
                tra.pcolTV.Add(new CExtDevice.varExt("EXT_P", 0, 0));
                dev.pcolTrame.Add(tra);
                rete.pcolExtDev.Add(dev);
                d.pcolRetiExt.Add(rete);

                // device: address, IP, port and the Modbus TCP options, read back from the grid as set
                VisPar[] pd = PRITAZO.getParamVIS(ref dev, rete.peTipoRete, d.arrVar);
                Assert.Equal(PRITAZO.getNumParamVIS(ref dev, rete.peTipoRete), pd.Length);
                pd[3].setval(17L);
                pd[4].setval("127.0.0.1");
                pd[5].setval(1502L);
                pd[6].setval("secret");
                pd[8].setval(true);   // MonoSocket
                PRITAZO.setParamVIS(ref dev, pd, rete.peTipoRete, d.arrVar);
                Assert.Equal(17, dev.pnModbusAddr);
                Assert.Equal("127.0.0.1", dev.psIPDev);
                Assert.Equal(1502, dev.plPortDev);
                VisPar[] again = PRITAZO.getParamVIS(ref dev, rete.peTipoRete);
                Assert.Equal("secret", again[6].getval());
                Assert.True((bool)again[8].getval());
                Assert.True((bool)again[7].getval());

                // frame: a read frame of registers with variables, on function 3 from register 100
                VisPar[] pt = PRITAZO.getParamVIS(ref tra, rete.peTipoRete);
                pt[0].setval((long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_LETTURA);
                pt[3].setval((long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_VARIABILI);
                pt[7].setval(100L);
                pt[8].setval(2L);
                pt[11].setval(3L);
                PRITAZO.setParamVIS(ref tra, pt, rete.peTipoRete);
                Assert.Equal((long)(CExtDevice.CTramaExt.TipoTrama.READ | CExtDevice.CTramaExt.TipoTrama.TV), tra.peTipoTrama & 0x0F);
                Assert.Equal(100, tra.plFirstReg);

                Assert.Equal(1, PRITAZO.checkVarisEDused("EXT_P", d.pcolRetiExt, true));
                Assert.Equal(0, PRITAZO.checkVarisEDused("OTHER", d.pcolRetiExt, true));

                CManager.Device r = VariablesEnv.SaveAndRead(d, CManager.Device_Tipo.idCommerciale.SB2);
                CExtDevice.CReteExt rr = r.pcolRetiExt.Single();
                Assert.Equal(CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP, rr.peTipoRete);
                CExtDevice.CExtDev rd = rr.pcolExtDev.Single();
                Assert.Equal("127.0.0.1", rd.psIPDev);
                Assert.Equal(100, rd.pcolTrame.Single().plFirstReg);
                Assert.Equal("EXT_P", rd.pcolTrame.Single().pcolTV.Single().sVarName);
            });
            Assert.Empty(shown);
        }

        [Fact]
        public void Serial_port_parameters_round_trip()
        {
            CExtDevice.SerialPort s = new CExtDevice.SerialPort { pnComPort = 1, plBaud = 9600, pnDataBit = 8, plParity = CExtDevice.Parity.N, pnStopBit = 1 };
            VisPar[] p = PRITAZO.getParamVIS(ref s);
            p[0].setval(3L);
            p[1].setval(19200L);
            p[3].setval((long)CExtDevice.Parity.E);
            PRITAZO.setParamVIS(ref s, p);
            Assert.Equal(3, s.pnComPort);
            Assert.Equal(19200, s.plBaud);
            Assert.Equal(CExtDevice.Parity.E, s.plParity);
            Assert.Equal("COM3|19200|8|E|1", s.getStringCompact());
        }

        // --- VIS parameters of the device -----------------------------------------------------------

        [Fact]
        public void Device_parameters_are_set_and_read_through_PRITAZO_by_index()
        {
            CManager.Device d = new CManager.Device(CManager.Device_Tipo.idCommerciale.SB2);

            VisPar[] p = PRITAZO.getParamVIS(ref d, 200, 204);
            Assert.Equal(PRITAZO.getNumParamVIS(ref d) + 1, p.Length);
            Assert.Null(p[199]);
            p[201].setval("admin");
            p[203].setval("rtu.example.org");
            PRITAZO.setParamVIS(ref d, p, 200, 204);
            Assert.Equal("admin", d.ddns_user[0]);
            Assert.Equal("rtu.example.org", d.ddns_host[0]);

            // the NAT rows repeat every 6 indexes: 1066 is the port of the second rule
            p = PRITAZO.getParamVIS(ref d, 1066, 1070);
            p[1067].setval(8081L);
            PRITAZO.setParamVIS(ref d, p, 1066, 1070);
            Assert.Equal(8081, d.nat[1].extport);
            Assert.Equal(8081L, PRITAZO.getParamVIS(ref d, new[] { 1067 })[1067].getval());
        }

        [Fact]
        public void Log_call_day_31_is_kept_through_PRITAZO()
        {
            CManager.Device d = new CManager.Device(CManager.Device_Tipo.idCommerciale.TLOG);
            VisPar[] p = PRITAZO.getParamVIS(ref d, 117, 117);
            p[117].setval(31L);
            PRITAZO.setParamVIS(ref d, p, 117, 117);
            Assert.Equal(31, d.tLogparam.TData.GiornoCollegamentoLOG);
        }

        // --- polynomial pressure sensor -------------------------------------------------------------

        [Fact]
        public void Polynomial_offset_typed_in_mbar_is_added_in_bar_on_a_bar_sensor()
        {
            string file = Path.Combine(Path.GetTempPath(), "pol_" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(file, "SNPres: 1234567\nFS: 10\nA: 1.5;0.1\n");
            SensorePol s = new SensorePol(SensorePol.Marca.GEMS, SensorePol.Scala.BAR);
            System.Windows.Forms.DialogResult r = System.Windows.Forms.DialogResult.None;
            VariablesEnv.Sta(() =>
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
                // Yes to "select the polynomial file?", the file in the file dialog, 5 (mbar) as offset
                using (VariablesUi ui = new VariablesUi(System.Windows.Forms.DialogResult.Yes))
                {
                    ui.Play = form =>
                    {
                        System.Windows.Forms.TextBox t = form.Controls.OfType<System.Windows.Forms.TextBox>().FirstOrDefault();
                        if (t != null && form.Text == Properties.Resources.Offset_polinomio)
                        {
                            t.Text = "5";
                            form.DialogResult = System.Windows.Forms.DialogResult.OK;
                            return true;
                        }
                        return VariablesUi.OpenFile(form, file);
                    };
                    r = SensorePol.LoadPol(ref s, false);
                }
            });
            File.Delete(file);
            Assert.Equal(System.Windows.Forms.DialogResult.OK, r);
            Assert.True(s.calibra);
            Assert.Equal(10f, s.fondoScala);
            Assert.Equal(1.505f, s.a[0]);
            Assert.Equal(0.1f, s.a[1]);
        }

        // --- rtugen.xml -----------------------------------------------------------------------------

        [Fact]
        public void Rtugen_xml_is_written_for_a_device_with_its_variables()
        {
            List<string> shown = VariablesEnv.Ui(() =>
            {
                string root = VariablesEnv.NewDb();
                CManager.Device d = VariablesEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "RTUGEN");
                d.arrVar.regenMap(d);
                CManager.Variabile v = d.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "TANK_LEVEL", true, d);
                v.bReadableHMI = true;
                CManagerDB.savetoDB(ref Program.m_clsDBManager, ref d);

                object[] args = { Program.m_clsDBManager, new List<CManager.Device> { d }, false, false, root, null, true };
                Assert.True((bool)VariablesEnv.CallStatic("CUtilityDesktop", "exportCfgToXml", args));
                string file = (string)args[5];
                Assert.Equal(root + "rtugen.xml", file);

                XmlDocument x = new XmlDocument();
                x.Load(file);
                Assert.Contains("RTUGEN", x.OuterXml);
                Assert.Contains("TANK_LEVEL", x.OuterXml);

                // the program reads it back with the same serializer
                cRtuGenXml.RtuGen rt;
                using (FileStream fs = File.OpenRead(file))
                    rt = (cRtuGenXml.RtuGen)new System.Xml.Serialization.XmlSerializer(typeof(cRtuGenXml.RtuGen)).Deserialize(fs);
                Assert.Equal("RTUGEN", rt.listDevice.Single().param.TAG);
            });
            Assert.Empty(shown);
        }

        [Fact]
        public void Rtugen_xml_writes_coordinates_with_a_dot_under_a_comma_culture()
        {
            string lat = null;
            VariablesEnv.Ui(() =>
            {
                VariablesEnv.NewDb();
                CManager.Device d = VariablesEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "RTUGEN2");
                d.pfLat = 45.5;
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("it-IT");
                CManager.xml x = new CManager.xml();
                x.AddDevice(d, false, false);
                lat = x.rt.listDevice.Single().param.LATITUDINE;
            });
            Assert.Equal("45.5", lat);
        }

        // --- ITG workbook ---------------------------------------------------------------------------

        [Fact]
        public void ITG_workbook_written_from_a_profile_reads_back_into_a_device()
        {
            List<string> shown = VariablesEnv.Ui(() =>
            {
                string root = VariablesEnv.NewDb();
                CManager.Device d = VariablesEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "ITG");

                CManager.ITG.RootObject ro = new CManager.ITG.RootObject { IEC_104_Slave = new CManager.ITG.IEC104Slave() };
                CManager.ITG.IEC104Slave s = ro.IEC_104_Slave;
                s.COPT = new CManager.ITG.COPT { nomeCabina = "Cabina Nord", codiceREMI = 34512 };
                s.ID = new CManager.ITG.ID { ID_RTU = 77 };
                s.Info = new CManager.ITG.Info { marca = "Contoso", Server1 = new CManager.ITG.Server1 { ip = "127.0.0.1", port = 2404 }, Server2 = new CManager.ITG.Server2() };
                s.Wakeup = new CManager.ITG.Wakeup { hours = 6, Apn = "apn.test", IntervalloPressioneFondoRete = new CManager.ITG.IntervalloPressioneFondoRete() };
                s.ProtocolConfig = new CManager.ITG.ProtocolConfig { port = 2404, K = new CManager.ITG.K { value = 12 }, W = new CManager.ITG.W(), T0 = new CManager.ITG.T0(), T1 = new CManager.ITG.T1(), T2 = new CManager.ITG.T2(), T3 = new CManager.ITG.T3() };
                s.Input = new CManager.ITG.Input
                {
                    Analogs = new CManager.ITG.Analogs { Analog = new List<CManager.ITG.Analog> { new CManager.ITG.Analog { description = "Pressione monte", physicalChannel = "1", ioa = 1001, unitOfMeasure = "bar" } } },
                    Digitals = new CManager.ITG.Digitals { Digital = new List<CManager.ITG.Digital> { new CManager.ITG.Digital { description = "Porta", physicalChannel = "2", ioa = 2001, Alarms = new CManager.ITG.Alarms { Alarm = new List<CManager.ITG.Alarm> { new CManager.ITG.Alarm { value = 1, immediateSend = true } } } } } },
                };
                s.Output = new CManager.ITG.Output
                {
                    Analogs = new CManager.ITG.Analogs2 { Analog = new List<CManager.ITG.Analog2>() },
                    Digitals = new CManager.ITG.Digitals2 { Digital = new List<CManager.ITG.Digital2>() },
                };
                s.Counters = new CManager.ITG.Counters { Counter = new List<CManager.ITG.Counter> { new CManager.ITG.Counter { description = "Volume", physicalChannel = "1", ioa = 3001, period = 60 } } };
                s.CountersWeighted = new CManager.ITG.CountersWeighted { CounterWeighted = new List<CManager.ITG.CounterWeighted>() };
                s.Parameters = new CManager.ITG.Parameters
                {
                    Analogs = new CManager.ITG.Analogs3 { Analog = new List<CManager.ITG.Analog3> { new CManager.ITG.Analog3 { name = "SP", description = "Set point", value = 2.5, ioaRef = 4001 } } },
                    Digitals = new CManager.ITG.Digitals3 { Digital = new List<CManager.ITG.Digital3>() },
                };

                string hex = ITGExcelLoader.getNewXlsx(root, Newtonsoft.Json.JsonConvert.SerializeObject(ro));
                string xlsx = root + "profile.xlsx";
                Assert.True(CUtility.FileFromHexString(hex, xlsx));
                Assert.False(File.Exists(root + "Empty.xlsx")); // the template is removed after use

                CManager.ITG.RootObject back;
                string hexXls, json;
                Assert.True(CITG_Desktop.readXls(ref d, out back, out hexXls, out json, xlsx));
                Assert.Equal("Cabina Nord", back.IEC_104_Slave.COPT.nomeCabina);
                Assert.Equal(34512, back.IEC_104_Slave.COPT.codiceREMI);
                Assert.Equal(77, back.IEC_104_Slave.ID.ID_RTU);
                Assert.Equal("127.0.0.1", back.IEC_104_Slave.Info.Server1.ip);
                Assert.Equal("apn.test", back.IEC_104_Slave.Wakeup.Apn);
                Assert.Equal(12, back.IEC_104_Slave.ProtocolConfig.K.value);
                Assert.Equal("Pressione monte", back.IEC_104_Slave.Input.Analogs.Analog.Single().description);
                Assert.Equal(1001, back.IEC_104_Slave.Input.Analogs.Analog.Single().ioa);
                Assert.True(back.IEC_104_Slave.Input.Digitals.Digital.Single().Alarms.Alarm.Single().immediateSend);
                Assert.Equal(60, back.IEC_104_Slave.Counters.Counter.Single().period);
                Assert.Equal(2.5, back.IEC_104_Slave.Parameters.Analogs.Analog.Single().value);
                Assert.Contains("Cabina Nord", json); // the JSON payload the device is sent
            });
            Assert.Empty(shown);
        }

        // --- SAFE -----------------------------------------------------------------------------------

        [Fact]
        public void SAFE_xml_written_for_a_device_is_read_back_into_another()
        {
            List<string> shown = VariablesEnv.Ui(() =>
            {
                string root = VariablesEnv.NewDb();
                CManager.Device d = VariablesEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "SAFE");
                d.arrVar.regenMap(d);
                CManager.Variabile v = d.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "PUMP_STATE", true, d);
                CBlocks.cBlock page = new CBlocks.cBlock("Stazione", 0);
                page.SetTipoFromstring("P");
                CBlocks.cBlock ai = new CBlocks.cBlock(CSAFE.getStrfromvartipo(CSAFE.VARTYPE.INPUT_ANALOGICO), 0);
                ai.subVars.Add(new CBlocks.varBlock { psvarName = "PUMP_STATE", tagvis = "Stato pompa" });
                page.subBlocks.Add(ai);
                d.blocks.Add(page);

                CSAFE.generateXML(d, root);
                Assert.True(File.Exists(root + "safe.xml"));

                CManager.Device r = VariablesEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "SAFE2");
                r.arrVar.regenMap(r);
                r.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "PUMP_STATE", true, r);
                Assert.True(CSAFE.parseXML(ref r, root));
                CBlocks.cBlock rp = r.blocks.Single(b => b.nome == "Stazione");
                Assert.Equal("P", rp.tipoTostring());
                CBlocks.varBlock rv = rp.subBlocks.Single(b => b.nome == "INPUT ANALOGICO").subVars.Single();
                Assert.Equal("PUMP_STATE", rv.psvarName);
                Assert.Equal("Stato pompa", rv.tagvis);
            });
            Assert.Empty(shown);
        }

        [Fact]
        public void SAFE_sheet_is_imported_from_the_editor_menu_into_the_device_and_saved()
        {
            List<string> shown = null;
            CManager.Device d = null;
            VariablesEnv.Sta(() =>
            {
                string root = VariablesEnv.NewDb();
                CManager.Device n = VariablesEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "SAFE");
                CManagerDB.savetoDB(ref Program.m_clsDBManager, ref n);
                // as the main window opens the editor: the device of its list, the names, public IPs and
                // RTU addresses of the others
                d = CManager.GetListaDevice(ref Program.m_clsDBManager).Single(x => x.nID == n.nID);
                Program.usedName = new List<string>();
                Program.usedPublicIP = new List<string>();
                Program.usedIdRtu = new List<int>();

                // the sheets readXls reads: blocks (two languages), instruments, variables (three header
                // rows, then DB/byte/bit, preset, format, type, block, code, number, unit, history at
                // 16 and description at 24 + 3 x language), extended variables and texts
                string xls = root + "safe.xls";
                NPOI.HSSF.UserModel.HSSFWorkbook wb = new NPOI.HSSF.UserModel.HSSFWorkbook();
                Action<string, string[][]> sheet = (name, rows) =>
                {
                    NPOI.SS.UserModel.ISheet sh = wb.CreateSheet(name);
                    for (int r = 0; r < rows.Length; r++)
                    {
                        NPOI.SS.UserModel.IRow row = sh.CreateRow(r);
                        for (int c = 0; c < rows[r].Length; c++)
                            row.CreateCell(c).SetCellValue(rows[r][c]);
                    }
                };
                Func<string[], string[]> row30 = cells => { string[] r = new string[30]; Array.Copy(cells, r, cells.Length); for (int c = 0; c < 30; c++) r[c] = r[c] ?? ""; return r; };
                sheet("BLOCCHI", new[] { new[] { "BLOCCO", "LETTERA", "ORDINE", "ITALIANO", "ENGLISH" }, new[] { "GENERALE", "G", "1", "Generale", "General" } });
                sheet("ELENCO STRUMENTI", new[] { row30(new[] { "STRUMENTI" }) });
                string[] ai = row30(new[] { "20", "4", "0", "", "", "Pressione", "", "REAL", "INPUT ANALOGICO", "GENERALE", "PT", "X01", "bar", "", "", "0", "60" });
                ai[24] = "Pressione uscita"; ai[27] = "Outlet pressure";
                string[] sp = row30(new[] { "20", "8", "0", "", "2.5", "Soglia", "", "REAL", "PARAMETRO ANALOGICO", "GENERALE", "SP", "X02", "bar", "", "", "0" });
                sp[24] = "Soglia pressione"; sp[27] = "Pressure threshold";
                string[] pre = row30(new[] { "10", "0", "0", "", "1", "Blocco presente", "", "BOOL", "PARAMETRO DIGITALE", "GENERALE", "PREBLK", "001", "", "", "", "0" });
                sheet("ELENCO VARIABILI", new[] { row30(new[] { "DB", "BYTE", "BIT" }), row30(new string[0]), row30(new string[0]), pre, ai, sp });
                sheet("VARESTESE", new[] { new[] { "TAG", "NOME", "", "", "", "", "", "" }, new[] { "PT-G01AI", "PRESSOUT", "Pressione di uscita", "", "Nota", "Outlet pressure", "", "Note" } });
                sheet("TESTI", new[] { new[] { "TESTO", "LUNGHEZZA", "ITALIANO", "ENGLISH" } });
                using (FileStream fs = File.Create(xls))
                    wb.Write(fs);

                // frmRTU > importazione SAFE: the PLC on MPI (only the blocks flagged present: PREBLK), the
                // file, the two languages, no VPN files, then saved by the editor
                // Mono's file dialog opens on the folder it last used (~/.mono/mwf_config), the desktop by
                // default, and refuses any file while that folder is missing
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
                using (VariablesUi ui = new VariablesUi(System.Windows.Forms.DialogResult.OK, System.Windows.Forms.DialogResult.No, System.Windows.Forms.DialogResult.Yes))
                using (frmRTU f = new frmRTU())
                {
                    Func<object, string, object> field = (o, n) => o.GetType().GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
                    ui.Play = form =>
                    {
                        if (form is frmSafe_first)
                        {
                            ((System.Windows.Forms.TextBox)field(form, "txt_MPI_PLC")).Text = "2";
                            // after this tick returns, so that the dialogs the click opens are seen by later ticks
                            form.BeginInvoke((Action)(() => ((System.Windows.Forms.Button)field(form, "bt_MPI")).PerformClick()));
                            return true;
                        }
                        return VariablesUi.OpenFile(form, xls);
                    };
                    f.Device = d;
                    typeof(frmRTU).GetMethod("AcqualogMonitor_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { f, EventArgs.Empty });
                    typeof(frmRTU).GetMethod("importazioneSAFEToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { f, EventArgs.Empty });
                    shown = ui.Shown;
                    d = f.Device;
                }
            });
            Assert.Equal(new[] { "Safe first", "Open", Properties.Resources.Selezione_lingue, Properties.Resources.Attenzione, Properties.Resources.Salvataggio, "Example Systems S.p.A." }, shown);

            VariablesEnv.Ui(() =>
            {
                CManager.Device r = new CManager.Device(CManager.Device_Tipo.idCommerciale.SB2);
                Assert.True(CManagerDB.GetDevice(ref r, d.nID));
                r.getAllFromDB(Program.m_clsDBManager, false);
                // the input, renamed and described by VARESTESE
                CManager.Variabile pt = r.arrVar.retExistVarName("PRESSOUT");
                Assert.NotNull(pt);
                Assert.Equal(CVariabile.EDSBVar.FV, pt.psParam.ED.pnEdDatiStarbox);
                Assert.Equal(CVariabile.EDDevVar.FLOAT_word_swap, pt.psParam.ED.pnEdDatiDEV);
                Assert.Equal("bar", pt.sUmis);
                Assert.Equal("Pressione di uscita", pt.sDescrizione);
                Assert.Equal("Outlet pressure", pt.sDescrizioneBis);
                Assert.Equal("Nota", pt.sNoteAgg);
                Assert.True(pt.psHist[0].enabled);
                // the parameter: its preset in CFG_, read back in the tag, written through _W
                CManager.Variabile cfg = r.arrVar.retExistVarName("CFG_SP-G02AV");
                Assert.NotNull(cfg);
                Assert.Equal(2.5, cfg.fPreset);
                Assert.True(cfg.isPresettable(r.arrVar.cMap));
                Assert.NotNull(r.arrVar.retExistVarName("SP-G02AV"));
                Assert.NotNull(r.arrVar.retExistVarName("SP-G02AV_W"));
                Assert.NotNull(r.arrVar.retExistVarName("CFG_10_0_R")); // the block-present flag, in the register of DB 10
                // the PLC network on MPI: address 2, the variables in the frames of DB 20
                CExtDevice.CReteExt net = r.pcolRetiExt.Single(n => n.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7MPI);
                Assert.All(net.pcolExtDev, x => Assert.Equal(2, x.pnModbusAddr));
                List<string> onDb20 = net.pcolExtDev.SelectMany(x => x.pcolTrame).Where(t => t.peFunzione == 20).SelectMany(t => t.pcolTV).Select(v => v.sVarName).ToList();
                Assert.Contains("PRESSOUT", onDb20);
                Assert.Contains("CFG_SP-G02AV", onDb20);
                // the blocks: GENERALE with its input and the parameter under PARAMETRI
                CBlocks.cBlock gen = r.blocks.Single(b => b.nome == "GENERALE");
                Assert.Equal("Generale", gen.descrizioneL1);
                Assert.Equal("PRESSOUT", gen.subBlocks.Single(b => b.nome == "INPUT ANALOGICO").subVars.Single().psvarName);
                Assert.Contains(gen.subBlocks.Single(b => b.nome == "PARAMETRI").subBlocks.SelectMany(b => b.subVars), v => v.psvarName == "SP-G02AV");
            });
        }

        [Fact]
        public void SAFE_netlink_plc_address_reopened_and_confirmed_is_kept()
        {
            VariablesEnv.Ui(() =>
            {
                // as CSAFEDesktop reopens it for a device on the NetLink: its PLC address and port
                using (frmSafe_first f = new frmSafe_first { tipoRete = CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE, NI50 = true, ipPLC = "172.24.183.240", port = 102 })
                {
                    typeof(frmSafe_first).GetMethod("frmSafe_first_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { f, EventArgs.Empty });
                    typeof(frmSafe_first).GetMethod("bt_NL_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { f, EventArgs.Empty });
                    Assert.Equal("172.24.183.240", f.ipPLC);
                    Assert.Equal(102, f.port);
                }
            });
        }

        // --- URM ------------------------------------------------------------------------------------

        [Fact]
        public void URM_file_is_imported_into_a_new_device_and_saved()
        {
            bool ok = false;
            List<string> shown = null;
            CManager.Device d = null;
            VariablesEnv.Sta(() =>
            {
                string root = VariablesEnv.NewDb();
                d = VariablesEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB_URM, "URM1");
                string urm = root + "station.urm";
                File.WriteAllText(urm, "[URMX]\nStazione di sollevamento\n\n[RTUADDRESS]\n12\n[URMALIVE]\n5\n[END URM]\n");
                using (VariablesUi ui = new VariablesUi(System.Windows.Forms.DialogResult.Yes)) // "save the changes?"
                {
                    ok = URM.importaURM(ref Program.m_clsDBManager, urm, d, true, false);
                    shown = ui.Shown;
                }
            });
            Assert.True(ok);
            Assert.Equal(2, shown.Count); // the save question and the saved message
            Assert.Equal("Stazione di sollevamento", d.sDescrizione);
            Assert.Equal(12, d.nIdRtuAddr);
            CManager.Variabile alive = d.arrVar.retExistVarName("URMALIVE");
            Assert.NotNull(alive);
            Assert.Equal(CVariabile.ECanTypeLog.DO, alive.varTypeLogic);
            Assert.Equal(4, alive.lMBAddr);

            VariablesEnv.Ui(() =>
            {
                CManager.Device r = new CManager.Device(CManager.Device_Tipo.idCommerciale.SB_URM);
                Assert.True(CManagerDB.GetDevice(ref r, d.nID));
                r.getAllFromDB(Program.m_clsDBManager, false);
                Assert.NotNull(r.arrVar.retExistVarName("URMALIVE"));
                Assert.Contains(r.blocks, b => b.nome == "Principale");
            });
        }

        [Fact]
        public void URM_expansion_module_with_read_contacts_only_gets_its_network()
        {
            bool ok = false;
            CManager.Device d = null;
            VariablesEnv.Sta(() =>
            {
                string root = VariablesEnv.NewDb();
                d = VariablesEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB_URM, "URM3");
                string urm = root + "expansion.urm";
                // 8 read contacts, no write contacts, on RS485 at Modbus address 1
                File.WriteAllText(urm, "[URMX]\nStazione con espansione\n\n[RTUADDRESS]\n13\n[ESPANSIONI_IO]\nRS485,9600,8,1,NONE\n1\n10\n8\n0\n0\n0\n[END URM]\n");
                using (VariablesUi ui = new VariablesUi(System.Windows.Forms.DialogResult.No))
                    ok = URM.importaURM(ref Program.m_clsDBManager, urm, d, true, false);
            });
            Assert.True(ok);
            CExtDevice.CReteExt net = Assert.Single(d.pcolRetiExt);
            Assert.Equal(CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_RTU, net.peTipoRete);
            CExtDevice.CExtDev dev = Assert.Single(net.pcolExtDev);
            Assert.Equal(1, dev.pnModbusAddr);
            CExtDevice.CTramaExt frame = Assert.Single(dev.pcolTrame);
            Assert.Equal(8, frame.pnNumDati);
            Assert.NotNull(d.arrVar.retExistVarName("EXP_ENABLE"));
        }

        [Fact]
        public void URM_file_without_end_marker_is_refused_with_a_message()
        {
            bool ok = true;
            List<string> shown = VariablesEnv.Ui(() =>
            {
                string root = VariablesEnv.NewDb();
                CManager.Device d = VariablesEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB_URM, "URM2");
                string urm = root + "broken.urm";
                File.WriteAllText(urm, "[URMX]\nSenza fine\n\n");
                ok = URM.importaURM(ref Program.m_clsDBManager, urm, d, true, false);
            });
            Assert.False(ok);
            Assert.Single(shown);
        }

        [Fact]
        public void URM_file_with_another_protocol_is_imported()
        {
            bool ok = false;
            CManager.Device d = null;
            System.Threading.Thread t = new System.Threading.Thread(() =>
            {
                string root = VariablesEnv.NewDb();
                d = VariablesEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB_URM, "URM4");
                string urm = root + "tcp.urm";
                File.WriteAllText(urm, "[URMX]\nStazione TCP\n\n[PROTOCOL]\nMODBUSTCP\n[URMALIVE]\n5\n[END URM]\n");
                using (VariablesUi ui = new VariablesUi(System.Windows.Forms.DialogResult.No))
                    ok = URM.importaURM(ref Program.m_clsDBManager, urm, d, true, false);
            }) { IsBackground = true };
            t.SetApartmentState(System.Threading.ApartmentState.STA);
            t.Start();
            bool ended = t.Join(TimeSpan.FromSeconds(60));
            if (!ended)
                t.Abort();
            Assert.True(ended, "the import did not end");
            Assert.True(ok);
            Assert.NotNull(d.arrVar.retExistVarName("URMALIVE"));
        }

        [Fact]
        public void URM_reimport_keeps_each_pump_in_its_own_group()
        {
            CManager.Device d = null;
            VariablesEnv.Sta(() =>
            {
                string root = VariablesEnv.NewDb();
                d = VariablesEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB_URM, "URM5");
                string urm = root + "groups.urm";
                File.WriteAllText(urm, "[URMX]\nDue gruppi\n\n[GRUPPI]\n2\n[GRUPPO]\nA\n[POMPA]\nP1\n[END POMPA]\n[END GRUPPO]\n"
                    + "[GRUPPO]\nB\n[POMPA]\nP2\n[END POMPA]\n[END GRUPPO]\n[END URM]\n");
                using (VariablesUi ui = new VariablesUi(System.Windows.Forms.DialogResult.No, System.Windows.Forms.DialogResult.No))
                {
                    Assert.True(URM.importaURM(ref Program.m_clsDBManager, urm, d, true, false));
                    Assert.True(URM.importaURM(ref Program.m_clsDBManager, urm, d, false, true)); // re-import, as the editor does
                }
            });
            Assert.Equal("A_P1", d.blocks.Single(b => b.nome == "Gruppo A").subBlocks.Single().nome);
            Assert.Equal("B_P2", d.blocks.Single(b => b.nome == "Gruppo B").subBlocks.Single().nome);
        }
    }
}
