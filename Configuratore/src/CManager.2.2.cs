/*
 * Saves device communication settings, measurement units and application settings in the SQL
 * database reached through Program.m_clsDBManager, and reads one text value from FileINI.xml. Most
 * database methods first open the shared connection when IsConnected reports it closed. They then
 * build SQL text by concatenation, quoting values with CSQLGlobalDataReader.CWriter and reading
 * columns back with CReader. CheckTableImpostazioniInternzionaliExist loads settings at startup:
 * if the IMPOSTAZIONI key/value table is missing it creates it with defaults, then fills
 * Program.gblSet and a new Program.rac from it. The unit lookups call GetUnit, which reloads the
 * whole UNITA_MISURA table on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Xml;

namespace Configuratore
{
    public partial class CManager
    {

        /// <summary>
        /// Writes one RTU's communication settings and its 25 destination profiles. It deletes and
        /// rewrites both the DEVICE_AQUACOMM row and the DEVICE_PROFILI rows for nID_Rtu, so a
        /// second call for the same ID replaces the data rather than adding to it. clsAquaComm
        /// supplies every value except pinSim, which comes from dev.
        /// </summary>
        public static void InsertAquacomm(int nID_Rtu, CAquaComm clsAquaComm, Device dev)
        {
            string strSQL = string.Empty;
            if (!Program.m_clsDBManager.IsConnected())
            {
                Program.m_clsDBManager.Connect();
            }
            // INSERIMENTO PROFILI
            // CANCELLA AQUA
            strSQL = "delete  from DEVICE_AQUACOMM where IDRtu =" + CSQLGlobalDataReader.CWriter.Int32(nID_Rtu);
            // Removing the existing row before the insert below turns the save into a replace, so
            // saving the same nID_Rtu twice does not leave two DEVICE_AQUACOMM rows from these
            // calls.
            Program.m_clsDBManager.ExecuteNonQuery(strSQL);
            // This runs before any field is read into the statement, so whatever it changes on
            // clsAquaComm is what gets stored.
            clsAquaComm.composesRadio();
            //INSERISCE NUOVO 
            strSQL = "Insert into DEVICE_AQUACOMM (";
            // The column list and the value list are matched by position: 27 names here and 27
            // values below. A new column needs an entry at the same position in both lists.
            strSQL = strSQL + "IDRtu ";
            strSQL = strSQL + ",lSecON ";
            strSQL = strSQL + ",lSecOFF ";
            strSQL = strSQL + ",nMaxRetry ";
            strSQL = strSQL + ",nMetodoRetry ";
            strSQL = strSQL + ",nMinutoChiamata ";
            strSQL = strSQL + ",nMinutoFine ";
            strSQL = strSQL + ",nMinutoInizio ";
            strSQL = strSQL + ",nModeFTP1 ";
            strSQL = strSQL + ",nModeFTP2 ";
            strSQL = strSQL + ",nOraChiamata ";
            strSQL = strSQL + ",nOraFine ";
            strSQL = strSQL + ",nOraInizio ";
            strSQL = strSQL + ",nPeriodMeseOutBou ";
            strSQL = strSQL + ",nPeriodoMeseInBou ";
            strSQL = strSQL + ",sAddrFTP1 ";
            strSQL = strSQL + ",sAddrFTP2 ";
            strSQL = strSQL + ",sApnGprs ";
            strSQL = strSQL + ",sOther ";
            strSQL = strSQL + ",sPwdFTP1 ";
            strSQL = strSQL + ",sPwdFTP2 ";
            strSQL = strSQL + ",sPwdGprs ";
            strSQL = strSQL + ",sRadio ";
            strSQL = strSQL + ",sUserFTP1 ";
            strSQL = strSQL + ",sUserFTP2 ";
            strSQL = strSQL + ",sUserGprs ";
            strSQL = strSQL + ",pinSim ";
            strSQL = strSQL + ") Values( ";
            // Integer fields are quoted with CWriter.Int32 and text fields with CWriter.String,
            // each followed by a comma except the last value.
            strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(nID_Rtu) + ",";
            strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.lSecOFF) + ",";
            strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.lSecON) + ",";
            strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.nMaxRetry) + ",";
            strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.nMetodoRetry) + ",";
            strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.nMinutoChiamata) + ",";
            strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.nMinutoFine) + ",";
            strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.nMinutoInizio) + ",";
            strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.nModeFTP1) + ",";
            strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.nModeFTP2) + ",";
            strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.nOraChiamata) + ",";
            strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.nOraFine) + ",";
            strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.nOraInizio) + ",";
            strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.nPeriodMeseOutBound) + ",";
            strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.nPeriodoMeseInBound) + ",";
            // In the two FTP addresses, each NUL character is replaced by the two characters
            // backslash and zero, so "a\0" is stored as three characters. Both addresses must be
            // non-null, because Replace on a null string throws NullReferenceException.
            strSQL = strSQL + CSQLGlobalDataReader.CWriter.String(clsAquaComm.sAddrFTP1.Replace("\0","\\0")) + ",";
            strSQL = strSQL + CSQLGlobalDataReader.CWriter.String(clsAquaComm.sAddrFTP2.Replace("\0", "\\0")) + ",";
            strSQL = strSQL + CSQLGlobalDataReader.CWriter.String(clsAquaComm.sApnGprs) + ",";
            strSQL = strSQL + CSQLGlobalDataReader.CWriter.String(clsAquaComm.sOther) + ",";
            strSQL = strSQL + CSQLGlobalDataReader.CWriter.String(clsAquaComm.sPwdFTP1) + ",";
            strSQL = strSQL + CSQLGlobalDataReader.CWriter.String(clsAquaComm.sPwdFTP2) + ",";
            strSQL = strSQL + CSQLGlobalDataReader.CWriter.String(clsAquaComm.sPwdGprs) + ",";
            strSQL = strSQL + CSQLGlobalDataReader.CWriter.String(clsAquaComm.sRadio) + ",";
            strSQL = strSQL + CSQLGlobalDataReader.CWriter.String(clsAquaComm.sUserFTP1) + ",";
            strSQL = strSQL + CSQLGlobalDataReader.CWriter.String(clsAquaComm.sUserFTP2) + ",";
            strSQL = strSQL + CSQLGlobalDataReader.CWriter.String(clsAquaComm.sUserGprs) + ",";
            // pinSim is the only value taken from dev, and it closes the list without a trailing
            // comma.
            strSQL = strSQL+CSQLGlobalDataReader.CWriter.String(dev.pinSim);
            strSQL = strSQL + " ) ";
            Program.m_clsDBManager.ExecuteNonQuery(strSQL);
            // CANCELLA PROFILI
            strSQL = "delete  from DEVICE_PROFILI where ID_DEVICE =" + CSQLGlobalDataReader.CWriter.Int32(nID_Rtu);
            // All profile rows for the device are cleared, then rebuilt in full by the loop below.
            Program.m_clsDBManager.ExecuteNonQuery(strSQL);
            // Always writes exactly 25 rows, with ID_DEST running from 0 to 24, even when a slot
            // is empty. aDestCentro must therefore hold at least 25 elements. This range matches
            // the 0..24 bounds that ReadDestinatariFromRecord accepts.
            for (int i = 0; i < 25; i++)
            {
                strSQL = "insert into DEVICE_PROFILI  (ID_DEVICE,ID_DEST,Destinatario) VALUES ( ";
                strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(nID_Rtu) + ",";
                strSQL = strSQL + CSQLGlobalDataReader.CWriter.Int32(i) + ",";
               
                // A null slot is written as an empty string, so every ID_DEST from 0 to 24 still
                // gets a row.
                if (clsAquaComm.aDestCentro[i] != null)
                {
                    strSQL = strSQL + CSQLGlobalDataReader.CWriter.String(clsAquaComm.aDestCentro[i]);
                }
                else
                {
                    strSQL = strSQL + CSQLGlobalDataReader.CWriter.String("");
                }
                strSQL = strSQL + " ) ";
                Program.m_clsDBManager.ExecuteNonQuery(strSQL);
            }
        }
        /// <summary>
        /// Copies the Destinatario of the row the reader currently points at into the array slot
        /// given by ID_DEST. The array needs 25 slots. An ID_DEST outside 0..24, such as 25 or -1,
        /// is ignored and leaves the array unchanged. The caller advances the reader.
        /// </summary>
        private static void ReadDestinatariFromRecord(CSQLGlobalDataReader rdr, ref string[] clsDeviceAlmDest)
        {
            int numeroProfilo = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "ID_DEST");
            if ((numeroProfilo >= 0) && (numeroProfilo < 25))
            {
                clsDeviceAlmDest[numeroProfilo] = CSQLGlobalDataReader.CReader.String(rdr, "Destinatario");
            }
        }
        /// <summary>
        /// Returns the ID of the first unit whose description equals desc exactly (case-sensitive
        /// string ==). If none matches, it inserts desc as a new unit and returns the ID
        /// InsertUnitaMisura assigns. When a match exists, GetUnit runs twice, so the table is
        /// queried twice. Because GetUnit gives ID -1 the description " ", a desc of " " resolves
        /// to -1.
        /// </summary>
        public static int UnitaMisuraAllinea(string desc)
        {           
                return ((GetUnit().Find(unt => unt.sDescrizione == desc)) == null) ? InsertUnitaMisura(desc) : (GetUnit().Find(unt => unt.sDescrizione == desc).nID);           
        }
        /// <summary>
        /// Looks up the description for a unit ID. If no unit has that ID, Find returns null and
        /// reading sDescrizione throws. The catch turns that, and any database error raised by
        /// GetUnit, into an empty string.
        /// </summary>
        public static string UnitaMisura(int ndesc)
        {
            try
            {
                return GetUnit().Find(unt => unt.nID == ndesc).sDescrizione;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Loads every UNITA_MISURA row into a new list in the order the query returns them. An
        /// empty table gives an empty list.
        /// </summary>
        public static List<Unita_Misura> GetUnit() 
        {
            Unita_Misura u;
            List<Unita_Misura> us=new List<Unita_Misura>(0);
            if (!Program.m_clsDBManager.IsConnected())
            {
                Program.m_clsDBManager.Connect();
            }
            string sql;
            sql = "   SELECT UNITA_MISURA.* ";
            sql = sql + "  FROM UNITA_MISURA  "; 
            CSQLGlobalDataReader rdr = Program.m_clsDBManager.Query(sql);
            while (rdr.Read())
            {
                u = new Unita_Misura();
                u.nID = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "ID_UNITA");
                // Row -1 always gets a single space as its description, whatever DESCRIZIONE
                // holds, so lookups by text see " " for that ID.
                if (u.nID == -1) { u.sDescrizione = " "; }
                else
                {
                    u.sDescrizione = CSQLGlobalDataReader.CReader.String(rdr, "DESCRIZIONE");
                }
                us.Add(u);
            }
            // The list is fully built before the reader is released, so callers get a snapshot
            // that does not depend on the open reader.
            rdr.Close();
            rdr.Dispose();
            return us;
        }
        /// <summary>
        /// Adds a unit with ID one greater than the current maximum ID_UNITA and returns that ID.
        /// For example, with a largest ID of 7 the new row gets 8 and 8 is returned. The lookup and
        /// the insert are two separate statements.
        /// </summary>
        public static int InsertUnitaMisura(string sUnitaMisura)
        {  
            int nC = 0;
            string strSQL = string.Empty;
            if (!Program.m_clsDBManager.IsConnected())
            {
                Program.m_clsDBManager.Connect();
            }
            strSQL = "   SELECT MAX(ID_UNITA) AS IDUNITA ";
            strSQL = strSQL + "  FROM UNITA_MISURA  ";
            CSQLGlobalDataReader rdr = Program.m_clsDBManager.Query(strSQL);
            while (rdr.Read())
            {
                // nC starts at 0, so if no row is read the new unit gets ID 1.
                nC = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "IDUNITA");
            }
            rdr.Close();
            rdr.Dispose();
            strSQL = " Insert into UNITA_MISURA (";
            strSQL += "ID_UNITA ";
            strSQL += ",DESCRIZIONE ";
            strSQL += ") Values( ";
            strSQL += CSQLGlobalDataReader.CWriter.Int32(nC + 1) + ",";
            // Any "--" in the text is removed before storing, so "m--s" is saved as "ms". The
            // stored description can then differ from the string the caller passed.
            strSQL += CSQLGlobalDataReader.CWriter.String(sUnitaMisura.Replace("--",""));
            strSQL += " ) ";
            Program.m_clsDBManager.ExecuteNonQuery(strSQL);
            return nC+1;
        }
        /// <summary>
        /// Loads application settings from the IMPOSTAZIONI key/value table into Program.gblSet and
        /// Program.rac, creating the table and default rows when they are missing. The outer loop
        /// runs until the table exists. On the first pass it creates and seeds the table. On the
        /// next pass it reads the values back and adds keys that seeding does not write, such as
        /// lastUpdate and Dispositivi. An older IMP_INTERNAZIONALI table is dropped on every pass
        /// where it is found.
        /// </summary>
        public static void CheckTableImpostazioniInternzionaliExist()
        {
            // Program.rac is replaced at the start, so RAC settings from an earlier load are
            // discarded, and any field not loaded below keeps the RAC default.
            Program.rac = new RAC();
            int cnt = -1;
            string strSQL = string.Empty;
            // Leaves only through the break in the read branch. A missing table is created at the
            // end of the body and the loop runs again, so a normal start takes one or two passes.
            while (true)
            {
                 strSQL = "select count (*) as cnt ";
                 strSQL += "from information_schema.tables ";
                 strSQL += "where table_name = 'IMP_INTERNAZIONALI' ";
                 if (!Program.m_clsDBManager.IsConnected())
                 {
                     Program.m_clsDBManager.Connect();
                 }
                 CSQLGlobalDataReader rd = Program.m_clsDBManager.Query(strSQL);
                 while (rd.Read())
                 {
                     cnt = (int)CSQLGlobalDataReader.CReader.Int32(rd, "cnt");
                 }
                 rd.Close();
                 // The count query always returns one row, so cnt always holds the count for
                 // IMP_INTERNAZIONALI here. A value of 1 means the table exists and is dropped.
                 if (cnt == 1)
                 {
                     rd = Program.m_clsDBManager.Query("DROP TABLE IMP_INTERNAZIONALI");
                     rd.Close();
                 }
                 strSQL = "select count (*) as cnt ";
                 strSQL += "from information_schema.tables ";
                 strSQL += "where table_name = 'IMPOSTAZIONI' ";
                 if (!Program.m_clsDBManager.IsConnected())
                 {
                     Program.m_clsDBManager.Connect();
                 }
                  // cnt is reused: this second count replaces the first, so the check below
                  // depends only on whether IMPOSTAZIONI exists.
                  rd = Program.m_clsDBManager.Query(strSQL);
                 while (rd.Read())
                 {
                     cnt = (int)CSQLGlobalDataReader.CReader.Int32(rd, "cnt");
                 }
                 rd.Close();
                 // Reached when IMPOSTAZIONI exists. Each SELECT reads one key by NOME. A missing
                 // key leaves the matching gblSet field unchanged because the read loop never
                 // runs.
                 if (cnt == 1)
                 {
                     strSQL = "SELECT SEPARATORE FROM IMPOSTAZIONI WHERE NOME = 'DECIMALE'";
                     rd = Program.m_clsDBManager.Query(strSQL);
                     while (rd.Read())
                     {
                         // The value always comes from the SEPARATORE column, which serves as the
                         // generic value column for every key. Later queries alias it as VAL.
                         Program.gblSet.pSeparatoreDecimale = CSQLGlobalDataReader.CReader.String(rd, "SEPARATORE");
                     }
                     rd.Close();
                     strSQL = "SELECT SEPARATORE FROM IMPOSTAZIONI WHERE NOME = 'COLONNA_CSV'";
                     rd = Program.m_clsDBManager.Query(strSQL);
                     while (rd.Read())
                     {
                         Program.gblSet.pSeparatoreCSV = CSQLGlobalDataReader.CReader.String(rd, "SEPARATORE");
                     }
                     rd.Close();
                     strSQL = "SELECT SEPARATORE AS VAL FROM IMPOSTAZIONI WHERE NOME = 'Language'";
                     rd = Program.m_clsDBManager.Query(strSQL);
                     while (rd.Read())
                     {
                         Program.gblSet.sLanguage = CSQLGlobalDataReader.CReader.String(rd, "VAL");
                     }
                     rd.Close();
                     strSQL = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'COMPORT'";
                     rd = Program.m_clsDBManager.Query(strSQL);
                     while (rd.Read())
                     {
                         Program.gblSet.sCOMMPORT = CSQLGlobalDataReader.CReader.String(rd, "VAL");
                     }
                     rd.Close();
                     strSQL = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'RTUGEN'";
                     rd = Program.m_clsDBManager.Query(strSQL);
                     while (rd.Read())
                     {
                         Program.gblSet.sRTUGEN = CSQLGlobalDataReader.CReader.String(rd, "VAL");
                     }
                     rd.Close();
                     strSQL = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'SHOWMSG'";
                     rd = Program.m_clsDBManager.Query(strSQL);
                     while (rd.Read())
                     {
                         // Convert.ToBoolean accepts "true" or "false" in any letter case and
                         // throws FormatException for other text, so these two rows must hold
                         // boolean words, not "0" or "1".
                         Program.gblSet.bSHOWMSG = Convert.ToBoolean(CSQLGlobalDataReader.CReader.String(rd, "VAL"));
                     }
                     rd.Close();
                     strSQL = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'AttivaEsportCentro'";
                     rd = Program.m_clsDBManager.Query(strSQL);
                     while (rd.Read())
                     {
                         Program.gblSet.bAttivaEsportCentro = Convert.ToBoolean(CSQLGlobalDataReader.CReader.String(rd, "VAL"));
                     }
                     rd.Close();
                     strSQL = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'server_smtp_host'";
                     rd = Program.m_clsDBManager.Query(strSQL);
                     while (rd.Read())
                     {
                         Program.gblSet.server_smtp_host = CSQLGlobalDataReader.CReader.String(rd, "VAL");
                     }
                     rd.Close();
                     strSQL = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'server_smtp_port'";
                     rd = Program.m_clsDBManager.Query(strSQL);
                     while (rd.Read())
                     {
                         Program.gblSet.server_smtp_port = CSQLGlobalDataReader.CReader.String(rd, "VAL");
                     }
                     rd.Close();
                     strSQL = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'server_smtp_SSL'";
                     rd = Program.m_clsDBManager.Query(strSQL);
                     while (rd.Read())
                     {
                         Program.gblSet.server_smtp_SSL = CSQLGlobalDataReader.CReader.String(rd, "VAL");
                     }
                     rd.Close();
                     strSQL = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'server_smtp_from'";
                     rd = Program.m_clsDBManager.Query(strSQL);
                     while (rd.Read())
                     {
                         Program.gblSet.server_smtp_from = CSQLGlobalDataReader.CReader.String(rd, "VAL");
                     }
                     rd.Close();
                     strSQL = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'server_smtp_contenuto_email'";
                     rd = Program.m_clsDBManager.Query(strSQL);
                     while (rd.Read())
                     {
                         Program.gblSet.server_smtp_contenuto_email = CSQLGlobalDataReader.CReader.String(rd, "VAL");
                     }
                     rd.Close();
                     strSQL = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'server_smtp_oggetto_email'";
                     rd = Program.m_clsDBManager.Query(strSQL);
                     while (rd.Read())
                     {
                         Program.gblSet.server_smtp_oggetto_email = CSQLGlobalDataReader.CReader.String(rd, "VAL");
                     }
                     rd.Close();
                     strSQL = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'server_smtp_password'";
                     rd = Program.m_clsDBManager.Query(strSQL);
                     while (rd.Read())
                     {
                         Program.gblSet.server_smtp_password = CSQLGlobalDataReader.CReader.String(rd, "VAL");
                     }
                     rd.Close();
                    strSQL = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'lastUpdate'";
                     rd = Program.m_clsDBManager.Query(strSQL);
                     // lastUpdate is stored as the decimal text of DateTime.ToBinary. It is
                     // converted back with SimulateVal.Val, cast to long and passed to
                     // DateTime.FromBinary.
                     if (rd.Read())
                     {
                         Program.gblSet.lastUpdate = DateTime.FromBinary((long)SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rd, "VAL"))); 
                         rd.Close();
                     }
                     else
                     {
                         rd.Close();
                         // When the key is missing, the current in-memory
                         // Program.gblSet.lastUpdate is saved in the same binary form, so the next
                         // load reads it back.
                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('lastUpdate','"+Program.gblSet.lastUpdate.ToBinary()+"')";
                         Program.m_clsDBManager.ExecuteNonQuery(strSQL);

                         Program.rac.lstIpExc = new List<string>();
                     }
                    // bOk records whether rac_bAbilita exists. If it does, the other rac_ keys are
                    // read. If it does not, the whole rac_ group is seeded with defaults.
                    bool bOk=false;
                    strSQL = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'rac_bAbilita'";
                    rd = Program.m_clsDBManager.Query(strSQL);
                     while (rd.Read())
                     {
                         bOk = true;
                         // For every rac_ flag, only the exact text "0" gives false. Any other
                         // value, including "1" or an empty string, gives true.
                         Program.rac.bAbilita =  (CSQLGlobalDataReader.CReader.String(rd, "VAL") == "0") ? false : true; 
                    }
                     rd.Close();
                     if (bOk)
                     {
                         strSQL = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'rac_bExcludePrsent'";
                         rd = Program.m_clsDBManager.Query(strSQL);
                         while (rd.Read())
                         {
                             Program.rac.bExcludePrsent = (CSQLGlobalDataReader.CReader.String(rd, "VAL")=="0")?false:true; 
                         }
                         rd.Close();
                         strSQL = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'rac_bPing'";
                         rd = Program.m_clsDBManager.Query(strSQL);
                         while (rd.Read())
                         {
                             Program.rac.bPing = (CSQLGlobalDataReader.CReader.String(rd, "VAL") == "0") ? false : true;
                         }
                         rd.Close();
                         strSQL = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'rac_numPoll'";
                         rd = Program.m_clsDBManager.Query(strSQL);
                         // rac_numPoll sets how many indexed keys to read. With a value of 2, the
                         // loop reads rac_lstIpPoll0 and rac_lstIpPoll1.
                         int numPoll=0;
                         while (rd.Read())
                         {
                             numPoll=(int)SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rd, "VAL")); 
                         }
                         rd.Close();
                         Program.rac.lstIpPoll = new List<string>();
                         // An indexed key that is missing is skipped, so lstIpPoll can end up with
                         // fewer entries than numPoll.
                         for (int i = 0; i < numPoll;i++)
                         {
                             strSQL = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'rac_lstIpPoll" + i + "'";
                             rd = Program.m_clsDBManager.Query(strSQL);
                             while (rd.Read())
                             {
                                 Program.rac.lstIpPoll.Add(CSQLGlobalDataReader.CReader.String(rd, "VAL"));
                             }
                             rd.Close();
                         }
                         strSQL = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'rac_numExc'";
                         rd = Program.m_clsDBManager.Query(strSQL);
                         int numExc=0;
                         while (rd.Read())
                         {
                             numExc=(int)SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rd, "VAL")); 
                         }
                         rd.Close();
                         Program.rac.lstIpExc = new List<string>();
                         // Reads rac_lstIpExc0 up to rac_lstIpExc(numExc-1) the same way as the
                         // poll list, skipping missing keys.
                         for (int i = 0; i < numExc;i++)
                         {
                             strSQL = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'rac_lstIpExc" + i + "'";
                             rd = Program.m_clsDBManager.Query(strSQL);
                             while (rd.Read())
                             {
                                 Program.rac.lstIpExc.Add(CSQLGlobalDataReader.CReader.String(rd, "VAL"));
                             }
                             rd.Close();
                         }
                         strSQL = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'rac_other'";
                         rd = Program.m_clsDBManager.Query(strSQL);
                         // rac_other is read if present. Otherwise it is created with "0" and the
                         // same value is set in memory.
                         if (rd.Read())
                         {
                             Program.rac.other=CSQLGlobalDataReader.CReader.String(rd, "VAL");
                             rd.Close();
                         }
                         else
                         {
                             rd.Close();
                             strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_other','0')";
                             Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                             Program.rac.other = "0";
                         }
                     }
                     else
                     {
                         // Seeds the rac_ defaults: disabled, exclude-present on, ping on, empty
                         // poll and exclusion lists, other set to "0". These match the defaults
                         // written when the table is created.
                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_bAbilita','0')";
                         Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                         Program.rac.bAbilita = false;

                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_bExcludePrsent','1')";
                         Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                         Program.rac.bExcludePrsent = true;

                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_bPing','1')";
                         Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                         Program.rac.bPing = true;

                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_numPoll','0')";
                         Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                         Program.rac.lstIpPoll = new List<string>();

                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_numExc','0')";
                         Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                         Program.rac.lstIpExc = new List<string>();

                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_other','0')";
                        Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                        Program.rac.lstIpExc = new List<string>();
                    }
                     // bFound3 records whether COMMLAYER exists. If it does not, it is inserted
                     // with the value "COMMLAYER".
                     bool bFound3 = false;
                     strSQL = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'COMMLAYER'";
                     rd = Program.m_clsDBManager.Query(strSQL);
                     while (rd.Read())
                     {
                         bFound3 = true;
                         Program.gblSet.sCOMMLAYER = CSQLGlobalDataReader.CReader.String(rd, "VAL");
                     }
                     rd.Close();
                     if (bFound3)
                     {
                         strSQL = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = 'COMMLAYER'";
                         rd = Program.m_clsDBManager.Query(strSQL);
                         while (rd.Read())
                         {
                             Program.gblSet.sCOMMLAYER = CSQLGlobalDataReader.CReader.String(rd, "VAL");
                         }
                         rd.Close();
                     }
                     else
                     {
                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('COMMLAYER','COMMLAYER')";
                         Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                         Program.gblSet.sCOMMLAYER = "COMMLAYER";
                     }
                    // ImpostazioniValueReadCheck returns the stored Dispositivi text, or inserts
                    // the default 65280 and returns it. SimulateVal.Val then converts the text and
                    // the result is cast to int.
                    Program.gblSet.Dispositivi = (int)SimulateVal.Val(ImpostazioniValueReadCheck("Dispositivi", (65280).ToString()));
                     // This is the only exit from the outer loop, so Dispositivi is always set
                     // before the check that follows the loop.
                     break;
                 }

                 
                     // Reached only when IMPOSTAZIONI does not exist. The table is created, and
                     // each default row is inserted with the same value set in memory. The loop
                     // then repeats and reads the values back through the branch above.
                     strSQL = string.Empty;
                     strSQL += "CREATE TABLE [IMPOSTAZIONI]";
                         strSQL += "(";
                         // The UNIQUE constraint on NOME keeps one row per setting in a table
                         // created here, so each read loop above sees at most one value.
                         strSQL += "	[NOME] [nvarchar](128) NOT NULL UNIQUE,";
                         strSQL += "	[SEPARATORE] [nvarchar](1024) NOT NULL ";
                         strSQL += ");";
                     Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('DECIMALE','.')";
                     Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                         Program.gblSet.pSeparatoreDecimale = ".";
                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('COLONNA_CSV',';')";
                     Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                         Program.gblSet.pSeparatoreCSV = ";";
                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('Language','IT')";
                     Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                         Program.gblSet.sLanguage = "IT";
                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('COMPORT','COM1')";
                     Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                         Program.gblSet.sCOMMPORT = "COM1";
                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('RTUGEN','C:\\Program Files (x86)\\ExampleVendor\\RTUGenerator\\RTUGenerator.exe')";
                             Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                     Program.gblSet.sRTUGEN ="C:\\Program Files (x86)\\ExampleVendor\\RTUGenerator\\RTUGenerator.exe";
                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('SHOWMSG','false')";
                        Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                         Program.gblSet.bSHOWMSG = false;
                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('AttivaEsportCentro','false')";
                        Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                         Program.gblSet.bAttivaEsportCentro = false;
                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('server_smtp_host','smtp.gmail.com')";
                         Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                         Program.gblSet.server_smtp_host = "smtp.gmail.com";
                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('server_smtp_port','25')";
                         Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                         Program.gblSet.server_smtp_port = "25";
                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('server_smtp_SSL','true')";
                         Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                         Program.gblSet.server_smtp_SSL = "true";
                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('server_smtp_from','sender@mail.example')";
                         Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                         Program.gblSet.server_smtp_from = "sender@mail.example";
                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('server_smtp_contenuto_email','Vedi allegato')";
                         Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                         Program.gblSet.server_smtp_contenuto_email = "Vedi allegato";
                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('server_smtp_oggetto_email','Invio dataBase configuratore Rainbow')";
                         Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                         Program.gblSet.server_smtp_oggetto_email = "Invio dataBase configuratore Rainbow";
                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('server_smtp_password','')";
                         Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                         Program.gblSet.server_smtp_password = "";
                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('COMMLAYER','COMMLAYER')";
                         Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                         Program.gblSet.sCOMMLAYER = "COMMLAYER";

                         // The rac_ group gets the same defaults that the read branch writes when
                         // rac_bAbilita is missing.
                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_bAbilita','0')";
                         Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                         Program.rac.bAbilita = false;

                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_bExcludePrsent','1')";
                         Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                         Program.rac.bExcludePrsent = true;

                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_bPing','1')";
                         Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                         Program.rac.bPing = true;

                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_numPoll','0')";
                         Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                         Program.rac.lstIpPoll = new List<string>();

                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_numExc','0')";
                         Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                         Program.rac.lstIpExc = new List<string>();

                         strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES ('rac_other','0')";
                        Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                        Program.rac.lstIpExc = new List<string>();
                 

             }
            // A stored Dispositivi value of 255 becomes 65279 in memory only. The database row
            // keeps 255, so this mapping is applied again on every load.
            if (Program.gblSet.Dispositivi == 255)
            {
                Program.gblSet.Dispositivi = 65279;
            }
            // Marks the RAC settings as changed after every load, whether they were read or
            // seeded.
            Program.rac.changed = true;
        }
        /// <summary>
        /// Returns the value stored under nome. If the key is absent, it inserts defvalue under
        /// that key and returns defvalue. For example, a missing 'Dispositivi' key gets the row
        /// ('Dispositivi','65280') when called with that default. It does not open the connection
        /// itself, so the caller must have connected. If several rows matched, the last one read
        /// would win.
        /// </summary>
        public static string ImpostazioniValueReadCheck(string nome,string defvalue)
        {
            string strSQL = string.Empty;
            CSQLGlobalDataReader rd;
            bool bFound = false;
            string value=defvalue;
            strSQL = "SELECT SEPARATORE AS VAL  FROM IMPOSTAZIONI WHERE NOME = " + CSQLGlobalDataReader.CWriter.String(nome);
            rd = Program.m_clsDBManager.Query(strSQL);
            while (rd.Read())
            {
                bFound = true;
                value = CSQLGlobalDataReader.CReader.String(rd, "VAL");
            }
            rd.Close();
            if (!bFound)
            {
                strSQL = " INSERT INTO IMPOSTAZIONI (NOME,SEPARATORE) VALUES (" + CSQLGlobalDataReader.CWriter.String(nome) + "," + CSQLGlobalDataReader.CWriter.String(defvalue) + ")";
                Program.m_clsDBManager.ExecuteNonQuery(strSQL);
                value = defvalue;
            }
            return value;
        }
        /// <summary>
        /// Merges measurement units that share a description into the lowest ID with that
        /// description. VARIABILE rows are repointed to that ID and the duplicate unit rows are
        /// deleted.
        /// </summary>
        public static void CheckUmisDB()
        {
            string strSQL = string.Empty;
            if (!Program.m_clsDBManager.IsConnected())
            {
                Program.m_clsDBManager.Connect();
            }
            // The self-join pairs each unit with every lower ID that has the same description, and
            // MIN keeps the lowest. For IDs 3, 5 and 9 all with one description, the query returns
            // (3,5) and (3,9). Both 5 and 9 then map to 3, and 3 is kept.
            strSQL = "select min(u1.id_unita) as id_unita, u.id_unita as id_unitaold from unita_misura as u1 inner join unita_misura u on u.descrizione=u1.descrizione and u.id_unita > u1.id_unita group by u.id_unita";
            CSQLGlobalDataReader rd = Program.m_clsDBManager.Query(strSQL);
            while (rd.Read())
            {
                // The variables are repointed before the duplicate unit is deleted, so no
                // VARIABILE row is left pointing to a deleted ID.
                Program.m_clsDBManager.ExecuteNonQuery("update variabile set unita_misura = " + CSQLGlobalDataReader.CReader.Int32(rd, "id_unita") + " where unita_misura = " + CSQLGlobalDataReader.CReader.Int32(rd, "id_unitaold"));
                Program.m_clsDBManager.ExecuteNonQuery("delete unita_misura where id_unita = " + CSQLGlobalDataReader.CReader.Int32(rd, "id_unitaold"));
            }
            rd.Close();
        }
        /// <summary>
        /// Returns true when INFORMATION_SCHEMA.TABLES has a table with this name. The match is on
        /// TABLE_NAME only, so a table in any schema counts.
        /// </summary>
        public static bool CheckTableExist(string tablename)
        {            
            string strSQL = string.Empty;
            if (!Program.m_clsDBManager.IsConnected())
            {
                Program.m_clsDBManager.Connect();
            }

            
            strSQL = "SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = " + CSQLGlobalDataReader.CWriter.String(tablename);
            CSQLGlobalDataReader rd = Program.m_clsDBManager.Query(strSQL);
            while (rd.Read())
            {
                // The first row is enough, so the reader is closed and the method returns without
                // reading further rows.
                rd.Close();
                return true;
            }
            rd.Close();
            return false;
        }
        /// <summary>
        /// Returns true when INFORMATION_SCHEMA.COLUMNS lists a column named Column in a table
        /// named tablename, in any schema. It stops at the first matching row.
        /// </summary>
        public static bool CheckColumnExist(string tablename,string Column)
        {
            string strSQL = string.Empty;
            if (!Program.m_clsDBManager.IsConnected())
            {
                Program.m_clsDBManager.Connect();
            }


            strSQL = "SELECT     *  FROM INFORMATION_SCHEMA.COLUMNS  WHERE     (TABLE_NAME = " + CSQLGlobalDataReader.CWriter.String(tablename) + ") AND (COLUMN_NAME = " + CSQLGlobalDataReader.CWriter.String(Column) + ")";
            CSQLGlobalDataReader rd = Program.m_clsDBManager.Query(strSQL);
            while (rd.Read())
            {
                rd.Close();
                return true;
            }
            rd.Close();
            return false;
        }
        /// <summary>
        /// Makes sure FileINI.xml exists in Program.path. If the file is missing, it writes a new
        /// one and returns without setting Program.sNuovoDBSelezionato. If the file exists, it
        /// reads the stringa1 text into that field.
        /// </summary>
        public static void CheckDB_Exist()
        {
            // Program.path is joined by plain concatenation, so it must end with a directory
            // separator for the file to land inside that folder.
            string sXmlFileName = Program.path + "FileINI.xml";
            if (!System.IO.File.Exists(sXmlFileName))
            {
                XmlTextWriter xmlWriter;
                xmlWriter = new XmlTextWriter(sXmlFileName, System.Text.Encoding.UTF8);
                xmlWriter.WriteStartDocument();
                {
                    // <database>
                    xmlWriter.WriteStartElement("database");
                    {
                        xmlWriter.WriteStartElement("stringa1");
                        // The new file gets a single space as its value, so the next run sets
                        // sNuovoDBSelezionato to " ".
                        xmlWriter.WriteString(" ");
                        xmlWriter.WriteEndElement();
                    }
                    // </database>
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.Close();
                // This return means a first run with no file leaves sNuovoDBSelezionato unchanged.
                return;
            }
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(sXmlFileName);
            // The XPath looks for a database element under the document, then any stringa1 below
            // it at any depth. If no such element exists, SelectSingleNode returns null and
            // reading InnerText throws NullReferenceException.
            XmlNode DBSelect = xDoc.SelectSingleNode("database//stringa1");
            Program.sNuovoDBSelezionato = DBSelect.InnerText;
        }
    }
}
