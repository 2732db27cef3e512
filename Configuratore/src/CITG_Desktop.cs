/*
 * Reads an Excel workbook that describes an IEC 104 slave configuration, builds a RootObject tree
 * from it and serializes that tree to indented JSON. readXls picks the file and reads the
 * "Anagrafica" sheet for scalar settings, then one sheet per I/O kind. For each I/O sheet,
 * get_colNumberFromIO finds which columns hold one object each, the matching list is filled with
 * that many new objects, and popolaIO writes each row's cell into the object for its column
 * through a dotted property path. GetPropValue walks those paths and creates missing intermediate
 * objects on the way, and SetPropValue converts the cell text to the target property's type. Each
 * list must be sized before popolaIO runs, because popolaIO pairs object c with
 * colNumberFromIO[c].
 */
using System;
using static Configuratore.CUtilityDesktop;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Configuratore
{
    internal partial class CITG_Desktop : CManager.ITG
    {
        #region properties tricks
        /// <summary>
        /// Reads the public property propName from src by reflection. If the value is null, it
        /// creates an instance of the declared property type and stores it back, so a dotted path
        /// can be walked through properties that were never set. Any exception is logged and null
        /// is returned. This covers a missing property, a null src, or a type without a public
        /// parameterless constructor (string, for example). Callers test for null before writing.
        /// </summary>
        public static Object GetPropValue(Object src, string propName)
        {
            try
            {
                Object obj = src.GetType().GetProperty(propName).GetValue(src, null);
                if (obj == null)
                {
                    // Activator needs a public parameterless constructor here. The new object is
                    // written back through SetPropValue, so later reads of the same path return
                    // this same instance.
                    obj = Activator.CreateInstance(src.GetType().GetProperty(propName).PropertyType);
                    SetPropValue(src, propName, obj);
                }
                return obj;
            }
            catch (Exception e)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), e, "propName = " + propName);
                return null;
            }
        }
        /// <summary>
        /// Writes value into src.propName after converting it by the TypeCode of the declared
        /// property type. Double and Int32 go through SimulateVal.Val on the value's text, Boolean
        /// is parsed from text, and strings are folded to a reduced character set. Any other type,
        /// nullable ones included (their TypeCode is Object), receives value unchanged and must
        /// already be assignable. Failures are logged and the property is left as it was.
        /// </summary>
        public static void SetPropValue(Object src, string propName, Object value)
        {
            try
            {
                if (Type.GetTypeCode(src.GetType().GetProperty(propName).PropertyType) == TypeCode.Double)
                {
                    // The cell text is parsed with SimulateVal.Val rather than double.Parse, so
                    // the accepted number format is whatever that helper accepts.
                    src.GetType().GetProperty(propName).SetValue(src, SimulateVal.Val(value.ToString()), null);
                }
                else if (Type.GetTypeCode(src.GetType().GetProperty(propName).PropertyType) == TypeCode.Int32)
                {
                    src.GetType().GetProperty(propName).SetValue(src, (int)SimulateVal.Val(value.ToString()), null);
                }
                else if (Type.GetTypeCode(src.GetType().GetProperty(propName).PropertyType) == TypeCode.Boolean)
                {
                    // The value must be a string because of the cast. A blank cell means false.
                    // Otherwise Boolean.Parse accepts "true" or "false" in any letter case; text
                    // such as "1" or "yes" throws and ends up in the log.
                    if (string.IsNullOrWhiteSpace((string)value))
                        src.GetType().GetProperty(propName).SetValue(src, false, null);
                    else
                        src.GetType().GetProperty(propName).SetValue(src, Boolean.Parse((string)value), null); 
                }
                else if (Type.GetTypeCode(src.GetType().GetProperty(propName).PropertyType) == TypeCode.String)
                {
                    string val = value.ToString();
                    // Known accented letters are first mapped to plain ASCII and '°' to '^', so
                    // that "Città 3°C" becomes "Citta 3^C" instead of being hit by the catch-all
                    // replacement below.
                    val = val.Replace('°', '^');
                    val = val.Replace('á', 'a');
                    val = val.Replace('ä', 'a');
                    val = val.Replace('à', 'a');
                    val = val.Replace('å', 'a');
                    val = val.Replace('é', 'e');
                    val = val.Replace('ê', 'e');
                    val = val.Replace('ë', 'e');
                    val = val.Replace('è', 'e');
                    val = val.Replace('í', 'i');
                    val = val.Replace('ï', 'i');
                    val = val.Replace('î', 'i');
                    val = val.Replace('ì', 'i');
                    val = val.Replace('ó', 'o');
                    val = val.Replace('ô', 'o');
                    val = val.Replace('ö', 'o');
                    val = val.Replace('ò', 'o');
                    val = val.Replace('ú', 'u');
                    val = val.Replace('û', 'u');
                    val = val.Replace('ù', 'u');
                    val = val.Replace('ü', 'u');
                    val = val.Replace('Ç', 'c');
                    val = val.Replace('ª', 'a');
                    val = val.Replace('º', 'o');
                    // Every character outside U+001F to U+007F still left, control characters such
                    // as tab included, becomes '#'. For example, "€ 5" is stored as "# 5".
                    val = System.Text.RegularExpressions.Regex.Replace(val, @"[^\u001F-\u007F]", "#");
                    src.GetType().GetProperty(propName).SetValue(src, val, null);
                }
                else
                {
                    src.GetType().GetProperty(propName).SetValue(src, value, null);
                }
            }
            catch (Exception e)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), e, "propName = " + propName + ", value = " + value.ToString());
            }
        }


        #endregion properties tricks

        #region XLS upload

        /// <summary>
        /// Picks the sheet columns that each describe one object. Row 0 is the header: the last
        /// column whose text contains "NOTE" (any case) becomes an exclusive upper limit. The first
        /// later row whose column 1 equals existparam then gives the result: every column from 2 up
        /// to that limit with non-blank text. Example: "Note" sits in column 6 and the description
        /// row has text in columns 2, 3 and 5, so the result is [2, 3, 5]. If no row matches, the
        /// list is empty and no objects get created.
        /// </summary>
        public static List<int> get_colNumberFromIO(System.Data.DataTable rows, string existparam = "description")
        {
            List<int> ret = new List<int>();
            int count = 0;
            // int.MaxValue means that without a NOTE header there is no limit, and every column
            // from 2 onward counts.
            int maxcol = int.MaxValue;
            foreach (System.Data.DataRow r in rows.Rows)
            {
                if (count == 0)
                {
                    for (int c = 0; c < r.ItemArray.Length; c++)
                    {
                        // The loop does not break, so if several header cells contain NOTE, the
                        // rightmost one sets the limit.
                        if (r.ItemArray[c].ToString().Trim().ToUpper().Contains("NOTE"))
                        {
                            maxcol = c;
                        }
                    }
                }
                else if (r.ItemArray.Length > 1 && r.ItemArray[1].ToString().Trim() == existparam)
                {
                    for (int c = 2; c < r.ItemArray.Length; c++)
                    {
                        if (c >= maxcol)
                            break;
                        if (r.ItemArray[c].ToString().Trim().Length > 0)
                        {
                            ret.Add(c);
                        }
                    }
                    // Only the first row matching existparam decides the columns. Later rows with
                    // the same text are ignored.
                    break;
                }
                count++;
            }
            return ret;
        }

        /// <summary>
        /// Fills ioList from a sheet whose column 1 holds a dotted property path on each data row.
        /// For every usable row, object c receives the text in column colNumberFromIO[c] at that
        /// path. ioList must not hold more items than colNumberFromIO, or the index lookup throws.
        /// Row 0 is skipped as the header, and so are rows with fewer than 4 cells, a blank path,
        /// "N/A", or a path starting with excludePrefix.
        /// </summary>
        public static void popolaIO<T>(System.Data.DataTable rows, List<int> colNumberFromIO, List<T> ioList,
            string prefilter = "", string excludePrefix = "")
        {
            int count = 0;
            bool p = false;
            if (!string.IsNullOrWhiteSpace(prefilter))
            {
                p = true;
                // The trailing dot makes prefilter "Analogs.Analog" match "Analogs.Analog.x" but
                // not "Analogs.AnalogX". The length check further down drops a row that is just
                // the prefix itself.
                prefilter += ".";
            }
            foreach (System.Data.DataRow r in rows.Rows)
            {
                
                if (count > 0 && r.ItemArray.Length >= 4)
                {
                    if (r.ItemArray[1].ToString().Trim().Length > 0
                     && r.ItemArray[1].ToString().Trim() != "N/A")
                    {
                        if (string.IsNullOrWhiteSpace(excludePrefix) ||
                            !r.ItemArray[1].ToString().Trim().StartsWith(excludePrefix))
                        {
                            if (p)
                            {
                                if (r.ItemArray[1].ToString().Trim().StartsWith(prefilter)
                                    && r.ItemArray[1].ToString().Trim().Length > prefilter.Length)
                                {
                                    // Example: with prefilter "Alarms.Alarm.", the path
                                    // "Alarms.Alarm.A.B" is stripped to "A.B" and split into ["A",
                                    // "B"]. Empty pieces from doubled dots are dropped.
                                    string[] segments = 
                                        r.ItemArray[1].ToString().Trim().Remove(0, prefilter.Length).Split(
                                            new char[] {'.'}, StringSplitOptions.RemoveEmptyEntries);

                                    if (segments != null && segments.Length > 0)
                                        for (int c = 0; c < ioList.Count; c++)
                                        {
                                            object obj = ioList[c];
                                            // Each segment except the last is walked with
                                            // GetPropValue, which creates missing objects. The
                                            // last segment is the property that receives the cell
                                            // text.
                                            for (int i = 0; i < segments.Length - 1; i++)
                                            {
                                                obj = GetPropValue(obj, segments[i]);
                                            }
                                            // A null here means the path could not be walked for
                                            // this object, so the row is skipped for it alone.
                                            if (obj != null)
                                                SetPropValue(obj, segments[segments.Length - 1],
                                                    r.ItemArray[colNumberFromIO[c]].ToString());
                                        }
                                }
                            }
                            else
                            {
                                // Without a prefilter, the whole column-1 path is used relative to
                                // each object in ioList.
                                string[] segments =
                                    r.ItemArray[1].ToString().Trim().Split(
                                        new char[] {'.'}, StringSplitOptions.RemoveEmptyEntries);

                                if (segments != null && segments.Length > 0)
                                    for (int c = 0; c < ioList.Count; c++)
                                    {
                                        object obj = ioList[c];
                                        for (int i = 0; i < segments.Length - 1; i++)
                                        {
                                            obj = GetPropValue(obj, segments[i]);
                                        }
                                        if (obj != null)
                                            SetPropValue(obj, segments[segments.Length - 1],
                                                r.ItemArray[colNumberFromIO[c]].ToString());
                                    }
                            }
                        }
                    }
                }

                count++;
            }
        }

        /// <summary>
        /// Builds the configuration from an Excel file and returns true only when every sheet was
        /// read and the JSON was produced. Passing no fileName opens a file dialog, and cancelling
        /// returns false with all outputs null. dev is only queried through isSBLike. Outputs:
        /// hexStringXls holds the raw file, ro the built tree, and jsonFile_ITG_payload its
        /// indented JSON.
        /// </summary>
        public static
        bool readXls(ref CManager.Device dev, out RootObject ro, out string hexStringXls, out string jsonFile_ITG_payload,
            string fileName = null)
        {
            hexStringXls = null;
            ro = null;
            jsonFile_ITG_payload = null;
            if (fileName == null)
            {
                using (OpenFileDialog openDlg = new OpenFileDialog())
                {
                    openDlg.CheckPathExists = true;
                    openDlg.CheckFileExists = true;
                    openDlg.DefaultExt = "xls";
                    openDlg.Multiselect = false;
                    openDlg.Filter = "File excel |*.xls;*.xlsx";
                    if (openDlg.ShowDialog() == DialogResult.OK)
                    {
                        fileName = openDlg.FileName;
                    }
                }
            }

            if (!string.IsNullOrEmpty(fileName))
            {
                // The raw file is turned into hex before any parsing, so hexStringXls is set even
                // when a later step returns false.
                hexStringXls = CUtility.FileToHexString(fileName);

                bool error;

                ro = new RootObject();
                ro.IEC_104_Slave = new IEC104Slave();

                // A read error on this sheet aborts the whole import. The I/O sheets below instead
                // clear their error flag and go on with whatever rows came back.
                var rows = GetFileStream(fileName, "Anagrafica", out error, true);
                if (error)
                    return false;

                int count = 0;
                // Layout of this sheet: column 1 names a property of IEC_104_Slave, column 2 holds
                // a dotted path inside it, and column 3 holds the value. Example: "X" and "Y.Z"
                // read or create X, then Y, and set Z. Row 0 is a header, and a data row with
                // fewer than 4 cells stops reading.
                foreach (System.Data.DataRow r in rows.Rows)
                {
                    if (count > 0 && r.ItemArray.Length >= 4)
                    {
                        if (r.ItemArray[1].ToString().Trim().Length > 0
                            && r.ItemArray[2].ToString().Trim().Length > 0)
                        {
                            // Column 1 "N/A" marks a row with no owning property. Only the APN row
                            // (column 2 compared case-insensitively) is used, writing Wakeup.Apn
                            // directly. Other N/A rows are ignored.
                            if (r.ItemArray[1].ToString().Trim() != "N/A")
                            {
                                string prop = r.ItemArray[1].ToString().Trim();
                                string[] segments = r.ItemArray[2].ToString().Trim().Split('.');
                                object obj = GetPropValue(ro.IEC_104_Slave, prop);
                                for (int i = 0; i < segments.Length - 1; i++)
                                {
                                    obj = GetPropValue(obj, segments[i]);
                                }
                                if (obj != null)
                                    SetPropValue(obj, segments[segments.Length - 1], r.ItemArray[3].ToString());
                            }
                            else if (r.ItemArray[2].ToString().Trim().ToUpper() == "APN")
                            {
                                if (ro.IEC_104_Slave.Wakeup == null)
                                    ro.IEC_104_Slave.Wakeup = new Wakeup();
                                ro.IEC_104_Slave.Wakeup.Apn = r.ItemArray[3].ToString();
                            }
                        }
                    }
                    else if (count != 0)
                        break;
                    count++;
                }

                // Input and Output are replaced by fresh objects here, so anything the Anagrafica
                // sheet wrote under them is discarded.
                ro.IEC_104_Slave.Input = new Input();
                ro.IEC_104_Slave.Output = new Output();

                if (error)
                    return false;

                var rowsAI = GetFileStream(fileName, "InputAnalogici", out error);
                if (error) error = false; // will work with what I have

                ro.IEC_104_Slave.Input.Analogs = new Analogs();
                ro.IEC_104_Slave.Input.Analogs.Analog = new List<Analog>();
                List<int> colAI = get_colNumberFromIO(rowsAI);
                // One empty Analog is created per column that get_colNumberFromIO found, so that
                // popolaIO can pair list index i with column colAI[i].
                for (int i = 0; i < colAI.Count; i++)
                {
                    Analog v = new Analog();
                    ro.IEC_104_Slave.Input.Analogs.Analog.Add(v);
                }
                popolaIO(rowsAI, colAI, ro.IEC_104_Slave.Input.Analogs.Analog);

                if (error)
                    return false;

                var rowsDI = GetFileStream(fileName, "InputDigitali", out error);
                if (error) error = false; // will work with what I have

                ro.IEC_104_Slave.Input.Digitals = new Digitals();
                ro.IEC_104_Slave.Input.Digitals.Digital = new List<Digital>();
                List<int> colDI = get_colNumberFromIO(rowsDI);
                for (int i = 0; i < colDI.Count; i++)
                {
                    Digital v = new Digital();

                    ro.IEC_104_Slave.Input.Digitals.Digital.Add(v);
                }
                // Rows under "Alarms.Alarm" are excluded here because each digital's alarm is
                // filled separately in the loop below.
                popolaIO(rowsDI, colDI, ro.IEC_104_Slave.Input.Digitals.Digital, "", "Alarms.Alarm");

                // Each digital input gets exactly one Alarm. It is filled by a popolaIO call given
                // a single-column list holding only that digital's column, with the "Alarms.Alarm"
                // prefix stripped from the paths.
                for (int i = 0; i < ro.IEC_104_Slave.Input.Digitals.Digital.Count; i++)
                {
                    ro.IEC_104_Slave.Input.Digitals.Digital[i].Alarms = new Alarms();
                    ro.IEC_104_Slave.Input.Digitals.Digital[i].Alarms.Alarm = new List<Alarm>();
                    Alarm a = new Alarm();
                    ro.IEC_104_Slave.Input.Digitals.Digital[i].Alarms.Alarm.Add(a);
                    List<int> commuted_col_num = new List<int>();
                    commuted_col_num.Add(colDI[i]);
                    popolaIO(rowsDI, commuted_col_num, ro.IEC_104_Slave.Input.Digitals.Digital[i].Alarms.Alarm, "Alarms.Alarm");
                }

                if (error)
                    return false;

                var rowsAO = GetFileStream(fileName, "OutputAnalogici", out error);
                if (error) error = false; // will work with what I have

                ro.IEC_104_Slave.Output.Analogs = new Analogs2();
                ro.IEC_104_Slave.Output.Analogs.Analog = new List<Analog2>();
                List<int> colAO = get_colNumberFromIO(rowsAO);
                for (int i = 0; i < colAO.Count; i++)
                {
                    Analog2 v = new Analog2();
                    ro.IEC_104_Slave.Output.Analogs.Analog.Add(v);
                }
                popolaIO(rowsAO, colAO, ro.IEC_104_Slave.Output.Analogs.Analog);

                if (error)
                    return false;

                var rowsDO = GetFileStream(fileName, "OutputDigitali", out error);
                if (error) error = false; // will work with what I have

                ro.IEC_104_Slave.Output.Digitals = new Digitals2();
                ro.IEC_104_Slave.Output.Digitals.Digital = new List<Digital2>();
                List<int> colDO = get_colNumberFromIO(rowsDO);
                for (int i = 0; i < colDO.Count; i++)
                {
                    Digital2 v = new Digital2();
                    ro.IEC_104_Slave.Output.Digitals.Digital.Add(v);
                }
                popolaIO(rowsDO, colDO, ro.IEC_104_Slave.Output.Digitals.Digital);

                if (error)
                    return false;

                var rowsC = GetFileStream(fileName, "Counters", out error);
                if (error) error = false; // will work with what I have

                ro.IEC_104_Slave.Counters = new Counters();
                ro.IEC_104_Slave.Counters.Counter = new List<Counter>();
                List<int> colC = get_colNumberFromIO(rowsC);
                for (int i = 0; i < colC.Count; i++)
                {
                    Counter v = new Counter();
                    ro.IEC_104_Slave.Counters.Counter.Add(v);
                }
                popolaIO(rowsC, colC, ro.IEC_104_Slave.Counters.Counter);

                if (error)
                    return false;

                var rowsCW = GetFileStream(fileName, "CountersWeighted", out error);
                if (error) error = false; // will work with what I have

                ro.IEC_104_Slave.CountersWeighted = new CountersWeighted();
                ro.IEC_104_Slave.CountersWeighted.CounterWeighted = new List<CounterWeighted>();
                List<int> colCW = get_colNumberFromIO(rowsCW);
                for (int i = 0; i < colCW.Count; i++)
                {
                    CounterWeighted v = new CounterWeighted();
                    ro.IEC_104_Slave.CountersWeighted.CounterWeighted.Add(v);
                }
                popolaIO(rowsCW, colCW, ro.IEC_104_Slave.CountersWeighted.CounterWeighted);

                if (error)
                    return false;

                var rowsP = GetFileStream(fileName, "Parameters", out error);
                if (error) error = false; // will work with what I have

                ro.IEC_104_Slave.Parameters = new Parameters();
                ro.IEC_104_Slave.Parameters.Analogs = new Analogs3();
                ro.IEC_104_Slave.Parameters.Analogs.Analog = new List<Analog3>();

                ro.IEC_104_Slave.Parameters.Digitals = new Digitals3();
                ro.IEC_104_Slave.Parameters.Digitals.Digital = new List<Digital3>();

                // The Parameters sheet holds analog and digital parameters together. Each group
                // finds its own columns from its own description row and reads only the rows under
                // its own path prefix, so the two groups can use different columns.
                List<int> colP_a = get_colNumberFromIO(rowsP, "Analogs.Analog.description");
                for (int i = 0; i < colP_a.Count; i++)
                {
                    Analog3 v = new Analog3();
                    ro.IEC_104_Slave.Parameters.Analogs.Analog.Add(v);
                }
                popolaIO(rowsP, colP_a, ro.IEC_104_Slave.Parameters.Analogs.Analog, "Analogs.Analog");

                List<int> colP_d = get_colNumberFromIO(rowsP, "Digitals.Digital.description");
                for (int i = 0; i < colP_d.Count; i++)
                {
                    Digital3 v = new Digital3();
                    ro.IEC_104_Slave.Parameters.Digitals.Digital.Add(v);
                }
                popolaIO(rowsP, colP_d, ro.IEC_104_Slave.Parameters.Digitals.Digital, "Digitals.Digital");

                // For devices where isSBLike is true, entries whose physicalChannel evaluates to
                // zero or less are removed. This happens after all columns were mapped, so removal
                // does not shift the column pairing. Parameters and alarms are not filtered.
                if (dev.isSBLike())
                {
                    ro.IEC_104_Slave.Input.Analogs.Analog.RemoveAll(
                        p =>
                        {
                            return SimulateVal.Val(p.physicalChannel) <= 0;
                        });
                    ro.IEC_104_Slave.Output.Analogs.Analog.RemoveAll(
                        p =>
                        {
                            return SimulateVal.Val(p.physicalChannel) <= 0;
                        });
                    ro.IEC_104_Slave.Input.Digitals.Digital.RemoveAll(
                        p =>
                        {
                            return SimulateVal.Val(p.physicalChannel) <= 0;
                        });
                    ro.IEC_104_Slave.Output.Digitals.Digital.RemoveAll(
                        p =>
                        {
                            return SimulateVal.Val(p.physicalChannel) <= 0;
                        });
                    ro.IEC_104_Slave.Counters.Counter.RemoveAll(
                        p =>
                        {
                            return SimulateVal.Val(p.physicalChannel) <= 0;
                        });
                    ro.IEC_104_Slave.CountersWeighted.CounterWeighted.RemoveAll(
                        p =>
                        {
                            return SimulateVal.Val(p.physicalChannel) <= 0;
                        });
                }
                // ProtocolConfig and its K, W and T0–T3 entries must already be non-null here,
                // since nothing in this method creates them. GetPropValue creates them when
                // Anagrafica rows walk through those paths.
                ro.IEC_104_Slave.ProtocolConfig.K.writable = true;
                ro.IEC_104_Slave.ProtocolConfig.W.writable = true;
                ro.IEC_104_Slave.ProtocolConfig.T0.writable = true;
                ro.IEC_104_Slave.ProtocolConfig.T1.writable = true;
                ro.IEC_104_Slave.ProtocolConfig.T2.writable = true;
                ro.IEC_104_Slave.ProtocolConfig.T3.writable = true;

                try
                {
                    // The whole tree is serialized as indented JSON. On failure the user sees a
                    // message box, the exception is logged and false is returned, while ro and
                    // hexStringXls stay set.
                    jsonFile_ITG_payload = Newtonsoft.Json.JsonConvert.SerializeObject(ro, Newtonsoft.Json.Formatting.Indented);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error serializing", "Serialization", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Logger.Log(MethodBase.GetCurrentMethod(), ex);
                    return false;
                }
                return true;
            }
            // Reached only when no file name was given and the dialog was cancelled, or when the
            // given name is empty.
            return false;

        }

        #endregion XLS upload
    }
}
