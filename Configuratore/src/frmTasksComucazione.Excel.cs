/*
 * Moves communication settings between the device model and Excel workbooks, and adds existing
 * virtual variables to a Modbus frame. On export, a network or device becomes one DataTable of
 * device rows plus one DataTable per frame. Each table's first column name carries a delimited
 * header string, and the first word of every other column name is a field name read by reflection.
 * On import, the header is split back into frame parameters and each data row is written into new
 * objects through SetMemberValue. Frames are reattached to their device by matching iddbread,
 * which the export sets to the device's index. Both directions look up and create variables in
 * curDev.arrVar, so curDev must be set first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using static Configuratore.CExtDevice;
using static Configuratore.CManager;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Configuratore
{
        public partial class frmTasksComucazione : Form
    {
        /// <summary>
        /// Builds one frame sheet. Each row is a frame variable whose tag exists in curDev.arrVar,
        /// and each cell is filled by column name. numtra is added to the table name only when it
        /// is 0 or more, so the default -1 leaves that part empty.
        /// </summary>
        public DataTable singeSheetXlsTra(CReteExt cRete, CTramaExt itemTra, int numtra = -1)
        {
            var sheet = new DataTable();
            Variabile sampleVar = null;
            // These instances only appear inside the expressions given to CUtility.GetMemberName
            // for column names. sampleVar is reassigned for each row in the loop below.
            sampleVar = curDev.arrVar.FirstOrDefault();
            var sampleVarEV = new CExtDevice.varExt();
            // The first column's name holds the full frame header, joined with "@" plus CRLF.
            // Import splits on "@", drops the "HeaderFile" part and strips CRLF. With plFirstReg
            // 100 and pnNumDati 10 this gives [FUNC, 100, 10, freq, timeout, peFunzione,
            // peTipoTrama, iddbread], the indices readXlsTra reads.
            var headerStr = string.Join("@\r\n", "HeaderFile " + itemTra.iddbread,
                itemTra.TipoFuncToStringExtended(cRete.peTipoRete).Replace(' ', '_').ToUpper(), itemTra.plFirstReg,
                itemTra.pnNumDati, itemTra.plTimeFreq, itemTra.plTimeout, itemTra.peFunzione, itemTra.peTipoTrama,
                itemTra.iddbread);
            // The table name has only the id, the sequence number and the function name. For
            // example, iddbread 2 and numtra 0 give "HeaderFile 2@", CRLF, "0@", CRLF, and then
            // the function name in upper case with spaces turned into underscores.
            sheet.TableName = string.Join("@\r\n", "HeaderFile " + itemTra.iddbread, numtra >= 0 ? numtra.ToString() : "" ,
                itemTra.TipoFuncToStringExtended(cRete.peTipoRete).Replace(' ', '_').ToUpper()) ;
            // Everything after the first space in a column name is a hint for the user. Only the
            // first word is used as a field name, both here and by parseFileXls.
            sheet.Columns.AddRange(new[]
            {
                new DataColumn(headerStr),
                new DataColumn(CUtility.GetMemberName(() => sampleVar.sTag)),
                new DataColumn(CUtility.GetMemberName(() => sampleVar.psParam.ED.pnEdDatiStarbox) + " LV,FV,BV"),
                new DataColumn(CUtility.GetMemberName(() => sampleVarEV.byteoffs)),
                new DataColumn(CUtility.GetMemberName(() => sampleVarEV.bitoffs)),
                new DataColumn(CUtility.GetMemberName(() => sampleVar.psParam.ED.pfEdFScala) + " x"),
                new DataColumn(CUtility.GetMemberName(() => sampleVar.psParam.ED.pfEdFBase) + " +"),
                new DataColumn(CUtility.GetMemberName(() => sampleVar.psParam.ED.pnEdDatiDEV) +
                               " DWORD, FLOAT, WORD, DWORD_byte_swap, FLOAT_word_swap,DWORD_word_swap,DWORD_byte_swap,DWORD_byte_word_swap,WORD_byte_swap,Signed_WORD,Signed_WORD_byte_swap"),
                new DataColumn(CUtility.GetMemberName(() => sampleVar.sDescrizione)),
                new DataColumn(CUtility.GetMemberName(() => sampleVar.sUmis)),
                new DataColumn(CUtility.GetMemberName(() => sampleVar.lMBAddr)),
            });
            foreach (var itemVarExt in itemTra.pcolTV)
            {
                // Frame variables whose tag is not found in the device's variable list produce no
                // row at all.
                sampleVar = curDev.arrVar.FirstOrDefault(p => p.sTag == itemVarExt.psvarName);

                if (sampleVar != null)
                {
                    var row = sheet.NewRow();
                    sheet.Rows.Add(row);
                    for (int i = 0; i < sheet.Columns.Count; i++)
                    {
                        var header = sheet.Columns[i].ColumnName.Split(' ')[0];
                        // The header column is left blank in data rows, because its text lives
                        // only in the column name.
                        if (header== "HeaderFile")
                            row[i] = "";
                        else
                        {
                            Object value = null;
                            // Fields are looked up first on the frame entry, then on the
                            // variable's ED parameters, then on the variable itself. A column
                            // whose name matches a field in more than one of these takes the first
                            // match.
                            value = GetPropValue(itemVarExt, header);
                            if (value == null)
                                value = GetPropValue(sampleVar.psParam.ED, header);
                            if (value == null)
                                value = GetPropValue(sampleVar, header);

                            var sval = string.Empty;
                            // A missing field, or a field holding null, becomes an empty cell.
                            if (value != null)
                                sval = value.ToString();
                            row[i] = sval;
                        }
                    }
                }
            }


            return sheet;
        }
        /// <summary>
        /// Builds the device sheet. If itemDev is null it lists every device of the network;
        /// otherwise it lists that one device.
        /// </summary>
        public DataTable singeSheetXlsDev(CReteExt cRete, CExtDev itemDev, int incNumber=0)
        {
            var sheet = new DataTable();
            // This header is joined with "$" so readXlsTra can tell device sheets from frame
            // sheets, which use "@". It also carries the network type, the compact serial settings
            // (empty for non-serial networks), psOther and sNome.
            var headerStr = string.Join("$\r\n", "HeaderFile " + incNumber, cRete.peTipoRete,
                cRete.isTipoSerial() ? cRete.serial.getStringCompact() : "", cRete.psOther,
                cRete.sNome);
            sheet.TableName = string.Join("$\r\n", "HeaderFile " + incNumber, cRete.peTipoRete);
            var devRte = new CExtDevice.CExtDev();
            sheet.Columns.AddRange(new[]
            {
                new DataColumn(headerStr),
                new DataColumn(CUtility.GetMemberName(() => devRte.psIPDev)),
                new DataColumn(CUtility.GetMemberName(() => devRte.plPortDev)),
                new DataColumn(CUtility.GetMemberName(() => devRte.pnModbusAddr)),
                new DataColumn(CUtility.GetMemberName(() => devRte.pnAlarmAddr)),
                new DataColumn(CUtility.GetMemberName(() => devRte.pnElableAddr)),
                new DataColumn(CUtility.GetMemberName(() => devRte.psHistVar)),
                new DataColumn(CUtility.GetMemberName(() => devRte.psOther)),
                new DataColumn(CUtility.GetMemberName(() => devRte.iddbread)),
            });
            // Exporting a whole network numbers its devices 0, 1, 2 in list order. Every frame of
            // a device gets the same number, so on import a frame sheet ends with the iddbread of
            // the device it belongs to.
            if (itemDev == null)
            {
                int i = 0;
                foreach (var item in cRete.pcolExtDev)
                {
                    item.iddbread = i;
                    writeXlsRowDev(item, ref sheet);
                    foreach (var itemtra in item.pcolTrame)
                    {
                        itemtra.iddbread = i;
                    }
                    i++;
                }
                
            }
            else
            {
                // A single exported device is always numbered 0.
                itemDev.iddbread = 0;
                writeXlsRowDev(itemDev, ref sheet);
            }
            return sheet;
        }

        /// <summary>
        /// Appends one row for a device, taking each cell from the field named by the first word of
        /// the column name. The HeaderFile column stays empty and unknown fields give empty cells.
        /// </summary>
        void writeXlsRowDev(CExtDevice.CExtDev itemDevExt, ref DataTable sheet)
        {
            var row = sheet.NewRow();
            sheet.Rows.Add(row);
            for (int i = 0; i < sheet.Columns.Count; i++)
            {
                var header = sheet.Columns[i].ColumnName.Split(' ')[0];
                if (header == "HeaderFile")
                    row[i] = "";
                else
                {
                    Object value = null;
                    value = GetPropValue(itemDevExt, header);

                    var sval = string.Empty;
                    if (value != null)
                        sval = value.ToString();
                    row[i] = sval;
                }
            }

        }
        /// <summary>
        /// Writes a workbook for the most specific object given, checked in this order: a single
        /// frame, then a device with its frames, then a whole network. With no path given, the user
        /// picks one.
        /// </summary>
        void writeXlsTra(CExtDevice.CExtDev cDev, CReteExt cRete, CExtDevice.CTramaExt cTra,
            string fileNamewithPath = "")
        {
            var filePathToOpen = string.Empty;
            if (string.IsNullOrWhiteSpace(fileNamewithPath))
            {
                // The default name is the device tag, "_", the network type and a timestamp down
                // to the second. If the dialog is cancelled, nothing is written.
                filePathToOpen = curDev.tag + "_" + cRete.peTipoRete.ToString()  + DateTime  .Now.ToString("yyyyMMddHHmmss") + ".xls";
                var saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.FileName = filePathToOpen;
                saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                saveFileDialog1.DefaultExt = ".xls";
                saveFileDialog1.Filter = "File excel |*.xls";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK) filePathToOpen = saveFileDialog1.FileName;
                else return;
            }
            else
            {
                filePathToOpen = fileNamewithPath;
            }

            var wb = new List<DataTable>();

            if (cTra != null)
            {
                wb.Add(singeSheetXlsTra(cRete, cTra));
            }
            else if (cDev != null)
            {
                wb.Add(singeSheetXlsDev(cRete, cDev));
                int i = 0;
                foreach (var item in cDev.pcolTrame)
                {
                    // Device export puts the device sheet first, then one sheet per frame,
                    // numbered from 0.
                    wb.Add(singeSheetXlsTra(cRete, item,i++));
                }
            }
            else if (cRete != null)
            {
                // singeSheetXlsDev(cRete, null) already numbers devices and their frames. The loop
                // below sets each frame's iddbread to its device index again and numbers frames
                // from 0 within each device.
                wb.Add(singeSheetXlsDev(cRete, null));
                int idev = 0;
                foreach (var devitem in cRete.pcolExtDev)
                {
                    int itr = 0;
                    foreach (var item in devitem.pcolTrame)
                    {
                        item.iddbread = idev;
                        wb.Add(singeSheetXlsTra(cRete, item,itr++));
                    }
                    idev++;
                }
            }
            
           CUtilityDesktop.WriteFileStream(filePathToOpen,wb);
        }
        /// <summary>
        /// Imports a workbook. Returns false when no path was chosen or the first sheet could not
        /// be read, and true otherwise, even if later sheets failed or were skipped.
        /// </summary>
        bool readXlsTra(CExtDevice.CExtDev cDev, CReteExt cRete, CExtDevice.CTramaExt cTra,
            string fileNamewithPath = "")
        {
            var filePathToOpen = string.Empty;

            if (string.IsNullOrWhiteSpace(fileNamewithPath))
            {
                OpenFileDialog FileDialog = new OpenFileDialog();
                FileDialog.CheckPathExists = true;
                FileDialog.CheckFileExists = true;
                FileDialog.DefaultExt = "xls";
                FileDialog.Multiselect = false;
                FileDialog.Filter = "File excel |*.xls;*.xlsx";

                if (FileDialog.ShowDialog() == DialogResult.OK)
                {
                    filePathToOpen = FileDialog.FileName;
                }

            }
            else
            {
                filePathToOpen = fileNamewithPath;
            }
            if (!string.IsNullOrEmpty(filePathToOpen))
            {
                // With a frame given, only the first sheet is read, and its rows are added as
                // variables of that frame. The header is ignored.
                if (cTra != null)
                {
                    bool readError;
                    int nSheets;
                    string sheetName;
                    var rows0 = CUtilityDesktop.GetFileStream(filePathToOpen,  0, out readError, out sheetName,out nSheets);
                    if (readError)
                    {

                        return false;
                    }
                    parseFileXls(rows0,ref cTra);
                }
                else
                {
                    bool readError;
                    int nSheets;
                    string sheetName;
                    var rows0 = CUtilityDesktop.GetFileStream(filePathToOpen, 0, out readError, out sheetName, out nSheets);

                    if (readError)
                    {

                        return false;
                    }
                    // Sheet 0 was read before the loop. Each later sheet is fetched by index, and
                    // the first failed read stops the loop.
                    for (int i = 0; i < nSheets; i++)
                    {
                        if (i != 0)
                        {
                            rows0 = CUtilityDesktop.GetFileStream(filePathToOpen, i, out readError, out sheetName, out nSheets);
                            if (readError)
                            {
                                break;
                            }
                        }
                        var sheetType = sheetName.Split('$');
                        // A "$" in the sheet name marks a device sheet, which is parsed into the
                        // network only when no device was given. Otherwise the sheet is treated as
                        // a frame sheet.
                        if (cDev==null && sheetType.Length  >= 2)
                        {
                            parseFileXls(rows0, ref cRete);
                        }
                        else
                        {
                            
                            var headerStr = sheetName.Split('@');
                            if (headerStr.Length > 1)
                                if (headerStr[0].StartsWith("HeaderFile"))
                                {
                                    try
                                    {
                                        // The full header is taken from the first cell of the
                                        // first row, only when that row has more than five cells.
                                        // Otherwise headerStr stays as the split sheet name.
                                        if (rows0.Rows.Count > 0)
                                        {
                                            var row0 = rows0.Rows[0];
                                            if (row0.ItemArray.Length > 5)
                                            {
                                                headerStr = row0.ItemArray[0].ToString().Split(new string[] { "@" }, StringSplitOptions.None).Select(p => { return p.Replace("\r\n", ""); }).Skip(1).ToArray();
                                            }

                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // A failure here is shown to the user and stops all
                                        // remaining sheets.
                                        MessageBox.Show(ex.Message);
                                        Logger.Log(MethodBase.GetCurrentMethod(), ex);
                                        break;
                                    }
                                }

                            if (headerStr.Length >= 3)
                            {
                                try
                                {

                                    // Every frame sheet creates a new frame. The cTra parameter is
                                    // null on this path and is reused as a local.
                                    cTra = new CExtDevice.CTramaExt();
                                    // Six or more parts means the full exported header layout: [3]
                                    // time frequency, [4] timeout, [5] function, [6] optional frame type,
                                    // [7] optional iddbread.
                                    if (headerStr.Length >= 6)
                                    {
                                        // peFunzione is set only when the text is a plain integer
                                        // that round-trips. For example, "3" becomes 3, while text
                                        // that converts to a different string is ignored.
                                        if (((int) SimulateVal.Val(headerStr[5])).ToString() == headerStr[5])
                                            cTra.peFunzione = (int) SimulateVal.Val(headerStr[5]);
                                        if (headerStr.Length > 6)
                                            cTra.peTipoTrama = (long) SimulateVal.Val(headerStr[6]);
                                        cTra.plTimeFreq = (long) SimulateVal.Val(headerStr[3]);
                                        cTra.plTimeout = (int) SimulateVal.Val(headerStr[4]);
                                        if (headerStr.Length > 7)
                                        {
                                            cTra.iddbread = (int) SimulateVal.Val(headerStr[7]);
                                        }
                                    }
                                    else
                                    {
                                        // In the short layout the first part is either a function
                                        // number or a function name.
                                        if (((int) SimulateVal.Val(headerStr[0])).ToString() == headerStr[0])
                                            cTra.peFunzione = (int) SimulateVal.Val(headerStr[0]);
                                        else
                                        {
                                            var fun = headerStr[0];
                                            // A name ending in "CO" gets "IL" added, so "X_CO"
                                            // becomes "MB_TIPO_X_COIL". The enum parse ignores
                                            // case and throws for unknown names, which the catch
                                            // below logs.
                                            if (headerStr[0].LastIndexOf("CO") == fun.Length - 2)
                                                fun = fun + "IL";
                                            fun = "MB_TIPO_" + fun;
                                            cTra.peFunzione = (int) Enum.Parse(typeof(CTramaExt.ModBus), fun, true);
                                        }
                                        // Functions whose name contains neither "_HR" nor "_IR"
                                        // add 8 to the frame type. Bit 0x08 is what addVar tests
                                        // to decide whether to ask only for bit offsets.
                                        if (!((CTramaExt.ModBus) cTra.peFunzione).ToString().Contains("_HR"))
                                            if (!((CTramaExt.ModBus) cTra.peFunzione).ToString().Contains("_IR"))
                                                cTra.peTipoTrama = cTra.peTipoTrama + (long)CExtDevice.CTramaExt.TipoTrama.BIT;

                                    }

                                    // In both layouts, the first register and the number of data
                                    // items are parts [1] and [2].
                                    cTra.plFirstReg = (int) SimulateVal.Val(headerStr[1]);
                                    cTra.pnNumDati = (int) SimulateVal.Val(headerStr[2]);
                                    parseFileXls(rows0, ref cTra);
                                    if (cDev != null)
                                    {
                                        cDev.pcolTrame.Add(cTra);
                                    }
                                    else
                                    {
                                        // Without a device, the frame goes to the network device
                                        // with the same iddbread. If no device matches, the parsed
                                        // frame is dropped.
                                        var td = cRete.pcolExtDev.FirstOrDefault(p => p.iddbread == cTra.iddbread);
                                        if (td != null)
                                            td.pcolTrame.Add(cTra);

                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A bad frame sheet is logged and skipped, and the loop moves
                                    // on to the next sheet.
                                    Logger.Log(MethodBase.GetCurrentMethod(), ex);
                                }
                            }
                        }
                    }

                }
                return true;
            }
            else
                return false;
        }

        public void readSheetTraxls(ref CExtDevice.CExtDev cDev)
        {

        }

        /// <summary>
        /// Adds one device per data row to the network. The first row supplies field names, and
        /// rows with five cells or fewer are skipped.
        /// </summary>
        public void parseFileXls(DataTable rows, ref CExtDevice.CReteExt cRete )
        {
            int nRow = 0;
            var tags = new List<string>();
            foreach (DataRow row in rows.Rows)
            {
                if (row.ItemArray.Length > 5)
                {
                    if (nRow == 0)
                    {
                        // Only the first word of each header cell is kept. The header column
                        // becomes "HeaderFile", which matches no field and is ignored when setting
                        // values.
                        tags.AddRange(row.ItemArray.Select(p => p.ToString().Split(new string[] { " " }, StringSplitOptions.None)[0]));
                    }
                    else
                    {
                        int i = 0;
                        var tDev = new CExtDev();

                        foreach (var item in row.ItemArray)
                        {
                            // Cells whose tag is not a CExtDev field, or whose conversion fails,
                            // are left at the new device's defaults.
                            SetMemberValue(tDev, tags[i], item);
                            i++;
                        }

                        // If no CO-area variable exists at the device's alarm address, a virtual
                        // BV variable is created there. nRow counts the header and skipped rows
                        // too, so the first device row gives "AllarmComm1". The enable address
                        // below is handled the same way with "EnableComm".
                        if (curDev.arrVar.FirstOrDefault(p => p.lMBAddr == tDev.pnAlarmAddr && p.area() == CMappatore.AREA.CO) == null)
                            curDev.arrVar.addnewVarVirtual( CVariabile.ECanTypeLog.BV, "AllarmComm" + nRow, curDev, false, (int)tDev.pnAlarmAddr);
                        if (curDev.arrVar.FirstOrDefault(p => p.lMBAddr == tDev.pnElableAddr && p.area() == CMappatore.AREA.CO) == null )
                            curDev.arrVar.addnewVarVirtual( CVariabile.ECanTypeLog.BV, "EnableComm" + nRow, curDev, false, tDev.pnElableAddr);
                        
                        cRete.pcolExtDev.Add(tDev);
                    }
                }
                nRow++;
            }

        }


        /// <summary>
        /// Turns each data row into a frame variable. It updates the device variable with the same
        /// tag, or creates a virtual one, and then appends a frame entry with the row's byte and
        /// bit offsets.
        /// </summary>
        public void parseFileXls(DataTable rows, ref CTramaExt cTra ) 
        {
            
            int nRow = 0;
            var tags = new List<string>();
            foreach (DataRow row in rows.Rows)
            {
                if (row.ItemArray.Length > 5)
                {
                    if (nRow == 0)
                    {
                        tags.AddRange(row.ItemArray.Select(p=>p.ToString ().Split (new string[]{" "},StringSplitOptions .None )[0]));
                    }
                    else
                    {
                        int i = 0;
                        var varTemp = new Variabile();
                        var varExt = new CExtDevice.varExt();
                        // New rows start as virtual ED variables. A cell with a matching field
                        // name can overwrite these defaults.
                        varTemp.varTypeFisic = CVariabile.ECanTypeFis.VIRTUALE;
                        varTemp.varTypeLogic = CVariabile.ECanTypeLog.ED;

                        foreach (var item in row.ItemArray)
                        {
                            // Each cell goes to the first target that accepts it: the variable,
                            // then its ED parameters, then the frame entry. SetMemberValue returns
                            // null both for an unknown field and for a failed conversion, so a
                            // failed conversion also falls through to the next target.
                            var value = SetMemberValue(varTemp, tags[i], item);
                            if (value == null)
                            {
                                // The returned object is cast and stored back into psParam.ED, so
                                // the updated parameters stay on varTemp.
                                var valED = SetMemberValue(varTemp.psParam.ED, tags[i], item);
                                if (valED != null)
                                    varTemp.psParam.ED = (CVariabile.psParamED) valED;
                                else
                                {
                                    SetMemberValue(varExt, tags[i], item);
                                }
                            }
                            i++;
                        }
                        // Special characters are removed from the tag before it is matched against
                        // existing variables.
                        varTemp.sTag = CUtility.RemoveSpecialCharacters(varTemp.sTag);
                        Variabile varout = null;
                        varout = curDev.arrVar.FirstOrDefault(p => p.sTag == varTemp.sTag);
                        if (varout == null)
                        {
                            // For a new tag, a virtual variable is created from the row's data
                            // type, tag, presettable flag and Modbus address. Then
                            // varTemp.subCopyTo is applied to the new variable.
                            var presetted = varTemp.isPresettable(curDev.arrVar.cMap);
                            varout = curDev.arrVar.addnewVarVirtual(varTemp.psParam.ED.pnEdDatiStarbox,
                                varTemp.sTag, curDev, presetted, varTemp.lMBAddr);
                            varTemp.subCopyTo(ref varout);

                        }
                        else
                        {
                            // For an existing tag, each non-null cell is written again onto the
                            // existing variable or its ED parameters. The sTag column is
                            // skipped, and frame-entry fields are not touched here because
                            // varExt already holds them.
                            i = 0;
                            foreach (var item in row.ItemArray)
                            {
                                if (item != null)
                                {
                                    if (tags[i].ToUpper() != "STAG")
                                    {
                                        var value = SetMemberValue(varout, tags[i], item);
                                        if (value == null)
                                        {
                                            var valED = SetMemberValue(varout.psParam.ED, tags[i], item);
                                            if (valED != null)
                                                varout.psParam.ED = (CVariabile.psParamED) valED;
                                        }
                                    }
                                }

                                i++;
                            }

                        }
                        // The frame refers to the variable by tag, with offsets taken from the row
                        // (0 by default if no column supplied them).
                        cTra.addVar(new  CExtDevice.varExt(varout.sTag, varExt.byteoffs, varExt.bitoffs));
                    }
                }
                nRow++;
            }

        }



        #region XLS Serialization

        /// <summary>
        /// Reads a field, not a property, by name, ignoring case and including non-public instance
        /// fields. Returns null both when the field does not exist and when it holds null.
        /// </summary>
        public static Object GetPropValue(Object src, string propName)
        {
            var fld = src.GetType().GetField(propName, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public| BindingFlags.NonPublic);
            if (fld != null)
                return fld.GetValue(src);
            return null;
        }
        /// <summary>
        /// try to set value to member if exists into src object
        /// </summary>
        /// <param name="src"></param>
        /// <param name="propName"></param>
        /// <param name="value"></param>
        /// <returns>null if not fix into SRC object </returns>
        public static Object SetMemberValue(Object src, string propName, Object value,bool log=false)
        {
            try
            {
                
                // A null value throws here and ends up in the catch, which returns null. Quotes
                // are removed, "<" and ">" become "lt" and "gt", and common accented letters are
                // reduced to plain ASCII.
                var value1 = value.ToString();
                value1 = value1.Replace("'", "");
                value1 = value1.Replace("<", "lt");
                value1 = value1.Replace(">", "gt");
                value1 = value1.Replace('°', '^');
                value1 = value1.Replace('á', 'a');
                value1 = value1.Replace('ä', 'a');
                value1 = value1.Replace('à', 'a');
                value1 = value1.Replace('å', 'a');
                value1 = value1.Replace('é', 'e');
                value1 = value1.Replace('ê', 'e');
                value1 = value1.Replace('ë', 'e');
                value1 = value1.Replace('è', 'e');
                value1 = value1.Replace('í', 'i');
                value1 = value1.Replace('ï', 'i');
                value1 = value1.Replace('î', 'i');
                value1 = value1.Replace('ì', 'i');
                value1 = value1.Replace('ó', 'o');
                value1 = value1.Replace('ô', 'o');
                value1 = value1.Replace('ö', 'o');
                value1 = value1.Replace('ò', 'o');
                value1 = value1.Replace('ú', 'u');
                value1 = value1.Replace('û', 'u');
                value1 = value1.Replace('ù', 'u');
                value1 = value1.Replace('ü', 'u');
                value1 = value1.Replace('Ç', 'c');
                value1 = value1.Replace('ª', 'a');
                value1 = value1.Replace('º', 'o');

                // After the replacements, any character outside U+001F to U+007F, including tab,
                // CR and LF, becomes '#'. For example, "25 °C" becomes "25 ^C" through the
                // replacement above, while an unlisted accented letter becomes '#'.
                value1 = Regex.Replace(value1, @"[^\u001F-\u007F]", "#");

                var fld = src.GetType().GetField(propName, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (fld == null)
                {
                    if (log)
                        Logger.Log(MethodBase.GetCurrentMethod(), propName + " not exists");
                    return null;
                }
                // The field type is compared by full name. Strings get the cleaned text, and
                // numeric types get SimulateVal.Val cast down to the field type.
                if (fld.FieldType.FullName == typeof(string).FullName)
                    fld.SetValue(src, value1);
                else if (fld.FieldType.FullName == typeof(double).FullName)
                    fld.SetValue(src, SimulateVal.Val(value1));
                else if (fld.FieldType.FullName == typeof(float).FullName)
                    fld.SetValue(src, (float)(SimulateVal.Val(value1)));
                else if (fld.FieldType.FullName == typeof(bool).FullName)
                {
                    // Counts as true: any text containing "1", "TRUE" or "VERO", or exactly V, T,
                    // Y or S in any case. So "10" and "vero" give true, while "0", "no" and empty
                    // text give false.
                    if (value1.Contains("1") || value1.ToUpper().Contains("TRUE") || value1.ToUpper().Contains("VERO") || 
                        value1.ToUpper()=="V" || value1.ToUpper() == "T" || value1.ToUpper() == "Y" || value1.ToUpper() == "S" )
                        fld.SetValue(src, true);
                    else
                        fld.SetValue(src, false);
                }
                else if (fld.FieldType.FullName == typeof(int).FullName)
                    fld.SetValue(src, (int)SimulateVal.Val(value1));
                else if (fld.FieldType.FullName == typeof(byte).FullName)
                    fld.SetValue(src, (byte)(SimulateVal.Val(value1)));
                else if (fld.FieldType.FullName == typeof(Int64).FullName)
                    fld.SetValue(src, (Int64)(SimulateVal.Val(value1)));
                else if (fld.FieldType.FullName == typeof(Int16).FullName)
                    fld.SetValue(src, (Int16)(SimulateVal.Val(value1)));
                else if (fld.Name.ToUpper() == CUtility.GetMemberName(() => new  Variabile() .psParam.ED .pnEdDatiStarbox ).ToUpper())
                    fld.SetValue(src, Enum.Parse(new   Variabile() .psParam.ED .pnEdDatiStarbox .GetType (), value1, true));
                else if (fld.Name.ToUpper() == CUtility.GetMemberName(() => new  Variabile() .psParam.ED.pnEdDatiDEV  ).ToUpper())
                    fld.SetValue(src, Enum.Parse(new   Variabile() .psParam.ED .pnEdDatiDEV.GetType (), value1, true));
                else
                {
                    // Other field types receive the original, uncleaned value. If the types do not
                    // match, SetValue throws and the catch returns null.
                    fld.SetValue(src, value);
                }
                    return src;



            }
            catch (Exception ex)
            {
                if (log)
                    Logger.Log(MethodBase.GetCurrentMethod(), ex);
                return null;
            }
        }

        #endregion XLS Serialization

        /// <summary>
        /// Adds existing ED variables to the frame selected in the tree. The user picks them in
        /// frmVars. If several are chosen, the user is asked for start values and steps that spread
        /// the offsets.
        /// </summary>
        void addVar(object sender, EventArgs e)
        {
            try
            {
                panel1.Visible = false;
                
                    if (treeView1.SelectedNode != null)
                    {
                        var Itemtra = (CTramaExt)treeView1.SelectedNode.Tag;
                        
                        using (var frm = new frmVars())
                        {
                        frm.addED = true;
                        frm.dev = this.curDev;
                        // The dialog gets a copy of the list that holds only ED variables: the
                        // matches found in a clone are moved into an empty clone.
                        frm.arrVar = curDev.arrVar.clone();
                        var ed =frm.arrVar.FindAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.ED);
                        frm.arrVar = curDev.arrVar.cloneEmpty();
                        foreach (var item in ed)
                        {
                            frm.arrVar.Add(item);
                        }

                        
                        if (frm.arrVar.Count > 0)
                        {
                            frm.ShowDialog();
                            if (frm.retString.Count > 0)
                            {
                                if (frm.retString.Count > 1)
                                {
                                    int nInput = 1;
                                    string[] idxs = { "0", "2", "0", "0" };
                                    bool bOk = false;
                                    // With bit 0x08 of the frame type clear, four values are asked
                                    // for, with defaults 0, 2, 0, 0. With the bit set, only two
                                    // bit prompts are shown, with defaults 0 and 1.
                                    if ((Itemtra.peTipoTrama & (long)CExtDevice.CTramaExt.TipoTrama.BIT) == 0x00)
                                    {
                                        bOk = InputBox.Show(
                                            ref nInput, Properties.Resources.Importazione, new[]
                                            {
                                        Properties.Resources.Inserire_offset_byte_di_parten,
                                        Properties.Resources.Inserire_incremento_di_byte_pe,
                                        Properties.Resources.Inserire_offset_bit_di_partenz,
                                        Properties.Resources.Inserire_incremento_di_bit_per
                                            }, ref idxs) == DialogResult.OK;
                                    }
                                    else
                                    {
                                        idxs = new[]
                                        {
                                        "0", "1", "0", "0"
                                    };
                                        bOk = InputBox.Show(
                                            ref nInput, Properties.Resources.Importazione, new[]
                                            {
                                        Properties.Resources.Inserire_offset_bit_di_partenz,
                                        Properties.Resources.Inserire_incremento_di_bit_per
                                            }, ref idxs) == DialogResult.OK;
                                    }
                                    if (bOk)
                                    {
                                        // The i-th selected variable gets idxs[0] + i·idxs[1] and
                                        // idxs[2] + i·idxs[3]. With the defaults 0, 2, 0, 0 the
                                        // third variable gets 4 and 0.
                                        int offsByteStart = (int)(SimulateVal.Val(idxs[0]));
                                        int offsBitStart = (int)(SimulateVal.Val(idxs[2]));
                                        int offsByteStep = (int)(SimulateVal.Val(idxs[1]));
                                        int offsBitStep = (int)(SimulateVal.Val(idxs[3]));
                                        var i = 0;
                                        foreach (var item in frm.retString)
                                        {
                                            if (!string.IsNullOrEmpty(item))
                                            {
                                                
                                                Itemtra.pcolTV.Add(new CExtDevice.varExt(curDev.arrVar , item, curDev, offsByteStart + i * offsByteStep, offsBitStart + i * offsBitStep));
                                            }
                                            // The counter advances even for empty selections, so
                                            // each variable's offset still follows its position in
                                            // the selection.
                                            i++;
                                        }
                                    }

                                    // The tree is refreshed even when the offset prompt was
                                    // cancelled.
                                    refresh(Itemtra, treeView1.SelectedNode);
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(frm.retString[0]))
                                    {
                                        // A single selection is added with both offsets 0.
                                        Itemtra.pcolTV.Add(new CExtDevice.varExt(curDev.arrVar , frm.retString[0], curDev, 0, 0));
                                        refresh(Itemtra, treeView1.SelectedNode);
                                    }
                                }
                            }
                        }
                    else
                    {
                        if (MessageBox.Show(Properties.Resources.Non_ci_sono_variabili_ulterior + "\r\n" + Properties.Resources.Creare_una_nuova_variabile,
                                Properties.Resources.Variabili_virtuali, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {


                            // When no ED variables exist, an editor for a new ED variable is
                            // opened. Its vVar tag is then added to the frame with offsets 0 and
                            // 0.
                            using (var tmpfrm = new frmEditVar())
                            {
                            tmpfrm.bED = true;
                            tmpfrm.changetype = true;
                            tmpfrm.device = curDev;
                            tmpfrm.ShowDialog();

                            if (tmpfrm.vVar != null)
                                Itemtra.addVar(new CExtDevice.varExt(curDev.arrVar ,tmpfrm.vVar.sTag, curDev, 0, 0));
                            }
                            refresh(Itemtra, treeView1.SelectedNode);
                        }
                    }
                    }
                }
            }
            catch (Exception tmpEx)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), tmpEx);
            }
        }

        private void import_This(object sender, EventArgs e)
        {
            // The clicked button's Tag is stored in importRemote before the form closes.
            importRemote = ((Button)sender).Tag;
            this.Close();
        }
            /// <summary>
        /// Creates the default IO variables of a spinwheel regulator from configSpinwheel: one
        /// virtual variable per row that curDev does not hold yet, BV for the CO rows and FV for the
        /// others, at the row's default register, presettable when the row is writable (RW).
        /// </summary>
        private void genIoSpinWheel()
        {
            var conf = CExtDevice.CExtDev.configSpinwheel;
            for (int r = 0; r <= conf.GetUpperBound(0); r++)
            {
                string tag = conf[r, (int)CExtDevice.CExtDev.colName.Tag];
                if (curDev.arrVar.FirstOrDefault(p => p.sTag == tag) != null)
                    continue;
                var sbtype = conf[r, (int)CExtDevice.CExtDev.colName.formato] == "CO" ? CVariabile.EDSBVar.BV : CVariabile.EDSBVar.FV;
                bool preset = conf[r, (int)CExtDevice.CExtDev.colName.Scrittura].Contains("W");
                int addr = int.Parse(conf[r, (int)CExtDevice.CExtDev.colName.RegistroDefault]);
                Variabile v = curDev.arrVar.addnewVarVirtual(sbtype, tag, curDev, true, preset, addr);
                if (v != null)
                    v.sDescrizione = conf[r, (int)CExtDevice.CExtDev.colName.Descrizione];
            }
        }

        /// <summary>
        /// "Create from Tag XLS": reads the sheet Variabili (columns TAG, TIPO_DATO, REGISTRO, BIT),
        /// sorts the tags by REGISTRO and builds read frames on dev as the guide in
        /// guidaXlsExtCreateTra describes: BIT tags (Read CO, Bit grouping) never share a frame with
        /// the others (Read HR); a tag's byte offset is (REGISTRO - first register) * 2, and a tag
        /// that would pass 200 bytes starts a new frame. Tags missing from curDev are created as
        /// virtual ED variables, Bit when BIT is given and Long otherwise.
        /// </summary>
        private void createXlsTra(CExtDevice.CExtDev dev, CReteExt rete, CExtDevice.CTramaExt trama, string fileNamewithPath = "")
        {
            var filePathToOpen = fileNamewithPath;
            if (string.IsNullOrWhiteSpace(filePathToOpen))
            {
                OpenFileDialog FileDialog = new OpenFileDialog();
                FileDialog.CheckPathExists = true;
                FileDialog.CheckFileExists = true;
                FileDialog.DefaultExt = "xls";
                FileDialog.Multiselect = false;
                FileDialog.Filter = "File excel |*.xls;*.xlsx";
                if (FileDialog.ShowDialog() != DialogResult.OK)
                    return;
                filePathToOpen = FileDialog.FileName;
            }
            bool readError;
            int nSheets;
            string sheetName;
            DataTable rows = null;
            var sheet = CUtilityDesktop.GetFileStream(filePathToOpen, 0, out readError, out sheetName, out nSheets);
            for (int i = 0; i < nSheets && !readError; i++)
            {
                if (i != 0)
                    sheet = CUtilityDesktop.GetFileStream(filePathToOpen, i, out readError, out sheetName, out nSheets);
                if (!readError && sheetName == "Variabili")
                {
                    rows = sheet;
                    break;
                }
            }
            string[] header = { "TAG", "TIPO_DATO", "REGISTRO", "BIT" };
            if (rows == null || rows.Rows.Count == 0 || rows.Rows[0].ItemArray.Length < 4 ||
                Enumerable.Range(0, 4).Any(c => rows.Rows[0][c].ToString().Trim().ToUpper() != header[c]))
            {
                MessageBox.Show("Foglio Variabili con colonne |TAG| |TIPO_DATO| |REGISTRO| |BIT| non trovato", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var tags = new List<Tuple<string, string, int, int>>();
            var errors = new List<string>();
            for (int r = 1; r < rows.Rows.Count; r++)
            {
                string tag = CUtility.RemoveSpecialCharacters(rows.Rows[r][0].ToString().Trim());
                string tipo = rows.Rows[r][1].ToString().Trim().ToUpper();
                string sBit = rows.Rows[r][3].ToString().Trim();
                int reg, bit = -1;
                if (tag == "" || !int.TryParse(rows.Rows[r][2].ToString().Trim(), out reg) ||
                    (tipo != "WORD" && tipo != "DWORD" && tipo != "FLOAT" && tipo != "BIT"))
                {
                    errors.Add((r + 1) + ": " + tag);
                    continue;
                }
                if (sBit != "")
                {
                    int max = tipo == "WORD" ? 15 : tipo == "DWORD" ? 31 : -1;
                    if (!int.TryParse(sBit, out bit) || bit < 0 || bit > max)
                    {
                        errors.Add((r + 1) + ": " + tag + " BIT " + sBit);
                        continue;
                    }
                }
                tags.Add(Tuple.Create(tag, tipo, reg, bit));
            }
            CExtDevice.CTramaExt tra = null;
            int lastEnd = 0;
            foreach (var t in tags.OrderBy(p => p.Item3))
            {
                bool isBit = t.Item2 == "BIT";
                int size = (t.Item2 == "DWORD" || t.Item2 == "FLOAT") ? 4 : 2;
                bool traBit = tra != null && (tra.peTipoTrama & (long)CExtDevice.CTramaExt.TipoTrama.BIT) != 0;
                if (tra == null || traBit != isBit || (t.Item3 - tra.plFirstReg) * 2 + size > 200)
                {
                    if (tra != null)
                        tra.pnNumDati = lastEnd / 2;
                    tra = new CExtDevice.CTramaExt();
                    tra.peFunzione = (int)(isBit ? CExtDevice.CTramaExt.ModBus.MB_TIPO_READ_COIL : CExtDevice.CTramaExt.ModBus.MB_TIPO_READ_HR);
                    tra.peTipoTrama = (long)CExtDevice.CTramaExt.TipoTrama.READ | (isBit ? (long)CExtDevice.CTramaExt.TipoTrama.BIT : 0);
                    tra.plFirstReg = t.Item3;
                    dev.pcolTrame.Add(tra);
                }
                int offs = (t.Item3 - (int)tra.plFirstReg) * 2;
                lastEnd = offs + size;
                Variabile v = curDev.arrVar.FirstOrDefault(p => p.sTag == t.Item1);
                if (v == null)
                    v = curDev.arrVar.addnewVarVirtual(t.Item4 >= 0 || isBit ? CVariabile.EDSBVar.BV : CVariabile.EDSBVar.LV, t.Item1, curDev, true, false, 1022);
                if (v == null)
                    continue;
                if (v.varTypeLogic == CVariabile.ECanTypeLog.ED)
                {
                    var ed = v.psParam.ED;
                    ed.pnEdDatiDEV = isBit ? CVariabile.EDDevVar.COIL : (CVariabile.EDDevVar)Enum.Parse(typeof(CVariabile.EDDevVar), t.Item2);
                    v.psParam.ED = ed;
                }
                tra.addVar(new CExtDevice.varExt(v.sTag, offs, t.Item4 >= 0 ? t.Item4 : 0));
            }
            if (tra != null)
                tra.pnNumDati = lastEnd / 2;
            if (errors.Count > 0)
                MessageBox.Show(string.Join("\r\n", errors), "Errore", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
