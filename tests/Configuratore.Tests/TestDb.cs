using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Configuratore.Tests
{
    /// <summary>A new configuration database from the program's template, opened as Program's start opens it.</summary>
    internal static class TestDb
    {
        public static string New(string name)
        {
            string root = Path.Combine(Path.GetTempPath(), name + "_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(root);
            Program.path = root;
            typeof(Program).GetField("bICompactEditionSqlCE", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, true);
            Program.device_tipo = new List<CManager.Device_Tipo>
            {
                new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.G_LOG, "G-LOG", "Contoso Ltd.", "RTU", null, "G_LOG"),
                new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.SB2, "StarBox 2", "Contoso Ltd.", "RTU", null, "starbox2"),
                new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.SB_URM, "StarBox URM", "Contoso Ltd.", "RTU", null, "starbox2"),
                new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.AQUALOG_AW, "AquaLog AW", "Contoso Ltd.", "RTU", null, "aw"),
                new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.PQEVO, "PQ Evo", "Contoso Ltd.", "RTU", null, "pqevo"),
                new CManager.Device_Tipo(CManager.Device_Tipo.idCommerciale.TLOG, "TLOG", "Contoso Ltd.", "RTU", null, "TLOG"),
            };
            if (Program.gblSet == null) Program.gblSet = new GBLSettings();
            Program.gblSet.pSeparatoreCSV = ";";
            Program.gblSet.pSeparatoreDecimale = ".";
            string file = root + name + ".sdf";
            File.WriteAllBytes(file, Properties.Resources.DataBase_sdf);
            if (Program.m_clsDBManager != null) Program.m_clsDBManager.Disconnect();
            Program.m_strNomeDB = file;
            Program.sNuovoDBSelezionato = file;
            Program.setStrConnAndclsDbManager(file);
            Program.m_clsDBManager.Connect();
            Program.pathConfig = file.Substring(0, file.Length - 4) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Program.pathConfig);
            Program.checkDBTable();
            CManagerDB.CheckTableImpostazioniInternzionaliExist();
            return root;
        }
    }
}
