/*
 * Shows a weir rating table and, when confirmed, returns it to the caller through the public
 * fields. The caller sets those fields before showing the form. On load they are copied into the
 * text boxes and combo boxes, and doCalc is run once. doCalc either evaluates the chosen formula
 * over a sequence of heads or decodes a stored hex table of 8-character float codes. It fills the
 * list and builds the hex string again. Save runs doCalc straight into the public fields, so after
 * an OK result they hold what the list shows.
 */
using System;
using System.Windows.Forms;
using static Configuratore.CVariabile;
using System.Text;





namespace Configuratore
{
    public partial class frmStramazzo : Form
    {

        /// <summary>
        /// These public fields carry the form's inputs in and its results out; only btWzSave_Click
        /// writes them back.
        /// </summary>
        public double mmPrimovalorestramazzo = 1.0;
        public double deltaTraVariazioni = 2.0;
        public int numeroValori = 1;
        /// <summary>
        /// Index into cmbTipo: 0 means a stored or pasted table, 1 to 4 select a formula. Any
        /// out-of-range value falls back to 0 on load.
        /// </summary>
        public int tipoFormula = 0;
        public double par1 = 0;
        public frmStramazzo()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Also used as the head offset t in doCalc. The first column of each row is the second
        /// column plus this value.
        /// </summary>
        public double mmAltezzaStramazzo;
        public int morsettoScolmo;
        /// <summary>
        /// Concatenated hex float codes, 8 characters per value, as read and written by the
        /// CommandCFG conversions.
        /// </summary>
        public string tabella;

        private void frmPunti_Load(object sender, EventArgs e)
        {

            // Item order must match the case numbers in doCalc and cmbTipo_SelectedIndexChanged.
            cmbTipo.Items.Clear();
            cmbTipo.Items.Add(new ComboboxItem("Custom", 0));
            cmbTipo.Items.Add(new ComboboxItem("Francis", 1));
            cmbTipo.Items.Add(new ComboboxItem("Bazin", 2));
            cmbTipo.Items.Add(new ComboboxItem("Cipolletti", 3));
            cmbTipo.Items.Add(new ComboboxItem("Thompson(Triangolare)", 4));
            // Setting an index outside the five items throws, so a bad stored tipoFormula falls
            // back to the table mode.
            try
            {
                cmbTipo.SelectedIndex = tipoFormula;

            }
            catch
            {
                cmbTipo.SelectedIndex = 0;
            }
            // Called directly so the par1 and interval controls match the selection before the
            // text boxes are filled.
            cmbTipo_SelectedIndexChanged(this, null);

            txtTStramazzo.Text = mmAltezzaStramazzo.ToString("0.##");
            txtPrimo.Text = mmPrimovalorestramazzo.ToString("0.##");
            txtInterv.Text = numeroValori.ToString("0");
            txtDelta.Text = deltaTraVariazioni.ToString("0.##");
            txtPar1.Text = par1.ToString("0.##");

            try
            {
                cmbMorsettoScolmo.SelectedIndex = morsettoScolmo;
            }
            catch
            {
                cmbMorsettoScolmo.SelectedIndex = 0;
            }

            double nuovoMmAltezzaStramazzo;
            double nuovomilliPrimo;
            Int32 nuovonumeroValori;
            double nuovodeltaTraVariazioni;
            double nuovopar1;
            string nuovaTabella;
            // force is true here, so a non-empty stored table is listed even when a formula type
            // is selected. The out values are thrown away, so loading changes no public field.
            doCalc(out nuovoMmAltezzaStramazzo, out nuovomilliPrimo, out nuovonumeroValori, out nuovodeltaTraVariazioni, out nuovopar1, out nuovaTabella,true,tabella);
        }

        /// <summary>
        /// Example: width 100, head 10 gives 5.81e-5 × (100 − 2) × 31.623 ≈ 0.1801.
        /// </summary>
        public double S1_francis(double mmlarghezza, double mmstramazzo)
        {
            return 5.81 * Math.Pow(10.0, -5.0) * (mmlarghezza - 0.2 * mmstramazzo) * Math.Pow(mmstramazzo, 1.5);
        }

        /// <summary>
        /// The third argument receives t from doCalc. Example: width 100, head 10, t 50 gives base
        /// 11.1 and alfa 0.011988, so 0.413988 × 100 × 1.4e-4 × 36.982 ≈ 0.2143.
        /// </summary>
        public double S2_Bazin(double mmlarghezza, double mmstramazzo, double _mmInizioStramazzo)
        {
            double basemmstramazzo = mmstramazzo + 1.1;
            double alfa = 0.054 * ((mmstramazzo + 1.1) / _mmInizioStramazzo);
            double basecmlarghezza = mmlarghezza;
            return (0.402 + alfa) * basecmlarghezza * 1.4 * Math.Pow(10.0, -4.0) * Math.Pow(basemmstramazzo, 1.5);
        }

        /// <summary>
        /// Same constant as Francis but with no width reduction. Width 100 and head 10 give ≈
        /// 0.1837.
        /// </summary>
        public double S3_Cipolletti(double mmlarghezza, double mmstramazzo)
        {
            return 5.81 * Math.Pow(10.0, -5.0) * mmlarghezza * Math.Pow(mmstramazzo, 1.5);
        }

        /// <summary>
        /// The angle in degrees is halved and converted to radians by × π/360. A 90° notch gives
        /// tan = 1, so a head of 10 gives 4.48e-5 × 316.23 ≈ 0.01417.
        /// </summary>
        public double S4_Thompson(double alfaAngolo, double mmstramazzo)
        {
            return 4.48 * Math.Pow(10.0, -5.0) * Math.Tan(alfaAngolo * Math.PI / 360.0) * Math.Pow(mmstramazzo, 2.5);
        }

        private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbTipo.SelectedIndex)
            {
                case 1:
                    txtPar1.Visible = true;
                    lblPar1.Visible = true;
                    txtInterv.Enabled = true;
                    lblPar1.Text = "Larghezza stramazzo (mm)";
                    break;
                case 2:
                    txtPar1.Visible = true;
                    lblPar1.Visible = true;
                    txtInterv.Enabled = true;
                    lblPar1.Text = "Larghezza stramazzo (mm)";
                    break;
                case 3:
                    txtPar1.Visible = true;
                    lblPar1.Visible = true;
                    txtInterv.Enabled = true;
                    lblPar1.Text = "Larghezza stramazzo (mm)";
                    break;
                case 4:
                    txtPar1.Visible = true;
                    lblPar1.Visible = true;
                    txtInterv.Enabled = true;
                    lblPar1.Text = "Angolo stramazzo (°)";
                    break;
                // In table mode the row count comes from the table length, so the interval box is
                // disabled.
                case 0:
                default:
                    txtPar1.Visible = false;
                    lblPar1.Visible = false;
                    txtInterv.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Hex table from the last paste. It takes precedence over tabella for later recalculations
        /// and for save.
        /// </summary>
        private string ultimi_appunti_tabella;

        /// <summary>
        /// Recalculates without force, so a table is used only while cmbTipo is on index 0.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            double nuovoMmAltezzaStramazzo;
            double nuovomilliPrimo;
            Int32 nuovonumeroValori;
            double nuovodeltaTraVariazioni;
            double nuovopar1;
            string nuovaTabella;
            doCalc(out nuovoMmAltezzaStramazzo, out nuovomilliPrimo, out nuovonumeroValori, out nuovodeltaTraVariazioni, out nuovopar1, out nuovaTabella,false,ultimi_appunti_tabella ?? tabella);

        }

        /// <summary>
        /// Ctrl+C copies the selected rows as three tab-separated columns. Ctrl+V reads values back
        /// from the clipboard into a table.
        /// </summary>
        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.Control && e.KeyCode==Keys.C)
            {
                StringBuilder sb = new StringBuilder();
                foreach (ListViewItem item in listView1.SelectedItems)
                {
                    // The value is the third field, which is the field paste takes from a
                    // three-column line.
                    sb.AppendLine(item.Text + "\t" + item.SubItems[1].Text + "\t" + item.SubItems[2].Text);
                }
                if (sb.Length > 0)
                    Clipboard.SetText(sb.ToString());
            }
            else
            if (e.Control && e.KeyCode == Keys.V)
            {
                string s = Clipboard.GetText();
                // Lines are split on CRLF only, and empty lines are dropped.
                var lines = s.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                string values = string.Empty;
                for (int j = 0; j < lines.Length; j++)
                {

                    // Math.Min(len, 3) − 1 takes the last of the first three fields. A
                    // single-field line uses its only field, and three or more fields use the
                    // third.
                    var line_rows = lines[j].Split(new string[] { "\t" }, StringSplitOptions.RemoveEmptyEntries);
                    if (line_rows.Length > 0)
                        values += CommandCFG.SingleToHex((float)SimulateVal.Val(line_rows[Math.Min(line_rows.Length, 3) - 1]));

                }
                // If nothing was parsed, the previous table and selection are kept.
                if (values.Length > 0)
                {
                    ultimi_appunti_tabella = values;
                    // Switching to table mode makes doCalc use ultimi_appunti_tabella through the
                    // ?? fallback.
                    cmbTipo.SelectedIndex = 0;
                    button1_Click(this, null);
                }

            }
        }

        private void btWzSave_Click(object sender, EventArgs e)
        {
            // The out arguments overwrite the public fields directly. tabella is replaced by the
            // hex string rebuilt from the listed values.
            doCalc(out mmAltezzaStramazzo, out mmPrimovalorestramazzo, out numeroValori, out deltaTraVariazioni, out par1, out tabella, false, ultimi_appunti_tabella ?? tabella);
            morsettoScolmo = cmbMorsettoScolmo.SelectedIndex;
            tipoFormula = cmbTipo.SelectedIndex;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Returns the parsed inputs and the hex table of the listed values. force makes a
        /// non-empty forceTabella win over the selected formula.
        /// </summary>
        private void doCalc(out double t, out double primo, out int N, out double inc, out double par1, out string tmp_tabella, bool force = false, string forceTabella = "")
        {
            t = SimulateVal.Val(txtTStramazzo.Text);
            primo = SimulateVal.Val(txtPrimo.Text);
            // p is the head for the first row. Example: t 100, primo 110, inc 2, N 3 give rows
            // 110/10, 112/12, 114/14.
            double p = primo - t;
            N = (int)SimulateVal.Val(txtInterv.Text);

            inc = SimulateVal.Val(txtDelta.Text);

            // Formula modes list at most 1000 rows. A zero or negative N lists none.
            if (N > 1000)
            {
                N = 1000;
            }
            int tipo = cmbTipo.SelectedIndex;
            string tabella = "";
            // A null or empty table cancels force and keeps the selected type. Table mode with no
            // table then lists nothing.
            if ((force || tipo == 0) && (forceTabella != null && forceTabella.Length > 0))
            {
                tabella = forceTabella;
                tipo = 0;
            }
            else
                force = false;
            par1 = SimulateVal.Val(txtPar1.Text);

            // The list is cleared and rebuilt on every call. BeginUpdate/EndUpdate keep it from
            // redrawing per row.
            tmp_tabella = string.Empty;
            listView1.BeginUpdate();
            listView1.Items.Clear();
            switch (tipo)
            {
                case 1: // S1_francis(larghezza,stramazzo)

                    {
                        double stramazzoold = p;
                        double valore;
                        for (int i = 0; i < N; i++)
                        {
                            valore = S1_francis(par1, stramazzoold);
                            ListViewItem nuovo = new ListViewItem((stramazzoold + t).ToString("0.##"));
                            nuovo.SubItems.Add(stramazzoold.ToString("0.##"));
                            nuovo.SubItems.Add(valore.ToString("0.####"));
                            listView1.Items.Add(nuovo);
                            stramazzoold += inc;

                            // Each value is narrowed to float before encoding, so the table keeps
                            // single precision while the list shows the double.
                            tmp_tabella += CommandCFG.SingleToHex((float)valore);
                        }
                        break;
                    }
                case 2:
                    {

                        double stramazzoold = p;
                        double valore;
                        for (int i = 0; i < N; i++)
                        {
                            valore = S2_Bazin(par1, stramazzoold, t);
                            ListViewItem nuovo = new ListViewItem((stramazzoold + t).ToString("0.##"));
                            nuovo.SubItems.Add(stramazzoold.ToString("0.##"));
                            nuovo.SubItems.Add(valore.ToString("0.####"));
                            listView1.Items.Add(nuovo);
                            stramazzoold += inc;

                            tmp_tabella += CommandCFG.SingleToHex((float)valore);
                        }
                        break;
                    }
                case 3:
                    {
                        double stramazzoold = p;
                        double valore;
                        for (int i = 0; i < N; i++)
                        {
                            valore = S3_Cipolletti(par1, stramazzoold);
                            ListViewItem nuovo = new ListViewItem((stramazzoold + t).ToString("0.##"));
                            nuovo.SubItems.Add(stramazzoold.ToString("0.##"));
                            nuovo.SubItems.Add(valore.ToString("0.####"));
                            listView1.Items.Add(nuovo);
                            stramazzoold += inc;

                            tmp_tabella += CommandCFG.SingleToHex((float)valore);


                        }
                        break;
                    }

                case 4:
                    {

                        double stramazzoold = p;
                        double valore;
                        for (int i = 0; i < N; i++)
                        {
                            valore = S4_Thompson(par1, stramazzoold);
                            ListViewItem nuovo = new ListViewItem((stramazzoold + t).ToString("0.##"));
                            nuovo.SubItems.Add(stramazzoold.ToString("0.##"));
                            nuovo.SubItems.Add(valore.ToString("0.####"));
                            listView1.Items.Add(nuovo);
                            stramazzoold += inc;

                            tmp_tabella += CommandCFG.SingleToHex((float)valore);
                        }
                        break;
                    }

                case 0:
                    {
                        double stramazzoold = p;
                        double valore;
                        // Integer division ignores a trailing partial code. For example, 20
                        // characters give 2 rows.
                        N = tabella.Length / 8;
                        if (N > 1000)
                            N = 1000;
                        // Writes the derived count back so the interval box shows it.
                        txtInterv.Text = N.ToString("0");

                        for (int i = 0; i < N; i++)
                        {
                            valore = CommandCFG.HexToSingle(tabella.Substring(i * 8, 8));
                            ListViewItem nuovo = new ListViewItem((stramazzoold + t).ToString("0.##"));
                            nuovo.SubItems.Add(stramazzoold.ToString("0.##"));
                            nuovo.SubItems.Add(valore.ToString("0.####"));
                            listView1.Items.Add(nuovo);
                            stramazzoold += inc;


                            // Each decoded value is encoded again, so tmp_tabella ends up as the
                            // table cut to whole codes and at most 1000 values.
                            tmp_tabella += CommandCFG.SingleToHex((float)valore);
                        }
                        break;
                    }
            }

            listView1.EndUpdate();
            tabella = tmp_tabella;
        }

        private void cmbMorsettoScolmo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closes without writing any public field, so the caller's values stay as they were.
        /// </summary>
        private void btWzDel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }







}
