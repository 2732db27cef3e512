/*
 * Edits ranges of a device's parameters in up to ten scrollable panels, one per section, and
 * writes the edits back into the device. The caller sets device, nSection and the per-section
 * index ranges. Load fills each visible panel through VisPar.showParPanel and lays the panels out.
 * resize divides the form height among panels in proportion to their control counts, in one or two
 * columns. Saving, from OK or from a confirmed single change, reads every panel back and stores it
 * with PRITAZO.setParamVIS. For one device family, a packed communication code is split before display
 * and rebuilt after saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Configuratore
{
    public class frmParam : System.Windows.Forms.Form
    {
        public frmParam()
        {
            InitializeComponent();
            // One panel per possible section is built up front, hidden and added to Controls. Load
            // shows only the first nSection of them.
            pnlctrl = new System.Windows.Forms.Panel[maxSection];
            for (int i = 0; i < maxSection; i++)
            {
                pnlctrl[i] = new System.Windows.Forms.Panel();
                pnlctrl[i].AutoScroll = true;
                pnlctrl[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                pnlctrl[i].Visible = false;
                Controls.Add(pnlctrl[i]);
            }
        }

        /// <summary>
        /// Length of pnlctrl, indexStart and indexStop, so nSection must not exceed it. resize also
        /// uses it as a 10-pixel gap under each panel and above the buttons.
        /// </summary>
        public const int maxSection = 10;
        private const int btnH = 40;
        private const int btnW = 250;

        /// <summary>
        /// Reset to false on every Load. It becomes true only when the user confirms closing after
        /// OK, so the caller can read it once the form closes.
        /// </summary>
        public bool save;
        private System.Windows.Forms.Panel[] pnlctrl;

        /// <summary>
        /// Section i shows parameters indexStart[i] to indexStop[i] as given to PRITAZO.getParamVIS.
        /// The default is one section covering 85 to 99; the -1 entries belong to unused sections.
        /// </summary>
        public int nSection = 1;
        public int[] indexStart = new[]{ 85, -1, -1, -1, -1, -1, -1, -1, -1, -1 };
        public int[] indexStop = new[]{ 99, -1, -1, -1, -1, -1, -1, -1, -1, -1 };

        /// <summary>
        /// Must be set before Load. It is both the source of the shown values and the target of
        /// every save.
        /// </summary>
        public CManager.Device device;
        public string TextForm = Properties.Resources.Parametri_Aggiuntivi;

        private void EditVar_Load(System.Object sender, System.EventArgs e)
        {
            this.save = false;
            this.Text = this.TextForm;
            // Only AQUALOG_AW devices with the GENERIC bit get this split before display.
            // btOKSub_Click rebuilds the code for the same condition.
            if (this.device.nTipoDevice == CManager.Device_Tipo.idCommerciale.AQUALOG_AW && this.device.has_AWLog_Exp(CManager.Device.AW_BITMASK.GENERIC))
            {
                SetCodificaComunicazione(this.device);
            }
            for (int i = 0; i < this.nSection; i++)
            {
                this.pnlctrl[i].Visible = true;
                VisPar.showParPanel(PRITAZO.getParamVIS(ref device, this.indexStart[i], this.indexStop[i]), this.pnlctrl[i], this.device, parChanged, false, 1, 25, btnW, false, true, null, null);
            }
            resize();
        }
        /// <summary>
        /// Reads the code as 18 values per stop-bit group and 6 per parity group. Example: 25 gives
        /// StopBits 24/18+1 = 2, remainder 25-18 = 7, Parity 6/6+1 = 2, and Baud 7-6 = 1. The two
        /// upper fields are capped while Baud takes whatever remains, so GetCodificaComunicazione
        /// always rebuilds the same code. For example, 40 gives 2, 3 and 10, and 10+12+18 = 40.
        /// </summary>
        public static void SetCodificaComunicazione(CManager.Device currentUnit)
        {
            currentUnit.CodificaComunicazioneStopBits = (currentUnit.CodificaComunicazione - 1L) / 18L + 1L;
            if (currentUnit.CodificaComunicazioneStopBits > 2L)
            {
                currentUnit.CodificaComunicazioneStopBits = 2L;
            }
            long num = currentUnit.CodificaComunicazione - (currentUnit.CodificaComunicazioneStopBits - 1L) * 18L;
            currentUnit.CodificaComunicazioneParity = (num - 1L) / 6L + 1L;
            if (currentUnit.CodificaComunicazioneParity > 3L)
            {
                currentUnit.CodificaComunicazioneParity = 3L;
            }
            currentUnit.CodificaComunicazioneBaud = num - (currentUnit.CodificaComunicazioneParity - 1L) * 6L;
        }

        private void EditVar_ResizeEnd(object sender, EventArgs e)
        {
            resize();
        }

        private void resize()
        {
            // h is the height left above the buttons, and w is the panel width for a single
            // column.
            int w = Width - 15;
            int left2 = 5;
            int h = Height - this.btOKSub.Height - 50;
            // Wide forms with several sections use two columns: even indexes go left, odd indexes
            // go right, each at half width.
            if (Width > 800 && nSection > 1)
            {
                w = (Width - 15) / 2 - 5;
                left2 = w + 7;
                var top = new[] { h, h };
                int[] cc = new int[2];
                // cc[col] totals the child controls per column, so each panel's height can be a
                // share proportional to its own count.
                for (int j = 0; j < nSection; j++)
                {
                    cc[j % 2] += pnlctrl[j].Controls.Count;
                }
                for (int i = 0; i < nSection; i++)
                {
                    // top[col] is the height still free in the column. It starts at h, so the
                    // first panel sits at 0 and each later one sits under the previous one.
                    pnlctrl[i].Top = h - top[i % 2];
                    if (i % 2 == 1)
                        pnlctrl[i].Left = left2;
                    else
                        pnlctrl[i].Left = 5;
                    pnlctrl[i].Width = w;
                    // The last panel of each column, one of the final two indexes, takes all
                    // height left in that column.
                    if (i >= nSection - 2)
                    {
                        pnlctrl[i].Height = top[i % 2];
                    }
                    else
                    {
                        if (cc[i % 2] > 0)
                            pnlctrl[i].Height = (h * pnlctrl[i].Controls.Count) / cc[i % 2] - maxSection;
                        if (pnlctrl[i].Controls.Count == 2)
                            pnlctrl[i].Height += pnlctrl[i].Controls[0].Height + 3;
                        top[i % 2] -= pnlctrl[i].Height;
                    }
                    VisPar.resizeParPanel(pnlctrl[i], false, 1, 25, btnW);
                }
            }
            else
            {
                int top = h;
                int cc = 0;
                for (int j = 0; j < nSection; j++)
                {
                    cc += pnlctrl[j].Controls.Count;
                }
                for (int i = 0; i < nSection; i++)
                {
                    this.pnlctrl[i].Top = h - top;
                    this.pnlctrl[i].Left = 5;
                    this.pnlctrl[i].Width = w;
                    if (i == this.nSection - 1)
                    {
                        this.pnlctrl[i].Height = top;
                    }
                    else
                    {
                        if (cc > 0)
                            pnlctrl[i].Height = (h * pnlctrl[i].Controls.Count) / cc - maxSection;
                        if (pnlctrl[i].Controls.Count == 2)
                            pnlctrl[i].Height += pnlctrl[i].Controls[0].Height + 3;
                        top -= pnlctrl[i].Height;
                    }
                    VisPar.resizeParPanel(pnlctrl[i], false, 1, 25, btnW);
                }
            }
            // Both buttons sit 10 pixels under the panel area, and OK is centred horizontally.
            this.btOKSub.Top = h + maxSection;
            this.btnEsci.Top = h + maxSection;
            this.btOKSub.Left = Width / 2 - btOKSub.Width / 2;
            this.btnEsci.Left = 25;
        }

        private void btOKSub_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.nSection; i++)
            {
                // Reads the edited panel back against the current parameters, stores it with
                // PRITAZO.setParamVIS, then redraws the panel from the stored values.
                PRITAZO.setParamVIS(ref this.device, VisPar.saveParPanel(PRITAZO.getParamVIS(ref device, this.indexStart[i], this.indexStop[i]), this.pnlctrl[i], this.device, false), this.indexStart[i], this.indexStop[i]);
                VisPar.showParPanel(PRITAZO.getParamVIS(ref device, this.indexStart[i], this.indexStop[i]), this.pnlctrl[i], this.device, parChanged, false, 1, 25, btnW, false, true, null, null);
            }
            if (this.device.nTipoDevice == CManager.Device_Tipo.idCommerciale.AQUALOG_AW && this.device.has_AWLog_Exp(CManager.Device.AW_BITMASK.GENERIC))
            {
                GetCodificaComunicazione(this.device);
            }
            // Answering No keeps the form open with save still false, although every section has
            // already been passed to setParamVIS.
            if (MessageBox.Show(Properties.Resources.Chiudere_la_finestra, Properties.Resources.Modifica_effettuata, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.save = true;
                this.Close();
            }
        }
        public static void GetCodificaComunicazione(CManager.Device currentUnit)
        {
            currentUnit.CodificaComunicazione = currentUnit.CodificaComunicazioneBaud + (currentUnit.CodificaComunicazioneParity - 1L) * 6L + (currentUnit.CodificaComunicazioneStopBits - 1L) * 18L;
        }

        /// <summary>
        /// showParPanel receives this as the change callback. OK commits and redraws all sections
        /// as the OK button does. Cancel has each panel undo the edit of the sender control. Layout
        /// is recomputed afterwards because redrawn panels may hold a different number of controls.
        /// </summary>
        private void parChanged(object sender, EventArgs e)
        {
            if (MessageBox.Show(Properties.Resources.Cambiando_questo_valore_la_var, Properties.Resources.Salvataggio, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                for (int i = 0; i < this.nSection; i++)
                {
                    PRITAZO.setParamVIS(ref device, VisPar.saveParPanel(PRITAZO.getParamVIS(ref device, this.indexStart[i], this.indexStop[i]), this.pnlctrl[i], this.device, false), this.indexStart[i], this.indexStop[i]);
                    VisPar.showParPanel(PRITAZO.getParamVIS(ref device, this.indexStart[i], this.indexStop[i]), this.pnlctrl[i], this.device, parChanged, false, 1, 25, btnW, false, true, null, null);
                }
                if (this.device.nTipoDevice == CManager.Device_Tipo.idCommerciale.AQUALOG_AW && this.device.has_AWLog_Exp(CManager.Device.AW_BITMASK.GENERIC))
                {
                    GetCodificaComunicazione(this.device);
                }
            }
            else
                for (int i = 0; i < this.nSection; i++)
                {
                    VisPar.undoEditSingleParPanel((Control)sender, PRITAZO.getParamVIS(ref device, this.indexStart[i], this.indexStop[i]), this.pnlctrl[i]);
                }
            resize();
        }

        private void btnEsci_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmParam));
            this.btOKSub = new System.Windows.Forms.Button();
            this.btnEsci = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btOKSub
            // 
            resources.ApplyResources(this.btOKSub, "btOKSub");
            this.btOKSub.Image = global::Configuratore.Properties.Resources.V;
            this.btOKSub.Name = "btOKSub";
            this.btOKSub.UseVisualStyleBackColor = true;
            this.btOKSub.Click += new System.EventHandler(this.btOKSub_Click);
            // 
            // btnEsci
            // 
            resources.ApplyResources(this.btnEsci, "btnEsci");
            this.btnEsci.Name = "btnEsci";
            this.btnEsci.UseVisualStyleBackColor = true;
            this.btnEsci.Click += new System.EventHandler(this.btnEsci_Click);
            // 
            // frmParam
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnEsci);
            this.Controls.Add(this.btOKSub);
            this.Name = "frmParam";
            this.Load += new System.EventHandler(this.EditVar_Load);
            this.SizeChanged += new System.EventHandler(this.EditVar_ResizeEnd);
            this.ResumeLayout(false);
        }

        #region designer code
        private Button btOKSub;
        private Button btnEsci;
        private System.ComponentModel.IContainer components;
        #endregion
    }
}
