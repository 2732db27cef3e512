/*
 * Defines the types nested in CManager: DatiStorici holds one historical sample or comment and
 * carries the database and CSV routines for it, Device holds a device's configuration fields and
 * bitmask helpers, and ImportDev/ImportTag hold imported device data. CheckTableStoriciCSVExist
 * creates DATI_STORICI and DATI_STORICI_COMMENTI when DATI_STORICI is absent. The Insert methods
 * write lists of samples or comments into those tables, the Get methods read them back for one
 * RTU, and FillCsv writes a list to one CSV file per tag. Every method that touches the database
 * uses the shared Program.m_clsDBManager and connects it first if it isn't connected. Timestamps
 * in both tables are milliseconds since 1970-01-01. UpdateINI and InputBox are standalone helpers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.IO;
using System.Text;
using System.Reflection;
using System.Xml;
using System.Net.Security;
using System.Globalization;
using System.Data.Common;
using System.Linq;
using System.Resources;
using System.ComponentModel;
using System.Drawing;
using Microsoft.Win32;

namespace Configuratore
{
  public partial class CManager
  {
    #region Classi

    /// <summary>
    /// One sample (value plus validity) or one comment for a tag of a device at a timestamp; the
    /// same class is used for rows of both tables.
    /// </summary>
    [Serializable]
    public class DatiStorici : IComparable<DatiStorici>
    {
      public int nIDDevice;
      public String sTag;
      public Double dDato;
      public bool bValid;
      /// <summary>
      /// The integer and DateTime forms of the timestamp are kept in step only by the nTimeStamp
      /// and dtTimeStamp setters, so set the timestamp through those properties and not through
      /// these fields.
      /// </summary>
      private Int64 m_nTimeStamp;
      private DateTime m_dtTimeStamp;

      /// <summary>
      /// Null means no comment: InsertCommentiStorici skips entries whose comment is null or empty.
      /// </summary>
      public string sCommento;
      public bool bCommModificabile;
      /// <summary>
      /// Read only for value rows; FillCsv uses it to choose a timestamp format with milliseconds.
      /// </summary>
      public bool bIS_HF;

      /// <summary>
      /// Sort order is device id, then tag (String.CompareTo, culture-sensitive), then timestamp;
      /// FillCsv relies on this to keep each tag's rows together. A null b throws when its fields
      /// are read.
      /// </summary>
      public int CompareTo(DatiStorici b)
      {
        int nRes = nIDDevice.CompareTo(b.nIDDevice);
        if (nRes != 0)
          return nRes;
        nRes = sTag.CompareTo(b.sTag);
        if (nRes != 0)
          return nRes;
        return m_dtTimeStamp.CompareTo(b.m_dtTimeStamp);
      }

      public DatiStorici()
      {
        nIDDevice = 0;
        sTag = String.Empty;
        dDato = default(Double);
        bValid = false;
        m_nTimeStamp = default(Int64);
        // The epoch, which matches the zero millisecond count set just above.
        m_dtTimeStamp = new DateTime(1970, 1, 1);
        sCommento = null;
        bCommModificabile = true;
        bIS_HF = false;
      }

      /// <summary>
      /// Setting the millisecond count also recomputes the DateTime, e.g. 1500 gives 1970-01-01
      /// 00:00:01.500.
      /// </summary>
      public Int64 nTimeStamp
      {
        get { return m_nTimeStamp; }
        set
        {
          m_nTimeStamp = value;
          DateTime dtBase = new DateTime(1970, 1, 1);
          DateTime dtConvertito = dtBase.AddMilliseconds(m_nTimeStamp);
          m_dtTimeStamp = dtConvertito;
        }
      }

      /// <summary>
      /// Setting the DateTime recomputes the milliseconds; Convert.ToInt64 rounds the double, e.g.
      /// 1970-01-01 00:00:02.5 gives 2500, and dates before 1970 give negative values.
      /// </summary>
      public DateTime dtTimeStamp
      {
        get { return m_dtTimeStamp; }
        set
        {
          m_dtTimeStamp = value;
          DateTime dtBase = new DateTime(1970, 1, 1);
          TimeSpan spSpan = (m_dtTimeStamp - dtBase);
          m_nTimeStamp = Convert.ToInt64(spSpan.TotalMilliseconds);
        }
      }

      /// <summary>
      /// Returns the distinct ID_VAR values stored for one RTU, ordered by ID_VAR; the list is
      /// empty if the RTU has no rows.
      /// </summary>
      public static List<string> GetVarStorici(Int32 nIDRTU)
      {
        String hSelectCmd = String.Empty;
        String currIDVar;

        List<string> hList = new List<string>();

        if (!Program.m_clsDBManager.IsConnected())
          Program.m_clsDBManager.Connect();

        hSelectCmd = " " + " SELECT distinct ID_VAR ";
        hSelectCmd += " " + " FROM DATI_STORICI ";
        hSelectCmd += " " + " WHERE ID_RTU = " + CSQLGlobalDataReader.CWriter.Int32(nIDRTU);
        hSelectCmd += " " + " ORDER BY [ID_VAR] ";

        CSQLGlobalDataReader rdr = Program.m_clsDBManager.Query(hSelectCmd);

        while (rdr.Read())
        {
          currIDVar = CSQLGlobalDataReader.CReader.String(rdr, "ID_VAR");

          hList.Add(currIDVar);
        }
        rdr.Close();
        rdr.Dispose();

        return hList;
      }

      /// <summary>
      /// Returns the value rows of one RTU between dtStart and dtEnd (both in seconds, both
      /// inclusive) in timestamp order. It is an instance method only so it can call
      /// ReadDatiStoriciVariabileFromRecord; the instance itself is not changed.
      /// </summary>
      public List<DatiStorici> GetAllDatiStorici(Double dtStart, Double dtEnd, Int32 nIDRTU, string sTag)
      {
        String hSelectCmd = String.Empty;
        string sTag_;
        sTag_ = sTag;
        // Builds the prefix used for high-frequency rows by cutting at the first _MED, else _MIN,
        // else _MAX; e.g. "LIV_MED" gives "LIV". The test is > 0, so a suffix at position 0 is not
        // cut, and a tag with none of them stays whole.
        if (sTag.IndexOf("_MED") > 0)
        {
          sTag_ = sTag.Substring(0, sTag.IndexOf("_MED"));
        }
        else if (sTag.IndexOf("_MIN") > 0)
        {
          sTag_ = sTag.Substring(0, sTag.IndexOf("_MIN"));
        }
        else if (sTag.IndexOf("_MAX") > 0)
        {
          sTag_ = sTag.Substring(0, sTag.IndexOf("_MAX"));
        }


        DatiStorici pDS;
        List<DatiStorici> hList = new List<DatiStorici>(0);

        if (!Program.m_clsDBManager.IsConnected())
          Program.m_clsDBManager.Connect();

        hSelectCmd = " " + " SELECT DATI_STORICI.* ";
        hSelectCmd += " " + " FROM DATI_STORICI ";
        hSelectCmd += " " + " WHERE ID_RTU = " + CSQLGlobalDataReader.CWriter.Int32(nIDRTU);
        // The WHERE matches the exact tag, or any tag starting with the prefix whose IS_HF is set;
        // the closing parentheses on the IS_HF line group both alternatives under the RTU filter.
        hSelectCmd += " " + " AND (ID_VAR = " + CSQLGlobalDataReader.CWriter.String(sTag);
        hSelectCmd += " " + " OR (ID_VAR LIKE " + CSQLGlobalDataReader.CWriter.String(sTag_ + "%");
        hSelectCmd += " " + " AND IS_HF = " + CSQLGlobalDataReader.CWriter.Bool(true) + "))";

        // Seconds are multiplied by 1000 to match the millisecond TIMESTAMP column, e.g.
        // 1700000000 becomes 1700000000000.
        hSelectCmd += " " + " AND [TIMESTAMP] >= " + CSQLGlobalDataReader.CWriter.Double(dtStart * 1000);
        hSelectCmd += " " + " AND [TIMESTAMP] <= " + CSQLGlobalDataReader.CWriter.Double(dtEnd * 1000);
        hSelectCmd += " " + " ORDER BY [TIMESTAMP] ";

        CSQLGlobalDataReader rdr = Program.m_clsDBManager.Query(hSelectCmd);

        while (rdr.Read())
        {
          pDS = new DatiStorici();

          ReadDatiStoriciVariabileFromRecord(rdr, pDS, false);

          hList.Add(pDS);
        }
        rdr.Close();
        rdr.Dispose();

        return hList;
      }

      /// <summary>
      /// Same tag and time filter as GetAllDatiStorici but on the comments table, and the LIKE
      /// prefix match has no IS_HF condition; only comment columns are selected, so rows are read
      /// with bOnlyComment true.
      /// </summary>
      public List<DatiStorici> GetAllCommentiStorici(Double dtStart, Double dtEnd, Int32 nIDRTU, string sTag)
      {
        String hSelectCmd = String.Empty;
        string sTag_;
        sTag_ = sTag;
        if (sTag.IndexOf("_MED") > 0)
        {
          sTag_ = sTag.Substring(0, sTag.IndexOf("_MED"));
        }
        else if (sTag.IndexOf("_MIN") > 0)
        {
          sTag_ = sTag.Substring(0, sTag.IndexOf("_MIN"));
        }
        else if (sTag.IndexOf("_MAX") > 0)
        {
          sTag_ = sTag.Substring(0, sTag.IndexOf("_MAX"));
        }

        DatiStorici pDS;
        List<DatiStorici> hList = new List<DatiStorici>(0);

        if (!Program.m_clsDBManager.IsConnected())
          Program.m_clsDBManager.Connect();

        hSelectCmd = " " + " SELECT ID_RTU, ID_VAR, [TIMESTAMP], COMMENTO, MODIFICABILE FROM DATI_STORICI_COMMENTI ";
        hSelectCmd += " " + " WHERE ID_RTU = " + CSQLGlobalDataReader.CWriter.Int32(nIDRTU);
        hSelectCmd += " " + " AND (ID_VAR = " + CSQLGlobalDataReader.CWriter.String(sTag);
        hSelectCmd += " " + " OR ID_VAR LIKE " + CSQLGlobalDataReader.CWriter.String(sTag_ + "%") + ")";
        hSelectCmd += " " + " AND [TIMESTAMP] >= " + CSQLGlobalDataReader.CWriter.Double(dtStart * 1000);
        hSelectCmd += " " + " AND [TIMESTAMP] <= " + CSQLGlobalDataReader.CWriter.Double(dtEnd * 1000);
        hSelectCmd += " " + " ORDER BY [TIMESTAMP] ";

        CSQLGlobalDataReader rdr = Program.m_clsDBManager.Query(hSelectCmd);

        while (rdr.Read())
        {
          pDS = new DatiStorici();
          ReadDatiStoriciVariabileFromRecord(rdr, pDS, true);
          hList.Add(pDS);
        }
        rdr.Close();
        rdr.Dispose();

        return hList;
      }

      /// <summary>
      /// Fills the key fields, then either the comment columns or the value columns; the fields not
      /// read keep the constructor defaults (e.g. dDato 0 and bValid false for a comment row). The
      /// timestamp goes through nTimeStamp so dtTimeStamp is updated too.
      /// </summary>
      private void ReadDatiStoriciVariabileFromRecord(CSQLGlobalDataReader rdr, DatiStorici clsDatStorVar, bool bOnlyComment)
      {
        clsDatStorVar.nIDDevice = (Int32)CSQLGlobalDataReader.CReader.Int32(rdr, "ID_RTU");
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
      /// Sorts the caller's list in place and writes one CSV per tag. An empty list only shows a
      /// message. A caller-supplied pathCsv is concatenated directly with file names, so it needs
      /// its trailing backslash; the dialog path gets one added.
      /// </summary>
      public static void FillCsv(ref List<DatiStorici> ListDatStorVar, String pathCsv = "")
      {
        String sTag_Curr = String.Empty;

        if (ListDatStorVar.Count <= 0)
        {
          MessageBox.Show(Configuratore.Properties.Resources.Nessuno_storico, Configuratore.Properties.Resources.Errori_nel_download, MessageBoxButtons.OK, MessageBoxIcon.Stop);
          return;
        }

        ListDatStorVar.Sort();

        if (pathCsv == "")
        {
          // The folder dialog starts in Program.path, so that folder is created first; cancelling
          // the dialog returns without writing anything.
          if (!Directory.Exists(Program.path))
          {
            Directory.CreateDirectory(Program.path);
          }
          FolderBrowserDialog selPath = new FolderBrowserDialog();
          selPath.ShowNewFolderButton = true;
          selPath.SelectedPath = Program.path;
          selPath.Description = Configuratore.Properties.Resources.Selezione_percorso_per_file_cs;
          if (selPath.ShowDialog() != System.Windows.Forms.DialogResult.OK)
          {
            return;
          }

          pathCsv = selPath.SelectedPath + "\\";
        }

        sTag_Curr = String.Empty;
        StreamWriter sr = null;
        foreach (DatiStorici pDS in ListDatStorVar)
        {
          // Rows with an empty tag are skipped and never open a file.
          if (pDS.sTag == String.Empty)
            continue;
          // A new file is opened whenever the tag differs from the previous row's; this only
          // yields one file per tag because the list was sorted above.
          if (pDS.sTag != sTag_Curr)
          {
            if ((sTag_Curr != String.Empty) && (sr != null))
            {
              sr.Close();
            }
            sTag_Curr = pDS.sTag;
            // Name is device id, underscore, tag; "_0" is appended until the name is free, e.g.
            // 3_LIV.csv taken gives 3_LIV_0.csv, then 3_LIV_0_0.csv.
            string pathCsvSub = pathCsv + pDS.nIDDevice + "_" + pDS.sTag;
            while (File.Exists(pathCsvSub + ".csv")) { pathCsvSub += "_0"; }
            sr = new StreamWriter(pathCsvSub + ".csv");
            // Header columns are date-time, validity and the tag name, each followed by the
            // configured CSV separator.
            sr.WriteLine("Dataora" + Program.gblSet.pSeparatoreCSV + "Validità" + Program.gblSet.pSeparatoreCSV + pDS.sTag + Program.gblSet.pSeparatoreCSV);
          }
          // High-frequency rows keep milliseconds. The value is formatted with three decimals in
          // invariant culture, then '.' is replaced by the configured decimal separator, e.g.
          // 12.3456 gives "12.346", or "12,346" with a comma separator.
          sr.WriteLine((pDS.bIS_HF ? pDS.dtTimeStamp.ToString("dd-MM-yyyy HH:mm:ss.fff") : pDS.dtTimeStamp.ToString("dd-MM-yyyy HH:mm:ss")) + Program.gblSet.pSeparatoreCSV + (pDS.bValid ? "OK" : "KO") + Program.gblSet.pSeparatoreCSV + pDS.dDato.ToString("0.000", CultureInfo.InvariantCulture).Replace(".", Program.gblSet.pSeparatoreDecimale) + Program.gblSet.pSeparatoreCSV);
        }
        // Closes the writer of the last tag, which the loop never closes itself.
        if (sr != null)
          sr.Close();
      }

      /// <summary>
      /// Writes the list as an upsert on the primary key (ID_RTU, ID_VAR, TIMESTAMP): all matching
      /// rows are deleted first, then every entry is inserted. Without the delete pass an existing
      /// key would make its INSERT fail. Each statement's error is logged and the loop goes on, so
      /// two entries with the same key give one logged insert failure.
      /// </summary>
      public static void InsertDatiStorici(List<DatiStorici> ListDatStorVar)
      {
        String hQueryCmd = String.Empty;

        if (!Program.m_clsDBManager.IsConnected())
          Program.m_clsDBManager.Connect();

        foreach (DatiStorici clsDatStorVar in ListDatStorVar)
        {
          hQueryCmd = String.Empty;

          hQueryCmd += " DELETE FROM DATI_STORICI WHERE ";
          hQueryCmd += " ID_RTU=" + CSQLGlobalDataReader.CWriter.Int32(clsDatStorVar.nIDDevice);
          hQueryCmd += " AND ID_VAR=" + CSQLGlobalDataReader.CWriter.String(clsDatStorVar.sTag);
          hQueryCmd += " AND TIMESTAMP=" + CSQLGlobalDataReader.CWriter.Int64(clsDatStorVar.nTimeStamp);

          try
          {
            Int32 result = Program.m_clsDBManager.ExecuteNonQuery(hQueryCmd);
          }
          catch (Exception ex)
          {
            Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
          }
        }

        foreach (DatiStorici clsDatStorVar in ListDatStorVar)
        {
          hQueryCmd = String.Empty;

          hQueryCmd += " INSERT INTO DATI_STORICI (ID_RTU,ID_VAR,TIMESTAMP,DATO,VALIDO,IS_HF) VALUES (";
          hQueryCmd += CSQLGlobalDataReader.CWriter.Int32(clsDatStorVar.nIDDevice) + ",";
          hQueryCmd += CSQLGlobalDataReader.CWriter.String(clsDatStorVar.sTag) + ",";
          hQueryCmd += CSQLGlobalDataReader.CWriter.Int64(clsDatStorVar.nTimeStamp) + ",";
          hQueryCmd += CSQLGlobalDataReader.CWriter.Double(clsDatStorVar.dDato) + ",";
          hQueryCmd += CSQLGlobalDataReader.CWriter.Bool(clsDatStorVar.bValid) + ",";
          hQueryCmd += CSQLGlobalDataReader.CWriter.Bool(clsDatStorVar.bIS_HF);
          hQueryCmd += " ) ";

          try
          {
            Int32 result = Program.m_clsDBManager.ExecuteNonQuery(hQueryCmd);
          }
          catch (Exception ex)
          {
            Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
          }
        }
      }

      /// <summary>
      /// Same delete-then-insert pattern for comments, but entries with a null or empty comment are
      /// ignored in both passes. With elimina false no delete runs, so inserting a comment whose
      /// key already exists fails and is only logged.
      /// </summary>
      public static void InsertCommentiStorici(List<DatiStorici> ListDatStorVar, bool elimina)
      {
        String hQueryCmd = String.Empty;

        if (!Program.m_clsDBManager.IsConnected())
          Program.m_clsDBManager.Connect();

        foreach (DatiStorici clsDatStorVar in ListDatStorVar)
        {
          if (!String.IsNullOrEmpty(clsDatStorVar.sCommento))
          {
            if (elimina)
            {
              hQueryCmd = String.Empty;

              hQueryCmd += " DELETE FROM DATI_STORICI_COMMENTI WHERE ";
              hQueryCmd += " ID_RTU=" + CSQLGlobalDataReader.CWriter.Int32(clsDatStorVar.nIDDevice);
              hQueryCmd += " AND ID_VAR=" + CSQLGlobalDataReader.CWriter.String(clsDatStorVar.sTag);
              hQueryCmd += " AND TIMESTAMP=" + CSQLGlobalDataReader.CWriter.Int64(clsDatStorVar.nTimeStamp);

              try
              {
                Int32 result = Program.m_clsDBManager.ExecuteNonQuery(hQueryCmd);
              }
              catch (Exception ex)
              {
                Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
              }
            }
          }
        }

        foreach (DatiStorici clsDatStorVar in ListDatStorVar)
        {
          if (!String.IsNullOrEmpty(clsDatStorVar.sCommento))
          {
            hQueryCmd = String.Empty;

            hQueryCmd += " INSERT INTO DATI_STORICI_COMMENTI (ID_RTU,ID_VAR,TIMESTAMP,COMMENTO,MODIFICABILE) VALUES (";
            hQueryCmd += CSQLGlobalDataReader.CWriter.Int32(clsDatStorVar.nIDDevice) + ",";
            hQueryCmd += CSQLGlobalDataReader.CWriter.String(clsDatStorVar.sTag) + ",";
            hQueryCmd += CSQLGlobalDataReader.CWriter.Int64(clsDatStorVar.nTimeStamp) + ",";
            hQueryCmd += CSQLGlobalDataReader.CWriter.String(clsDatStorVar.sCommento) + ",";
            hQueryCmd += CSQLGlobalDataReader.CWriter.Bool(clsDatStorVar.bCommModificabile);
            hQueryCmd += ") ";

            try
            {
              Int32 result = Program.m_clsDBManager.ExecuteNonQuery(hQueryCmd);
            }
            catch (Exception ex)
            {
              Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
            }
          }
        }
      }

      /// <summary>
      /// Counts tables named DATI_STORICI; only a count of exactly 1 returns early. res stays -1 if
      /// no row comes back. Otherwise both tables are created, each in its own try, so if the
      /// comments table already exists its CREATE fails and is logged while the data table is still
      /// created.
      /// </summary>
      public static void CheckTableStoriciCSVExist()
      {
        Int32 res = -1;
        String hQueryCmd = String.Empty;

        hQueryCmd += "select count (*) as cnt ";
        hQueryCmd += "from information_schema.tables ";
        hQueryCmd += "where table_name = 'DATI_STORICI' ";
        if (!Program.m_clsDBManager.IsConnected())
          Program.m_clsDBManager.Connect();
        CSQLGlobalDataReader rdr = Program.m_clsDBManager.Query(hQueryCmd);
        while (rdr.Read())
        {
          res = (Int32)CSQLGlobalDataReader.CReader.Int32(rdr, "cnt");
        }
        rdr.Close();
        rdr.Dispose();

        if (res == 1) return;

        hQueryCmd = String.Empty;

        hQueryCmd += "CREATE TABLE [DATI_STORICI]";
        hQueryCmd += "(";
        hQueryCmd += "	[ID_RTU] [int] NOT NULL,";
        hQueryCmd += "	[ID_VAR] [nvarchar](64) NOT NULL,";
        hQueryCmd += "	[TIMESTAMP] [bigint] NOT NULL,";
        hQueryCmd += "	[DATO] [float] NULL,";
        hQueryCmd += "	[VALIDO] [bit] NULL,";
        hQueryCmd += "	[IS_HF] [bit] DEFAULT 0 NOT NULL,";
        // The key matches the one the delete and insert statements in InsertDatiStorici use.
        hQueryCmd += "	CONSTRAINT [PK_Stori] PRIMARY KEY ";
        hQueryCmd += "	(";
        hQueryCmd += "		[ID_RTU],";
        hQueryCmd += "		[ID_VAR],";
        hQueryCmd += "		[TIMESTAMP] ";
        hQueryCmd += "	)";
        hQueryCmd += ");";

        try
        {
          if (!Program.m_clsDBManager.IsConnected())
            Program.m_clsDBManager.Connect();
          Int32 result = Program.m_clsDBManager.ExecuteNonQuery(hQueryCmd);
        }
        catch (Exception ex)
        {
          Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
        }


        hQueryCmd = String.Empty;

        hQueryCmd += "CREATE TABLE [DATI_STORICI_COMMENTI]";
        hQueryCmd += "(";
        hQueryCmd += "	[ID_RTU] [int] NOT NULL,";
        hQueryCmd += "	[ID_VAR] [nvarchar](64)  NOT NULL,";
        hQueryCmd += "	[TIMESTAMP] [bigint] NOT NULL,";
        hQueryCmd += "	[COMMENTO] [nvarchar](2048) NULL,";
        // The column default is 0; the insert statements always supply MODIFICABILE explicitly.
        hQueryCmd += "	[MODIFICABILE] [bit] DEFAULT 0 NOT NULL,";
        hQueryCmd += "	CONSTRAINT [PK_StoriCommenti] PRIMARY KEY ";
        hQueryCmd += "	(";
        hQueryCmd += "		[ID_RTU],";
        hQueryCmd += "		[ID_VAR],";
        hQueryCmd += "		[TIMESTAMP] ";
        hQueryCmd += "	)";
        hQueryCmd += ");";

        try
        {
          if (!Program.m_clsDBManager.IsConnected())
            Program.m_clsDBManager.Connect();
          Int32 result = Program.m_clsDBManager.ExecuteNonQuery(hQueryCmd);
        }
        catch (Exception ex)
        {
          Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
        }
      }
    }

    [Serializable]
    public partial class Device
    {
      /// <summary>
      /// One bitmask shared by the gLog and TLGTW helpers below; both families set and test bits in
      /// this same int.
      /// </summary>
      public int expBitMask;

      /// <summary>
      /// Tested by isTLOG.
      /// </summary>
      public HWV hwv;
      public const int NUMPARAMDB = 1200;

      /// <summary>
      /// A mask below 1 reports false even if the bit pattern would match; otherwise true when any
      /// bit of exp is set, e.g. mask 5 and exp 4 give true.
      /// </summary>
      public static bool has_gLog_Exp(GLOGEXPnBITMASK exp, int gLogexp)
      {
        if (gLogexp < 1)
          return false;
        return (gLogexp & (int)exp) != 0;
      }
      /// <summary>
      /// CAT gets a custom RGB color, IO_PACK dark blue, anything else dark olive green.
      /// </summary>
      public static Color color_gLog_Exp(GLOGEXPnBITMASK exp)
      {
        switch (exp)
        {
          case GLOGEXPnBITMASK.CAT:
            return Color.FromArgb(183, 65, 14);
          case GLOGEXPnBITMASK.IO_PACK:
            return Color.DarkBlue;
          default:
            return Color.DarkOliveGreen;
        }
      }

      public Boolean has_gLog_Exp(GLOGEXPnBITMASK exp)
      {
        return has_gLog_Exp(exp, expBitMask);
      }
      /// <summary>
      /// XOR with 0xFFFF inverts exp within the low 16 bits, so the AND clears exp and keeps the
      /// other low bits, e.g. mask 0x0006 and exp 0x0002 give 0x0004; bits above 15 are cleared as
      /// well.
      /// </summary>
      public void reset_gLog_Exp(GLOGEXPnBITMASK exp)
      {
        expBitMask &= 0xFFFF ^ (int)exp;
      }
      public void add_gLog_Exp(GLOGEXPnBITMASK exp)
      {
        expBitMask |= (int)exp;
      }

      public static bool has_TLGTW_Exp(TL_Config_Main exp, int gLogexp)
      {
        if (gLogexp < 1)
          return false;
        return (gLogexp & (int)exp) != 0;
      }
      /// <summary>
      /// Same palette as the gLog colors but assigned differently: T_MON_1 olive, T_MON_2 the
      /// custom RGB, anything else dark blue.
      /// </summary>
      public static Color color_TLGTW_Exp(TL_Config_Main exp)
      {
        switch (exp)
        {
          case TL_Config_Main.T_MON_1:
            return Color.DarkOliveGreen;
          case TL_Config_Main.T_MON_2:
            return Color.FromArgb(183, 65, 14);
          default:
            return Color.DarkBlue;
        }
      }

      public Boolean has_TLGTW_Exp(TL_Config_Main exp)
      {
        return has_TLGTW_Exp(exp, expBitMask);
      }
      /// <summary>
      /// Same low-16-bit clearing as reset_gLog_Exp.
      /// </summary>
      public void reset_TLGTW_Exp(TL_Config_Main exp)
      {
        expBitMask &= 0xFFFF ^ (int)exp;
      }
      /// <summary>
      /// TL_5, TL_15 and TL_20 first clear bits 0 to 2 (and everything above bit 15) before setting
      /// exp, so a new one of these replaces the value previously held in the lowest three bits;
      /// other flags are simply added.
      /// </summary>
      public void add_TLGTW_Exp(TL_Config_Main exp)
      {
        switch (exp)
        {
          case TL_Config_Main.TL_5:
          case TL_Config_Main.TL_15:
          case TL_Config_Main.TL_20:
            expBitMask = (expBitMask & 0xFFF8) | (int)exp;
            break;
          default:
            expBitMask |= (int)exp;
            break;
        }
      }

      public static Boolean isTLOG(HWV hwV)
      {
        return (hwV == HWV.TLOG);
      }

      public Boolean isTLOG()
      {
        return isTLOG(hwv);
      }

      /// <summary>
      /// True for exactly the six hardware versions listed.
      /// </summary>
      public static Boolean isAqlLike(HWV hwV)
      {
        switch (hwV)
        {
          case HWV.AQL:
          case HWV.AQLT:
          case HWV.GLOGPlus:
          case HWV.TANKLOG:
          case HWV.PQ:
          case HWV.TL_GATEWAY:
            return true;
          default:
            return false;
        }
      }

      /// <summary>
      /// Decided by nTipoDevice; true for the three listed commercial ids.
      /// </summary>
      public Boolean isAquaCnt()
      {
        return isAquaCnt(nTipoDevice);
      }

      public static Boolean isAquaCnt(Device_Tipo.idCommerciale id)
      {
        switch (id)
        {
          case Device_Tipo.idCommerciale.AQUALOG_CNT_DEMO:
          case Device_Tipo.idCommerciale.AQUALOG_MON_CNT:
          case Device_Tipo.idCommerciale.AQUALOG_T_CNT:
            return true;
          default:
            return false;
        }
      }


      public Int32 nID;
      public Device_Tipo.idCommerciale nTipoDevice;
      public Int32 nAREA3;
      public Int32 nIdRtuAddr;
      public DateTime dtDatora;
      public String sUbicazione;
      public String sDescrizione;
      public CListVar arrVar;
      public Int32 nPolling_Time_Alm;
      public List<Azioni_Allarme> azioniAlm;
      public String password1;
      public String password2;
      public String password3;
      public String passwordCentripeta;
      public String version;
      public bool bVisOraLegale;
      public String tag;
      public float fAltitudine;
      public CAquaComm aquaComm;

      public byte oraInizioGiorno;
      public byte oraFineGiorno;
      public byte minutoInizioGiorno;
      public byte minutoFineGiorno;
      public bool bhistFascia;
      public bool bDOfascia;

      public cWebMenu pWebMenu;

      public List<CComunicazione> pcolComunicazioni;
      public List<CExtDevice.CReteExt> pcolRetiExt;
      public List<CBlocks.cBlock> blocks;
      #region Cnt
      public bool enableRemoteDisplay;
      public string ipRemoteDisplay;
      public int portRemoteDisplay;

      public Double H2, N2;
      public String psIPaddr, psNumTelefono, pinSim, userSerialNumber;
      public String userAttrEtichetta1, userAttrValore1, userAttrEtichetta2, userAttrValore2;
      public DateTime dtInstallazione, dtConfCentro;
      public String psLocalita, psProvincia, psVia, psCAP, psNote;
      public Boolean pbHistUSB;
      public int pnCom2, pnCom3, pnCom4, pnserialDisplay;
      public Boolean pbDHCP, pbSMask, pbDGW, pbDNS1, pbDNS2, pbPublic, pbAlive, pbAlivedDns;
      public String psDGW, psDNS1, psDNS2, psPublic, psAlive, psAlivedDns,psAlive2;
      public Int64 pnAlive;
      public Int32 pnAliveDO;
      public Int32 pnAliveDONC;

      public bool pbAliveDay;
      public int pnAliveHour;
      public int pnAliveMinute;

      public Single pfLat, pfLong;
      public Int32 nFusoOrarioLoc, nFusoOrarioCentro;

      public Boolean pbVPN, pbVPNServer;
      public String psVPNServer, psVPNIP;
      public Int64 pnVPN;
      public Boolean pbVPNcerDup, pbVPNServerSlave1;
      public String psVPNIpServerSlave1; public Int64 pnVPNPortSlave1;
      public Boolean pbVPNServerSlave2;
      public String psVPNIpServerSlave2; public Int64 pnVPNPortSlave2;

      public Boolean pbAPNPrivato;
      public String psEmailUser, psEmailPassword;

      public Boolean pbDhcpServerEth0;
      public Int32 pnRangeLDhcpEth0, pnRangeHDhcpEth0;

      public Boolean pbVPNipFrmSrvr;
      public Boolean pbVPNAES256, pbVPNHMACFirewall;
      public Boolean pbVPNtun;

      public Boolean pbEth1Enable, pbEth1Dhcp;
      public String psEth1IP, psEth1sMask;
      public Boolean pbEth1sMask, pbEth1DGW;
      public String psEth1DGW;
      public Boolean pbDhcpServerEth1;
      public Int32 pnRangeLDhcpEth1, pnRangeHDhcpEth1;

      public Boolean pbEth2Enable, pbEth2Dhcp;
      public String psEth2IP, psEth2sMask;
      public Boolean pbEth2sMask, pbEth2DGW;
      public String psEth2DGW;
      public Boolean pbDhcpServerEth2;
      public Int32 pnRangeLDhcpEth2, pnRangeHDhcpEth2;

      public Boolean dhcpwifi;
      public Boolean bNTP;

      #endregion

      #region Controllo pressioni
      public Int32 PCfunzione;
      public Double PCdKD;
      public Int32 PCiURMan;
      public Int32 PCdbyMorsPm;
      public Double SP1;
      public Double Q1;
      public Double SP2;
      public Double Q2;
      public Double SP3;
      public Double Q3;
      public Double SP4;
      public Double Q4;
      public Double SP5;
      public Double Q5;
      public Double SP6;
      public Double Q6;
      public Double SP7;
      public Double Q7;
      public Double SP8;
      public Double Q8;
      public Double SP9;
      public Double Q9;
      public Double SP10;
      public Double Q10;
      public Double SPF1;
      public Double SPF2;
      public Double SPF3;
      public Double SPF4;
      #region Controllo portata
      public Double pcrMaxPortata;
      public Double pcrPercErrUp;
      public Double pcrPercErrDown;
      public String pcrPeriferica;
      public Double pcrSPgiorno;
      public Double pcrSPnotte;
      public Int32 pcrOraBeginGiorno;
      public Int32 pcrMinutiBeginGiorno;
      public Int32 pcrOraEndGiorno;
      public Int32 pcrMinutiEndGiorno;
      public Double pcrBandaMorta;
      public Int32 pcrTempoRetrySMS;
      public Int32 pcrMaxNumSMSGiorno;
      public Int32 pcrIndirizzoRTURegol;
      public Int32 pcrRitardoFuoriSoglia;
      public String pcrNumTelRegol;
      #endregion
      #endregion
    }

    /// <summary>
    /// The constructor creates an empty tags list so callers can add tags straight away; the other
    /// fields keep their type defaults.
    /// </summary>
    public class ImportDev
    {   
      public string tag;
      public string desc;
      public int rtuAddress;
      public Device.HWV hwv;
      public Device_Tipo.idCommerciale tipo;
      public List<ImportTag> tags;

      public ImportDev()
      {
        tags = new List<ImportTag>();
      }
    }
    /// <summary>
    /// Has no constructor, so its fields stay null or default until set.
    /// </summary>
    public class ImportTag
    {
      public String tag;
      public string desc;
      public CVariabile.ECanTypeLog tlogic;
    }
    #endregion

    #region Globali
    /// <summary>
    /// Replaces the XML file in Program.path (concatenated directly, so the path needs its trailing
    /// separator) with &lt;database&gt;&lt;stringa1&gt;valore&lt;/stringa1&gt;&lt;/database&gt; in
    /// UTF-8. File.Delete does nothing when the file is missing but throws when the folder doesn't
    /// exist.
    /// </summary>
    public static void UpdateINI(string valore)
    {
      String myPath = Program.path + "FileINI.xml";
      System.IO.File.Delete(myPath);
      XmlTextWriter myXmlStart = new XmlTextWriter(myPath, System.Text.Encoding.UTF8);
      myXmlStart.WriteStartDocument();
      myXmlStart.WriteStartElement("database");
      myXmlStart.WriteStartElement("stringa1");
      myXmlStart.WriteString(valore);
      myXmlStart.WriteEndElement();
      myXmlStart.WriteEndElement();
      myXmlStart.Close();
    }

    /// <summary>
    /// Shows a modal prompt with a text box prefilled from value. Enter triggers OK and Esc
    /// triggers Cancel through AcceptButton and CancelButton. value is overwritten with the box's
    /// text whatever the result, Cancel included, so callers must check the returned DialogResult.
    /// </summary>
    public static System.Windows.Forms.DialogResult InputBox(string title, string promptText, ref string value)
    {
      Form form = new Form();
      Label label = new Label();
      TextBox textBox = new TextBox();
      Button buttonOk = new Button();
      Button buttonCancel = new Button();

      form.Text = title;
      label.Text = promptText;
      textBox.Text = value;
      buttonOk.Text = "OK";
      buttonCancel.Text = "Cancel";
      buttonOk.DialogResult = DialogResult.OK;
      buttonCancel.DialogResult = DialogResult.Cancel;

      label.SetBounds(9, 20, 372, 13);
      textBox.SetBounds(12, 36, 372, 20);
      buttonOk.SetBounds(228, 72, 75, 23);
      buttonCancel.SetBounds(309, 72, 75, 23);

      label.AutoSize = true;
      textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
      buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

      form.ClientSize = new Size(396, 107);
      form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
      // The label is auto-sized, so its Right edge is only reliable once it's on the form; width
      // becomes the larger of 300 and that edge plus 10. A label ending at 89 gives 300, so the
      // right-anchored text box narrows by 96 and the buttons move left by 96.
      form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
      form.FormBorderStyle = FormBorderStyle.FixedDialog;
      form.StartPosition = FormStartPosition.CenterScreen;
      form.MinimizeBox = false;
      form.MaximizeBox = false;
      form.AcceptButton = buttonOk;
      form.CancelButton = buttonCancel;

      DialogResult dialogResult = form.ShowDialog();
      // Read before Dispose, since the controls are released with the form.
      value = textBox.Text;
      form.Dispose();
      return dialogResult;
    }
    #endregion
  }
}
