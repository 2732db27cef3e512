/*
 * Trends of the history stored in DATI_STORICI for one unit (Device). cmbVar lists the variables
 * that have history, dtStart/dtEnd bound the time window and button1 draws the samples as a line in
 * panel1 (drawn in its Paint handler); invalid samples are marked red and samples with a comment get
 * a larger marker. A click picks the sample nearest in time and shows its time and comment; button3 saves the comment into DATI_STORICI_COMMENTI when
 * it may be changed, button2 writes the shown samples to CSV and button4 closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static Configuratore.CManager;

namespace Configuratore
{
    public class frmGrafici : Form
    {
        public CManager.Device Device;

        /// <summary>
        /// Samples and comments of the variable and window last drawn.
        /// </summary>
        private List<DatiStorici> listDati = new List<DatiStorici>();
        private List<DatiStorici> listCommenti = new List<DatiStorici>();
        private DatiStorici selezionato;

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private ComboBox cmbVar;
        private DateTimePicker dtStart;
        private DateTimePicker dtEnd;
        private Button button1;
        private Button button2;
        private Button button3;
        private Button button4;
        private Panel panel1;
        private TextBox txtDataOra;
        private TextBox txtCommento;

        public frmGrafici()
        {
            label1 = new Label() { Text = "Variabile", AutoSize = true };
            label2 = new Label() { Text = "Dal", AutoSize = true };
            label3 = new Label() { Text = "Al", AutoSize = true };
            label4 = new Label() { Text = "Data/ora", AutoSize = true };
            label5 = new Label() { Text = "Commento", AutoSize = true };
            cmbVar = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList };
            dtStart = new DateTimePicker() { Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy HH:mm" };
            dtEnd = new DateTimePicker() { Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy HH:mm" };
            button1 = new Button() { Text = "Visualizza" };
            button2 = new Button() { Text = "CSV" };
            button3 = new Button() { Text = "Salva commento", Enabled = false };
            button4 = new Button() { Text = "Chiudi", DialogResult = DialogResult.Cancel };
            panel1 = new Panel() { BorderStyle = BorderStyle.FixedSingle, BackColor = Color.White };
            txtDataOra = new TextBox() { ReadOnly = true };
            txtCommento = new TextBox() { ReadOnly = true };

            label1.Location = new Point(9, 12);
            cmbVar.SetBounds(80, 9, 220, 24);
            label2.Location = new Point(310, 12);
            dtStart.SetBounds(340, 9, 150, 24);
            label3.Location = new Point(500, 12);
            dtEnd.SetBounds(525, 9, 150, 24);
            button1.SetBounds(685, 8, 90, 26);
            button2.SetBounds(780, 8, 90, 26);
            panel1.SetBounds(9, 42, 861, 400);
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label4.Location = new Point(9, 455);
            txtDataOra.SetBounds(80, 452, 150, 24);
            label5.Location = new Point(240, 455);
            txtCommento.SetBounds(310, 452, 365, 24);
            button3.SetBounds(685, 451, 90, 26);
            button4.SetBounds(780, 451, 90, 26);
            foreach (Control c in new Control[] { label4, txtDataOra, label5, txtCommento, button3, button4 })
                c.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;

            panel1.Paint += new PaintEventHandler(panel1_Paint);
            panel1.MouseClick += new MouseEventHandler(panel1_MouseClick);
            panel1.Resize += (s, e) => panel1.Invalidate();

            button1.Click += new EventHandler(button1_Click);
            button2.Click += new EventHandler(button2_Click);
            button3.Click += new EventHandler(button3_Click);

            ClientSize = new Size(879, 486);
            Controls.AddRange(new Control[] { label1, cmbVar, label2, dtStart, label3, dtEnd, button1, button2, panel1, label4, txtDataOra, label5, txtCommento, button3, button4 });
            Text = "Trend storici";
            StartPosition = FormStartPosition.CenterParent;
            CancelButton = button4;
            Load += new EventHandler(frmGrafici_Load);
        }

        /// <summary>
        /// Seconds since 1970-01-01, the scale of GetAllDatiStorici's window.
        /// </summary>
        private static double secondi(DateTime dt)
        {
            return (dt - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds;
        }

        /// <summary>
        /// Lists the unit's variables with history; the window starts as the last month.
        /// </summary>
        private void frmGrafici_Load(object sender, EventArgs e)
        {
            Text = "Trend storici - " + Device.tag;
            cmbVar.Items.Clear();
            foreach (string s in DatiStorici.GetVarStorici(ref Program.m_clsDBManager, Device.nID))
                cmbVar.Items.Add(s);
            if (cmbVar.Items.Count > 0)
                cmbVar.SelectedIndex = 0;
            dtEnd.Value = DateTime.Now;
            dtStart.Value = DateTime.Now.AddMonths(-1);
        }

        /// <summary>
        /// Reads the chosen variable's samples and comments in the window and draws them.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (cmbVar.SelectedItem == null)
                return;
            string sTag = cmbVar.SelectedItem.ToString();
            DatiStorici reader = new DatiStorici();
            listDati = reader.GetAllDatiStorici(ref Program.m_clsDBManager, secondi(dtStart.Value), secondi(dtEnd.Value), Device.nID, sTag);
            listCommenti = reader.GetAllCommentiStorici(ref Program.m_clsDBManager, secondi(dtStart.Value), secondi(dtEnd.Value), Device.nID, sTag);

            panel1.Invalidate();
            selezionato = null;
            txtDataOra.Text = "";
            txtCommento.Text = "";
            txtCommento.ReadOnly = true;
            button3.Enabled = false;
        }

        /// <summary>
        /// Writes the drawn samples to CSV; FillCsv asks for the folder.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            List<DatiStorici> l = new List<DatiStorici>(listDati);
            DatiStorici.FillCsv(ref l);
        }

        /// <summary>
        /// Plot area inside panel1 and the ranges it shows: time of the first to the last sample,
        /// lowest to highest value (widened by one when they are equal).
        /// </summary>
        private bool scala(out Rectangle area, out long t0, out long t1, out double v0, out double v1)
        {
            area = new Rectangle(60, 10, Math.Max(1, panel1.ClientSize.Width - 70), Math.Max(1, panel1.ClientSize.Height - 40));
            t0 = t1 = 0; v0 = v1 = 0;
            if (listDati.Count == 0)
                return false;
            t0 = listDati[0].nTimeStamp; t1 = listDati[listDati.Count - 1].nTimeStamp;
            v0 = double.MaxValue; v1 = double.MinValue;
            foreach (DatiStorici d in listDati)
            {
                v0 = Math.Min(v0, d.dDato);
                v1 = Math.Max(v1, d.dDato);
            }
            if (t1 == t0) t1 = t0 + 1;
            if (v1 == v0) { v0 -= 1; v1 += 1; }
            return true;
        }

        private PointF punto(DatiStorici d, Rectangle area, long t0, long t1, double v0, double v1)
        {
            return new PointF(area.Left + (float)((d.nTimeStamp - t0) * area.Width / (double)(t1 - t0)),
                area.Bottom - (float)((d.dDato - v0) * area.Height / (v1 - v0)));
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            Rectangle area; long t0, t1; double v0, v1;
            if (!scala(out area, out t0, out t1, out v0, out v1))
                return;
            Graphics g = e.Graphics;
            g.DrawRectangle(Pens.Gray, area);
            g.DrawString(v1.ToString("0.###"), Font, Brushes.Black, 2, area.Top);
            g.DrawString(v0.ToString("0.###"), Font, Brushes.Black, 2, area.Bottom - Font.Height);
            g.DrawString(listDati[0].dtTimeStamp.ToString("dd/MM/yyyy HH:mm"), Font, Brushes.Black, area.Left, area.Bottom + 4);
            string fine = listDati[listDati.Count - 1].dtTimeStamp.ToString("dd/MM/yyyy HH:mm");
            g.DrawString(fine, Font, Brushes.Black, area.Right - g.MeasureString(fine, Font).Width, area.Bottom + 4);
            PointF prec = PointF.Empty;
            for (int i = 0; i < listDati.Count; i++)
            {
                DatiStorici d = listDati[i];
                PointF p = punto(d, area, t0, t1, v0, v1);
                if (i > 0)
                    g.DrawLine(Pens.Blue, prec, p);
                prec = p;
                float r = listCommenti.Exists(c => c.sTag == d.sTag && c.nTimeStamp == d.nTimeStamp) ? 4 : 2;
                g.FillRectangle(d.bValid ? Brushes.Blue : Brushes.Red, p.X - r, p.Y - r, 2 * r, 2 * r);
                if (d == selezionato)
                    g.DrawRectangle(Pens.Black, p.X - 5, p.Y - 5, 10, 10);
            }
        }

        /// <summary>
        /// Picks the sample nearest in time to the click.
        /// </summary>
        private void panel1_MouseClick(object sender, MouseEventArgs e)
        {
            Rectangle area; long t0, t1; double v0, v1;
            if (!scala(out area, out t0, out t1, out v0, out v1))
                return;
            DatiStorici best = null;
            float dist = float.MaxValue;
            foreach (DatiStorici d in listDati)
            {
                float dx = Math.Abs(punto(d, area, t0, t1, v0, v1).X - e.X);
                if (dx < dist) { dist = dx; best = d; }
            }
            mostraCampione(best);
            panel1.Invalidate();
        }

        private void mostraCampione(DatiStorici d)
        {
            selezionato = d;
            DatiStorici c = listCommenti.Find(x => x.sTag == d.sTag && x.nTimeStamp == d.nTimeStamp);
            txtDataOra.Text = d.bIS_HF ? d.dtTimeStamp.ToString("dd/MM/yyyy HH:mm:ss.fff") : d.dtTimeStamp.ToString("dd/MM/yyyy HH:mm:ss");
            txtCommento.Text = c != null ? c.sCommento : "";
            txtCommento.ReadOnly = c != null && !c.bCommModificabile;
            button3.Enabled = !txtCommento.ReadOnly;
        }

        /// <summary>
        /// Replaces the selected sample's comment with the text typed.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (selezionato == null)
                return;
            DatiStorici c = listCommenti.Find(x => x.sTag == selezionato.sTag && x.nTimeStamp == selezionato.nTimeStamp);
            if (c == null)
            {
                c = new DatiStorici();
                c.nIDDevice = selezionato.nIDDevice;
                c.sTag = selezionato.sTag;
                c.nTimeStamp = selezionato.nTimeStamp;
                listCommenti.Add(c);
            }
            c.sCommento = txtCommento.Text;
            DatiStorici.InsertCommentiStorici(ref Program.m_clsDBManager, new List<DatiStorici>() { c }, true);
        }
    }
}
