/*
 * Edits the AWCustomExpVars block of the CVariabile passed to the constructor, working on that
 * object itself rather than a copy. Load copies each field into a text box or combo, and OK writes
 * the values straight back before closing. Nothing is stored until OK is pressed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static Configuratore.CVariabile;

namespace Configuratore
{
    public partial class frmGenericAWParams : Form
    {
        private CVariabile _variabile;

        public frmGenericAWParams(CVariabile variabile)
        {
            _variabile = variabile;
            InitializeComponent();
        }

        private void frmGenericAWParams_Load(object sender, EventArgs e)
        {
            txtIndirizzoEspansione.Text = this._variabile.AWCustomExpVars.IndirizzoEspansione.ToString();
            txtIndirizzoVariabile.Text = this._variabile.AWCustomExpVars.IndirizzoVar.ToString();

            List<ComboboxItem> list = new List<ComboboxItem>();
            for (int i = 0; i < AWCustomExp.comboVars.Length; i++)
            {
                // comboVars and comboVals are read as parallel arrays, so comboVals must be at
                // least as long as comboVars.
                list.Add(new ComboboxItem(AWCustomExp.comboVars[i], AWCustomExp.comboVals[i]));
            }
            cmbTipodato.Items.AddRange(list.ToArray());
            // FindIndex returns -1 when the stored format matches no item, which leaves the combo
            // with nothing selected.
            cmbTipodato.SelectedIndex = list.FindIndex(item => (int)item.Value == this._variabile.AWCustomExpVars.FormatoDato);

            // IR is stored as area 2 and HR as area 3.
            list = new List<ComboboxItem>{new ComboboxItem("IR", 2), new ComboboxItem("HR", 3)};
            cmbAreaMb.Items.AddRange(list.ToArray());
            cmbAreaMb.SelectedIndex = list.FindIndex(item => (int)item.Value == this._variabile.AWCustomExpVars.AreaModbus);

            txtInizioScala.Text = this._variabile.AWCustomExpVars.FondoScalaInf.ToString();
            txtFineScala.Text = this._variabile.AWCustomExpVars.FondoScalaSup.ToString();
        }

        private void txtNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool num = Char.IsNumber(e.KeyChar);
            bool delCh = Char.IsControl(e.KeyChar);
            // Only digits and control keys such as backspace get through, so a minus sign cannot
            // be typed.
            e.Handled = num ? false : delCh ? false : true;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // When the text is empty or does not parse, for example because it is too large for an
            // int, TryParse writes 0 into the field.
            int.TryParse(txtIndirizzoEspansione.Text, out _variabile.AWCustomExpVars.IndirizzoEspansione);
            int.TryParse(txtIndirizzoVariabile.Text, out _variabile.AWCustomExpVars.IndirizzoVar);
            // With no selection, the previous value is kept.
            if (cmbTipodato.SelectedItem != null)
                _variabile.AWCustomExpVars.FormatoDato = (int)((ComboboxItem)cmbTipodato.SelectedItem).Value;
            if (cmbAreaMb.SelectedItem != null)
                _variabile.AWCustomExpVars.AreaModbus = (int)((ComboboxItem)cmbAreaMb.SelectedItem).Value;
            int.TryParse(txtInizioScala.Text, out _variabile.AWCustomExpVars.FondoScalaInf);
            int.TryParse(txtFineScala.Text, out _variabile.AWCustomExpVars.FondoScalaSup);

            this.Close();
        }
    }
}
