namespace Configuratore.Properties {
    public partial class Resources {
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tabella perdita di carico - TUNNEL.PORT: Tabulato perdita di carico scambiatori a piastre / tipo by-pass.
        /// </summary>
        public static string Tabella_perdita_di_carico_Port {
            get {
                return ResourceManager.GetString("Tabella_perdita_di_carico_Port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tabella perdita di carico - TUNNEL.VALORE: Tabulato perdita di carico scambiatori a piastre / tipo &quot;con regolazione&quot;.
        /// </summary>
        public static string Tabella_perdita_di_carico_Valo {
            get {
                return ResourceManager.GetString("Tabella_perdita_di_carico_Valo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tag già utilizzato.
        /// </summary>
        public static string Tag_RTU_già_utilizzato {
            get {
                return ResourceManager.GetString("Tag_RTU_già_utilizzato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a TAG_VARIABILE.
        /// </summary>
        public static string Tag_Variabile {
            get {
                return ResourceManager.GetString("Tag_Variabile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Trasmettitore a guida d&apos;onda: Avvertenze manuale di avviamento.
        /// </summary>
        public static string Tasto_destro_guida {
            get {
                return ResourceManager.GetString("Tasto_destro_guida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a &apos;TCP_PORT_IN_ASCOLTO&apos;.
        /// </summary>
        public static string TCP_port_in_ascolto_Regolatore {
            get {
                return ResourceManager.GetString("TCP_port_in_ascolto_Regolatore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Temperatura alle condizioni termodinamiche standard.
        /// </summary>
        public static string Temperatura_alle_condizioni_te {
            get {
                return ResourceManager.GetString("Temperatura_alle_condizioni_te", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Temperatura condizioni termodinamiche.
        /// </summary>
        public static string Temperatura_condizioni_termodi {
            get {
                return ResourceManager.GetString("Temperatura_condizioni_termodi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Temperatura di combustione.
        /// </summary>
        public static string Temperatura_di_combustione {
            get {
                return ResourceManager.GetString("Temperatura_di_combustione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Temperatura di combustione (K).
        /// </summary>
        public static string Temperatura_di_combustione_K {
            get {
                return ResourceManager.GetString("Temperatura_di_combustione_K", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Temperatura di riferimento del campione.
        /// </summary>
        public static string Temperatura_di_riferimento_del {
            get {
                return ResourceManager.GetString("Temperatura_di_riferimento_del", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Temperatura di riferimento del campione.
        /// </summary>
        public static string Temperatura_di_riferimento_del0 {
            get {
                return ResourceManager.GetString("Temperatura_di_riferimento_del0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Temperatura funzionamento massimo.
        /// </summary>
        public static string Temperatura_funzionamento_mass {
            get {
                return ResourceManager.GetString("Temperatura_funzionamento_mass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Temperatura funzionamento minimo.
        /// </summary>
        public static string Temperatura_funzionamento_mini {
            get {
                return ResourceManager.GetString("Temperatura_funzionamento_mini", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Temperatura Offset 1.
        /// </summary>
        public static string Temperatura_Offset_1 {
            get {
                return ResourceManager.GetString("Temperatura_Offset_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Temperatura Offset 2.
        /// </summary>
        public static string Temperatura_Offset_2 {
            get {
                return ResourceManager.GetString("Temperatura_Offset_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Temperatura predefinita.
        /// </summary>
        public static string Temperatura_predefinita {
            get {
                return ResourceManager.GetString("Temperatura_predefinita", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tempo attivazione allarme (sec.).
        /// </summary>
        public static string Tempo_attivazione_allarme_sec {
            get {
                return ResourceManager.GetString("Tempo_attivazione_allarme_sec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tempo di acquisizione.
        /// </summary>
        public static string Tempo_di_acquisizione {
            get {
                return ResourceManager.GetString("Tempo_di_acquisizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tempo di aggiornamento parametri Sistema (minuti).
        /// </summary>
        public static string Tempo_di_aggiornamento_paramet {
            get {
                return ResourceManager.GetString("Tempo_di_aggiornamento_paramet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tempo di invio SM.
        /// </summary>
        public static string Tempo_di_invio_SM {
            get {
                return ResourceManager.GetString("Tempo_di_invio_SM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tempo DO attivo.
        /// </summary>
        public static string Tempo_DO_attivo {
            get {
                return ResourceManager.GetString("Tempo_DO_attivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tempo fuori soglia.
        /// </summary>
        public static string Tempo_fuori_soglia {
            get {
                return ResourceManager.GetString("Tempo_fuori_soglia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tempo retry SMS (sec.).
        /// </summary>
        public static string Tempo_retry_SMS_sec {
            get {
                return ResourceManager.GetString("Tempo_retry_SMS_sec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tempo rientro allarme (sec.).
        /// </summary>
        public static string Tempo_rientro_allarme_sec {
            get {
                return ResourceManager.GetString("Tempo_rientro_allarme_sec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tempo stabilizzazione lettura.
        /// </summary>
        public static string Tempo_stabilizzazione_lettura {
            get {
                return ResourceManager.GetString("Tempo_stabilizzazione_lettura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tempo trascorso ultimo agg. del file di configurazione in giorni.
        /// </summary>
        public static string Tempo_trascorso_ultimo_agg_del {
            get {
                return ResourceManager.GetString("Tempo_trascorso_ultimo_agg_del", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Testare la connessione.
        /// </summary>
        public static string Testare_la_connessione {
            get {
                return ResourceManager.GetString("Testare_la_connessione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a The language change will take effect after restarting the program.
        /// </summary>
        public static string The_language_change_will_take_ {
            get {
                return ResourceManager.GetString("The_language_change_will_take_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a The program.
        /// </summary>
        public static string The_Program {
            get {
                return ResourceManager.GetString("The_Program", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Variabili salvate sul DB.
        /// </summary>
        public static string The_settings_have_been_saved {
            get {
                return ResourceManager.GetString("The_settings_have_been_saved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Timeout (dsec).
        /// </summary>
        public static string Timeout_dsec {
            get {
                return ResourceManager.GetString("Timeout_dsec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Timeout (secondi).
        /// </summary>
        public static string Timeout_secondi {
            get {
                return ResourceManager.GetString("Timeout_secondi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tipo.
        /// </summary>
        public static string Tipo {
            get {
                return ResourceManager.GetString("Tipo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Aree del TL.
        /// </summary>
        public static string Tipo_area {
            get {
                return ResourceManager.GetString("Tipo_area", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a tipo del codice.
        /// </summary>
        public static string Tipo_Codice {
            get {
                return ResourceManager.GetString("Tipo_Codice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tipo comunicazione.
        /// </summary>
        public static string Tipo_comunicazione {
            get {
                return ResourceManager.GetString("Tipo_comunicazione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tipo esterno.
        /// </summary>
        public static string Tipo_esterno {
            get {
                return ResourceManager.GetString("Tipo_esterno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tipo locale.
        /// </summary>
        public static string Tipo_Locale {
            get {
                return ResourceManager.GetString("Tipo_Locale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tipo logico.
        /// </summary>
        public static string Tipo_Logico {
            get {
                return ResourceManager.GetString("Tipo_Logico", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tipo non trovato.
        /// </summary>
        public static string Tipo_non_trovato {
            get {
                return ResourceManager.GetString("Tipo_non_trovato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tipo non trovato  riga.
        /// </summary>
        public static string Tipo_non_trovato_riga {
            get {
                return ResourceManager.GetString("Tipo_non_trovato_riga", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap simile a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap TipoDispositivo {
            get {
                object obj = ResourceManager.GetObject("TipoDispositivo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tipologia.
        /// </summary>
        public static string Tipologia {
            get {
                return ResourceManager.GetString("Tipologia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tipologia AI non congruente.
        /// </summary>
        public static string Tipologia_AI_non_congruente {
            get {
                return ResourceManager.GetString("Tipologia_AI_non_congruente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap simile a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap TL_gateway {
            get {
                object obj = ResourceManager.GetObject("TL_gateway", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap simile a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap TLOG {
            get {
                object obj = ResourceManager.GetObject("TLOG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap simile a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap tool {
            get {
                object obj = ResourceManager.GetObject("tool", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tot. negativi (TOTN):.
        /// </summary>
        public static string Tot_negativi_TOTN {
            get {
                return ResourceManager.GetString("Tot_negativi_TOTN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tot. positivi (TOTP):.
        /// </summary>
        public static string Tot_positivi_TOTP {
            get {
                return ResourceManager.GetString("Tot_positivi_TOTP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Totalizzatore da portata.
        /// </summary>
        public static string Totalizzatore_da_portata {
            get {
                return ResourceManager.GetString("Totalizzatore_da_portata", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Trama.
        /// </summary>
        public static string Trama {
            get {
                return ResourceManager.GetString("Trama", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tre settimane.
        /// </summary>
        public static string Tre_settimane {
            get {
                return ResourceManager.GetString("Tre_settimane", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Trovata campagna tra.
        /// </summary>
        public static string Trovata_campagna_tra {
            get {
                return ResourceManager.GetString("Trovata_campagna_tra", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Trovati.
        /// </summary>
        public static string Trovati {
            get {
                return ResourceManager.GetString("Trovati", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap simile a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap tv {
            get {
                object obj = ResourceManager.GetObject("tv", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ultimo valore trasmesso dal PC.
        /// </summary>
        public static string Ultimo_valore_trasmesso_dal_PC {
            get {
                return ResourceManager.GetString("Ultimo_valore_trasmesso_dal_PC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Un mese.
        /// </summary>
        public static string Un_mese {
            get {
                return ResourceManager.GetString("Un_mese", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Una o più variabili nella configurazione sono di tipo numerico e quindi il file HMI non è stato generato!.
        /// </summary>
        public static string Una_o_più_variabili_nella_conf {
            get {
                return ResourceManager.GetString("Una_o_più_variabili_nella_conf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Una setimana.
        /// </summary>
        public static string Una_setimana {
            get {
                return ResourceManager.GetString("Una_setimana", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Unità.
        /// </summary>
        public static string Unità_di_misura {
            get {
                return ResourceManager.GetString("Unità_di_misura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Unità  di misura.
        /// </summary>
        public static string Unità_di_misura0 {
            get {
                return ResourceManager.GetString("Unità_di_misura0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Univocità.
        /// </summary>
        public static string Univocità {
            get {
                return ResourceManager.GetString("Univocità", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Usare db come confronto.
        /// </summary>
        public static string Usare_db_come_confronto {
            get {
                return ResourceManager.GetString("Usare_db_come_confronto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap simile a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap usb {
            get {
                object obj = ResourceManager.GetObject("usb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Uscita Manuale.
        /// </summary>
        public static string Uscita_Manuale {
            get {
                return ResourceManager.GetString("Uscita_Manuale", resourceCulture);
            }
        }
        
        public static string Uscita_regolatore_in_manuale_m {
            get {
                return ResourceManager.GetString("Uscita_regolatore_in_manuale_m", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a uscita regolatore pressione.
        /// </summary>
        public static string Uscita_regolatore_pressione {
            get {
                return ResourceManager.GetString("Uscita_regolatore_pressione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a User Rainbow Added.
        /// </summary>
        public static string Utente_Rainbow_aggiunto {
            get {
                return ResourceManager.GetString("Utente_Rainbow_aggiunto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a User Rainbow Removed.
        /// </summary>
        public static string Utente_Rainbow_eliminato {
            get {
                return ResourceManager.GetString("Utente_Rainbow_eliminato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Utilizzare come IP di connessione per la system table.
        /// </summary>
        public static string Utilizzare_come_ip_di_connessi {
            get {
                return ResourceManager.GetString("Utilizzare_come_ip_di_connessi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Utilizzare il caricamento a run-time.
        /// </summary>
        public static string Utilizzare_il_caricamento_a_ru {
            get {
                return ResourceManager.GetString("Utilizzare_il_caricamento_a_ru", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Utilizzare il PC Adapter Melbero .
        /// </summary>
        public static string Utilizzare_il_PC_Adapter_Melbero {
            get {
                return ResourceManager.GetString("Utilizzare_il_PC_Adapter_Melbero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Utilizzare l indirizzo ip pubblico.
        /// </summary>
        public static string Utilizzare_l_indirizzo_ip_publ {
            get {
                return ResourceManager.GetString("Utilizzare_l_indirizzo_ip_publ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Utilizzare le coordinate della finestra  in centimetri.
        /// </summary>
        public static string Utilizzare_le_coordinate_della {
            get {
                return ResourceManager.GetString("Utilizzare_le_coordinate_della", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Utilizzare modalità Incoming Call. Attenzione in questa modalità la comunicazione su NB IOT è estremamente lenta. Abilitarla solo in caso di necessità.
        /// </summary>
        public static string Utilizzare_modalità_Incoming_C {
            get {
                return ResourceManager.GetString("Utilizzare_modalità_Incoming_C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Utilizzare MPI Fast.
        /// </summary>
        public static string Utilizzare_MPI_Fast {
            get {
                return ResourceManager.GetString("Utilizzare_MPI_Fast", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Utilizzare un unica finestra dove aprire le pagine delle HMI .
        /// </summary>
        public static string Utilizzare_un_unica_finestra_d {
            get {
                return ResourceManager.GetString("Utilizzare_un_unica_finestra_d", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Utilizzare una variabile differente in ricezione (guasto tecnico).
        /// </summary>
        public static string Utilizzare_una_variabile_diffe {
            get {
                return ResourceManager.GetString("Utilizzare_una_variabile_diffe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap simile a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap V {
            get {
                object obj = ResourceManager.GetObject("V", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Validità dei dati.
        /// </summary>
        public static string Validità_dei_dati {
            get {
                return ResourceManager.GetString("Validità_dei_dati", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Valore custom.
        /// </summary>
        public static string Valore_Custom {
            get {
                return ResourceManager.GetString("Valore_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Valore di set.
        /// </summary>
        public static string Valore_di_set {
            get {
                return ResourceManager.GetString("Valore_di_set", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Valori discreti separati da / (esempio 100/200/300).
        /// </summary>
        public static string Valori_discreti_separati_da {
            get {
                return ResourceManager.GetString("Valori_discreti_separati_da", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Variabile.
        /// </summary>
        public static string Variabile {
            get {
                return ResourceManager.GetString("Variabile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Variabile  associata piu  volte .
        /// </summary>
        public static string Variabile_associata_piu_volte {
            get {
                return ResourceManager.GetString("Variabile_associata_piu_volte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Variabile  di attributo.
        /// </summary>
        public static string Variabile_di_attributo {
            get {
                return ResourceManager.GetString("Variabile_di_attributo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Variabile di cfg non bit e non variabile di sistema.
        /// </summary>
        public static string Variabile_di_cgf_non_bit_e_non {
            get {
                return ResourceManager.GetString("Variabile_di_cgf_non_bit_e_non", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Variabile di sistema.
        /// </summary>
        public static string Variabile_di_sistema {
            get {
                return ResourceManager.GetString("Variabile_di_sistema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Variabile gia creata aggiornamento parametri.
        /// </summary>
        public static string Variabile_gia_creata_aggiorna {
            get {
                return ResourceManager.GetString("Variabile_gia_creata_aggiorna", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Variabile non associata.
        /// </summary>
        public static string Variabile_non_associata {
            get {
                return ResourceManager.GetString("Variabile_non_associata", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Variabile non mappata.
        /// </summary>
        public static string Variabile_non_mappata {
            get {
                return ResourceManager.GetString("Variabile_non_mappata", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Variabile non modificabile  eliminabile.
        /// </summary>
        public static string Variabile_non_modificabile_eli {
            get {
                return ResourceManager.GetString("Variabile_non_modificabile_eli", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Variabile non reale.
        /// </summary>
        public static string Variabile_non_reale {
            get {
                return ResourceManager.GetString("Variabile_non_reale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Variabile non volatile.
        /// </summary>
        public static string Variabile_non_volatile {
            get {
                return ResourceManager.GetString("Variabile_non_volatile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Variabile speciale.
        /// </summary>
        public static string Variabile_speciale {
            get {
                return ResourceManager.GetString("Variabile_speciale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Variabile standard.
        /// </summary>
        public static string Variabile_standard {
            get {
                return ResourceManager.GetString("Variabile_standard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Variabili.
        /// </summary>
        public static string Variabili {
            get {
                return ResourceManager.GetString("Variabili", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Variabili,.
        /// </summary>
        public static string Variabili_errate {
            get {
                return ResourceManager.GetString("Variabili_errate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Variabili generic da generare sequenzialmente.
        /// </summary>
        public static string Variabili_generic_da_generare_sequenzialmente {
            get {
                return ResourceManager.GetString("Variabili_generic_da_generare_sequenzialmente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Variabili rinominate.
        /// </summary>
        public static string Variabili_rinominate {
            get {
                return ResourceManager.GetString("Variabili_rinominate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Variabili virtuali.
        /// </summary>
        public static string Variabili_virtuali {
            get {
                return ResourceManager.GetString("Variabili_virtuali", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Variabile duplicata in questo indirizzo.
        /// </summary>
        public static string Variabilie_duplicata {
            get {
                return ResourceManager.GetString("Variabilie_duplicata", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a La variabile non ha un nome congruente alla tipologia. Non sarà possibile generare correttamente il file &apos;CGF&apos;. In alcuni casi non se ne comprende la natura elettrica..
        /// </summary>
        public static string Variabilie_non_estraibile_nome {
            get {
                return ResourceManager.GetString("Variabilie_non_estraibile_nome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Verrà applicata solo al riavvio.
        /// </summary>
        public static string Verrà_applicata_solo_al_riavvi {
            get {
                return ResourceManager.GetString("Verrà_applicata_solo_al_riavvi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Versione firmware incompatibile con totalizzatore da portata.
        /// </summary>
        public static string Versione_fw_incompatibile_totalizzatore_portata {
            get {
                return ResourceManager.GetString("Versione_fw_incompatibile_totalizzatore_portata", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Versione firmware vecchia.
        /// </summary>
        public static string versione_fw_vecchia {
            get {
                return ResourceManager.GetString("versione_fw_vecchia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Versione scheda incompatibile con NBIOT.
        /// </summary>
        public static string Versione_incompatibile_con_NBIOT {
            get {
                return ResourceManager.GetString("Versione_incompatibile_con_NBIOT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Verso.
        /// </summary>
        public static string Verso {
            get {
                return ResourceManager.GetString("Verso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Via.
        /// </summary>
        public static string Via {
            get {
                return ResourceManager.GetString("Via", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap simile a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap virtual_serial_ports_driver {
            get {
                object obj = ResourceManager.GetObject("virtual-serial-ports-driver", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Visualizza HMI.
        /// </summary>
        public static string Visualizza_HMI {
            get {
                return ResourceManager.GetString("Visualizza_HMI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Visualizzazione.
        /// </summary>
        public static string Visualizzazione {
            get {
                return ResourceManager.GetString("Visualizzazione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Visualizzazione alternativa.
        /// </summary>
        public static string Visualizzazione_alternativa {
            get {
                return ResourceManager.GetString("Visualizzazione_alternativa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a File non trovato Inserire percorso file.
        /// </summary>
        public static string Vpn_File_non_trovato_Inserire_ {
            get {
                return ResourceManager.GetString("Vpn_File_non_trovato_Inserire_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sei sicuro di voler chiudere il programma? Eventuali modifiche verranno perese..
        /// </summary>
        public static string Vuoi_chiudere_il_programma_sen {
            get {
                return ResourceManager.GetString("Vuoi_chiudere_il_programma_sen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Vuoi eliminare il dispostivo selezionato? L&apos;operazione sarà irreversibile..
        /// </summary>
        public static string Vuoi_eliminare_i_dispostivi {
            get {
                return ResourceManager.GetString("Vuoi_eliminare_i_dispostivi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Vuoi inserire un Contatore?.
        /// </summary>
        public static string Vuoi_inserire_un_Contatore {
            get {
                return ResourceManager.GetString("Vuoi_inserire_un_Contatore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sono possibili modifiche! Vuoi salvare e applicare le modifiche?.
        /// </summary>
        public static string Vuoi_salvare_le_modifiche {
            get {
                return ResourceManager.GetString("Vuoi_salvare_le_modifiche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sono possibili modifiche! Vuoi salvare e applicare le modifiche?.
        /// </summary>
        public static string Vuoi_salvare_le_modifiche_appo {
            get {
                return ResourceManager.GetString("Vuoi_salvare_le_modifiche_appo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sono possibili modifiche! Vuoi salvare le modifiche?.
        /// </summary>
        public static string Vuoi_salvare_le_modifiche_appo0 {
            get {
                return ResourceManager.GetString("Vuoi_salvare_le_modifiche_appo0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Web Application.
        /// </summary>
        public static string Web {
            get {
                return ResourceManager.GetString("Web", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Web Display.
        /// </summary>
        public static string Web_Display {
            get {
                return ResourceManager.GetString("Web_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Webcam.
        /// </summary>
        public static string Webcam {
            get {
                return ResourceManager.GetString("Webcam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap simile a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap wifi {
            get {
                object obj = ResourceManager.GetObject("wifi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap simile a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Winscp {
            get {
                object obj = ResourceManager.GetObject("Winscp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap simile a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap wizard {
            get {
                object obj = ResourceManager.GetObject("wizard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Segnale.
        /// </summary>
        public static string Wizard_segnale {
            get {
                return ResourceManager.GetString("Wizard_segnale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap simile a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap ZIP {
            get {
                object obj = ResourceManager.GetObject("ZIP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
