/*
 * Shows the Modbus map of one device: every variable the device sends (CListVar.genAllVar, so
 * counter-derived and companion variables are included) with its area, register address, tag,
 * logical type, unit and description, sorted by area and address. The map can be saved as a CSV
 * file with the separator of the global settings. Built in code; it has no designer file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static Configuratore.CManager;

namespace Configuratore
{
    public class frmModbus : Form
    {
        /// <summary>
        /// Device whose map is shown; set before ShowDialog.
        /// </summary>
        public Device device;

        private TextBox textBox1;
        private Button btOKSub;
        private Button btnEsci;

        public frmModbus()
        {
            SuspendLayout();
            Text = "Modbus";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(760, 480);
            textBox1 = new TextBox
            {
                Name = "textBox1",
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Both,
                WordWrap = false,
                Font = new Font(FontFamily.GenericMonospace, 9F),
                Location = new Point(8, 8),
                Size = new Size(744, 424),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            btOKSub = new Button { Name = "btOKSub", Text = "CSV", Location = new Point(582, 442), Size = new Size(80, 28), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnEsci = new Button { Name = "btnEsci", Text = "OK", Location = new Point(672, 442), Size = new Size(80, 28), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.OK };
            btOKSub.Click += btOKSub_Click;
            Controls.Add(textBox1);
            Controls.Add(btOKSub);
            Controls.Add(btnEsci);
            CancelButton = btnEsci;
            Load += frmModbus_Load;
            ResumeLayout(false);
        }

        /// <summary>
        /// One line per variable, fields joined by sep, after a header line.
        /// </summary>
        public string getMappa(string sep)
        {
            var sb = new StringBuilder();
            sb.AppendLine(string.Join(sep, new[] { "AREA", "ADDR", "TAG", "TYPE", "UMIS", "DESCR" }));
            var all = device.arrVar.genAllVar(ref Program.m_clsDBManager, device);
            foreach (var v in all.OrderBy(p => p.area()).ThenBy(p => p.lMBAddr))
            {
                sb.AppendLine(string.Join(sep, new[] { v.area().ToString(), v.lMBAddr.ToString(), v.sTag, v.varTypeLogic.ToString(), (v.sUmis ?? "").Trim(), v.sDescrizione }.Select(p => (p ?? "").Replace(sep, " "))));
            }
            return sb.ToString();
        }

        private void frmModbus_Load(object sender, EventArgs e)
        {
            Text = "Modbus -->" + device.tag;
            textBox1.Text = getMappa("\t");
            textBox1.SelectionLength = 0;
        }

        private void btOKSub_Click(object sender, EventArgs e)
        {
            var sfd = new SaveFileDialog();
            sfd.Filter = "CSV|*.csv";
            sfd.FileName = "ModbusMap_" + device.tag + ".csv";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                File.WriteAllText(sfd.FileName, getMappa(Program.gblSet.pSeparatoreCSV));
            }
        }
    }
}
