namespace Configuratore.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Positivi {
            get {
                return ResourceManager.GetString("Positivi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Potere_calorico_imputato {
            get {
                return ResourceManager.GetString("Potere_calorico_imputato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Potere_calorifico {
            get {
                return ResourceManager.GetString("Potere_calorifico", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap PPGas {
            get {
                object obj = ResourceManager.GetObject("PPGas", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap PQEVO {
            get {
                object obj = ResourceManager.GetObject("PQEVO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Prefisso_uguale_in_colonna {
            get {
                return ResourceManager.GetString("Prefisso_uguale_in_colonna", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Prefisso_uguale_in_riga {
            get {
                return ResourceManager.GetString("Prefisso_uguale_in_riga", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Preset {
            get {
                return ResourceManager.GetString("Preset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Preset_PR {
            get {
                return ResourceManager.GetString("Preset_PR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Pressione {
            get {
                return ResourceManager.GetString("Pressione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Pressione_alle_condizioni_term {
            get {
                return ResourceManager.GetString("Pressione_alle_condizioni_term", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Pressione_atmosferica {
            get {
                return ResourceManager.GetString("Pressione_atmosferica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Pressione_condizioni_termodina {
            get {
                return ResourceManager.GetString("Pressione_condizioni_termodina", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Pressione_da_PCR {
            get {
                return ResourceManager.GetString("Pressione_da_PCR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Pressione_predefinita {
            get {
                return ResourceManager.GetString("Pressione_predefinita", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Pressione_stimata_al_PCR {
            get {
                return ResourceManager.GetString("Pressione_stimata_al_PCR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap PressSens {
            get {
                object obj = ResourceManager.GetObject("PressSens", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Priorità {
            get {
                return ResourceManager.GetString("Priorità", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Privilegi_insufficienti {
            get {
                return ResourceManager.GetString("Privilegi_insufficienti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Privilegi_insufficienti_per_ef {
            get {
                return ResourceManager.GetString("Privilegi_insufficienti_per_ef", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Problemi_controllo_modem {
            get {
                return ResourceManager.GetString("Problemi_controllo_modem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Progetto_ladder_non_trovato_pe {
            get {
                return ResourceManager.GetString("Progetto_ladder_non_trovato_pe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Proseguire_senza_l_invio_dell_ {
            get {
                return ResourceManager.GetString("Proseguire_senza_l_invio_dell_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Protocollo {
            get {
                return ResourceManager.GetString("Protocollo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Protocollo_centro {
            get {
                return ResourceManager.GetString("Protocollo_centro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Protocollo_device {
            get {
                return ResourceManager.GetString("Protocollo_device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Protocollo_slave {
            get {
                return ResourceManager.GetString("Protocollo_slave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string provare {
            get {
                return ResourceManager.GetString("provare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Prove_FTP {
            get {
                return ResourceManager.GetString("Prove_FTP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Provincia {
            get {
                return ResourceManager.GetString("Provincia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PT100_PT1000 {
            get {
                return ResourceManager.GetString("PT100_PT1000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap putty {
            get {
                object obj = ResourceManager.GetObject("putty", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Quarto_d_ora {
            get {
                return ResourceManager.GetString("Quarto_d_ora", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string RadioModem {
            get {
                return ResourceManager.GetString("RadioModem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Raggiunto_numero_massimo_di_va {
            get {
                return ResourceManager.GetString("Raggiunto_numero_massimo_di_va", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Raggiunto_numero_massimo_di_va0 {
            get {
                return ResourceManager.GetString("Raggiunto_numero_massimo_di_va0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Raggruppamenti {
            get {
                return ResourceManager.GetString("Raggruppamenti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Raggruppamento {
            get {
                return ResourceManager.GetString("Raggruppamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Rainbow {
            get {
                object obj = ResourceManager.GetObject("Rainbow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon RainbowIcon {
            get {
                object obj = ResourceManager.GetObject("RainbowIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap RBroker {
            get {
                object obj = ResourceManager.GetObject("RBroker", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap read {
            get {
                object obj = ResourceManager.GetObject("read", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Registri {
            get {
                return ResourceManager.GetString("Registri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Regolazione_pressione_manuale {
            get {
                return ResourceManager.GetString("Regolazione_pressione_manuale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Remember_to_eject_mass_storage {
            get {
                return ResourceManager.GetString("Remember_to_eject_mass_storage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Remember_to_remove_the_USB_PEN {
            get {
                return ResourceManager.GetString("Remember_to_remove_the_USB_PEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string res {
            get {
                return ResourceManager.GetString("res", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string res0 {
            get {
                return ResourceManager.GetString("res0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Reset_con_uscita_digitale_ulti {
            get {
                return ResourceManager.GetString("Reset_con_uscita_digitale_ulti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Reset_in_corso_su_Aqualog {
            get {
                return ResourceManager.GetString("Reset_in_corso_su_Aqualog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Reset_valori_in_caso_di_errori {
            get {
                return ResourceManager.GetString("Reset_valori_in_caso_di_errori", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rete_Device {
            get {
                return ResourceManager.GetString("Rete_Device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rete_e_VPN {
            get {
                return ResourceManager.GetString("Rete_e_VPN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Riavviare_il_dispositivo {
            get {
                return ResourceManager.GetString("Riavviare_il_dispositivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Richiesta_versione_omnia {
            get {
                return ResourceManager.GetString("Richiesta_versione_omnia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rilettura_automatica_continua {
            get {
                return ResourceManager.GetString("Rilettura_automatica_continua", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rimani_connesso {
            get {
                return ResourceManager.GetString("Rimani_connesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rimuovere_anche_il_DI_bandieri {
            get {
                return ResourceManager.GetString("Rimuovere_anche_il_DI_bandieri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rimuovi_variabile {
            get {
                return ResourceManager.GetString("Rimuovi_variabile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Riordina {
            get {
                return ResourceManager.GetString("Riordina", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Riprovare {
            get {
                return ResourceManager.GetString("Riprovare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Ritardo_allarme {
            get {
                return ResourceManager.GetString("Ritardo_allarme", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Ritardo_fuori_soglia_per_SMS_s {
            get {
                return ResourceManager.GetString("Ritardo_fuori_soglia_per_SMS_s", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Ritardo_rientro {
            get {
                return ResourceManager.GetString("Ritardo_rientro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rtu_address_su_periferica {
            get {
                return ResourceManager.GetString("Rtu_address_su_periferica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rtu_Generator_non_trovato {
            get {
                return ResourceManager.GetString("Rtu_Generator_non_trovato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string RTU_per_reti_idriche {
            get {
                return ResourceManager.GetString("RTU_per_reti_idriche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string RTU_per_reti_idriche_ambienti_ {
            get {
                return ResourceManager.GetString("RTU_per_reti_idriche_ambienti_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string RtuConsole {
            get {
                return ResourceManager.GetString("RtuConsole", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Salva_per_aggiornare {
            get {
                return ResourceManager.GetString("Salva_per_aggiornare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Salva_tutto_fino_qui {
            get {
                return ResourceManager.GetString("Salva_tutto_fino_qui", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Salvare_la_configurazione {
            get {
                return ResourceManager.GetString("Salvare_la_configurazione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Salvare_le_impostazioni {
            get {
                return ResourceManager.GetString("Salvare_le_impostazioni", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Salvare_le_modifiche {
            get {
                return ResourceManager.GetString("Salvare_le_modifiche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Salvataggio {
            get {
                return ResourceManager.GetString("Salvataggio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Salvataggio_completato_corrett {
            get {
                return ResourceManager.GetString("Salvataggio_completato_corrett", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Salvataggio_FALLITO {
            get {
                return ResourceManager.GetString("Salvataggio_FALLITO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Salvato_su_Database {
            get {
                return ResourceManager.GetString("Salvato_su_Database", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap SaveIcon {
            get {
                object obj = ResourceManager.GetObject("SaveIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] sb_logo_gif {
            get {
                object obj = ResourceManager.GetObject("sb_logo_gif", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] sb_logo_URM_gif {
            get {
                object obj = ResourceManager.GetObject("sb_logo_URM_gif", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Scalatura {
            get {
                return ResourceManager.GetString("Scalatura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Scarica_Archivi {
            get {
                return ResourceManager.GetString("Scarica_Archivi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Scaricare_tutti_gli_storici_pr {
            get {
                return ResourceManager.GetString("Scaricare_tutti_gli_storici_pr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Scaricare_tutto_l_archivio_sto {
            get {
                return ResourceManager.GetString("Scaricare_tutto_l_archivio_sto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Scrittura {
            get {
                return ResourceManager.GetString("Scrittura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Scrittura_numero_seriale {
            get {
                return ResourceManager.GetString("Scrittura_numero_seriale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Scrittura0 {
            get {
                return ResourceManager.GetString("Scrittura0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Scrivere_raggruppamenti_su_db_ {
            get {
                return ResourceManager.GetString("Scrivere_raggruppamenti_su_db_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Sec_acc_GSM {
            get {
                return ResourceManager.GetString("Sec_acc_GSM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Secondo {
            get {
                return ResourceManager.GetString("Secondo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Sei_sicuro_di_cancellare_quest {
            get {
                return ResourceManager.GetString("Sei_sicuro_di_cancellare_quest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Select_language {
            get {
                return ResourceManager.GetString("Select_language", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Seleziona_file_di_polinomio_pe {
            get {
                return ResourceManager.GetString("Seleziona_file_di_polinomio_pe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Seleziona_il_DataBase {
            get {
                return ResourceManager.GetString("Seleziona_il_DataBase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Seleziona_il_DataBase_da_sosti {
            get {
                return ResourceManager.GetString("Seleziona_il_DataBase_da_sosti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Seleziona_percorso {
            get {
                return ResourceManager.GetString("Seleziona_percorso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Selezionare_due_lingue_diverse {
            get {
                return ResourceManager.GetString("Selezionare_due_lingue_diverse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Selezionare_la_chiave_HMAC_opz {
            get {
                return ResourceManager.GetString("Selezionare_la_chiave_HMAC_opz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Selezionare_manualmente {
            get {
                return ResourceManager.GetString("Selezionare_manualmente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Selezionare_programma_ladder {
            get {
                return ResourceManager.GetString("Selezionare_programma_ladder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Selezionare_un_elemento_dalla_ {
            get {
                return ResourceManager.GetString("Selezionare_un_elemento_dalla_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Selezione_allegato_eliminare {
            get {
                return ResourceManager.GetString("Selezione_allegato_eliminare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Selezione_allegato_esportare {
            get {
                return ResourceManager.GetString("Selezione_allegato_esportare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Selezione_allegato_sovrascrivere {
            get {
                return ResourceManager.GetString("Selezione_allegato_sovrascrivere", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Selezione_Certificato_Autorità {
            get {
                return ResourceManager.GetString("Selezione_Certificato_Autorità", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Selezione_Certificato_Client_V {
            get {
                return ResourceManager.GetString("Selezione_Certificato_Client_V", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Selezione_Chiave_Client_VPN {
            get {
                return ResourceManager.GetString("Selezione_Chiave_Client_VPN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Selezione_Chiave_HMAC_VPN {
            get {
                return ResourceManager.GetString("Selezione_Chiave_HMAC_VPN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Selezione_lingue {
            get {
                return ResourceManager.GetString("Selezione_lingue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Selezione_percorso_backup {
            get {
                return ResourceManager.GetString("Selezione_percorso_backup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Selezione_percorso_nuovo_datab {
            get {
                return ResourceManager.GetString("Selezione_percorso_nuovo_datab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Selezione_percorso_per_file_cs {
            get {
                return ResourceManager.GetString("Selezione_percorso_per_file_cs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string SelfLearn_Inizio_fascia_diurna {
            get {
                return ResourceManager.GetString("SelfLearn_Inizio_fascia_diurna", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string SelfLearn_Inizio_fascia_diurna0 {
            get {
                return ResourceManager.GetString("SelfLearn_Inizio_fascia_diurna0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string SelfLearn_Inizio_fascia_nottur {
            get {
                return ResourceManager.GetString("SelfLearn_Inizio_fascia_nottur", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string SelfLearn_Inizio_fascia_nottur0 {
            get {
                return ResourceManager.GetString("SelfLearn_Inizio_fascia_nottur0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string SelfLearn_Set_point_diurno_al_ {
            get {
                return ResourceManager.GetString("SelfLearn_Set_point_diurno_al_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string SelfLearn_Set_point_notturno_a {
            get {
                return ResourceManager.GetString("SelfLearn_Set_point_notturno_a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Selzionare_Immagine {
            get {
                return ResourceManager.GetString("Selzionare_Immagine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Sembra_che_questo_computer_non {
            get {
                return ResourceManager.GetString("Sembra_che_questo_computer_non", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Sempre_attiva {
            get {
                return ResourceManager.GetString("Sempre_attiva", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap send {
            get {
                object obj = ResourceManager.GetObject("send", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Seriale {
            get {
                return ResourceManager.GetString("Seriale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Servizio {
            get {
                return ResourceManager.GetString("Servizio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Set_AW_Default_Conn_Type {
            get {
                return ResourceManager.GetString("Set_AW_Default_Conn_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Set_Point_Fisso {
            get {
                return ResourceManager.GetString("Set_Point_Fisso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Setpoint_attuale {
            get {
                return ResourceManager.GetString("Setpoint_attuale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Setpoint_Fascia_1 {
            get {
                return ResourceManager.GetString("Setpoint_Fascia_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Setpoint_Fascia_2 {
            get {
                return ResourceManager.GetString("Setpoint_Fascia_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Setpoint_Fascia_Feriale {
            get {
                return ResourceManager.GetString("Setpoint_Fascia_Feriale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Setpoint_Fascia_Festiva {
            get {
                return ResourceManager.GetString("Setpoint_Fascia_Festiva", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Setpoint_fisso {
            get {
                return ResourceManager.GetString("Setpoint_fisso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Setpoint_Giorno {
            get {
                return ResourceManager.GetString("Setpoint_Giorno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Setpoint_giorno_Minuto_inizio {
            get {
                return ResourceManager.GetString("Setpoint_giorno_Minuto_inizio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Setpoint_giorno_Ora_inizio {
            get {
                return ResourceManager.GetString("Setpoint_giorno_Ora_inizio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Setpoint_Notte {
            get {
                return ResourceManager.GetString("Setpoint_Notte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Setpoint_notte_Minuto_inizio {
            get {
                return ResourceManager.GetString("Setpoint_notte_Minuto_inizio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Setpoint_notte_Ora_inizio {
            get {
                return ResourceManager.GetString("Setpoint_notte_Ora_inizio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Setta_a_1 {
            get {
                return ResourceManager.GetString("Setta_a_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Settare_la_tipologia_di {
            get {
                return ResourceManager.GetString("Settare_la_tipologia_di", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Settare_le_impostazioni_di_que {
            get {
                return ResourceManager.GetString("Settare_le_impostazioni_di_que", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Shot_foto {
            get {
                return ResourceManager.GetString("Shot_foto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Si {
            get {
                return ResourceManager.GetString("Si", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string si_procede_con_clonazione_per {
            get {
                return ResourceManager.GetString("si_procede_con_clonazione_per", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Si_vuole_davvero_effettuare_il {
            get {
                return ResourceManager.GetString("Si_vuole_davvero_effettuare_il", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Si_vuole_generarne_uno_non_uti {
            get {
                return ResourceManager.GetString("Si_vuole_generarne_uno_non_uti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap SMARTPLUS {
            get {
                object obj = ResourceManager.GetObject("SMARTPLUS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string SMS_a_Reperibile {
            get {
                return ResourceManager.GetString("SMS_a_Reperibile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string SMS_COMANDO_NON_INVIATO {
            get {
                return ResourceManager.GetString("SMS_COMANDO_NON_INVIATO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string SMS_COMANDO_NON_INVIATO0 {
            get {
                return ResourceManager.GetString("SMS_COMANDO_NON_INVIATO0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string SMS_dati_analogici {
            get {
                return ResourceManager.GetString("SMS_dati_analogici", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string SMS_dati_contatori {
            get {
                return ResourceManager.GetString("SMS_dati_contatori", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Soglia {
            get {
                return ResourceManager.GetString("Soglia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Soglia_emergenza_Max {
            get {
                return ResourceManager.GetString("Soglia_emergenza_Max", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Soglia_emergenza_Min {
            get {
                return ResourceManager.GetString("Soglia_emergenza_Min", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Soglia_giorno_H {
            get {
                return ResourceManager.GetString("Soglia_giorno_H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Soglia_giorno_L {
            get {
                return ResourceManager.GetString("Soglia_giorno_L", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Soglia_H {
            get {
                return ResourceManager.GetString("Soglia_H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Soglia_HH {
            get {
                return ResourceManager.GetString("Soglia_HH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Soglia_L {
            get {
                return ResourceManager.GetString("Soglia_L", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Soglia_LL {
            get {
                return ResourceManager.GetString("Soglia_LL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Soglia_massima_pressione {
            get {
                return ResourceManager.GetString("Soglia_massima_pressione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Soglia_massima_Pressione0 {
            get {
                return ResourceManager.GetString("Soglia_massima_Pressione0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Soglia_massima_Temp_ambiente {
            get {
                return ResourceManager.GetString("Soglia_massima_Temp_ambiente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Soglia_minima_pressione {
            get {
                return ResourceManager.GetString("Soglia_minima_pressione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Soglia_minima_Pressione0 {
            get {
                return ResourceManager.GetString("Soglia_minima_Pressione0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Soglia_minima_Temp_ambiente {
            get {
                return ResourceManager.GetString("Soglia_minima_Temp_ambiente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Soglia_notte_H {
            get {
                return ResourceManager.GetString("Soglia_notte_H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Soglia_notte_L {
            get {
                return ResourceManager.GetString("Soglia_notte_L", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Soglia0 {
            get {
                return ResourceManager.GetString("Soglia0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Sono_state_importate {
            get {
                return ResourceManager.GetString("Sono_state_importate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Sono_stati_effettuati_dei_camb {
            get {
                return ResourceManager.GetString("Sono_stati_effettuati_dei_camb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Sovrapposizione_indirizzi {
            get {
                return ResourceManager.GetString("Sovrapposizione_indirizzi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Sovrascrivere_file {
            get {
                return ResourceManager.GetString("Sovrascrivere_file", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Sovrascrivere_l_IP_di_configur {
            get {
                return ResourceManager.GetString("Sovrascrivere_l_IP_di_configur", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Sovrascrivere_l_ip_pubblico_de {
            get {
                return ResourceManager.GetString("Sovrascrivere_l_ip_pubblico_de", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Sovrascrivere_la_tipologia {
            get {
                return ResourceManager.GetString("Sovrascrivere_la_tipologia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Sovrascrivere_parametri_di_ret {
            get {
                return ResourceManager.GetString("Sovrascrivere_parametri_di_ret", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Sovrascrivere_parametri_di_ret0 {
            get {
                return ResourceManager.GetString("Sovrascrivere_parametri_di_ret0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Sovrascrivi_allegato {
            get {
                return ResourceManager.GetString("Sovrascrivi_allegato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Sp_a_rampa {
            get {
                return ResourceManager.GetString("Sp_a_rampa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string SP_diurno_al_PCr {
            get {
                return ResourceManager.GetString("SP_diurno_al_PCr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string SP_fasce_orarie {
            get {
                return ResourceManager.GetString("SP_fasce_orarie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string SP_fisso {
            get {
                return ResourceManager.GetString("SP_fisso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string SP_notturno_al_PCr {
            get {
                return ResourceManager.GetString("SP_notturno_al_PCr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Specificare_la_porta_seriale_n {
            get {
                return ResourceManager.GetString("Specificare_la_porta_seriale_n", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Spegni_modem {
            get {
                return ResourceManager.GetString("Spegni_modem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap SQL {
            get {
                object obj = ResourceManager.GetObject("SQL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap starbox2 {
            get {
                object obj = ResourceManager.GetObject("starbox2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap starbox2_ITG {
            get {
                object obj = ResourceManager.GetObject("starbox2_ITG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Start_fascia_oraria {
            get {
                return ResourceManager.GetString("Start_fascia_oraria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Stato {
            get {
                return ResourceManager.GetString("Stato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Stato_morsetto {
            get {
                return ResourceManager.GetString("Stato_morsetto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Stato_riposo {
            get {
                return ResourceManager.GetString("Stato_riposo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Stima_pressione_al_PCR {
            get {
                return ResourceManager.GetString("Stima_pressione_al_PCR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Storico {
            get {
                return ResourceManager.GetString("Storico", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Storico0 {
            get {
                return ResourceManager.GetString("Storico0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Storico1 {
            get {
                return ResourceManager.GetString("Storico1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Stringa_1_configurazione_Modem {
            get {
                return ResourceManager.GetString("Stringa_1_configurazione_Modem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Stringa_2_configurazione_Modem {
            get {
                return ResourceManager.GetString("Stringa_2_configurazione_Modem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Stringa_Attach_GPRS {
            get {
                return ResourceManager.GetString("Stringa_Attach_GPRS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Suffisso_di_partenza {
            get {
                return ResourceManager.GetString("Suffisso_di_partenza", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tabella {
            get {
                return ResourceManager.GetString("Tabella", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tabella_perdita_di_carico_Conn {
            get {
                return ResourceManager.GetString("Tabella_perdita_di_carico_Conn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tabella_perdita_di_carico_Dura {
            get {
                return ResourceManager.GetString("Tabella_perdita_di_carico_Dura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tabella_perdita_di_carico_e_da {
            get {
                return ResourceManager.GetString("Tabella_perdita_di_carico_e_da", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tabella_perdita_di_carico_Iniz {
            get {
                return ResourceManager.GetString("Tabella_perdita_di_carico_Iniz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tabella_perdita_di_carico_Mass {
            get {
                return ResourceManager.GetString("Tabella_perdita_di_carico_Mass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tabella_perdita_di_carico_Mass0 {
            get {
                return ResourceManager.GetString("Tabella_perdita_di_carico_Mass0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tabella_perdita_di_carico_Mini {
            get {
                return ResourceManager.GetString("Tabella_perdita_di_carico_Mini", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tabella_perdita_di_carico_Peso {
            get {
                return ResourceManager.GetString("Tabella_perdita_di_carico_Peso", resourceCulture);
            }
        }
    }
}
