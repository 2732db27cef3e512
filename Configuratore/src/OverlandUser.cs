/*
 * A plain data object that holds one user's profile and permission flags. The constructor sets the
 * defaults for a new user. Each property reads and writes one backing value, except nOmnia, which
 * converts between int and the VersionUserOmnia level. sOmnia and sGruppi wrap the public fields
 * listCL and listGRUPPI, so writing through either the field or the property changes the same
 * string.
 */
using System;

public class OverlandUser
{
    /// <summary>
    /// Public and also reachable through sOmnia, so both routes share one value.
    /// </summary>
    public string listCL = string.Empty;
    public string listGRUPPI = string.Empty;

    [Serializable]
    public enum VersionUserOmnia : int { FAULT_USER = 9999, FAULT_PASSWORD=9998, ADMIN_USER = 0, CLEAR_USER = 100, WRITE_CLDS = 150, WRITE_USER = 200, READ_SEND_USER = 300, READ_USER = 400 };
    /// <summary>
    /// A new user keeps FAULT_USER until nOmnia or this field is set.
    /// </summary>
    public VersionUserOmnia userOmniaLevel = VersionUserOmnia.FAULT_USER;

    /// <summary>
    /// Valori di pnTipoUtente (ID_TIPO_UTENTE); 2 è l'utente generico di default
    /// </summary>
    public enum TiposUtente : int { Amministratore = 0, Scrittura = 1, Manutentore = 3 };

    /// <summary>
    /// Sets up a user with ID -1, no permissions or roles, access not blocked, language en-EN, tree
    /// view on and user type 2.
    /// </summary>
    public OverlandUser()
    {
        m_nID = -1;//int
        m_sName = string.Empty;//stringa
        m_sPwd = string.Empty;//password
        m_sLingua = "en-EN";//lingua 
        m_bWrite = false;//permessi di scrittura
        m_bAmministratore = false;//ammnistratore del sistema
        m_bManutentore = false;//utente manutenzione con accesso pannello impostazioni
        m_bAlarm = false;//gestore degli allarmi
        m_bComunication = false;//gestore della comunicazione
        m_bGrafici = false;//modifica parametri per grafici
        m_bGruppo=false;//gruppo omnia per il machine learning
        m_nGruppo = 0;//numero del gruppo omnia per il machine learning di gestione
        m_sMail = string.Empty;//mail
        m_bTreeView = true;//visualizazione per albero
        m_nTipoUtente = 2;//utente generico vedere combobox tipo ultente    
        m_bTecnico = false;//utente tecnico
        m_bClienteFinale = false;//utente cliente finale
        m_bAcquirente = false;//utente acquirente 
        m_bCentroAssistenza = false;//utente centro di assistenza
        m_bBlocco = false;//blocca l'accesso
        // listCL is reset here; listGRUPPI is not touched and keeps its initializer value,
        // string.Empty.
        listCL = string.Empty;//lista CLD monitorabili
        m_sDescrizione = string.Empty;//descrizione del utente in visualizzazione
        m_bTicket = false;// supporto PLC e Ticket OMNIA
    }

    #region attributi della classe
    private int m_nID;
    private string m_sName;
    private string m_sPwd;
    private bool m_bWrite;
    private bool m_bAmministratore;
    private bool m_bManutentore;
    private bool m_bAlarm;
    private bool m_bComunication;
    private bool m_bGrafici;
    private bool m_bGruppo;
    private int m_nGruppo;
    private string m_sMail;
    private string m_sLingua;
    private bool m_bTreeView;
    private bool m_bTecnico;
    private bool m_bClienteFinale;
    private bool m_bAcquirente;
    private bool m_bCentroAssistenza;
    private bool m_bBlocco;
    private string m_sDescrizione;
    private int m_nTipoUtente;
    private bool m_bTicket;
    #endregion

    #region metodi property
    public int pnID
    {
        set { this.m_nID = value; }
        get { return this.m_nID; }
    }
    public string psName
    {
        set { this.m_sName = value; }
        get { return this.m_sName; }
    }
    public string psPwd
    {
        set { this.m_sPwd = value; }
        get { return this.m_sPwd; }
    }
    public bool pbWrite
    {
        set { this.m_bWrite = value; }
        get { return this.m_bWrite; }
    }
    public bool pbAmministratore
    {
        set { this.m_bAmministratore = value; }
        get { return this.m_bAmministratore; }
    }
    public bool pbManutentore
    {
        set { this.m_bManutentore = value; }
        get { return this.m_bManutentore; }
    }
    public bool pbAlarm
    {
        set { this.m_bAlarm = value; }
        get { return this.m_bAlarm; }
    }
    public bool pbComunication
    {
        set { this.m_bComunication = value; }
        get { return this.m_bComunication; }
    }
    public bool pbGrafici
    {
        set { this.m_bGrafici = value; }
        get { return this.m_bGrafici; }
    }
    public bool pbTreeView
    {
        set { this.m_bTreeView = value; }
        get { return this.m_bTreeView; }
    }

    public bool pbGruppo
    {
        set { this.m_bGruppo = value; }
        get { return this.m_bGruppo; }
    }

    public int pnGruppo
    {
        set { this.m_nGruppo = value; }
        get { return this.m_nGruppo; }
    }
    public string psMail
    {
        set { this.m_sMail = value; }
        get { return this.m_sMail; }
    }
    public string psLingua
    {
        set { this.m_sLingua = value; }
        get { return this.m_sLingua; }
    }
    public bool pbTecnico
    {
        set { this.m_bTecnico = value; }
        get { return this.m_bTecnico; }
    }
    public bool pbClienteFinale
    {
        set { this.m_bClienteFinale = value; }
        get { return this.m_bClienteFinale; }
    }
    public bool pbAcquirente
    {
        set { this.m_bAcquirente = value; }
        get { return this.m_bAcquirente; }
    }
    public bool pbCentroAssistenza
    {
        set { this.m_bCentroAssistenza = value; }
        get { return this.m_bCentroAssistenza; }
    }
    public bool pbBlocco
    {
        set { this.m_bBlocco = value; }
        get { return this.m_bBlocco; }
    }
    /// <summary>
    /// Another name for listCL, with no conversion and no check.
    /// </summary>
    public string sOmnia
    {
        set { this.listCL = value; }
        get { return this.listCL; }
    }
    /// <summary>
    /// Another name for listGRUPPI.
    /// </summary>
    public string sGruppi
    {
        set { this.listGRUPPI = value; }
        get { return this.listGRUPPI; }
    }
    /// <summary>
    /// An int cast to an enum is not checked against the members, so a value such as 250 is stored
    /// and read back as 250 even though no level has that number.
    /// </summary>
    public int nOmnia
    {
        set
        {
            try
            {
                this.userOmniaLevel = (VersionUserOmnia)value;
            }
            catch
            {
                this.userOmniaLevel = VersionUserOmnia.FAULT_USER;
                throw;
            }
            
        }
        // Returns the level's number, for example 400 for READ_USER and 9999 for a user that was
        // never set.
        get { return (int)this.userOmniaLevel; }
    }
    public string psDescrizioneLabel
    {
        set { this.m_sDescrizione = value; }
        get { return this.m_sDescrizione; }
    }
    /// <summary>
    /// A plain int that is not checked against TiposUtente, so any number can be stored, including
    /// the default 2.
    /// </summary>
    public int pnTipoUtente
    {
        set { this.m_nTipoUtente = value; }
        get { return this.m_nTipoUtente; }
    }
    public bool pbTicket
    {
        set { this.m_bTicket = value; }
        get { return this.m_bTicket; }
    }

    #endregion

}
