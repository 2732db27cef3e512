namespace Configuratore.Properties {
    
    
    public partial class Resources {
        
        public static string DIGITALI_CO {
            get {
                return ResourceManager.GetString("DIGITALI_CO", resourceCulture);
            }
        }
        
        public static string Dimensione_massima_allegato {
            get {
                return ResourceManager.GetString("Dimensione_massima_allegato", resourceCulture);
            }
        }
        
        public static string Dinamico {
            get {
                return ResourceManager.GetString("Dinamico", resourceCulture);
            }
        }
        
        public static string directory_destinazione_inesist {
            get {
                return ResourceManager.GetString("directory_destinazione_inesist", resourceCulture);
            }
        }
        
        public static string Direzione_morsetto {
            get {
                return ResourceManager.GetString("Direzione_morsetto", resourceCulture);
            }
        }
        
        public static string Disab_temporanea_Allarme {
            get {
                return ResourceManager.GetString("Disab_temporanea_Allarme", resourceCulture);
            }
        }
        
        public static string Disabilita {
            get {
                return ResourceManager.GetString("Disabilita", resourceCulture);
            }
        }
        
        public static string Disabilita_controllo_password {
            get {
                return ResourceManager.GetString("Disabilita_controllo_password", resourceCulture);
            }
        }
        
        public static string Disabilita_Discovery {
            get {
                return ResourceManager.GetString("Disabilita_Discovery", resourceCulture);
            }
        }
        
        public static string Disabilitata {
            get {
                return ResourceManager.GetString("Disabilitata", resourceCulture);
            }
        }
        
        public static string Disabilitato {
            get {
                return ResourceManager.GetString("Disabilitato", resourceCulture);
            }
        }
        
        public static string Disabilitazione_allarme {
            get {
                return ResourceManager.GetString("Disabilitazione_allarme", resourceCulture);
            }
        }
        
        public static string Disabilitazione_storicizzazion {
            get {
                return ResourceManager.GetString("Disabilitazione_storicizzazion", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Disabled {
            get {
                object obj = ResourceManager.GetObject("Disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Disconnettera_la_RTU {
            get {
                return ResourceManager.GetString("Disconnettera_la_RTU", resourceCulture);
            }
        }
        
        public static string Disconnetti {
            get {
                return ResourceManager.GetString("Disconnetti", resourceCulture);
            }
        }
        
        public static string Discovery_fallito_Bluetooth_no {
            get {
                return ResourceManager.GetString("Discovery_fallito_Bluetooth_no", resourceCulture);
            }
        }
        
        public static string Display {
            get {
                return ResourceManager.GetString("Display", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Dispositivo {
            get {
                object obj = ResourceManager.GetObject("Dispositivo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Diurno_al_PCR {
            get {
                return ResourceManager.GetString("Diurno_al_PCR", resourceCulture);
            }
        }
        
        public static string Diurno_PCR {
            get {
                return ResourceManager.GetString("Diurno_PCR", resourceCulture);
            }
        }
        
        public static string Download_fallito {
            get {
                return ResourceManager.GetString("Download_fallito", resourceCulture);
            }
        }
        
        public static string Due_mesi {
            get {
                return ResourceManager.GetString("Due_mesi", resourceCulture);
            }
        }
        
        public static string Due_settimane {
            get {
                return ResourceManager.GetString("Due_settimane", resourceCulture);
            }
        }
        
        public static string Durata_Finestra_accensione_mod {
            get {
                return ResourceManager.GetString("Durata_Finestra_accensione_mod", resourceCulture);
            }
        }
        
        public static string Durata_rampa {
            get {
                return ResourceManager.GetString("Durata_rampa", resourceCulture);
            }
        }
        
        public static string Durata_Storicizzazione {
            get {
                return ResourceManager.GetString("Durata_Storicizzazione", resourceCulture);
            }
        }
        
        public static string Durata_storico {
            get {
                return ResourceManager.GetString("Durata_storico", resourceCulture);
            }
        }
        
        public static string è_consigliato_utilizzare_solo_ {
            get {
                return ResourceManager.GetString("è_consigliato_utilizzare_solo_", resourceCulture);
            }
        }
        
        public static string E_Mail_Acc_Rem {
            get {
                return ResourceManager.GetString("E_Mail_Acc_Rem", resourceCulture);
            }
        }
        
        public static string E_mail_Destinatari {
            get {
                return ResourceManager.GetString("E_mail_Destinatari", resourceCulture);
            }
        }
        
        public static string E_Mail_ETH {
            get {
                return ResourceManager.GetString("E_Mail_ETH", resourceCulture);
            }
        }
        
        public static string E_mail_inviata_correttamente {
            get {
                return ResourceManager.GetString("E_mail_inviata_correttamente", resourceCulture);
            }
        }
        
        public static string E_Mail_Ladder {
            get {
                return ResourceManager.GetString("E_Mail_Ladder", resourceCulture);
            }
        }
        
        public static string è_presente_un_contatore_bidire {
            get {
                return ResourceManager.GetString("è_presente_un_contatore_bidire", resourceCulture);
            }
        }
        
        public static string E_stata_trovata_un_azione_di_a {
            get {
                return ResourceManager.GetString("E_stata_trovata_un_azione_di_a", resourceCulture);
            }
        }
        
        public static string E_stata_trovata_un_azione_di_a0 {
            get {
                return ResourceManager.GetString("E_stata_trovata_un_azione_di_a0", resourceCulture);
            }
        }
        
        public static string è_utilizzata_da_più_processi {
            get {
                return ResourceManager.GetString("è_utilizzata_da_più_processi", resourceCulture);
            }
        }
        
        public static string Eccezione_Worker {
            get {
                return ResourceManager.GetString("Eccezione_Worker", resourceCulture);
            }
        }
        
        public static string Eccezzione_errore {
            get {
                return ResourceManager.GetString("Eccezzione_errore", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap edit {
            get {
                object obj = ResourceManager.GetObject("edit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap edit_file {
            get {
                object obj = ResourceManager.GetObject("edit_file", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap EditIO {
            get {
                object obj = ResourceManager.GetObject("EditIO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Effettua_preset_totalizzatori_volume {
            get {
                return ResourceManager.GetString("Effettua_preset_totalizzatori_volume", resourceCulture);
            }
        }
        
        public static string Elimina {
            get {
                return ResourceManager.GetString("Elimina", resourceCulture);
            }
        }
        
        public static string Elimina_allegato {
            get {
                return ResourceManager.GetString("Elimina_allegato", resourceCulture);
            }
        }
        
        public static string Eliminare {
            get {
                return ResourceManager.GetString("Eliminare", resourceCulture);
            }
        }
        
        public static string Eliminare_i_conflitti_su {
            get {
                return ResourceManager.GetString("Eliminare_i_conflitti_su", resourceCulture);
            }
        }
        
        public static string Eliminare_il_file_inviato {
            get {
                return ResourceManager.GetString("Eliminare_il_file_inviato", resourceCulture);
            }
        }
        
        public static string Eliminare_il_protocollo_su_por {
            get {
                return ResourceManager.GetString("Eliminare_il_protocollo_su_por", resourceCulture);
            }
        }
        
        public static string Eliminare_la_tipologia {
            get {
                return ResourceManager.GetString("Eliminare_la_tipologia", resourceCulture);
            }
        }
        
        public static string Eliminare_la_variabile {
            get {
                return ResourceManager.GetString("Eliminare_la_variabile", resourceCulture);
            }
        }
        
        public static string Eliminare_tutte_le_reti_di_com {
            get {
                return ResourceManager.GetString("Eliminare_tutte_le_reti_di_com", resourceCulture);
            }
        }
        
        public static string Eliminare_tutte_le_reti_di_com0 {
            get {
                return ResourceManager.GetString("Eliminare_tutte_le_reti_di_com0", resourceCulture);
            }
        }
        
        public static string Eliminare_tutte_le_reti_di_com1 {
            get {
                return ResourceManager.GetString("Eliminare_tutte_le_reti_di_com1", resourceCulture);
            }
        }
        
        public static string Eliminare_TUTTE_le_variabili_d {
            get {
                return ResourceManager.GetString("Eliminare_TUTTE_le_variabili_d", resourceCulture);
            }
        }
        
        public static string Eliminare_TUTTI_i_blocchi_dell {
            get {
                return ResourceManager.GetString("Eliminare_TUTTI_i_blocchi_dell", resourceCulture);
            }
        }
        
        public static string Eliminare_TUTTI_i_sottoblocchi {
            get {
                return ResourceManager.GetString("Eliminare_TUTTI_i_sottoblocchi", resourceCulture);
            }
        }
        
        public static string Eliminare0 {
            get {
                return ResourceManager.GetString("Eliminare0", resourceCulture);
            }
        }
        
        public static string Eliminazione_copia_temporanea_db {
            get {
                return ResourceManager.GetString("Eliminazione_copia_temporanea_db", resourceCulture);
            }
        }
        
        public static string Eliminazione_db_alla_chiusura {
            get {
                return ResourceManager.GetString("Eliminazione_db_alla_chiusura", resourceCulture);
            }
        }
        
        public static string Eliminazione_variabile {
            get {
                return ResourceManager.GetString("Eliminazione_variabile", resourceCulture);
            }
        }
        
        public static string Emergenza_Banda_morta_P_IN {
            get {
                return ResourceManager.GetString("Emergenza_Banda_morta_P_IN", resourceCulture);
            }
        }
        
        public static string Emergenza_Numero_di_cicli_OFF {
            get {
                return ResourceManager.GetString("Emergenza_Numero_di_cicli_OFF", resourceCulture);
            }
        }
        
        public static string Emergenza_Numero_di_cicli_ON {
            get {
                return ResourceManager.GetString("Emergenza_Numero_di_cicli_ON", resourceCulture);
            }
        }
        
        public static string Emergenza_Soglia_P_IN {
            get {
                return ResourceManager.GetString("Emergenza_Soglia_P_IN", resourceCulture);
            }
        }
        
        public static string Empty_IP {
            get {
                return ResourceManager.GetString("Empty_IP", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap EpLogEvoFio {
            get {
                object obj = ResourceManager.GetObject("EpLogEvoFio", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap EpLogEvoITG {
            get {
                object obj = ResourceManager.GetObject("EpLogEvoITG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        public static string Error_Impossibilie_caricare_l_ {
            get {
                return ResourceManager.GetString("Error_Impossibilie_caricare_l_", resourceCulture);
            }
        }
        
        public static string Errore {
            get {
                return ResourceManager.GetString("Errore", resourceCulture);
            }
        }
        
        public static string Errore_ADC {
            get {
                return ResourceManager.GetString("Errore_ADC", resourceCulture);
            }
        }
        
        public static string Errore_bloccante {
            get {
                return ResourceManager.GetString("Errore_bloccante", resourceCulture);
            }
        }
        
        public static string Errore_caricamento_dati {
            get {
                return ResourceManager.GetString("Errore_caricamento_dati", resourceCulture);
            }
        }
        
        public static string Errore_configurazione_frequenza_NTP {
            get {
                return ResourceManager.GetString("Errore_configurazione_frequenza_NTP", resourceCulture);
            }
        }
        
        public static string Errore_configurazione_sulla_periferica {
            get {
                return ResourceManager.GetString("Errore_configurazione_sulla_periferica", resourceCulture);
            }
        }
        
        public static string Errore_connessione {
            get {
                return ResourceManager.GetString("Errore_connessione", resourceCulture);
            }
        }
        
        public static string Errore_di_autenticazione {
            get {
                return ResourceManager.GetString("Errore_di_autenticazione", resourceCulture);
            }
        }
        
        public static string Errore_di_comunicazione_durant {
            get {
                return ResourceManager.GetString("Errore_di_comunicazione_durant", resourceCulture);
            }
        }
        
        public static string Errore_di_comunicazione_durant0 {
            get {
                return ResourceManager.GetString("Errore_di_comunicazione_durant0", resourceCulture);
            }
        }
        
        public static string Errore_dispositivo_Bluetooth {
            get {
                return ResourceManager.GetString("Errore_dispositivo_Bluetooth", resourceCulture);
            }
        }
        
        public static string Errore_doppio_protocollo {
            get {
                return ResourceManager.GetString("Errore_doppio_protocollo", resourceCulture);
            }
        }
        
        public static string Errore_driver_Bluetooth_non_in {
            get {
                return ResourceManager.GetString("Errore_driver_Bluetooth_non_in", resourceCulture);
            }
        }
        
        public static string Errore_file_vpn {
            get {
                return ResourceManager.GetString("Errore_file_vpn", resourceCulture);
            }
        }
        
        public static string Errore_generico {
            get {
                return ResourceManager.GetString("Errore_generico", resourceCulture);
            }
        }
        
        public static string Errore_HW {
            get {
                return ResourceManager.GetString("Errore_HW", resourceCulture);
            }
        }
        
        public static string Errore_Inf_al_PCR {
            get {
                return ResourceManager.GetString("Errore_Inf_al_PCR", resourceCulture);
            }
        }
        
        public static string Errore_invio_sms_per {
            get {
                return ResourceManager.GetString("Errore_invio_sms_per", resourceCulture);
            }
        }
        
        public static string Errore_irreversibile {
            get {
                return ResourceManager.GetString("Errore_irreversibile", resourceCulture);
            }
        }
        
        public static string Errore_lettura_file {
            get {
                return ResourceManager.GetString("Errore_lettura_file", resourceCulture);
            }
        }
        
        public static string Errore_lettura_indirizzo_RTU {
            get {
                return ResourceManager.GetString("Errore_lettura_indirizzo_RTU", resourceCulture);
            }
        }
        
        public static string Errore_nella_procedura_di_espo {
            get {
                return ResourceManager.GetString("Errore_nella_procedura_di_espo", resourceCulture);
            }
        }
        
        public static string Errore_nella_procedura_ZIP {
            get {
                return ResourceManager.GetString("Errore_nella_procedura_ZIP", resourceCulture);
            }
        }
        
        public static string Errore_nessun_protocollo {
            get {
                return ResourceManager.GetString("Errore_nessun_protocollo", resourceCulture);
            }
        }
        
        public static string Errore_porta {
            get {
                return ResourceManager.GetString("Errore_porta", resourceCulture);
            }
        }
        
        public static string Errore_scrittura_del_file_di_l {
            get {
                return ResourceManager.GetString("Errore_scrittura_del_file_di_l", resourceCulture);
            }
        }
        
        public static string Errore_Sup_al_PCR {
            get {
                return ResourceManager.GetString("Errore_Sup_al_PCR", resourceCulture);
            }
        }
        
        public static string Errore_vpn {
            get {
                return ResourceManager.GetString("Errore_vpn", resourceCulture);
            }
        }
        
        public static string Errori_nel_download {
            get {
                return ResourceManager.GetString("Errori_nel_download", resourceCulture);
            }
        }
        
        public static string Errrore_Modbus {
            get {
                return ResourceManager.GetString("Errrore_Modbus", resourceCulture);
            }
        }
        
        public static string Escludere_i_blocchi_non_esiste {
            get {
                return ResourceManager.GetString("Escludere_i_blocchi_non_esiste", resourceCulture);
            }
        }
        
        public static string Esporta_allegato {
            get {
                return ResourceManager.GetString("Esporta_allegato", resourceCulture);
            }
        }
        
        public static string Esportare_le_variabili_di_sist {
            get {
                return ResourceManager.GetString("Esportare_le_variabili_di_sist", resourceCulture);
            }
        }
        
        public static string Esportare_SOLO_le_variabili_ut {
            get {
                return ResourceManager.GetString("Esportare_SOLO_le_variabili_ut", resourceCulture);
            }
        }
        
        public static string Esportare_su_centro {
            get {
                return ResourceManager.GetString("Esportare_su_centro", resourceCulture);
            }
        }
        
        public static string Esportare_su_centro_le_perifer {
            get {
                return ResourceManager.GetString("Esportare_su_centro_le_perifer", resourceCulture);
            }
        }
        
        public static string Esportato_su_centro {
            get {
                return ResourceManager.GetString("Esportato_su_centro", resourceCulture);
            }
        }
        
        public static string Esportazione_avvenuta {
            get {
                return ResourceManager.GetString("Esportazione_avvenuta", resourceCulture);
            }
        }
        
        public static string Esterno {
            get {
                return ResourceManager.GetString("Esterno", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap ethernet {
            get {
                object obj = ResourceManager.GetObject("ethernet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap excel {
            get {
                object obj = ResourceManager.GetObject("excel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap export {
            get {
                object obj = ResourceManager.GetObject("export", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap export1 {
            get {
                object obj = ResourceManager.GetObject("export1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string FALLITO {
            get {
                return ResourceManager.GetString("FALLITO", resourceCulture);
            }
        }
        
        public static string Fascia {
            get {
                return ResourceManager.GetString("Fascia", resourceCulture);
            }
        }
        
        public static string Fast_S_p_A {
            get {
                return ResourceManager.GetString("Fast_S_p_A", resourceCulture);
            }
        }
        
        public static string Fattore_Additivo_base {
            get {
                return ResourceManager.GetString("Fattore_Additivo_base", resourceCulture);
            }
        }
        
        public static string Fattore_Base {
            get {
                return ResourceManager.GetString("Fattore_Base", resourceCulture);
            }
        }
        
        public static string Fattore_di_compressione_Z {
            get {
                return ResourceManager.GetString("Fattore_di_compressione_Z", resourceCulture);
            }
        }
        
        public static string Fattore_di_correzione_C {
            get {
                return ResourceManager.GetString("Fattore_di_correzione_C", resourceCulture);
            }
        }
        
        public static string Fattore_incrementale_filtro_ultrasonico {
            get {
                return ResourceManager.GetString("Fattore_incrementale_filtro_ultrasonico", resourceCulture);
            }
        }
        
        public static string Fattore_Moltiplicativo_scala {
            get {
                return ResourceManager.GetString("Fattore_Moltiplicativo_scala", resourceCulture);
            }
        }
        
        public static string Fattore_Scala {
            get {
                return ResourceManager.GetString("Fattore_Scala", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap favicon {
            get {
                object obj = ResourceManager.GetObject("favicon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string File_di_testo {
            get {
                return ResourceManager.GetString("File_di_testo", resourceCulture);
            }
        }
        
        public static string File_inesistente_Ritentare_l_o {
            get {
                return ResourceManager.GetString("File_inesistente_Ritentare_l_o", resourceCulture);
            }
        }
        
        public static string File_non_contiene_il_foglio {
            get {
                return ResourceManager.GetString("File_non_contiene_il_foglio", resourceCulture);
            }
        }
        
        public static string File_troppo_grande {
            get {
                return ResourceManager.GetString("File_troppo_grande", resourceCulture);
            }
        }
        
        public static string File_Vpn {
            get {
                return ResourceManager.GetString("File_Vpn", resourceCulture);
            }
        }
        
        public static string File_vpn_già_presenti_reimport {
            get {
                return ResourceManager.GetString("File_vpn_già_presenti_reimport", resourceCulture);
            }
        }
        
        public static string Filtro_anti_rimbalzo {
            get {
                return ResourceManager.GetString("Filtro_anti_rimbalzo", resourceCulture);
            }
        }
        
        public static string Filtro_ultrasonico {
            get {
                return ResourceManager.GetString("Filtro_ultrasonico", resourceCulture);
            }
        }
        
        public static string fine_calibrazione {
            get {
                return ResourceManager.GetString("fine_calibrazione", resourceCulture);
            }
        }
        
        public static string Fine_campagna {
            get {
                return ResourceManager.GetString("Fine_campagna", resourceCulture);
            }
        }
        
        public static string Finestra_accensione_modem {
            get {
                return ResourceManager.GetString("Finestra_accensione_modem", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap firewall {
            get {
                object obj = ResourceManager.GetObject("firewall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Fisso {
            get {
                return ResourceManager.GetString("Fisso", resourceCulture);
            }
        }
        
        public static string Flag_fuori_soglia_temperatura {
            get {
                return ResourceManager.GetString("Flag_fuori_soglia_temperatura", resourceCulture);
            }
        }
        
        public static string flag_non_impostati {
            get {
                return ResourceManager.GetString("flag_non_impostati", resourceCulture);
            }
        }
        
        public static string Flow_regulation_Portata {
            get {
                return ResourceManager.GetString("Flow_regulation_Portata", resourceCulture);
            }
        }
        
        public static string Flow_regulation_Setpoint {
            get {
                return ResourceManager.GetString("Flow_regulation_Setpoint", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap folder_open {
            get {
                object obj = ResourceManager.GetObject("folder_open", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Formato_dati_dispositivo_ester {
            get {
                return ResourceManager.GetString("Formato_dati_dispositivo_ester", resourceCulture);
            }
        }
        
        public static string Formato_esterno {
            get {
                return ResourceManager.GetString("Formato_esterno", resourceCulture);
            }
        }
        
        public static string Formato_stringa_Radio_1_non_co {
            get {
                return ResourceManager.GetString("Formato_stringa_Radio_1_non_co", resourceCulture);
            }
        }
        
        public static string Formato_stringa_Radio_2_non_co {
            get {
                return ResourceManager.GetString("Formato_stringa_Radio_2_non_co", resourceCulture);
            }
        }
        
        public static string Formato_stringa_Radio_3_non_co {
            get {
                return ResourceManager.GetString("Formato_stringa_Radio_3_non_co", resourceCulture);
            }
        }
        
        public static string Formato_stringa_Radio_4_non_co {
            get {
                return ResourceManager.GetString("Formato_stringa_Radio_4_non_co", resourceCulture);
            }
        }
        
        public static string Formato_stringa_Radio_5_non_co {
            get {
                return ResourceManager.GetString("Formato_stringa_Radio_5_non_co", resourceCulture);
            }
        }
        
        public static string Formato_stringa_Radio_6_non_co {
            get {
                return ResourceManager.GetString("Formato_stringa_Radio_6_non_co", resourceCulture);
            }
        }
        
        public static string Forza_Set_Point_Default {
            get {
                return ResourceManager.GetString("Forza_Set_Point_Default", resourceCulture);
            }
        }
        
        public static string Frazione_molare_CO2 {
            get {
                return ResourceManager.GetString("Frazione_molare_CO2", resourceCulture);
            }
        }
        
        public static string Frazione_molare_di_CO2_imputat {
            get {
                return ResourceManager.GetString("Frazione_molare_di_CO2_imputat", resourceCulture);
            }
        }
        
        public static string Frazione_molare_di_H2_imputato {
            get {
                return ResourceManager.GetString("Frazione_molare_di_H2_imputato", resourceCulture);
            }
        }
        
        public static string Frazione_molare_di_N2 {
            get {
                return ResourceManager.GetString("Frazione_molare_di_N2", resourceCulture);
            }
        }
        
        public static string Frazione_molare_di_N2_imputato {
            get {
                return ResourceManager.GetString("Frazione_molare_di_N2_imputato", resourceCulture);
            }
        }
        
        public static string Frazione_molare_H2 {
            get {
                return ResourceManager.GetString("Frazione_molare_H2", resourceCulture);
            }
        }
        
        public static string Frequenza {
            get {
                return ResourceManager.GetString("Frequenza", resourceCulture);
            }
        }
        
        public static string Frequenza_accensione_sensore {
            get {
                return ResourceManager.GetString("Frequenza_accensione_sensore", resourceCulture);
            }
        }
        
        public static string Frequenza_attivazione_NTP {
            get {
                return ResourceManager.GetString("Frequenza_attivazione_NTP", resourceCulture);
            }
        }
        
        public static string Frequenza_di_acquisizione {
            get {
                return ResourceManager.GetString("Frequenza_di_acquisizione", resourceCulture);
            }
        }
        
        public static string Frequenza_sampling_sec {
            get {
                return ResourceManager.GetString("Frequenza_sampling_sec", resourceCulture);
            }
        }
        
        public static string Frequenza_Storicizzazione {
            get {
                return ResourceManager.GetString("Frequenza_Storicizzazione", resourceCulture);
            }
        }
        
        public static string Frequenza_trama_dsec {
            get {
                return ResourceManager.GetString("Frequenza_trama_dsec", resourceCulture);
            }
        }
        
        public static string Funz_GiornoNotte {
            get {
                return ResourceManager.GetString("Funz_GiornoNotte", resourceCulture);
            }
        }
        
        public static string Funzionalita_disabilitata {
            get {
                return ResourceManager.GetString("Funzionalita_disabilitata", resourceCulture);
            }
        }
        
        public static string Funzionalità_Server_attiva {
            get {
                return ResourceManager.GetString("Funzionalità_Server_attiva", resourceCulture);
            }
        }
        
        public static string Funzionalità_Server_inattiva {
            get {
                return ResourceManager.GetString("Funzionalità_Server_inattiva", resourceCulture);
            }
        }
        
        public static string Funzionamento_a_fascia {
            get {
                return ResourceManager.GetString("Funzionamento_a_fascia", resourceCulture);
            }
        }
        
        public static string Funzione {
            get {
                return ResourceManager.GetString("Funzione", resourceCulture);
            }
        }
        
        public static string Funzione_regolatore {
            get {
                return ResourceManager.GetString("Funzione_regolatore", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap G_LOG {
            get {
                object obj = ResourceManager.GetObject("G_LOG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap generic_analog {
            get {
                object obj = ResourceManager.GetObject("generic_analog", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap generic_counter {
            get {
                object obj = ResourceManager.GetObject("generic_counter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap generic_digital {
            get {
                object obj = ResourceManager.GetObject("generic_digital", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap generico0_10 {
            get {
                object obj = ResourceManager.GetObject("generico0_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap generico4_20 {
            get {
                object obj = ResourceManager.GetObject("generico4_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap GENIUS3 {
            get {
                object obj = ResourceManager.GetObject("GENIUS3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap GeniusSlim {
            get {
                object obj = ResourceManager.GetObject("GeniusSlim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static byte[] Geologic_gif {
            get {
                object obj = ResourceManager.GetObject("Geologic_gif", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static System.Drawing.Bitmap GEOLOGIC_Master {
            get {
                object obj = ResourceManager.GetObject("GEOLOGIC_Master", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Gestisci_allegati {
            get {
                return ResourceManager.GetString("Gestisci_allegati", resourceCulture);
            }
        }
        
        public static string già_inserita_in {
            get {
                return ResourceManager.GetString("già_inserita_in", resourceCulture);
            }
        }
        
        public static string già_utilizzato {
            get {
                return ResourceManager.GetString("già_utilizzato", resourceCulture);
            }
        }
        
        public static string Giorno {
            get {
                return ResourceManager.GetString("Giorno", resourceCulture);
            }
        }
        
        public static string Giorno_chiamata_dati {
            get {
                return ResourceManager.GetString("Giorno_chiamata_dati", resourceCulture);
            }
        }
        
        public static string Giorno_H {
            get {
                return ResourceManager.GetString("Giorno_H", resourceCulture);
            }
        }
        
        public static string Giorno_L {
            get {
                return ResourceManager.GetString("Giorno_L", resourceCulture);
            }
        }
        
        public static string Giorno_Legale_Solare {
            get {
                return ResourceManager.GetString("Giorno_Legale_Solare", resourceCulture);
            }
        }
        
        public static string Giorno_Solare_Legale {
            get {
                return ResourceManager.GetString("Giorno_Solare_Legale", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap GLog_AW {
            get {
                object obj = ResourceManager.GetObject("GLog_AW", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap GLog_AW_ITG {
            get {
                object obj = ResourceManager.GetObject("GLog_AW_ITG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap GLOG_EVO {
            get {
                object obj = ResourceManager.GetObject("GLOG_EVO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap GLOG_EVO_ITG {
            get {
                object obj = ResourceManager.GetObject("GLOG_EVO_ITG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Glog_plus_Contenitore_1 {
            get {
                object obj = ResourceManager.GetObject("Glog_plus_Contenitore_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Glogslim {
            get {
                object obj = ResourceManager.GetObject("Glogslim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string GPRS {
            get {
                return ResourceManager.GetString("GPRS", resourceCulture);
            }
        }
        
        public static string Gruppi {
            get {
                return ResourceManager.GetString("Gruppi", resourceCulture);
            }
        }
        
        public static string Gruppo {
            get {
                return ResourceManager.GetString("Gruppo", resourceCulture);
            }
        }
        
        public static string Hai_impostato_come_segnale_ban {
            get {
                return ResourceManager.GetString("Hai_impostato_come_segnale_ban", resourceCulture);
            }
        }
        
        public static string Hai_impostato_come_segnale_ban0 {
            get {
                return ResourceManager.GetString("Hai_impostato_come_segnale_ban0", resourceCulture);
            }
        }
        
        public static string half_week {
            get {
                return ResourceManager.GetString("half_week", resourceCulture);
            }
        }
        
        public static string HMI {
            get {
                return ResourceManager.GetString("HMI", resourceCulture);
            }
        }
        
        public static string I_file_VPN_non_verranno_import {
            get {
                return ResourceManager.GetString("I_file_VPN_non_verranno_import", resourceCulture);
            }
        }
        
        public static string I_file_VPN_non_verranno_import0 {
            get {
                return ResourceManager.GetString("I_file_VPN_non_verranno_import0", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap icon {
            get {
                object obj = ResourceManager.GetObject("icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ID_MPI_perif_FAST {
            get {
                return ResourceManager.GetString("ID_MPI_perif_FAST", resourceCulture);
            }
        }
        
        public static string Id_periferica {
            get {
                return ResourceManager.GetString("Id_periferica", resourceCulture);
            }
        }
    }
}
