/*
 * Shows chosen ranges of a device's parameters in up to eight stacked, scrollable panels and
 * writes edits back to the device. The caller sets device, nSection and the indexStart/indexStop
 * pairs before showing the form. Load fills one panel per section through VisPar.showParPanel, and
 * resize splits the free height among the panels in proportion to how many controls each holds.
 * Every edit goes through parChanged, which either saves all sections into the device or undoes
 * the change, and OK saves again before asking to close. Afterwards the caller reads save to learn
 * whether the user confirmed.
 */
using System;
using System.Windows.Forms;

using CManager;
using wcl;

namespace Configuratore
{
    /// <summary>
    /// Form contenente i parametri visibili in pannelli scrollabili verticalmente. I parametri
    /// visualizzati sono limitati in un intervallo [indexStart, indexStop) per ogni sezione. Le sezioni
    /// sono impilate una sotto l'altra, con altezza proporzionale al numero di controlli contenuti.
    /// </summary>
    public partial class frmParam : Form
    {
        /// <summary>
        /// Pannelli di visualizzazione dei parametri
        /// </summary>
        Panel[] pnlctrl;

        /// <summary>
        /// Il device del quale si vogliono visualizzare i parametri
        /// </summary>
        public Device device;

        /// <summary>
        /// Numero di sezioni visualizzate
        /// </summary>
        public int nSection = 1;

        /// <summary>
        /// Indici di inizio dei paramentri di ogni sezione
        /// </summary>
        public int[] indexStart = { 85, -1, -1, -1, -1, -1, -1, -1 };

        /// <summary>
        /// Indici di fine dei paramentri di ogni sezione
        /// </summary>
        public int[] indexStop = { 99, -1, -1, -1, -1, -1, -1, -1 };

        /// <summary>
        /// Titolo della finestra
        /// </summary>
        public string TextForm = Configuratore.Properties.Resources.Parametri_Aggiuntivi;

        /// <summary>
        /// Dimensione dei pulsanti
        /// </summary>
        const int btnH = 40; const int btnW = 250;

        /// <summary>
        /// Indica se le modifiche ai parametri sono state confermate o no
        /// </summary>
        public bool save;

        /// <summary>
        /// Costruttore della classe
        /// </summary>
        public frmParam()
        {
            InitializeComponent();

            //Crea un pannello per accogliere i parametri di ogni sezione,
            //inizialmente sono tutti invisibili
            pnlctrl = new Panel[8];
            // Eight panels are always built, one per entry of indexStart/indexStop, so nSection
            // must not exceed 8; Load makes only the first nSection visible.
            for (int i = 0; i < 8; i++)
            {
                pnlctrl[i] = new Panel();
                pnlctrl[i].AutoScroll = true;
                pnlctrl[i].BorderStyle = BorderStyle.FixedSingle;
                pnlctrl[i].Visible = false;
                // The panels are added after InitializeComponent, so they share Controls with the
                // two designer buttons, and only resize sets their positions.
                this.Controls.Add(pnlctrl[i]);
            }
        }//EOM

        /// <summary>
        /// Questa funzione è chiamata alla creazione della finestra, rende visibili i pannelli
        /// delle sezioni e vi visualizza i parametri.
        /// </summary>
        private void EditVar_Load(object sender, EventArgs e)
        {
            // Reset on every load, so a reused form reports false until OK is confirmed again.
            save = false;
            this.Text = TextForm;

            //Visualizza il parametro
            for (int i = 0; i < nSection; i++)
            {
                pnlctrl[i].Visible = true;
                // Builds the panel's controls from the device range [indexStart[i], indexStop[i])
                // and wires each one to parChanged. The same argument list is repeated wherever a
                // panel is redrawn, so a change here must be made in all three calls.
                VisPar.showParPanel(device.getParamVIS(indexStart[i], indexStop[i]), pnlctrl[i], device, new EventHandler(parChanged), false, 1, 25, btnW, false, true);
            }

            //Riorganizza il layout
            resize();
        }//EOM

        /// <summary>
        /// Richiamata al cambio di dimensione della finestra
        /// </summary>
        private void EditVar_ResizeEnd(object sender, EventArgs e)
        {
            // The designer wires this to SizeChanged, so the layout is recomputed on every size
            // change, not only when a drag ends.
            resize();
        }

        /// <summary>
        /// Dimensiona e posiziona pannelli e pulsanti in base alla dimensione della finestra
        /// </summary>
        private void resize()
        {
            //Calcolo l'altezza dei pannelli di visualizzazione parametri:
            //La dimensione totale equivale a tutta la finestra meno lo spazio
            //per i pulsanti alla base della finestra
            int height = this.Height - btOKSub.Height - 50;

            //Altezza ancora disponibile per i pannelli successivi
            int tempheight = height;

            //Numero totale dei controlli contenuti nei pannelli
            int sumofAllpanel = 0;
            // The control total counts only the visible sections and feeds the proportional split
            // below.
            for (int i = 0; i < nSection; i++)
            {
                sumofAllpanel += pnlctrl[i].Controls.Count;
            }

            //Le sezioni saranno stese una sotto l'altra, la suddivisione è fatta come appresso
            for (int i = 0; i < nSection; i++)
            {
                //Posiziona il pannello
                pnlctrl[i].Top = height - tempheight;
                pnlctrl[i].Left = 5;
                pnlctrl[i].Width = this.Width - 15;

                //L'ultimo pannello occupa tutta l'altezza rimanente,
                //gli altri un'altezza proporzionale al numero dei loro controlli
                if (i == nSection - 1)
                {
                    // The last panel takes whatever tempheight is left. This absorbs the integer
                    // truncation and the 10-pixel cuts of the earlier panels, so the stack always
                    // ends exactly at height.
                    pnlctrl[i].Height = tempheight;
                }
                else
                {
                    //'height' è l'altezza totale dei pannelli dei parametri
                    //'sumofAllpanel' è il numero totale, nei vari pannelli, dei controlli
                    if (sumofAllpanel > 0)
                    {
                        // Multiplying before dividing keeps integer precision. With a window 600
                        // high and a 40-high OK button, height is 510; for sections of 6 and 4
                        // controls the first panel gets 510*6/10-10 = 296. tempheight then drops
                        // to 214, and the second panel starts at top 296 with height 214. When no
                        // section has controls, the height is left as it was.
                        pnlctrl[i].Height = height * pnlctrl[i].Controls.Count / sumofAllpanel - 10;
                    }
                    if (pnlctrl[i].Controls.Count == 2)
                    {
                        // A panel with exactly two controls grows by its first control's height
                        // plus 3 pixels; the extra comes out of tempheight, so the last panel
                        // shrinks by the same amount.
                        pnlctrl[i].Height += pnlctrl[i].Controls[0].Height + 3;
                    }

                    // tempheight is what remains for the following panels; since Top is height
                    // minus tempheight, each panel starts right below the previous one.
                    tempheight -= pnlctrl[i].Height;
                }

                // Riorganizza il layout dei parametri nel pannello
                VisPar.resizeParPanel(pnlctrl[i], false, 1, 25, btnW);
            }

            //Posiziona i due tasti sotto la zona di visualizzazione dei dati, centrando il tasto 'OK'
            btOKSub.Top = height + 10;
            // Both buttons sit 10 pixels under the panel area, inside the OK-button height plus 50
            // that resize reserved at the start.
            btnEsci.Top = height + 10;
            btOKSub.Left = Width / 2 - btOKSub.Width / 2;
            btnEsci.Left = 25;
        }//EOM

        /// <summary>
        /// Richiamata alla pressione del tasto 'OK', salva i parametri
        /// e, su conferma, chiude la finestra
        /// </summary>
        private void btOKSub_Click(object sender, EventArgs e)
        {
            for (int indexPanel = 0; indexPanel < nSection; indexPanel++)
            {
                // Reads this section's edited values out of its panel, merges them into the
                // device's current range and writes the range back. The panel is then rebuilt from
                // the device, so it shows what was stored.
                device.setParamVIS(VisPar.saveParPanel(device.getParamVIS(indexStart[indexPanel], indexStop[indexPanel]), pnlctrl[indexPanel], device, false), indexStart[indexPanel], indexStop[indexPanel]);
                VisPar.showParPanel(device.getParamVIS(indexStart[indexPanel], indexStop[indexPanel]), pnlctrl[indexPanel], device, new EventHandler(parChanged), false, 1, 25, btnW, false, true);
            }

            // chiedi conferma uscita
            if (MessageBox.Show(Configuratore.Properties.Resources.Chiudere_la_finestra, Configuratore.Properties.Resources.Modifica_effettuata, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The device was already written above. Answering No only keeps the window open
                // with the stored values, and save stays false.
                save = true;
                Close();
            }
        }//EOM

        /// <summary>
        /// Richiamata al cambio di un parametro: su conferma salva i parametri,
        /// altrimenti annulla la modifica
        /// </summary>
        private void parChanged(object sender, EventArgs e)
        {
            // Raised by any parameter control that showParPanel built; sender is that control.
            DialogResult dr = MessageBox.Show(Configuratore.Properties.Resources.Cambiando_questo_valore_la_var, Configuratore.Properties.Resources.Salvataggio, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.OK)
            {
                for (int indexPanel = 0; indexPanel < nSection; indexPanel++)
                {
                    // On OK every section is saved and redrawn, not only the one holding the
                    // changed control.
                    device.setParamVIS(VisPar.saveParPanel(device.getParamVIS(indexStart[indexPanel], indexStop[indexPanel]), pnlctrl[indexPanel], device, false), indexStart[indexPanel], indexStop[indexPanel]);
                    VisPar.showParPanel(device.getParamVIS(indexStart[indexPanel], indexStop[indexPanel]), pnlctrl[indexPanel], device, new EventHandler(parChanged), false, 1, 25, btnW, false, true);
                }
            }
            else
            {
                for (int indexPanel = 0; indexPanel < nSection; indexPanel++)
                {
                    // Every section gets the same changed control together with its own range and
                    // panel, whichever section actually holds that control.
                    VisPar.undoEditSingleParPanel((Control)sender, device.getParamVIS(indexStart[indexPanel], indexStop[indexPanel]), pnlctrl[indexPanel]);
                }
            }

            //Stabilizza la dimensione dei pannelli e dei parametri in esso contenuti
            resize();
        }//EOM

        /// <summary>
        /// Richiamata alla pressione di 'Esci' chiude la finestra,
        /// i chiamanti guardando l'attributo 'save' sono responsabili del caricamento o no
        /// dei parametri modificati, qui non viene fatto alcun salvataggio
        /// </summary>
        private void btnEsci_Click(object sender, EventArgs e)
        {
            // No parameters are written here; save stays false unless an earlier OK was confirmed.
            Close();
        }
    }//EOCl
}//EONsp
