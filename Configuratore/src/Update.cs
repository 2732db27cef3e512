/*
 * Version check and update (About-->Info & Update). The update server is a plain HTTP host whose
 * address is the IMPOSTAZIONI setting UpdateServer (by default http://127.0.0.1:8090/). It serves
 * versions.txt, one "file=version" line per released file (Configuratore.exe and FastUpdate.exe),
 * and the files themselves under the same names. checkVersion compares the released versions with
 * the installed ones; the form shows both and, on update, downloads the newer program files into
 * <exe dir>\FileForUpdate (Program.Main clears that folder at the next start), replaces
 * FastUpdate.exe in place when it is older, then starts FastUpdate.exe and closes the program so
 * that the updater can copy the files over.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

namespace Configuratore
{
    public class Update : Form
    {
        public const string UPDATER = "FastUpdate.exe";
        private const string DEFAULT_SERVER = "http://127.0.0.1:8090/";

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox5;
        private Button button1;
        private Button button2;

        public Update()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.textBox3 = new TextBox();
            this.textBox4 = new TextBox();
            this.textBox5 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();

            Label[] labels = { label1, label2, label3, label4 };
            TextBox[] boxes = { textBox1, textBox2, textBox3, textBox4 };
            string[] texts = { Application.ProductName, "Release", UPDATER, "Release " + UPDATER };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Location = new Point(12, 15 + i * 28);
                labels[i].Text = texts[i];
                boxes[i].Enabled = false;
                boxes[i].Location = new Point(170, 12 + i * 28);
                boxes[i].Size = new Size(200, 20);
                boxes[i].TabIndex = i;
            }
            this.textBox5.Enabled = false;
            this.textBox5.Multiline = true;
            this.textBox5.Location = new Point(12, 126);
            this.textBox5.Size = new Size(358, 70);
            this.textBox5.TabIndex = 4;

            this.button1.Location = new Point(214, 204);
            this.button1.Size = new Size(75, 25);
            this.button1.Text = "Check";
            this.button1.TabIndex = 5;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.Location = new Point(295, 204);
            this.button2.Size = new Size(75, 25);
            this.button2.Text = "Update";
            this.button2.Enabled = false;
            this.button2.TabIndex = 6;
            this.button2.Click += new EventHandler(this.button2_Click);

            this.ClientSize = new Size(384, 241);
            this.Controls.AddRange(new Control[] { label1, label2, label3, label4, textBox1, textBox2, textBox3, textBox4, textBox5, button1, button2 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Info & Update";
            this.Load += new EventHandler(this.Update_Load);
        }

        /// <summary>
        /// Version of the running program (the file version of the executable).
        /// </summary>
        public static string getThisVersion()
        {
            return CUtility.getThisVersion();
        }

        /// <summary>
        /// Address of the update server, from the IMPOSTAZIONI row UpdateServer (created with the
        /// default on first use), always ending in a slash.
        /// </summary>
        public static string getServer()
        {
            string s = CManagerDB.ImpostazioniValueReadCheck("UpdateServer", DEFAULT_SERVER).Trim();
            return s.EndsWith("/") ? s : s + "/";
        }

        /// <summary>
        /// Reads versions.txt from the update server into file name and version pairs.
        /// </summary>
        public static Dictionary<string, string> getRemoteVersions()
        {
            Dictionary<string, string> res = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            using (WebClient client = new WebClient())
            {
                string text = client.DownloadString(getServer() + "versions.txt");
                foreach (string line in text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0)
                        res[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
            return res;
        }

        private static Version toVersion(string s)
        {
            Version v;
            return Version.TryParse((s ?? string.Empty).Trim(), out v) ? v : new Version(0, 0, 0, 0);
        }

        /// <summary>
        /// True when the server releases a newer program (newRel is its version, oldRel the
        /// installed thisVersion) or a newer updater than updaterVersion. message says which, or
        /// why the check failed (then the result is false). sPath is the program folder.
        /// </summary>
        public static bool checkVersion(out string newRel, out string oldRel, string thisVersion, string updaterVersion, string sPath, out string message)
        {
            oldRel = thisVersion;
            newRel = string.Empty;
            message = string.Empty;
            try
            {
                Dictionary<string, string> remote = getRemoteVersions();
                string exe = Path.GetFileName(Assembly.GetExecutingAssembly().Location);
                string remUpd;
                bool res = false;
                if (remote.TryGetValue(exe, out newRel) && toVersion(newRel) > toVersion(thisVersion))
                {
                    message += exe + " " + thisVersion + " -> " + newRel + "\r\n";
                    res = true;
                }
                if (remote.TryGetValue(UPDATER, out remUpd) && toVersion(remUpd) > toVersion(updaterVersion))
                {
                    message += UPDATER + " " + updaterVersion + " -> " + remUpd + "\r\n";
                    res = true;
                }
                if (newRel == null)
                    newRel = string.Empty;
                return res;
            }
            catch (Exception ex)
            {
                newRel = newRel ?? string.Empty;
                message = ex.Message;
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
                return false;
            }
        }

        private static string programPath()
        {
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        private static string updaterVersion(string sPath)
        {
            string upd = Path.Combine(sPath, UPDATER);
            return File.Exists(upd) ? CUtility.FileVersionInfo_toString(FileVersionInfo.GetVersionInfo(upd)) : "1.0.0.0";
        }

        private void Update_Load(object sender, EventArgs e)
        {
            string sPath = programPath();
            textBox1.Text = getThisVersion();
            textBox3.Text = updaterVersion(sPath);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string sPath = programPath();
            string newRel, oldRel, message;
            Cursor.Current = Cursors.WaitCursor;
            bool found = checkVersion(out newRel, out oldRel, getThisVersion(), updaterVersion(sPath), sPath, out message);
            Cursor.Current = Cursors.Default;
            textBox2.Text = newRel;
            try
            {
                string remUpd;
                if (getRemoteVersions().TryGetValue(UPDATER, out remUpd))
                    textBox4.Text = remUpd;
            }
            catch { }
            textBox5.Text = found ? Properties.Resources.Nuova_versione_presente + "\r\n" + message : message;
            button2.Enabled = found;
        }

        /// <summary>
        /// Downloads the newer files; the updater is replaced at once, the program files go to
        /// FileForUpdate. Then FastUpdate.exe is started with the program folder and the program
        /// to restart, and the program closes.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string sPath = programPath();
            string forUpdate = Path.Combine(sPath, "FileForUpdate");
            string exe = Path.GetFileName(Assembly.GetExecutingAssembly().Location);
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Dictionary<string, string> remote = getRemoteVersions();
                bool programFiles = false;
                using (WebClient client = new WebClient())
                {
                    string rel;
                    if (remote.TryGetValue(UPDATER, out rel) && toVersion(rel) > toVersion(updaterVersion(sPath)))
                        client.DownloadFile(getServer() + UPDATER, Path.Combine(sPath, UPDATER));
                    if (remote.TryGetValue(exe, out rel) && toVersion(rel) > toVersion(getThisVersion()))
                    {
                        if (!Directory.Exists(forUpdate))
                            Directory.CreateDirectory(forUpdate);
                        client.DownloadFile(getServer() + exe, Path.Combine(forUpdate, exe));
                        programFiles = true;
                    }
                }
                Cursor.Current = Cursors.Default;

                if (programFiles)
                {
                    if (!File.Exists(Path.Combine(sPath, UPDATER)))
                    {
                        MessageBox.Show(UPDATER + " " + Properties.Resources._non_esiste);
                        return;
                    }
                    Process.Start(Path.Combine(sPath, UPDATER), "\"" + sPath + "\" \"" + Application.ExecutablePath + "\"");
                    Application.Exit();
                }
                else
                {
                    textBox3.Text = updaterVersion(sPath);
                    MessageBox.Show(Properties.Resources.Operazione_completata);
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
                MessageBox.Show(ex.Message);
            }
        }
    }
}
