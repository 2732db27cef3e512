/*
 * Shows the saved projects, each a name, a database file path and an optional picture, as icons in
 * a list view. The user can add, rename, repath, re-picture, clone or delete projects, and can
 * pick one by double-clicking it. On load the list is read from an XML file through
 * Project.ReadINI; each edit changes the shared listPr list and redraws it through refresh, and on
 * closing UpdateINI writes the whole list back. Each list item's Tag refers to the same Project
 * object held in listPr, so the menu handlers edit the list by editing the tagged object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace Configuratore
{
    public partial class frmProject : Form
    {
        /// <summary>
        /// Path given to this form from outside; btAddThis_Click stores it as the path of a new
        /// project without asking for a file.
        /// </summary>
        public string nowPath;
        /// <summary>
        /// Set by a double-click to the chosen project's database path just before the form closes,
        /// so it is filled only when an item was picked.
        /// </summary>
        public string newPath;

        /// <summary>
        /// Working copy of all projects: loaded in frmProject_Load, changed by the button and menu
        /// handlers, and saved in frmProject_FormClosing.
        /// </summary>
        private List<Project> listPr;

        public frmProject()
        {
            InitializeComponent();
        }

        private void frmProject_Load(object sender, EventArgs e)
        {
            try
            {
                // A missing or unreadable file gives an empty list, so the form opens with no
                // items rather than failing.
                listPr = Project.ReadINI();
                refresh();
            }
            catch (Exception E)
            {
                MessageBox.Show(Properties.Resources.Errore);
                Logger.Log(MethodInfo.GetCurrentMethod(), E);
            }
        }

        /// <summary>
        /// Both lists are cleared together so that image indexes restart from zero and stay in step
        /// with the items added below.
        /// </summary>
        private void refresh()
        {
            listView1.Items.Clear();
            imageList1.Images.Clear();

            listView1.BeginUpdate();
            // Index 0 is always the folder icon, used as the fallback for projects without a
            // picture.
            imageList1.Images.Add(Properties.Resources.folder_open);

            foreach (Project p in listPr)
            {
                ListViewItem lv = new ListViewItem();
                lv.Text = p.Name;
                lv.ToolTipText = p.path;
                Image img = Project.stringToImage(p.image);
                if (img != null)
                {
                    imageList1.Images.Add(img);
                    // Once the list has its handle it keeps its own copy, so the bitmap can go.
                    if (imageList1.Handle != IntPtr.Zero)
                        img.Dispose();
                    // The picture just added is the last one in the list, so Count - 1 is its
                    // index.
                    lv.ImageIndex = imageList1.Images.Count - 1;
                }
                else
                {
                    lv.ImageIndex = 0;
                }

                // The background comes from the first three characters of the name, so projects
                // with the same leading letters share a colour.
                lv.BackColor = Project.stringToColor(p.Name);
                // Dark backgrounds get white text; for example, a name starting "Cli" gives
                // RGB(24, 96, 72), whose brightness is (96 + 24) / 2 / 255 ≈ 0.24, so the text is
                // white.
                lv.ForeColor = lv.BackColor.GetBrightness() > 0.5 ? Color.Black : Color.White;
                // Holds a reference to the project in listPr, not a copy, so the handlers below
                // change the stored project directly.
                lv.Tag = p;
                listView1.Items.Add(lv);
            }
            listView1.EndUpdate();
        }

        private void frmProject_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Rewrites the file from listPr on every close, even when nothing changed; errors
                // are reported and the form still closes.
                Project.UpdateINI(listPr);
            }
            catch (Exception E)
            {
                MessageBox.Show(Properties.Resources.Errore);
                Logger.Log(MethodInfo.GetCurrentMethod(), E);
            }
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            Project p = new Project();
            // Default name offered in the prompt; the user can replace it.
            string temp = "ClientRif1";
            if (InputBox.Show(Properties.Resources.Inserire + " 'mnemonico' Project:", Properties.Resources.Nome, ref temp, true, false) == DialogResult.OK)
            {
                p.Name = CUtility.RemoveSpecialCharacters(temp);
                OpenFileDialog OpenFile = new OpenFileDialog();
                string path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                // Uses the parent folder of pathConfig when it has more than two backslashes and
                // that folder exists. For example, "C:\A\B\Conf\" drops its last character, cuts
                // at the last remaining backslash and gives "C:\A\B".
                if (Program.pathConfig.Count(pp => pp == '\\') > 2 && Directory.Exists(Program.pathConfig.Substring(0, Program.pathConfig.Substring(0, Program.pathConfig.Length - 1).LastIndexOf("\\"))))
                {
                    path = Program.pathConfig.Substring(0, Program.pathConfig.Substring(0, Program.pathConfig.Length - 1).LastIndexOf("\\"));
                }
                OpenFile.InitialDirectory = path;
                OpenFile.Filter = "DataBase|*.sdf";
                OpenFile.ValidateNames = false;
                OpenFile.CheckFileExists = true;
                OpenFile.CheckPathExists = true;
                OpenFile.Title = Properties.Resources.Seleziona_il_DataBase;
                try
                {
                    if (OpenFile.ShowDialog() == DialogResult.OK)
                    {
                        string filename = OpenFile.FileName;
                        filename.Replace("''", "");
                        // The project is added only when a real file was chosen; cancelling either
                        // dialog leaves listPr unchanged.
                        if (File.Exists(filename))
                        {
                            p.path = filename;
                            // May be null if the user cancels the picture dialog; refresh then
                            // shows the folder icon.
                            p.image = addImage();
                            listPr.Add(p);
                        }
                    }
                }
                catch
                {
                }
            }
            // Runs even when the name prompt was cancelled, which only redraws the same list.
            refresh();
        }

        /// <summary>
        /// Asks for a picture file and returns it as hex text of a JPEG, or null on cancel or when
        /// the file cannot be loaded as an image.
        /// </summary>
        private static string addImage()
        {
            OpenFileDialog OpenFileImg = new OpenFileDialog();
            OpenFileImg.Multiselect = false;
            OpenFileImg.Title = Properties.Resources.Selzionare_Immagine + "?";
            OpenFileImg.RestoreDirectory = true;
            // Starts in an "images" folder beside the executable when it exists, otherwise at the
            // C: root.
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\images";
            if (!Directory.Exists(path))
            {
                OpenFileImg.InitialDirectory = "C:\\";
            }
            else
            {
                OpenFileImg.InitialDirectory = path;
            }
            if (OpenFileImg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Disposing the loaded image after encoding releases the file, which
                    // Image.FromFile keeps open while the image lives.
                    using (Image src = Image.FromFile(OpenFileImg.FileName))
                    {
                        return Project.stringFromImage(src);
                    }
                }
                catch (Exception E)
                {
                    MessageBox.Show(Properties.Resources.Error_Impossibilie_caricare_l_ + E.Message);
                }
            }
            return null;
        }

        private void listView1_Click(object sender, EventArgs e)
        {
        }

        private void listView1_MouseClick(object sender, MouseEventArgs e)
        {
            // Hides any open menu first, so a left click or a click outside an item just closes
            // it.
            this.contextMenuStrip1.Visible = false;
            if (e.Button == MouseButtons.Right)
            {
                // Shows the menu only when the right click lands on the focused item, which is the
                // item every menu handler below acts on.
                if (listView1.FocusedItem != null && listView1.FocusedItem.Bounds.Contains(e.Location) == true)
                {
                    try
                    {
                        Project p = (Project)listView1.FocusedItem.Tag;
                        // The first two menu entries display the project's name and path, and
                        // clicking them edits those values.
                        nomeToolStripMenuItem.Text = p.Name;
                        percorsoToolStripMenuItem.Text = p.path;
                        contextMenuStrip1.Visible = true;
                        this.contextMenuStrip1.Show(System.Windows.Forms.Cursor.Position);
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                // Takes the first selected item; the path is left in newPath for whoever opened
                // this form.
                newPath = ((Project)listView1.SelectedItems[0].Tag).path;
                Close();
            }
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
        }

        private void nomeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // If no item has focus, the cast throws and the empty catch turns the click into
                // no action; the same pattern holds in the other menu handlers.
                Project p = (Project)listView1.FocusedItem.Tag;
                string temp = p.Name;
                if (InputBox.Show(Properties.Resources.Inserire_il_nome_del_nuovo_dat, Properties.Resources.Nome, ref temp, true, false) == DialogResult.OK)
                {
                    p.Name = CUtility.RemoveSpecialCharacters(temp);
                    refresh();
                }
            }
            catch { }
        }

        private void percorsoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Project p = (Project)listView1.FocusedItem.Tag;
                OpenFileDialog OpenFile = new OpenFileDialog();
                string path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                // Starts from the project's current folder, but the pathConfig rule below replaces
                // it whenever that rule applies.
                try { path = System.IO.Path.GetDirectoryName(p.path); }
                catch { }
                if (Program.pathConfig.Count(pp => pp == '\\') > 2 && Directory.Exists(Program.pathConfig.Substring(0, Program.pathConfig.Substring(0, Program.pathConfig.Length - 1).LastIndexOf("\\"))))
                {
                    path = Program.pathConfig.Substring(0, Program.pathConfig.Substring(0, Program.pathConfig.Length - 1).LastIndexOf("\\"));
                }
                OpenFile.InitialDirectory = path;
                OpenFile.Filter = "DataBase|*.sdf";
                OpenFile.Title = Properties.Resources.Seleziona_il_DataBase;
                try
                {
                    if (OpenFile.ShowDialog() == DialogResult.OK)
                    {
                        string filename = OpenFile.FileName;
                        filename.Replace("''", "");
                        if (File.Exists(filename))
                        {
                            p.path = filename;
                            refresh();
                        }
                    }
                }
                catch (Exception E2)
                {
                    MessageBox.Show(Properties.Resources.Errore + " " + E2.Message + " " + E2.InnerException, Properties.Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Logger.Log(MethodInfo.GetCurrentMethod(), E2);
                }
            }
            catch (Exception E)
            {
                MessageBox.Show(Properties.Resources.Errore + " " + E.Message + " " + E.InnerException, Properties.Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.Log(MethodInfo.GetCurrentMethod(), E);
            }
        }

        private void immagineStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Project p = (Project)listView1.FocusedItem.Tag;
                string newimage = addImage();
                if (newimage != null)
                {
                    // The old picture is kept when the dialog is cancelled or the file fails to
                    // load, because addImage then returns null.
                    p.image = newimage;
                    refresh();
                }
            }
            catch { }
        }

        private void clonaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Project p = (Project)listView1.FocusedItem.Tag;
                // The fields are strings, so renaming the clone leaves the original untouched,
                // while both keep the same database path.
                Project nProj = p.ShallowCopy();
                // Prefixes "C_" so that the clone can be told apart in the list.
                nProj.Name = "C_" + nProj.Name;
                listPr.Add(nProj);
                MessageBox.Show("Only link (project) will be Cloned. Not the DB.", Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                refresh();
            }
            catch { }
        }

        private void eliminaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Project p = (Project)listView1.FocusedItem.Tag;
                // Removes only the entry from listPr; the database file on disk is not touched.
                listPr.Remove(p);
                refresh();
            }
            catch { }
        }

        private void btAddThis_Click(object sender, EventArgs e)
        {
            Project p = new Project();
            string temp = "ClientRif1";
            if (InputBox.Show(Properties.Resources.Inserire + " 'mnemonico' Project:", Properties.Resources.Nome, ref temp, true, false) == DialogResult.OK)
            {
                p.Name = CUtility.RemoveSpecialCharacters(temp);
                // Unlike btAdd_Click, no file dialog or existence check is done; whatever is in
                // nowPath is stored.
                p.path = nowPath;
                p.image = addImage();
                listPr.Add(p);
            }
            refresh();
        }
    }

    /// <summary>
    /// Root object of the XML file, so that the list is written under one element.
    /// </summary>
    [Serializable]
    public class ManyProject
    {
        public List<Project> projects;
    }

    [Serializable]
    public class Project
    {
        public string Name;
        public string path;
        public string image;

        /// <summary>
        /// Fixed file beside Program.path, shared by ReadINI and UpdateINI.
        /// </summary>
        private static string ini = Program.path + "FilePrj.xml";

        public Project ShallowCopy()
        {
            return (Project)this.MemberwiseClone();
        }

        public static List<Project> ReadINI()
        {
            try
            {
                if (File.Exists(ini))
                {
                    XmlSerializer objXmlSer;
                    try
                    {
                        objXmlSer = new XmlSerializer(typeof(ManyProject));
                    }
                    catch
                    {
                        objXmlSer = new XmlSerializer(typeof(ManyProject));
                    }

                    using (StreamReader objStReader = new StreamReader(ini, System.Text.Encoding.UTF8))
                    {
                        ManyProject newMini = (ManyProject)objXmlSer.Deserialize(objStReader);
                        objStReader.Close();
                        // Returns the list exactly as deserialized; if the file has no projects
                        // element, the caller receives whatever the serializer left in the field.
                        return newMini.projects;
                    }
                }
            }
            catch (Exception E)
            {
                // Any read or parse error is shown and logged, then falls through to an empty
                // list.
                MessageBox.Show(Properties.Resources.Errore + " " + E.Message + " " + E.InnerException, Properties.Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.Log(MethodInfo.GetCurrentMethod(), E);
            }
            return new List<Project>();
        }

        /// <summary>
        /// Deletes the old file and writes all projects again, so entries removed from listpr
        /// disappear from the file; exceptions are left to the caller.
        /// </summary>
        public static void UpdateINI(List<Project> listpr)
        {
            if (File.Exists(ini))
            {
                File.Delete(ini);
            }
            ManyProject prs = new ManyProject();
            prs.projects = listpr;
            XmlTextWriter writer = new XmlTextWriter(ini, System.Text.Encoding.UTF8);
            XmlSerializer objXmlSer;
            try
            {
                objXmlSer = new XmlSerializer(typeof(ManyProject));
            }
            catch
            {
                objXmlSer = new XmlSerializer(typeof(ManyProject));
            }
            objXmlSer.Serialize(writer, prs);
            writer.Close();
        }

        /// <summary>
        /// Decodes hex text back to image bytes; null, empty or whitespace input means no picture
        /// and returns null.
        /// </summary>
        public static Image stringToImage(string inputString)
        {
            if (!string.IsNullOrWhiteSpace(inputString))
            {
                MemoryStream stream = new MemoryStream(CUtility.StringHexToByteArray(inputString));
                return new Bitmap(stream);
            }
            return null;
        }

        public static string stringFromImage(Image image)
        {
            if (image != null)
            {
                MemoryStream stream = new System.IO.MemoryStream();
                // Always re-encodes as JPEG, so any transparency in the source is lost and the
                // stored text reflects the JPEG, not the original file.
                image.Save(stream, ImageFormat.Jpeg);
                return CUtility.ByteArrayToStringHex(stream.ToArray());
            }
            // An empty string reads back through stringToImage as no picture.
            return "";
        }

        public static Color stringToColor(string str)
        {
            // Red, green and blue come from characters 0, 1 and 2; a name shorter than three
            // characters gets 0 for each missing channel.
            return Color.FromArgb(chatToIntforColor(str, 0), chatToIntforColor(str, 1), chatToIntforColor(str, 2));
        }

        public static int chatToIntforColor(string str, int index)
        {
            if (!string.IsNullOrWhiteSpace(str))
            {
                if (index < str.Length)
                {
                    // Maps a character code into 0 to 248 in steps of 8; for example, 'C' (67)
                    // gives 67 % 32 = 3, times 8 = 24.
                    return (((int)str[index]) % 32) * 8;
                }
                return 0;
            }
            return 0;
        }
    }
}
