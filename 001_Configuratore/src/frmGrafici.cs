/*
 * Trends of the history stored in DATI_STORICI for one unit (Device). cmbVar lists the variables
 * that have history, dtStart/dtEnd bound the time window and button1 draws the samples in a chart
 * inside panel1; invalid samples are drawn red and samples with a comment get a marker. A click on
 * a sample shows its time and comment; button3 saves the comment into DATI_STORICI_COMMENTI when
 * it may be changed, button2 writes the shown samples to CSV and button4 closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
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
        private Chart chart1;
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
            panel1 = new Panel() { BorderStyle = BorderStyle.FixedSingle };
            chart1 = new Chart() { Dock = DockStyle.Fill };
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

            chart1.ChartAreas.Add(new ChartArea("area"));
            chart1.ChartAreas[0].AxisX.LabelStyle.Format = "dd/MM HH:mm";
            chart1.MouseClick += new MouseEventHandler(chart1_MouseClick);
            panel1.Controls.Add(chart1);

            button1.Click += new EventHandler(button1_Click);
            button2.Click += new EventHandler(button2_Click);
            button3.Click += new EventHandler(button3_Click);

            Controls.AddRange(new Control[] { label1, cmbVar, label2, dtStart, label3, dtEnd, button1, button2, panel1, label4, txtDataOra, label5, txtCommento, button3, button4 });
            ClientSize = new Size(879, 486);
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

            chart1.Series.Clear();
            Series ser = new Series(sTag);
            ser.ChartType = SeriesChartType.Line;
            ser.XValueType = ChartValueType.DateTime;
            foreach (DatiStorici d in listDati)
            {
                int i = ser.Points.AddXY(d.dtTimeStamp, d.dDato);
                ser.Points[i].Tag = d;
                if (!d.bValid)
                    ser.Points[i].Color = Color.Red;
                if (listCommenti.Exists(c => c.sTag == d.sTag && c.nTimeStamp == d.nTimeStamp))
                {
                    ser.Points[i].MarkerStyle = MarkerStyle.Diamond;
                    ser.Points[i].MarkerSize = 9;
                }
            }
            chart1.Series.Add(ser);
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
        /// Shows the clicked sample's time and comment. The comment can be edited unless its row
        /// says it may not.
        /// </summary>
        private void chart1_MouseClick(object sender, MouseEventArgs e)
        {
            HitTestResult hit = chart1.HitTest(e.X, e.Y);
            if (hit.ChartElementType != ChartElementType.DataPoint || hit.Series == null)
                return;
            mostraCampione((DatiStorici)hit.Series.Points[hit.PointIndex].Tag);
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
