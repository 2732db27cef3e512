/*
 * Loads polynomial calibration coefficients for pressure sensors from text files, tracks rows of a
 * SERVER_JOBS table, and keeps a list of live variable values for display. InitSensorePol creates
 * up to four SensorePol slots from polynomial analog-input variables, LoadPol fills one through a
 * file dialog and an offset prompt, and FillSensorePol packs its coefficient arrays into a byte
 * block. Server_Job builds SQL text and runs it through the shared Program.m_clsDBManager,
 * connecting first if needed; the fields set by GetPending are reused by InsertStep and the
 * instance UpdateStato. RealtimeVar keeps one entry per logic type and address in a caller-owned
 * list and turns that list into VisPar rows.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using ICSharpCode.SharpZipLib.Zip;
using System.Net.Mail;
using System.Globalization;
using System.Data.SqlServerCe;
using System.Data;
using Configuratore.Properties;

namespace Configuratore
{
    #region CLASSE SensorePol

    public class SensorePol
    {
        public enum Marca
        {
            STS = 0,
            GEMS = 1
        } ;

        public enum Scala
        {
            BAR = 0,
            MBAR = 1
        } ;

        public Marca marca;
        public Scala scala;

        public string numeroSerie;

        /// <summary>
        /// Parsed from the "FS:" line of the polynomial file and multiplied by 1000 when the scale
        /// is MBAR, so "FS: 2.5" becomes 2500.
        /// </summary>
        public float fondoScala;
        // Coefficienti della curva a quinto grado
        public float[] a = new float[5];
        public float[] b = new float[5];
        public float[] c = new float[5];
        public float[] d = new float[5];
        public float[] e = new float[5];

        // Dati durante la verifica
        public float valoreRD;
        public float valoreCK;
        public float valoreOFFS;

        /// <summary>
        /// Built by InitSensorePol from the variable tag, terminal number and analog type; LoadPol
        /// shows it in the dialog title and the offset prompt.
        /// </summary>
        private string descrizione;


        public SensorePol(Marca m, Scala s)
        {
            marca = m;
            scala = s;
        }

        /// <summary>
        /// Scans the file line by line and fills cSensore from lines with known prefixes; lines
        /// with other prefixes are ignored. Returns true only if the whole file is read and every
        /// number parses; on any exception it returns false, but fields already assigned before the
        /// failure keep their new values.
        /// </summary>
        private static bool GetPolinomio(string filename, ref SensorePol cSensore)
        {
            bool result = false;

            try
            {
                string line;
                // A "." decimal separator makes values such as "1.25" parse the same whatever the
                // machine's regional settings are.
                System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("it-IT");
                ci.NumberFormat.NumberDecimalSeparator = ".";
                ci.NumberFormat.NumberGroupSeparator = ",";

                using (StreamReader sr = new StreamReader(filename))
                {
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Matched case-insensitively anywhere in the line; the serial is the
                        // upper-cased text from character 8 on, trimmed, so "SNPres: ab12" gives
                        // "AB12".
                        if (line.ToUpper().IndexOf("SNPres:".ToUpper(), 0) != -1)
                        {
                            cSensore.numeroSerie = line.ToUpper().Substring(8, line.Length - 8).Trim();
                        }
                        else if (line.StartsWith("FS:"))
                        {
                            // Substring(4) skips "FS:" and one more character, so a value like
                            // "FS: 2.5" yields 2.5.
                            cSensore.fondoScala = float.Parse((line.Substring(4)), ci);

                            if (cSensore.scala == Scala.MBAR)
                            {
                                cSensore.fondoScala *= 1000;
                            }
                        }
                        else if (line.StartsWith("A:"))
                        {
                            // TrimEnd with an empty array strips trailing white space. The ";" is
                            // then appended so the last value is always followed by a separator.
                            // For "A:1.0;2.0;3" the split gives "1.0","2.0","3","" and the loop
                            // skips the trailing empty token, setting a[0..2] and leaving a[3],
                            // a[4] as they were. More than five values run past the array, which
                            // the outer catch turns into a false result.
                            string polinomio = line.Substring(2).TrimEnd(new char[] { });

                            if (!polinomio.EndsWith(";"))
                            {
                                polinomio += ";";
                            }

                            string[] tokens = polinomio.Split(new char[] { ';' });

                            for (int iToken = 0; iToken < (tokens.Length - 1); iToken++)
                            {
                                cSensore.a[iToken] = float.Parse(tokens[iToken], ci);
                            }
                        }
                        else if (line.StartsWith("B:"))
                        {
                            // Same parsing as the A: line, writing into b; the C:, D: and E:
                            // branches below do the same for c, d and e.
                            string polinomio = line.Substring(2).TrimEnd(new char[] { });

                            if (!polinomio.EndsWith(";"))
                            {
                                polinomio += ";";
                            }

                            string[] tokens = polinomio.Split(new char[] { ';' });

                            for (int iToken = 0; iToken < (tokens.Length - 1); iToken++)
                            {
                                cSensore.b[iToken] = float.Parse(tokens[iToken], ci);
                            }
                        }
                        else if (line.StartsWith("C:"))
                        {
                            string polinomio = line.Substring(2).TrimEnd(new char[] { });

                            if (!polinomio.EndsWith(";"))
                            {
                                polinomio += ";";
                            }

                            string[] tokens = polinomio.Split(new char[] { ';' });

                            for (int iToken = 0; iToken < (tokens.Length - 1); iToken++)
                            {
                                cSensore.c[iToken] = float.Parse(tokens[iToken], ci);
                            }
                        }
                        else if (line.StartsWith("D:"))
                        {
                            string polinomio = line.Substring(2).TrimEnd(new char[] { });

                            if (!polinomio.EndsWith(";"))
                            {
                                polinomio += ";";
                            }

                            string[] tokens = polinomio.Split(new char[] { ';' });

                            for (int iToken = 0; iToken < (tokens.Length - 1); iToken++)
                            {
                                cSensore.d[iToken] = float.Parse(tokens[iToken], ci);
                            }
                        }
                        else if (line.StartsWith("E:"))
                        {
                            string polinomio = line.Substring(2).TrimEnd(new char[] { });

                            if (!polinomio.EndsWith(";"))
                            {
                                polinomio += ";";
                            }

                            string[] tokens = polinomio.Split(new char[] { ';' });

                            for (int iToken = 0; iToken < (tokens.Length - 1); iToken++)
                            {
                                cSensore.e[iToken] = float.Parse(tokens[iToken], ci);
                            }
                        }
                    }
                }

                // Reached only after the whole file has been read and every value has parsed.
                result = true;
            }
            catch (Exception)
            {
                ;
            }

            return result;
        }

        /// <summary>
        /// A null sensor returns OK without any dialog. A dismissed dialog returns Cancel, a file
        /// that fails to parse shows an error and returns Retry, and a loaded file returns OK after
        /// the offset is applied.
        /// </summary>
        public static DialogResult LoadPol(ref SensorePol sensPol)
        {
            if (sensPol != null)
            {
                using (OpenFileDialog ofd = new OpenFileDialog())
                {

                ofd.Title = Resources.Seleziona_file_di_polinomio_pe + sensPol.descrizione;
                ofd.Filter = Resources.File_di_testo + " (*.txt)|*.txt";
                ofd.FilterIndex = 1;
                ofd.Multiselect = false;

                if (ofd.ShowDialog() == DialogResult.OK && ofd.CheckFileExists)
                {
                    if (GetPolinomio(ofd.FileName, ref sensPol))
                    {
                        // Starts at "0" so the offset is zero unless the user changes the text in
                        // the input box.
                        string value = "0";
                        CManager.InputBox(Resources.Offset_polinomio, Resources.Immettere_valore_di_offset_per + sensPol.descrizione + "? Default:  0 mbar", ref value);
                        double valDouble = SimulateVal.Val(value);

                        // Both Scala members pass this test, so the entered value is divided by
                        // 1000 for either scale: entering 50 adds 0.05 to a[0].
                        if (sensPol.scala == Scala.MBAR || sensPol.scala == Scala.BAR)
                        {
                            valDouble /= 1000;
                        }

                        sensPol.a[0] += (float)valDouble;

                        return DialogResult.OK;
                    }
                    else
                    {
                        MessageBox.Show(Resources.Errore);
                        return DialogResult.Retry;
                    }
                }
                else
                {
                    return DialogResult.Cancel;
                }
                }
            }

            return DialogResult.OK;
        }

        /// <summary>
        /// Always allocates 256 zeroed bytes. Each coefficient is written as a 4-byte float in
        /// machine byte order: a at bytes 0–19, b at 20–39, c at 40–59, d at 60–79, e at 80–99. For
        /// example, b[2] lands at offset 20 + 8 = 28. The remaining bytes stay zero, and a null
        /// sensor yields an all-zero block.
        /// </summary>
        public static void FillSensorePol(ref SensorePol sensPol, out Byte[] data2)
        {
            data2 = new Byte[256];
            if (sensPol != null)
            {
                for (int i = 0; i < 5; i++)
                {
                    Array.Copy(BitConverter.GetBytes(sensPol.a[i]), 0, data2, i * 4, 4);
                    Array.Copy(BitConverter.GetBytes(sensPol.b[i]), 0, data2, ((5 * 4) + i * 4), 4);
                    Array.Copy(BitConverter.GetBytes(sensPol.c[i]), 0, data2, ((10 * 4) + i * 4), 4);
                    Array.Copy(BitConverter.GetBytes(sensPol.d[i]), 0, data2, ((15 * 4) + i * 4), 4);
                    Array.Copy(BitConverter.GetBytes(sensPol.e[i]), 0, data2, ((20 * 4) + i * 4), 4);
                }
            }
        }

        /// <summary>
        /// Slots are indexed by terminal number minus one, and slots with no matching variable stay
        /// null. A later variable on the same terminal replaces an earlier one. The brand is STS
        /// when isPolySts is true and GEMS otherwise; the scale is BAR when isPolyBar is true and
        /// MBAR otherwise.
        /// </summary>
        public static void InitSensorePol(out SensorePol[] sensoriPol, CListVar arrvar)
        {
            sensoriPol = new SensorePol[4];

            List<CManager.Variabile> listSensoriPoli = arrvar.FindAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.AI && p.psParam.ANL.isPoly());
            foreach (CManager.Variabile var in listSensoriPoli)
            {
                // Accepts terminals 1 to 4 only. For example, terminal 4 maps to index 3, while
                // terminals 0 and 5 are skipped.
                if ((var.getMorsetto() - 1) < sensoriPol.Length && var.getMorsetto() > 0)
                {
                     sensoriPol[var.getMorsetto() - 1] = new SensorePol((var.psParam.ANL.isPolySts() ? Marca.STS : Marca.GEMS), (var.psParam.ANL.isPolyBar() ? Scala.BAR : Scala.MBAR));
                     sensoriPol[var.getMorsetto() - 1].descrizione = var.sTag + " (Morsetto " + var.getMorsetto() + " " + var.psParam.ANL.tipo + ")";
                }
            }
        }
    }
    #endregion

}

namespace Configuratore
{
    #region CLASSE Server_Job
    class Server_Job
    {
   
        /// <summary>
        /// Stored in the STATO column as a 16-bit integer. NEW and SMS_TO_SEND are the two states
        /// that GetPending selects and UpdateStato is allowed to change.
        /// </summary>
        public enum STATO : byte
        {
            NEW = 0,
            STEP = 1,
            SUCCESS = 2,
            CANCEL = 4,
            SMS_TO_SEND =10
        }

        /// <summary>
        /// Zero means no job is loaded; the instance UpdateStato then does nothing.
        /// </summary>
        public int nID;
        public int nIDDevice;
        public CommandCFG.VERSO nTipo;

        public Server_Job()
        {
            nID = 0;
            nIDDevice = 0;
            nTipo = CommandCFG.VERSO.NONE;
        }
       // Cerca il prossimo job del CID selezionato
        public CommandCFG.VERSO GetPending(int nDEV)
        {
            // Selects this device's rows in state 0 (NEW) or 10 (SMS_TO_SEND), ordered by ID_JOB.
            // Only the first row is read, so the lowest pending ID is returned. With no match, the
            // fields reset to ID 0, the given device and NONE, and NONE is returned.
            string strQry = "SELECT * FROM SERVER_JOBS";
            // aggiungo filtri a seconda della analisi
            strQry += " where ID_DEVICE=" + CSQLGlobalDataReader.CWriter.Int32(nDEV);
            strQry += " AND (STATO=" + CSQLGlobalDataReader.CWriter.Int16((byte)0);
            strQry += " OR STATO=" + CSQLGlobalDataReader.CWriter.Int16((byte)10) + ")";

            // Ordine
            strQry += " ORDER BY ID_JOB ";

            if (!Program.m_clsDBManager.IsConnected())
                Program.m_clsDBManager.Connect();
            CSQLGlobalDataReader rd = Program.m_clsDBManager.Query(strQry);
            int iRecs = 0;

           if (rd.Read())
           {
                  nID = (int)CSQLGlobalDataReader.CReader.Int32(rd, "ID_JOB");
                  nIDDevice = (int)CSQLGlobalDataReader.CReader.Int32(rd, "ID_DEVICE");
                  nTipo = (CommandCFG.VERSO)(byte)CSQLGlobalDataReader.CReader.Int16(rd, "TIPO");
                  iRecs++;
            }
           else
           {
               nID = 0;
               nIDDevice = nDEV;
               nTipo = CommandCFG.VERSO.NONE;
           }

            // The reader is closed here so the shared database manager is free for the next query.
            rd.Close();
            rd.Dispose();
            return nTipo;
        }

        // Inserisce una riga nello storico
        public void InsertStep(string sCommento)
        {
            string strQry = string.Empty;

            if (!Program.m_clsDBManager.IsConnected())
                Program.m_clsDBManager.Connect();

            strQry += "Insert into SERVER_JOBS (ID_JOB,ID_DEVICE,TIPO,";
            strQry += "STATO,COMMENTO,DATAORA) Values(";

            strQry += CSQLGlobalDataReader.CWriter.Int32(this.nID) + ",";
            strQry += CSQLGlobalDataReader.CWriter.Int32(this.nIDDevice) + ",";
            strQry += CSQLGlobalDataReader.CWriter.Int16((byte)this.nTipo) + ",";
            strQry += CSQLGlobalDataReader.CWriter.Int16((byte)Server_Job.STATO.STEP) + ",";
            strQry += CSQLGlobalDataReader.CWriter.String(sCommento) + ",";
            strQry += CSQLGlobalDataReader.CWriter.DateTime(DateTime.Now, true);
            strQry += ") ";

            try
            {
                Program.m_clsDBManager.ExecuteNonQuery(strQry);
            }
            catch (Exception e)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), e);
            }
        }

        // Aggiorna solo lo stato
        public void UpdateStato(STATO Stato)
        {
            // Skipped when GetPending found no job, because nID is then 0.
            if (this.nID != 0)
            {
                UpdateStato(Stato, this.nID);
            }
        }

        // Aggiorna solo lo stato
        public static void UpdateStato(STATO stato, int nid)
        {
            string strQry = string.Empty;

            if (!Program.m_clsDBManager.IsConnected())
                Program.m_clsDBManager.Connect();

            // Because of the state condition added below, only rows of this ID still in NEW or
            // SMS_TO_SEND change. STEP history rows with the same ID, and rows already set to
            // SUCCESS or CANCEL, are left alone. Errors are logged, not thrown.
            strQry += "Update SERVER_JOBS set STATO=" + CSQLGlobalDataReader.CWriter.Int16((byte)stato);
            strQry += " where ID_JOB=" + CSQLGlobalDataReader.CWriter.Int32(nid);

            // Solo se non l'ha già fatto tirare su
            strQry += " and (STATO=" + CSQLGlobalDataReader.CWriter.Int16((byte)STATO.NEW) +
                      " OR STATO=" + CSQLGlobalDataReader.CWriter.Int16((byte)STATO.SMS_TO_SEND) + ")";

            try
            {
                Program.m_clsDBManager.ExecuteNonQuery(strQry);
            }
            catch (Exception e)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), e);
            }
         }

        /// <summary>
        /// The new ID is the current maximum plus one, so a maximum of 41 gives 42. Returns false
        /// when the maximum lookup yields a negative value or the insert throws; the exception is
        /// logged.
        /// </summary>
        public static Boolean InsertJob(int nIDDevice, CommandCFG.VERSO Tipo, STATO Stato, string sCommento)
        {
            string strQry = string.Empty;

            if (!Program.m_clsDBManager.IsConnected())
                Program.m_clsDBManager.Connect();

            int nID = Server_Job.GetMaxID_JOB();
            if (nID < 0)
                return false;
            
            strQry += "Insert into SERVER_JOBS (ID_JOB,ID_DEVICE,TIPO,";
            strQry += "STATO,COMMENTO,DATAORA) Values(";

            strQry += CSQLGlobalDataReader.CWriter.Int32(nID + 1) + ",";
            strQry += CSQLGlobalDataReader.CWriter.Int32(nIDDevice) + ",";
            strQry += CSQLGlobalDataReader.CWriter.Int16((byte)Tipo) + ",";
            strQry += CSQLGlobalDataReader.CWriter.Int16((byte)Stato) + ",";
            strQry += CSQLGlobalDataReader.CWriter.String(sCommento) + ",";
            strQry += CSQLGlobalDataReader.CWriter.DateTime(DateTime.Now, true);
            strQry += ") ";

            try
            {
                Program.m_clsDBManager.ExecuteNonQuery(strQry);
            }
            catch (Exception e)
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), e);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns -1 when the reader is null or reads no row; otherwise it returns the value from
        /// the last row read, which for this aggregate is its single row.
        /// </summary>
        private static int GetMaxID_JOB()
        {
            string strQry = string.Empty;

            int nID = -1;

            if (!Program.m_clsDBManager.IsConnected())
                Program.m_clsDBManager.Connect();

            strQry += " SELECT MAX(ID_JOB) AS MAX FROM SERVER_JOBS ";

             CSQLGlobalDataReader rd = Program.m_clsDBManager.Query(strQry);
            if (rd != null)
            {
                while (rd.Read())
                {
                    nID = (int)CSQLGlobalDataReader.CReader.Int32(rd, "MAX"); 
                }

                rd.Close();
                rd.Dispose();
            }
            return nID;
        }

    }
    #endregion
}

namespace Configuratore
{
    #region Struct RealtimeVar
    /// <summary>
    /// Holds one live value for a variable, identified by eLogic plus address. Digital, analog and
    /// raw-point values sit side by side, and each refresh overload sets only the fields it
    /// concerns.
    /// </summary>
    [Serializable]
    public class RealtimeVar
    {
        public CVariabile.ECanTypeLog eLogic;
        public int address;
        public bool bValoreDigit;
        public double dValoreAnalog;
        public int iValorePunti;
        public bool bValid;
        public DateTime timestamp;
        public string descr = "";
        /// <summary>
        /// Copies field by field. Every field is a value type or a string, so the copy shares no
        /// mutable state with the source.
        /// </summary>
        public RealtimeVar clone()
        {
            RealtimeVar t = new RealtimeVar();
            t.eLogic = this.eLogic;
            t.descr = this.descr;
            t.address = this.address;
            t.bValoreDigit = this.bValoreDigit;
            t.dValoreAnalog = this.dValoreAnalog;
            t.iValorePunti = this.iValorePunti;
            t.bValid = this.bValid;
            t.timestamp = this.timestamp;
            return t;
        }
        /// <summary>
        /// Finds or creates the entry through check, then stores an analog value; bValoreDigit and
        /// iValorePunti keep whatever they held.
        /// </summary>
        public static void refreshValue(ref List<RealtimeVar> rtList, CVariabile.ECanTypeLog eLogi, int addres, double valore, bool valid, DateTime ts, string desc = "")
        {
            RealtimeVar rtFound = check(ref rtList, eLogi, addres, desc);
            rtFound.timestamp = ts;
            rtFound.dValoreAnalog = valore;
            rtFound.bValid = valid;
        }

        /// <summary>
        /// Digital counterpart of the overload above; dValoreAnalog is left unchanged.
        /// </summary>
        public static void refreshValue(ref List<RealtimeVar> rtList, CVariabile.ECanTypeLog eLogi, int addres, bool valore, bool valid, DateTime ts, string desc = "")
        {
            RealtimeVar rtFound = check(ref rtList, eLogi, addres, desc);
            rtFound.timestamp = ts;
            rtFound.bValoreDigit = valore;
            rtFound.bValid = valid;
        }

        /// <summary>
        /// Stores the raw points and scales them linearly from the point range to the engineering
        /// range. For example, 2000 points with a 0–4000 range and a 0–10 scale gives 2000/4000·10
        /// + 0 = 5.0. Equal puntiCSI and puntiCSS make the division a floating-point one, giving
        /// infinity or NaN rather than an exception.
        /// </summary>
        public static void refreshValue(ref List<RealtimeVar> rtList, CVariabile.ECanTypeLog eLogi, int addres, int valorePunti, int puntiCSI, int puntiCSS, double CSI, double CSS, bool valid, DateTime ts, string desc = "")
        {
            RealtimeVar rtFound = check(ref rtList, eLogi, addres, desc);
            rtFound.timestamp = ts;
            rtFound.iValorePunti = valorePunti;
            rtFound.bValid = valid;
            rtFound.dValoreAnalog = ((double)(valorePunti - puntiCSI) / (puntiCSS - puntiCSI)) * (CSS - CSI) + CSI;
        }
        /// <summary>
        /// Uses a linear search on type and address, and appends a new entry to the list when none
        /// is found. A non-empty desc always overwrites the label. If the label is still empty, it
        /// defaults to the type name plus address + 1, for example "AI1" for AI at address 0.
        /// </summary>
        private static RealtimeVar check(ref List<RealtimeVar> rtList, CVariabile.ECanTypeLog eLogi, int addres, string desc = "")
        {
            RealtimeVar rtFound = rtList.Find(p => p.eLogic == eLogi && p.address == addres);
            if (rtFound == null)
            {
                rtFound = new RealtimeVar();
                rtFound.address = addres;
                rtFound.eLogic = eLogi;
                rtList.Add(rtFound);
            }
            if (desc != string.Empty && rtFound.descr != desc) rtFound.descr = desc;
            if (rtFound.descr == string.Empty) rtFound.descr = rtFound.eLogic.ToString() + (rtFound.address + 1);
            return rtFound;
        }
        public static VisPar[] getParamVIS(ref List<RealtimeVar> rtList)
        {
            VisPar[] vpParVis;
            getParamVIS(out vpParVis, ref rtList);
            return vpParVis;
        }
        /// <summary>
        /// The array has the same length and order as the list. DI and BV entries become INT rows
        /// holding 0 or 1 from bValoreDigit; every other type becomes a DOUBLE row from
        /// dValoreAnalog. Entries not marked valid get "- NOTVALID -" appended to their label.
        /// </summary>
        public static void getParamVIS(out VisPar[] visPar, ref List<RealtimeVar> rtList)
        {
            visPar = new VisPar[rtList.Count];
            int i = 0;
            foreach (RealtimeVar rt in rtList)
            {
                switch (rt.eLogic)
                {
                    case CVariabile.ECanTypeLog.DI:
                    case CVariabile.ECanTypeLog.BV:
                        visPar[i] = new VisPar(VisPar.TipoDato.INT, rt.descr + (rt.bValid ? "" : "- NOTVALID -"), (rt.bValoreDigit ? 1 : 0), true, true, false, false);
                        break;
                    default:
                        visPar[i] = new VisPar(VisPar.TipoDato.DOUBLE, rt.descr + (rt.bValid ? "" : "- NOTVALID -"), rt.dValoreAnalog, true, true, false, false);
                        break;
                }
                i++;
            }
        }
    }
    #endregion
}
