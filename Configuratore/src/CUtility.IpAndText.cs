/*
 * CUtility helpers that the program calls and that no other piece of the class declares; each is
 * written from its callers. Addresses: IsIP, IPtolong, getIpFromDns, LocalPublic. Text:
 * correctString, RemoveSpecialCharacters, isNOT_OPC_Char/isOPC_Char, CountOccurrences,
 * EstraiParole, incrementNumberInAString, RoundToSignificantDigitsStr. Data: Redim,
 * ConvertToDataTable, UpdateBlocksVar/DeleteBlocksVar (tag renames in the logic blocks),
 * popolaUnitaMisura, findStringListView. Desktop: sendEmail (SMTP), ShowTempTxtForGuide, OpenCHM.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Configuratore
{
    public static partial class CUtility
    {
        #region addresses

        /// <summary>
        /// True for a dotted IPv4 address of four decimal parts 0-255 ("192.168.0.234"); host
        /// names, IPv6 and incomplete addresses ("10.0.0") are false.
        /// </summary>
        public static bool IsIP(string s)
        {
            if (string.IsNullOrWhiteSpace(s))
                return false;
            string[] parts = s.Trim().Split('.');
            if (parts.Length != 4)
                return false;
            foreach (string p in parts)
            {
                if (p.Length == 0 || p.Length > 3 || !p.All(char.IsDigit))
                    return false;
                if (int.Parse(p) > 255)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// The address as a number, first part most significant, so addresses compare in network
        /// order: "192.168.0.1" gives 3232235521. A text that is not an address gives -1.
        /// </summary>
        public static long IPtolong(string s)
        {
            if (!IsIP(s))
                return -1;
            long ret = 0;
            foreach (string p in s.Trim().Split('.'))
                ret = (ret << 8) + long.Parse(p);
            return ret;
        }

        /// <summary>
        /// An address is returned as it is; a host name is resolved to its first IPv4 address.
        /// When the name does not resolve, the text is returned unchanged.
        /// </summary>
        public static string getIpFromDns(string host)
        {
            if (string.IsNullOrWhiteSpace(host) || IsIP(host))
                return host;
            try
            {
                IPAddress ip = Dns.GetHostAddresses(host.Trim()).FirstOrDefault(p => p.AddressFamily == AddressFamily.InterNetwork);
                if (ip != null)
                    return ip.ToString();
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex, host);
            }
            return host;
        }

        /// <summary>
        /// The address to reach the unit at: its public address when it has one (bPublic true,
        /// the caller then uses the public ports), otherwise its local IP address.
        /// </summary>
        public static string LocalPublic(CManager.Device dev, out bool bPublic)
        {
            bPublic = false;
            if (dev == null)
                return string.Empty;
            if (dev.pbPublic && !string.IsNullOrWhiteSpace(dev.psPublic))
            {
                bPublic = true;
                return dev.psPublic.Trim();
            }
            return dev.psIPaddr;
        }

        #endregion

        #region text

        /// <summary>
        /// Makes a text fit for the unit's configuration, which is plain ASCII: accented vowels
        /// become the vowel and an apostrophe ("Unità" gives "Unita'"), other accented letters
        /// lose the accent, and characters outside printable ASCII are removed.
        /// </summary>
        public static string correctString(string s)
        {
            if (string.IsNullOrEmpty(s))
                return s;
            StringBuilder sb = new StringBuilder(s.Length);
            foreach (char c in s)
            {
                switch (c)
                {
                    case 'à': case 'á': sb.Append("a'"); continue;
                    case 'è': case 'é': sb.Append("e'"); continue;
                    case 'ì': case 'í': sb.Append("i'"); continue;
                    case 'ò': case 'ó': sb.Append("o'"); continue;
                    case 'ù': case 'ú': sb.Append("u'"); continue;
                    case 'À': case 'Á': sb.Append("A'"); continue;
                    case 'È': case 'É': sb.Append("E'"); continue;
                    case 'Ì': case 'Í': sb.Append("I'"); continue;
                    case 'Ò': case 'Ó': sb.Append("O'"); continue;
                    case 'Ù': case 'Ú': sb.Append("U'"); continue;
                }
                if (c >= ' ' && c <= '~')
                {
                    sb.Append(c);
                    continue;
                }
                foreach (char d in c.ToString().Normalize(NormalizationForm.FormD))
                {
                    if (d >= ' ' && d <= '~')
                        sb.Append(d);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Keeps letters, digits and '_' only: "Tank 1-Level" gives "Tank1Level".
        /// </summary>
        public static string RemoveSpecialCharacters(string s)
        {
            if (string.IsNullOrEmpty(s))
                return s ?? string.Empty;
            StringBuilder sb = new StringBuilder(s.Length);
            foreach (char c in s)
            {
                if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || c == '_')
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Characters allowed in an OPC tag name: ASCII letters, digits and '_'.
        /// </summary>
        public static bool isOPC_Char(char c)
        {
            return (c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || c == '_';
        }

        /// <summary>
        /// True for a character a tag name may not hold; control keys (backspace, ...) pass, so
        /// the KeyPress filters still let the user edit.
        /// </summary>
        public static bool isNOT_OPC_Char(char c)
        {
            return !isOPC_Char(c) && !char.IsControl(c);
        }

        /// <summary>
        /// Number of non-overlapping occurrences of pattern in s.
        /// </summary>
        public static int CountOccurrences(string s, string pattern)
        {
            if (string.IsNullOrEmpty(s) || string.IsNullOrEmpty(pattern))
                return 0;
            int count = 0;
            int i = 0;
            while ((i = s.IndexOf(pattern, i, StringComparison.Ordinal)) != -1)
            {
                i += pattern.Length;
                count++;
            }
            return count;
        }

        /// <summary>
        /// Splits s on separator into words; n is the number of words ("a|b|" gives "a", "b", ""
        /// and n = 3). A null text gives no words.
        /// </summary>
        public static void EstraiParole(string s, string separator, ref string[] words, ref int n)
        {
            if (s == null)
            {
                words = new string[0];
                n = 0;
                return;
            }
            words = s.Split(new string[] { separator }, StringSplitOptions.None);
            n = words.Length;
        }

        /// <summary>
        /// Adds one to the last number in the text and writes the result in buffer: "Tab9" gives
        /// "Tab10", "P1_A" gives "P2_A". False, with buffer unchanged, when the text has no digit.
        /// </summary>
        public static bool incrementNumberInAString(string s, ref string buffer)
        {
            if (string.IsNullOrEmpty(s))
                return false;
            int end = s.Length - 1;
            while (end >= 0 && !char.IsDigit(s[end]))
                end--;
            if (end < 0)
                return false;
            int start = end;
            while (start > 0 && char.IsDigit(s[start - 1]))
                start--;
            string digits = s.Substring(start, end - start + 1);
            string next = (decimal.Parse(digits, CultureInfo.InvariantCulture) + 1).ToString(CultureInfo.InvariantCulture).PadLeft(digits.Length, '0');
            buffer = s.Substring(0, start) + next + s.Substring(end + 1);
            return true;
        }

        /// <summary>
        /// The value rounded to the given number of significant digits, as invariant text:
        /// (0.123456, 3) gives "0.123", (12345.6, 3) gives "12300".
        /// </summary>
        public static string RoundToSignificantDigitsStr(double d, int digits)
        {
            if (d == 0 || double.IsNaN(d) || double.IsInfinity(d))
                return d.ToString(CultureInfo.InvariantCulture);
            double scale = Math.Pow(10, Math.Floor(Math.Log10(Math.Abs(d))) + 1);
            double r = scale * Math.Round(d / scale, digits);
            return r.ToString("G" + digits.ToString(), CultureInfo.InvariantCulture);
        }

        #endregion

        #region data

        /// <summary>
        /// The array resized to size, keeping its first elements (ReDim Preserve).
        /// </summary>
        public static byte[] Redim(byte[] arr, int size)
        {
            byte[] ret = new byte[size];
            if (arr != null)
                Array.Copy(arr, ret, Math.Min(arr.Length, size));
            return ret;
        }

        /// <summary>
        /// Reads a text table (the ladder editor's .cle export: a header line, then one row a
        /// line, separated by tabs, or by ';' or ',' when the header has no tab) into a DataTable
        /// whose column names are the upper-case headers. Null when the file cannot be read.
        /// </summary>
        public static DataTable ConvertToDataTable(string filePath)
        {
            try
            {
                string[] lines = File.ReadAllLines(filePath);
                if (lines.Length == 0)
                    return null;
                char sep = lines[0].Contains('\t') ? '\t' : (lines[0].Contains(';') ? ';' : ',');
                DataTable dt = new DataTable();
                foreach (string h in lines[0].Split(sep))
                {
                    string name = h.Trim().ToUpper();
                    while (dt.Columns.Contains(name))
                        name += "_";
                    dt.Columns.Add(name);
                }
                for (int i = 1; i < lines.Length; i++)
                {
                    if (string.IsNullOrWhiteSpace(lines[i]))
                        continue;
                    string[] fields = lines[i].Split(sep);
                    DataRow dr = dt.NewRow();
                    for (int c = 0; c < dt.Columns.Count && c < fields.Length; c++)
                        dr[c] = fields[c].Trim();
                    dt.Rows.Add(dr);
                }
                return dt;
            }
            catch (OutOfMemoryException) { Logger.CheckOutOfMemory(); return null; }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex, filePath);
                return null;
            }
        }

        /// <summary>
        /// Renames the variable oldTag to newTag in the block and in all its sub-blocks.
        /// </summary>
        public static void UpdateBlocksVar(CBlocks.cBlock block, string oldTag, string newTag)
        {
            if (block == null || oldTag == newTag)
                return;
            foreach (CBlocks.varBlock v in block.subVars)
            {
                if (v.psvarName == oldTag)
                    v.psvarName = newTag;
            }
            foreach (CBlocks.cBlock b in block.subBlocks)
                UpdateBlocksVar(b, oldTag, newTag);
        }

        /// <summary>
        /// Removes the variable tag from the block and from all its sub-blocks.
        /// </summary>
        public static void DeleteBlocksVar(CBlocks.cBlock block, string tag)
        {
            if (block == null)
                return;
            block.subVars.RemoveAll(v => v.psvarName == tag);
            foreach (CBlocks.cBlock b in block.subBlocks)
                DeleteBlocksVar(b, tag);
        }

        /// <summary>
        /// Fills the combo with the units of measure of the database (UNITA_MISURA), text and id
        /// in a ComboboxItem, and list with the same records.
        /// </summary>
        public static void popolaUnitaMisura(ref CSQLGlobal m_clsDBManager, ref ComboBox cmb, ref List<CManager.Unita_Misura> list)
        {
            list = CManager.GetUnit(ref m_clsDBManager);
            cmb.Items.Clear();
            foreach (CManager.Unita_Misura u in list)
                cmb.Items.Add(new CVariabile.ComboboxItem(u.sDescrizione, u.nID));
        }

        /// <summary>
        /// Shows in lv the rows of items that contain text (case-insensitive): in any column when
        /// allColumns is true, in the first column (the tag) otherwise. An empty text shows every
        /// row. resizeCol fits the columns to the content.
        /// </summary>
        public static void findStringListView(ListViewItem[] items, string text, ListView lv, bool allColumns, bool resizeCol)
        {
            string t = (text ?? string.Empty).Trim();
            lv.BeginUpdate();
            try
            {
                lv.Items.Clear();
                foreach (ListViewItem item in items)
                {
                    if (item == null)
                        continue;
                    bool found = t.Length == 0;
                    if (!found)
                    {
                        if (allColumns)
                            found = item.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text != null && s.Text.IndexOf(t, StringComparison.OrdinalIgnoreCase) >= 0);
                        else
                            found = item.Text != null && item.Text.IndexOf(t, StringComparison.OrdinalIgnoreCase) >= 0;
                    }
                    if (found)
                        lv.Items.Add(item);
                }
                if (resizeCol)
                    lv.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
            finally
            {
                lv.EndUpdate();
            }
        }

        #endregion

        #region desktop

        /// <summary>
        /// Sends a message with attachments through the SMTP server host:port (SSL when ssl is
        /// true), authenticating as from with password. True when the server accepted it; a
        /// failure is logged and shown.
        /// </summary>
        public static bool sendEmail(string[] to, string from, string password, string subject, string body, string[] attachments, string host, string port, bool ssl)
        {
            try
            {
                using (MailMessage mail = new MailMessage())
                {
                    mail.From = new MailAddress(from);
                    foreach (string addr in to)
                    {
                        if (!string.IsNullOrWhiteSpace(addr))
                            mail.To.Add(addr.Trim());
                    }
                    mail.Subject = subject;
                    mail.Body = body;
                    if (attachments != null)
                    {
                        foreach (string f in attachments)
                            mail.Attachments.Add(new Attachment(f));
                    }
                    int nPort;
                    if (!int.TryParse(port, out nPort))
                        nPort = 25;
                    using (SmtpClient client = new SmtpClient(host, nPort))
                    {
                        client.EnableSsl = ssl;
                        if (!string.IsNullOrEmpty(password))
                            client.Credentials = new NetworkCredential(from, password);
                        client.Send(mail);
                    }
                }
                return true;
            }
            catch (OutOfMemoryException) { Logger.CheckOutOfMemory(); return false; }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex, host);
                MessageBox.Show(ex.Message, "E-mail", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Writes the guide text to a temporary file named prefix + timestamp + .txt and opens it
        /// with the system's text viewer.
        /// </summary>
        public static void ShowTempTxtForGuide(string prefix, StringBuilder sb)
        {
            try
            {
                string fileName = Path.Combine(Path.GetTempPath(), prefix + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt");
                File.WriteAllText(fileName, sb.ToString(), Encoding.UTF8);
                CUtilityDesktop.openUrl(fileName);
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Opens the program's help (a .chm next to the executable).
        /// </summary>
        public static void OpenCHM()
        {
            try
            {
                string dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                string chm = Directory.GetFiles(dir, "*.chm").FirstOrDefault();
                if (chm == null)
                {
                    MessageBox.Show("Help file (*.chm) not found in " + dir);
                    return;
                }
                Help.ShowHelp(null, chm);
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        #endregion
    }
}
