/*
 * Attachments of one device (ATTACHMENTS table, through Device.attachmentsList). Add reads a file
 * into a new attachment (hex, as the other device files), Save writes the selected one back to a
 * file, Delete empties its content so the next device save removes it from the database
 * (CManagerDB drops attachments whose file is empty). Any change sets requireSave, which frmRTU
 * ORs into its own flag. Built in code; it has no designer file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Configuratore
{
    public class frmMiniListAttachments : Form
    {
        public CManager.Device Device;
        public bool requireSave;

        private ListView lvAttachments;
        private Button btAggiungi;
        private Button btSalvaFile;
        private Button btElimina;
        private Button btEsci;

        public frmMiniListAttachments()
        {
            SuspendLayout();
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(520, 360);
            lvAttachments = new ListView { Name = "lvAttachments", View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false, Location = new Point(8, 8), Size = new Size(400, 344), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            lvAttachments.Columns.Add("ID", 50);
            lvAttachments.Columns.Add("File", 330);
            btAggiungi = new Button { Name = "btAggiungi", Text = Properties.Resources.Aggiungi, Location = new Point(416, 8), Size = new Size(96, 28), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            btSalvaFile = new Button { Name = "btSalvaFile", Text = "Save as...", Location = new Point(416, 44), Size = new Size(96, 28), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            btElimina = new Button { Name = "btElimina", Text = Properties.Resources.Elimina, Location = new Point(416, 80), Size = new Size(96, 28), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            btEsci = new Button { Name = "btEsci", Text = "OK", Location = new Point(416, 324), Size = new Size(96, 28), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.OK };
            btAggiungi.Click += btAggiungi_Click;
            btSalvaFile.Click += btSalvaFile_Click;
            btElimina.Click += btElimina_Click;
            lvAttachments.DoubleClick += btSalvaFile_Click;
            Controls.AddRange(new Control[] { lvAttachments, btAggiungi, btSalvaFile, btElimina, btEsci });
            CancelButton = btEsci;
            Load += (s, e) => reload();
            ResumeLayout(false);
        }

        private List<CManager.Attachment> lista()
        {
            if (Device.attachmentsList == null)
                Device.attachmentsList = new List<CManager.Attachment>();
            return Device.attachmentsList;
        }

        private void reload()
        {
            lvAttachments.Items.Clear();
            foreach (var a in lista().Where(p => !string.IsNullOrWhiteSpace(p.file)))
            {
                var it = new ListViewItem(new[] { a.idAttachment.ToString(), a.fileName });
                it.Tag = a;
                lvAttachments.Items.Add(it);
            }
        }

        /// <summary>
        /// Adds the file as a new attachment with the next free id; a name already attached is
        /// replaced instead.
        /// </summary>
        public CManager.Attachment aggiungi(string path)
        {
            string hex = CUtility.FileToHexString(path);
            if (hex == null)
                return null;
            string name = Path.GetFileName(path);
            var a = lista().FirstOrDefault(p => p.fileName == name);
            if (a == null)
            {
                a = new CManager.Attachment(lista().Count == 0 ? 1 : lista().Max(p => p.idAttachment) + 1, name, hex);
                lista().Add(a);
            }
            else
                a.file = hex;
            requireSave = true;
            return a;
        }

        /// <summary>
        /// Empties the attachment so the next save deletes it.
        /// </summary>
        public void elimina(CManager.Attachment a)
        {
            a.file = "";
            requireSave = true;
        }

        private CManager.Attachment selezionato()
        {
            return lvAttachments.SelectedItems.Count > 0 ? (CManager.Attachment)lvAttachments.SelectedItems[0].Tag : null;
        }

        private void btAggiungi_Click(object sender, EventArgs e)
        {
            var ofd = new OpenFileDialog { CheckFileExists = true, Multiselect = false };
            if (ofd.ShowDialog() == DialogResult.OK && aggiungi(ofd.FileName) != null)
                reload();
        }

        private void btSalvaFile_Click(object sender, EventArgs e)
        {
            var a = selezionato();
            if (a == null)
                return;
            var sfd = new SaveFileDialog { FileName = a.fileName };
            if (sfd.ShowDialog() == DialogResult.OK && !CUtility.FileFromHexString(a.file, sfd.FileName))
                MessageBox.Show(Properties.Resources.Errore, Properties.Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btElimina_Click(object sender, EventArgs e)
        {
            var a = selezionato();
            if (a == null)
                return;
            if (MessageBox.Show(Properties.Resources.Elimina + " " + a.fileName + "?", Properties.Resources.Elimina, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                elimina(a);
                reload();
            }
        }
    }
}
