/*
 * Shows a text the caller puts in strText (reports, differences, instructions) in a read-only,
 * scrollable box that can be selected and copied. Built in code; it has no designer file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Configuratore
{
    public class frmText : Form
    {
        /// <summary>
        /// Text shown when the form loads.
        /// </summary>
        public string strText = "";

        private TextBox txtText;
        private Button btnEsci;

        public frmText()
        {
            txtText = new TextBox();
            btnEsci = new Button();
            SuspendLayout();
            txtText.Multiline = true;
            txtText.ReadOnly = true;
            txtText.ScrollBars = ScrollBars.Both;
            txtText.WordWrap = false;
            txtText.Font = new Font(FontFamily.GenericMonospace, 9F);
            txtText.Location = new Point(8, 8);
            txtText.Size = new Size(664, 400);
            txtText.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtText.Name = "txtText";
            btnEsci.Text = "OK";
            btnEsci.Name = "btnEsci";
            btnEsci.Location = new Point(592, 416);
            btnEsci.Size = new Size(80, 28);
            btnEsci.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnEsci.DialogResult = DialogResult.OK;
            ClientSize = new Size(680, 452);
            Controls.Add(txtText);
            Controls.Add(btnEsci);
            AcceptButton = btnEsci;
            CancelButton = btnEsci;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Info";
            Load += frmText_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private void frmText_Load(object sender, EventArgs e)
        {
            txtText.Text = strText;
            txtText.SelectionStart = 0;
            txtText.SelectionLength = 0;
        }
    }
}
