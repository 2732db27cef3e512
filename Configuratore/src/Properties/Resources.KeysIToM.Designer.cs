#pragma warning disable 1591

namespace Configuratore.Properties {
    
    
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to Identificata RTU.
        /// </summary>
        public static string Identificata_RTU {
            get {
                return ResourceManager.GetString("Identificata_RTU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ID RTU già usato..
        /// </summary>
        public static string IDRTU_già_utilizzato {
            get {
                return ResourceManager.GetString("IDRTU_già_utilizzato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;ID RTU&gt;_&lt;TIPO DI PROTOCOLLO&gt; già usato..
        /// </summary>
        public static string IDRTU_PROTOCOLLO_già_utilizzat {
            get {
                return ResourceManager.GetString("IDRTU_PROTOCOLLO_già_utilizzat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap identified by the name.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static System.Drawing.Bitmap if_folder_user_2336_1_ {
            get {
                object obj = ResourceManager.GetObject("if_folder_user_2336(1)", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Il nome non può essere vuoto!.
        /// </summary>
        public static string Il_nome_della_periferica_non_p {
            get {
                return ResourceManager.GetString("Il_nome_della_periferica_non_p", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Il numero degli storici supera il buffer 1 mentre la codifica delle letture è abilitata. Disabilitando la codifica il problema sarà risolto.
        ///Le letture con codifica verranno perse..
        /// </summary>
        public static string Il_numero_degli_storici_supera {
            get {
                return ResourceManager.GetString("Il_numero_degli_storici_supera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Immettere valore di offset per la lettura dell&apos;ora del registratore.
        /// </summary>
        public static string Immettere_valore_di_offset_per {
            get {
                return ResourceManager.GetString("Immettere_valore_di_offset_per", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap identified by the name.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static System.Drawing.Bitmap import {
            get {
                object obj = ResourceManager.GetObject("import", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importa allegato.
        /// </summary>
        public static string Importa_allegato {
            get {
                return ResourceManager.GetString("Importa_allegato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importa URM.
        /// </summary>
        public static string Importa_URM {
            get {
                return ResourceManager.GetString("Importa_URM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importazione.
        /// </summary>
        public static string Importazione {
            get {
                return ResourceManager.GetString("Importazione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importazione avvenuta con successo!.
        /// </summary>
        public static string Importazione_avvenuta {
            get {
                return ResourceManager.GetString("Importazione_avvenuta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile accedere al database. Eseguire la diagnostica.
        ///Verrà usata la configurazione locale.
        /// </summary>
        public static string Impossibile_accedere_al_databa {
            get {
                return ResourceManager.GetString("Impossibile_accedere_al_databa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile aggiungere la periferica. Eseguire la diagnostica.
        ///Verrà usata la configurazione locale.
        /// </summary>
        public static string Impossibile_aggiungere_la_peri {
            get {
                return ResourceManager.GetString("Impossibile_aggiungere_la_peri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile aprire il canale di comunicazione. Verificare di non stare aprendo più copie contemporaneamente di Configuratore.
        /// </summary>
        public static string Impossibile_aprire_il_canale_d {
            get {
                return ResourceManager.GetString("Impossibile_aprire_il_canale_d", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile aprire la porta.
        /// </summary>
        public static string Impossibile_aprire_la_porta {
            get {
                return ResourceManager.GetString("Impossibile_aprire_la_porta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile aprire Notepad, file in formato binario.
        /// </summary>
        public static string Impossibile_aprire_notepad {
            get {
                return ResourceManager.GetString("Impossibile_aprire_notepad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile aprire predefinito.
        /// </summary>
        public static string Impossibile_aprire_predefinito {
            get {
                return ResourceManager.GetString("Impossibile_aprire_predefinito", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile attivare lo scarico del certificato. Controllare dati criptomatici.
        /// </summary>
        public static string Impossibile_attivare_lo_scaric {
            get {
                return ResourceManager.GetString("Impossibile_attivare_lo_scaric", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile completare la procedura di scarico del certificato. Se il problema persiste, contattare l&apos;assistenza.
        /// </summary>
        public static string Impossibile_completare_la_proc {
            get {
                return ResourceManager.GetString("Impossibile_completare_la_proc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile connettersi in ssh.
        ///Verificare parametri.
        /// </summary>
        public static string Impossibile_connettersi_in_ssh {
            get {
                return ResourceManager.GetString("Impossibile_connettersi_in_ssh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile connettersi in ssh.
        ///Veriifcare parametri.
        /// </summary>
        public static string Impossibile_connettersi_in_ssh0 {
            get {
                return ResourceManager.GetString("Impossibile_connettersi_in_ssh0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile continuare.
        /// </summary>
        public static string Impossibile_continuare {
            get {
                return ResourceManager.GetString("Impossibile_continuare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile continuare.
        /// </summary>
        public static string Impossibile_continuare0 {
            get {
                return ResourceManager.GetString("Impossibile_continuare0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile continuare,
        ///l&apos;opzione &quot;IS&quot; è attiva ma non sono stati inseriti i riferimenti per le variabili dello stato impianto..
        /// </summary>
        public static string Impossibile_continuare1 {
            get {
                return ResourceManager.GetString("Impossibile_continuare1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile continuare,
        ///la variabile di sistema di controllo casse è astata utilizzata in un altro Device..
        /// </summary>
        public static string Impossibile_continuare2 {
            get {
                return ResourceManager.GetString("Impossibile_continuare2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile eliminare file temporaneo.
        /// </summary>
        public static string Impossibile_eliminare_file_temporaneo {
            get {
                return ResourceManager.GetString("Impossibile_eliminare_file_temporaneo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile eseguire l&apos;aggiornamento del firmware su Mini Log Plus.
        /// </summary>
        public static string Impossibile_eseguire_l_aggiorn {
            get {
                return ResourceManager.GetString("Impossibile_eseguire_l_aggiorn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile importare variabili.
        /// </summary>
        public static string Impossibile_importare_variabil {
            get {
                return ResourceManager.GetString("Impossibile_importare_variabil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile inviare SMS..
        /// </summary>
        public static string Impossibile_inviare_SMS {
            get {
                return ResourceManager.GetString("Impossibile_inviare_SMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile modificare/eliminare, la variabile è collegata..
        /// </summary>
        public static string Impossibile_modificare_elimina {
            get {
                return ResourceManager.GetString("Impossibile_modificare_elimina", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile non salvare le modifiche attuali?.
        /// </summary>
        public static string Impossibile_non_salvare_le_mod {
            get {
                return ResourceManager.GetString("Impossibile_non_salvare_le_mod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile rilevare l&apos;indirizzo IP del proprio computer..
        /// </summary>
        public static string Impossibile_rilevare_l_indiriz {
            get {
                return ResourceManager.GetString("Impossibile_rilevare_l_indiriz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile rilevare la versione del Device..
        /// </summary>
        public static string Impossibile_rilevare_la_versio {
            get {
                return ResourceManager.GetString("Impossibile_rilevare_la_versio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile trovare RTU con indirizzo &lt;ID&gt;.
        /// </summary>
        public static string Impossibile_trovare_RTU_con_in {
            get {
                return ResourceManager.GetString("Impossibile_trovare_RTU_con_in", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile utilizzare contemporaneamente i bit 2 e 3 di &quot;Abilitazioni&quot;..
        /// </summary>
        public static string Impossibile_utilizzare_contemp {
            get {
                return ResourceManager.GetString("Impossibile_utilizzare_contemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile utilizzare contemporaneamente i bit 2 e 3 di &quot;modalità&quot;..
        /// </summary>
        public static string Impossibile_utilizzare_contemp0 {
            get {
                return ResourceManager.GetString("Impossibile_utilizzare_contemp0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile utilizzare questo caratteri..
        /// </summary>
        public static string Impossibile_utilizzare_questo_ {
            get {
                return ResourceManager.GetString("Impossibile_utilizzare_questo_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impostare il valore.
        /// </summary>
        public static string Impostare_il_valore {
            get {
                return ResourceManager.GetString("Impostare_il_valore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impostare questa seriale come impostazione GSM predefinita?.
        /// </summary>
        public static string Impostare_questa_seriale_come_ {
            get {
                return ResourceManager.GetString("Impostare_questa_seriale_come_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impostato sola lettura.
        /// </summary>
        public static string Impostato_sola_lettura {
            get {
                return ResourceManager.GetString("Impostato_sola_lettura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impostazioni DST.
        /// </summary>
        public static string Impostazioni_DST {
            get {
                return ResourceManager.GetString("Impostazioni_DST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impostazioni generali.
        /// </summary>
        public static string Impostazioni_generali {
            get {
                return ResourceManager.GetString("Impostazioni_generali", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IN ATTESA.
        /// </summary>
        public static string IN_ATTESA {
            get {
                return ResourceManager.GetString("IN_ATTESA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IN CORSO.
        /// </summary>
        public static string IN_CORSO {
            get {
                return ResourceManager.GetString("IN_CORSO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incapsulamento.
        /// </summary>
        public static string Incapsulamento {
            get {
                return ResourceManager.GetString("Incapsulamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incongruenza config VPN.
        /// </summary>
        public static string Incongruenza_config_VPN {
            get {
                return ResourceManager.GetString("Incongruenza_config_VPN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incongruenza config VPN - Errore.
        /// </summary>
        public static string Incongruenza_config_VPN_descrizione {
            get {
                return ResourceManager.GetString("Incongruenza_config_VPN_descrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incongruenza configurazione alimentazione/espansione.
        /// </summary>
        public static string Incongruenza_configurazione_Alimentazione_Espansione {
            get {
                return ResourceManager.GetString("Incongruenza_configurazione_Alimentazione_Espansione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indice.
        /// </summary>
        public static string Indice {
            get {
                return ResourceManager.GetString("Indice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indice iniziale.
        /// </summary>
        public static string Indice_iniziale {
            get {
                return ResourceManager.GetString("Indice_iniziale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indirizzamento centro con DNS.
        /// </summary>
        public static string Indirizzamento_centro_con_DNS {
            get {
                return ResourceManager.GetString("Indirizzamento_centro_con_DNS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indirizzo 2° centro:.
        /// </summary>
        public static string Indirizzo_2_centro {
            get {
                return ResourceManager.GetString("Indirizzo_2_centro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indirizzo allarme IS.
        /// </summary>
        public static string Indirizzo_allarme_IS {
            get {
                return ResourceManager.GetString("Indirizzo_allarme_IS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indirizzo centro.
        /// </summary>
        public static string Indirizzo_centro {
            get {
                return ResourceManager.GetString("Indirizzo_centro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indirizzo Device.
        /// </summary>
        public static string Indirizzo_Device {
            get {
                return ResourceManager.GetString("Indirizzo_Device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indirizzo iniziale.
        /// </summary>
        public static string Indirizzo_iniziale {
            get {
                return ResourceManager.GetString("Indirizzo_iniziale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indirizzo inizio area.
        /// </summary>
        public static string Indirizzo_inizio_area {
            get {
                return ResourceManager.GetString("Indirizzo_inizio_area", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indirizzo IP.
        /// </summary>
        public static string Indirizzo_IP {
            get {
                return ResourceManager.GetString("Indirizzo_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indirizzo ip finale minore di quello iniziale.
        /// </summary>
        public static string Indirizzo_ip_finale_minore_di_ {
            get {
                return ResourceManager.GetString("Indirizzo_ip_finale_minore_di_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indirizzo ip finale non congruente alla maschera.
        /// </summary>
        public static string Indirizzo_ip_finale_non_congru {
            get {
                return ResourceManager.GetString("Indirizzo_ip_finale_non_congru", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indirizzo ip iniziale non congruente alla maschera.
        /// </summary>
        public static string Indirizzo_ip_iniziale_non_cong {
            get {
                return ResourceManager.GetString("Indirizzo_ip_iniziale_non_cong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indirizzo IP locale eth0 non compilato, impossibile inviare configurazione..
        /// </summary>
        public static string Indirizzo_IP_locale_eth0_non_c {
            get {
                return ResourceManager.GetString("Indirizzo_IP_locale_eth0_non_c", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indirizzo ip non corretto.
        /// </summary>
        public static string Indirizzo_ip_non_corretto {
            get {
                return ResourceManager.GetString("Indirizzo_ip_non_corretto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indirizzo ip....
        /// </summary>
        public static string Indirizzo_ip0 {
            get {
                return ResourceManager.GetString("Indirizzo_ip0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indirizzo IPv4 non valido. Per favore, compilare gli otto campi..
        /// </summary>
        public static string Indirizzo_IPv4_non_valido_Per_ {
            get {
                return ResourceManager.GetString("Indirizzo_IPv4_non_valido_Per_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indirizzo massimo.
        /// </summary>
        public static string Indirizzo_massimo {
            get {
                return ResourceManager.GetString("Indirizzo_massimo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indirizzo Modbus.
        /// </summary>
        public static string Indirizzo_Modbus {
            get {
                return ResourceManager.GetString("Indirizzo_Modbus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indirizzo ModBus......
        /// </summary>
        public static string Indirizzo_ModBus0 {
            get {
                return ResourceManager.GetString("Indirizzo_ModBus0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indirizzo non congruente.
        /// </summary>
        public static string Indirizzo_non_congruente {
            get {
                return ResourceManager.GetString("Indirizzo_non_congruente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indirizzo RTU del regolatore.
        /// </summary>
        public static string Indirizzo_RTU_del_regolatore {
            get {
                return ResourceManager.GetString("Indirizzo_RTU_del_regolatore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indirizzo start:.
        /// </summary>
        public static string Indirizzo_start {
            get {
                return ResourceManager.GetString("Indirizzo_start", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indirizzo storico HR.
        /// </summary>
        public static string Indirizzo_storico_HR {
            get {
                return ResourceManager.GetString("Indirizzo_storico_HR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indirizzo validità:.
        /// </summary>
        public static string Indirizzo_validità {
            get {
                return ResourceManager.GetString("Indirizzo_validità", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap identified by the name.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static System.Drawing.Bitmap Information_icon {
            get {
                object obj = ResourceManager.GetObject("Information_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inizializzato ma non è stato impostato.
        /// </summary>
        public static string Inizializzato_non_impostato {
            get {
                return ResourceManager.GetString("Inizializzato_non_impostato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Iniziata lettura da periferica.
        /// </summary>
        public static string Iniziata_lettura_da_periferica {
            get {
                return ResourceManager.GetString("Iniziata_lettura_da_periferica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to inizio calibrazione.
        /// </summary>
        public static string inizio_calibrazione {
            get {
                return ResourceManager.GetString("inizio_calibrazione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inizio campagna.
        /// </summary>
        public static string Inizio_campagna {
            get {
                return ResourceManager.GetString("Inizio_campagna", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to INIZIO COLPO D&apos;ARIETE.
        /// </summary>
        public static string INIZIO_COLPO_D_ARIETE {
            get {
                return ResourceManager.GetString("INIZIO_COLPO_D_ARIETE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inserimento variabile....
        /// </summary>
        public static string Inserimento_variabile {
            get {
                return ResourceManager.GetString("Inserimento_variabile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inserimento variabili speciali..
        /// </summary>
        public static string Inserimento_variabili_speciali {
            get {
                return ResourceManager.GetString("Inserimento_variabili_speciali", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inserimento wizard.....
        /// </summary>
        public static string Inserimento_wizard {
            get {
                return ResourceManager.GetString("Inserimento_wizard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inserire.
        /// </summary>
        public static string Inserire {
            get {
                return ResourceManager.GetString("Inserire", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inserire email destinatari (sep. ;).
        /// </summary>
        public static string Inserire_email_destinatari_sep {
            get {
                return ResourceManager.GetString("Inserire_email_destinatari_sep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inserire identificativo periferica..
        /// </summary>
        public static string Inserire_identificativo_perife {
            get {
                return ResourceManager.GetString("Inserire_identificativo_perife", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inserire il nome del nuovo dato.
        /// </summary>
        public static string Inserire_il_nome_del_nuovo_dat {
            get {
                return ResourceManager.GetString("Inserire_il_nome_del_nuovo_dat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inserire il nome della variabile.
        /// </summary>
        public static string Inserire_il_nome_della_variabi {
            get {
                return ResourceManager.GetString("Inserire_il_nome_della_variabi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inserire incremento di bit per ogni indirizzo.
        /// </summary>
        public static string Inserire_incremento_di_bit_per {
            get {
                return ResourceManager.GetString("Inserire_incremento_di_bit_per", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inserire incremento di byte per ogni indirizzo.
        /// </summary>
        public static string Inserire_incremento_di_byte_pe {
            get {
                return ResourceManager.GetString("Inserire_incremento_di_byte_pe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inserire indirizzo MPI PLC..
        /// </summary>
        public static string Inserire_indirizzo_MPI_PLC {
            get {
                return ResourceManager.GetString("Inserire_indirizzo_MPI_PLC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inserire indirizzo MPI Starbox..
        /// </summary>
        public static string Inserire_indirizzo_MPI_Starbox {
            get {
                return ResourceManager.GetString("Inserire_indirizzo_MPI_Starbox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inserire la stringa Custom 1.
        /// </summary>
        public static string Inserire_la_stringa_custom_uti {
            get {
                return ResourceManager.GetString("Inserire_la_stringa_custom_uti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inserire la stringa Custom 1 (viene utilizzata con i Device Mini Log++..
        /// </summary>
        public static string Inserire_la_stringa_custom_uti0 {
            get {
                return ResourceManager.GetString("Inserire_la_stringa_custom_uti0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inserire le variabili PID.
        /// </summary>
        public static string Inserire_le_variabili_PID {
            get {
                return ResourceManager.GetString("Inserire_le_variabili_PID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inserire numero di telefono..
        /// </summary>
        public static string Inserire_numero_di_telefono {
            get {
                return ResourceManager.GetString("Inserire_numero_di_telefono", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inserire offset bit di partenza..
        /// </summary>
        public static string Inserire_offset_bit_di_partenz {
            get {
                return ResourceManager.GetString("Inserire_offset_bit_di_partenz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inserire offset byte di partenza..
        /// </summary>
        public static string Inserire_offset_byte_di_parten {
            get {
                return ResourceManager.GetString("Inserire_offset_byte_di_parten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inserire SOLO il numero della subnet (da 0 a 255) come ultimo byte della configurazione VPN KptR..
        /// </summary>
        public static string Inserire_SOLO_il_numero_della_ {
            get {
                return ResourceManager.GetString("Inserire_SOLO_il_numero_della_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inserire ultima cifra X ID VPN..
        /// </summary>
        public static string Inserire_ultima_cifra_X_ID_VPN {
            get {
                return ResourceManager.GetString("Inserire_ultima_cifra_X_ID_VPN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inserire unità di misura.
        /// </summary>
        public static string Inserire_unità_di_misura {
            get {
                return ResourceManager.GetString("Inserire_unità_di_misura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Installare anche su Communicator.
        /// </summary>
        public static string Installare_anche_su_Communicat {
            get {
                return ResourceManager.GetString("Installare_anche_su_Communicat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interrogazione storico pressione.
        /// </summary>
        public static string Interrogazione_storico_pressio {
            get {
                return ResourceManager.GetString("Interrogazione_storico_pressio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interv. campioni (sec.).
        /// </summary>
        public static string Interv_campioni_sec {
            get {
                return ResourceManager.GetString("Interv_campioni_sec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interv. risveglio (ore).
        /// </summary>
        public static string Interv_risveglio_ore {
            get {
                return ResourceManager.GetString("Interv_risveglio_ore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interv. tentativi (min.).
        /// </summary>
        public static string Interv_tentativi_min {
            get {
                return ResourceManager.GetString("Interv_tentativi_min", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Intervallo storicizzazione (sec).
        /// </summary>
        public static string Intervallo_storicizzazione_sec {
            get {
                return ResourceManager.GetString("Intervallo_storicizzazione_sec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inviare alla periferica il valore: &lt;valore&gt;.
        /// </summary>
        public static string Inviare_alla_periferica_il_val {
            get {
                return ResourceManager.GetString("Inviare_alla_periferica_il_val", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inviare comandi per.
        /// </summary>
        public static string Inviare_comandi_per {
            get {
                return ResourceManager.GetString("Inviare_comandi_per", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inviare comandi tramite Server GSM.
        /// </summary>
        public static string Inviare_comandi_tramite_Server {
            get {
                return ResourceManager.GetString("Inviare_comandi_tramite_Server", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inviare comando con Communicator.
        /// </summary>
        public static string Inviare_comando_con_Communicat {
            get {
                return ResourceManager.GetString("Inviare_comando_con_Communicat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inviare sms di wakeup.
        /// </summary>
        public static string Inviare_sms_di_wakeup {
            get {
                return ResourceManager.GetString("Inviare_sms_di_wakeup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inviato al Device.
        /// </summary>
        public static string Inviato_al_Device {
            get {
                return ResourceManager.GetString("Inviato_al_Device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inviato al Device, installata la nuova configurazione.
        /// </summary>
        public static string Inviato_al_Device_e_installata {
            get {
                return ResourceManager.GetString("Inviato_al_Device_e_installata", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invio comando fallito, errore: &lt;Descrizione errore&gt;..
        /// </summary>
        public static string Invio_comando_fallito_errore {
            get {
                return ResourceManager.GetString("Invio_comando_fallito_errore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invio SMS fallito!.
        /// </summary>
        public static string Invio_SMS_fallito {
            get {
                return ResourceManager.GetString("Invio_SMS_fallito", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invio SMS riuscito.
        /// </summary>
        public static string Invio_SMS_riuscito {
            get {
                return ResourceManager.GetString("Invio_SMS_riuscito", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ip locale periferica.
        /// </summary>
        public static string Ip_locale_periferica {
            get {
                return ResourceManager.GetString("Ip_locale_periferica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ip o porta non corretti, verificarne il formato (.):.
        /// </summary>
        public static string Ip_o_porta_non_corretti {
            get {
                return ResourceManager.GetString("Ip_o_porta_non_corretti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ip pubblico già utilizzato, impossibile utilizzare la gestione VPN..
        /// </summary>
        public static string Ip_pubblico_già_utilizzato {
            get {
                return ResourceManager.GetString("Ip_pubblico_già_utilizzato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP remoto non valido.
        /// </summary>
        public static string IP_remoto_non_valido {
            get {
                return ResourceManager.GetString("IP_remoto_non_valido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Istantanei.
        /// </summary>
        public static string Istantanei {
            get {
                return ResourceManager.GetString("Istantanei", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Istantanei, verificare formato o ...
        /// </summary>
        public static string Istantanei0 {
            get {
                return ResourceManager.GetString("Istantanei0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Istantaneo.
        /// </summary>
        public static string Istantaneo {
            get {
                return ResourceManager.GetString("Istantaneo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Istanza precedente rilevata, impossibile iniziare nuova campagna.
        /// </summary>
        public static string Istanza_precedente_rilevata {
            get {
                return ResourceManager.GetString("Istanza_precedente_rilevata", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Isteresi.
        /// </summary>
        public static string Isteresi {
            get {
                return ResourceManager.GetString("Isteresi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Isteresi Pressione.
        /// </summary>
        public static string Isteresi_Pressione {
            get {
                return ResourceManager.GetString("Isteresi_Pressione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Isteresi....
        /// </summary>
        public static string Isteresi0 {
            get {
                return ResourceManager.GetString("Isteresi0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Istruzioni per la compilazione..
        /// </summary>
        public static string Istruzioni_per_la_compilazione {
            get {
                return ResourceManager.GetString("Istruzioni_per_la_compilazione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job annullato.
        /// </summary>
        public static string Job_abortito {
            get {
                return ResourceManager.GetString("Job_abortito", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap identified by the name.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static System.Drawing.Bitmap keep_alive1 {
            get {
                object obj = ResourceManager.GetObject("keep_alive1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L&apos;operazione sarà irreversibile..
        /// </summary>
        public static string L_operazione_sarà_irreversibil {
            get {
                return ResourceManager.GetString("L_operazione_sarà_irreversibil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L&apos;unità di Misura inserità è esistente e non visibile nel database corrente.
        ///Il suo codice è:.
        /// </summary>
        public static string L_unità_di_Misura_inserità_esi {
            get {
                return ResourceManager.GetString("L_unità_di_Misura_inserità_esi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L&apos;unità di Misura inserità è esistente, il suo codice è:.
        /// </summary>
        public static string L_unità_di_Misura_inserità_esi0 {
            get {
                return ResourceManager.GetString("L_unità_di_Misura_inserità_esi0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La configurazione attuale contiene degli errori bloccanti, impossibile continuare la procedura di invio.
        /// </summary>
        public static string La_configurazione_attuale_cont {
            get {
                return ResourceManager.GetString("La_configurazione_attuale_cont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La configurazione dello stack TCP/IP non è valida!.
        ///Verificare parametri..
        /// </summary>
        public static string La_configurazione_dello_stack_ {
            get {
                return ResourceManager.GetString("La_configurazione_dello_stack_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La configurazione letta contiene degli errori bloccanti, impossibile continuare la procedura di download..
        /// </summary>
        public static string La_configurazione_letta_contie {
            get {
                return ResourceManager.GetString("La_configurazione_letta_contie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La confiugurazione locale verrà mantenuta.
        ///Scegliere riprova per ripetere la procedura di sincronizzazione..
        /// </summary>
        public static string La_confiugurazione_locale_verr {
            get {
                return ResourceManager.GetString("La_confiugurazione_locale_verr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La Directory.
        /// </summary>
        public static string La_Directory {
            get {
                return ResourceManager.GetString("La_Directory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La guida chm non è presente su alcun computer della rete.
        ///Segnalare il problema in ufficio e riavviare l&apos;applicazione..
        /// </summary>
        public static string La_guida_chm_non_è_presente_su {
            get {
                return ResourceManager.GetString("La_guida_chm_non_è_presente_su", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La modalità.
        /// </summary>
        public static string La_modalità {
            get {
                return ResourceManager.GetString("La_modalità", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La password inserita.
        /// </summary>
        public static string La_password_inserita {
            get {
                return ResourceManager.GetString("La_password_inserita", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La periferica non ha configurazioni da esportare!.
        /// </summary>
        public static string La_periferica_non_ha_configura {
            get {
                return ResourceManager.GetString("La_periferica_non_ha_configura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La prima è.
        /// </summary>
        public static string La_prima_è {
            get {
                return ResourceManager.GetString("La_prima_è", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La variabile .
        /// </summary>
        public static string La_variabile {
            get {
                return ResourceManager.GetString("La_variabile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La variabile collegata non è presente.
        /// </summary>
        public static string La_variabile_collegata_non_è_p {
            get {
                return ResourceManager.GetString("La_variabile_collegata_non_è_p", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La variabile ....
        /// </summary>
        public static string La_variabile0 {
            get {
                return ResourceManager.GetString("La_variabile0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La versione attuale non è aggiornata. Aggiornarla per il corretto funzionamento di URM..
        /// </summary>
        public static string La_versione_attuale_non_è_aggi {
            get {
                return ResourceManager.GetString("La_versione_attuale_non_è_aggi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LABEL.
        /// </summary>
        public static string LABEL {
            get {
                return ResourceManager.GetString("LABEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap identified by the name.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static System.Drawing.Bitmap ladder32 {
            get {
                object obj = ResourceManager.GetObject("ladder32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap identified by the name.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static System.Drawing.Bitmap ladder48 {
            get {
                object obj = ResourceManager.GetObject("ladder48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Layer comunicazione.
        /// </summary>
        public static string Layer_comunicazione {
            get {
                return ResourceManager.GetString("Layer_comunicazione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap identified by the name.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static System.Drawing.Bitmap ld {
            get {
                object obj = ResourceManager.GetObject("ld", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Le.
        /// </summary>
        public static string Le {
            get {
                return ResourceManager.GetString("Le", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Le modifiche attuali verranno scartate. Procedere?.
        /// </summary>
        public static string Le_modifiche_attuali_verrano_s {
            get {
                return ResourceManager.GetString("Le_modifiche_attuali_verrano_s", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Letti parametri da Device.
        /// </summary>
        public static string Letti_parametri_da_Device {
            get {
                return ResourceManager.GetString("Letti_parametri_da_Device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Letto da Device..
        /// </summary>
        public static string Letto_da_Device {
            get {
                return ResourceManager.GetString("Letto_da_Device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lettura.
        /// </summary>
        public static string Lettura {
            get {
                return ResourceManager.GetString("Lettura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lettura archivio storico completata!.
        ///N°. Misure:.
        /// </summary>
        public static string Lettura_archivio_storico_compl {
            get {
                return ResourceManager.GetString("Lettura_archivio_storico_compl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lettura archivio storico fallita, errore:.
        /// </summary>
        public static string Lettura_archivio_storico_falli {
            get {
                return ResourceManager.GetString("Lettura_archivio_storico_falli", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lettura Campo GSM errore.
        /// </summary>
        public static string Lettura_Campo_GSM_errore {
            get {
                return ResourceManager.GetString("Lettura_Campo_GSM_errore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lettura consumo batteria a 1 fallita. Errore:.
        /// </summary>
        public static string Lettura_consumo_batteria_1_fal {
            get {
                return ResourceManager.GetString("Lettura_consumo_batteria_1_fal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lettura consumo batteria a 2 fallita. Errore:.
        /// </summary>
        public static string Lettura_consumo_batteria_2_fal {
            get {
                return ResourceManager.GetString("Lettura_consumo_batteria_2_fal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lettura dati storici.
        /// </summary>
        public static string Lettura_dati_storici {
            get {
                return ResourceManager.GetString("Lettura_dati_storici", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lettura diagnostica fallita, errore: &lt;Descrizione errore&gt;.
        /// </summary>
        public static string Lettura_diagnostica_fallita_er {
            get {
                return ResourceManager.GetString("Lettura_diagnostica_fallita_er", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lettura digitali fallita, errore: .
        /// </summary>
        public static string Lettura_digitali_fallita_error {
            get {
                return ResourceManager.GetString("Lettura_digitali_fallita_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lettura indirizzo RTU fallita, errore: .
        /// </summary>
        public static string Lettura_indirizzo_RTU_fallita_ {
            get {
                return ResourceManager.GetString("Lettura_indirizzo_RTU_fallita_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lettura Log eventi Aqualog completata.
        ///Numero eventi letti:.
        /// </summary>
        public static string Lettura_Log_eventi_Aqualog_com {
            get {
                return ResourceManager.GetString("Lettura_Log_eventi_Aqualog_com", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lettura Log eventi fallita, errore: &lt;Descrizione errore&gt;.
        /// </summary>
        public static string Lettura_Log_eventi_fallita_err {
            get {
                return ResourceManager.GetString("Lettura_Log_eventi_fallita_err", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lettura misure fallita, errore: .
        /// </summary>
        public static string Lettura_misure_fallita_errore {
            get {
                return ResourceManager.GetString("Lettura_misure_fallita_errore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lettura nome RTU fallita, errore: .
        /// </summary>
        public static string Lettura_nome_RTU_fallita_error {
            get {
                return ResourceManager.GetString("Lettura_nome_RTU_fallita_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lettura Numero di Serie fallita!.
        /// </summary>
        public static string Lettura_Numero_di_Serie_fallit {
            get {
                return ResourceManager.GetString("Lettura_Numero_di_Serie_fallit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lettura Orologio fallita, errore:.
        /// </summary>
        public static string Lettura_Orologio_fallita_error {
            get {
                return ResourceManager.GetString("Lettura_Orologio_fallita_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lettura periodica campo GSM.
        /// </summary>
        public static string Lettura_periodica_campo_GSM {
            get {
                return ResourceManager.GetString("Lettura_periodica_campo_GSM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lettura SMS entranti.
        /// </summary>
        public static string Lettura_SMS_entranti {
            get {
                return ResourceManager.GetString("Lettura_SMS_entranti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lettura Stato Modem errore.
        /// </summary>
        public static string Lettura_Stato_Modem_errore {
            get {
                return ResourceManager.GetString("Lettura_Stato_Modem_errore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lettura totali fallita, errore: &lt;Descrizione errore&gt;..
        /// </summary>
        public static string Lettura_totali_fallita_errore {
            get {
                return ResourceManager.GetString("Lettura_totali_fallita_errore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lettura uscite digitali fallita, errore: .
        /// </summary>
        public static string Lettura_uscite_digitali_fallit {
            get {
                return ResourceManager.GetString("Lettura_uscite_digitali_fallit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lettura Versione Firmware fallita, errore:.
        /// </summary>
        public static string Lettura_Versione_Firmware_fall {
            get {
                return ResourceManager.GetString("Lettura_Versione_Firmware_fall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limite inferiore (Pressione).
        /// </summary>
        public static string Limite_inferiore_pressione {
            get {
                return ResourceManager.GetString("Limite_inferiore_pressione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limite inferiore (temperatura x10 K).
        /// </summary>
        public static string Limite_inferiore_temperatura_K {
            get {
                return ResourceManager.GetString("Limite_inferiore_temperatura_K", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limite superiore (temperatura).
        /// </summary>
        public static string Limite_superiore_temperatura {
            get {
                return ResourceManager.GetString("Limite_superiore_temperatura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limite superiore (temperatura x10 K).
        /// </summary>
        public static string Limite_superiore_temperatura_K {
            get {
                return ResourceManager.GetString("Limite_superiore_temperatura_K", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link Morsetto.
        /// </summary>
        public static string Link_Morsetto {
            get {
                return ResourceManager.GetString("Link_Morsetto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Livello Autorizzazione.
        /// </summary>
        public static string Livello_Autorizzazione {
            get {
                return ResourceManager.GetString("Livello_Autorizzazione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Livello autorizzazione.
        /// </summary>
        public static string Livello_autorizzazione0 {
            get {
                return ResourceManager.GetString("Livello_autorizzazione0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Livello segnale GSM.
        /// </summary>
        public static string Livello_segnale_GSM {
            get {
                return ResourceManager.GetString("Livello_segnale_GSM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Località.
        /// </summary>
        public static string Località {
            get {
                return ResourceManager.GetString("Località", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log Evento.
        /// </summary>
        public static string Log_Evento {
            get {
                return ResourceManager.GetString("Log_Evento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap identified by the name.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static System.Drawing.Bitmap LogicLab {
            get {
                object obj = ResourceManager.GetObject("LogicLab", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap identified by the name.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static System.Drawing.Bitmap Logo_fast_trasp {
            get {
                object obj = ResourceManager.GetObject("Logo_fast_trasp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap identified by the name.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static System.Drawing.Bitmap LogoFast {
            get {
                object obj = ResourceManager.GetObject("LogoFast", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lunghezza.
        /// </summary>
        public static string Lunghezza {
            get {
                return ResourceManager.GetString("Lunghezza", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lunghezza area.
        /// </summary>
        public static string Lunghezza_area {
            get {
                return ResourceManager.GetString("Lunghezza_area", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap identified by the name.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static System.Drawing.Bitmap M_LOG_PLUS {
            get {
                object obj = ResourceManager.GetObject("M_LOG_PLUS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to m.a. calibrato come.
        /// </summary>
        public static string ma_calibrato_come {
            get {
                return ResourceManager.GetString("ma_calibrato_come", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mantenere le impostazioni GSM.
        /// </summary>
        public static string Mantenere_le_impostazioni_gene {
            get {
                return ResourceManager.GetString("Mantenere_le_impostazioni_gene", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manuale.
        /// </summary>
        public static string Manuale {
            get {
                return ResourceManager.GetString("Manuale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maschera di bit.
        /// </summary>
        public static string Maschera_di_bit {
            get {
                return ResourceManager.GetString("Maschera_di_bit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Massima portata al regolatore.
        /// </summary>
        public static string Massima_portata_al_regolatore {
            get {
                return ResourceManager.GetString("Massima_portata_al_regolatore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Massima portata al regolatore....
        /// </summary>
        public static string Massima_portata_al_regolatore0 {
            get {
                return ResourceManager.GetString("Massima_portata_al_regolatore0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Massimo.
        /// </summary>
        public static string Massimo {
            get {
                return ResourceManager.GetString("Massimo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Massimo numero di SM al giorno.
        /// </summary>
        public static string Massimo_numero_di_SM_al_giorno {
            get {
                return ResourceManager.GetString("Massimo_numero_di_SM_al_giorno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Massimo numero raggiunto per questo tipo di pacchetto!.
        /// </summary>
        public static string Massimo_numero_raggiunto_per_q {
            get {
                return ResourceManager.GetString("Massimo_numero_raggiunto_per_q", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max num SMS giorno.
        /// </summary>
        public static string Max_num_SMS_giorno {
            get {
                return ResourceManager.GetString("Max_num_SMS_giorno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max tempo di attivazione DOut.
        /// </summary>
        public static string Max_tempo_di_attivazione_DOut {
            get {
                return ResourceManager.GetString("Max_tempo_di_attivazione_DOut", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
