namespace Configuratore.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Configuratore.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string _1_anno {
            get {
                return ResourceManager.GetString("_1_anno", resourceCulture);
            }
        }
        
        public static string _1_Creare_un_file_excel_con_un {
            get {
                return ResourceManager.GetString("_1_Creare_un_file_excel_con_un", resourceCulture);
            }
        }
        
        public static string _1_day {
            get {
                return ResourceManager.GetString("_1_day", resourceCulture);
            }
        }
        
        public static string _1_hour {
            get {
                return ResourceManager.GetString("_1_hour", resourceCulture);
            }
        }
        
        public static string _1_min {
            get {
                return ResourceManager.GetString("_1_min", resourceCulture);
            }
        }
        
        public static string _1_minuti_ora {
            get {
                return ResourceManager.GetString("_1_minuti_ora", resourceCulture);
            }
        }
        
        public static string _1_minuto {
            get {
                return ResourceManager.GetString("_1_minuto", resourceCulture);
            }
        }
        
        public static string _1_minuto_secondo {
            get {
                return ResourceManager.GetString("_1_minuto_secondo", resourceCulture);
            }
        }
        
        public static string _1_month {
            get {
                return ResourceManager.GetString("_1_month", resourceCulture);
            }
        }
        
        public static string _1_week {
            get {
                return ResourceManager.GetString("_1_week", resourceCulture);
            }
        }
        
        public static string _10_min {
            get {
                return ResourceManager.GetString("_10_min", resourceCulture);
            }
        }
        
        public static string _10_minuti {
            get {
                return ResourceManager.GetString("_10_minuti", resourceCulture);
            }
        }
        
        public static string _10_minuti_ora {
            get {
                return ResourceManager.GetString("_10_minuti_ora", resourceCulture);
            }
        }
        
        public static string _10_minuti_secondo {
            get {
                return ResourceManager.GetString("_10_minuti_secondo", resourceCulture);
            }
        }
        
        public static string _10_sec {
            get {
                return ResourceManager.GetString("_10_sec", resourceCulture);
            }
        }
        
        public static string _12_ore {
            get {
                return ResourceManager.GetString("_12_ore", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap _1491835996_delete_user {
            get {
                object obj = ResourceManager.GetObject("1491835996_delete_user", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _1491836002_edit_user {
            get {
                object obj = ResourceManager.GetObject("1491836002_edit_user", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _1491836059_edit_group {
            get {
                object obj = ResourceManager.GetObject("1491836059_edit_group", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _1491836100_add_user {
            get {
                object obj = ResourceManager.GetObject("1491836100_add_user", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _1493986149_kalarm {
            get {
                object obj = ResourceManager.GetObject("1493986149_kalarm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _1493986270_kalarm {
            get {
                object obj = ResourceManager.GetObject("1493986270_kalarm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string _15_min {
            get {
                return ResourceManager.GetString("_15_min", resourceCulture);
            }
        }
        
        public static string _15_minuti {
            get {
                return ResourceManager.GetString("_15_minuti", resourceCulture);
            }
        }
        
        public static string _15_minuti_ora {
            get {
                return ResourceManager.GetString("_15_minuti_ora", resourceCulture);
            }
        }
        
        public static string _15_minuti_secondo {
            get {
                return ResourceManager.GetString("_15_minuti_secondo", resourceCulture);
            }
        }
        
        public static string _15_minuti0 {
            get {
                return ResourceManager.GetString("_15_minuti0", resourceCulture);
            }
        }
        
        public static string _15_sec {
            get {
                return ResourceManager.GetString("_15_sec", resourceCulture);
            }
        }
        
        public static string _15_secondi_ora {
            get {
                return ResourceManager.GetString("_15_secondi_ora", resourceCulture);
            }
        }
        
        public static string _15_secondi_secondo {
            get {
                return ResourceManager.GetString("_15_secondi_secondo", resourceCulture);
            }
        }
        
        public static string _2_5_minuti {
            get {
                return ResourceManager.GetString("_2_5_minuti", resourceCulture);
            }
        }
        
        public static string _2_5_minuti_ora {
            get {
                return ResourceManager.GetString("_2_5_minuti_ora", resourceCulture);
            }
        }
        
        public static string _2_5_minuti_secondo {
            get {
                return ResourceManager.GetString("_2_5_minuti_secondo", resourceCulture);
            }
        }
        
        public static string _2_Creare_una_riga_di_intestaz {
            get {
                return ResourceManager.GetString("_2_Creare_una_riga_di_intestaz", resourceCulture);
            }
        }
        
        public static string _2_min {
            get {
                return ResourceManager.GetString("_2_min", resourceCulture);
            }
        }
        
        public static string _2_minuti {
            get {
                return ResourceManager.GetString("_2_minuti", resourceCulture);
            }
        }
        
        public static string _2_minuti_ora {
            get {
                return ResourceManager.GetString("_2_minuti_ora", resourceCulture);
            }
        }
        
        public static string _2_minuti_secondo {
            get {
                return ResourceManager.GetString("_2_minuti_secondo", resourceCulture);
            }
        }
        
        public static string _2_months {
            get {
                return ResourceManager.GetString("_2_months", resourceCulture);
            }
        }
        
        public static string _2_weeks {
            get {
                return ResourceManager.GetString("_2_weeks", resourceCulture);
            }
        }
        
        public static string _20_sec {
            get {
                return ResourceManager.GetString("_20_sec", resourceCulture);
            }
        }
        
        public static string _24_ore {
            get {
                return ResourceManager.GetString("_24_ore", resourceCulture);
            }
        }
        
        public static string _3_min {
            get {
                return ResourceManager.GetString("_3_min", resourceCulture);
            }
        }
        
        public static string _3_weeks {
            get {
                return ResourceManager.GetString("_3_weeks", resourceCulture);
            }
        }
        
        public static string _30_min {
            get {
                return ResourceManager.GetString("_30_min", resourceCulture);
            }
        }
        
        public static string _30_minuti {
            get {
                return ResourceManager.GetString("_30_minuti", resourceCulture);
            }
        }
        
        public static string _30_minuti0 {
            get {
                return ResourceManager.GetString("_30_minuti0", resourceCulture);
            }
        }
        
        public static string _30_sec {
            get {
                return ResourceManager.GetString("_30_sec", resourceCulture);
            }
        }
        
        public static string _30_secondi_ora {
            get {
                return ResourceManager.GetString("_30_secondi_ora", resourceCulture);
            }
        }
        
        public static string _30_secondi_secondo {
            get {
                return ResourceManager.GetString("_30_secondi_secondo", resourceCulture);
            }
        }
        
        public static string _5_min {
            get {
                return ResourceManager.GetString("_5_min", resourceCulture);
            }
        }
        
        public static string _5_minuti {
            get {
                return ResourceManager.GetString("_5_minuti", resourceCulture);
            }
        }
        
        public static string _5_minuti_ora {
            get {
                return ResourceManager.GetString("_5_minuti_ora", resourceCulture);
            }
        }
        
        public static string _5_minuti_secondo {
            get {
                return ResourceManager.GetString("_5_minuti_secondo", resourceCulture);
            }
        }
        
        public static string _5_sec {
            get {
                return ResourceManager.GetString("_5_sec", resourceCulture);
            }
        }
        
        public static string _5_secondi_ora {
            get {
                return ResourceManager.GetString("_5_secondi_ora", resourceCulture);
            }
        }
        
        public static string _5_secondi_secondo {
            get {
                return ResourceManager.GetString("_5_secondi_secondo", resourceCulture);
            }
        }
        
        public static string _6_mesi {
            get {
                return ResourceManager.GetString("_6_mesi", resourceCulture);
            }
        }
        
        public static string _60_minuti {
            get {
                return ResourceManager.GetString("_60_minuti", resourceCulture);
            }
        }
        
        public static string _a {
            get {
                return ResourceManager.GetString("_a", resourceCulture);
            }
        }
        
        public static string _Aggiornare_tramite_in_menu {
            get {
                return ResourceManager.GetString("_Aggiornare_tramite_in_menu", resourceCulture);
            }
        }
        
        public static string _Attualmente_nn_è_implementabi {
            get {
                return ResourceManager.GetString("_Attualmente_nn_è_implementabi", resourceCulture);
            }
        }
        
        public static string _Cliccando_su_NO_ne_verrà_crea {
            get {
                return ResourceManager.GetString("_Cliccando_su_NO_ne_verrà_crea", resourceCulture);
            }
        }
        
        public static string _come_tipo_analogico {
            get {
                return ResourceManager.GetString("_come_tipo_analogico", resourceCulture);
            }
        }
        
        public static string _con_l_ip_utilizzato_per_la_le {
            get {
                return ResourceManager.GetString("_con_l_ip_utilizzato_per_la_le", resourceCulture);
            }
        }
        
        public static string _con_le_impostazioni_attuali {
            get {
                return ResourceManager.GetString("_con_le_impostazioni_attuali", resourceCulture);
            }
        }
        
        public static string _Continuare {
            get {
                return ResourceManager.GetString("_Continuare", resourceCulture);
            }
        }
        
        public static string _Continuare0 {
            get {
                return ResourceManager.GetString("_Continuare0", resourceCulture);
            }
        }
        
        public static string _continuare1 {
            get {
                return ResourceManager.GetString("_continuare1", resourceCulture);
            }
        }
        
        public static string _corrente {
            get {
                return ResourceManager.GetString("_corrente", resourceCulture);
            }
        }
        
        public static string _dal_Versioning_OMNIA {
            get {
                return ResourceManager.GetString("_dal_Versioning_OMNIA", resourceCulture);
            }
        }
        
        public static string _e_apportate_le_seguenti_modif {
            get {
                return ResourceManager.GetString("_e_apportate_le_seguenti_modif", resourceCulture);
            }
        }
        
        public static string _è_diverso_da_quello_impostato {
            get {
                return ResourceManager.GetString("_è_diverso_da_quello_impostato", resourceCulture);
            }
        }
        
        public static string _e_la_rete_di_comunicazione_as {
            get {
                return ResourceManager.GetString("_e_la_rete_di_comunicazione_as", resourceCulture);
            }
        }
        
        public static string _e_riprovare {
            get {
                return ResourceManager.GetString("_e_riprovare", resourceCulture);
            }
        }
        
        public static string _è_stata_abilitata {
            get {
                return ResourceManager.GetString("_è_stata_abilitata", resourceCulture);
            }
        }
        
        public static string _è_stata_rinominata_in {
            get {
                return ResourceManager.GetString("_è_stata_rinominata_in", resourceCulture);
            }
        }
        
        public static string _evidenziati_in_blu {
            get {
                return ResourceManager.GetString("_evidenziati_in_blu", resourceCulture);
            }
        }
        
        public static string _fallita {
            get {
                return ResourceManager.GetString("_fallita", resourceCulture);
            }
        }
        
        public static string _fallito {
            get {
                return ResourceManager.GetString("_fallito", resourceCulture);
            }
        }
        
        public static string _già_esistente_eliminarlo_manu {
            get {
                return ResourceManager.GetString("_già_esistente_eliminarlo_manu", resourceCulture);
            }
        }
        
        public static string _già_inserita_in {
            get {
                return ResourceManager.GetString("_già_inserita_in", resourceCulture);
            }
        }
        
        public static string _giorni {
            get {
                return ResourceManager.GetString("_giorni", resourceCulture);
            }
        }
        
        public static string _Gli_storici_saranno_salvati_a {
            get {
                return ResourceManager.GetString("_Gli_storici_saranno_salvati_a", resourceCulture);
            }
        }
        
        public static string _Indirizzo {
            get {
                return ResourceManager.GetString("_Indirizzo", resourceCulture);
            }
        }
        
        public static string _Ip_configurazione {
            get {
                return ResourceManager.GetString("_Ip_configurazione", resourceCulture);
            }
        }
        
        public static string _is_already_running {
            get {
                return ResourceManager.GetString("_is_already_running", resourceCulture);
            }
        }
        
        public static string _Isteresi_per_PMonte_Vs_Pvalle {
            get {
                return ResourceManager.GetString("_Isteresi_per_PMonte_Vs_Pvalle", resourceCulture);
            }
        }
        
        public static string _Isteresi_pressione {
            get {
                return ResourceManager.GetString("_Isteresi_pressione", resourceCulture);
            }
        }
        
        public static string _Max_valore_intervallo_attivaz {
            get {
                return ResourceManager.GetString("_Max_valore_intervallo_attivaz", resourceCulture);
            }
        }
        
        public static string _Max_valore_uscita_regolatore_ {
            get {
                return ResourceManager.GetString("_Max_valore_uscita_regolatore_", resourceCulture);
            }
        }
        
        public static string _modificata_in {
            get {
                return ResourceManager.GetString("_modificata_in", resourceCulture);
            }
        }
        
        public static byte[] _newLadder {
            get {
                object obj = ResourceManager.GetObject("_newLadder", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static string _non_è_collegata_a_un_morsetto {
            get {
                return ResourceManager.GetString("_non_è_collegata_a_un_morsetto", resourceCulture);
            }
        }
        
        public static string _non_è_presente_o_non_ha_lo_st {
            get {
                return ResourceManager.GetString("_non_è_presente_o_non_ha_lo_st", resourceCulture);
            }
        }
        
        public static string _non_esiste {
            get {
                return ResourceManager.GetString("_non_esiste", resourceCulture);
            }
        }
        
        public static string _non_esiste0 {
            get {
                return ResourceManager.GetString("_non_esiste0", resourceCulture);
            }
        }
        
        public static string _non_permette_la_scrittura_usa {
            get {
                return ResourceManager.GetString("_non_permette_la_scrittura_usa", resourceCulture);
            }
        }
        
        public static string _non_trovata_in {
            get {
                return ResourceManager.GetString("_non_trovata_in", resourceCulture);
            }
        }
        
        public static string _non_trovato {
            get {
                return ResourceManager.GetString("_non_trovato", resourceCulture);
            }
        }
        
        public static string _non_trovato_nella_prima_colon {
            get {
                return ResourceManager.GetString("_non_trovato_nella_prima_colon", resourceCulture);
            }
        }
        
        public static string _non_trovato_per {
            get {
                return ResourceManager.GetString("_non_trovato_per", resourceCulture);
            }
        }
        
        public static string _non_trovato0 {
            get {
                return ResourceManager.GetString("_non_trovato0", resourceCulture);
            }
        }
        
        public static string _o {
            get {
                return ResourceManager.GetString("_o", resourceCulture);
            }
        }
        
        public static string _per_il_device {
            get {
                return ResourceManager.GetString("_per_il_device", resourceCulture);
            }
        }
        
        public static string _per_l_indirizzo_modbus {
            get {
                return ResourceManager.GetString("_per_l_indirizzo_modbus", resourceCulture);
            }
        }
        
        public static string _periferiche {
            get {
                return ResourceManager.GetString("_periferiche", resourceCulture);
            }
        }
        
        public static string _periferiche_sono_state_LETTE_ {
            get {
                return ResourceManager.GetString("_periferiche_sono_state_LETTE_", resourceCulture);
            }
        }
        
        public static string _periferiche0 {
            get {
                return ResourceManager.GetString("_periferiche0", resourceCulture);
            }
        }
        
        public static string _Periodo_aggiornamento_paramet {
            get {
                return ResourceManager.GetString("_Periodo_aggiornamento_paramet", resourceCulture);
            }
        }
        
        public static string _presente_sovrascrivere_con {
            get {
                return ResourceManager.GetString("_presente_sovrascrivere_con", resourceCulture);
            }
        }
        
        public static string _Ricordarsi_di_salvare_per_app {
            get {
                return ResourceManager.GetString("_Ricordarsi_di_salvare_per_app", resourceCulture);
            }
        }
        
        public static string _rinominata {
            get {
                return ResourceManager.GetString("_rinominata", resourceCulture);
            }
        }
        
        public static string _SAFELY {
            get {
                return ResourceManager.GetString("_SAFELY", resourceCulture);
            }
        }
        
        public static string _Soglia_pressione_massima {
            get {
                return ResourceManager.GetString("_Soglia_pressione_massima", resourceCulture);
            }
        }
        
        public static string _Soglia_pressione_minima {
            get {
                return ResourceManager.GetString("_Soglia_pressione_minima", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap _STARBOX_SMART {
            get {
                object obj = ResourceManager.GetObject("_STARBOX_SMART", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _STARBOX_SMART_ITG {
            get {
                object obj = ResourceManager.GetObject("_STARBOX_SMART_ITG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string _vecchia {
            get {
                return ResourceManager.GetString("_vecchia", resourceCulture);
            }
        }
        
        public static string Abil_allarme_H {
            get {
                return ResourceManager.GetString("Abil_allarme_H", resourceCulture);
            }
        }
        
        public static string Abil_allarme_HH {
            get {
                return ResourceManager.GetString("Abil_allarme_HH", resourceCulture);
            }
        }
        
        public static string Abil_allarme_L {
            get {
                return ResourceManager.GetString("Abil_allarme_L", resourceCulture);
            }
        }
        
        public static string Abil_allarme_LL {
            get {
                return ResourceManager.GetString("Abil_allarme_LL", resourceCulture);
            }
        }
        
        public static string Abil_alm_giorno_H {
            get {
                return ResourceManager.GetString("Abil_alm_giorno_H", resourceCulture);
            }
        }
        
        public static string Abil_alm_giorno_L {
            get {
                return ResourceManager.GetString("Abil_alm_giorno_L", resourceCulture);
            }
        }
        
        public static string Abil_alm_notte_H {
            get {
                return ResourceManager.GetString("Abil_alm_notte_H", resourceCulture);
            }
        }
        
        public static string Abil_alm_notte_L {
            get {
                return ResourceManager.GetString("Abil_alm_notte_L", resourceCulture);
            }
        }
        
        public static string Abil_Soglia {
            get {
                return ResourceManager.GetString("Abil_Soglia", resourceCulture);
            }
        }
        
        public static string Abilita {
            get {
                return ResourceManager.GetString("Abilita", resourceCulture);
            }
        }
        
        public static string Abilita_calibrazione_esterna {
            get {
                return ResourceManager.GetString("Abilita_calibrazione_esterna", resourceCulture);
            }
        }
        
        public static string Abilita_Discovery {
            get {
                return ResourceManager.GetString("Abilita_Discovery", resourceCulture);
            }
        }
        
        public static string Abilita_invio_Alm {
            get {
                return ResourceManager.GetString("Abilita_invio_Alm", resourceCulture);
            }
        }
        
        public static string Abilita_invio_cfg {
            get {
                return ResourceManager.GetString("Abilita_invio_cfg", resourceCulture);
            }
        }
        
        public static string Abilita_invio_diagnostica {
            get {
                return ResourceManager.GetString("Abilita_invio_diagnostica", resourceCulture);
            }
        }
        
        public static string Abilita_ricezione_storico_P_da {
            get {
                return ResourceManager.GetString("Abilita_ricezione_storico_P_da", resourceCulture);
            }
        }
        
        public static string Abilita_simulazione_correttore_volumi {
            get {
                return ResourceManager.GetString("Abilita_simulazione_correttore_volumi", resourceCulture);
            }
        }
        
        public static string AbilitaAllarme {
            get {
                return ResourceManager.GetString("AbilitaAllarme", resourceCulture);
            }
        }
        
        public static string Abilitata {
            get {
                return ResourceManager.GetString("Abilitata", resourceCulture);
            }
        }
        
        public static string Abilitato {
            get {
                return ResourceManager.GetString("Abilitato", resourceCulture);
            }
        }
        
        public static string Abilitazione {
            get {
                return ResourceManager.GetString("Abilitazione", resourceCulture);
            }
        }
        
        public static string Abilitazione_soglia_massima_pr {
            get {
                return ResourceManager.GetString("Abilitazione_soglia_massima_pr", resourceCulture);
            }
        }
        
        public static string Abilitazione_soglia_minima_pre {
            get {
                return ResourceManager.GetString("Abilitazione_soglia_minima_pre", resourceCulture);
            }
        }
        
        public static string Abilitazione_stima_P_PCR {
            get {
                return ResourceManager.GetString("Abilitazione_stima_P_PCR", resourceCulture);
            }
        }
        
        public static string Abilitazione_storico_pressione {
            get {
                return ResourceManager.GetString("Abilitazione_storico_pressione", resourceCulture);
            }
        }
        
        public static string Abilitazione_storico_temperatu {
            get {
                return ResourceManager.GetString("Abilitazione_storico_temperatu", resourceCulture);
            }
        }
        
        public static string Accendi_Gsm_DATI {
            get {
                return ResourceManager.GetString("Accendi_Gsm_DATI", resourceCulture);
            }
        }
        
        public static string Accendi_GSM_DATI0 {
            get {
                return ResourceManager.GetString("Accendi_GSM_DATI0", resourceCulture);
            }
        }
        
        public static string Aggingi_gruppi_IO_hardwired_de {
            get {
                return ResourceManager.GetString("Aggingi_gruppi_IO_hardwired_de", resourceCulture);
            }
        }
        
        public static string Aggiorna_e_riconfigura {
            get {
                return ResourceManager.GetString("Aggiorna_e_riconfigura", resourceCulture);
            }
        }
        
        public static string Aggiornamento_DS_necessario {
            get {
                return ResourceManager.GetString("Aggiornamento_DS_necessario", resourceCulture);
            }
        }
        
        public static string Aggiornamento_Omnia_avviato {
            get {
                return ResourceManager.GetString("Aggiornamento_Omnia_avviato", resourceCulture);
            }
        }
        
        public static string Aggiornamento_omnia_necessario {
            get {
                return ResourceManager.GetString("Aggiornamento_omnia_necessario", resourceCulture);
            }
        }
        
        public static string Aggiornare_le_date_del_cambio_ {
            get {
                return ResourceManager.GetString("Aggiornare_le_date_del_cambio_", resourceCulture);
            }
        }
        
        public static string Aggiungi {
            get {
                return ResourceManager.GetString("Aggiungi", resourceCulture);
            }
        }
        
        public static string Aggiungi_colonna {
            get {
                return ResourceManager.GetString("Aggiungi_colonna", resourceCulture);
            }
        }
        
        public static string Aggiungi_device {
            get {
                return ResourceManager.GetString("Aggiungi_device", resourceCulture);
            }
        }
        
        public static string Aggiungi_gruppo {
            get {
                return ResourceManager.GetString("Aggiungi_gruppo", resourceCulture);
            }
        }
        
        public static string Aggiungi_MPI {
            get {
                return ResourceManager.GetString("Aggiungi_MPI", resourceCulture);
            }
        }
        
        public static string Aggiungi_Riga {
            get {
                return ResourceManager.GetString("Aggiungi_Riga", resourceCulture);
            }
        }
        
        public static string Aggiungi_SERIALE {
            get {
                return ResourceManager.GetString("Aggiungi_SERIALE", resourceCulture);
            }
        }
        
        public static string Aggiungi_Trama {
            get {
                return ResourceManager.GetString("Aggiungi_Trama", resourceCulture);
            }
        }
        
        public static string Aggiungi_variabile {
            get {
                return ResourceManager.GetString("Aggiungi_variabile", resourceCulture);
            }
        }
        
        public static string Aggiungi_Variabile0 {
            get {
                return ResourceManager.GetString("Aggiungi_Variabile0", resourceCulture);
            }
        }
        
        public static string Aggiungi_varibili_virtuali {
            get {
                return ResourceManager.GetString("Aggiungi_varibili_virtuali", resourceCulture);
            }
        }
        
        public static string al_posto_di {
            get {
                return ResourceManager.GetString("al_posto_di", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Alarm {
            get {
                object obj = ResourceManager.GetObject("Alarm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Alimentazione_espansione {
            get {
                return ResourceManager.GetString("Alimentazione_espansione", resourceCulture);
            }
        }
        
        public static string alimentazione_non_configurata {
            get {
                return ResourceManager.GetString("alimentazione non configurata", resourceCulture);
            }
        }
        
        public static string Alla_fine_della_configurazione {
            get {
                return ResourceManager.GetString("Alla_fine_della_configurazione", resourceCulture);
            }
        }
        
        public static string Allarmato {
            get {
                return ResourceManager.GetString("Allarmato", resourceCulture);
            }
        }
        
        public static string Allarme {
            get {
                return ResourceManager.GetString("Allarme", resourceCulture);
            }
        }
        
        public static string Allarme_storicizzazione {
            get {
                return ResourceManager.GetString("Allarme_storicizzazione", resourceCulture);
            }
        }
        
        public static string Allegati_gia_presenti {
            get {
                return ResourceManager.GetString("Allegati_gia_presenti", resourceCulture);
            }
        }
        
        public static string Allegato_eliminato {
            get {
                return ResourceManager.GetString("Allegato_eliminato", resourceCulture);
            }
        }
        
        public static string Allegato_inesistente {
            get {
                return ResourceManager.GetString("Allegato_inesistente", resourceCulture);
            }
        }
        
        public static string Alta {
            get {
                return ResourceManager.GetString("Alta", resourceCulture);
            }
        }
        
        public static string Alta_Frequenza {
            get {
                return ResourceManager.GetString("Alta_Frequenza", resourceCulture);
            }
        }
        
        public static string Alta_Giorno {
            get {
                return ResourceManager.GetString("Alta_Giorno", resourceCulture);
            }
        }
        
        public static string Alta_Notte {
            get {
                return ResourceManager.GetString("Alta_Notte", resourceCulture);
            }
        }
        
        public static string Altissima {
            get {
                return ResourceManager.GetString("Altissima", resourceCulture);
            }
        }
        
        public static string ALTRO {
            get {
                return ResourceManager.GetString("ALTRO", resourceCulture);
            }
        }
        
        public static string Always_Safely_remove_USB_DRIVE {
            get {
                return ResourceManager.GetString("Always_Safely_remove_USB_DRIVE", resourceCulture);
            }
        }
        
        public static string Analog_Fir {
            get {
                return ResourceManager.GetString("Analog_Fir", resourceCulture);
            }
        }
        
        public static string Annulla {
            get {
                return ResourceManager.GetString("Annulla", resourceCulture);
            }
        }
        
        public static string Annullare_l_importazione_di {
            get {
                return ResourceManager.GetString("Annullare_l_importazione_di", resourceCulture);
            }
        }
        
        public static string Annullare_l_operazione {
            get {
                return ResourceManager.GetString("Annullare_l_operazione", resourceCulture);
            }
        }
        
        public static string Annullato_da_utente {
            get {
                return ResourceManager.GetString("Annullato_da_utente", resourceCulture);
            }
        }
        
        public static string Aperto {
            get {
                return ResourceManager.GetString("Aperto", resourceCulture);
            }
        }
        
        public static string Aprire_modalità_confronto {
            get {
                return ResourceManager.GetString("Aprire_modalità_confronto", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Aqlog_cnt {
            get {
                object obj = ResourceManager.GetObject("Aqlog_cnt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Aqlog_ctrlp {
            get {
                object obj = ResourceManager.GetObject("Aqlog_ctrlp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Aqualog {
            get {
                object obj = ResourceManager.GetObject("Aqualog", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Aqualog_AW {
            get {
                object obj = ResourceManager.GetObject("Aqualog_AW", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Aqualog_Diana {
            get {
                object obj = ResourceManager.GetObject("Aqualog_Diana", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static byte[] Aqualog_gif {
            get {
                object obj = ResourceManager.GetObject("Aqualog_gif", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static System.Drawing.Bitmap AQUALOG_MASTER {
            get {
                object obj = ResourceManager.GetObject("AQUALOG_MASTER", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AQUALOG_SMART {
            get {
                object obj = ResourceManager.GetObject("AQUALOG_SMART", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Aqualog_T {
            get {
                object obj = ResourceManager.GetObject("Aqualog_T", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AQUALOG_T_CNT {
            get {
                object obj = ResourceManager.GetObject("AQUALOG_T_CNT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AqualogDiscovery {
            get {
                object obj = ResourceManager.GetObject("AqualogDiscovery", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AqualogMon {
            get {
                object obj = ResourceManager.GetObject("AqualogMon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AqualogMonCnt {
            get {
                object obj = ResourceManager.GetObject("AqualogMonCnt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Archivio_2 {
            get {
                return ResourceManager.GetString("Archivio_2", resourceCulture);
            }
        }
        
        public static string Area_MB {
            get {
                return ResourceManager.GetString("Area_MB", resourceCulture);
            }
        }
        
        public static string Area_ModBus {
            get {
                return ResourceManager.GetString("Area_ModBus", resourceCulture);
            }
        }
        
        public static string Associata_variabile_senza_nome {
            get {
                return ResourceManager.GetString("Associata_variabile_senza_nome", resourceCulture);
            }
        }
        
        public static string Atmosferica {
            get {
                return ResourceManager.GetString("Atmosferica", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap attach_file {
            get {
                object obj = ResourceManager.GetObject("attach-file", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Attenzione {
            get {
                return ResourceManager.GetString("Attenzione", resourceCulture);
            }
        }
        
        public static string Attenzione_alcune_variabili_no {
            get {
                return ResourceManager.GetString("Attenzione_alcune_variabili_no", resourceCulture);
            }
        }
        
        public static string Attenzione_data_fine_giorno_no {
            get {
                return ResourceManager.GetString("Attenzione_data_fine_giorno_no", resourceCulture);
            }
        }
        
        public static string Attenzione_data_inizio_giorno_ {
            get {
                return ResourceManager.GetString("Attenzione_data_inizio_giorno_", resourceCulture);
            }
        }
        
        public static string Attenzione_Il_nome_di_questa_p {
            get {
                return ResourceManager.GetString("Attenzione_Il_nome_di_questa_p", resourceCulture);
            }
        }
        
        public static string Attenzione_impossibile_aprire_ {
            get {
                return ResourceManager.GetString("Attenzione_impossibile_aprire_", resourceCulture);
            }
        }
    }
}
