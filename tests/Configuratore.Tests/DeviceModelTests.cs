// Device model and utilities: a device built for a few device types is saved in a new configuration
// database and read back; copied with copyDev; backed up to .JZ and exported as Modbus map through
// the desktop commands (their folder dialog is answered OK by DeviceModelUi); and some rules of
// the utilities. The backup and the map need a display: run under Xvfb (`xvfb-run -a`), with
// MONO_IOMAP=all (the program writes backslash paths).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

namespace Configuratore.Tests
{
    /// <summary>A new configuration database from the program's template, as Program.newDB makes it.</summary>
    internal static class DeviceModelEnv
    {
        public static string NewDb()
        {
            Program.SILENT = true;
            return TestDb.New("DeviceModel");
        }

        /// <summary>A device of type tipo built with Device(idCommerciale), on a new DEVICE row.</summary>
        public static CManager.Device NewDevice(CManager.Device_Tipo.idCommerciale tipo, string tag, int rtuAddr)
        {
            CManager.Device row = CManagerDB.InsertDevice(ref Program.m_clsDBManager, tag, tipo, 0, rtuAddr, 0);
            CManager.Device d = new CManager.Device(tipo);
            d.nID = row.nID;
            d.tag = tag;
            d.nIdRtuAddr = rtuAddr;
            return d;
        }

        /// <summary>Settings from the moved and the added groups of fields.</summary>
        public static void Fill(CManager.Device d)
        {
            d.sDescrizione = "Pumping station " + d.tag;
            d.psIPaddr = "10.1.2.3";
            d.psNumTelefono = "3330000000";
            d.psSMask = "255.255.0.0";
            d.sNTP1 = "127.0.0.1";
            d.ServerSMTP = "127.0.0.1";
            d.PortSMTP = 2525;
            d.UserSMTP = "rtu";
            d.RTUfuse = 120;
            d.MasqOI = CManager.Device.MASQ.ETH1;
            d.lora_AppEUI = "0011223344556677";
            d.route_gw[1] = "10.1.0.254";
            d.nat[0].localip = "10.1.2.10";
            d.nat[0].extport = 8080;
            d.incCall_AccOra[2] = 7;
            d.Files[(int)CManager.FileId.LADDER] = "0A0B0C";
            d.Files[(int)CManager.FileId.OTHER] = "414243";
            d.arrVar.addnewVarHardwired(CVariabile.ECanTypeLog.AI, "LEVEL", true, 0);
            if (d.isSBLike())
                d.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.FV, "FLOW_A", d, true);
        }

        /// <summary>The device as the main window's list holds it (what its menu commands receive).</summary>
        public static CManager.Device Listed(int nID)
        {
            return CManager.GetListaDevice(ref Program.m_clsDBManager).First(p => p.nID == nID);
        }

        /// <summary>The device as the device editor holds it: the listed device read with its variables.</summary>
        public static CManager.Device Loaded(int nID)
        {
            CManager.Device r = Listed(nID);
            r.getAllFromDB(Program.m_clsDBManager, false);
            return r;
        }

        public static void Sta(Action a)
        {
            Exception err = null;
            Thread t = new Thread(() => { try { a(); } catch (Exception ex) { err = ex; } });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            if (!t.Join(TimeSpan.FromMinutes(3)))
                throw new TimeoutException("UI test did not end");
            if (err != null)
                throw new Exception("UI test failed", err);
        }
    }

    /// <summary>Answers every modal dialog (the folder dialog, a message) with OK and records what it said.</summary>
    internal sealed class DeviceModelUi : IDisposable
    {
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        readonly HashSet<Form> seen = new HashSet<Form>();
        public readonly List<string> Shown = new List<string>();

        public DeviceModelUi()
        {
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.Visible || seen.Contains(f)) continue;
                    seen.Add(f);
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Shown.Add(f.GetType().Name + ": " + f.Text + (text == null ? "" : " | " + text.GetValue(f)));
                    f.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
        }

        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }

    [Collection("Program state")]
    public class DeviceModelTests
    {
        [Theory]
        [InlineData(CManager.Device_Tipo.idCommerciale.G_LOG)]
        [InlineData(CManager.Device_Tipo.idCommerciale.SB2)]
        [InlineData(CManager.Device_Tipo.idCommerciale.AQUALOG_AW)]
        public void SavedDeviceReadsBackEqual(CManager.Device_Tipo.idCommerciale tipo)
        {
            DeviceModelEnv.NewDb();
            CManager.Device d = DeviceModelEnv.NewDevice(tipo, "RTU_" + tipo, 21);
            DeviceModelEnv.Fill(d);
            int nVar = d.arrVar.Count;

            // Saving may warn the user (e.g. about the history archives); the warnings are answered OK.
            CManager.Device r = new CManager.Device(tipo);
            bool found = false;
            DeviceModelEnv.Sta(() =>
            {
                using (DeviceModelUi ui = new DeviceModelUi())
                {
                    CManagerDB.savetoDB(ref Program.m_clsDBManager, ref d);
                    found = CManagerDB.GetDevice(ref r, d.nID);
                    r.getAllFromDB(Program.m_clsDBManager, false);
                }
            });
            Assert.True(found);

            Assert.Equal(d.tag, r.tag);
            Assert.Equal(tipo, r.nTipoDevice);
            Assert.Equal(d.nIdRtuAddr, r.nIdRtuAddr);
            Assert.Equal(d.sDescrizione, r.sDescrizione);
            Assert.Equal(d.psIPaddr, r.psIPaddr);
            Assert.Equal(d.psNumTelefono, r.psNumTelefono);
            Assert.Equal(d.psSMask, r.psSMask);
            Assert.Equal(d.sNTP1, r.sNTP1);
            Assert.Equal(d.ServerSMTP, r.ServerSMTP);
            Assert.Equal(d.PortSMTP, r.PortSMTP);
            Assert.Equal(d.UserSMTP, r.UserSMTP);
            Assert.Equal(d.RTUfuse, r.RTUfuse);
            Assert.Equal(d.MasqOI, r.MasqOI);
            // getAllFromDB reads the slots as lower-case hex while the JZ copy it merges at the same
            // time holds them as saved: the bytes are what must read back.
            Assert.Equal(d.Files[(int)CManager.FileId.LADDER], r.Files[(int)CManager.FileId.LADDER], ignoreCase: true);
            Assert.Equal(d.Files[(int)CManager.FileId.OTHER], r.Files[(int)CManager.FileId.OTHER], ignoreCase: true);
            Assert.Equal(nVar, r.arrVar.Count);
            Assert.Equal(d.arrVar.Select(v => v.sTag).OrderBy(s => s), r.arrVar.Select(v => v.sTag).OrderBy(s => s));
        }

        [Fact]
        public void CopyDevCopiesEveryGroupAndSharesNoArray()
        {
            CManager.Device src = new CManager.Device(CManager.Device_Tipo.idCommerciale.SB2);
            src.tag = "SRC";
            DeviceModelEnv.Fill(src);
            CManager.Device dst = new CManager.Device(CManager.Device_Tipo.idCommerciale.SB2);

            CManager.Device.copyDev(src, dst);

            Assert.Equal("SRC", dst.tag);
            Assert.Equal(src.sDescrizione, dst.sDescrizione);
            Assert.Equal("255.255.0.0", dst.psSMask);
            Assert.Equal("127.0.0.1", dst.ServerSMTP);
            Assert.Equal(2525, dst.PortSMTP);
            Assert.Equal(120, dst.RTUfuse);
            Assert.Equal(CManager.Device.MASQ.ETH1, dst.MasqOI);
            Assert.Equal("0011223344556677", dst.lora_AppEUI);
            Assert.Equal("10.1.2.10", dst.nat[0].localip);
            Assert.Equal(8080, dst.nat[0].extport);
            Assert.Equal(src.arrVar.Select(v => v.sTag), dst.arrVar.Select(v => v.sTag));
            src.Files[(int)CManager.FileId.LADDER] = "FF";
            src.route_gw[1] = "changed";
            src.incCall_AccOra[2] = 9;
            Assert.Equal("0A0B0C", dst.Files[(int)CManager.FileId.LADDER]);
            Assert.Equal("10.1.0.254", dst.route_gw[1]);
            Assert.Equal(7, dst.incCall_AccOra[2]);
        }

        [Fact]
        public void BackupToJZWritesTheDeviceAndReadsBack()
        {
            string root = DeviceModelEnv.NewDb();
            CManager.Device d = DeviceModelEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "JZ_RTU", 33);
            DeviceModelEnv.Fill(d);
            CManagerDB.savetoDB(ref Program.m_clsDBManager, ref d);

            List<string> shown = null;
            DeviceModelEnv.Sta(() =>
            {
                using (DeviceModelUi ui = new DeviceModelUi())
                {
                    CUtilityDesktop.backupToJZ(new List<CManager.Device> { DeviceModelEnv.Listed(d.nID) });
                    shown = ui.Shown;
                }
            });

            string[] files = Directory.GetFiles(root, "JZ_RTU_33_*.JZ");
            Assert.True(files.Length == 1, "dialogs: " + string.Join(" / ", shown));
            CManager.Device r = JsonConvert.DeserializeObject<CManager.Device>(MBroker.DecriptDeZipString2(File.ReadAllText(files[0])));
            Assert.Equal("JZ_RTU", r.tag);
            Assert.Equal(d.nID, r.nID);
            Assert.Equal(d.psIPaddr, r.psIPaddr);
            Assert.Equal(d.ServerSMTP, r.ServerSMTP);
            Assert.Equal(d.lora_AppEUI, r.lora_AppEUI);
            Assert.Equal(d.nat[0].localip, r.nat[0].localip);
            Assert.Equal(d.Files[(int)CManager.FileId.OTHER], r.Files[(int)CManager.FileId.OTHER]);
        }

        [Fact]
        public void ModbusMapIsExportedToItsCsv()
        {
            string root = DeviceModelEnv.NewDb();
            CManager.Device d = DeviceModelEnv.NewDevice(CManager.Device_Tipo.idCommerciale.SB2, "MAP_RTU", 12);
            DeviceModelEnv.Fill(d);
            CManagerDB.savetoDB(ref Program.m_clsDBManager, ref d);

            List<string> shown = null;
            DeviceModelEnv.Sta(() =>
            {
                using (DeviceModelUi ui = new DeviceModelUi())
                {
                    CUtilityDesktop.esportaMappaModbus(new List<CManager.Device> { DeviceModelEnv.Loaded(d.nID) });
                    shown = ui.Shown;
                }
            });

            string csv = Path.Combine(root, "ModbusMap_MAP_RTU_12.csv");
            Assert.True(File.Exists(csv), "dialogs: " + string.Join(" / ", shown));
            string[] lines = File.ReadAllLines(csv);
            Assert.True(lines.Length > 2, "dialogs: " + string.Join(" / ", shown));
            Assert.Equal("RTU;Descr;IDRTU;IDMODBUS;PUBLIC IP;PHONE;COMM PATTERN;OUTBOUND;ON-LINE;MODEL", lines[0]);
            Assert.StartsWith("MAP_RTU;Pumping station MAP_RTU;12;12;10.1.2.3:502;3330000000;", lines[1]);
            Assert.Contains(lines, l => l.Contains("ModBus Addr (HR)"));
            Assert.Contains(lines, l => l.StartsWith("LEVEL;") || l.StartsWith("FLOW_A;"));
        }

        [Fact]
        public void ModbusMapOfADeviceOfAnUnlistedTypeIsExported()
        {
            // G_MASTER is not among the types the test database lists (TestDb), as a type this
            // program does not know: its MODEL column stays empty and the map is still written.
            string root = DeviceModelEnv.NewDb();
            CManager.Device d = DeviceModelEnv.NewDevice(CManager.Device_Tipo.idCommerciale.G_MASTER, "MAP_GM", 14);
            DeviceModelEnv.Fill(d);
            CManagerDB.savetoDB(ref Program.m_clsDBManager, ref d);

            List<string> shown = null;
            DeviceModelEnv.Sta(() =>
            {
                using (DeviceModelUi ui = new DeviceModelUi())
                {
                    CUtilityDesktop.esportaMappaModbus(new List<CManager.Device> { DeviceModelEnv.Loaded(d.nID) });
                    shown = ui.Shown;
                }
            });

            string[] lines = File.ReadAllLines(Path.Combine(root, "ModbusMap_MAP_GM_14.csv"));
            Assert.True(lines.Length > 2, "dialogs: " + string.Join(" / ", shown));
            Assert.StartsWith("MAP_GM;Pumping station MAP_GM;14;14;10.1.2.3:502;3330000000;", lines[1]);
            Assert.EndsWith(";", lines[1]);
            Assert.Contains(lines, l => l.StartsWith("LEVEL;"));
        }

        [Fact]
        public void IpAddressesAreCheckedAndOrderedAsNumbers()
        {
            Assert.True(CUtility.IsIP("192.168.0.234"));
            Assert.False(CUtility.IsIP("192.168.0"));
            Assert.False(CUtility.IsIP("192.168.0.256"));
            Assert.False(CUtility.IsIP("rtu.example"));
            Assert.Equal(3232235521L, CUtility.IPtolong("192.168.0.1"));
            Assert.True(CUtility.IPtolong("10.0.0.9") < CUtility.IPtolong("10.0.1.0"));
            Assert.Equal(-1L, CUtility.IPtolong("10.0.0"));
        }

        [Fact]
        public void NextTableTakesTheNextNumberAndRange()
        {
            CManager.CTable t = new CManager.CTable();
            t.pnTipo = 1;
            t.psNome = "Tab9";
            t.psDescr = "Pumps";
            t.pnIndexStart = 10;
            t.pnIndexLen = 5;

            CManager.CTable n = t.cloneNextT();

            Assert.Equal("Tab10", n.psNome);
            Assert.Equal("Pumps", n.psDescr);
            Assert.Equal(15, n.pnIndexStart);
        }

        [Fact]
        public void TankLogGatewayExpansionMaskRules()
        {
            CManager.Device d = new CManager.Device(CManager.Device_Tipo.idCommerciale.TL_GATEWAY);
            d.expBitMask = 37;
            d.add_TLGTW_Exp(CManager.Device.TL_Config_Main.T_POWER);
            Assert.Equal(37 | 128, d.expBitMask);
            d.add_TLGTW_Exp(CManager.Device.TL_Config_Main.T_MON_1);
            Assert.Equal((165 & 248) | 8, d.expBitMask);
            d.add_TLGTW_Exp(CManager.Device.TL_Config_Main.TL_15);
            Assert.Equal(128 | 2, d.expBitMask);
        }

        [Fact]
        public void Iec104AddressFollowsTheChannelGroups()
        {
            CManager.Device d = new CManager.Device(CManager.Device_Tipo.idCommerciale.SB2);
            CManager.Device.Mapping104 m = new CManager.Device.Mapping104();
            m.Is104 = true;
            m.vp104 = new Dictionary<CManager.Device.Mapping104.adVal, long>
            {
                { CManager.Device.Mapping104.adVal.co1stM_SP_NA_BASE, 100 },
                { CManager.Device.Mapping104.adVal.co1stM_SP_EXT, 2001 },
                { CManager.Device.Mapping104.adVal.cosizeM_SP_NA_BASE, 16 },
                { CManager.Device.Mapping104.adVal.co1stC_SC_NA_BASE, 104 },
                { CManager.Device.Mapping104.adVal.co1stC_SC_EXT, 3001 },
                { CManager.Device.Mapping104.adVal.cosizeC_SC_NA_BASE, 4 },
            };
            CManager.Variabile v = new CManager.Variabile();
            v.varTypeLogic = CVariabile.ECanTypeLog.BV;
            v.lMBAddr = 105;
            Assert.Equal("R: 2006 / W: 3002", d.getString_iec_104(true, v, ref m));
            v.lMBAddr = 101;
            Assert.Equal("2002", d.getString_iec_104(false, v, ref m));
            v.lMBAddr = 99;
            Assert.Equal("", d.getString_iec_104(false, v, ref m));
        }
    }
}
