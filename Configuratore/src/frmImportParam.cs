/*
 * Shows the preset values read from the unit (listVarPresetReaded) next to the presets of the
 * unit's variables (arrvar), matched by Modbus address and logic type. Rows whose values differ
 * start checked. Importa copies the checked read values into arrvar and writes one line per
 * change into sb, which the caller shows afterwards; Annulla changes nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using static Configuratore.CManager;

namespace Configuratore
{
    public class frmImportParam : Form
    {
        public StringBuilder sb;
        public List<Variabile> listVarPresetReaded;
        public CListVar arrvar;

        private ListView lvParam;
        private Button btImporta;
        private Button btAnnulla;

        public frmImportParam()
        {
            lvParam = new ListView();
            btImporta = new Button();
            btAnnulla = new Button();

            lvParam.View = View.Details;
            lvParam.CheckBoxes = true;
            lvParam.FullRowSelect = true;
            lvParam.Columns.Add("Tag", 180);
            lvParam.Columns.Add("Addr", 60);
            lvParam.Columns.Add("Configuratore", 110);
            lvParam.Columns.Add("RTU", 110);
            lvParam.SetBounds(9, 9, 480, 320);
            lvParam.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            btImporta.Text = "Importa";
            btImporta.SetBounds(308, 337, 88, 26);
            btImporta.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btImporta.Click += new EventHandler(btImporta_Click);

            btAnnulla.Text = "Annulla";
            btAnnulla.SetBounds(401, 337, 88, 26);
            btAnnulla.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btAnnulla.DialogResult = DialogResult.Cancel;

            ClientSize = new Size(498, 372);
            Controls.Add(lvParam);
            Controls.Add(btImporta);
            Controls.Add(btAnnulla);
            Text = "Parametri letti";
            StartPosition = FormStartPosition.CenterParent;
            CancelButton = btAnnulla;
            Load += new EventHandler(frmImportParam_Load);
        }

        /// <summary>
        /// The variable of arrvar with the same Modbus address and logic type, or null.
        /// </summary>
        private Variabile findVar(Variabile letta)
        {
            if (arrvar == null)
                return null;
            return arrvar.Find(v => v.lMBAddr == letta.lMBAddr && v.varTypeLogic == letta.varTypeLogic);
        }

        private void frmImportParam_Load(object sender, EventArgs e)
        {
            lvParam.Items.Clear();
            if (listVarPresetReaded == null)
                return;
            foreach (Variabile letta in listVarPresetReaded)
            {
                Variabile v = findVar(letta);
                ListViewItem it = new ListViewItem(v != null ? v.sTag : letta.sTag);
                it.SubItems.Add(letta.lMBAddr.ToString());
                it.SubItems.Add(v != null ? v.fPreset.ToString() : "");
                it.SubItems.Add(letta.fPreset.ToString());
                it.Tag = letta;
                it.Checked = v != null && v.fPreset != letta.fPreset;
                if (v == null)
                    it.ForeColor = Color.Gray;
                lvParam.Items.Add(it);
            }
        }

        /// <summary>
        /// Copies each checked read preset into its variable; rows with no matching variable are
        /// skipped.
        /// </summary>
        private void btImporta_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem it in lvParam.Items)
            {
                if (!it.Checked)
                    continue;
                Variabile letta = (Variabile)it.Tag;
                Variabile v = findVar(letta);
                if (v == null)
                    continue;
                if (sb != null)
                    sb.AppendLine(v.sTag + ": " + v.fPreset.ToString() + " -> " + letta.fPreset.ToString());
                v.fPreset = letta.fPreset;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
