/*
 * Two-point scaling for an ED variable, opened by frmEditVar. The user types two points, each a
 * raw value read from the external device and the engineering value it stands for; OK computes the
 * straight line through them, value = raw * scale + base, and hands back scale in outFirstValue
 * and base in outSecondValue with set = 0. Closing any other way leaves set at 1 and frmEditVar
 * keeps its values. Built in code; it has no designer file.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Configuratore
{
    public class frmPunti : Form
    {
        /// <summary>
        /// 0 once OK has computed the two values; 1 while nothing was confirmed.
        /// </summary>
        public int set = 1;
        /// <summary>
        /// Scale: engineering units per raw unit.
        /// </summary>
        public double outFirstValue;
        /// <summary>
        /// Base: engineering value at raw 0.
        /// </summary>
        public double outSecondValue;

        private TextBox txtGrezzo1;
        private TextBox txtValore1;
        private TextBox txtGrezzo2;
        private TextBox txtValore2;
        private Button btOk;
        private Button btAnnulla;

        public frmPunti()
        {
            SuspendLayout();
            Text = "Punti";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(330, 150);
            addLabel("Grezzo", 110, 8);
            addLabel("Valore", 220, 8);
            addLabel("Punto 1", 8, 34);
            addLabel("Punto 2", 8, 66);
            txtGrezzo1 = addText("txtGrezzo1", "0", 110, 30);
            txtValore1 = addText("txtValore1", "0", 220, 30);
            txtGrezzo2 = addText("txtGrezzo2", "1", 110, 62);
            txtValore2 = addText("txtValore2", "1", 220, 62);
            btOk = new Button { Name = "btOk", Text = "OK", Location = new Point(150, 108), Size = new Size(80, 28) };
            btAnnulla = new Button { Name = "btAnnulla", Text = "Annulla", Location = new Point(240, 108), Size = new Size(80, 28), DialogResult = DialogResult.Cancel };
            btOk.Click += btOk_Click;
            Controls.Add(btOk);
            Controls.Add(btAnnulla);
            AcceptButton = btOk;
            CancelButton = btAnnulla;
            ResumeLayout(false);
        }

        private void addLabel(string text, int x, int y)
        {
            Controls.Add(new Label { Text = text, Location = new Point(x, y), AutoSize = true });
        }

        private TextBox addText(string name, string text, int x, int y)
        {
            var t = new TextBox { Name = name, Text = text, Location = new Point(x, y), Size = new Size(100, 22) };
            Controls.Add(t);
            return t;
        }

        /// <summary>
        /// Reads a number with either decimal separator, e.g. "2,5" or "2.5".
        /// </summary>
        private static bool leggi(TextBox t, out double v)
        {
            return double.TryParse(t.Text.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out v);
        }

        /// <summary>
        /// Computes scale and base from the two points. Non-numbers, or two points with the same
        /// raw value (no line through them), are refused and the dialog stays open.
        /// </summary>
        public bool calcola(string grezzo1, string valore1, string grezzo2, string valore2)
        {
            txtGrezzo1.Text = grezzo1; txtValore1.Text = valore1;
            txtGrezzo2.Text = grezzo2; txtValore2.Text = valore2;
            double r1, v1, r2, v2;
            if (!leggi(txtGrezzo1, out r1) || !leggi(txtValore1, out v1) || !leggi(txtGrezzo2, out r2) || !leggi(txtValore2, out v2))
            {
                MessageBox.Show("Valore non valido", Properties.Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (r1 == r2)
            {
                MessageBox.Show("Valore non valido" + ": " + r1.ToString(CultureInfo.CurrentCulture), Properties.Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            outFirstValue = (v2 - v1) / (r2 - r1);
            outSecondValue = v1 - outFirstValue * r1;
            set = 0;
            return true;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (calcola(txtGrezzo1.Text, txtValore1.Text, txtGrezzo2.Text, txtValore2.Text))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
