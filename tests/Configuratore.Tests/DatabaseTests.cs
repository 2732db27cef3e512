using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Configuratore.Tests
{
    /// <summary>
    /// The configuration database as the program starts it: the per-user folder of a new user,
    /// a new database made by Program.newDB from the template, and a user who answers the dialogs
    /// (the name typed, the folder proposed, Yes to the compare copy, OK to the messages).
    /// </summary>
    internal sealed class DatabaseEnv
    {
        public readonly List<string> Messages = new List<string>();
        public string Root;
        public string File;
        private volatile bool active;

        public static T Field<T>(string name)
        {
            return (T)typeof(Program).GetField(name, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);
        }

        public static void SetField(string name, object value)
        {
            typeof(Program).GetField(name, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).SetValue(null, value);
        }

        public static string MutexName(string db)
        {
            object[] args = { db, null };
            return (string)typeof(Program).GetMethod("ComputeDbMutexName", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, args);
        }

        /// <summary>What the end of the program's process does to the database it held: close it, free its mutex.</summary>
        public static void EndOfProcess()
        {
            Program.m_clsDBManager.Disconnect();
            Mutex m = Field<Mutex>("s_appDbMutex");
            if (m != null) m.Dispose();
            SetField("s_appDbMutex", null);
        }

        /// <summary>A first start of a new user: per-user folder, FileINI.xml, then Program.newDB with the name typed.</summary>
        public static DatabaseEnv NewDatabase(string name)
        {
            StartDisplay.Ensure();
            DatabaseEnv env = new DatabaseEnv();
            env.Root = Path.Combine(Path.GetTempPath(), "db_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(env.Root);
            Program.path = env.Root;
            SetField("bICompactEditionSqlCE", true);
            SetField("s_legacyInstanceRunning", false);
            SetField("s_appInstanceRunning", false);
            Program.device_tipo = new List<CManager.Device_Tipo>
            {
                new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.SB2, "StarBox 2", "Contoso Ltd.", "RTU", null, "starbox2"),
            };
            Program.CheckDBinFileIni_Exist();

            string created = null;
            bool ok = env.WithUser(name, () => Program.newDB(out created));
            Assert.True(ok, "newDB: " + string.Join(" | ", env.Messages));
            env.File = created;
            return env;
        }

        /// <summary>Runs a on an STA thread while a user answers every dialog it opens.</summary>
        public T WithUser<T>(string typed, Func<T> a)
        {
            T result = default(T);
            Exception err = null;
            active = true;
            Thread user = new Thread(() => Answer(typed)) { IsBackground = true };
            user.Start();
            Thread t = new Thread(() => { try { result = a(); } catch (Exception ex) { err = ex; } });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            bool ended = t.Join(TimeSpan.FromMinutes(2));
            active = false;
            user.Join();
            if (!ended) throw new TimeoutException("dialogs: " + string.Join(" | ", Messages));
            if (err != null) throw new Exception("failed", err);
            return result;
        }

        private static IEnumerable<Control> All(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in All(x)) yield return y;
            }
        }

        private static bool Click(Form f, string text)
        {
            Button b = All(f).OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "") == text);
            if (b == null) return false;
            b.PerformClick();
            return true;
        }

        private void Answer(string typed)
        {
            while (active)
            {
                Thread.Sleep(200);
                Form[] forms;
                try { forms = Application.OpenForms.Cast<Form>().ToArray(); }
                catch { continue; }
                foreach (Form f in forms)
                {
                    // Mono runs Invoke on the calling thread while the form has no handle: wait for it.
                    if (!f.InvokeRequired) continue;
                    try
                    {
                        f.Invoke((Action)(() =>
                        {
                            if (!f.Visible) return;
                            if (f.GetType().Name == "MessageBoxForm")
                            {
                                Messages.Add(string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                                    .Where(fi => fi.FieldType == typeof(string)).Select(fi => (string)fi.GetValue(f))));
                                if (!Click(f, "Yes")) Click(f, "OK");
                            }
                            else if (f.GetType() == typeof(Form) && All(f).OfType<TextBox>().Any())
                            {
                                All(f).OfType<TextBox>().First().Text = typed;
                                Click(f, "OK");
                            }
                            else if (f.GetType().Name == "DialogForm")
                                Click(f, "OK");
                        }));
                    }
                    catch { }
                }
            }
        }
    }

    [Collection("Program state")]
    public class DatabaseTests
    {
        [Fact]
        public void NewDatabaseIsMadeFromTheTemplateAndUpgraded()
        {
            DatabaseEnv env = DatabaseEnv.NewDatabase("Plant");

            Assert.Equal(Program.path + "Plant.sdf", Path.GetFullPath(env.File.Replace('\\', Path.DirectorySeparatorChar)));
            Assert.True(File.Exists(env.File));
            // the template text became a database, and checkDBTable added what the template lacks
            byte[] head = new byte[15];
            using (FileStream fs = new FileStream(env.File, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) fs.Read(head, 0, head.Length);
            Assert.Equal("SQLite format 3", System.Text.Encoding.ASCII.GetString(head));
            CSQLGlobal db = Program.m_clsDBManager;
            Assert.True(CManager.CheckColumnExist(ref db, "DEVICE_AQUACOMM", "sApnGprs2"));
            Assert.True(CManager.CheckColumnExist(ref db, "variabile", "lblGen4"));
            Assert.True(CManager.CheckColumnExist(ref db, "blocks", "START_SPECIAL"));
            Assert.True(CManager.CheckColumnExist(ref db, "SERVER_JOBS", "OPTMASK"));
            Assert.True(CManager.CheckTableExist(ref db, "DEVICE_LOG"));
            Assert.True(CManager.CheckTableExist(ref db, "IMPOSTAZIONI"));
            Assert.True(CManager.CheckTableExist(ref db, "DATI_STORICI"));
            Assert.Equal(env.File, Program.sNuovoDBSelezionato);
            Assert.True(Directory.Exists(Program.pathConfig));
        }

        [Fact]
        public void SecondStartOpensTheRememberedDatabase()
        {
            DatabaseEnv env = DatabaseEnv.NewDatabase("Reopen");
            CManager.Device dev = CManagerDB.InsertDevice(ref Program.m_clsDBManager, "WELL_1", CManager.Device_Tipo.idCommerciale.SB2, 0, 7, 0);
            DatabaseEnv.EndOfProcess();
            env.Messages.Clear();

            // the next start reads FileINI.xml and switches to the file it names
            Program.sNuovoDBSelezionato = " ";
            Program.CheckDBinFileIni_Exist();
            Assert.Equal(env.File, Program.sNuovoDBSelezionato);
            string chosen = null;
            Assert.True(env.WithUser("", () => Program.TrySwitchSqlCeDatabaseWithMutex(Program.sNuovoDBSelezionato, true, out chosen)));
            Assert.Equal(env.File, chosen);
            Assert.False(Program.IsCompareMode);
            Assert.True(Program.m_clsDBManager.Connect());
            Program.checkDBTable();

            CManager.Device r = new CManager.Device(CManager.Device_Tipo.idCommerciale.SB2);
            Assert.True(CManagerDB.GetDevice(ref r, dev.nID));
            Assert.Equal("WELL_1", r.tag);
            Assert.Empty(env.Messages);
        }

        [Fact]
        public void DatabaseHeldElsewhereOpensACompareCopyThatIsRemovedOnLeaving()
        {
            DatabaseEnv env = DatabaseEnv.NewDatabase("Shared");
            CManager.Device dev = CManagerDB.InsertDevice(ref Program.m_clsDBManager, "TANK_9", CManager.Device_Tipo.idCommerciale.SB2, 0, 9, 0);
            DatabaseEnv.EndOfProcess();

            // another instance holds the database's mutex
            string name = DatabaseEnv.MutexName(env.File);
            ManualResetEvent held = new ManualResetEvent(false), release = new ManualResetEvent(false);
            Thread other = new Thread(() =>
            {
                bool createdNew;
                using (Mutex m = new Mutex(true, name, out createdNew))
                {
                    held.Set();
                    release.WaitOne();
                    m.ReleaseMutex();
                }
            });
            other.Start();
            held.WaitOne();
            try
            {
                string chosen = null;
                Assert.True(env.WithUser("", () => Program.TrySwitchSqlCeDatabaseWithMutex(env.File, true, out chosen)));
                Assert.NotEqual(env.File, chosen);
                Assert.StartsWith(Path.GetTempPath(), chosen);
                Assert.Contains(Path.DirectorySeparatorChar + "Compare" + Path.DirectorySeparatorChar + "Shared_", chosen);
                Assert.True(Program.IsCompareMode);
                Assert.Equal(chosen, Program.m_strNomeDB);

                Assert.True(Program.m_clsDBManager.Connect());
                CManager.Device r = new CManager.Device(CManager.Device_Tipo.idCommerciale.SB2);
                Assert.True(CManagerDB.GetDevice(ref r, dev.nID));
                Assert.Equal("TANK_9", r.tag);

                env.WithUser("", () => { Program.LeaveCompareModeAndCleanup(); return true; });
                Assert.False(Program.IsCompareMode);
                Assert.False(File.Exists(chosen));
                Assert.True(File.Exists(env.File));
            }
            finally
            {
                release.Set();
                other.Join();
            }
        }

        [Fact]
        public void InsertedDeviceAndItsVariablesReadBackEqual()
        {
            DatabaseEnv.NewDatabase("Devices");
            CManager.Device row = CManagerDB.InsertDevice(ref Program.m_clsDBManager, "PUMP'S 1", CManager.Device_Tipo.idCommerciale.SB2, 0, 12, 3);
            Assert.Equal(1, row.nID);

            CManager.Device d = new CManager.Device(CManager.Device_Tipo.idCommerciale.SB2);
            Assert.True(CManagerDB.GetDevice(ref d, row.nID));
            Assert.Equal("PUMP'S 1", d.tag);
            Assert.Equal(3, d.flagsRTU);
            d.sDescrizione = "Pumping station";
            d.arrVar = d.arrVar.genAllVar(ref Program.m_clsDBManager, d);
            for (int i = 0; i < d.arrVar.Count; i++)
            {
                d.arrVar[i].sDescrizione = "Var " + i + " l'uscita";
                d.arrVar[i].psParamAlm.FLOAT.pfSogliaAlm[0] = 1.5 + i;
            }
            CManagerDB.savetoDB(ref Program.m_clsDBManager, ref d);

            List<CManager.Variabile> back = new List<CManager.Variabile>();
            CManager.Device.GetAllVariabile(d.nTipoDevice, ref Program.m_clsDBManager, ref back, d.nID);
            List<CManager.Variabile> saved = d.arrVar.ToList();
            Assert.NotEmpty(back);
            Assert.Equal(saved.Count, back.Count);
            foreach (CManager.Variabile v in saved)
            {
                CManager.Variabile b = back.Single(x => x.sTag == v.sTag);
                Assert.Equal(v.sDescrizione, b.sDescrizione);
                Assert.Equal(v.varTypeLogic, b.varTypeLogic);
                Assert.Equal(v.lMBAddr, b.lMBAddr);
                Assert.Equal(v.psParamAlm.FLOAT.pfSogliaAlm[0], b.psParamAlm.FLOAT.pfSogliaAlm[0]);
            }
            CManager.Device r = new CManager.Device(CManager.Device_Tipo.idCommerciale.SB2);
            Assert.True(CManagerDB.GetDevice(ref r, d.nID));
            Assert.Equal("Pumping station", r.sDescrizione);
        }
        [Fact]
        public void MissingDatabaseFileDoesNotConnectAndSaysWhy()
        {
            string file = Path.Combine(Path.GetTempPath(), "nodb_" + Guid.NewGuid().ToString("N") + ".sdf");
            CSQLGlobal db = new CSQLGlobal(CSQLGlobal.TypeDB.SqlCe, "Data Source=" + file + ";Persist Security Info=True;Password=DB_PASSWORD;Max Database Size=2048;");
            Assert.False(db.Connect());
            Assert.Contains("cannot be found", db.getLastErr());
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void NewDatabaseIsNotOpenedAsACopyWhenHeldElsewhere()
        {
            DatabaseEnv env = DatabaseEnv.NewDatabase("Busy");
            DatabaseEnv.EndOfProcess();
            env.Messages.Clear();
            string name = DatabaseEnv.MutexName(env.File);
            ManualResetEvent held = new ManualResetEvent(false), release = new ManualResetEvent(false);
            Thread other = new Thread(() =>
            {
                bool createdNew;
                using (Mutex m = new Mutex(true, name, out createdNew)) { held.Set(); release.WaitOne(); m.ReleaseMutex(); }
            });
            other.Start();
            held.WaitOne();
            try
            {
                // newDB's switch forbids the compare copy: no question, no copy
                string chosen = "x";
                Assert.False(env.WithUser("", () => Program.TrySwitchSqlCeDatabaseWithMutex(env.File, false, out chosen)));
                Assert.Null(chosen);
                Assert.False(Program.IsCompareMode);
                Assert.Empty(env.Messages);
            }
            finally
            {
                release.Set();
                other.Join();
            }
        }

        [Fact]
        public void CheckUmisDBMergesUnitsOfTheSameName()
        {
            DatabaseEnv.NewDatabase("Units");
            CSQLGlobal db = Program.m_clsDBManager;
            int bar = CManager.InsertUnitaMisura(ref db, "bar");
            int bar2 = CManager.InsertUnitaMisura(ref db, "bar");
            Assert.Equal(bar + 1, bar2);
            CManager.Device row = CManagerDB.InsertDevice(ref db, "U1", CManager.Device_Tipo.idCommerciale.SB2, 0, 1, 0);
            CManager.Device d = new CManager.Device(CManager.Device_Tipo.idCommerciale.SB2);
            Assert.True(CManagerDB.GetDevice(ref d, row.nID));
            d.arrVar = d.arrVar.genAllVar(ref db, d);
            CManagerDB.savetoDB(ref db, ref d);
            // the variables use the second "bar"
            db.ExecuteNonQuery("update VARIABILE set UNITA_MISURA = " + bar2 + " where ID_DEVICE = " + row.nID);

            CManager.CheckUmisDB(ref db);

            Assert.Single(CManager.GetUnit(ref db), u => u.sDescrizione == "bar");
            Assert.Equal(bar.ToString(), CSQLGlobal.readOneFieldSQL(db, "select distinct UNITA_MISURA from VARIABILE where ID_DEVICE = " + row.nID, "UNITA_MISURA", true));
        }

        [Fact]
        public void ShrinkCompactKeepsTheDataAndTheConnection()
        {
            DatabaseEnv.NewDatabase("Compact");
            CSQLGlobal db = Program.m_clsDBManager;
            CManagerDB.InsertDevice(ref db, "A1", CManager.Device_Tipo.idCommerciale.SB2, 0, 1, 0);
            CManagerDB.InsertDevice(ref db, "A2", CManager.Device_Tipo.idCommerciale.SB2, 0, 2, 0);
            db.ExecuteNonQuery("delete from DEVICE where TAG = 'a1'");
            Assert.True(db.Connect());

            db.ShrinkCompact();

            Assert.True(db.IsConnected());
            Assert.Equal("A2", CSQLGlobal.readOneFieldSQL(db, "select TAG from DEVICE order by ID_DEVICE", "TAG"));
        }

        [Fact]
        public void UnitSharingItsAddressWithATlogUnitIsFoundAndNotAmbiguous()
        {
            DatabaseEnv.NewDatabase("Address");
            Program.device_tipo.Add(new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.TLOG, "TLOG", "Contoso Ltd.", "RTU", null, "TLOG"));
            CSQLGlobal db = Program.m_clsDBManager;
            foreach (CManager.Device row in new[] {
                CManagerDB.InsertDevice(ref db, "PUMP_4", CManager.Device_Tipo.idCommerciale.SB2, 0, 4, 0),
                CManagerDB.InsertDevice(ref db, "LOGGER_4", CManager.Device_Tipo.idCommerciale.TLOG, 0, 4, 0) })
            {
                CManager.Device d = new CManager.Device(row.nTipoDevice);
                Assert.True(CManagerDB.GetDevice(ref d, row.nID));
                d.nIdRtuAddr = 4;
                CManagerDB.UpdateDevice(d);
            }

            CManager.Device found = new CManager.Device(CManager.Device_Tipo.idCommerciale.SB2);
            bool ambiguous = false;
            Assert.True(CManagerDB.GetDeviceWithAddress(ref db, ref found, 4, ref ambiguous));
            Assert.Equal("PUMP_4", found.tag);
            Assert.False(ambiguous);
        }
    }
}
