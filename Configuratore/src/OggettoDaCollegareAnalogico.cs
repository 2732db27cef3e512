/*
 * Dialog that creates or edits the analog variable on one terminal of a device: an AI, or an AO
 * when uscita is true. frmRTU.AvviaForm sets Device, nMorsetto, uscita and the import fields, opens
 * it modally and reads bIsOk and prevNoneNext (+1/-1 when the user asked for the next or previous
 * terminal, 0 otherwise). An input has a signal type, a scale (begin/end in engineering units and
 * in raw points), an unit, an alarm flag with the four thresholds HH, H, L, LL and a hysteresis,
 * and its histories (instantaneous, minimum, mean, maximum), each with its interval and duration.
 * Save checks the numbers, refuses a scale whose begin is not below its end and a threshold outside
 * the scale, then writes the controls into the variable and adds a new one to Device.arrVar; Delete
 * removes the variable with its references in alarm actions and display groups. Built in code; it
 * has no designer file.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using static Configuratore.CManager;

namespace Configuratore
{
    public class OggettoDaCollegareAnalogico : Form
    {
        public int nMorsetto;
        public Device Device;
        public bool uscita;
        public string stagimport = "";
        public string sdescimport = "";
        public int prevNoneNext;
        public bool bIsOk;
        /// <summary>
        /// Variable on the terminal; Load finds it or builds a new one.
        /// </summary>
        public Variabile clsVar;
        public bool bNuovaVariabile;

        private Label lblMorsetto;
        private TextBox txtTagVariabile;
        private TextBox txtDescrizione;
        private ComboBox cmbTipoSegnale;
        private TextBox txtUnitaMisura;
        private TextBox txtInizioScala;
        private TextBox txtFondoScala;
        private TextBox txtInizioScalaPunti;
        private TextBox txtFondoScalaPunti;
        private CheckBox chbAllarmato;
        private CheckBox chbAltaAlta;
        private CheckBox chbAlta;
        private CheckBox chbBassa;
        private CheckBox chbBassaBassa;
        private TextBox txtAltaAlta;
        private TextBox txtAlta;
        private TextBox txtBassa;
        private TextBox txtBassaBassa;
        private TextBox txtIsteresi;
        private Panel panelAllarmi;
        private Panel panelStorici;
        private CheckBox[] chbStorico = new CheckBox[4];
        private ComboBox[] cmbFreqStor = new ComboBox[4];
        private ComboBox[] cmbDurata = new ComboBox[4];
        private Button btnSalva;
        private Button btnDelete;
        private Button btnEsci;
        private Button btPrev;
        private Button btNext;

        public OggettoDaCollegareAnalogico()
        {
            SuspendLayout();
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(560, 590);
            int y = 10;
            addLabel(Properties.Resources.Morsetto, 10, y);
            lblMorsetto = new Label { Name = "lblMorsetto", Location = new Point(170, y), AutoSize = true };
            Controls.Add(lblMorsetto);
            y += 28;
            addLabel(Properties.Resources.Tag_Variabile, 10, y);
            txtTagVariabile = addText(this, "txtTagVariabile", 170, y - 3, 200);
            y += 28;
            addLabel(Properties.Resources.Descrizione, 10, y);
            txtDescrizione = addText(this, "txtDescrizione", 170, y - 3, 370);
            y += 28;
            addLabel(Properties.Resources.Tipo, 10, y);
            cmbTipoSegnale = new ComboBox { Name = "cmbTipoSegnale", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(170, y - 3), Size = new Size(200, 22) };
            foreach (CVariabile.ECanTypeMorsettoAI t in Enum.GetValues(typeof(CVariabile.ECanTypeMorsettoAI)))
                if (t != CVariabile.ECanTypeMorsettoAI.CTM_NONE)
                    cmbTipoSegnale.Items.Add(new CVariabile.ComboboxItem(CVariabile.getDescCanType(t), t));
            cmbTipoSegnale.SelectedIndexChanged += cmbTipoSegnale_SelectedIndexChanged;
            Controls.Add(cmbTipoSegnale);
            y += 28;
            addLabel("Unità di misura", 10, y);
            txtUnitaMisura = addText(this, "txtUnitaMisura", 170, y - 3, 100);
            y += 28;
            addLabel("Inizio / fondo scala", 10, y);
            txtInizioScala = addText(this, "txtInizioScala", 170, y - 3, 100);
            txtFondoScala = addText(this, "txtFondoScala", 280, y - 3, 100);
            y += 28;
            addLabel("Inizio / fondo scala punti", 10, y);
            txtInizioScalaPunti = addText(this, "txtInizioScalaPunti", 170, y - 3, 100);
            txtFondoScalaPunti = addText(this, "txtFondoScalaPunti", 280, y - 3, 100);
            y += 32;
            chbAllarmato = new CheckBox { Name = "chbAllarmato", Text = Properties.Resources.Allarmato, Location = new Point(10, y), AutoSize = true };
            chbAllarmato.CheckedChanged += (s, e) => panelAllarmi.Enabled = chbAllarmato.Checked;
            Controls.Add(chbAllarmato);
            y += 24;
            panelAllarmi = new Panel { Name = "panelAllarmi", Location = new Point(10, y), Size = new Size(540, 150), BorderStyle = BorderStyle.FixedSingle };
            chbAltaAlta = addSoglia("AltaAlta", Properties.Resources.Soglia_HH, 6, out txtAltaAlta);
            chbAlta = addSoglia("Alta", Properties.Resources.Soglia_H, 34, out txtAlta);
            chbBassa = addSoglia("Bassa", Properties.Resources.Soglia_L, 62, out txtBassa);
            chbBassaBassa = addSoglia("BassaBassa", Properties.Resources.Soglia_LL, 90, out txtBassaBassa);
            panelAllarmi.Controls.Add(new Label { Text = "Isteresi", Location = new Point(6, 121), AutoSize = true });
            txtIsteresi = addText(panelAllarmi, "txtIsteresi", 160, 118, 100);
            Controls.Add(panelAllarmi);
            // History of the input: instantaneous, minimum, mean and maximum (psHist[0..3]), each
            // with its storing interval and duration, as the variable editor offers them.
            panelStorici = new Panel { Name = "panelStorici", Location = new Point(10, y + 158), Size = new Size(540, 142), BorderStyle = BorderStyle.FixedSingle };
            panelStorici.Controls.Add(new Label { Text = Properties.Resources.Storico, Location = new Point(6, 6), AutoSize = true });
            panelStorici.Controls.Add(new Label { Text = Properties.Resources.Frequenza_Storicizzazione, Location = new Point(160, 6), AutoSize = true });
            panelStorici.Controls.Add(new Label { Text = Properties.Resources.Durata_Storicizzazione, Location = new Point(350, 6), AutoSize = true });
            for (int j = 0; j < 4; j++)
            {
                chbStorico[j] = new CheckBox { Name = "chbStorico" + j, Text = CVariabile.PSHist.stringfromType((CVariabile.EHistType)j), Location = new Point(6, 30 + 28 * j), AutoSize = true };
                cmbFreqStor[j] = new ComboBox { Name = "cmbFreqStor" + j, DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(160, 28 + 28 * j), Size = new Size(180, 22) };
                cmbFreqStor[j].Items.AddRange(CVariabile.PSHist.frequenzeDesc(j == 0));
                cmbDurata[j] = new ComboBox { Name = "cmbDurata" + j, DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(350, 28 + 28 * j), Size = new Size(180, 22) };
                panelStorici.Controls.AddRange(new Control[] { chbStorico[j], cmbFreqStor[j], cmbDurata[j] });
            }
            Controls.Add(panelStorici);
            btPrev = new Button { Name = "btPrev", Text = "<<", Location = new Point(10, 550), Size = new Size(50, 30) };
            btNext = new Button { Name = "btNext", Text = ">>", Location = new Point(66, 550), Size = new Size(50, 30) };
            btnDelete = new Button { Name = "btnDelete", Text = Properties.Resources.Elimina, Location = new Point(200, 550), Size = new Size(100, 30) };
            btnEsci = new Button { Name = "btnEsci", Text = Properties.Resources.Annulla, Location = new Point(334, 550), Size = new Size(100, 30), DialogResult = DialogResult.Cancel };
            btnSalva = new Button { Name = "btnSalva", Text = "OK", Location = new Point(444, 550), Size = new Size(100, 30) };
            btPrev.Click += (s, e) => { prevNoneNext = -1; btnSalva_Click(s, e); };
            btNext.Click += (s, e) => { prevNoneNext = +1; btnSalva_Click(s, e); };
            btnSalva.Click += (s, e) => { prevNoneNext = 0; btnSalva_Click(s, e); };
            btnDelete.Click += btnDelete_Click;
            Controls.AddRange(new Control[] { btPrev, btNext, btnDelete, btnEsci, btnSalva });
            CancelButton = btnEsci;
            Load += OggettoDaCollegareAnalogico_Load;
            ResumeLayout(false);
        }

        private void addLabel(string text, int x, int y)
        {
            Controls.Add(new Label { Text = text, Location = new Point(x, y), AutoSize = true });
        }

        private static TextBox addText(Control parent, string name, int x, int y, int w)
        {
            var t = new TextBox { Name = name, Location = new Point(x, y), Size = new Size(w, 22) };
            parent.Controls.Add(t);
            return t;
        }

        private CheckBox addSoglia(string name, string text, int y, out TextBox txt)
        {
            var c = new CheckBox { Name = "chb" + name, Text = text, Location = new Point(6, y), AutoSize = true };
            panelAllarmi.Controls.Add(c);
            txt = addText(panelAllarmi, "txt" + name, 160, y - 2, 100);
            return c;
        }

        private static string testo(double d)
        {
            return d.ToString(CultureInfo.CurrentCulture);
        }

        private void OggettoDaCollegareAnalogico_Load(object sender, EventArgs e)
        {
            CVariabile.ECanTypeLog tlogic = uscita ? CVariabile.ECanTypeLog.AO : CVariabile.ECanTypeLog.AI;
            lblMorsetto.Text = nMorsetto.ToString();
            Text = (uscita ? "AO " : "AI ") + nMorsetto.ToString() + " -->" + Device.tag;
            clsVar = Device.GetSingleVariable(nMorsetto, tlogic);
            bNuovaVariabile = clsVar == null;
            if (bNuovaVariabile)
            {
                clsVar = new Variabile();
                clsVar.varTypeFisic = CVariabile.ECanTypeFis.HARDWIRED;
                clsVar.varTypeLogic = tlogic;
                clsVar.setMBAddrfromMorsetto(nMorsetto);
                clsVar.sTag = stagimport != "" ? stagimport : (uscita ? "AO_" : "AI_") + nMorsetto;
                clsVar.sDescrizione = sdescimport != "" ? sdescimport : (uscita ? "AO " : "AI ") + nMorsetto;
                clsVar.psParam.ANL.tipo = CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA;
                clsVar.psParam.ANL.dFondoScala_min = 0;
                clsVar.psParam.ANL.dFondoScala_max = 100;
                clsVar.setPuntiStandard(Device.nTipoDevice, true);
                btnDelete.Enabled = false;
            }
            txtTagVariabile.Text = clsVar.sTag;
            txtDescrizione.Text = clsVar.sDescrizione;
            txtUnitaMisura.Text = (clsVar.sUmis ?? "").Trim();
            foreach (CVariabile.ComboboxItem it in cmbTipoSegnale.Items)
                if ((CVariabile.ECanTypeMorsettoAI)it.Value == clsVar.psParam.ANL.tipo)
                    cmbTipoSegnale.SelectedItem = it;
            mostraScala();
            chbAllarmato.Checked = clsVar.bAllarme;
            panelAllarmi.Enabled = clsVar.bAllarme;
            var f = clsVar.psParamAlm.FLOAT;
            CheckBox[] chb = { chbAltaAlta, chbAlta, chbBassa, chbBassaBassa };
            TextBox[] txt = { txtAltaAlta, txtAlta, txtBassa, txtBassaBassa };
            for (int i = 0; i < 4; i++)
            {
                chb[i].Checked = f.pbAbilAlm != null && f.pbAbilAlm.Length > i && f.pbAbilAlm[i];
                txt[i].Text = testo(f.pfSogliaAlm != null && f.pfSogliaAlm.Length > i ? f.pfSogliaAlm[i] : 0);
            }
            txtIsteresi.Text = testo(f.pfIsteresi);
            for (int j = 0; j < 4; j++)
            {
                chbStorico[j].Checked = clsVar.psHist[j].enabled;
                cmbFreqStor[j].SelectedIndex = Math.Max(0, Array.IndexOf(CVariabile.PSHist.frequenzeVal(j == 0), (long)clsVar.psHist[j].plTimeIntervalStore));
                CVariabile.listComboDurata(ref cmbDurata[j], Device.hwv);
                cmbDurata[j].SelectedIndex = CVariabile.EDurStorGetIndex(clsVar.psHist[j].plDurata);
            }
            chbAllarmato.Visible = !uscita;
            panelAllarmi.Visible = !uscita;
            panelStorici.Visible = !uscita;
            btPrev.Visible = btNext.Visible = stagimport == "";
        }

        private void mostraScala()
        {
            txtInizioScala.Text = testo(clsVar.psParam.ANL.dFondoScala_min);
            txtFondoScala.Text = testo(clsVar.psParam.ANL.dFondoScala_max);
            txtInizioScalaPunti.Text = clsVar.psParam.ANL.plPuntiInf.ToString();
            txtFondoScalaPunti.Text = clsVar.psParam.ANL.plPuntiSup.ToString();
        }

        /// <summary>
        /// A new signal type brings the standard raw points of that type for this device.
        /// </summary>
        private void cmbTipoSegnale_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (clsVar == null || cmbTipoSegnale.SelectedItem == null)
                return;
            var t = (CVariabile.ECanTypeMorsettoAI)((CVariabile.ComboboxItem)cmbTipoSegnale.SelectedItem).Value;
            if (t == clsVar.psParam.ANL.tipo)
                return;
            clsVar.psParam.ANL.tipo = t;
            clsVar.setPuntiStandard(Device.nTipoDevice, true);
            txtInizioScalaPunti.Text = clsVar.psParam.ANL.plPuntiInf.ToString();
            txtFondoScalaPunti.Text = clsVar.psParam.ANL.plPuntiSup.ToString();
        }

        private static bool leggi(TextBox t, out double v)
        {
            return double.TryParse(t.Text.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out v)
                || double.TryParse(t.Text.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out v);
        }

        private static void errore(Control c, string msg)
        {
            MessageBox.Show(msg, Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            c.Focus();
        }

        /// <summary>
        /// Checks the controls and copies them into v. Returns false, after a message, on the first
        /// value refused: a non-number, a scale whose begin is not below its end, or an enabled
        /// threshold outside the scale.
        /// </summary>
        public bool salva(Variabile v)
        {
            if (txtTagVariabile.Text.Trim() == "")
            {
                errore(txtTagVariabile, Properties.Resources.Tag_Variabile);
                return false;
            }
            double min, max, pinf, psup, ist;
            if (!leggi(txtInizioScala, out min)) { errore(txtInizioScala, Properties.Resources.Errore + ": " + txtInizioScala.Text); return false; }
            if (!leggi(txtFondoScala, out max)) { errore(txtFondoScala, Properties.Resources.Errore + ": " + txtFondoScala.Text); return false; }
            if (!leggi(txtInizioScalaPunti, out pinf)) { errore(txtInizioScalaPunti, Properties.Resources.Errore + ": " + txtInizioScalaPunti.Text); return false; }
            if (!leggi(txtFondoScalaPunti, out psup)) { errore(txtFondoScalaPunti, Properties.Resources.Errore + ": " + txtFondoScalaPunti.Text); return false; }
            if (min >= max) { errore(txtFondoScala, "Inizio scala >= fondo scala: " + testo(min) + " >= " + testo(max)); return false; }
            if (pinf >= psup) { errore(txtFondoScalaPunti, "Inizio scala punti >= fondo scala punti: " + testo(pinf) + " >= " + testo(psup)); return false; }
            CheckBox[] chb = { chbAltaAlta, chbAlta, chbBassa, chbBassaBassa };
            TextBox[] txt = { txtAltaAlta, txtAlta, txtBassa, txtBassaBassa };
            double[] soglie = new double[4];
            if (!uscita && chbAllarmato.Checked)
            {
                for (int i = 0; i < 4; i++)
                {
                    if (!leggi(txt[i], out soglie[i])) { errore(txt[i], Properties.Resources.Errore + ": " + txt[i].Text); return false; }
                    if (chb[i].Checked && (soglie[i] < min || soglie[i] > max))
                    {
                        errore(txt[i], chb[i].Text + " " + testo(soglie[i]) + ": [" + testo(min) + " .. " + testo(max) + "]");
                        return false;
                    }
                }
                if (!leggi(txtIsteresi, out ist)) { errore(txtIsteresi, Properties.Resources.Errore + ": " + txtIsteresi.Text); return false; }
            }
            else
                ist = v.psParamAlm.FLOAT.pfIsteresi;
            v.sTag = txtTagVariabile.Text.Trim();
            v.sDescrizione = txtDescrizione.Text.Trim();
            v.sUmis = txtUnitaMisura.Text.Trim() == "" ? " " : txtUnitaMisura.Text.Trim();
            if (cmbTipoSegnale.SelectedItem != null)
                v.psParam.ANL.tipo = (CVariabile.ECanTypeMorsettoAI)((CVariabile.ComboboxItem)cmbTipoSegnale.SelectedItem).Value;
            v.psParam.ANL.dFondoScala_min = min;
            v.psParam.ANL.dFondoScala_max = max;
            v.psParam.ANL.plPuntiInf = (int)pinf;
            v.psParam.ANL.plPuntiSup = (int)psup;
            if (!uscita)
            {
                v.bAllarme = chbAllarmato.Checked;
                if (v.bAllarme)
                {
                    if (v.psParamAlm.FLOAT.pfSogliaAlm == null || v.psParamAlm.FLOAT.pfSogliaAlm.Length < 4)
                        v.psParamAlm.FLOAT.pfSogliaAlm = new double[4];
                    if (v.psParamAlm.FLOAT.pbAbilAlm == null || v.psParamAlm.FLOAT.pbAbilAlm.Length < 4)
                        v.psParamAlm.FLOAT.pbAbilAlm = new bool[4];
                    for (int i = 0; i < 4; i++)
                    {
                        v.psParamAlm.FLOAT.pfSogliaAlm[i] = soglie[i];
                        v.psParamAlm.FLOAT.pbAbilAlm[i] = chb[i].Checked;
                    }
                    v.psParamAlm.FLOAT.pfIsteresi = ist;
                }
                for (int j = 0; j < 4; j++)
                {
                    v.psHist[j].enabled = chbStorico[j].Checked;
                    v.psHist[j].type = (CVariabile.EHistType)j;
                    v.psHist[j].plTimeIntervalStore = (CVariabile.EFreqStor)CVariabile.PSHist.frequenzeVal(j == 0)[cmbFreqStor[j].SelectedIndex];
                    v.psHist[j].plDurata = CVariabile.EDurStorfromIndex(cmbDurata[j].SelectedIndex);
                }
            }
            return true;
        }

        /// <summary>
        /// Saves the controls into the variable and adds it to the device when new. False when a
        /// value was refused or the device list refused the variable.
        /// </summary>
        public bool conferma()
        {
            if (!salva(clsVar))
                return false;
            if (bNuovaVariabile)
            {
                if (!Device.arrVar.Add(clsVar))
                    return false;
                bNuovaVariabile = false;
            }
            bIsOk = true;
            return true;
        }

        private void btnSalva_Click(object sender, EventArgs e)
        {
            try
            {
                if (conferma())
                    Close();
                else
                    prevNoneNext = 0;
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Removes the variable from the device, from the alarm-action lists and from the display
        /// groups.
        /// </summary>
        public void elimina()
        {
            if (Device.azioniAlm != null)
                foreach (CManager.Azioni_Allarme a in Device.azioniAlm)
                {
                    a.varAll?.Remove(clsVar.sTag);
                    a.varRit?.Remove(clsVar.sTag);
                }
            if (Device.blocks != null)
                foreach (object b in Device.blocks)
                    CUtility.DeleteBlocksVar((CBlocks.cBlock)b, clsVar.sTag);
            Device.arrVar.Remove(clsVar);
            bIsOk = true;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (clsVar != null && !bNuovaVariabile && DialogResult.Yes == MessageBox.Show(Properties.Resources.Sei_sicuro_di_cancellare_quest, Properties.Resources.Attenzione, MessageBoxButtons.YesNo))
            {
                elimina();
                prevNoneNext = 0;
                Close();
            }
        }
    }
}
