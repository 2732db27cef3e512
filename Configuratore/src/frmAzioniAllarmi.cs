/*
 * Alarm actions of one device (DEVICE_ALM). The caller gives a clone in currDev and, when saveIt
 * comes back true, takes currDev back. Each group (Azioni_Allarme) has a type, up to three
 * destinations, retry settings and two variable lists: varAll (variables whose alarm starts the
 * action) and varRit (whose return does). On load the lists are rebuilt from the variables' bit
 * masks (masktoVarazalm); on OK the masks are rebuilt from the lists (checkVarAzAlmandtomask), which
 * is what insertAZalm and the variable save store. Only variables flagged as alarms (bAllarme)
 * can be added. Built in code; it has no designer file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Configuratore.CManager;

namespace Configuratore
{
    public class frmAzioniAllarmi : Form
    {
        /// <summary>
        /// Device edited, a clone given by the caller.
        /// </summary>
        public Device currDev;
        /// <summary>
        /// True only after OK.
        /// </summary>
        public bool saveIt = false;

        private ListBox listBoxElenco;
        private Button btnAdd;
        private Button btnRimuovi;
        private ComboBox cmbTipo;
        private TextBox txtDest1;
        private TextBox txtDest2;
        private TextBox txtDest3;
        private ComboBox cmbNtent;
        private TextBox txtTentativi;
        private TextBox txtAttesa;
        private TextBox txtDurata;
        private ListBox listBoxA;
        private ListBox listBoxR;
        private Button btnAddA;
        private Button btnRimuoviA;
        private Button btnAddR;
        private Button btnRimuoviB;
        private Button btnEsci;
        private Button btnAbort;
        private bool loading;

        public frmAzioniAllarmi()
        {
            SuspendLayout();
            Text = "Azioni di allarme";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            ClientSize = new Size(720, 470);
            listBoxElenco = new ListBox { Name = "listBoxElenco", Location = new Point(8, 8), Size = new Size(220, 380) };
            btnAdd = new Button { Name = "btnAdd", Text = Properties.Resources.Aggiungi, Location = new Point(8, 396), Size = new Size(105, 28) };
            btnRimuovi = new Button { Name = "btnRimuovi", Text = Properties.Resources.Elimina, Location = new Point(123, 396), Size = new Size(105, 28) };
            int x = 240, xv = 380;
            addLabel(Properties.Resources.Tipo, x, 12);
            cmbTipo = new ComboBox { Name = "cmbTipo", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(xv, 8), Size = new Size(220, 22) };
            foreach (Azioni_Allarme.Tipo t in Enum.GetValues(typeof(Azioni_Allarme.Tipo)))
                if (t != Azioni_Allarme.Tipo.NONE) cmbTipo.Items.Add(t);
            addLabel("Destinatario 1", x, 40);
            txtDest1 = addText("txtDest1", xv, 36, 220);
            addLabel("Destinatario 2", x, 68);
            txtDest2 = addText("txtDest2", xv, 64, 220);
            addLabel("Destinatario 3", x, 96);
            txtDest3 = addText("txtDest3", xv, 92, 220);
            addLabel("Meccanismo retry", x, 124);
            cmbNtent = new ComboBox { Name = "cmbNtent", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(xv, 120), Size = new Size(80, 22) };
            cmbNtent.Items.AddRange(new object[] { 0, 1, 2 });
            addLabel("Numero retry", x, 152);
            txtTentativi = addText("txtTentativi", xv, 148, 80);
            addLabel("Attesa retry (s)", x, 180);
            txtAttesa = addText("txtAttesa", xv, 176, 80);
            addLabel("Durata (s)", x, 208);
            txtDurata = addText("txtDurata", xv, 204, 80);
            addLabel(Properties.Resources.Allarme, x, 236);
            listBoxA = new ListBox { Name = "listBoxA", Location = new Point(x, 254), Size = new Size(220, 134) };
            btnAddA = new Button { Name = "btnAddA", Text = "+", Location = new Point(x, 396), Size = new Size(105, 28) };
            btnRimuoviA = new Button { Name = "btnRimuoviA", Text = "-", Location = new Point(x + 115, 396), Size = new Size(105, 28) };
            addLabel("Rientro", 480, 236);
            listBoxR = new ListBox { Name = "listBoxR", Location = new Point(480, 254), Size = new Size(220, 134) };
            btnAddR = new Button { Name = "btnAddR", Text = "+", Location = new Point(480, 396), Size = new Size(105, 28) };
            btnRimuoviB = new Button { Name = "btnRimuoviB", Text = "-", Location = new Point(595, 396), Size = new Size(105, 28) };
            btnEsci = new Button { Name = "btnEsci", Text = "OK", Location = new Point(520, 434), Size = new Size(90, 28) };
            btnAbort = new Button { Name = "btnAbort", Text = Properties.Resources.Annulla, Location = new Point(620, 434), Size = new Size(90, 28), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { listBoxElenco, btnAdd, btnRimuovi, cmbTipo, txtDest1, txtDest2, txtDest3, cmbNtent, txtTentativi, txtAttesa, txtDurata,
                listBoxA, btnAddA, btnRimuoviA, listBoxR, btnAddR, btnRimuoviB, btnEsci, btnAbort });
            CancelButton = btnAbort;
            listBoxElenco.SelectedIndexChanged += (s, e) => mostraGruppo();
            btnAdd.Click += (s, e) => aggiungiGruppo(Azioni_Allarme.Tipo.LOG_EVENTO);
            btnRimuovi.Click += (s, e) => rimuoviGruppo(listBoxElenco.SelectedIndex);
            btnAddA.Click += (s, e) => scegliVariabili(false);
            btnAddR.Click += (s, e) => scegliVariabili(true);
            btnRimuoviA.Click += (s, e) => rimuoviVariabile(false);
            btnRimuoviB.Click += (s, e) => rimuoviVariabile(true);
            btnEsci.Click += btnEsci_Click;
            Load += frmAzioniAllarmi_Load;
            ResumeLayout(false);
        }

        private void addLabel(string text, int x, int y)
        {
            Controls.Add(new Label { Text = text, Location = new Point(x, y), AutoSize = true });
        }

        private TextBox addText(string name, int x, int y, int w)
        {
            var t = new TextBox { Name = name, Location = new Point(x, y), Size = new Size(w, 22) };
            Controls.Add(t);
            return t;
        }

        /// <summary>
        /// Groups in the order they are stored; ID_ALM and the mask bits follow it.
        /// </summary>
        public List<Azioni_Allarme> Gruppi
        {
            get { return currDev.azioniAlm; }
        }

        /// <summary>
        /// Drops the groups of type NONE, empties the lists and fills them again from the masks of
        /// the variables, so each list shows exactly what the masks say.
        /// </summary>
        public void carica()
        {
            if (currDev.azioniAlm == null)
                currDev.azioniAlm = new List<Azioni_Allarme>();
            currDev.azioniAlm.RemoveAll(p => p == null || p.tipo == Azioni_Allarme.Tipo.NONE);
            foreach (var g in currDev.azioniAlm)
            {
                g.varAll = currDev.arrVar.cloneEmpty();
                g.varRit = currDev.arrVar.cloneEmpty();
            }
            currDev.masktoVarazalm();
        }

        private void frmAzioniAllarmi_Load(object sender, EventArgs e)
        {
            Text = Text + " -->" + currDev.tag;
            carica();
            riempiElenco(0);
        }

        private void riempiElenco(int sel)
        {
            listBoxElenco.Items.Clear();
            for (int i = 0; i < currDev.azioniAlm.Count; i++)
                listBoxElenco.Items.Add((i + 1).ToString() + " - " + currDev.azioniAlm[i].tipo.ToString());
            if (listBoxElenco.Items.Count > 0)
                listBoxElenco.SelectedIndex = Math.Min(Math.Max(sel, 0), listBoxElenco.Items.Count - 1);
            else
                mostraGruppo();
        }

        private Azioni_Allarme gruppoCorrente()
        {
            int i = listBoxElenco.SelectedIndex;
            return i >= 0 && i < currDev.azioniAlm.Count ? currDev.azioniAlm[i] : null;
        }

        private int ultimoMostrato = -1;

        private void mostraGruppo()
        {
            if (!loading && ultimoMostrato >= 0 && ultimoMostrato < currDev.azioniAlm.Count && ultimoMostrato != listBoxElenco.SelectedIndex)
                leggiGruppo(currDev.azioniAlm[ultimoMostrato]);
            var g = gruppoCorrente();
            ultimoMostrato = listBoxElenco.SelectedIndex;
            loading = true;
            foreach (Control c in new Control[] { cmbTipo, txtDest1, txtDest2, txtDest3, cmbNtent, txtTentativi, txtAttesa, txtDurata, listBoxA, listBoxR, btnAddA, btnAddR, btnRimuoviA, btnRimuoviB })
                c.Enabled = g != null;
            listBoxA.Items.Clear();
            listBoxR.Items.Clear();
            if (g != null)
            {
                cmbTipo.SelectedItem = g.tipo;
                string[] d = g.sDest ?? new string[0];
                txtDest1.Text = d.Length > 0 ? d[0] : "";
                txtDest2.Text = d.Length > 1 ? d[1] : "";
                txtDest3.Text = d.Length > 2 ? d[2] : "";
                cmbNtent.SelectedItem = cmbNtent.Items.Contains(g.meccanismo_retry) ? (object)g.meccanismo_retry : null;
                txtTentativi.Text = g.numero_retry.ToString();
                txtAttesa.Text = g.attesa_retry.ToString();
                txtDurata.Text = g.durata.ToString();
                foreach (var v in g.varAll) listBoxA.Items.Add(v.sTag);
                foreach (var v in g.varRit) listBoxR.Items.Add(v.sTag);
            }
            loading = false;
        }

        /// <summary>
        /// Copies the fields on screen into g. A retry or duration that is not a whole number
        /// (or is negative) is refused with a message and that field keeps its old value.
        /// </summary>
        private bool leggiGruppo(Azioni_Allarme g)
        {
            bool ok = true;
            if (cmbTipo.SelectedItem != null)
                g.tipo = (Azioni_Allarme.Tipo)cmbTipo.SelectedItem;
            g.sDest = new[] { txtDest1.Text.Trim(), txtDest2.Text.Trim(), txtDest3.Text.Trim() }.Where(p => p != "").ToArray();
            if (cmbNtent.SelectedItem != null)
                g.meccanismo_retry = (int)cmbNtent.SelectedItem;
            ok &= leggiIntero(txtTentativi, ref g.numero_retry);
            ok &= leggiIntero(txtAttesa, ref g.attesa_retry);
            ok &= leggiIntero(txtDurata, ref g.durata);
            return ok;
        }

        private static bool leggiIntero(TextBox t, ref int campo)
        {
            int v;
            if (int.TryParse(t.Text.Trim(), out v) && v >= 0)
            {
                campo = v;
                return true;
            }
            MessageBox.Show(Properties.Resources.Errore + ": " + t.Text, Properties.Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
            t.Text = campo.ToString();
            return false;
        }

        /// <summary>
        /// Appends a new group of type tipo with the constructor's defaults and selects it.
        /// </summary>
        public Azioni_Allarme aggiungiGruppo(Azioni_Allarme.Tipo tipo)
        {
            var g = new Azioni_Allarme(tipo, currDev.arrVar);
            g.sDest = new string[0];
            currDev.azioniAlm.Add(g);
            if (IsHandleCreated)
                riempiElenco(currDev.azioniAlm.Count - 1);
            return g;
        }

        /// <summary>
        /// Removes the group at index; the groups after it move down one bit.
        /// </summary>
        public void rimuoviGruppo(int index)
        {
            if (index < 0 || index >= currDev.azioniAlm.Count)
                return;
            currDev.azioniAlm.RemoveAt(index);
            ultimoMostrato = -1;
            if (IsHandleCreated)
                riempiElenco(index);
        }

        /// <summary>
        /// Adds the variable with this tag to the alarm list (or the return list) of group g.
        /// Variables that are not alarms, or already in the list, are not added.
        /// </summary>
        public bool aggiungiVariabile(Azioni_Allarme g, string tag, bool rientro)
        {
            Variabile v = currDev.arrVar.retExistVarName(tag);
            if (v == null || !v.bAllarme)
                return false;
            CListVar l = rientro ? g.varRit : g.varAll;
            if (l.Any(p => p.sTag == v.sTag))
                return false;
            l.Add(v);
            return true;
        }

        private void scegliVariabili(bool rientro)
        {
            var g = gruppoCorrente();
            if (g == null)
                return;
            var frm = new frmVars();
            frm.dev = currDev;
            frm.arrVar = currDev.arrVar.cloneEmpty();
            foreach (var v in currDev.arrVar.Where(p => p.bAllarme))
                frm.arrVar.Add(v);
            frm.ShowDialog();
            foreach (string tag in frm.retString)
                aggiungiVariabile(g, tag, rientro);
            ultimoMostrato = -1;
            mostraGruppo();
            ultimoMostrato = listBoxElenco.SelectedIndex;
        }

        private void rimuoviVariabile(bool rientro)
        {
            var g = gruppoCorrente();
            ListBox lb = rientro ? listBoxR : listBoxA;
            if (g == null || lb.SelectedItem == null)
                return;
            CListVar l = rientro ? g.varRit : g.varAll;
            l.RemoveAll(p => p.sTag == (string)lb.SelectedItem);
            lb.Items.Remove(lb.SelectedItem);
        }

        /// <summary>
        /// Rebuilds the variables' masks from the group lists and marks the result to be taken.
        /// </summary>
        public void conferma()
        {
            currDev.checkVarAzAlmandtomask();
            saveIt = true;
        }

        private void btnEsci_Click(object sender, EventArgs e)
        {
            var g = gruppoCorrente();
            if (g != null && !leggiGruppo(g))
                return;
            conferma();
            Close();
        }
    }
}
