/*
 * Small picker of another RTU. The caller fills listDevice (already filtered) and may change
 * Text; a double click or OK on a row puts that device in retdev and closes. retdev stays null
 * when the list is closed without a choice. Built in code; it has no designer file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Configuratore.CManager;

namespace Configuratore
{
    public class frmMiniListRtu : Form
    {
        /// <summary>
        /// Devices offered, in the order given.
        /// </summary>
        public List<Device> listDevice = new List<Device>();
        /// <summary>
        /// The chosen device, or null.
        /// </summary>
        public Device retdev;

        private TextBox txtFiltro;
        private ListView lvDevice;
        private Button btOk;
        private Button btAnnulla;

        public frmMiniListRtu()
        {
            SuspendLayout();
            Text = "RTU";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(520, 400);
            txtFiltro = new TextBox { Name = "txtFiltro", Location = new Point(8, 8), Size = new Size(504, 22), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            lvDevice = new ListView
            {
                Name = "lvDevice",
                View = View.Details,
                FullRowSelect = true,
                MultiSelect = false,
                HideSelection = false,
                Location = new Point(8, 36),
                Size = new Size(504, 318),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            lvDevice.Columns.Add("Tag", 140);
            lvDevice.Columns.Add(Properties.Resources.Descrizione, 240);
            lvDevice.Columns.Add("ID RTU", 100);
            btOk = new Button { Name = "btOk", Text = "OK", Location = new Point(342, 364), Size = new Size(80, 28), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btAnnulla = new Button { Name = "btAnnulla", Text = "Annulla", Location = new Point(432, 364), Size = new Size(80, 28), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            Controls.Add(txtFiltro);
            Controls.Add(lvDevice);
            Controls.Add(btOk);
            Controls.Add(btAnnulla);
            AcceptButton = btOk;
            CancelButton = btAnnulla;
            txtFiltro.TextChanged += (s, e) => reload();
            lvDevice.DoubleClick += btOk_Click;
            btOk.Click += btOk_Click;
            Load += (s, e) => reload();
            ResumeLayout(false);
        }

        /// <summary>
        /// Lists the devices whose tag or description contains the filter text, ignoring case.
        /// </summary>
        private void reload()
        {
            string f = txtFiltro.Text.Trim().ToUpper();
            lvDevice.BeginUpdate();
            lvDevice.Items.Clear();
            foreach (Device d in listDevice ?? new List<Device>())
            {
                if (f != "" && !(d.tag ?? "").ToUpper().Contains(f) && !(d.sDescrizione ?? "").ToUpper().Contains(f))
                    continue;
                var it = new ListViewItem(new[] { d.tag, d.sDescrizione, d.nIdRtuAddr.ToString() });
                it.Tag = d;
                lvDevice.Items.Add(it);
            }
            lvDevice.EndUpdate();
        }

        /// <summary>
        /// Picks the device shown at index in the list (after the filter).
        /// </summary>
        public void scegli(int index)
        {
            retdev = (Device)lvDevice.Items[index].Tag;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (lvDevice.SelectedIndices.Count > 0)
                scegli(lvDevice.SelectedIndices[0]);
        }
    }
}
