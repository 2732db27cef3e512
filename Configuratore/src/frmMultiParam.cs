/*
 * Tabbed version of frmParam for devices whose parameters come in several pages (CP4_LOG). The
 * caller gives one TabPage per page in tabpages and, for page t, nSection[t] ranges of parameter
 * indexes indexStart[t][s]..indexStop[t][s]. Each range is drawn by VisPar in its own panel on its
 * page, as frmParam does; OK writes every range back into Device through PRITAZO.setParamVIS.
 * Built in code; it has no designer file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Configuratore
{
    public class frmMultiParam : Form
    {
        public CManager.Device Device;
        public TabPage[] tabpages = new TabPage[0];
        public int[] nSection = new int[0];
        public int[][] indexStart = new int[0][];
        public int[][] indexStop = new int[0][];
        /// <summary>
        /// True once OK has written the values back.
        /// </summary>
        public bool save;

        private const int btnW = 250;
        private TabControl tabControl1;
        private Button btOKSub;
        private Button btnEsci;
        /// <summary>
        /// pnlctrl[t][s] holds the panel of range s on page t.
        /// </summary>
        private Panel[][] pnlctrl = new Panel[0][];

        public frmMultiParam()
        {
            SuspendLayout();
            Text = Properties.Resources.Parametri_Aggiuntivi;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(700, 560);
            tabControl1 = new TabControl { Name = "tabControl1", Location = new Point(4, 4), Size = new Size(692, 508), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            btnEsci = new Button { Name = "btnEsci", Text = Properties.Resources.Annulla, Location = new Point(8, 522), Size = new Size(100, 30), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            btOKSub = new Button { Name = "btOKSub", Text = "OK", Location = new Point(300, 522), Size = new Size(100, 30), Anchor = AnchorStyles.Bottom };
            btOKSub.Click += btOKSub_Click;
            btnEsci.Click += (s, e) => Close();
            Controls.Add(tabControl1);
            Controls.Add(btOKSub);
            Controls.Add(btnEsci);
            Load += frmMultiParam_Load;
            ResumeLayout(false);
        }

        private void frmMultiParam_Load(object sender, EventArgs e)
        {
            save = false;
            pnlctrl = new Panel[tabpages.Length][];
            for (int t = 0; t < tabpages.Length; t++)
            {
                var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
                tabpages[t].Controls.Add(flow);
                pnlctrl[t] = new Panel[nSection[t]];
                for (int s = 0; s < nSection[t]; s++)
                {
                    pnlctrl[t][s] = new Panel { AutoScroll = true, BorderStyle = BorderStyle.FixedSingle, Width = 640, Height = 200 };
                    flow.Controls.Add(pnlctrl[t][s]);
                }
                tabControl1.TabPages.Add(tabpages[t]);
            }
            mostra();
        }

        private void mostra()
        {
            for (int t = 0; t < tabpages.Length; t++)
                for (int s = 0; s < nSection[t]; s++)
                {
                    VisPar.showParPanel(PRITAZO.getParamVIS(ref Device, indexStart[t][s], indexStop[t][s]), pnlctrl[t][s], Device, parChanged, false, 1, 25, btnW, false, true, null, null);
                    pnlctrl[t][s].Height = Math.Min(400, 27 * pnlctrl[t][s].Controls.Count / 2 + 10);
                }
        }

        /// <summary>
        /// Reads every range from its panel and stores it in Device.
        /// </summary>
        public void salva()
        {
            for (int t = 0; t < tabpages.Length; t++)
                for (int s = 0; s < nSection[t]; s++)
                    PRITAZO.setParamVIS(ref Device, VisPar.saveParPanel(PRITAZO.getParamVIS(ref Device, indexStart[t][s], indexStop[t][s]), pnlctrl[t][s], Device, false), indexStart[t][s], indexStop[t][s]);
            save = true;
        }

        private void parChanged(object sender, EventArgs e)
        {
        }

        private void btOKSub_Click(object sender, EventArgs e)
        {
            salva();
            mostra();
            if (MessageBox.Show(Properties.Resources.Chiudere_la_finestra, Properties.Resources.Modifica_effettuata, MessageBoxButtons.YesNo) == DialogResult.Yes)
                Close();
        }
    }
}
