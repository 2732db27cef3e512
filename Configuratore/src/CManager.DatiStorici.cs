/*
 * Checks SQL Server tables and columns through INFORMATION_SCHEMA, and keeps each unit's history
 * in DATI_STORICI, with comments in DATI_STORICI_COMMENTI. DatiStorici is both the row shape and
 * the home of the helpers that use it. Readers build SQL text, run it through the passed
 * CSQLGlobal and turn each record into a DatiStorici. Writers delete rows with the same key before
 * inserting. FillCsv sorts a list and writes one file per run of equal tags. Timestamps are stored
 * as milliseconds since 1970-01-01, and two properties keep them in step with a DateTime; the last
 * three classes are plain data holders.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Configuratore
{
    public partial class CManager
    {
        /// <summary>
        /// Returns true as soon as the query yields one row, so any table with this name in the
        /// connected database counts, whatever its schema; no row gives false.
        /// </summary>
        static public bool CheckTableExist(ref CSQLGlobal m_clsDBManager , string tablename)
        {
            String SQL = String.Empty;

            // The name goes into the SQL text through CWriter.String, which is the same route
            // every string value takes in this file.
            SQL = "SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = " + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, tablename);

            return firstRowFound(ref m_clsDBManager, SQL);
        }

        /// <summary>
        /// Works like CheckTableExist, but both the table name and the column name must match on
        /// the same row of INFORMATION_SCHEMA.COLUMNS.
        /// </summary>
        static public bool CheckColumnExist(ref CSQLGlobal m_clsDBManager, string tablename, string Column)
        {
            String SQL = String.Empty;

            SQL = "SELECT     *  FROM INFORMATION_SCHEMA.COLUMNS  WHERE     (TABLE_NAME = " + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, tablename) + ") AND (COLUMN_NAME = " + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, Column) + ")";

            return firstRowFound(ref m_clsDBManager, SQL);
        }

        /// <summary>
        /// True when the query yields a row; the reader is closed either way.
        /// </summary>
        static bool firstRowFound(ref CSQLGlobal m_clsDBManager, string SQL)
        {
            CSQLGlobalDataReader rdr = m_clsDBManager.Query(SQL);
            try
            {
                return rdr.Read();
            }
            finally
            {
                rdr.Close();
                rdr.Dispose();
            }
        }

        #region classe DatiStorici
        /// <summary>
        /// One history sample, or one comment, for a unit (nIDDevice), a variable (sTag) and a
        /// time; the comment readers fill only the key fields and the comment fields.
        /// </summary>
        [Serializable]
        public class DatiStorici : IComparable<DatiStorici>
        {
            public int nIDDevice;
            public string sTag;
            public double dDato;
            public bool bValid;

            /// <summary>
            /// Milliseconds since 1970-01-01 00:00. The two timestamp properties rewrite both of
            /// these fields on every set, so they always describe the same instant.
            /// </summary>
            long m_nTimeStamp;
            DateTime m_dtTimeStamp;

            public string sCommento;
            /// <summary>
            /// Defaults to true, so a new comment can be edited unless the database row says
            /// otherwise.
            /// </summary>
            public bool bCommModificabile;

            /// <summary>
            /// Read from the IS_HF column. In FillCsv it chooses a timestamp with milliseconds over
            /// one with whole seconds, and GetAllDatiStorici uses it to pull in rows with related
            /// names.
            /// </summary>
            public bool bIS_HF;

            public DatiStorici()
            {
                nIDDevice = 0;
                sTag = string.Empty;
                dDato = 0;
                bValid = false;
                m_nTimeStamp = 0;
                // The epoch matches m_nTimeStamp = 0, so the two timestamp fields agree from the
                // start.
                m_dtTimeStamp = new DateTime(1970, 1, 1, 0, 0, 0, 0);
                sCommento = null;
                bCommModificabile = true;
                bIS_HF = false;
            }

            public long nTimeStamp
            {
                get
                {
                    return m_nTimeStamp;
                }
                // Derives the DateTime from the milliseconds. For example, 86400000 gives
                // 1970-01-02 00:00:00, and a negative value gives a date before 1970.
                set
                {
                    m_nTimeStamp = value;
                    DateTime dtOrigine = new DateTime(1970, 1, 1, 0, 0, 0, 0);
                    m_dtTimeStamp = dtOrigine.AddMilliseconds(m_nTimeStamp);
                }
            }

            public DateTime dtTimeStamp
            {
                get
                {
                    return m_dtTimeStamp;
                }
                // Derives the milliseconds from the DateTime. For example, 1970-01-01 00:00:01.5
                // gives a TimeSpan of 1500 ms, and Convert.ToInt64 rounds a fractional
                // TotalMilliseconds to the nearest whole number.
                set
                {
                    m_dtTimeStamp = value;
                    DateTime dtOrigine = new DateTime(1970, 1, 1, 0, 0, 0, 0);
                    TimeSpan diff = m_dtTimeStamp - dtOrigine;
                    m_nTimeStamp = Convert.ToInt64(diff.TotalMilliseconds);
                }
            }

            /// <summary>
            /// Returns each distinct ID_VAR that has history for this unit, in the order the
            /// database sorts ID_VAR; a unit with no rows gives an empty list.
            /// </summary>
            static public List<string> GetVarStorici(ref CSQLGlobal m_clsDBManager, int nIDRTU)
            {
                String SQL = String.Empty;


                String nome;

                List<string> lnomi = new List<string>();

                SQL = "  SELECT distinct ID_VAR ";
                SQL += " FROM DATI_STORICI ";

                SQL += " WHERE ID_RTU = " + CSQLGlobalDataReader.CWriter.Int32(nIDRTU);

                SQL += " ORDER BY [ID_VAR] ";

                CSQLGlobalDataReader rdr = m_clsDBManager.Query(SQL);
                while (rdr.Read())
                {
                    nome = CSQLGlobalDataReader.CReader.String(rdr, "ID_VAR");

                    lnomi.Add(nome);
                }
                rdr.Close();
                rdr.Dispose();
                rdr = null;

                return lnomi;

            }
            /// <summary>
            /// dtStart and dtEnd are seconds since 1970, and both bounds are inclusive. Rows come
            /// back ordered by timestamp and are read with the data columns, not the comment
            /// columns.
            /// </summary>
            public List<DatiStorici> GetAllDatiStorici(ref CSQLGlobal m_clsDBManager, double dtStart, double dtEnd, int nIDRTU, string sTag)
            {
                String SQL = String.Empty;


                string nomevar = sTag;
                // Strips the first suffix found, tried in the order _MED, _MIN, _MAX, to get a
                // base name. For example, "P1_MED" gives "P1". Because the test is > 0, a suffix
                // at position 0 leaves the tag as it is.
                if (sTag.IndexOf("_MED") > 0) 
                    nomevar = sTag.Substring(0, sTag.IndexOf("_MED"));
                else if (sTag.IndexOf("_MIN") > 0) 
                    nomevar = sTag.Substring(0, sTag.IndexOf("_MIN"));
                else if (sTag.IndexOf("_MAX") > 0) 
                    nomevar = sTag.Substring(0, sTag.IndexOf("_MAX"));

                List<DatiStorici> ListDatiStorici = new List<DatiStorici>(0);

                DatiStorici Stored;

                SQL = "  SELECT DATI_STORICI.* ";
                SQL += " FROM DATI_STORICI ";
                SQL += " WHERE ID_RTU = " + CSQLGlobalDataReader.CWriter.Int32(nIDRTU);
                SQL += " AND (ID_VAR = " + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager , sTag);
                // Matches the exact tag, or any row whose name starts with the base name and has
                // IS_HF set. So "P1_MED" also brings back IS_HF rows named "P1" followed by
                // anything.
                SQL += " OR (ID_VAR LIKE " + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager , nomevar + "%");
                SQL += " AND IS_HF = " + CSQLGlobalDataReader.CWriter.Bool(true) + "))";
                // Multiplying by 1000 turns the seconds into the millisecond scale of the
                // TIMESTAMP column. For example, dtStart = 1.5 becomes 1500.
                SQL += " AND [TIMESTAMP] >= " + CSQLGlobalDataReader.CWriter.Double(dtStart * 1000);
                SQL += " AND [TIMESTAMP] <= " + CSQLGlobalDataReader.CWriter.Double(dtEnd * 1000);

                SQL += " ORDER BY [TIMESTAMP] ";

                CSQLGlobalDataReader rdr = m_clsDBManager.Query(SQL);
                while (rdr.Read())
                {
                    Stored = new DatiStorici();

                    ReadDatiStoriciVariabileFromRecord(rdr, Stored , false);

                    ListDatiStorici.Add(Stored);

                }
                rdr.Close();
                rdr.Dispose();
                rdr = null;

                return ListDatiStorici;

            }

            /// <summary>
            /// Uses the same suffix stripping and time window as GetAllDatiStorici, but it reads
            /// DATI_STORICI_COMMENTI, and the LIKE match on the base name has no IS_HF condition.
            /// </summary>
            public List<DatiStorici> GetAllCommentiStorici(ref CSQLGlobal m_clsDBManager, double dtStart, double dtEnd, int nIDRTU, string sTag)
            {
                String SQL = String.Empty;

                string nomevar = sTag;
                if (sTag.IndexOf("_MED") > 0) 
                    nomevar = sTag.Substring(0, sTag.IndexOf("_MED"));
                else if (sTag.IndexOf("_MIN") > 0) 
                    nomevar = sTag.Substring(0, sTag.IndexOf("_MIN"));
                else if (sTag.IndexOf("_MAX") > 0) 
                    nomevar = sTag.Substring(0, sTag.IndexOf("_MAX"));

                List<DatiStorici> ListDatiStorici = new List<DatiStorici>(0);

                DatiStorici Stored;

                // Only the columns that ReadDatiStoriciVariabileFromRecord reads when bOnlyComment
                // is true are selected, so the other branch must not be used with this reader.
                SQL = "  SELECT ID_RTU, ID_VAR, [TIMESTAMP], COMMENTO, MODIFICABILE FROM DATI_STORICI_COMMENTI ";
                SQL += " WHERE ID_RTU = " + CSQLGlobalDataReader.CWriter.Int32(nIDRTU);
                SQL += " AND (ID_VAR = " + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager , sTag);
                SQL += " OR ID_VAR LIKE " + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager , nomevar + "%") + ")";
                SQL += " AND [TIMESTAMP] >= " + CSQLGlobalDataReader.CWriter.Double(dtStart * 1000);
                SQL += " AND [TIMESTAMP] <= " + CSQLGlobalDataReader.CWriter.Double(dtEnd * 1000);

                SQL += " ORDER BY [TIMESTAMP] ";

                CSQLGlobalDataReader rdr = m_clsDBManager.Query(SQL);
                while (rdr.Read())
                {
                    Stored = new DatiStorici();

                    ReadDatiStoriciVariabileFromRecord(rdr, Stored , true);

                    ListDatiStorici.Add(Stored);

                }
                rdr.Close();
                rdr.Dispose();
                rdr = null;

                return ListDatiStorici;

            }

            /// <summary>
            /// Fills an existing object in place. Setting nTimeStamp also sets dtTimeStamp. With
            /// bOnlyComment the fields DATO, VALIDO and IS_HF are never read, so they keep their
            /// constructor defaults.
            /// </summary>
            private void ReadDatiStoriciVariabileFromRecord(CSQLGlobalDataReader rdr, DatiStorici clsDatStorVar , bool bOnlyComment )
            {
                clsDatStorVar.nIDDevice = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "ID_RTU");
                clsDatStorVar.sTag = CSQLGlobalDataReader.CReader.String(rdr, "ID_VAR");
                clsDatStorVar.nTimeStamp = CSQLGlobalDataReader.CReader.Int64(rdr, "TIMESTAMP");
                if (bOnlyComment)
                {
                    clsDatStorVar.sCommento = CSQLGlobalDataReader.CReader.String(rdr, "COMMENTO");
                    clsDatStorVar.bCommModificabile = CSQLGlobalDataReader.CReader.Bool(rdr, "MODIFICABILE");
                }
                else
                {
                    clsDatStorVar.dDato = CSQLGlobalDataReader.CReader.Double(rdr, "DATO");
                    clsDatStorVar.bValid = CSQLGlobalDataReader.CReader.Bool(rdr, "VALIDO");
                    clsDatStorVar.bIS_HF = CSQLGlobalDataReader.CReader.Bool(rdr, "IS_HF");
                }

            }

            /// <summary>
            /// Orders by unit, then tag, then time. FillCsv relies on this so that samples of one
            /// tag are next to each other and in time order.
            /// </summary>
            public int CompareTo(DatiStorici b)
            {
                int rv;
                rv = nIDDevice.CompareTo(b.nIDDevice);
                if (rv != 0) return rv;
                rv = sTag.CompareTo(b.sTag);
                if (rv != 0) return rv;

                return m_dtTimeStamp.CompareTo(b.m_dtTimeStamp);
            }

            /// <summary>
            /// An empty pathCsv means the user picks a folder. A given pathCsv must end with a
            /// separator, because file names are added to it directly.
            /// </summary>
            static public void FillCsv( ref List<DatiStorici> ListDatStorVar, string pathCsv = "")
            {
                string curTag = string.Empty;
                int curDev = 0;

                // An empty list only shows an error box; no dialog opens and no file is written.
                if (ListDatStorVar.Count <= 0)
                {
                    MessageBox.Show(Properties.Resources.Nessuno_storico, Properties.Resources.Errori_nel_download, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Sorts the caller's list in place, because the list is passed by ref.
                ListDatStorVar.Sort();

                if (pathCsv == "")
                {
                    // The default folder is created first, so the dialog can open on it.
                    if (!Directory.Exists(Program.path))
                        Directory.CreateDirectory(Program.path);

                    FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
                    folderBrowserDialog1.ShowNewFolderButton = true;
                    folderBrowserDialog1.SelectedPath = Program.path;
                    folderBrowserDialog1.Description = Properties.Resources.Selezione_percorso_per_file_cs;
                    // If the user cancels, nothing is written.
                    if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                        return;

                    pathCsv = folderBrowserDialog1.SelectedPath + @"\";
                }

                curTag = string.Empty;

                StreamWriter sw = null;

                foreach (DatiStorici stDatStorVar in ListDatStorVar)
                {
                    // Samples with an empty tag are skipped, so they never open a file or get
                    // written.
                    if (stDatStorVar.sTag == string.Empty) continue;

                    // A new file starts each time the tag differs from the previous sample's tag.
                    // Sorting makes each tag one run, and the check also compares the unit.
                    if (stDatStorVar.sTag != curTag || stDatStorVar.nIDDevice != curDev)
                    {
                        curDev = stDatStorVar.nIDDevice;
                        // Closes the previous tag's file before the next one opens; the last file
                        // is closed after the loop.
                        if (curTag != string.Empty && sw != null)
                            sw.Close();

                        curTag = stDatStorVar.sTag;

                        string fileBaseName = pathCsv + stDatStorVar.nIDDevice.ToString() + "_" + stDatStorVar.sTag;
                        string fileLocalName = fileBaseName;

                        int number = 0;

                        // Finds a name that is not already taken, so existing files are never
                        // overwritten. For example, if "5_T1.csv" exists, it tries "5_T1 (1).csv",
                        // then "5_T1 (2).csv".
                        while (File.Exists(fileLocalName + ".csv"))
                        {
                            number++;
                            fileLocalName = fileBaseName + " (" + number.ToString() + ")";
                        }

                        sw = new StreamWriter(fileLocalName + ".csv", false);

                        // The header has three columns: date-time, validity, and the tag as the
                        // value column. Like every data row, it ends with a separator.
                        sw.WriteLine("Dataora" + Program.gblSet.pSeparatoreCSV + "Validità" +
                            Program.gblSet.pSeparatoreCSV
                            + stDatStorVar.sTag + Program.gblSet.pSeparatoreCSV);
                    }

                    // Valid and invalid samples produce the same row except for the OK or KO
                    // marker. The value is formatted with the invariant culture and then the
                    // decimal point is replaced, so 3.14159 with "," as separator becomes "3,142".
                    if (stDatStorVar.bValid)
                        sw.WriteLine((stDatStorVar.bIS_HF == true ? stDatStorVar.dtTimeStamp.ToString("dd-MM-yyyy HH:mm:ss.fff") : stDatStorVar.dtTimeStamp.ToString("dd-MM-yyyy HH:mm:ss")) + Program.gblSet.pSeparatoreCSV +
                            "OK" + Program.gblSet.pSeparatoreCSV
                            + stDatStorVar.dDato.ToString("0.000" , System.Globalization.CultureInfo.InvariantCulture).Replace("." , Program.gblSet.pSeparatoreDecimale) + Program.gblSet.pSeparatoreCSV);

                    else

                        sw.WriteLine((stDatStorVar.bIS_HF == true ? stDatStorVar.dtTimeStamp.ToString("dd-MM-yyyy HH:mm:ss.fff") : stDatStorVar.dtTimeStamp.ToString("dd-MM-yyyy HH:mm:ss")) + Program.gblSet.pSeparatoreCSV +
                            "KO" + Program.gblSet.pSeparatoreCSV
                            + stDatStorVar.dDato.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture).Replace("." , Program.gblSet.pSeparatoreDecimale) + Program.gblSet.pSeparatoreCSV);
                    
                } // fine ciclo sui dati storici selezionati

                if (sw != null)
                    sw.Close();

            }

            /// <summary>
            /// Deletes all history and all comments of one unit. Each delete has its own try, so a
            /// failure of the first still lets the second run; errors are logged and not rethrown.
            /// </summary>
            static public void pulisciStorici(ref CSQLGlobal m_clsDBManager, int idDevice)
            {
                String SQL = String.Empty;
                SQL = String.Empty;
                SQL += " DELETE FROM DATI_STORICI WHERE ";
                SQL += " ID_RTU=" + CSQLGlobalDataReader.CWriter.Int32(idDevice);

                try
                {
                    m_clsDBManager.ExecuteNonQuery(SQL);
                }
                catch (System.OutOfMemoryException)
                {
                    Logger.CheckOutOfMemory();
                }
                catch (Exception ex)
                {
                    Logger.Log(MethodBase.GetCurrentMethod(), ex);
                }

                SQL = " DELETE FROM DATI_STORICI_COMMENTI WHERE ";
                SQL += " ID_RTU=" + CSQLGlobalDataReader.CWriter.Int32(idDevice);

                try
                {
                    m_clsDBManager.ExecuteNonQuery(SQL);
                }
                catch (System.OutOfMemoryException)
                {
                    Logger.CheckOutOfMemory();
                }
                catch (Exception ex)
                {
                    Logger.Log(MethodBase.GetCurrentMethod(), ex);
                }
            }

            /// <summary>
            /// Replaces samples by key (ID_RTU, ID_VAR, TIMESTAMP). All deletes run before any
            /// insert, so an insert does not meet an older row with the same primary key. A failing
            /// row is logged and the loop goes on with the next one.
            /// </summary>
            static public void InsertDatiStorici(ref CSQLGlobal m_clsDBManager, List<DatiStorici> ListDatStorVar)
            {

                String SQL = String.Empty;

                foreach (DatiStorici stDatStorVar in ListDatStorVar)
                {
                    SQL = String.Empty;
                    SQL += " DELETE FROM DATI_STORICI WHERE ";
                    SQL += " ID_RTU=" + CSQLGlobalDataReader.CWriter.Int32(stDatStorVar.nIDDevice);
                    SQL += " AND ID_VAR=" + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager , stDatStorVar.sTag);
                    SQL += " AND TIMESTAMP=" + CSQLGlobalDataReader.CWriter.Int64(stDatStorVar.nTimeStamp);

                    try
                    {
                        m_clsDBManager.ExecuteNonQuery(SQL);
                    }
                    catch (System.OutOfMemoryException)
                    {
                        Logger.CheckOutOfMemory();
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(MethodBase.GetCurrentMethod(), ex);
                    }


                }   // fine for


                foreach (DatiStorici stDatStorVar in ListDatStorVar)
                {
                    SQL = String.Empty;
                    SQL += " INSERT INTO DATI_STORICI (ID_RTU,ID_VAR,TIMESTAMP,DATO,VALIDO,IS_HF) VALUES (";
                    SQL += CSQLGlobalDataReader.CWriter.Int32(stDatStorVar.nIDDevice) + ",";
                    SQL += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager , stDatStorVar.sTag) + ",";
                    SQL += CSQLGlobalDataReader.CWriter.Int64(stDatStorVar.nTimeStamp) + ",";
                    SQL += CSQLGlobalDataReader.CWriter.Double(stDatStorVar.dDato) + ",";
                    SQL += CSQLGlobalDataReader.CWriter.Bool(stDatStorVar.bValid) + ",";
                    // bIS_HF is written together with the data, so GetAllDatiStorici can later
                    // match these rows by base name.
                    SQL += CSQLGlobalDataReader.CWriter.Bool(stDatStorVar.bIS_HF);
                    SQL += " ) ";

                    try
                    {
                        m_clsDBManager.ExecuteNonQuery(SQL);
                    }
                    catch (System.OutOfMemoryException)
                    {
                        Logger.CheckOutOfMemory();
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(MethodBase.GetCurrentMethod(), ex);
                    }
                }   // fine for

            }   // fine InsertDatiStorici

            /// <summary>
            /// Only entries with a non-empty comment are touched. When elimina is true, the comment
            /// with the same key is deleted first. When it is false, an insert on an existing key
            /// can fail, and that failure is only logged.
            /// </summary>
            static public void InsertCommentiStorici(ref CSQLGlobal m_clsDBManager, List<DatiStorici> ListDatStorVar, bool elimina)
            {

                String SQL = String.Empty;

                foreach (DatiStorici stDatStorVar in ListDatStorVar)
                {
                    if (!string.IsNullOrEmpty(stDatStorVar.sCommento))
                    {
                        if(elimina)
                        {
                            SQL = String.Empty;
                            SQL += " DELETE FROM DATI_STORICI_COMMENTI WHERE ";
                            SQL += " ID_RTU=" + CSQLGlobalDataReader.CWriter.Int32(stDatStorVar.nIDDevice);
                            SQL += " AND ID_VAR=" + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager , stDatStorVar.sTag);
                            SQL += " AND TIMESTAMP=" + CSQLGlobalDataReader.CWriter.Int64(stDatStorVar.nTimeStamp);

                            try
                            {
                                m_clsDBManager.ExecuteNonQuery(SQL);
                            }
                            catch (System.OutOfMemoryException)
                            {
                                Logger.CheckOutOfMemory();
                            }
                            catch (Exception ex)
                            {
                                Logger.Log(MethodBase.GetCurrentMethod(), ex);
                            }
                        }
                    }
                }   // fine foreach

                // Inserts run in a second pass, after all deletes, as in InsertDatiStorici.
                foreach (DatiStorici stDatStorVar in ListDatStorVar)
                {
                    if (!string.IsNullOrEmpty(stDatStorVar.sCommento))
                    {
                        SQL = String.Empty;
                        SQL += " INSERT INTO DATI_STORICI_COMMENTI (ID_RTU,ID_VAR,TIMESTAMP,COMMENTO,MODIFICABILE) VALUES (";
                        SQL += CSQLGlobalDataReader.CWriter.Int32(stDatStorVar.nIDDevice) + ",";
                        SQL += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager , stDatStorVar.sTag) + ",";
                        SQL += CSQLGlobalDataReader.CWriter.Int64(stDatStorVar.nTimeStamp) + ",";
                        SQL += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager , stDatStorVar.sCommento) + ",";
                        SQL += CSQLGlobalDataReader.CWriter.Bool(stDatStorVar.bCommModificabile);
                        SQL += ") ";

                        try
                        {
                            m_clsDBManager.ExecuteNonQuery(SQL);
                        }
                        catch (System.OutOfMemoryException)
                        {
                            Logger.CheckOutOfMemory();
                        }
                        catch (Exception ex)
                        {
                            Logger.Log(MethodBase.GetCurrentMethod(), ex);
                        }
                    }
                }   // fine foreach
            }   // fine InsertCommentiStorici

            /// <summary>
            /// Creates both history tables when DATI_STORICI is missing. The comments table is
            /// created only on that path, so an existing DATI_STORICI stops the method before it
            /// ever reaches DATI_STORICI_COMMENTI.
            /// </summary>
            static public void CheckTableStoriciCSVExist(ref CSQLGlobal m_clsDBManager)
            {

                // It stays -1 if the count query returns no row, and any value other than 1 leads
                // on to the CREATE statements.
                int cnt = -1;

                string SQL = string.Empty;

                SQL += "select count(*) as cnt ";
                SQL += "from information_schema.tables ";
                SQL += "where table_name = 'DATI_STORICI' ";

                CSQLGlobalDataReader rdr = m_clsDBManager.Query(SQL);
                while (rdr.Read())
                {
                    cnt = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "cnt");
                }
                rdr.Close();
                rdr.Dispose();
                rdr = null;

                if (cnt == 1)
                   return;

                SQL = string.Empty;
                SQL += "CREATE TABLE [DATI_STORICI]";
                SQL += "(";
                SQL += "\t[ID_RTU] [int] NOT NULL,";
                SQL += "\t[ID_VAR] [nvarchar](64) NOT NULL,";
                // TIMESTAMP holds the milliseconds from nTimeStamp. Together with ID_RTU and
                // ID_VAR it forms the key that the insert methods delete by.
                SQL += "\t[TIMESTAMP] [bigint] NOT NULL,";
                SQL += "\t[DATO] [float] NULL,";
                SQL += "\t[VALIDO] [bit] NULL,";
                SQL += "\t[IS_HF] [bit] DEFAULT 0 NOT NULL,";
                SQL += "\tCONSTRAINT [PK_Stori] PRIMARY KEY ";
                SQL += "\t(";
                SQL += "\t\t[ID_RTU],";
                SQL += "\t\t[ID_VAR],";
                SQL += "\t\t[TIMESTAMP] ";
                SQL += "\t)";
                SQL += ");";

                try
                {
                    m_clsDBManager.ExecuteNonQuery(SQL);
                }
                catch (System.OutOfMemoryException)
                {
                    Logger.CheckOutOfMemory();
                }
                catch (Exception ex)
                {
                    Logger.Log(MethodBase.GetCurrentMethod(), ex);
                }

                SQL = string.Empty;
                SQL += "CREATE TABLE [DATI_STORICI_COMMENTI]";
                SQL += "(";
                SQL += "\t[ID_RTU] [int] NOT NULL,";
                SQL += "\t[ID_VAR] [nvarchar](64)  NOT NULL,";
                SQL += "\t[TIMESTAMP] [bigint] NOT NULL,";
                SQL += "\t[COMMENTO] [nvarchar](2048) NULL,";
                SQL += "\t[MODIFICABILE] [bit] DEFAULT 0 NOT NULL,";
                SQL += "\tCONSTRAINT [PK_Stori_Commenti] PRIMARY KEY ";
                SQL += "\t(";
                SQL += "\t\t[ID_RTU],";
                SQL += "\t\t[ID_VAR],";
                SQL += "\t\t[TIMESTAMP] ";
                SQL += "\t)";
                SQL += ");";

                try
                {
                    m_clsDBManager.ExecuteNonQuery(SQL);
                }
                catch (System.OutOfMemoryException)
                {
                    Logger.CheckOutOfMemory();
                }
                catch (Exception ex)
                {
                    Logger.Log(MethodBase.GetCurrentMethod(), ex);
                }

            }   // CheckTableStoriciCSVExist


        }
        #endregion classe DatiStorici

        /// <summary>
        /// Holds one unit with its list of tags. The constructor creates an empty tags list, so
        /// callers can add tags without a null check.
        /// </summary>
        public class ImportDev
        {
            public string tag;
            public string desc;
            public int rtuAddress;
            public CManager.DeviceMainInfo.HWV hwv;
            public CManager.Device_Tipo.idCommerciale tipo;

            public List<CManager.ImportTag> tags;

            public ImportDev()
            {
                tags = new List<CManager.ImportTag>();
            }
        }


        /// <summary>
        /// One tag entry for an ImportDev, with no logic of its own.
        /// </summary>
        public class ImportTag
        {

            public string tag;
            public string desc;
            public CVariabile.ECanTypeLog tlogic;
        }


        [Serializable]
        public class RtuGenCan
        {
            /// <summary>
            /// When no logic type is set, it defaults to CVariabile.ECanTypeLog.FV.
            /// </summary>
            public CVariabile.ECanTypeLog peTypeLogic = CVariabile.ECanTypeLog.FV;
            public String psName;
            public String psComment;
            public String psCommentBis;
            public String psUMIS;
            public Boolean pbStorico;
            public Boolean pbWriteOnWeb;
            public long plMBAddr;
            public double psFSInf;
            public double psFSSup;
            public CVariabile.PSHistRtuGen cStor;
            public string memberNameDevice;
        }

    }   // fine CManager
}
