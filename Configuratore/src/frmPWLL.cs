/*
 * Pumping Water project for LogicLab (CLLPumping) of one device, kept in the device file slot
 * LLPUMPINGWATER. The tree lists the general settings, the I/O expansion, the pumps, the tanks and
 * the groups; a checked node is in use (its object exists), an unchecked one is left out (null).
 * The grid shows the fields of the selected object and takes typed values; a value that does not
 * fit the field's type is refused. OK stores the project in the device and, if asked, generates
 * the expansion network and the variables (CLLPumping.GenerateIO and GenerateVars); the project can
 * also be exported to and imported from a .llpw file. Built in code; it has no designer file.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Configuratore
{
    public class frmPWLL : Form
    {
        private CManager.Device Device;
        /// <summary>
        /// Project being edited.
        /// </summary>
        public CLLPumping prj;
        /// <summary>
        /// True once OK has stored the project in the device.
        /// </summary>
        public bool saveit;

        private TreeView treeView1;
        private DataGridView dgvCampi;
        private Button btOk;
        private Button btAnnulla;
        private Button btImporta;
        private Button btEsporta;
        private bool loading;

        public frmPWLL(CManager.Device dev)
        {
            Device = dev;
            SuspendLayout();
            Text = "Pumping Water LogicLab -->" + dev.tag;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(760, 520);
            treeView1 = new TreeView { Name = "treeView1", CheckBoxes = true, HideSelection = false, Location = new Point(8, 8), Size = new Size(220, 464), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left };
            dgvCampi = new DataGridView { Name = "dgvCampi", Location = new Point(236, 8), Size = new Size(516, 464), AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            dgvCampi.Columns.Add("Campo", "Campo");
            dgvCampi.Columns.Add("Valore", "Valore");
            dgvCampi.Columns[0].ReadOnly = true;
            btImporta = new Button { Name = "btImporta", Text = "Import " + CLLPumping.EXTENSION, Location = new Point(8, 482), Size = new Size(104, 30), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            btEsporta = new Button { Name = "btEsporta", Text = "Export " + CLLPumping.EXTENSION, Location = new Point(120, 482), Size = new Size(104, 30), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            btOk = new Button { Name = "btOk", Text = "OK", Location = new Point(572, 482), Size = new Size(86, 30), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btAnnulla = new Button { Name = "btAnnulla", Text = Properties.Resources.Annulla, Location = new Point(666, 482), Size = new Size(86, 30), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { treeView1, dgvCampi, btImporta, btEsporta, btOk, btAnnulla });
            CancelButton = btAnnulla;
            treeView1.AfterSelect += (s, e) => mostraCampi();
            treeView1.AfterCheck += treeView1_AfterCheck;
            dgvCampi.CellValidating += dgvCampi_CellValidating;
            btOk.Click += btOk_Click;
            btImporta.Click += btImporta_Click;
            btEsporta.Click += btEsporta_Click;
            Load += frmPWLL_Load;
            ResumeLayout(false);
        }

        private void frmPWLL_Load(object sender, EventArgs e)
        {
            string hex = Device.Files[(int)CManager.FileId.LLPUMPINGWATER];
            prj = string.IsNullOrWhiteSpace(hex) ? null : CLLPumping.Load(hex);
            if (prj == null)
                prj = new CLLPumping();
            riempiAlbero();
        }

        /// <summary>
        /// One node per object slot of the project: (field, index) in its Tag, index -1 for a
        /// plain field.
        /// </summary>
        private void riempiAlbero()
        {
            loading = true;
            treeView1.Nodes.Clear();
            aggiungiNodo("Generale", "Generale", -1);
            aggiungiNodo("Espansioni", "Espansioni", -1);
            for (int i = 0; i < prj.Pompe.Length; i++) aggiungiNodo("Pompa " + (i + 1), "Pompe", i);
            for (int i = 0; i < prj.Vasche.Length; i++) aggiungiNodo("Vasca " + (i + 1), "Vasche", i);
            for (int i = 0; i < prj.Gruppi.Length; i++) aggiungiNodo("Gruppo " + (i + 1), "Gruppi", i);
            loading = false;
            dgvCampi.Rows.Clear();
        }

        private void aggiungiNodo(string text, string field, int index)
        {
            var n = new TreeNode(text) { Tag = Tuple.Create(field, index) };
            n.Checked = getOggetto(n) != null;
            treeView1.Nodes.Add(n);
        }

        private object getOggetto(TreeNode n)
        {
            var t = (Tuple<string, int>)n.Tag;
            object v = typeof(CLLPumping).GetField(t.Item1).GetValue(prj);
            return t.Item2 < 0 ? v : ((Array)v).GetValue(t.Item2);
        }

        private void setOggetto(TreeNode n, object o)
        {
            var t = (Tuple<string, int>)n.Tag;
            FieldInfo f = typeof(CLLPumping).GetField(t.Item1);
            if (t.Item2 < 0)
                f.SetValue(prj, o);
            else
                ((Array)f.GetValue(prj)).SetValue(o, t.Item2);
        }

        /// <summary>
        /// Turns the object of a slot on (a new object with its defaults) or off (null).
        /// </summary>
        public void abilita(string field, int index, bool on)
        {
            FieldInfo f = typeof(CLLPumping).GetField(field);
            Type tipo = index < 0 ? f.FieldType : f.FieldType.GetElementType();
            object o = on ? Activator.CreateInstance(tipo) : null;
            if (index < 0)
                f.SetValue(prj, o);
            else
                ((Array)f.GetValue(prj)).SetValue(o, index);
        }

        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (loading)
                return;
            var t = (Tuple<string, int>)e.Node.Tag;
            if (e.Node.Checked != (getOggetto(e.Node) != null))
                abilita(t.Item1, t.Item2, e.Node.Checked);
            if (e.Node == treeView1.SelectedNode)
                mostraCampi();
        }

        private static string testo(object v)
        {
            if (v is Array a)
                return string.Join(";", a.Cast<object>().Select(p => Convert.ToString(p, CultureInfo.InvariantCulture)));
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Converts typed text to a field's type: numbers with '.' or ',' as decimal separator,
        /// enums by name or number, float arrays as values separated by ';'. Returns false when
        /// the text does not fit.
        /// </summary>
        public static bool converti(string s, Type tipo, out object valore)
        {
            valore = null;
            s = (s ?? "").Trim();
            try
            {
                if (tipo == typeof(string))
                    valore = s;
                else if (tipo.IsEnum)
                    valore = Enum.Parse(tipo, s, true);
                else if (tipo.IsArray)
                {
                    Type el = tipo.GetElementType();
                    string[] parti = s.Split(';');
                    Array a = Array.CreateInstance(el, parti.Length);
                    for (int i = 0; i < parti.Length; i++)
                        a.SetValue(Convert.ChangeType(parti[i].Trim().Replace(',', '.'), el, CultureInfo.InvariantCulture), i);
                    valore = a;
                }
                else
                    valore = Convert.ChangeType(s.Replace(',', '.'), tipo, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void mostraCampi()
        {
            dgvCampi.Rows.Clear();
            if (treeView1.SelectedNode == null)
                return;
            object o = getOggetto(treeView1.SelectedNode);
            dgvCampi.Enabled = o != null;
            if (o == null)
                return;
            foreach (FieldInfo f in o.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                int r = dgvCampi.Rows.Add(f.Name, testo(f.GetValue(o)));
                dgvCampi.Rows[r].Tag = f;
            }
        }

        private void dgvCampi_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex != 1 || treeView1.SelectedNode == null)
                return;
            object o = getOggetto(treeView1.SelectedNode);
            var f = dgvCampi.Rows[e.RowIndex].Tag as FieldInfo;
            if (o == null || f == null)
                return;
            object v;
            if (!converti(Convert.ToString(e.FormattedValue), f.FieldType, out v))
            {
                MessageBox.Show(f.Name + ": " + e.FormattedValue, Properties.Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }
            f.SetValue(o, v);
        }

        /// <summary>
        /// Stores the project in the device; with genera, also adds the expansion network and the
        /// variables the project describes.
        /// </summary>
        public void salva(bool genera)
        {
            Device.Files[(int)CManager.FileId.LLPUMPINGWATER] = CLLPumping.Save(prj);
            if (genera)
            {
                bool insertPrincipaleBlock = false;
                prj.GenerateIO(Device, ref insertPrincipaleBlock);
                prj.GenerateVars(Device, insertPrincipaleBlock);
            }
            saveit = true;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (!Validate())
                return;
            DialogResult r = MessageBox.Show("Generare rete espansioni e variabili?", "Pumping Water", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (r == DialogResult.Cancel)
                return;
            salva(r == DialogResult.Yes);
            Close();
        }

        private void btImporta_Click(object sender, EventArgs e)
        {
            var ofd = new OpenFileDialog { Filter = "Pumping Water|*" + CLLPumping.EXTENSION, CheckFileExists = true };
            if (ofd.ShowDialog() != DialogResult.OK)
                return;
            CLLPumping p = CLLPumping.Load(File.ReadAllText(ofd.FileName).Trim());
            if (p != null)
            {
                prj = p;
                riempiAlbero();
            }
        }

        private void btEsporta_Click(object sender, EventArgs e)
        {
            if (!Validate())
                return;
            var sfd = new SaveFileDialog { Filter = "Pumping Water|*" + CLLPumping.EXTENSION, FileName = Device.tag + CLLPumping.EXTENSION };
            if (sfd.ShowDialog() == DialogResult.OK)
                File.WriteAllText(sfd.FileName, CLLPumping.Save(prj));
        }
    }
}
