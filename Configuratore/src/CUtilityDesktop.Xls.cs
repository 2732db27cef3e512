/*
 * Exports a list of DataTables to a legacy-format Excel workbook through NPOI HSSF, one sheet per
 * table with a header row of column names, and shows a dialog of filling instructions for a
 * cloning spreadsheet. WriteFileStream builds the whole workbook in memory before it opens the
 * output file, so nothing is written if building fails; any exception is logged and shown in a
 * message box instead of being thrown.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Security.Principal;
using System.Security.Cryptography;
using NPOI.SS.UserModel;
using System.IO;
using System.Data.OleDb;
using NPOI.HSSF.UserModel;

namespace Configuratore
{
    public static partial class CUtilityDesktop
    {
        public static void WriteFileStream(String file, List<DataTable> sheet_DT)
        {
            try
            {

                HSSFWorkbook hssfworkbook = new HSSFWorkbook();  //with the help of HSSFWorkbook create an object hssfworkbook

                foreach (DataTable dtSheet in sheet_DT)  //foreach make a loop
                {
                    // Carriage-return/line-feed pairs are stripped from the sheet name, so a table
                    // named "A\r\nB" becomes sheet "AB".
                    ISheet sheet1 = hssfworkbook.CreateSheet(dtSheet.TableName.Replace("\r\n", ""));    //with the hepl of create sheet to set table name

                    IRow row1 = sheet1.CreateRow(0);   //for set header row
                    for (int j = 0; j < dtSheet.Columns.Count; j++)   //use loop for set column
                    {
                        row1.CreateCell(j).SetCellValue(dtSheet.Columns[j].ColumnName);    //set column name
                    }

                    //loops to set rows
                    for (int i = 0; i < dtSheet.Rows.Count; i++)
                    {
                        // Row 0 holds the header, so table row i goes to sheet row i + 1.
                        IRow row = sheet1.CreateRow(i + 1);
                        for (int j = 0; j < dtSheet.Columns.Count; j++)
                        {
                            // Every value is written through ToString, so numbers and dates become
                            // text cells and DBNull becomes an empty string.
                            row.CreateCell(j).SetCellValue(dtSheet.Rows[i].ItemArray[j].ToString());   //get the rows from Datatable
                        }
                    }

                    //autosize le colonne
                    int last = sheet1.GetRow(0).LastCellNum;
                    // The column range is taken from the header row's LastCellNum, and a garbage
                    // collection is forced after each column is sized.
                    for (int a = 0; a <= last; a++)
                    {
                        sheet1.AutoSizeColumn(a);
                        GC.Collect();
                    }
                }

                // FileMode.Create overwrites any existing file at this path.
                using (FileStream stream = new FileStream(file, FileMode.Create))  //use FileStream Class and pass the parameter as a file
                {
                    hssfworkbook.Write(stream);
                }
            }
            catch (Exception ex) { Logger.Log(MethodBase.GetCurrentMethod(), ex); MessageBox.Show(Configuratore.Properties.Resources.Errore + " " + file + " ex:" + ex.Message + "\r\n"); }
        }

        public static void istructionCloneXls(object parDev, string starter = "", bool Sostituisci = false)
        {
            string strSole = String.Empty;
            // The three instruction headers are added only when starter is null or empty; any
            // other value just leaves them out.
            if (String.IsNullOrEmpty(starter))
            {
                strSole += Configuratore.Properties.Resources.Istruzioni_per_la_compilazione;
                strSole += Configuratore.Properties.Resources._1_Creare_un_file_excel_con_un;
                strSole += Configuratore.Properties.Resources._2_Creare_una_riga_di_intestaz;
            }
            strSole += fillIstructionCloneXls(parDev, "", Sostituisci);
            // The form is shown modally and disposed once the dialog closes.
            using (var myfrmText = new frmText())
            {
                myfrmText.strText = strSole;
                myfrmText.ShowDialog();
            }
        }
    }
}
