/*
 * Collects small shared helpers: text-to-number conversion in Visual Basic style, quoting and
 * unquoting of XML text values, an append-only log file that is renamed to a .bak copy once it
 * grows past 4,000,000 bytes, a position calculator for placing controls next to a Label, and a
 * ListView row comparer. ListViewColumnSorter calls SimulateVal.Val to order its numeric columns.
 * Posizione reports caught exceptions through Logger. Logger reads Program.pathConfig,
 * Program.path and Program.gblSet.bSHOWMSG, so those must be set before the first log call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Data.SqlServerCe;
using System.Reflection;
using System.Linq;
using System.Globalization;

namespace Configuratore
{ 
    /// <summary>
    /// Classe per funzioni di utilità generica
    /// </summary>
    public static partial class CUtility
    {
        private static CExtDevice.CReteExt urmReteExt = null; 
    }
    /// <summary>
    /// Classe per funzioni di utilità generica
    /// </summary>
    public static class SimulateVal
    {
        /// <summary>
        /// Replaces commas with dots, then tries the longest prefix that parses under invariant
        /// culture, dropping one character at a time. For example, "12,5kg" becomes "12.5kg", and
        /// the attempts "12.5kg" and "12.5k" fail before "12.5" returns 12.5. Null, empty or text
        /// with no numeric prefix gives 0.
        /// </summary>
        public static double Val(string expression)
        {
            if (expression == null)
                return 0;

            // Both separators become a decimal point, so a comma used for thousands is misread:
            // "1.234,5" becomes "1.234.5", whose longest parsable prefix "1.234" gives 1.234.
            expression = expression.Replace(',', '.');

            for (int length = expression.Length; length > 0; length--)
            {
                double result;
                if (double.TryParse(expression.Substring(0, length), 
                    NumberStyles.Float, 
                    CultureInfo.InvariantCulture.NumberFormat, 
                    out result))
                {
                    return result;
                }
            }

            return 0;
        }
        /// <summary>
        /// Chosen only when the argument's static type is object; a string argument binds to the
        /// overload above. The whole ToString() text must parse, with no comma replacement and no
        /// prefix scanning.
        /// </summary>
        public static double Val(Object expression)
        {
            double result;
            if (expression == null)
                return 0;

            if (double.TryParse(expression.ToString(), 
                NumberStyles.Float, 
                CultureInfo.InvariantCulture.NumberFormat, 
                out result))
            {
                return result;
            }

            bool resultBool;
            if (bool.TryParse(expression.ToString(), out resultBool))
            {
                // Uses -1 for true, as Visual Basic does for True.
                return resultBool ? -1 : 0;
            }

            DateTime dateTime;
            if (DateTime.TryParse(expression.ToString(), out dateTime))
            {
                // Returns only the day of the month of the parsed date, and the date is parsed
                // under the current culture.
                return dateTime.Day;
            }

            return 0;
        }
        /// <summary>
        /// Only a single digit character gives its value, 0 to 9; any other character, including
        /// '-', gives 0.
        /// </summary>
        public static int Val(char expression)
        {
            int result;
            if (int.TryParse(expression.ToString(), out result))
                return result;
            return 0;
        }
        /// <summary>
        /// Parses under the current culture with default number styles, unlike Val, so "1,5" can
        /// count as numeric here and still convert differently in Val. The bool check mirrors
        /// Val(object), which converts "True" and "False".
        /// </summary>
        public static bool IsNumeric(Object expression)
        {
            if (expression == null)
                return false;

            double result;
            if (double.TryParse(expression.ToString(), out result))
            {
                return true;
            }

            bool resultBool;
            if (bool.TryParse(expression.ToString(), out resultBool))
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Returns the last length characters, for example Right("abcdef", 2) gives "ef". A
        /// negative length makes the Substring start past the end and throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string Right(string expression, int length)
        {
            if (string.IsNullOrEmpty (expression))
            {
                return string.Empty;
            }

            if (length >= expression.Length)
            {
                return expression;
            }

            return expression.Substring(expression.Length - length);
        }
    }
    /// <summary>
    /// Classe per funzioni di utilità generica
    /// </summary>
    public static class XMLUtil
    {
        /// <summary>
        /// Returns "" for a null node or empty text. Otherwise it trims first and then removes
        /// every double quote, wherever it is. A value written by stringToxml(string) comes back
        /// unwrapped, but spaces inside the quotes survive: "\" a \"" gives " a ".
        /// </summary>
        public static string innerText(XmlNode node)
        {
            string sRet = "";

            if (node != null && !String.IsNullOrEmpty(node.InnerText))
            {
                if (node.InnerText.IndexOf('\"') >= 0)
                {
                    sRet = node.InnerText.Trim().Replace("\"", "");
                }
                else
                {
                    sRet = node.InnerText.Trim();
                }
            }

            return sRet;
        }
        /// <summary>
        /// Wraps the text in double quotes without escaping embedded quotes; innerText later strips
        /// all of them. The numeric overloads write unquoted digits.
        /// </summary>
        public static string stringToxml(string s)
        {
            return "\"" + s + "\"";
        }
        public static string stringToxml(int s)
        {
            return s.ToString();
        }
        public static string stringToxml(long s)
        {
            return s.ToString();
        }
    }
    /// <summary>
    /// Classe per funzioni di utilità generica, gestione del file di output LOG
    /// </summary>
    public static class Logger
    {
        /// <summary>
        /// Picks Program.pathConfig when that directory exists, otherwise Program.path, and joins
        /// it directly to the file name, so both paths must end with a separator. With no file name
        /// given, it logs to the executable's name plus ".log". Any failure is swallowed, and a
        /// message box appears only when bSHOWMSG is set.
        /// </summary>
        public static void Log(string vsText, string sfilepar = "")
        {
            string filePath;

            if (sfilepar != "")
            {
                if (System.IO.Directory.Exists(Program.pathConfig))
                {
                    filePath = Program.pathConfig + sfilepar;
                }
                else
                { 
                    filePath = Program.path + sfilepar;
                }
            }
            else
            {
                if (System.IO.Directory.Exists(Program.pathConfig))
                {
                    filePath = Program.pathConfig + Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().Location).ToString().Substring(0) + ".log";
                }
                else
                {
                    filePath = Program.path + Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().Location).ToString().Substring(0) + ".log";
                }
            }

            try
            {
                File.AppendAllText(filePath, DateTime.Now.ToString() + " - " + vsText + "\r\n");
                FileInfo fileInfo = new FileInfo(filePath);
                // The size is checked after appending, so the line that crosses 4,000,000 bytes
                // ends up in the renamed file, and the next call starts a new log.
                if (fileInfo.Exists && fileInfo.Length > 4000000)
                {
                    int iLog = filePath.LastIndexOf("log");
                    // Replaces the last "log" only if it lies in the file name. "C:\cfg\App.log"
                    // becomes "C:\cfg\App.bak", but "C:\logs\app.txt" becomes
                    // "C:\logs\app.txtbak", because that "log" is in the directory part.
                    string srenameFilePath = iLog > filePath.LastIndexOf(Path.DirectorySeparatorChar) ? filePath.Substring(0, iLog) + "bak" + filePath.Substring(iLog + 3) : filePath + "bak";
                    // Deletes any older .bak file first, because File.Move throws when the
                    // destination already exists.
                    if (File.Exists(srenameFilePath))
                    {
                        File.Delete(srenameFilePath);
                    }
                    File.Move(filePath, srenameFilePath);
                }

                // When bSHOWMSG is set, every successful log entry also shows a blocking message
                // box.
                if (Program.gblSet.bSHOWMSG)
                {
                    MessageBox.Show(Configuratore.Properties.Resources.Messaggio + vsText);
                }
            }
            catch (Exception err)
            {
                if (Program.gblSet.bSHOWMSG)
                {
                    MessageBox.Show(Configuratore.Properties.Resources.Errore_scrittura_del_file_di_l + Assembly.GetExecutingAssembly().FullName + ".log \r\nMessaggio: " + err.Message.ToString());
                }
            } 
        }
        public static void Log(MethodBase method, string vsText)
        {
            // The trailing line break, plus the one Log appends, leaves a blank line after each
            // entry.
            Log("Func: " + method.Name + " - Err: " + vsText + "\r\n", "");
        }
        public static void Log(MethodBase method, Exception ex)
        {
            // Writes the exception's full type name, message and stack trace under the calling
            // method's name.
            Log("Func: " + method.Name + " - Err: " + ex.GetType().FullName + ": " + ex.Message + "\r\n" + ex.StackTrace + "\r\n", "");
        }
    }
    /// <summary>
    /// Classe per la gestione della posizione delle labels e delle maschere di input dei dati del configuratore SMARTCONFIG2
    /// </summary>
    public static class Posizione
    {
        /// <summary>
        /// Fills only slots 0 and 1, and only for type 0 (a Label) with side 3. For example, a
        /// label at (10,20) with width 50 and offsets 5 and 0 gives [65,20,0,0]. Any other
        /// combination returns four zeros. A non-Label object throws on the cast, which is logged,
        /// and zeros are returned.
        /// </summary>
        public static int[] CalcolSpostamento_OrizVert_RispettoAdOggetto(object objPassato, int nOffSetX, int nOffSetY, int nTipoOggetto, int nDxSxSopSot)
        {
            int[] aCoordinate = new int[4];
            Label label;
            try
            {

                int x = nTipoOggetto;
                switch (x)
                {
                    case 0:
                        label = new Label();
                        label = (Label)objPassato;

                        if (nDxSxSopSot == 3)
                        {
                            aCoordinate[0] = label.Location.X + label.Width + nOffSetX;
                            aCoordinate[1] = label.Location.Y + nOffSetY;
                        }

                        break;

                    default:
                        break;
                }

                return aCoordinate;

            }
            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
                return aCoordinate;
            }
        } 
    }
    /// <summary>
    ///  Implementazione del gestore dell’ordinamento per le colonne della ListView 
    /// </summary>
    [Serializable]
    public class ListViewColumnSorter : System.Collections.IComparer
    {
        /// <summary>
        /// Numero della colonna per l'ordinamento
        /// </summary>
        private int ColumnToSort;
        /// <summary>
        /// Ordine di ordinamento delle colonne
        /// </summary>
        private SortOrder OrderOfSort;
        /// <summary>
        /// Oggetto di comparazione dei risultati utilizzato per l'ordinamento
        /// </summary>
        private CaseInsensitiveComparer ObjectCompare;
        /// <summary>
        /// Array di colonne che contengono valori Int
        /// </summary>
        public List<int> colInt = new List<int>();

        /// <summary>
        /// Classe variabili di stato	
        /// </summary> 
        public ListViewColumnSorter()
        {
            // Inizializzo la colonna che verrà utilizzato per l'ordinamento
            ColumnToSort = 0;
            // Inizializza l'ordine di ordinamento
            OrderOfSort = SortOrder.None;
            // Inizializza l'oggetto di comparazione delle risultanze
            ObjectCompare = new CaseInsensitiveComparer();

        }

        /// <summary>
        /// Metodo di comparazione delle risultanze
        /// </summary>
        /// <param name="x">Oggetto di comparazione uno.</param>
        /// <param name="y">Oggetto di comparazione due.</param>
        /// <returns>Indicativo del risultato dell'ordinamento.</returns>
        public int Compare(object x, object y)
        {
            // Columns listed in colInt compare by SimulateVal.Val(string), so "9" sorts before
            // "10"; as plain case-insensitive text, "10" would come first. Any exception, such as
            // a column index past an item's SubItems, makes the pair compare equal.
            try
            {
                int compareResult;
                Boolean num = false;

                // Comparo i due oggetti
                ListViewItem l1 = (ListViewItem)x;
                ListViewItem l2 = (ListViewItem)y;
                if (colInt.Count > 0 && colInt.Contains(ColumnToSort))
                {
                    num = true;
                }

                // Doubles go through CaseInsensitiveComparer, which falls back to ordinary
                // comparison for values that are not strings.
                if (num)
                {
                    compareResult = ObjectCompare.Compare(SimulateVal.Val(l1.SubItems[ColumnToSort].Text), SimulateVal.Val(l2.SubItems[ColumnToSort].Text));
                }
                else
                {
                    compareResult = ObjectCompare.Compare(l1.SubItems[ColumnToSort].Text, l2.SubItems[ColumnToSort].Text);
                }


                // Calcolo il risultato corretto basandomi sul risultato della comparazione
                if (OrderOfSort == SortOrder.Ascending)
                {
                    // Dato che i due oggetti sono stati confrontati in ordine crescente, restituisco il risultato corretto
                    return compareResult;
                }
                else if (OrderOfSort == SortOrder.Descending)
                {
                    // Dato che i due oggetti sono stati confrontati in ordine decrescente, restituisco il risultato negativo
                    return (-compareResult);
                }
                else
                {
                    // Return '0' to indicate they are equal
                    return 0;
                }
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// Get o Set il numero di colonna da ordinare
        /// </summary>
        public int SortColumn
        {
            // There is no range check here; an out-of-range column is caught per pair inside
            // Compare and treated as equal.
            get
            {
                return ColumnToSort;
            }
            set
            {
                ColumnToSort = value;
            }
        }
        /// <summary>
        /// Get o Set il numero di ordinamento
        /// </summary>
        public SortOrder Order
        {
            get
            {
                return OrderOfSort;
            }
            // With SortOrder.None, Compare returns 0 for every pair, so the order field alone
            // decides whether any sorting takes effect.
            set
            {
                OrderOfSort = value;
            }
        }
    }

}
