/*
 * Lets the user pick a date and, when colpoariete is set, the seconds before and after an event on
 * two sliders. The caller fills dataSelezionata, colpoariete, secbefore and secafter after
 * construction and before showing the form. Load copies these into the calendar and sliders, and
 * selecting a date or pressing confirm copies them back; the cancel button only sets abort. The
 * before slider runs on negative values, so the sign is flipped both ways to keep secbefore
 * positive.
 */
using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;

using CManager;
using wcl;

namespace Configuratore
{
    public partial class frmCalendario : Form
    {
        /// <summary>
        /// Data selezionata, alla chiusura il chiamante preleva il valore
        /// </summary>
        public DateTime dataSelezionata;

        /// <summary>
        /// Flag indicante se vanno abilitati anche i cursori dei secondi
        /// prima e dopo l'evento
        /// </summary>
        public Boolean colpoariete;

        /// <summary>
        /// Secondi prima dell'evento
        /// </summary>
        public int secbefore;

        /// <summary>
        /// Secondi dopo l'evento
        /// </summary>
        public int secafter;
        /// <summary>
        /// Versione hardware, determina gli intervalli dei cursori
        /// </summary>
        public CManager.Device.HWV hwv = CManager.Device.HWV.AQL;

        /// <summary>
        /// Indica che la selezione è stata annullata
        /// </summary>
        public Boolean abort;

        /// <summary>
        /// Tooltip condiviso dai cursori per mostrare il valore corrente
        /// </summary>
        private readonly ToolTip toolTip = new ToolTip();

        /// <summary>
        /// Costruttore della classe
        /// </summary>
        public frmCalendario()
        {
            InitializeComponent();
            Disposed += (s, ev) => toolTip.Dispose();

            //Intervalli dei cursori in base alla versione hardware
            if (Device.isAqlLike(hwv))
            {
                // These ranges depend on hwv as it is read during construction, which is always
                // its initializer value; Load applies them again once the caller has set hwv.
                tckBefore.Minimum = -3;
                tckBefore.Maximum = -1;
                tckAfter.Minimum = 1;
                tckAfter.Maximum = 27;
                // Defaults of 3 seconds before and 27 after stay in place when the caller's values
                // fall outside these ranges.
                tckBefore.Value = -3;
                tckAfter.Value = 27;
            }
            else
            {
                tckBefore.Minimum = -30;
                tckBefore.Maximum = -1;
                tckAfter.Minimum = 1;
                tckAfter.Maximum = 270;
                // The defaults here are 15 seconds on each side; Load replaces them with the
                // caller's values only when those are in range.
                tckBefore.Value = -15;
                tckAfter.Value = 15;
            }

            //Lasciali disabilitati, se necessario in un secondo momento vengono abilitati
            tckBefore.Enabled = false;
            tckAfter.Enabled = false;
            label1.Enabled = false;
            label2.Enabled = false;

            // Cleared here, so the sliders stay disabled unless the caller sets the flag between
            // construction and Load.
            colpoariete = false;
        }//EOM

        /// <summary>
        /// Funzione di caricamento della classe, imposta la data selezionata e, se richiesto,
        /// abilita i cursori dei secondi con i relativi valori
        /// </summary>
        private void Calendario_Load(object sender, EventArgs e)
        {
            // The caller's date preselects the calendar; dataSelezionata changes again only
            // through the DateSelected event.
            CalendarDateTime.SelectionStart = dataSelezionata;

            //Intervalli dei cursori in base alla versione hardware impostata dal chiamante
            if (Device.isAqlLike(hwv))
            {
                tckBefore.Minimum = -3;
                tckBefore.Maximum = -1;
                tckAfter.Minimum = 1;
                tckAfter.Maximum = 27;
                tckBefore.Value = -3;
                tckAfter.Value = 27;
            }
            else
            {
                tckBefore.Minimum = -30;
                tckBefore.Maximum = -1;
                tckAfter.Minimum = 1;
                tckAfter.Maximum = 270;
                tckBefore.Value = -15;
                tckAfter.Value = 15;
            }

            if (colpoariete == true)
            {
                tckBefore.Enabled = true;
                tckAfter.Enabled = true;
                label1.Enabled = true;
                label2.Enabled = true;

                // Out-of-range values are ignored rather than clamped, which leaves the
                // default in place.
                if (secafter <= tckAfter.Maximum && secafter >= tckAfter.Minimum)
                {
                    tckAfter.Value = secafter;
                }
                // secbefore is positive, so it is negated to match the slider. On AQL-like
                // hardware, secbefore 2 gives -2, which lies inside [-3,-1] and is applied;
                // secbefore 5 gives -5, and the slider stays at -3.
                if (-secbefore <= tckBefore.Maximum && -secbefore >= tckBefore.Minimum)
                {
                    tckBefore.Value = -secbefore;
                }
            }
        }//EOM

        /// <summary>
        /// Richiamata al momento di selezione della data da parte dell'utente
        /// </summary>
        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            // The sliders are read even when colpoariete is false, so the caller then gets the
            // disabled sliders' defaults back.
            dataSelezionata = CalendarDateTime.SelectionStart;

            secafter = tckAfter.Value;
            // The sign is flipped back so that secbefore is a positive count of seconds.
            secbefore = -tckBefore.Value;
        }//EOM

        /// <summary>
        /// Richiamata alla pressione del tasto di conferma, legge i valori dei cursori
        /// e chiude la finestra
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Confirm reads only the sliders; the date stays as the last DateSelected event or the
            // caller set it.
            secafter = tckAfter.Value;
            secbefore = -tckBefore.Value;

            Close();
        }//EOM

        /// <summary>
        /// Allo scorrimento del cursore mostra il valore corrente in un tooltip
        /// </summary>
        private void tckBefore_Scroll(object sender, EventArgs e)
        {
            // The tooltip shows the raw slider value, which is negative for the before slider.
            toolTip.SetToolTip(tckBefore, tckBefore.Value.ToString());
        }//EOM

        /// <summary>
        /// Allo scorrimento del cursore mostra il valore corrente in un tooltip
        /// </summary>
        private void tckAfter_Scroll(object sender, EventArgs e)
        {
            toolTip.SetToolTip(tckAfter, tckAfter.Value.ToString());
        }//EOM

        /// <summary>
        /// Funzione di abort, nel caso in cui l'utente non voglia scegliere la data chiude la finestra
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // abort is the only signal of cancellation; the date and seconds fields are left as
            // the last date selection set them.
            abort = true;

            Close();
        }//EOM
    }//EOCl
}//EONsp
