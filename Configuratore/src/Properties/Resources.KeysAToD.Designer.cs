namespace Configuratore.Properties {
    public partial class Resources {
        
        public static string Attenzione_L_id_di_questa_peri {
            get {
                return ResourceManager.GetString("Attenzione_L_id_di_questa_peri", resourceCulture);
            }
        }
        
        public static string Attenzione_L_ip_pubblico_di_qu {
            get {
                return ResourceManager.GetString("Attenzione_L_ip_pubblico_di_qu", resourceCulture);
            }
        }
        
        public static string Attenzione_la_configurazione_v {
            get {
                return ResourceManager.GetString("Attenzione_la_configurazione_v", resourceCulture);
            }
        }
        
        public static string Attenzione_la_configurazione_v0 {
            get {
                return ResourceManager.GetString("Attenzione_la_configurazione_v0", resourceCulture);
            }
        }
        
        public static string Attenzione_La_porta_seriale_CO {
            get {
                return ResourceManager.GetString("Attenzione_La_porta_seriale_CO", resourceCulture);
            }
        }
        
        public static string Attenzione_la_variabile {
            get {
                return ResourceManager.GetString("Attenzione_la_variabile", resourceCulture);
            }
        }
        
        public static string Attenzione_nessuna_variabile_i {
            get {
                return ResourceManager.GetString("Attenzione_nessuna_variabile_i", resourceCulture);
            }
        }
        
        public static string Attenzione_nessuna_variabile_i0 {
            get {
                return ResourceManager.GetString("Attenzione_nessuna_variabile_i0", resourceCulture);
            }
        }
        
        public static string Attenzione_questo_programma_sa {
            get {
                return ResourceManager.GetString("Attenzione_questo_programma_sa", resourceCulture);
            }
        }
        
        public static string Attenzione_questo_test_potrebb {
            get {
                return ResourceManager.GetString("Attenzione_questo_test_potrebb", resourceCulture);
            }
        }
        
        public static string Attenzione_Se_la_VPN_è_già_fun {
            get {
                return ResourceManager.GetString("Attenzione_Se_la_VPN_è_già_fun", resourceCulture);
            }
        }
        
        public static string Attenzione0 {
            get {
                return ResourceManager.GetString("Attenzione0", resourceCulture);
            }
        }
        
        public static string Attenzione1 {
            get {
                return ResourceManager.GetString("Attenzione1", resourceCulture);
            }
        }
        
        public static string Attivazione_finestra_GPRS {
            get {
                return ResourceManager.GetString("Attivazione_finestra_GPRS", resourceCulture);
            }
        }
        
        public static string Autenticazione_fallita_con_pas {
            get {
                return ResourceManager.GetString("Autenticazione_fallita_con_pas", resourceCulture);
            }
        }
        
        public static string Autenticazione_fallita_con_pas0 {
            get {
                return ResourceManager.GetString("Autenticazione_fallita_con_pas0", resourceCulture);
            }
        }
        
        public static string Autenticazione_fallita_probabi {
            get {
                return ResourceManager.GetString("Autenticazione_fallita_probabi", resourceCulture);
            }
        }
        
        public static string Automatico {
            get {
                return ResourceManager.GetString("Automatico", resourceCulture);
            }
        }
        
        public static string Avvio_programma_il_DB_in_confi {
            get {
                return ResourceManager.GetString("Avvio_programma_il_DB_in_confi", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap back {
            get {
                object obj = ResourceManager.GetObject("back", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Backup {
            get {
                return ResourceManager.GetString("Backup", resourceCulture);
            }
        }
        
        public static string Banda_morta {
            get {
                return ResourceManager.GetString("Banda_morta", resourceCulture);
            }
        }
        
        public static string Banda_morta_al_PCr {
            get {
                return ResourceManager.GetString("Banda_morta_al_PCr", resourceCulture);
            }
        }
        
        public static string Banda_Morta_Massima {
            get {
                return ResourceManager.GetString("Banda_Morta_Massima", resourceCulture);
            }
        }
        
        public static string Banda_morta_max {
            get {
                return ResourceManager.GetString("Banda_morta_max", resourceCulture);
            }
        }
        
        public static string Banda_morta_Max0 {
            get {
                return ResourceManager.GetString("Banda_morta_Max0", resourceCulture);
            }
        }
        
        public static string Banda_morta_min {
            get {
                return ResourceManager.GetString("Banda_morta_min", resourceCulture);
            }
        }
        
        public static string Banda_morta_Min0 {
            get {
                return ResourceManager.GetString("Banda_morta_Min0", resourceCulture);
            }
        }
        
        public static string Banda_Morta_Minima {
            get {
                return ResourceManager.GetString("Banda_Morta_Minima", resourceCulture);
            }
        }
        
        public static string Bassa {
            get {
                return ResourceManager.GetString("Bassa", resourceCulture);
            }
        }
        
        public static string Bassa_Giorno {
            get {
                return ResourceManager.GetString("Bassa_Giorno", resourceCulture);
            }
        }
        
        public static string Bassa_Notte {
            get {
                return ResourceManager.GetString("Bassa_Notte", resourceCulture);
            }
        }
        
        public static string Bassissima {
            get {
                return ResourceManager.GetString("Bassissima", resourceCulture);
            }
        }
        
        public static string Batteria_esaurita {
            get {
                return ResourceManager.GetString("Batteria_esaurita", resourceCulture);
            }
        }
        
        public static string Batteria_pilot_esaurita {
            get {
                return ResourceManager.GetString("Batteria_pilot_esaurita", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Bianca {
            get {
                object obj = ResourceManager.GetObject("Bianca", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bit_bitmask_da_1_separati_da {
            get {
                return ResourceManager.GetString("Bit_bitmask_da_1_separati_da", resourceCulture);
            }
        }
        
        public static string Blocco {
            get {
                return ResourceManager.GetString("Blocco", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Icon Blue_Floppy_4 {
            get {
                object obj = ResourceManager.GetObject("Blue_Floppy_4", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap Browser {
            get {
                object obj = ResourceManager.GetObject("Browser", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string BV_abil_scrittura_sono_Master_ {
            get {
                return ResourceManager.GetString("BV_abil_scrittura_sono_Master_", resourceCulture);
            }
        }
        
        public static string BV_Abilitazione_Comunicazione {
            get {
                return ResourceManager.GetString("BV_Abilitazione_Comunicazione", resourceCulture);
            }
        }
        
        public static string BV_Allarme_Comunicazione {
            get {
                return ResourceManager.GetString("BV_Allarme_Comunicazione", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap C_log_PS {
            get {
                object obj = ResourceManager.GetObject("C_log_PS", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap C_log_VV {
            get {
                object obj = ResourceManager.GetObject("C_log_VV", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Calibrazione {
            get {
                return ResourceManager.GetString("Calibrazione", resourceCulture);
            }
        }
        
        public static string calibrazione0 {
            get {
                return ResourceManager.GetString("calibrazione0", resourceCulture);
            }
        }
        
        public static string Cambiando_questo_valore_la_ret {
            get {
                return ResourceManager.GetString("Cambiando_questo_valore_la_ret", resourceCulture);
            }
        }
        
        public static string Cambiando_questo_valore_la_var {
            get {
                return ResourceManager.GetString("Cambiando_questo_valore_la_var", resourceCulture);
            }
        }
        
        public static string CANCELLATO {
            get {
                return ResourceManager.GetString("CANCELLATO", resourceCulture);
            }
        }
        
        public static string CAP {
            get {
                return ResourceManager.GetString("CAP", resourceCulture);
            }
        }
        
        public static string Caricata_da_Database {
            get {
                return ResourceManager.GetString("Caricata_da_Database", resourceCulture);
            }
        }
        
        public static string Cartella_periferica_pulita_dai {
            get {
                return ResourceManager.GetString("Cartella_periferica_pulita_dai", resourceCulture);
            }
        }
        
        public static string Cella_120_mV_V {
            get {
                return ResourceManager.GetString("Cella_120_mV_V", resourceCulture);
            }
        }
        
        public static string Cella_15_mV_V {
            get {
                return ResourceManager.GetString("Cella_15_mV_V", resourceCulture);
            }
        }
        
        public static string Cella_16_mV_V {
            get {
                return ResourceManager.GetString("Cella_16_mV_V", resourceCulture);
            }
        }
        
        public static string Cella_2_mV_V {
            get {
                return ResourceManager.GetString("Cella_2_mV_V", resourceCulture);
            }
        }
        
        public static string Cella_30_mV_V {
            get {
                return ResourceManager.GetString("Cella_30_mV_V", resourceCulture);
            }
        }
        
        public static string Cella_32_mV_V {
            get {
                return ResourceManager.GetString("Cella_32_mV_V", resourceCulture);
            }
        }
        
        public static string Cella_4_mV_V {
            get {
                return ResourceManager.GetString("Cella_4_mV_V", resourceCulture);
            }
        }
        
        public static string Cella_60_mV_V {
            get {
                return ResourceManager.GetString("Cella_60_mV_V", resourceCulture);
            }
        }
        
        public static string Cella_7_5_mV_V {
            get {
                return ResourceManager.GetString("Cella_7_5_mV_V", resourceCulture);
            }
        }
        
        public static string cella_pressione_gain128 {
            get {
                return ResourceManager.GetString("cella_pressione_gain128", resourceCulture);
            }
        }
        
        public static string cella_pressione_gain32 {
            get {
                return ResourceManager.GetString("cella_pressione_gain32", resourceCulture);
            }
        }
        
        public static string cella_pressione_gain64 {
            get {
                return ResourceManager.GetString("cella_pressione_gain64", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Cello {
            get {
                object obj = ResourceManager.GetObject("Cello", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Centro_ridondato {
            get {
                return ResourceManager.GetString("Centro_ridondato", resourceCulture);
            }
        }
        
        public static string Certificati_TLS {
            get {
                return ResourceManager.GetString("Certificati_TLS", resourceCulture);
            }
        }
        
        public static string Certificati_TLS_configurati {
            get {
                return ResourceManager.GetString("Certificati_TLS_configurati", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap check {
            get {
                object obj = ResourceManager.GetObject("check", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Chiama_Centro {
            get {
                return ResourceManager.GetString("Chiama_Centro", resourceCulture);
            }
        }
        
        public static string Chiedi {
            get {
                return ResourceManager.GetString("Chiedi", resourceCulture);
            }
        }
        
        public static string Chiudere_guida {
            get {
                return ResourceManager.GetString("Chiudere_guida", resourceCulture);
            }
        }
        
        public static string Chiudere_istanze_per_continuare {
            get {
                return ResourceManager.GetString("Chiudere_istanze_per_continuare", resourceCulture);
            }
        }
        
        public static string Chiudere_l_applicazione {
            get {
                return ResourceManager.GetString("Chiudere_l_applicazione", resourceCulture);
            }
        }
        
        public static string Chiudere_la_finestra {
            get {
                return ResourceManager.GetString("Chiudere_la_finestra", resourceCulture);
            }
        }
        
        public static string Chiudere_per_continuare {
            get {
                return ResourceManager.GetString("Chiudere_per_continuare", resourceCulture);
            }
        }
        
        public static string Chiuso {
            get {
                return ResourceManager.GetString("Chiuso", resourceCulture);
            }
        }
        
        public static string Cinque_minuti {
            get {
                return ResourceManager.GetString("Cinque_minuti", resourceCulture);
            }
        }
        
        public static string CL_CFG_ERROR {
            get {
                return ResourceManager.GetString("CL_CFG_ERROR", resourceCulture);
            }
        }
        
        public static string CL_CFG_OK {
            get {
                return ResourceManager.GetString("CL_CFG_OK", resourceCulture);
            }
        }
        
        public static string CL_CMD_ERROR {
            get {
                return ResourceManager.GetString("CL_CMD_ERROR", resourceCulture);
            }
        }
        
        public static string CL_CMD_OK {
            get {
                return ResourceManager.GetString("CL_CMD_OK", resourceCulture);
            }
        }
        
        public static string CL_COMMAND {
            get {
                return ResourceManager.GetString("CL_COMMAND", resourceCulture);
            }
        }
        
        public static string CL_COMMAND_ERROR {
            get {
                return ResourceManager.GetString("CL_COMMAND_ERROR", resourceCulture);
            }
        }
        
        public static string CL_COMMAND_OK {
            get {
                return ResourceManager.GetString("CL_COMMAND_OK", resourceCulture);
            }
        }
        
        public static string CL_COMMAND_SENT {
            get {
                return ResourceManager.GetString("CL_COMMAND_SENT", resourceCulture);
            }
        }
        
        public static string CL_SENDING_CFG {
            get {
                return ResourceManager.GetString("CL_SENDING_CFG", resourceCulture);
            }
        }
        
        public static string clonazione_impossibile_per {
            get {
                return ResourceManager.GetString("clonazione_impossibile_per", resourceCulture);
            }
        }
        
        public static string Codice_Tipo_Variabile {
            get {
                return ResourceManager.GetString("Codice_Tipo_Variabile", resourceCulture);
            }
        }
        
        public static string Coefficiente_derivato {
            get {
                return ResourceManager.GetString("Coefficiente_derivato", resourceCulture);
            }
        }
        
        public static string Coefficiente_integrale {
            get {
                return ResourceManager.GetString("Coefficiente_integrale", resourceCulture);
            }
        }
        
        public static string Coefficiente_proporzionale {
            get {
                return ResourceManager.GetString("Coefficiente_proporzionale", resourceCulture);
            }
        }
        
        public static string COIL_attivazione_area {
            get {
                return ResourceManager.GetString("COIL_attivazione_area", resourceCulture);
            }
        }
        
        public static string Collegamento_ad_Aqualog_fallit {
            get {
                return ResourceManager.GetString("Collegamento_ad_Aqualog_fallit", resourceCulture);
            }
        }
        
        public static string Colonne_non_presenti_nel_file {
            get {
                return ResourceManager.GetString("Colonne_non_presenti_nel_file", resourceCulture);
            }
        }
        
        public static string Comando {
            get {
                return ResourceManager.GetString("Comando", resourceCulture);
            }
        }
        
        public static string Comando_digitale {
            get {
                return ResourceManager.GetString("Comando_digitale", resourceCulture);
            }
        }
        
        public static string Comando_inviato_ad_Aqualog {
            get {
                return ResourceManager.GetString("Comando_inviato_ad_Aqualog", resourceCulture);
            }
        }
        
        public static string Commento_aggiunto {
            get {
                return ResourceManager.GetString("Commento_aggiunto", resourceCulture);
            }
        }
        
        public static string Compilare_i_campi_contatore_e_ {
            get {
                return ResourceManager.GetString("Compilare_i_campi_contatore_e_", resourceCulture);
            }
        }
        
        public static string Compilare_i_campi_tipo_e_quant {
            get {
                return ResourceManager.GetString("Compilare_i_campi_tipo_e_quant", resourceCulture);
            }
        }
        
        public static string Compilare_il_rate_del_punto_cr {
            get {
                return ResourceManager.GetString("Compilare_il_rate_del_punto_cr", resourceCulture);
            }
        }
        
        public static string Compressibilità_relativa_alle_ {
            get {
                return ResourceManager.GetString("Compressibilità_relativa_alle_", resourceCulture);
            }
        }
        
        public static string Comunicazione_interrotta_allo_ {
            get {
                return ResourceManager.GetString("Comunicazione_interrotta_allo_", resourceCulture);
            }
        }
        
        public static string Comunicazioni {
            get {
                return ResourceManager.GetString("Comunicazioni", resourceCulture);
            }
        }
        
        public static string Con_protocollo_modbus_standard {
            get {
                return ResourceManager.GetString("Con_protocollo_modbus_standard", resourceCulture);
            }
        }
        
        public static string Conclusione_Worker_indefinita {
            get {
                return ResourceManager.GetString("Conclusione_Worker_indefinita", resourceCulture);
            }
        }
        
        public static string CONCLUSO {
            get {
                return ResourceManager.GetString("CONCLUSO", resourceCulture);
            }
        }
        
        public static string Conferma {
            get {
                return ResourceManager.GetString("Conferma", resourceCulture);
            }
        }
        
        public static string Conferma_apertura_nuovo_database {
            get {
                return ResourceManager.GetString("Conferma_apertura_nuovo_database", resourceCulture);
            }
        }
        
        public static string Conferma_eliminazione {
            get {
                return ResourceManager.GetString("Conferma_eliminazione", resourceCulture);
            }
        }
        
        public static string Config_cl_inviata_al_Device {
            get {
                return ResourceManager.GetString("Config_cl_inviata_al_Device", resourceCulture);
            }
        }
        
        public static string Config_riletta_da_device {
            get {
                return ResourceManager.GetString("Config_riletta_da_device", resourceCulture);
            }
        }
        
        public static string configurato_come {
            get {
                return ResourceManager.GetString("configurato_come", resourceCulture);
            }
        }
        
        public static string Configurazione_AQUALOG {
            get {
                return ResourceManager.GetString("Configurazione_AQUALOG", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap connect {
            get {
                object obj = ResourceManager.GetObject("connect", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Connessione {
            get {
                return ResourceManager.GetString("Connessione", resourceCulture);
            }
        }
        
        public static string Connessione_continua_spontanea {
            get {
                return ResourceManager.GetString("Connessione_continua_spontanea", resourceCulture);
            }
        }
        
        public static string Connessione_entrante {
            get {
                return ResourceManager.GetString("Connessione_entrante", resourceCulture);
            }
        }
        
        public static string Connessione_funzionante {
            get {
                return ResourceManager.GetString("Connessione_funzionante", resourceCulture);
            }
        }
        
        public static string Connessione_slave {
            get {
                return ResourceManager.GetString("Connessione_slave", resourceCulture);
            }
        }
        
        public static string Connessione_TCP {
            get {
                return ResourceManager.GetString("Connessione_TCP", resourceCulture);
            }
        }
        
        public static string Connetti {
            get {
                return ResourceManager.GetString("Connetti", resourceCulture);
            }
        }
        
        public static string Contatore {
            get {
                return ResourceManager.GetString("Contatore", resourceCulture);
            }
        }
        
        public static string Contatori_fuori_freq {
            get {
                return ResourceManager.GetString("Contatori_fuori_freq", resourceCulture);
            }
        }
        
        public static string Contatori_fuori_freq0 {
            get {
                return ResourceManager.GetString("Contatori_fuori_freq0", resourceCulture);
            }
        }
        
        public static string Contattare_amministratore {
            get {
                return ResourceManager.GetString("Contattare_amministratore", resourceCulture);
            }
        }
        
        public static string Continua {
            get {
                return ResourceManager.GetString("Continua", resourceCulture);
            }
        }
        
        public static string Continuare_comunque {
            get {
                return ResourceManager.GetString("Continuare_comunque", resourceCulture);
            }
        }
        
        public static string Controllare_che_la_porta_seria {
            get {
                return ResourceManager.GetString("Controllare_che_la_porta_seria", resourceCulture);
            }
        }
        
        public static string Controllare_il_flag_di_abilita {
            get {
                return ResourceManager.GetString("Controllare_il_flag_di_abilita", resourceCulture);
            }
        }
        
        public static string Controllare_il_flag_di_abilita0 {
            get {
                return ResourceManager.GetString("Controllare_il_flag_di_abilita0", resourceCulture);
            }
        }
        
        public static string Controllare_la_configurazione {
            get {
                return ResourceManager.GetString("Controllare_la_configurazione", resourceCulture);
            }
        }
        
        public static string Controllare_menu {
            get {
                return ResourceManager.GetString("Controllare_menu", resourceCulture);
            }
        }
        
        public static string Controllo {
            get {
                return ResourceManager.GetString("Controllo", resourceCulture);
            }
        }
        
        public static string Controllo_modem {
            get {
                return ResourceManager.GetString("Controllo_modem", resourceCulture);
            }
        }
        
        public static string Converma_elimina_allegato {
            get {
                return ResourceManager.GetString("Converma_elimina_allegato", resourceCulture);
            }
        }
        
        public static string Copia {
            get {
                return ResourceManager.GetString("Copia", resourceCulture);
            }
        }
        
        public static string copia_Data_Ora_per_aggiunta_co {
            get {
                return ResourceManager.GetString("copia_Data_Ora_per_aggiunta_co", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap copy {
            get {
                object obj = ResourceManager.GetObject("copy", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap cp4_log {
            get {
                object obj = ResourceManager.GetObject("cp4_log", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Crea_Database_temporaneo {
            get {
                return ResourceManager.GetString("Crea_Database_temporaneo", resourceCulture);
            }
        }
        
        public static string Crea_pagina_automatica {
            get {
                return ResourceManager.GetString("Crea_pagina_automatica", resourceCulture);
            }
        }
        
        public static string Creare_un_nuovo_progetto_ladde {
            get {
                return ResourceManager.GetString("Creare_un_nuovo_progetto_ladde", resourceCulture);
            }
        }
        
        public static string Creare_una_nuova_tipologia_con {
            get {
                return ResourceManager.GetString("Creare_una_nuova_tipologia_con", resourceCulture);
            }
        }
        
        public static string Creare_una_nuova_variabile {
            get {
                return ResourceManager.GetString("Creare_una_nuova_variabile", resourceCulture);
            }
        }
        
        public static string Creare_una_nuova_variabile_per {
            get {
                return ResourceManager.GetString("Creare_una_nuova_variabile_per", resourceCulture);
            }
        }
        
        public static string Creare_una_nuova_variabile_vir {
            get {
                return ResourceManager.GetString("Creare_una_nuova_variabile_vir", resourceCulture);
            }
        }
        
        public static string Creato_su_Database {
            get {
                return ResourceManager.GetString("Creato_su_Database", resourceCulture);
            }
        }
        
        public static string Creazione_copia_temporanea {
            get {
                return ResourceManager.GetString("Creazione_copia_temporanea", resourceCulture);
            }
        }
        
        public static string Creazione_nuova_variabile_Este {
            get {
                return ResourceManager.GetString("Creazione_nuova_variabile_Este", resourceCulture);
            }
        }
        
        public static string Creazione_nuova_variabile_Virt {
            get {
                return ResourceManager.GetString("Creazione_nuova_variabile_Virt", resourceCulture);
            }
        }
        
        public static string Creazione_variabile {
            get {
                return ResourceManager.GetString("Creazione_variabile", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap CSV {
            get {
                object obj = ResourceManager.GetObject("CSV", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Data_Congifurazione_Centro {
            get {
                return ResourceManager.GetString("Data_Congifurazione_Centro", resourceCulture);
            }
        }
        
        public static string Data_e_ora {
            get {
                return ResourceManager.GetString("Data_e_ora", resourceCulture);
            }
        }
        
        public static string Data_finale {
            get {
                return ResourceManager.GetString("Data_finale", resourceCulture);
            }
        }
        
        public static string Data_fine_Campagna {
            get {
                return ResourceManager.GetString("Data_fine_Campagna", resourceCulture);
            }
        }
        
        public static string Data_iniziale {
            get {
                return ResourceManager.GetString("Data_iniziale", resourceCulture);
            }
        }
        
        public static string Data_inizio_Campagna {
            get {
                return ResourceManager.GetString("Data_inizio_Campagna", resourceCulture);
            }
        }
        
        public static string Data_installazione {
            get {
                return ResourceManager.GetString("Data_installazione", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap DATA2 {
            get {
                object obj = ResourceManager.GetObject("DATA2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Database_aperto_in_altra_istanza {
            get {
                return ResourceManager.GetString("Database_aperto_in_altra_istanza", resourceCulture);
            }
        }
        
        public static string Database_non_rilevabile {
            get {
                return ResourceManager.GetString("Database_non_rilevabile", resourceCulture);
            }
        }
        
        public static string Database_non_trovato_seleziona {
            get {
                return ResourceManager.GetString("Database_non_trovato_seleziona", resourceCulture);
            }
        }
        
        public static byte[] DataBase_sdf {
            get {
                object obj = ResourceManager.GetObject("DataBase_sdf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static string DataBase_Temporaneo_Eliminato {
            get {
                return ResourceManager.GetString("DataBase_Temporaneo_Eliminato", resourceCulture);
            }
        }
        
        public static string Dati_nn_validi_in_caso_di_erro {
            get {
                return ResourceManager.GetString("Dati_nn_validi_in_caso_di_erro", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap db {
            get {
                object obj = ResourceManager.GetObject("db", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap db_add {
            get {
                object obj = ResourceManager.GetObject("db_add", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap db_comit {
            get {
                object obj = ResourceManager.GetObject("db_comit", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap db_delock {
            get {
                object obj = ResourceManager.GetObject("db_delock", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap db_disconnect {
            get {
                object obj = ResourceManager.GetObject("db_disconnect", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap db_info {
            get {
                object obj = ResourceManager.GetObject("db_info", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap db_refresh {
            get {
                object obj = ResourceManager.GetObject("db_refresh", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap db_update {
            get {
                object obj = ResourceManager.GetObject("db_update", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Default_Omnia_CL_Setted {
            get {
                return ResourceManager.GetString("Default_Omnia_CL_Setted", resourceCulture);
            }
        }
        
        public static string Default_Omnia_DB_Setted {
            get {
                return ResourceManager.GetString("Default_Omnia_DB_Setted", resourceCulture);
            }
        }
        
        public static string Default_Omnia_INC_Setted {
            get {
                return ResourceManager.GetString("Default_Omnia_INC_Setted", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Del {
            get {
                object obj = ResourceManager.GetObject("Del", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Delta {
            get {
                return ResourceManager.GetString("Delta", resourceCulture);
            }
        }
        
        public static string Delta_Altezza_Regolatore_PCR {
            get {
                return ResourceManager.GetString("Delta_Altezza_Regolatore_PCR", resourceCulture);
            }
        }
        
        public static string Delta_Corretto {
            get {
                return ResourceManager.GetString("Delta_Corretto", resourceCulture);
            }
        }
        
        public static string Densità_relativa {
            get {
                return ResourceManager.GetString("Densità_relativa", resourceCulture);
            }
        }
        
        public static string Densita_relativa_imputato {
            get {
                return ResourceManager.GetString("Densita_relativa_imputato", resourceCulture);
            }
        }
        
        public static string Descrizione {
            get {
                return ResourceManager.GetString("Descrizione", resourceCulture);
            }
        }
        
        public static string Descrizione_2 {
            get {
                return ResourceManager.GetString("Descrizione_2", resourceCulture);
            }
        }
        
        public static string Descrizione_Custom {
            get {
                return ResourceManager.GetString("Descrizione_Custom", resourceCulture);
            }
        }
        
        public static string Descrizione_Custom0 {
            get {
                return ResourceManager.GetString("Descrizione_Custom0", resourceCulture);
            }
        }
        
        public static string Descrizione_I_lingua {
            get {
                return ResourceManager.GetString("Descrizione_I_lingua", resourceCulture);
            }
        }
        
        public static string Descrizione_I_lingua_stato_0 {
            get {
                return ResourceManager.GetString("Descrizione_I_lingua_stato_0", resourceCulture);
            }
        }
        
        public static string Descrizione_I_lingua_stato_1 {
            get {
                return ResourceManager.GetString("Descrizione_I_lingua_stato_1", resourceCulture);
            }
        }
        
        public static string Descrizione_II_lingua {
            get {
                return ResourceManager.GetString("Descrizione_II_lingua", resourceCulture);
            }
        }
        
        public static string Descrizione_II_lingua_stato_0 {
            get {
                return ResourceManager.GetString("Descrizione_II_lingua_stato_0", resourceCulture);
            }
        }
        
        public static string Descrizione_II_lingua_stato_1 {
            get {
                return ResourceManager.GetString("Descrizione_II_lingua_stato_1", resourceCulture);
            }
        }
        
        public static string Descrizione_lingua {
            get {
                return ResourceManager.GetString("Descrizione_lingua", resourceCulture);
            }
        }
        
        public static string Descrizione_prima_lingua {
            get {
                return ResourceManager.GetString("Descrizione_prima_lingua", resourceCulture);
            }
        }
        
        public static string Descrizione_seconda_lingua {
            get {
                return ResourceManager.GetString("Descrizione_seconda_lingua", resourceCulture);
            }
        }
        
        public static string Descrizioni_I_lingua_separate_ {
            get {
                return ResourceManager.GetString("Descrizioni_I_lingua_separate_", resourceCulture);
            }
        }
        
        public static string Descrizioni_II_lingua_separate {
            get {
                return ResourceManager.GetString("Descrizioni_II_lingua_separate", resourceCulture);
            }
        }
        
        public static string Device {
            get {
                return ResourceManager.GetString("Device", resourceCulture);
            }
        }
        
        public static string Device_eliminato {
            get {
                return ResourceManager.GetString("Device_eliminato", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Devisu {
            get {
                object obj = ResourceManager.GetObject("Devisu", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap Devisu_Aqualogic {
            get {
                object obj = ResourceManager.GetObject("Devisu_Aqualogic", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap Devisu_RReplica {
            get {
                object obj = ResourceManager.GetObject("Devisu_RReplica", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap Devisu_RReplica_ITG {
            get {
                object obj = ResourceManager.GetObject("Devisu_RReplica_ITG", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap DevisuPlus {
            get {
                object obj = ResourceManager.GetObject("DevisuPlus", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Diagnostica {
            get {
                return ResourceManager.GetString("Diagnostica", resourceCulture);
            }
        }
        
        public static string Dieci_minuti {
            get {
                return ResourceManager.GetString("Dieci_minuti", resourceCulture);
            }
        }
        
        public static string Differenze_non_visualizzabili {
            get {
                return ResourceManager.GetString("Differenze_non_visualizzabili", resourceCulture);
            }
        }
        
        public static string Differenze_trovate_visualizzar {
            get {
                return ResourceManager.GetString("Differenze_trovate_visualizzar", resourceCulture);
            }
        }
        
        public static string DIGITALI {
            get {
                return ResourceManager.GetString("DIGITALI", resourceCulture);
            }
        }
    }
}
