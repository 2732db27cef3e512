/*
 * Communication profile of an AQL-like device (CAquaComm): the radio ON/OFF times and the daily
 * window, the calls to the centre (time, monthly periods, retries), GPRS access, the 25 recipients
 * and the Modbus slave on RS485. frmRTU gives a clone in aquaComm plus the device in devForSubParam
 * and, when saveit comes back true, takes aquaComm and modbusRtuslave485 back. A recipient is kept
 * as "|type|param1|param2|param3|" as CAquaComm reads it: SMS, DATI and PCR SMS take a number;
 * GPRS and FTP an address, a port and a flag; RADIO GATEWAY nothing; "|0|" is disabled. Built in
 * code; it has no designer file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Configuratore
{
    public class frmComuncazione : Form
    {
        public CManager.Device devForSubParam;
        public CAquaComm aquaComm;
        public bool modbusRtuslave485;
        public bool saveit = false;

        /// <summary>
        /// Recipient types in the order of CAquaComm.getindexfromDest (index 0 = disabled).
        /// </summary>
        public static readonly string[] TipiDest = { "Disabilitato", "SMS", "GPRS to IP/URL", "DATI", "FTP", "GPRS to URL/IP", "PCR SMS", "RADIO GATEWAY" };

        /// <summary>
        /// Integer fields of CAquaComm shown on the first page, with their label, minimum and maximum.
        /// </summary>
        private static readonly object[][] campiInteri =
        {
            new object[] { "lSecON", "Radio ON (s)", 0, 65535 },
            new object[] { "lSecOFF", "Radio OFF (s)", 0, 65535 },
            new object[] { "nOraInizio", "Finestra: ora inizio", 0, 23 },
            new object[] { "nMinutoInizio", "Finestra: minuto inizio", 0, 59 },
            new object[] { "nOraFine", "Finestra: ora fine", 0, 23 },
            new object[] { "nMinutoFine", "Finestra: minuto fine", 0, 59 },
            new object[] { "nOraChiamata", "Chiamata: ora", 0, 23 },
            new object[] { "nMinutoChiamata", "Chiamata: minuto", 0, 59 },
            new object[] { "nPeriodoMeseInBound", "Periodo inbound", 0, 255 },
            new object[] { "nPeriodMeseOutBound", "Periodo outbound", 0, 255 },
            new object[] { "nMetodoRetry", "Metodo retry", 0, 255 },
            new object[] { "nMaxRetry", "Numero max retry", 0, 255 },
            new object[] { "PortGprsFinestra", "Porta GPRS finestra", 0, 65535 },
            new object[] { "timeoutGPRS", "Timeout GPRS (s)", 0, 65535 },
        };

        private static readonly string[][] campiTesto =
        {
            new[] { "sApnGprs", "APN" },
            new[] { "sApnGprs2", "APN 2" },
            new[] { "sUserGprs", "User GPRS" },
            new[] { "sPwdGprs", "Password GPRS" },
        };

        private TabControl tabControl1;
        private readonly Dictionary<string, Control> campi = new Dictionary<string, Control>();
        private CheckBox chkModbusSlave;
        private DataGridView dgvDest;
        private Button btnSalva;
        private Button btnEsci;

        public frmComuncazione()
        {
            SuspendLayout();
            Text = "Profili comunicazione";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(640, 540);
            tabControl1 = new TabControl { Name = "tabControl1", Location = new Point(4, 4), Size = new Size(632, 490), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            var tpFinestra = new TabPage("Finestra") { AutoScroll = true };
            var tpDest = new TabPage("Destinatari");
            var tpGprs = new TabPage("GPRS");
            int y = 8;
            foreach (var c in campiInteri)
            {
                tpFinestra.Controls.Add(new Label { Text = (string)c[1], Location = new Point(8, y + 3), AutoSize = true });
                var n = new NumericUpDown { Name = (string)c[0], Minimum = (int)c[2], Maximum = (int)c[3], Location = new Point(220, y), Size = new Size(100, 22) };
                tpFinestra.Controls.Add(n);
                campi[(string)c[0]] = n;
                y += 28;
            }
            chkModbusSlave = new CheckBox { Name = "chkModbusSlave", Text = "Modbus slave RS485", Location = new Point(8, y + 4), AutoSize = true };
            tpFinestra.Controls.Add(chkModbusSlave);
            y = 8;
            foreach (var c in campiTesto)
            {
                tpGprs.Controls.Add(new Label { Text = c[1], Location = new Point(8, y + 3), AutoSize = true });
                var t = new TextBox { Name = c[0], Location = new Point(160, y), Size = new Size(260, 22) };
                tpGprs.Controls.Add(t);
                campi[c[0]] = t;
                y += 28;
            }
            dgvDest = new DataGridView { Name = "dgvDest", Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            var colTipo = new DataGridViewComboBoxColumn { Name = "Tipo", HeaderText = "Tipo", FlatStyle = FlatStyle.Flat };
            colTipo.Items.AddRange(TipiDest);
            dgvDest.Columns.Add(colTipo);
            dgvDest.Columns.Add("Param1", "Numero / Indirizzo");
            dgvDest.Columns.Add("Param2", "Porta");
            dgvDest.Columns.Add("Param3", "Flag");
            tpDest.Controls.Add(dgvDest);
            tabControl1.TabPages.AddRange(new[] { tpFinestra, tpDest, tpGprs });
            btnEsci = new Button { Name = "btnEsci", Text = Properties.Resources.Annulla, Location = new Point(8, 502), Size = new Size(100, 30), Anchor = AnchorStyles.Bottom | AnchorStyles.Left, DialogResult = DialogResult.Cancel };
            btnSalva = new Button { Name = "btnSalva", Text = "OK", Location = new Point(532, 502), Size = new Size(100, 30), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnSalva.Click += btnSalva_Click;
            Controls.AddRange(new Control[] { tabControl1, btnEsci, btnSalva });
            CancelButton = btnEsci;
            Load += frmComuncazione_Load;
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds the stored form of a recipient from its type index and parameters.
        /// </summary>
        public static string componiDestinatario(int tipoIndex, string p1, string p2, string p3)
        {
            string t = CAquaComm.GetTipoDestfromIndex(tipoIndex);
            switch (t)
            {
                case "0":
                    return "|0|";
                case "2":
                case "4":
                case "7":
                    return "|" + t + "|" + (p1 ?? "").Trim() + "|";
                case "3":
                case "5":
                case "6":
                    int port, flag;
                    int.TryParse((p2 ?? "").Trim(), out port);
                    int.TryParse((p3 ?? "").Trim(), out flag);
                    return "|" + t + "|" + (p1 ?? "").Trim() + "|" + port + "|" + flag + "|";
                default:
                    return "|" + t + "|";
            }
        }

        private void frmComuncazione_Load(object sender, EventArgs e)
        {
            if (devForSubParam != null)
                Text = Text + " -->" + devForSubParam.tag;
            foreach (var c in campiInteri)
            {
                var n = (NumericUpDown)campi[(string)c[0]];
                int v = (int)typeof(CAquaComm).GetField((string)c[0]).GetValue(aquaComm);
                n.Value = Math.Min(n.Maximum, Math.Max(n.Minimum, v));
            }
            foreach (var c in campiTesto)
                campi[c[0]].Text = (string)typeof(CAquaComm).GetField(c[0]).GetValue(aquaComm);
            chkModbusSlave.Checked = modbusRtuslave485;
            dgvDest.Rows.Clear();
            for (int i = 0; i < aquaComm.aDestCentro.Length; i++)
            {
                string d = aquaComm.aDestCentro[i] ?? "";
                int tipo = CAquaComm.getindexfromDest(d);
                string t = CAquaComm.GetTipoDestfromIndex(tipo);
                string p2 = "", p3 = "";
                if (t == "3" || t == "5" || t == "6")
                {
                    string[] s = d.Split('|');
                    p2 = s.Length > 3 ? s[3] : "";
                    p3 = s.Length > 4 ? s[4] : "";
                }
                int r = dgvDest.Rows.Add(TipiDest[tipo], CAquaComm.GetFirstParamString(d), p2, p3);
                dgvDest.Rows[r].HeaderCell.Value = (i + 1).ToString();
            }
        }

        /// <summary>
        /// Copies the controls back into aquaComm and modbusRtuslave485.
        /// </summary>
        public void leggiControlli()
        {
            foreach (var c in campiInteri)
                typeof(CAquaComm).GetField((string)c[0]).SetValue(aquaComm, (int)((NumericUpDown)campi[(string)c[0]]).Value);
            foreach (var c in campiTesto)
                typeof(CAquaComm).GetField(c[0]).SetValue(aquaComm, campi[c[0]].Text.Trim());
            modbusRtuslave485 = chkModbusSlave.Checked;
            dgvDest.EndEdit();
            for (int i = 0; i < dgvDest.Rows.Count && i < aquaComm.aDestCentro.Length; i++)
            {
                var row = dgvDest.Rows[i];
                int tipo = Array.IndexOf(TipiDest, Convert.ToString(row.Cells[0].Value));
                aquaComm.aDestCentro[i] = componiDestinatario(Math.Max(tipo, 0), Convert.ToString(row.Cells[1].Value), Convert.ToString(row.Cells[2].Value), Convert.ToString(row.Cells[3].Value));
            }
        }

        private void btnSalva_Click(object sender, EventArgs e)
        {
            leggiControlli();
            saveit = true;
            Close();
        }
    }
}
