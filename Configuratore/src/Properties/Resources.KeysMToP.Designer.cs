namespace Configuratore.Properties;


/// <summary>
///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
/// </summary>
// Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder.
// tramite uno strumento quale ResGen o Visual Studio.
// Per aggiungere o rimuovere un membro, modificare il file .ResX, quindi rieseguire ResGen
// con l'opzione /str oppure ricompilare il progetto VS.
public partial class Resources
{
    /// <summary>
    ///   Cerca una stringa localizzata simile a Max tempo in GSM on di cui avvenuta la misura.
    /// </summary>
    public static string Max_tempo_GSM_On
    {
        get
        {
            return ResourceManager.GetString("Max_tempo_GSM_On", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Med. deriv. tempo Acq. dati flusso.
    /// </summary>
    public static string Med_Deriv_Tempo_ADOT
    {
        get
        {
            return ResourceManager.GetString("Med_Deriv_Tempo_ADOT", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Medio.
    /// </summary>
    public static string Medio
    {
        get
        {
            return ResourceManager.GetString("Medio", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Medio.
    /// </summary>
    public static string Medio0
    {
        get
        {
            return ResourceManager.GetString("Medio0", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata.
    /// </summary>
    public static string Mese_Legale_Solare
    {
        get
        {
            return ResourceManager.GetString("Mese_Legale_Solare", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Mese Solare-Legale.
    /// </summary>
    public static string Mese_Solare_Legale
    {
        get
        {
            return ResourceManager.GetString("Mese_Solare_Legale", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Messaggio.
    /// </summary>
    public static string Messaggio
    {
        get
        {
            return ResourceManager.GetString("Messaggio", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Mezza settimana.
    /// </summary>
    public static string Mezza_settimana
    {
        get
        {
            return ResourceManager.GetString("Mezza_settimana", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Mezzora.
    /// </summary>
    public static string Mezzora
    {
        get
        {
            return ResourceManager.GetString("Mezzora", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Minimo.
    /// </summary>
    public static string Minimo
    {
        get
        {
            return ResourceManager.GetString("Minimo", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Minimo tempo di invio SMS (min).
    /// </summary>
    public static string Minimo_tempo_di_invio_SM
    {
        get
        {
            return ResourceManager.GetString("Minimo_tempo_di_invio_SM", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Minuti inizio fascia giornaliera.
    /// </summary>
    public static string Minuti_inizio_fascia_giornalie
    {
        get
        {
            return ResourceManager.GetString("Minuti_inizio_fascia_giornalie", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Minuto.
    /// </summary>
    public static string Minuto
    {
        get
        {
            return ResourceManager.GetString("Minuto", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Minuto chiamata.
    /// </summary>
    public static string Minuto_chiamata
    {
        get
        {
            return ResourceManager.GetString("Minuto_chiamata", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Minuto feriale.
    /// </summary>
    public static string Minuto_feriale
    {
        get
        {
            return ResourceManager.GetString("Minuto_feriale", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Minuto festivo.
    /// </summary>
    public static string Minuto_festivo
    {
        get
        {
            return ResourceManager.GetString("Minuto_festivo", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Minuto fine fascia giornaliera.
    /// </summary>
    public static string Minuto_fine_fascia_giornaliera
    {
        get
        {
            return ResourceManager.GetString("Minuto_fine_fascia_giornaliera", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Minuto inizio giorno.
    /// </summary>
    public static string Minuto_inizio_giorno
    {
        get
        {
            return ResourceManager.GetString("Minuto_inizio_giorno", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Minuto inizio notte.
    /// </summary>
    public static string Minuto_inizio_notte
    {
        get
        {
            return ResourceManager.GetString("Minuto_inizio_notte", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Minuto invio SMS.
    /// </summary>
    public static string Minuto_invio_SMS
    {
        get
        {
            return ResourceManager.GetString("Minuto_invio_SMS", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Misure.
    /// </summary>
    public static string Misure
    {
        get
        {
            return ResourceManager.GetString("Misure", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Misure IR.
    /// </summary>
    public static string Misure_IR
    {
        get
        {
            return ResourceManager.GetString("Misure_IR", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Modalità.
    /// </summary>
    public static string Modalità
    {
        get
        {
            return ResourceManager.GetString("Modalità", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Modalità Closed Loop a SMS.
    /// </summary>
    public static string Modalità_Closed_Loop_a_SMS
    {
        get
        {
            return ResourceManager.GetString("Modalità_Closed_Loop_a_SMS", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Modalità Flow Regulation.
    /// </summary>
    public static string Modalità_Flow_Regulation
    {
        get
        {
            return ResourceManager.GetString("Modalità_Flow_Regulation", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Modalità Manuale.
    /// </summary>
    public static string Modalità_Manuale
    {
        get
        {
            return ResourceManager.GetString("Modalità_Manuale", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Modalità Self Learning.
    /// </summary>
    public static string Modalità_Self_Learning
    {
        get
        {
            return ResourceManager.GetString("Modalità_Self_Learning", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Modalità Setpoint a Fasce.
    /// </summary>
    public static string Modalità_Setpoint_a_Fasce
    {
        get
        {
            return ResourceManager.GetString("Modalità_Setpoint_a_Fasce", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Modalità Setpoint Fisso.
    /// </summary>
    public static string Modalità_Setpoint_Fisso
    {
        get
        {
            return ResourceManager.GetString("Modalità_Setpoint_Fisso", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Modalità valori discreti.
    /// </summary>
    public static string Modalità_valori_discreti
    {
        get
        {
            return ResourceManager.GetString("Modalità_valori_discreti", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a ModBus Address non può avere valore 0..
    /// </summary>
    public static string ModBus_Address_non_può_avere_v
    {
        get
        {
            return ResourceManager.GetString("ModBus_Address_non_può_avere_v", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Modem commutata.
    /// </summary>
    public static string Modem_commutata
    {
        get
        {
            return ResourceManager.GetString("Modem_commutata", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Modem dedicata.
    /// </summary>
    public static string Modem_dedicata
    {
        get
        {
            return ResourceManager.GetString("Modem_dedicata", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Modifica effettuata.
    /// </summary>
    public static string Modifica_effettuata
    {
        get
        {
            return ResourceManager.GetString("Modifica_effettuata", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Modifica impossibile.
    /// </summary>
    public static string Modifica_impossibile
    {
        get
        {
            return ResourceManager.GetString("Modifica_impossibile", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Modifica variabile.
    /// </summary>
    public static string Modifica_variabile
    {
        get
        {
            return ResourceManager.GetString("Modifica_variabile", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Modificabile su HMI.
    /// </summary>
    public static string Modificabile_HMI
    {
        get
        {
            return ResourceManager.GetString("Modificabile_HMI", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Modificare la connessione dbSUH.config per poter utilizzare un database remoto....
    /// </summary>
    public static string Modificare_la_connessione_dbSu
    {
        get
        {
            return ResourceManager.GetString("Modificare_la_connessione_dbSu", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una risorsa di tipo Bitmap localizzata.
    /// </summary>
    public static System.Drawing.Bitmap Modified
    {
        get
        {
            object obj = ResourceManager.GetObject("Modified", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Mondatura.
    /// </summary>
    public static string Mondatura
    {
        get
        {
            return ResourceManager.GetString("Mondatura", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Morsetto.
    /// </summary>
    public static string Morsetto
    {
        get
        {
            return ResourceManager.GetString("Morsetto", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Morsetto associato a Pmonte.
    /// </summary>
    public static string Morsetto_associato_a_Pmonte
    {
        get
        {
            return ResourceManager.GetString("Morsetto_associato_a_Pmonte", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Morsetto associato a Portata.
    /// </summary>
    public static string Morsetto_associato_a_Portata
    {
        get
        {
            return ResourceManager.GetString("Morsetto_associato_a_Portata", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Morsetto associato a Pvalle.
    /// </summary>
    public static string Morsetto_associato_a_Pvalle
    {
        get
        {
            return ResourceManager.GetString("Morsetto_associato_a_Pvalle", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Morsetto.
    /// </summary>
    public static string Morsetto0
    {
        get
        {
            return ResourceManager.GetString("Morsetto0", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a MQTT caricato parzialmente.
    /// </summary>
    public static string MQTT_caricato_parzialmente
    {
        get
        {
            return ResourceManager.GetString("MQTT_caricato_parzialmente", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a N. campioni.
    /// </summary>
    public static string N_campioni
    {
        get
        {
            return ResourceManager.GetString("N_campioni", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a N Max chiamate al giorno.
    /// </summary>
    public static string N_Max_chiamate_al_giorno
    {
        get
        {
            return ResourceManager.GetString("N_Max_chiamate_al_giorno", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a N Max SMS al giorno.
    /// </summary>
    public static string N_Max_SMS_al_giorno
    {
        get
        {
            return ResourceManager.GetString("N_Max_SMS_al_giorno", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a N. tentativi.
    /// </summary>
    public static string N_tentativi
    {
        get
        {
            return ResourceManager.GetString("N_tentativi", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Necessario avvio come amministratore.
    /// </summary>
    public static string Necessario_avvio_amministratore
    {
        get
        {
            return ResourceManager.GetString("Necessario_avvio_amministratore", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Negativi.
    /// </summary>
    public static string Negativi
    {
        get
        {
            return ResourceManager.GetString("Negativi", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Nella situazione attuale è sconsigliata la modifica del trasduttore, stai attento..
    /// </summary>
    public static string Nella_situazione_attuale_è_sco
    {
        get
        {
            return ResourceManager.GetString("Nella_situazione_attuale_è_sco", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Nessua variabile impostata.
    /// </summary>
    public static string Nessua_variabile_impostata
    {
        get
        {
            return ResourceManager.GetString("Nessua_variabile_impostata", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Nessun allegato selezionato.
    /// </summary>
    public static string Nessun_allegato_selezionato
    {
        get
        {
            return ResourceManager.GetString("Nessun_allegato_selezionato", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Nessun allegato trovato.
    /// </summary>
    public static string Nessun_allegato_trovato
    {
        get
        {
            return ResourceManager.GetString("Nessun_allegato_trovato", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Nessun Device .
    /// </summary>
    public static string Nessun_Device
    {
        get
        {
            return ResourceManager.GetString("Nessun_Device", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Nessun file selezionato.
    /// </summary>
    public static string Nessun_file_selezionato
    {
        get
        {
            return ResourceManager.GetString("Nessun_file_selezionato", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Nessun morsetto espanso configurato.
    /// </summary>
    public static string Nessun_morsetto_espanso_configurato
    {
        get
        {
            return ResourceManager.GetString("Nessun_morsetto_espanso_configurato", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Nessun tipo selezionato.
    /// </summary>
    public static string Nessun_tipo_selezionato
    {
        get
        {
            return ResourceManager.GetString("Nessun_tipo_selezionato", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Nessuna alimentazione.
    /// </summary>
    public static string Nessuna_alimentazione
    {
        get
        {
            return ResourceManager.GetString("Nessuna_alimentazione", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Nessuna importazione-.
    /// </summary>
    public static string Nessuna_importazione
    {
        get
        {
            return ResourceManager.GetString("Nessuna_importazione", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Nessuna importazione-.
    /// </summary>
    public static string Nessuna_importazione0
    {
        get
        {
            return ResourceManager.GetString("Nessuna_importazione0", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Nessuna operazione schedulata
    ///   Agg.
    /// </summary>
    public static string Nessuna_operazione_schedulata_
    {
        get
        {
            return ResourceManager.GetString("Nessuna_operazione_schedulata_", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Nessuna risposta.
    /// </summary>
    public static string Nessuna_risposta
    {
        get
        {
            return ResourceManager.GetString("Nessuna_risposta", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Nessuna variabile selezionata.
    /// </summary>
    public static string Nessuna_variabile_selezionata
    {
        get
        {
            return ResourceManager.GetString("Nessuna_variabile_selezionata", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Nessuno storico.
    /// </summary>
    public static string Nessuno_storico
    {
        get
        {
            return ResourceManager.GetString("Nessuno_storico", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una risorsa di tipo Bitmap localizzata.
    /// </summary>
    public static System.Drawing.Bitmap NET01
    {
        get
        {
            object obj = ResourceManager.GetObject("NET01", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    ///   Cerca una risorsa di tipo Bitmap localizzata.
    /// </summary>
    public static System.Drawing.Bitmap New
    {
        get
        {
            object obj = ResourceManager.GetObject("New", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a No.
    /// </summary>
    public static string No
    {
        get
        {
            return ResourceManager.GetString("No", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Nome.
    /// </summary>
    public static string Nome
    {
        get
        {
            return ResourceManager.GetString("Nome", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Nome file .bin.
    /// </summary>
    public static string Nome_file_bin
    {
        get
        {
            return ResourceManager.GetString("Nome_file_bin", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Nome periferica già presente al PC.
    /// </summary>
    public static string Nome_periferica_presente_al_PC
    {
        get
        {
            return ResourceManager.GetString("Nome_periferica_presente_al_PC", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Nome RTU già presente, modifica nome Dispositivo..
    /// </summary>
    public static string Nome_RTU_già_presente_modifica
    {
        get
        {
            return ResourceManager.GetString("Nome_RTU_già_presente_modifica", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Nome rtu non corrispondente.
    /// </summary>
    public static string Nome_rtu_non_corrispondente
    {
        get
        {
            return ResourceManager.GetString("Nome_rtu_non_corrispondente", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Non calibrato.
    /// </summary>
    public static string Non_calibrato
    {
        get
        {
            return ResourceManager.GetString("Non_calibrato", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Non ci sono variabili ulteriori.
    /// </summary>
    public static string Non_ci_sono_variabili_ulterior
    {
        get
        {
            return ResourceManager.GetString("Non_ci_sono_variabili_ulterior", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Non è stato possibile caricare MQTT ....
    /// </summary>
    public static string Non_e_stato_possibile_caricare_MQTT
    {
        get
        {
            return ResourceManager.GetString("Non_e_stato_possibile_caricare_MQTT", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Non hai inserito destinatari.
    /// </summary>
    public static string Non_hai_inserito_destinatari
    {
        get
        {
            return ResourceManager.GetString("Non_hai_inserito_destinatari", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Non hai selezionato la variabile, impossibile eseguire l&apos;azione..
    /// </summary>
    public static string Non_hai_selezionato_la_variabi
    {
        get
        {
            return ResourceManager.GetString("Non_hai_selezionato_la_variabi", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Non inizializzato.
    /// </summary>
    public static string Non_inizializzato
    {
        get
        {
            return ResourceManager.GetString("Non_inizializzato", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Normale.
    /// </summary>
    public static string Normale
    {
        get
        {
            return ResourceManager.GetString("Normale", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Normalmente chiuso.
    /// </summary>
    public static string Normalmente_chiuso
    {
        get
        {
            return ResourceManager.GetString("Normalmente_chiuso", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Note I lingua.
    /// </summary>
    public static string Note_I_lingua
    {
        get
        {
            return ResourceManager.GetString("Note_I_lingua", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Note II lingua.
    /// </summary>
    public static string Note_II_lingua
    {
        get
        {
            return ResourceManager.GetString("Note_II_lingua", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Note prima lingua.
    /// </summary>
    public static string Note_prima_lingua
    {
        get
        {
            return ResourceManager.GetString("Note_prima_lingua", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Note seconda lingua.
    /// </summary>
    public static string Note_seconda_lingua
    {
        get
        {
            return ResourceManager.GetString("Note_seconda_lingua", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Notte H.
    /// </summary>
    public static string Notte_H
    {
        get
        {
            return ResourceManager.GetString("Notte_H", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Notte H.
    /// </summary>
    public static string Notte_H0
    {
        get
        {
            return ResourceManager.GetString("Notte_H0", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Notte L.
    /// </summary>
    public static string Notte_L
    {
        get
        {
            return ResourceManager.GetString("Notte_L", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Notturno al PCR.
    /// </summary>
    public static string Notturno_al_PCR
    {
        get
        {
            return ResourceManager.GetString("Notturno_al_PCR", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Notturno PCR.
    /// </summary>
    public static string Notturno_PCR
    {
        get
        {
            return ResourceManager.GetString("Notturno_PCR", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Num. storico PCR.
    /// </summary>
    public static string Num_storico_PCR
    {
        get
        {
            return ResourceManager.GetString("Num_storico_PCR", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Numero aree consentite.
    /// </summary>
    public static string Numero_aree_consentite
    {
        get
        {
            return ResourceManager.GetString("Numero_aree_consentite", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Numero cicli ad OFF in modo emergenza.
    /// </summary>
    public static string Numero_cicli_ad_OFF_in_modo_em
    {
        get
        {
            return ResourceManager.GetString("Numero_cicli_ad_OFF_in_modo_em", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Numero cicli ad ON in modo emergenza.
    /// </summary>
    public static string Numero_cicli_ad_ON_in_modo_eme
    {
        get
        {
            return ResourceManager.GetString("Numero_cicli_ad_ON_in_modo_eme", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Numero di colonne.
    /// </summary>
    public static string Numero_di_colonne
    {
        get
        {
            return ResourceManager.GetString("Numero_di_colonne", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Numero di rige.
    /// </summary>
    public static string Numero_di_rige
    {
        get
        {
            return ResourceManager.GetString("Numero_di_rige", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Numero di serie .
    /// </summary>
    public static string Numero_di_serie
    {
        get
        {
            return ResourceManager.GetString("Numero_di_serie", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Numero di telefono.
    /// </summary>
    public static string Numero_di_telefono
    {
        get
        {
            return ResourceManager.GetString("Numero_di_telefono", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Numero di telefono mancante, prima di avviare la connessione bisogna inserirlo..
    /// </summary>
    public static string Numero_di_telefono_mancante_pr
    {
        get
        {
            return ResourceManager.GetString("Numero_di_telefono_mancante_pr", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Numero di telefono non trovato.
    /// </summary>
    public static string Numero_di_telefono_non_trovato
    {
        get
        {
            return ResourceManager.GetString("Numero_di_telefono_non_trovato", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Numero file storico.
    /// </summary>
    public static string Numero_file_storico
    {
        get
        {
            return ResourceManager.GetString("Numero_file_storico", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Numero file storico.
    /// </summary>
    public static string Numero_file_storico0
    {
        get
        {
            return ResourceManager.GetString("Numero_file_storico0", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Numero telefono ausiliario 1.
    /// </summary>
    public static string Numero_telefono_ausiliario_1
    {
        get
        {
            return ResourceManager.GetString("Numero_telefono_ausiliario_1", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Numero telefono ausiliario 2.
    /// </summary>
    public static string Numero_telefono_ausiliario_2
    {
        get
        {
            return ResourceManager.GetString("Numero_telefono_ausiliario_2", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Numero telefono dati 1.
    /// </summary>
    public static string Numero_telefono_dati_1
    {
        get
        {
            return ResourceManager.GetString("Numero_telefono_dati_1", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Numero telefono dati 2.
    /// </summary>
    public static string Numero_telefono_dati_2
    {
        get
        {
            return ResourceManager.GetString("Numero_telefono_dati_2", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Numero telefono del regolatore.
    /// </summary>
    public static string Numero_telefono_del_regolatore
    {
        get
        {
            return ResourceManager.GetString("Numero_telefono_del_regolatore", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Numero telefono invio SMS.
    /// </summary>
    public static string Numero_telefono_invio_SMS
    {
        get
        {
            return ResourceManager.GetString("Numero_telefono_invio_SMS", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Numero telefono server per DiagnosticaRE.
    /// </summary>
    public static string Numero_telefono_server_per_Dia
    {
        get
        {
            return ResourceManager.GetString("Numero_telefono_server_per_Dia", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Nuova richiesta di lettura completata con successo....
    /// </summary>
    public static string Nuova_richiesta_di_lettura_con
    {
        get
        {
            return ResourceManager.GetString("Nuova_richiesta_di_lettura_con", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Nuova richiesta di scrittura completata con successo....
    /// </summary>
    public static string Nuova_richiesta_di_scrittura_c
    {
        get
        {
            return ResourceManager.GetString("Nuova_richiesta_di_scrittura_c", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Nuova Unità di misura.
    /// </summary>
    public static string Nuova_Unità_di_misura
    {
        get
        {
            return ResourceManager.GetString("Nuova_Unità_di_misura", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Nuova versione presente.
    /// </summary>
    public static string Nuova_versione_presente
    {
        get
        {
            return ResourceManager.GetString("Nuova_versione_presente", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Nuovo Database.
    /// </summary>
    public static string Nuovo_Database
    {
        get
        {
            return ResourceManager.GetString("Nuovo_Database", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Nuovo Gruppo.
    /// </summary>
    public static string NuovoGruppo
    {
        get
        {
            return ResourceManager.GetString("NuovoGruppo", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Offset polinomio.
    /// </summary>
    public static string Offset_polinomio
    {
        get
        {
            return ResourceManager.GetString("Offset_polinomio", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a OK.
    /// </summary>
    public static string OK
    {
        get
        {
            return ResourceManager.GetString("OK", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a OK.
    /// </summary>
    public static string OK0
    {
        get
        {
            return ResourceManager.GetString("OK0", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Omnia commit eseguito.
    /// </summary>
    public static string Omnia_commit_eseguito
    {
        get
        {
            return ResourceManager.GetString("Omnia_commit_eseguito", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Omnia commit force eseguito.
    /// </summary>
    public static string Omnia_commit_force_eseguito
    {
        get
        {
            return ResourceManager.GetString("Omnia_commit_force_eseguito", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una risorsa di tipo Bitmap localizzata.
    /// </summary>
    public static System.Drawing.Bitmap OPC
    {
        get
        {
            object obj = ResourceManager.GetObject("OPC", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    ///   Cerca una risorsa di tipo Bitmap localizzata.
    /// </summary>
    public static System.Drawing.Bitmap Opc2
    {
        get
        {
            object obj = ResourceManager.GetObject("Opc2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    ///   Cerca una risorsa di tipo Bitmap localizzata.
    /// </summary>
    public static System.Drawing.Bitmap openvpn_thumb
    {
        get
        {
            object obj = ResourceManager.GetObject("openvpn_thumb", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Operazione abortita.
    /// </summary>
    public static string Operazione_abortita
    {
        get
        {
            return ResourceManager.GetString("Operazione_abortita", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Operazione annullata.
    /// </summary>
    public static string Operazione_annullata
    {
        get
        {
            return ResourceManager.GetString("Operazione_annullata", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Operazione annullata.
    /// </summary>
    public static string Operazione_annullata0
    {
        get
        {
            return ResourceManager.GetString("Operazione_annullata0", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Operazione completata.
    ///   .
    /// </summary>
    public static string Operazione_completata
    {
        get
        {
            return ResourceManager.GetString("Operazione_completata", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Operazione fallita.
    /// </summary>
    public static string Operazione_fallita
    {
        get
        {
            return ResourceManager.GetString("Operazione_fallita", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Operazione terminata.
    /// </summary>
    public static string Operazione_terminata
    {
        get
        {
            return ResourceManager.GetString("Operazione_terminata", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Operazione terminata correttamente.
    /// </summary>
    public static string Operazione_terminata_correttam
    {
        get
        {
            return ResourceManager.GetString("Operazione_terminata_correttam", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Ora.
    /// </summary>
    public static string Ora
    {
        get
        {
            return ResourceManager.GetString("Ora", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Ora chiamata.
    /// </summary>
    public static string Ora_chiamata
    {
        get
        {
            return ResourceManager.GetString("Ora_chiamata", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Ora di chiamata non corretta.
    /// </summary>
    public static string Ora_di_chiamata_non_corretta
    {
        get
        {
            return ResourceManager.GetString("Ora_di_chiamata_non_corretta", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Ora di fine non corretta.
    /// </summary>
    public static string Ora_di_fine_non_corretta
    {
        get
        {
            return ResourceManager.GetString("Ora_di_fine_non_corretta", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Ora di inizio non corretta.
    /// </summary>
    public static string Ora_di_inizio_non_corretta
    {
        get
        {
            return ResourceManager.GetString("Ora_di_inizio_non_corretta", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Ora feriale.
    /// </summary>
    public static string Ora_feriale
    {
        get
        {
            return ResourceManager.GetString("Ora_feriale", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Ora festiva.
    /// </summary>
    public static string Ora_festiva
    {
        get
        {
            return ResourceManager.GetString("Ora_festiva", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Ora fine fascia giornaliera allentamento attivo.
    /// </summary>
    public static string Ora_fine_fascia_giornaliera_al
    {
        get
        {
            return ResourceManager.GetString("Ora_fine_fascia_giornaliera_al", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Ora fiscale.
    /// </summary>
    public static string Ora_fiscale
    {
        get
        {
            return ResourceManager.GetString("Ora_fiscale", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Ora inizio fascia giornaliera allentamento attivo.
    /// </summary>
    public static string Ora_inizio_fascia_giornaliera_
    {
        get
        {
            return ResourceManager.GetString("Ora_inizio_fascia_giornaliera_", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Ora inizio giorno.
    /// </summary>
    public static string Ora_inizio_giorno
    {
        get
        {
            return ResourceManager.GetString("Ora_inizio_giorno", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Ora inizio notte.
    /// </summary>
    public static string Ora_inizio_notte
    {
        get
        {
            return ResourceManager.GetString("Ora_inizio_notte", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Ora invio SMS.
    /// </summary>
    public static string Ora_invio_SMS
    {
        get
        {
            return ResourceManager.GetString("Ora_invio_SMS", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata.
    /// </summary>
    public static string Ora_Legale_Solare
    {
        get
        {
            return ResourceManager.GetString("Ora_Legale_Solare", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Ora Solare-Legale.
    /// </summary>
    public static string Ora_Solare_Legale
    {
        get
        {
            return ResourceManager.GetString("Ora_Solare_Legale", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Ordine.
    /// </summary>
    public static string Ordine
    {
        get
        {
            return ResourceManager.GetString("Ordine", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Ordine nel gruppo.
    /// </summary>
    public static string Ordine_nel_gruppo
    {
        get
        {
            return ResourceManager.GetString("Ordine_nel_gruppo", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Output Automatico.
    /// </summary>
    public static string Output_Automatico
    {
        get
        {
            return ResourceManager.GetString("Output_Automatico", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a P2P seriale.
    /// </summary>
    public static string P2P_seriale
    {
        get
        {
            return ResourceManager.GetString("P2P_seriale", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a P2P TCP/IP.
    /// </summary>
    public static string P2P_TCP_IP
    {
        get
        {
            return ResourceManager.GetString("P2P_TCP_IP", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Parametri Aggiuntivi.
    /// </summary>
    public static string Parametri_Aggiuntivi
    {
        get
        {
            return ResourceManager.GetString("Parametri_Aggiuntivi", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Parametri d&apos;Esercizio.
    /// </summary>
    public static string Parametri_d_Esercizio
    {
        get
        {
            return ResourceManager.GetString("Parametri_d_Esercizio", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Parametri d&apos;Esercizio.
    /// </summary>
    public static string Parametri_d_Esercizio0
    {
        get
        {
            return ResourceManager.GetString("Parametri_d_Esercizio0", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Parametro non volatile.
    /// </summary>
    public static string Parametro_non_volatile
    {
        get
        {
            return ResourceManager.GetString("Parametro_non_volatile", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Password richiesta.
    /// </summary>
    public static string Password_richiesta
    {
        get
        {
            return ResourceManager.GetString("Password_richiesta", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Path.
    /// </summary>
    public static string Path
    {
        get
        {
            return ResourceManager.GetString("Path", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Path file VPN non presente pro.
    /// </summary>
    public static string Path_file_VPN_non_presente_pro
    {
        get
        {
            return ResourceManager.GetString("Path_file_VPN_non_presente_pro", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Path file VPN vuota.
    /// </summary>
    public static string Path_file_VPN_vuota
    {
        get
        {
            return ResourceManager.GetString("Path_file_VPN_vuota", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una risorsa di tipo Bitmap localizzata.
    /// </summary>
    public static System.Drawing.Bitmap PE_LOG
    {
        get
        {
            object obj = ResourceManager.GetObject("PE_LOG", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    ///   Cerca una risorsa di tipo Bitmap localizzata.
    /// </summary>
    public static System.Drawing.Bitmap PE_LOG_EVO
    {
        get
        {
            object obj = ResourceManager.GetObject("PE_LOG_EVO", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Per accedere è necessario inserire una password con almeno 8 caratteri un carattere maiuscolo un carattere minuscolo e un carattere numerico....
    /// </summary>
    public static string Per_accedere_è_necessario_inse
    {
        get
        {
            return ResourceManager.GetString("Per_accedere_è_necessario_inse", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Per questo campo.
    /// </summary>
    public static string Per_questo_campo
    {
        get
        {
            return ResourceManager.GetString("Per_questo_campo", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Percentuale dell&apos;errore al PCr.
    /// </summary>
    public static string Percentuale_dell_errore_al_PCr
    {
        get
        {
            return ResourceManager.GetString("Percentuale_dell_errore_al_PCr", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Percorso DataBase.
    /// </summary>
    public static string Percorso_DataBase
    {
        get
        {
            return ResourceManager.GetString("Percorso_DataBase", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Percorso DataBase Temporaneo.
    /// </summary>
    public static string Percorso_DataBase_Temporaneo
    {
        get
        {
            return ResourceManager.GetString("Percorso_DataBase_Temporaneo", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Perdita di carico Max.
    /// </summary>
    public static string Perdita_di_carico_Max
    {
        get
        {
            return ResourceManager.GetString("Perdita_di_carico_Max", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Perdita di carico min.
    /// </summary>
    public static string Perdita_di_carico_min
    {
        get
        {
            return ResourceManager.GetString("Perdita_di_carico_min", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Periodo refresh param (sec).
    /// </summary>
    public static string Periodo_refresh_param_sec
    {
        get
        {
            return ResourceManager.GetString("Periodo_refresh_param_sec", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Permessi consentiti.
    /// </summary>
    public static string Permessi_consentiti
    {
        get
        {
            return ResourceManager.GetString("Permessi_consentiti", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Pesato.
    /// </summary>
    public static string Pesato
    {
        get
        {
            return ResourceManager.GetString("Pesato", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Pesato.
    /// </summary>
    public static string Pesato_WS
    {
        get
        {
            return ResourceManager.GetString("Pesato_WS", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Pesato.
    /// </summary>
    public static string Pesato0
    {
        get
        {
            return ResourceManager.GetString("Pesato0", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a PID Coefficiente D.
    /// </summary>
    public static string PID_Coefficiente_D
    {
        get
        {
            return ResourceManager.GetString("PID_Coefficiente_D", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a PID Coefficiente I.
    /// </summary>
    public static string PID_Coefficiente_I
    {
        get
        {
            return ResourceManager.GetString("PID_Coefficiente_I", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a PID Coefficiente P.
    /// </summary>
    public static string PID_Coefficiente_P
    {
        get
        {
            return ResourceManager.GetString("PID_Coefficiente_P", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una risorsa di tipo Bitmap localizzata.
    /// </summary>
    public static System.Drawing.Bitmap Piq2o
    {
        get
        {
            object obj = ResourceManager.GetObject("Piq2o", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    ///   Cerca una risorsa di tipo Bitmap localizzata.
    /// </summary>
    public static System.Drawing.Bitmap Piq2oPlus
    {
        get
        {
            object obj = ResourceManager.GetObject("Piq2oPlus", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    ///   Cerca una risorsa di tipo Bitmap localizzata.
    /// </summary>
    public static System.Drawing.Bitmap plus
    {
        get
        {
            object obj = ResourceManager.GetObject("plus", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    ///   Cerca una risorsa di tipo Icon localizzata.
    /// </summary>
    public static System.Drawing.Icon plusDis
    {
        get
        {
            object obj = ResourceManager.GetObject("plusDis", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a PMONTE modalità emergenza.
    /// </summary>
    public static string PMONTE_modalità_emergenza
    {
        get
        {
            return ResourceManager.GetString("PMONTE_modalità_emergenza", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Polinomio Ass GEMS (0-16bar).
    /// </summary>
    public static string Polinomio_Ass_GEMS_bar
    {
        get
        {
            return ResourceManager.GetString("Polinomio_Ass_GEMS_bar", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Polinomio Ass GEMS (0-160mbar).
    /// </summary>
    public static string Polinomio_Ass_GEMS_mbar
    {
        get
        {
            return ResourceManager.GetString("Polinomio_Ass_GEMS_mbar", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Polinomio Ass STS (0-25 bar).
    /// </summary>
    public static string Polinomio_Ass_STS_bar
    {
        get
        {
            return ResourceManager.GetString("Polinomio_Ass_STS_bar", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Polinomio Ass STS (0-250mbar).
    /// </summary>
    public static string Polinomio_Ass_STS_mbar
    {
        get
        {
            return ResourceManager.GetString("Polinomio_Ass_STS_mbar", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Polinomio ASSOLUTO.
    /// </summary>
    public static string Polinomio_ASSOLUTO
    {
        get
        {
            return ResourceManager.GetString("Polinomio_ASSOLUTO", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Polinomio ASSOLUTO.
    /// </summary>
    public static string POLINOMIO_ASSOLUTO0
    {
        get
        {
            return ResourceManager.GetString("POLINOMIO_ASSOLUTO0", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Polinomio Bar.
    /// </summary>
    public static string Polinomio_Bar
    {
        get
        {
            return ResourceManager.GetString("Polinomio_Bar", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Polinomio GEMS (0-16bar).
    /// </summary>
    public static string Polinomio_GEMS_bar
    {
        get
        {
            return ResourceManager.GetString("Polinomio_GEMS_bar", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Polinomio GEMS (0-160mbar).
    /// </summary>
    public static string Polinomio_GEMS_mbar
    {
        get
        {
            return ResourceManager.GetString("Polinomio_GEMS_mbar", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Polinomio mBar.
    /// </summary>
    public static string Polinomio_mBar
    {
        get
        {
            return ResourceManager.GetString("Polinomio_mBar", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Polinomio Rel GEMS (0-16 bar).
    /// </summary>
    public static string Polinomio_Rel_GEMS_bar
    {
        get
        {
            return ResourceManager.GetString("Polinomio_Rel_GEMS_bar", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Polinomio Rel GEMS (0-160mbar).
    /// </summary>
    public static string Polinomio_Rel_GEMS_mbar
    {
        get
        {
            return ResourceManager.GetString("Polinomio_Rel_GEMS_mbar", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Polinomio Rel STS (0-25 bar).
    /// </summary>
    public static string Polinomio_Rel_STS_bar
    {
        get
        {
            return ResourceManager.GetString("Polinomio_Rel_STS_bar", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Polinomio Rel STS (0-250mbar).
    /// </summary>
    public static string Polinomio_Rel_STS_mbar
    {
        get
        {
            return ResourceManager.GetString("Polinomio_Rel_STS_mbar", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Polinomio STS (0-250mbar).
    /// </summary>
    public static string POLINOMIO_STS_bar
    {
        get
        {
            return ResourceManager.GetString("POLINOMIO_STS_bar", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Polinomio STS (0-25 BAR).
    /// </summary>
    public static string Polinomio_STS_bar0
    {
        get
        {
            return ResourceManager.GetString("Polinomio_STS_bar0", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Polinomio STS (0-250mbar).
    /// </summary>
    public static string POLINOMIO_STS_mbar
    {
        get
        {
            return ResourceManager.GetString("POLINOMIO_STS_mbar", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Polinomio STS (0-250mbar).
    /// </summary>
    public static string Polinomio_STS_mbar0
    {
        get
        {
            return ResourceManager.GetString("Polinomio_STS_mbar0", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Porta.
    /// </summary>
    public static string Porta
    {
        get
        {
            return ResourceManager.GetString("Porta", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a PORTA abilitata custom.
    /// </summary>
    public static string Porta_abilitata_custom
    {
        get
        {
            return ResourceManager.GetString("Porta_abilitata_custom", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Porta già utilizzata.
    /// </summary>
    public static string Porta_già_utilizzata
    {
        get
        {
            return ResourceManager.GetString("Porta_già_utilizzata", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Porta protocollo.
    /// </summary>
    public static string Porta_protocollo
    {
        get
        {
            return ResourceManager.GetString("Porta_protocollo", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a PORTA SERIALE.
    /// </summary>
    public static string PORTA_SERIALE
    {
        get
        {
            return ResourceManager.GetString("PORTA_SERIALE", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Porta seriale.
    /// </summary>
    public static string Porta_seriale0
    {
        get
        {
            return ResourceManager.GetString("Porta_seriale0", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Porta tcp.
    /// </summary>
    public static string Porta_tcp
    {
        get
        {
            return ResourceManager.GetString("Porta_tcp", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Portata.
    /// </summary>
    public static string Portata
    {
        get
        {
            return ResourceManager.GetString("Portata", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Portata 1.
    /// </summary>
    public static string Portata_1
    {
        get
        {
            return ResourceManager.GetString("Portata_1", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Portata 10.
    /// </summary>
    public static string Portata_10
    {
        get
        {
            return ResourceManager.GetString("Portata_10", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Portata 2.
    /// </summary>
    public static string Portata_2
    {
        get
        {
            return ResourceManager.GetString("Portata_2", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Portata 3.
    /// </summary>
    public static string Portata_3
    {
        get
        {
            return ResourceManager.GetString("Portata_3", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Portata 4.
    /// </summary>
    public static string Portata_4
    {
        get
        {
            return ResourceManager.GetString("Portata_4", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Portata 5.
    /// </summary>
    public static string Portata_5
    {
        get
        {
            return ResourceManager.GetString("Portata_5", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Portata 6.
    /// </summary>
    public static string Portata_6
    {
        get
        {
            return ResourceManager.GetString("Portata_6", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Portata 7.
    /// </summary>
    public static string Portata_7
    {
        get
        {
            return ResourceManager.GetString("Portata_7", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Portata 8.
    /// </summary>
    public static string Portata_8
    {
        get
        {
            return ResourceManager.GetString("Portata_8", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Portata 9.
    /// </summary>
    public static string Portata_9
    {
        get
        {
            return ResourceManager.GetString("Portata_9", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa localizzata simile a Porte TCP protocollo entrante -.
    /// </summary>
    public static string Porte_TCP_protocollo_entrante_
    {
        get
        {
            return ResourceManager.GetString("Porte_TCP_protocollo_entrante_", resourceCulture);
        }
    }
}
