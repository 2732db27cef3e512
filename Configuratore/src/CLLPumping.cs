/*
 * Holds the configuration of a pumping-water plant and turns it into variables for a
 * CManager.Device. The plant has up to 2 groups, 8 pumps and 4 tanks, plus a general section and
 * an optional I/O expansion module. GenerateGenerale, GeneratePompa, GenerateVasca and
 * GenerateGruppo each expand one configured object into a dictionary of MetaVar descriptors keyed
 * by ID, with addresses computed as a per-kind base plus (number - 1) times a stride.
 * GetGlobalVariables exports the LL descriptors as GlobVar rows, GenerateVars creates device
 * variables for the SB descriptors inside named function blocks, and GenerateIO adds the expansion
 * network, its frames and the variables mapped into them. Save, Load and Diff move the whole
 * object to and from an encrypted hex string of its JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Configuratore;
using Newtonsoft;
using Newtonsoft.Json;

namespace Configuratore
{
    /// <summary>
    /// The public fields are the whole persisted state: Json.NET serializes them in Save and Diff
    /// and fills them in Load, while constants and nested types are not part of the data. A null
    /// entry in any array, or a null Generale or Espansioni, means that part is not configured and
    /// yields no variables at all.
    /// </summary>
    public class CLLPumping
    {
        public const string EXTENSION = ".llpw";
        /// <summary>
        /// These counts size the arrays in the constructor and bound the loops of
        /// GetGlobalVariables and GenerateVars. Pumps, tanks and groups are numbered from 1 up to
        /// these values in IDs, group labels and block names.
        /// </summary>
        public const int NUMGRUPPI = 2;
        public const int NUMPOMPE = 8;
        public const int NUMVASCHE = 4;
        /// <summary>
        /// Base addresses for the expansion-module variables that GenerateIO creates: 100 * 41 =
        /// 4100 in the HR area for AI, 100 * 11 = 1100 in the CO area for DI, 1800 HR for AO and
        /// 2400 CO for DO. Analog channels step by 2 and digital ones by 1, so the third AI lands
        /// at 4104 and the third DI at 1102.
        /// </summary>
        public const long SBADDR_HR_AI1EXP = 100 * 41;      //AI ESPANSIONI INPUT 
        public const long SBADDR_CO_DI1EXP = 100 * 11;      //DI ESPANSIONI INPUT 
        public const long SBADDR_HR_AO1EXP = 100 * 18;      //AO ESPANSIONI OUTPUT 
        public const long SBADDR_CO_DO1EXP = 100 * 24;      //DO ESPANSIONI OUTPUT
        //Comunica esito della comunicazione ESPANSIONI
        //FALSE gestione corretta
        //TRUE non gestione (perdita di comunicazione)
        private const long SBADDR_CO_EXP_ERRCOMM   = 1024;
        /// <summary>
        /// Coil address of EXP_ENABLE, which GenerateIO creates as a writable preset variable with
        /// value 1 and whose address is stored as the node's pnElableAddr.
        /// </summary>
        private const long SBADDR_CO_EXP_ENABLE = 1340;

        /// <summary>
        /// Retentive holding-register slices: each pump, tank and group owns SIZE addresses
        /// starting at its base, so entity n starts at base + (n - 1) * size. Pump 3 starts at 5000
        /// + 2 * 40 = 5080, tank 2 at 1024 + 60 = 1084 and group 2 at 1264 + 80 = 1344. Offsets
        /// inside a slice advance by 2 per entry in the Generate methods.
        /// </summary>
        private const long SBADDR_HR_POMPA1_RITENTIVE = 5000;
        private const long SBADDR_HR_POMPASIZE_RITENTIVE = 40;
        private const long SBADDR_HR_VASCA1_RITENTIVE = 1024;
        private const long SBADDR_HR_VASCASIZE_RITENTIVE = 60;
        private const long SBADDR_HR_GRUPPO1_RITENTIVE = 1264;
        private const long SBADDR_HR_GRUPPOSIZE_RITENTIVE = 80;

        /// <summary>
        /// Retentive coil slices with the same base-plus-stride rule, but one address per bit. For
        /// example, tank 4's simulation coil is 1526 + 3 * 10 = 1556 and group 2's run coil is 1676
        /// + 10 = 1686.
        /// </summary>
        private const long SBADDR_CO_POMPA1_RITENTIVE = 1576;
        private const long SBADDR_CO_POMPASIZE_RITENTIVE = 10;
        private const long SBADDR_CO_VASCA1_RITENTIVE = 1526;
        private const long SBADDR_CO_VASCASIZE_RITENTIVE = 10;
        private const long SBADDR_CO_GRUPPO1_RITENTIVE = 1676;
        private const long SBADDR_CO_GRUPPOSIZE_RITENTIVE = 10;

        /// <summary>
        /// Volatile holding-register slices for live values such as power, speed and pump counts.
        /// Pump 2 reads its actual power at 2200 + 40 = 2240, and group 2's associated-pump count
        /// sits at 2700 + 20 = 2720.
        /// </summary>
        private const long SBADDR_HR_POMPA1_VOLATILE = 2200;
        private const long SBADDR_HR_POMPASIZE_VOLATILE = 40;
        private const long SBADDR_HR_VASCA1_VOLATILE = 2600;
        private const long SBADDR_HR_VASCASIZE_VOLATILE = 20;
        private const long SBADDR_HR_GRUPPO1_VOLATILE = 2700;
        private const long SBADDR_HR_GRUPPOSIZE_VOLATILE = 20;

        /// <summary>
        /// Volatile coil slices for states, alarms and commands, with 40 coils per entity. Pump 2's
        /// first coil is 2459 + 40 = 2499 and its simulation coil, at offset 20, is 2519. Tank 4's
        /// first alarm coil is 2859 + 3 * 40 = 2979.
        /// </summary>
        private const long SBADDR_CO_POMPA1_VOLATILE = 2459;
        private const long SBADDR_CO_POMPASIZE_VOLATILE = 40;
        private const long SBADDR_CO_VASCA1_VOLATILE = 2859;
        private const long SBADDR_CO_VASCASIZE_VOLATILE = 40;
        private const long SBADDR_CO_GRUPPO1_VOLATILE = 3059;
        private const long SBADDR_CO_GRUPPOSIZE_VOLATILE = 40;

        /// <summary>
        /// A null value means the part is absent. With Espansioni null, GenerateIO returns at once.
        /// With Generale null, no general variables are produced and GenerateVars skips its search
        /// for the Principale block.
        /// </summary>
        public EspansioniIO Espansioni;
        public Generals Generale;
        /// <summary>
        /// Index i describes pump, tank or group i + 1. GetGlobalVariables and GenerateVars index
        /// these arrays up to NUMPOMPE, NUMVASCHE and NUMGRUPPI, while GenerateAllMetavar uses each
        /// array's own Length.
        /// </summary>
        public Pompa[] Pompe;
        public Vasca[] Vasche;
        public Gruppo[] Gruppi;

        /// <summary>
        /// Decides where a MetaVar ends up. LL entries become global variables in
        /// GetGlobalVariables, and SB and SB_WITHVALUE entries become device variables in
        /// GenerateVars. SB_WITHVALUE entries are also made HMI-writable there, with a preset taken
        /// from Value. Every MetaVar built in this class uses LL, SB or SB_WITHVALUE.
        /// </summary>
        public enum TipoVar
        {
            UNKNOWN,
            LL,
            SB_WITHVALUE,
            SB
        };

        /// <summary>
        /// Descriptor for one variable: kind, description, unit, numeric format, optional value,
        /// device address, alarm flag and ID. The ID is the dictionary key in every Generate method
        /// and becomes the variable tag in GenerateVar. IDs must therefore be unique within one
        /// dictionary, or Dictionary.Add throws.
        /// </summary>
        public class MetaVar
        {
            private TipoVar m_Tipo;
            private string m_Descrizione;
            private string m_UnitMis;
            private CVariabile.ECanTypeLog m_Formato;
            private object m_Value;
            private long m_StarboxAddr;
            private bool m_Alarm;
            private bool m_Writable;
            private string m_ID;

            /// <summary>
            /// Writable is derived once from the kind here, and later changes to Tipo do not update
            /// it. Value and StarboxAddr keep their defaults (null and 0) until the caller sets
            /// them, so SB entries and a few SB_WITHVALUE ones carry no Value.
            /// </summary>
            public MetaVar(TipoVar tipo, string descr, string umis, CVariabile.ECanTypeLog fmt, string id)
            {
                this.m_Tipo = tipo;
                this.m_Descrizione = descr;
                this.m_UnitMis = umis;
                this.m_Formato = fmt;
                this.m_Alarm = false;
                this.m_Writable = (tipo == TipoVar.SB_WITHVALUE);
                this.m_ID = id;
            }

            public TipoVar Tipo
            {
                get
                {
                    return this.m_Tipo;
                }
                set
                {
                    this.m_Tipo = value;
                }
            }

            public string Description
            {
                get
                {
                    return this.m_Descrizione;
                }
                set
                {
                    this.m_Descrizione = value;
                }
            }

            public string UnitMis
            {
                get
                {
                    return this.m_UnitMis;
                }
                set
                {
                    this.m_UnitMis = value;
                }
            }

            public object Value
            {
                get
                {
                    return m_Value;
                }
                set
                {
                    m_Value = value;
                }
            }

            /// <summary>
            /// Address inside the HR or CO area. GenerateVar picks the area later from Formato,
            /// sending digital formats to CO. LL entries leave this at 0.
            /// </summary>
            public long StarboxAddr
            {
                get
                {
                    return this.m_StarboxAddr;
                }
                set
                {
                    this.m_StarboxAddr = value;
                }
            }

            public CVariabile.ECanTypeLog Formato
            {
                get
                {
                    return this.m_Formato;
                }
                set
                {
                    this.m_Formato = value;
                }
            }

            /// <summary>
            /// Set from Tipo in the constructor; GenerateVars tests Tipo directly when deciding
            /// whether a variable is writable.
            /// </summary>
            public bool Writable
            {
                get
                {
                    return this.m_Writable;
                }
                set
                {
                    this.m_Writable = value;
                }
            }

            /// <summary>
            /// Copied into the device variable's bAllarme by GenerateVars for newly created
            /// variables. The Generate methods set it on status and alarm bits and leave it false
            /// on reset, start/stop command and simulation coils.
            /// </summary>
            public bool Alarm
            {
                get
                {
                    return this.m_Alarm;
                }
                set
                {
                    this.m_Alarm = value;
                }
            }

            public string ID
            {
                get
                {
                    return this.m_ID;
                }
                set
                {
                    this.m_ID = value;
                }
            }
        }

        /// <summary>
        /// One row of the global-variable list built by GetGlobalVariables: name, type string,
        /// group label, initial value and description.
        /// </summary>
        public class GlobVar
        {
            private string m_name;
            private string m_type;
            private string m_group;
            private object m_initvalue;
            private string m_description;

            /// <summary>
            /// The type string comes from the format: LV gives DINT, FV gives REAL, and any other
            /// format falls back to BOOL. For example, LL_INT_DI_MARCIA_P1 (LV) becomes DINT and
            /// LL_BIT_ABIL_V1 (BV) becomes BOOL.
            /// </summary>
            public GlobVar(string name, CVariabile.ECanTypeLog tipo, string group, object value, string description)
            {
                m_name = name;
                m_type = "BOOL";

                if (tipo == CVariabile.ECanTypeLog.LV)
                {
                    m_type = "DINT";
                }
                else if (tipo == CVariabile.ECanTypeLog.FV)
                {
                    m_type = "REAL";
                }
                m_group = group;
                m_initvalue = value;
                m_description = description;
            }

            public string Name
            {
                get
                {
                    return m_name;
                }
                set
                {
                    m_name = value;
                }
            }
            public string Type
            {
                get
                {
                    return m_type;
                }
                set
                {
                    m_type = value;
                }
            }

            public string Group
            {
                get
                {
                    return m_group;
                }
                set
                {
                    m_group = value;
                }
            }

            /// <summary>
            /// Named Value but backed by the initial-value field; for exported LL entries it is the
            /// field value copied from Pompa, Vasca, Gruppo or Generals.
            /// </summary>
            public object Value
            {
                get
                {
                    return m_initvalue;
                }
                set
                {
                    m_initvalue = value;
                }
            }

            public string Description
            {
                get
                {
                    return m_description;
                }
                set
                {
                    m_description = value;
                }
            }
        }

        /// <summary>
        /// Plain configuration record for one pump. Fields marked (LL) feed LL descriptors that are
        /// exported as global variables, while the time, voltage, cosphi and threshold fields feed
        /// SB_WITHVALUE presets. GenerateVars also reads IdGruppo to place the pump's block under
        /// "Gruppo n"; a value of 0 keeps the block at top level.
        /// </summary>
        public class Pompa
        {
            public long IdGruppo;
            public long diMarcia;       //Segnale di grossolano ritorno di marcia (LL)
            public long diAllarme;      //Segnale di grossolano ritorno di allarme (LL)
            public long diAuto;         //Feedback di automatico del quadro (LL)
            public long doCmd;          //Abilitazione di avvio del quadro pompa (LL)
            public long diKlixon;       //Rilevazione di klixon (LL)
            public long diSondino;      //Rilevazione segnale sondino olio (LL)
            public long diPtc;          //Rilevazione PTC pompa (LL)
            public long aiCorrente;     //Lettura di corrente pompa (LL)
            public long aiTemp;         //Lettura di temperatura pompa (LL)
            public long aiVelocita;     //Lettura di feedback di velocita' (LL)
            public long aoCmd;          //Comando di velocita' (LL)
            /// <summary>
            /// Used as the unit of five speed-related descriptors: the AI and AO speed channels and
            /// the actual, automatic and manual speed readings.
            /// </summary>
            public string umisVelocita; //Unita' di misura della velocità
            public long toutMarcia;     //Timeout tra comando pompa e ritorno di marcia (SB_PRESET)
            public long tminAvvio;      //Ritardo sovraimposto sul comando pompa (SB_PRESET)
            public long tperAntibloccaggio; //Periodo avviamento pompa per antibloccaggio
            public float fTensione;     //Tensione pompa (SB_PRESET)
            public float fCosfi;        //CosPhi pompa (SB_PRESET)
            public float fHCorrente;    //Soglia alta corrente (SB_PRESET)
            public float fLCorrente;    //Soglia bassa corrente (SB_PRESET)
            public float fHTemp;        //Soglia alta temperatura (SB_PRESET)
            public float fHHTemp;       //Soglia altissima temperatura (SB_PRESET)
        }

        /// <summary>
        /// Configuration record for one tank. umisSoglia is the unit of every level threshold and
        /// of the computed level. Enable is exported as an LL bit with BV format, unlike the other
        /// LL inputs, which use LV.
        /// </summary>
        public class Vasca
        {
            public long Enable;         //Abilita vasca
            public long diSfioro;       //Rilevazione segnale sfioro
            public long diMancaH2o;     //Rilevazione segnale manca acqua
            public long doFault;        //Exit di bad quality misura di livello
            public long aiLivello;      //Misura di livello analogica
            public long diBasso1;       //Segnale galleggiante di livello basso 1
            public long diBasso2;       //Segnale galleggiante di livello basso 2
            public long diAlto1;        //Segnale galleggiante di livello alto 1
            public long diAlto2;        //Segnale galleggiante di livello alto 2
            public float fArea;         //Area di base (SB)
            public float fSogliaSfioro; //Soglia sfioro (SB)
            public float fSogliaMancaH2o; //Soglia manca acqua (SB)
            /// <summary>
            /// Four-element arrays filled by the constructor. GenerateVasca reads indices 0 to 3 as
            /// levels 1 to 4, alternating low and high. Level k uses offset 6 + 4 * (k - 1) for low
            /// and 8 + 4 * (k - 1) for high, so level 4 takes offsets 18 and 20.
            /// </summary>
            public float[] fSogliaBasso;    //Soglia di basso livello differenziali
            public float[] fSogliaAlto;     //Soglia di alto livello differenziali
            public long ritGalleggianti;    //Ritardo filtro galleggianti
            public long ritSoglie;          //Ritardo filtro soglie analogiche
            public long ritSegnalaz;        //Ritardo filtro segnalazioni sfioro e manca h2o
            public float fSogliaAllarmeLL; //Soglia bassissimo livello allarmante
            public float fSogliaAllarmeL; //Soglia basso livello allarmante
            public float fSogliaAllarmeH; //Soglia alto livello allarmante
            public float fSogliaAllarmeHH; //Soglia altissimo livello allarmante
            public float fLivVasca;     //Calcolo livello finale
            public string umisSoglia;   //Unita' di misura delle soglie

            public Vasca()
            {
                fSogliaBasso = new float[4];
                fSogliaAlto = new float[4];
            }
        }

        /// <summary>
        /// Configuration record for one pump group. GenerateVars compares vascaRif and vascaSec
        /// with 1-based tank numbers to decide which group block a tank block nests under. All the
        /// other fields become SB_WITHVALUE presets in the group's retentive slice.
        /// </summary>
        public class Gruppo
        {
            public long aiPortata;      //Lettura da misuratore di portata
            public long enPID;          //Abilitazione PID di portata
            public long tipoFunz;       //Selettore modalità di funzionamento
            public long vascaRif;       //Indirizzo vasca di riferimento
            public long vascaSec;       //Indirizzo vasca secondaria
            public long ritAvvio;       //Ritardo tra un avviamento e l'altro
            public long numLivelli;     //Numero di livelli analogici da utilizzare (SB)
            public long numPompeLiv1;   //Numero di pompe da assegnare seguento il primo livello analogico
            public long numPompeLiv2;   //Numero di pompe da assegnare seguento il secondo livello analogico
            public long numPompeLiv3;   //Numero di pompe da assegnare seguento il terzo livello analogico
            public long numPompeLiv4;   //Numero di pompe da assegnare seguento il quarto livello analogico
            public long numPompeDig1;   //Numero di pompe da assegnare seguento il primo livello digitale
            public long numPompeDig2;   //Numero di pompe da assegnare seguento il secondo livello digitale
            public float fSogliaPortataHH;  //Soglia altissima portata
            public float fSogliaPortataH;   //Soglia alta portata
            public float fSogliaPortataL;   //Soglia bassa portata
            public float fSogliaPortataLL;  //Soglia bassissima portata
            public long ritSoglie;          //Ritardo filtro soglie analogiche
        }

        /// <summary>
        /// Plant-wide settings. The two digital inputs are exported as LL globals, while ritAll
        /// becomes the preset of a variable at the fixed HR address 5498.
        /// </summary>
        public class Generals
        {
            public long diMancaAlim;            //Digitale tensione presente
            public long diAuto;                 //Digitale impianto in automatico
            public long ritAll;                 //Ritardo allarmi generali
        }

        // Composizione espansioni I/O
        public class EspansioniIO
        {
            /// <summary>
            /// Network settings copied by GenerateIO. The serial fields are used only for RTU or
            /// GOLEM0 networks, IP and TcpPort only for Ethernet ones, and UnitId always. TipoRete
            /// also drives the search for an existing network to replace.
            /// </summary>
            public CExtDevice.CReteExt.ETipoReteExt TipoRete;
            public long Baud;
            public long ComPort;
            public CExtDevice.Parity Parity;
            public long StopBit;
            public long DataBit;
            public long UnitId;
            public string IP;
            public int TcpPort;

            /// <summary>
            /// Channel counts per kind; 0 means no frame and no variables of that kind. AI and DI
            /// each get one frame reading n values from register 0, while every DO and AO channel
            /// gets its own one-value frame.
            /// </summary>
            public int n_AI;
            public int n_DI;
            public int n_AO;
            public int n_DO;

            /// <summary>
            /// Poll period in milliseconds. GenerateIO stores PollMsec / 100 with integer division
            /// in every frame, so 1000 gives 10, 250 gives 2 and anything below 100 gives 0.
            /// </summary>
            public int PollMsec;

            /// <summary>
            /// Defaults for a new module: the TRE_EXT_MB_RTU network type at 9600 baud, 8 data
            /// bits, no parity, 1 stop bit and unit 1. TcpPort is the standard Modbus TCP port 502.
            /// No channels are set, so GenerateIO adds only the network, node and status variables
            /// until counts are given.
            /// </summary>
            public EspansioniIO() //Costruttore
            {
                this.TipoRete = CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_RTU;
                this.Baud = 9600;
                this.ComPort = 2;     //corrisponde a COM3
                this.Parity = CExtDevice.Parity.N;
                this.StopBit = 1;
                this.DataBit = 8;
                this.UnitId = 1;
                this.IP = "";
                this.TcpPort = 502;
                this.n_AI = 0;
                this.n_DI = 0;
                this.n_AO = 0;
                this.n_DO = 0;
                this.PollMsec = 1000;  //1 secondo
            }
        }

        // questo oggetto contiene tutti i dati relativi alla gestione Pumping Water
        public CLLPumping()
        {
            // Everything starts unconfigured: Espansioni and Generale are null and every slot of
            // the three fixed-size arrays is null. A fresh object therefore generates no variables
            // until parts are assigned.
            Espansioni = null;     //EspansioniIO
            Generale = null;       //Generals
            Gruppi = new Gruppo[NUMGRUPPI];
            for (int i = 0; i < Gruppi.Length; i++)
            {
                Gruppi[i] = null;         //Gruppo
            }
            Pompe = new Pompa[NUMPOMPE];
            for (int i = 0; i < Pompe.Length; i++)
            {
                Pompe[i] = null;
            }
            Vasche = new Vasca[NUMVASCHE];
            for (int i = 0; i < Vasche.Length; i++)
            {
                Vasche[i] = null;
            }
        }

        /// <summary>
        /// Builds the general descriptors, or returns null when Generale is null. Two LL inputs
        /// carry the configured values. The delay preset and two alarm coils use fixed addresses
        /// (5498 HR, 2235 and 2236 CO), since there is a single general section and no per-entity
        /// stride.
        /// </summary>
        private Dictionary<string, MetaVar> GenerateGenerale()
        {
            if (this.Generale == null)
            {
                return null;
            }

            Dictionary<string, MetaVar> res = new Dictionary<string, MetaVar>();

            MetaVar mtmp = new MetaVar(TipoVar.LL, "Ingresso mancanza alimentazione", "", CVariabile.ECanTypeLog.LV, "LL_INT_DI_MANCALIM");
            mtmp.Value = Generale.diMancaAlim;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.LL, "Ingresso Impianto in automatico", "", CVariabile.ECanTypeLog.LV, "LL_INT_DI_AUTO_IMP");
            mtmp.Value = Generale.diAuto;
            res.Add(mtmp.ID, mtmp);

            // SB_WITHVALUE, so GenerateVars creates it as a writable variable with fPreset =
            // ritAll. Its StarboxAddr is set explicitly because the MetaVar constructor leaves it
            // at 0.
            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Ritardo allarmi generali", "sec", CVariabile.ECanTypeLog.LV, "SB_INT_OND_IMP");
            mtmp.Value = Generale.ritAll;
            mtmp.StarboxAddr = 5498;
            res.Add(mtmp.ID, mtmp);

            // Pure SB coils carry no Value. GenerateVars creates them as readable variables and,
            // because Alarm is set, flags them as alarms.
            mtmp = new MetaVar(TipoVar.SB, "Allarme selettore generale", "", CVariabile.ECanTypeLog.BV, "SB_BIT_ALM_SELGEN");
            mtmp.StarboxAddr = 2235;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Allarme mancanza tensione", "", CVariabile.ECanTypeLog.BV, "SB_BIT_ALM_MANCALIM");
            mtmp.StarboxAddr = 2236;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            return res;
        }

        /// <summary>
        /// Expands one pump (num is 1-based) into descriptors, or returns null for an empty slot.
        /// Twelve LL entries copy the I/O fields. Settings and counters go to the retentive HR
        /// slice 5000 + (num - 1) * 40, and live readings to the volatile HR slice 2200 + (num - 1)
        /// * 40. State, alarm and command bits go to coils from 2459 + (num - 1) * 40 onward.
        /// </summary>
        private Dictionary<string, MetaVar> GeneratePompa(Pompa pmp, int num)
        {
            if (pmp == null)
            {
                return null;
            }

            Dictionary<string, MetaVar> res = new Dictionary<string, MetaVar>();

            // Every ID ends with the pump number, which keeps keys unique across pumps.
            // GenerateVars later looks up this first entry by the exact key LL_INT_GRP_P<num> to
            // find the parent group.
            MetaVar mtmp = new MetaVar(TipoVar.LL, "Identificativo gruppo pompa " + num.ToString(), "",
                CVariabile.ECanTypeLog.LV, "LL_INT_GRP_P" + num.ToString());
            mtmp.Value = pmp.IdGruppo;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.LL, "DI Marcia pompa " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "LL_INT_DI_MARCIA_P" + num.ToString());
            mtmp.Value = pmp.diMarcia;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.LL, "DI Allarme pompa " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "LL_INT_DI_FAULT_P" + num.ToString());
            mtmp.Value = pmp.diAllarme;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.LL, "DI Automatico pompa " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "LL_INT_DI_AUTO_P" + num.ToString());
            mtmp.Value = pmp.diAuto;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.LL, "DO Comando pompa " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "LL_INT_DO_CMD_P" + num.ToString());
            mtmp.Value = pmp.doCmd;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.LL, "DI Klixon pompa " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "LL_INT_DI_KLIX_P" + num.ToString());
            mtmp.Value = pmp.diKlixon;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.LL, "DI Sonda Olio pompa " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "LL_INT_DI_SOND_P" + num.ToString());
            mtmp.Value = pmp.diSondino;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.LL, "DI PTC pompa " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "LL_INT_DI_PTC_P" + num.ToString());
            mtmp.Value = pmp.diPtc;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.LL, "AI Corrente pompa " + num.ToString(), "A", CVariabile.ECanTypeLog.LV, "LL_INT_AI_CORR_P" + num.ToString());
            mtmp.Value = pmp.aiCorrente;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.LL, "AI Temperatura pompa " + num.ToString(), "°C", CVariabile.ECanTypeLog.LV, "LL_INT_AI_TEMP_P" + num.ToString());
            mtmp.Value = pmp.aiTemp;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.LL, "AI velocita' pompa " + num.ToString(), pmp.umisVelocita, CVariabile.ECanTypeLog.LV, "LL_INT_AI_SPEED_P" + num.ToString());
            mtmp.Value = pmp.aiVelocita;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.LL, "AO Comando pompa " + num.ToString(), pmp.umisVelocita, CVariabile.ECanTypeLog.LV, "LL_INT_AO_SPEED_P" + num.ToString());
            mtmp.Value = pmp.aoCmd;
            res.Add(mtmp.ID, mtmp);

            // Retentive settings sit at offsets 0, 2, 4, and so on of the pump slice. For pump 2,
            // the run timeout is at 5000 + 40 = 5040, the minimum start interval at 5042 and the
            // anti-lock period at 5044. Each entry takes two addresses whether its format is LV or
            // FV.
            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Timeout marcia fallita pompa " + num.ToString(), "sec", CVariabile.ECanTypeLog.LV, "SB_INT_OND_ALM_RUN_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_POMPA1_RITENTIVE + ((num - 1) * SBADDR_HR_POMPASIZE_RITENTIVE);
            mtmp.Value = pmp.toutMarcia;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Tempo minimo tra avviamenti pompa " + num.ToString(), "sec", 
                CVariabile.ECanTypeLog.LV, "SB_INT_OND_CMD_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_POMPA1_RITENTIVE + ((num - 1) * SBADDR_HR_POMPASIZE_RITENTIVE) + 2;
            mtmp.Value = pmp.tminAvvio;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Avviamento periodico antibloccaggio pompa " + num.ToString(), "h", 
                CVariabile.ECanTypeLog.LV, "SB_INT_PER_START_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_POMPA1_RITENTIVE + ((num - 1) * SBADDR_HR_POMPASIZE_RITENTIVE) + 4;
            mtmp.Value = pmp.tperAntibloccaggio;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Tensione pompa " + num.ToString(), "V", CVariabile.ECanTypeLog.FV, "SB_FL_TENS_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_POMPA1_RITENTIVE + ((num - 1) * SBADDR_HR_POMPASIZE_RITENTIVE) + 6;
            mtmp.Value = pmp.fTensione;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "CosPhi pompa " + num.ToString(), "", CVariabile.ECanTypeLog.FV, "SB_FL_COS_PHI_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_POMPA1_RITENTIVE + ((num - 1) * SBADDR_HR_POMPASIZE_RITENTIVE) + 8;
            mtmp.Value = pmp.fCosfi;
            res.Add(mtmp.ID, mtmp);
           
            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Soglia alta corrente pompa " + num.ToString(), "A", CVariabile.ECanTypeLog.FV, "SB_FL_TH_ITH_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_POMPA1_RITENTIVE + ((num - 1) * SBADDR_HR_POMPASIZE_RITENTIVE) + 10;
            mtmp.Value = pmp.fHCorrente;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Soglia bassa corrente pompa " + num.ToString(), "A", CVariabile.ECanTypeLog.FV, "SB_FL_TH_ITL_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_POMPA1_RITENTIVE + ((num - 1) * SBADDR_HR_POMPASIZE_RITENTIVE) + 12;
            mtmp.Value = pmp.fLCorrente;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Soglia alta temperatura pompa " + num.ToString(), "°C", CVariabile.ECanTypeLog.FV, "SB_FL_TH_TSH_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_POMPA1_RITENTIVE + ((num - 1) * SBADDR_HR_POMPASIZE_RITENTIVE) + 14;
            mtmp.Value = pmp.fHTemp;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Soglia altissima temperatura pompa " + num.ToString(), "°C", CVariabile.ECanTypeLog.FV, "SB_FL_TH_TSHH_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_POMPA1_RITENTIVE + ((num - 1) * SBADDR_HR_POMPASIZE_RITENTIVE) + 16;
            mtmp.Value = pmp.fHHTemp;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Ore funzionamento resettabili pompa " + num.ToString(), "h", CVariabile.ECanTypeLog.FV, "SB_FL_HR_PAR_T" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_POMPA1_RITENTIVE + ((num - 1) * SBADDR_HR_POMPASIZE_RITENTIVE) + 18;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Ore funzionamento totali pompa " + num.ToString(), "h", CVariabile.ECanTypeLog.FV, "SB_FL_HR_TOT_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_POMPA1_RITENTIVE + ((num - 1) * SBADDR_HR_POMPASIZE_RITENTIVE) + 20;
            res.Add(mtmp.ID, mtmp);

            // Live values in the volatile HR slice are read-only SB entries with no preset. Pump
            // 8's actual power sits at 2200 + 7 * 40 = 2480 and its start priority at 2488.
            mtmp = new MetaVar(TipoVar.SB, "Potenza attuale pompa " + num.ToString(), "W", CVariabile.ECanTypeLog.FV, "SB_FL_KW_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_POMPA1_VOLATILE + ((num - 1) * SBADDR_HR_POMPASIZE_VOLATILE);
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Velocita' attuale pompa " + num.ToString(), pmp.umisVelocita, CVariabile.ECanTypeLog.FV, "SB_FL_VEL_ATT_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_POMPA1_VOLATILE + ((num - 1) * SBADDR_HR_POMPASIZE_VOLATILE) + 2;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Velocita' richiesta in automatico pompa " + num.ToString(), pmp.umisVelocita, CVariabile.ECanTypeLog.FV, "SB_FL_VEL_AUTO_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_POMPA1_VOLATILE + ((num - 1) * SBADDR_HR_POMPASIZE_VOLATILE) + 4;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Velocita' richiesta in manuale pompa " + num.ToString(), pmp.umisVelocita, CVariabile.ECanTypeLog.FV, "SB_FL_VEL_MANU_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_POMPA1_VOLATILE + ((num - 1) * SBADDR_HR_POMPASIZE_VOLATILE) + 6;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Priorita' partenza pompa " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "SB_INT_PRI_PAR_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_POMPA1_VOLATILE + ((num - 1) * SBADDR_HR_POMPASIZE_VOLATILE) + 8;
            res.Add(mtmp.ID, mtmp);

            // State, alarm and manual-command coils occupy offsets 0 to 17 of the pump's volatile
            // coil slice, all marked Alarm. For pump 1 they run from 2459 to 2476.
            mtmp = new MetaVar(TipoVar.SB, "Automatico pompa " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_AUTO_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_POMPA1_VOLATILE + ((num - 1) * SBADDR_CO_POMPASIZE_VOLATILE);
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Marcia pompa " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_RUN_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_POMPA1_VOLATILE + ((num - 1) * SBADDR_CO_POMPASIZE_VOLATILE) + 1;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Automatico remoto pompa " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_STATE_AR_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_POMPA1_VOLATILE + ((num - 1) * SBADDR_CO_POMPASIZE_VOLATILE) + 2;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Esclusione remoto pompa " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_STATE_ENR_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_POMPA1_VOLATILE + ((num - 1) * SBADDR_CO_POMPASIZE_VOLATILE) + 3;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Manuale remoto pompa " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_STATE_MR_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_POMPA1_VOLATILE + ((num - 1) * SBADDR_CO_POMPASIZE_VOLATILE) + 4;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Allarme generale pompa " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_ALM_GA_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_POMPA1_VOLATILE + ((num - 1) * SBADDR_CO_POMPASIZE_VOLATILE) + 5;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Scatto termico pompa " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_ALM_FLT_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_POMPA1_VOLATILE + ((num - 1) * SBADDR_CO_POMPASIZE_VOLATILE) + 6;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Fault esterno pompa " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_ALM_EXT_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_POMPA1_VOLATILE + ((num - 1) * SBADDR_CO_POMPASIZE_VOLATILE) + 7;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Allarme klixon pompa " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_ALM_KLIX_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_POMPA1_VOLATILE + ((num - 1) * SBADDR_CO_POMPASIZE_VOLATILE) + 8;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Allarme sondino olio pompa " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_ALM_SOND_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_POMPA1_VOLATILE + ((num - 1) * SBADDR_CO_POMPASIZE_VOLATILE) + 9;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Allarme PTC pompa " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_ALM_PTC_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_POMPA1_VOLATILE + ((num - 1) * SBADDR_CO_POMPASIZE_VOLATILE) + 10;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Allarme di mancata partenza pompa " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_ALM_RUN_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_POMPA1_VOLATILE + ((num - 1) * SBADDR_CO_POMPASIZE_VOLATILE) + 11;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Allarme selettore locale pompa " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_ALM_LOC_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_POMPA1_VOLATILE + ((num - 1) * SBADDR_CO_POMPASIZE_VOLATILE) + 12;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Interblocchi attivi pompa " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_INTERLOCK_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_POMPA1_VOLATILE + ((num - 1) * SBADDR_CO_POMPASIZE_VOLATILE) + 13;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Selettore automatico remoto pompa " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_SEL_AR_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_POMPA1_VOLATILE + ((num - 1) * SBADDR_CO_POMPASIZE_VOLATILE) + 14;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Selettore manuale remoto pompa " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_SEL_MR_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_POMPA1_VOLATILE + ((num - 1) * SBADDR_CO_POMPASIZE_VOLATILE) + 15;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Comando start manuale pompa " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_STR_MAN_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_POMPA1_VOLATILE + ((num - 1) * SBADDR_CO_POMPASIZE_VOLATILE) + 16;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Comando stop manuale pompa " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_STP_MAN_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_POMPA1_VOLATILE + ((num - 1) * SBADDR_CO_POMPASIZE_VOLATILE) + 17;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            // Offsets 18 to 20 (alarm reset, hour-counter reset, simulation) keep Alarm false.
            // Pump 1 uses coils 2477 to 2479 for them.
            mtmp = new MetaVar(TipoVar.SB, "Reset allarmi pompa " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_RST_ALM_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_POMPA1_VOLATILE + ((num - 1) * SBADDR_CO_POMPASIZE_VOLATILE) + 18;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Reset contaore pompa " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_RST_HR_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_POMPA1_VOLATILE + ((num - 1) * SBADDR_CO_POMPASIZE_VOLATILE) + 19;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Simulazione pompa " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_SIM_P" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_POMPA1_VOLATILE + ((num - 1) * SBADDR_CO_POMPASIZE_VOLATILE) + 20;
            res.Add(mtmp.ID, mtmp);

            return res;
        }

        /// <summary>
        /// Expands one tank into descriptors, or returns null for an empty slot. Nine LL entries
        /// copy its I/O fields. Thresholds, delays and the computed level go to the retentive HR
        /// slice 1024 + (num - 1) * 60 at offsets 0 to 36. A simulation bit goes to retentive coil
        /// 1526 + (num - 1) * 10, and the level and alarm bits go to volatile coils 2859 + (num -
        /// 1) * 40.
        /// </summary>
        private Dictionary<string, MetaVar> GenerateVasca(Vasca vsc, int num)
        {
            if (vsc == null)
            {
                return null;
            }

            Dictionary<string, MetaVar> res = new Dictionary<string, MetaVar>();

            // The only LL entry with BV format, so GetGlobalVariables types it as BOOL while the
            // other tank inputs become DINT.
            MetaVar mtmp = new MetaVar(TipoVar.LL, "Abilitazione vasca " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "LL_BIT_ABIL_V" + num.ToString());
            mtmp.Value = vsc.Enable;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.LL, "DI Sfioro vasca " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "LL_INT_DI_LAH_V" + num.ToString());
            mtmp.Value = vsc.diSfioro;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.LL, "DI Mancanza acqua vasca " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "LL_INT_DI_LAL_V" + num.ToString());
            mtmp.Value = vsc.diMancaH2o;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.LL, "DO Fault livello analogico vasca " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "LL_INT_DO_BAD_LIV_V" + num.ToString());
            mtmp.Value = vsc.doFault;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.LL, "AI Livello analogico vasca " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "LL_INT_AI_LIV_V" + num.ToString());
            mtmp.Value = vsc.aiLivello;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.LL, "DI Basso livello 1 vasca " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "LL_INT_DI_LSL_V" + num.ToString());
            mtmp.Value = vsc.diBasso1;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.LL, "DI Basso livello 2 vasca " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "LL_INT_DI_LSLL_V" + num.ToString());
            mtmp.Value = vsc.diBasso2;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.LL, "DI Alto livello 1 vasca " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "LL_INT_DI_LSH_V" + num.ToString());
            mtmp.Value = vsc.diAlto1;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.LL, "DI Alto livello 2 vasca " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "LL_INT_DI_LSHH_V" + num.ToString());
            mtmp.Value = vsc.diAlto2;
            res.Add(mtmp.ID, mtmp);

            // Tank 3's area preset lands at 1024 + 2 * 60 = 1144. Each following setting adds 2,
            // ending with the computed level at 1144 + 36 = 1180.
            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Area di base vasca " + num.ToString(), "m2", CVariabile.ECanTypeLog.FV, "SB_FL_AREA_BASE_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_VASCA1_RITENTIVE + ((num - 1) * SBADDR_HR_VASCASIZE_RITENTIVE);
            mtmp.Value = vsc.fArea;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Soglia livello sfioro vasca " + num.ToString(), vsc.umisSoglia, CVariabile.ECanTypeLog.FV, "SB_FL_TH_LAH_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_VASCA1_RITENTIVE + ((num - 1) * SBADDR_HR_VASCASIZE_RITENTIVE) + 2;
            mtmp.Value = vsc.fSogliaSfioro;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Soglia livello mancanza acqua vasca " + num.ToString(), vsc.umisSoglia, CVariabile.ECanTypeLog.FV, "SB_FL_TH_LAL_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_VASCA1_RITENTIVE + ((num - 1) * SBADDR_HR_VASCASIZE_RITENTIVE) + 4;
            mtmp.Value = vsc.fSogliaMancaH2o;
            res.Add(mtmp.ID, mtmp);

            // The four differential level pairs read index k - 1 of fSogliaBasso and fSogliaAlto
            // for level k, alternating low then high from offset 6 to offset 20.
            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Soglia basso livello 1 vasca " + num.ToString(), vsc.umisSoglia, CVariabile.ECanTypeLog.FV, "SB_FL_LSL_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_VASCA1_RITENTIVE + ((num - 1) * SBADDR_HR_VASCASIZE_RITENTIVE) + 6;
            mtmp.Value = vsc.fSogliaBasso[0];
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Soglia alto livello 1 vasca " + num.ToString(), vsc.umisSoglia, CVariabile.ECanTypeLog.FV, "SB_FL_LSH_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_VASCA1_RITENTIVE + ((num - 1) * SBADDR_HR_VASCASIZE_RITENTIVE) + 8;
            mtmp.Value = vsc.fSogliaAlto[0];
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Soglia basso livello 2 vasca " + num.ToString(), vsc.umisSoglia, CVariabile.ECanTypeLog.FV, "SB_FL_LSLL_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_VASCA1_RITENTIVE + ((num - 1) * SBADDR_HR_VASCASIZE_RITENTIVE) + 10;
            mtmp.Value = vsc.fSogliaBasso[1];
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Soglia alto livello 2 vasca " + num.ToString(), vsc.umisSoglia, CVariabile.ECanTypeLog.FV, "SB_FL_LSHH_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_VASCA1_RITENTIVE + ((num - 1) * SBADDR_HR_VASCASIZE_RITENTIVE) + 12;
            mtmp.Value = vsc.fSogliaAlto[1];
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Soglia basso livello 3 vasca " + num.ToString(), vsc.umisSoglia, CVariabile.ECanTypeLog.FV, "SB_FL_LSLLL_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_VASCA1_RITENTIVE + ((num - 1) * SBADDR_HR_VASCASIZE_RITENTIVE) + 14;
            mtmp.Value = vsc.fSogliaBasso[2];
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Soglia alto livello 3 vasca " + num.ToString(), vsc.umisSoglia, CVariabile.ECanTypeLog.FV, "SB_FL_LSHHH_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_VASCA1_RITENTIVE + ((num - 1) * SBADDR_HR_VASCASIZE_RITENTIVE) + 16;
            mtmp.Value = vsc.fSogliaAlto[2];
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Soglia basso livello 4 vasca " + num.ToString(), vsc.umisSoglia, CVariabile.ECanTypeLog.FV, "SB_FL_LSLLLL_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_VASCA1_RITENTIVE + ((num - 1) * SBADDR_HR_VASCASIZE_RITENTIVE) + 18;
            mtmp.Value = vsc.fSogliaBasso[3];
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Soglia alto livello 4 vasca " + num.ToString(), vsc.umisSoglia, CVariabile.ECanTypeLog.FV, "SB_FL_LSHHHH_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_VASCA1_RITENTIVE + ((num - 1) * SBADDR_HR_VASCASIZE_RITENTIVE) + 20;
            mtmp.Value = vsc.fSogliaAlto[3];
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Ritardo galleggianti vasca " + num.ToString(), "sec", CVariabile.ECanTypeLog.LV, "SB_INT_OND_DI_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_VASCA1_RITENTIVE + ((num - 1) * SBADDR_HR_VASCASIZE_RITENTIVE) + 22;
            mtmp.Value = vsc.ritGalleggianti;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Ritardo soglie analogiche vasca " + num.ToString(), "sec", CVariabile.ECanTypeLog.LV, "SB_INT_OND_TH_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_VASCA1_RITENTIVE + ((num - 1) * SBADDR_HR_VASCASIZE_RITENTIVE) + 24;
            mtmp.Value = vsc.ritSoglie;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Ritardo segnalazioni sfioro e manca acqua vasca " + num.ToString(), "sec", CVariabile.ECanTypeLog.LV, "SB_INT_OND_ALM_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_VASCA1_RITENTIVE + ((num - 1) * SBADDR_HR_VASCASIZE_RITENTIVE) + 26;
            mtmp.Value = vsc.ritSegnalaz;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Soglia bassissimo livello vasca " + num.ToString(), vsc.umisSoglia, CVariabile.ECanTypeLog.FV, "SB_FL_TH_ALM_LL_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_VASCA1_RITENTIVE + ((num - 1) * SBADDR_HR_VASCASIZE_RITENTIVE) + 28;
            mtmp.Value = vsc.fSogliaAllarmeLL;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Soglia allarme (L) analogica vasca " + num.ToString(), vsc.umisSoglia, CVariabile.ECanTypeLog.FV, "SB_FL_TH_ALM_L_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_VASCA1_RITENTIVE + ((num - 1) * SBADDR_HR_VASCASIZE_RITENTIVE) + 30;
            mtmp.Value = vsc.fSogliaAllarmeL;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Soglia allarme (H) analogica vasca " + num.ToString(), vsc.umisSoglia, CVariabile.ECanTypeLog.FV, "SB_FL_TH_ALM_H_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_VASCA1_RITENTIVE + ((num - 1) * SBADDR_HR_VASCASIZE_RITENTIVE) + 32;
            mtmp.Value = vsc.fSogliaAllarmeH;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Soglia allarme (HH) analogica vasca " + num.ToString(), vsc.umisSoglia, CVariabile.ECanTypeLog.FV, "SB_FL_TH_ALM_HH_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_VASCA1_RITENTIVE + ((num - 1) * SBADDR_HR_VASCASIZE_RITENTIVE) + 34;
            mtmp.Value = vsc.fSogliaAllarmeHH;
            res.Add(mtmp.ID, mtmp);

            // fLivVasca is stored as a writable preset like the thresholds, so GenerateVars writes
            // the configured level into the variable's fPreset.
            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Livello analogico vasca " + num.ToString(), vsc.umisSoglia, CVariabile.ECanTypeLog.FV, "SB_FL_LIV_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_VASCA1_RITENTIVE + ((num - 1) * SBADDR_HR_VASCASIZE_RITENTIVE) + 36;
            mtmp.Value = vsc.fLivVasca;
            res.Add(mtmp.ID, mtmp);

            // An SB_WITHVALUE bit with no Value, which gives a preset of 0 in GenerateVars. It is
            // the only tank entry in the retentive coil area.
            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Simulazione vasca " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_SIM_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_VASCA1_RITENTIVE + ((num - 1) * SBADDR_CO_VASCASIZE_RITENTIVE);
            res.Add(mtmp.ID, mtmp);

            // Alarm and level-state coils occupy offsets 0 to 18 of the tank's volatile coil
            // slice, and all are flagged Alarm. For tank 1 they span 2859 to 2877. The reset coil
            // at offset 19 (2878) is not an alarm.
            mtmp = new MetaVar(TipoVar.SB, "Allarme LL livello vasca " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_ALM_LIT_LL_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_VASCA1_VOLATILE + ((num - 1) * SBADDR_CO_VASCASIZE_VOLATILE);
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Allarme L livello vasca " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_ALM_LIT_L_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_VASCA1_VOLATILE + ((num - 1) * SBADDR_CO_VASCASIZE_VOLATILE) + 1;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Allarme H livello vasca " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_ALM_LIT_H_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_VASCA1_VOLATILE + ((num - 1) * SBADDR_CO_VASCASIZE_VOLATILE) + 2;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Allarme HH livello vasca " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_ALM_LIT_HH_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_VASCA1_VOLATILE + ((num - 1) * SBADDR_CO_VASCASIZE_VOLATILE) + 3;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Fault misura analogica vasca " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_ALM_BAD_LIT_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_VASCA1_VOLATILE + ((num - 1) * SBADDR_CO_VASCASIZE_VOLATILE) + 4;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Livello 1 alto vasca " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_LSH_LITW_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_VASCA1_VOLATILE + ((num - 1) * SBADDR_CO_VASCASIZE_VOLATILE) + 5;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Livello 2 alto vasca " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_LSHH_LITW_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_VASCA1_VOLATILE + ((num - 1) * SBADDR_CO_VASCASIZE_VOLATILE) + 6;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Livello 3 alto vasca " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_LSHHH_LITW_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_VASCA1_VOLATILE + ((num - 1) * SBADDR_CO_VASCASIZE_VOLATILE) + 7;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Livello 4 alto vasca " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_LSHHHH_LITW_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_VASCA1_VOLATILE + ((num - 1) * SBADDR_CO_VASCASIZE_VOLATILE) + 8;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Livello 1 basso vasca " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_LSL_LITW_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_VASCA1_VOLATILE + ((num - 1) * SBADDR_CO_VASCASIZE_VOLATILE) + 9;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Livello 2 basso vasca " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_LSLL_LITW_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_VASCA1_VOLATILE + ((num - 1) * SBADDR_CO_VASCASIZE_VOLATILE) + 10;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Livello 3 basso vasca " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_LSLLL_LITW_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_VASCA1_VOLATILE + ((num - 1) * SBADDR_CO_VASCASIZE_VOLATILE) + 11;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Livello 4 basso vasca " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_LSLLLL_LITW_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_VASCA1_VOLATILE + ((num - 1) * SBADDR_CO_VASCASIZE_VOLATILE) + 12;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Livello digitale mancanza acqua vasca " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_ALM_LAL_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_VASCA1_VOLATILE + ((num - 1) * SBADDR_CO_VASCASIZE_VOLATILE) + 13;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Livello digitale sfioro vasca " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_ALM_LAH_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_VASCA1_VOLATILE + ((num - 1) * SBADDR_CO_VASCASIZE_VOLATILE) + 14;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Digitale di lavoro LL vasca " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_LSLL_DIGW_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_VASCA1_VOLATILE + ((num - 1) * SBADDR_CO_VASCASIZE_VOLATILE) + 15;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Digitale di lavoro L vasca " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_LSL_DIGW_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_VASCA1_VOLATILE + ((num - 1) * SBADDR_CO_VASCASIZE_VOLATILE) + 16;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Digitale di lavoro H vasca " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_LSH_DIGW_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_VASCA1_VOLATILE + ((num - 1) * SBADDR_CO_VASCASIZE_VOLATILE) + 17;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Digitale di lavoro HH vasca " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_LSHH_DIGW_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_VASCA1_VOLATILE + ((num - 1) * SBADDR_CO_VASCASIZE_VOLATILE) + 18;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Reset allarmi vasca " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_ALM_RST_V" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_VASCA1_VOLATILE + ((num - 1) * SBADDR_CO_VASCASIZE_VOLATILE) + 19;
            res.Add(mtmp.ID, mtmp);

            return res;
        }

        /// <summary>
        /// Expands one group into descriptors, or returns null for an empty slot. Two LL entries
        /// copy the flow input and PID enable. Settings go to the retentive HR slice 1264 + (num -
        /// 1) * 80 at offsets 0 to 30, and a run bit to retentive coil 1676 + (num - 1) * 10. Two
        /// counters go to volatile HR 2700 + (num - 1) * 20, and mode, command and alarm bits to
        /// volatile coils 3059 + (num - 1) * 40.
        /// </summary>
        private Dictionary<string, MetaVar> GenerateGruppo(Gruppo grp, int num)
        {
            if (grp == null)
            {
                return null;
            }

            Dictionary<string, MetaVar> res = new Dictionary<string, MetaVar>();

            MetaVar mtmp = new MetaVar(TipoVar.LL, "AI portata gruppo " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "LL_INT_AI_FIT_GRP" + num.ToString());
            mtmp.Value = grp.aiPortata;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.LL, "Abilitazione PID gruppo " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "LL_BIT_EN_PID_GRP" + num.ToString());
            mtmp.Value = grp.enPID;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Tipo di funzionamento gruppo " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "SB_INT_SEL_GRP" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_GRUPPO1_RITENTIVE + ((num - 1) * SBADDR_HR_GRUPPOSIZE_RITENTIVE);
            mtmp.Value = grp.tipoFunz;
            res.Add(mtmp.ID, mtmp);

            // GenerateVars looks up these two entries by ID (SB_INT_VASCA_GRP<n> and
            // SB_INT_VASCA_SEC_GRP<n>) and compares their Value as text with a tank number. Group
            // 2 with vascaRif = 3 therefore claims the "Vasca 3" block.
            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Vasca di riferimento gruppo " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "SB_INT_VASCA_GRP" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_GRUPPO1_RITENTIVE + ((num - 1) * SBADDR_HR_GRUPPOSIZE_RITENTIVE) + 2;
            mtmp.Value = grp.vascaRif;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Vasca secondaria gruppo " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "SB_INT_VASCA_SEC_GRP" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_GRUPPO1_RITENTIVE + ((num - 1) * SBADDR_HR_GRUPPOSIZE_RITENTIVE) + 4;
            mtmp.Value = grp.vascaSec;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Ritardo avvio pompe gruppo " + num.ToString(), "sec", CVariabile.ECanTypeLog.LV, "SB_INT_OND_AVV_PMP_GRP" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_GRUPPO1_RITENTIVE + ((num - 1) * SBADDR_HR_GRUPPOSIZE_RITENTIVE) + 6;
            mtmp.Value = grp.ritAvvio;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Numero di livelli analogici da utilizzare gruppo " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "SB_INT_N_TH_GRP" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_GRUPPO1_RITENTIVE + ((num - 1) * SBADDR_HR_GRUPPOSIZE_RITENTIVE) + 8;
            mtmp.Value = grp.numLivelli;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Numero pompe con livello analogico 1 gruppo " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "SB_INT_N_PMP_TH1_GRP" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_GRUPPO1_RITENTIVE + ((num - 1) * SBADDR_HR_GRUPPOSIZE_RITENTIVE) + 10;
            mtmp.Value = grp.numPompeLiv1;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Numero pompe con livello analogico 2 gruppo " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "SB_INT_N_PMP_TH2_GRP" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_GRUPPO1_RITENTIVE + ((num - 1) * SBADDR_HR_GRUPPOSIZE_RITENTIVE) + 12;
            mtmp.Value = grp.numPompeLiv2;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Numero pompe con livello analogico 3 gruppo " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "SB_INT_N_PMP_TH3_GRP" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_GRUPPO1_RITENTIVE + ((num - 1) * SBADDR_HR_GRUPPOSIZE_RITENTIVE) + 14;
            mtmp.Value = grp.numPompeLiv3;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Numero pompe con livello analogico 4 gruppo " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "SB_INT_N_PMP_TH4_GRP" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_GRUPPO1_RITENTIVE + ((num - 1) * SBADDR_HR_GRUPPOSIZE_RITENTIVE) + 16;
            mtmp.Value = grp.numPompeLiv4;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Numero pompe con livello digitale 1 gruppo " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "SB_INT_N_PMP_DIG1_GRP" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_GRUPPO1_RITENTIVE + ((num - 1) * SBADDR_HR_GRUPPOSIZE_RITENTIVE) + 18;
            mtmp.Value = grp.numPompeDig1;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Numero pompe con livello digitale 2 gruppo " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "SB_INT_N_PMP_DIG2_GRP" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_GRUPPO1_RITENTIVE + ((num - 1) * SBADDR_HR_GRUPPOSIZE_RITENTIVE) + 20;
            mtmp.Value = grp.numPompeDig2;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Soglia HH portata gruppo " + num.ToString(), "m3/h", CVariabile.ECanTypeLog.FV, "SB_FL_FIT_HH_GRP" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_GRUPPO1_RITENTIVE + ((num - 1) * SBADDR_HR_GRUPPOSIZE_RITENTIVE) + 22;
            mtmp.Value = grp.fSogliaPortataHH;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Soglia H portata gruppo " + num.ToString(), "m3/h", CVariabile.ECanTypeLog.FV, "SB_FL_FIT_H_GRP" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_GRUPPO1_RITENTIVE + ((num - 1) * SBADDR_HR_GRUPPOSIZE_RITENTIVE) + 24;
            mtmp.Value = grp.fSogliaPortataH;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Soglia L portata gruppo " + num.ToString(), "m3/h", CVariabile.ECanTypeLog.FV, "SB_FL_FIT_L_GRP" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_GRUPPO1_RITENTIVE + ((num - 1) * SBADDR_HR_GRUPPOSIZE_RITENTIVE) + 26;
            mtmp.Value = grp.fSogliaPortataL;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Soglia LL portata gruppo " + num.ToString(), "m3/h", CVariabile.ECanTypeLog.FV, "SB_FL_FIT_LL_GRP" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_GRUPPO1_RITENTIVE + ((num - 1) * SBADDR_HR_GRUPPOSIZE_RITENTIVE) + 28;
            mtmp.Value = grp.fSogliaPortataLL;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Ritardo soglie analogiche gruppo " + num.ToString(), "sec", CVariabile.ECanTypeLog.LV, "SB_INT_OND_ALM_FIT_GRP" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_GRUPPO1_RITENTIVE + ((num - 1) * SBADDR_HR_GRUPPOSIZE_RITENTIVE) + 30;
            mtmp.Value = grp.ritSoglie;
            res.Add(mtmp.ID, mtmp);

            // SB_WITHVALUE without a Value, so the run bit is created writable with preset 0.
            mtmp = new MetaVar(TipoVar.SB_WITHVALUE, "Avviato gruppo " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_RUN_GRP" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_GRUPPO1_RITENTIVE + ((num - 1) * SBADDR_CO_GRUPPOSIZE_RITENTIVE);
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Pompe associate al gruppo " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "SB_INT_N_PMP_GRP" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_GRUPPO1_VOLATILE + ((num - 1) * SBADDR_HR_GRUPPOSIZE_VOLATILE);
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Numero pompe richieste gruppo " + num.ToString(), "", CVariabile.ECanTypeLog.LV, "SB_INT_N_PMP_REQ_GRP" + num.ToString());
            mtmp.StarboxAddr = SBADDR_HR_GRUPPO1_VOLATILE + ((num - 1) * SBADDR_HR_GRUPPOSIZE_VOLATILE) + 2;
            res.Add(mtmp.ID, mtmp);

            // Mode and alarm coils are flagged Alarm, while the start and stop commands at offsets
            // 4 and 5 are not. For group 2 the commands sit at 3059 + 40 + 4 = 3103 and at 3104.
            mtmp = new MetaVar(TipoVar.SB, "Modalita' analogica gruppo " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_MODO_AN_GRP" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_GRUPPO1_VOLATILE + ((num - 1) * SBADDR_CO_GRUPPOSIZE_VOLATILE);
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Modalita' digitale gruppo " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_MODO_DIG_GRP" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_GRUPPO1_VOLATILE + ((num - 1) * SBADDR_CO_GRUPPOSIZE_VOLATILE) + 1;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Modalita' orologio gruppo " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_MODO_OROL_GRP" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_GRUPPO1_VOLATILE + ((num - 1) * SBADDR_CO_GRUPPOSIZE_VOLATILE) + 2;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Fermata per allarme da vasca secondaria gruppo " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_STOP_VSC2_GRP" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_GRUPPO1_VOLATILE + ((num - 1) * SBADDR_CO_GRUPPOSIZE_VOLATILE) + 3;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Comando di avvio gruppo " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_CMD_STR_GRP" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_GRUPPO1_VOLATILE + ((num - 1) * SBADDR_CO_GRUPPOSIZE_VOLATILE) + 4;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Comando di stop gruppo " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_CMD_STP_GRP" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_GRUPPO1_VOLATILE + ((num - 1) * SBADDR_CO_GRUPPOSIZE_VOLATILE) + 5;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Allarme generale gruppo " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_GEN_ALM_GRP" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_GRUPPO1_VOLATILE + ((num - 1) * SBADDR_CO_GRUPPOSIZE_VOLATILE) + 6;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            mtmp = new MetaVar(TipoVar.SB, "Pompe in allarme gruppo " + num.ToString(), "", CVariabile.ECanTypeLog.BV, "SB_BIT_ALM_PMP_GRP" + num.ToString());
            mtmp.StarboxAddr = SBADDR_CO_GRUPPO1_VOLATILE + ((num - 1) * SBADDR_CO_GRUPPOSIZE_VOLATILE) + 7;
            mtmp.Alarm = true;
            res.Add(mtmp.ID, mtmp);

            return res;
        }

        /// <summary>
        /// Builds the descriptors of every configured part, keeps only the LL entries and turns
        /// each into a GlobVar labelled Generale, Gruppo_n, Pompa_n or Vasca_n. Output order is
        /// general, groups 1-2, pumps 1-8, tanks 1-4, with each part in its dictionary's
        /// enumeration order. Null parts contribute nothing, so an object with nothing assigned
        /// returns an empty list.
        /// </summary>
        public List<GlobVar> GetGlobalVariables()
        {
            // Shows the wait cursor while the descriptors are built.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            Dictionary<string, MetaVar> genvars;
            Dictionary<string, MetaVar>[] pmpvars, vscvars, grpvars;
            List<GlobVar> glblvars;
            
            genvars = GenerateGenerale();
            // These loops run to NUMPOMPE, NUMVASCHE and NUMGRUPPI and index the arrays directly,
            // so they expect arrays of those lengths. i + 1 is the 1-based number used in IDs and
            // addresses.
            pmpvars = new Dictionary<string, MetaVar>[NUMPOMPE];
            for (int i = 0; i < pmpvars.Length; i++)
            {
                pmpvars[i] = GeneratePompa(Pompe[i], i + 1);
            }
            vscvars = new Dictionary<string, MetaVar>[NUMVASCHE];
            for (int i = 0; i < vscvars.Length; i++)
            {
                vscvars[i] = GenerateVasca(Vasche[i], i + 1);
            }
            grpvars = new Dictionary<string, MetaVar>[NUMGRUPPI];
            for (int i = 0; i < grpvars.Length; i++)
            {
                grpvars[i] = GenerateGruppo(Gruppi[i], i + 1);
            }

            glblvars = new List<GlobVar>();
            if (genvars != null)
            {
                foreach (MetaVar mv in genvars.Values)
                {
                    // Only LL entries are exported here; SB and SB_WITHVALUE entries become device
                    // variables in GenerateVars instead.
                    if (mv.Tipo == TipoVar.LL)
                    {
                        glblvars.Add(new GlobVar(mv.ID, mv.Formato, "Generale", mv.Value, mv.Description));
                    }
                }
            }
            for (int i = 0; i < grpvars.Length; i++)
            {
                if (grpvars[i] != null)
                {
                    foreach (MetaVar mv in grpvars[i].Values)
                    {
                        if (mv.Tipo == TipoVar.LL)
                        {
                            // The group label carries the same 1-based number as the IDs, for
                            // example Gruppo_2 for LL_INT_AI_FIT_GRP2.
                            glblvars.Add(new GlobVar(mv.ID, mv.Formato, "Gruppo_" + (i + 1).ToString(), mv.Value, mv.Description));
                        }
                    }
                }
            }
            for (int i = 0; i < pmpvars.Length; i++)
            {
                if (pmpvars[i] != null)
                {
                    foreach (MetaVar mv in pmpvars[i].Values)
                    {
                        if (mv.Tipo == TipoVar.LL)
                        {
                            glblvars.Add(new GlobVar(mv.ID, mv.Formato, "Pompa_" + (i + 1).ToString(), mv.Value, mv.Description));
                        }
                    }
                }
            }
            for (int i = 0; i < vscvars.Length; i++)
            {
                if (vscvars[i] != null)
                {
                    foreach (MetaVar mv in vscvars[i].Values)
                    {
                        if (mv.Tipo == TipoVar.LL)
                        {
                            glblvars.Add(new GlobVar(mv.ID, mv.Formato, "Vasca_" + (i + 1).ToString(), mv.Value, mv.Description));
                        }
                    }
                }
            }

            return glblvars;
        }

        /// <summary>
        /// Adds the expansion module to the device. Any matching external network is replaced with
        /// one rebuilt from Espansioni, holding a node with one frame per read kind and one frame
        /// per output channel. Status and channel variables are then created or adopted and mapped
        /// into those frames. insertPrincipaleBlock is set true through ref when this call has to
        /// create the Principale block, and the method returns at once when Espansioni is null.
        /// </summary>
        public void GenerateIO(CManager.Device newDev, ref bool insertPrincipaleBlock)
        {
            if(Espansioni == null)
            {
                return;
            }

            #region Aggiunta rete e device

            // Creates the device's network list on first use, so the search and the Add below
            // always have a list to work on.
            if (newDev.pcolRetiExt == null)
            {
                newDev.pcolRetiExt = new List<Configuratore.CExtDevice.CReteExt>();
            }

            // ird, fin and fid stay null unless the matching node or frame is created below. The
            // variable region runs only for a non-null ird, and it maps AI or DI variables only
            // when fin or fid exists.
            CExtDevice.CReteExt ext = null;    //Rete configurata esternamente
            CExtDevice.CExtDev ird = null;      //Nodo Esterno configurato
            CExtDevice.CTramaExt fin = null;    //Trama input analogici
            CExtDevice.CTramaExt fid = null;    //Trama input digitali
            List<CExtDevice.CTramaExt> modo = null; //Trama output digitali
            List<CExtDevice.CTramaExt> moa = null;  //Trama output analogici

            //desidero ricercare se all'interno della collezione
            //delle reti esterne sia presente la rete con la
            //quale scrivere la tramissione dei registri leggiBIT
            foreach (CExtDevice.CReteExt reOld in newDev.pcolRetiExt)
            {
                // An Ethernet network matches only when the module is configured for TCP, and then
                // the first one found is taken. A non-Ethernet network matches when the module is
                // not TCP and the COM port numbers agree; for example, ComPort 2 matches a serial
                // network on port 2.
                if(reOld.isTipoEth()){
                    if(Espansioni.TipoRete != CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP){
                        continue;
                    }else{
                        ext = reOld;
                        break;
                    }
                }
                if(Espansioni.TipoRete != CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP && reOld.serial.pnComPort == Espansioni.ComPort)
                {
                    ext = reOld;
                    break;
                }
            }

            if (ext != null) //Rimuove la rete vecchia in quanto i parametri potrebbero essere adattati ai nuovi
            {
                // Removing the match and clearing ext means the network is rebuilt from the
                // current Espansioni values. The old network, with its nodes and frames, is no
                // longer in the device's list.
                newDev.pcolRetiExt.Remove(ext);
                ext = null;
            }

            if (ext == null)  //Nessuna rete configurata è presente aggiunge la rete
            {
                ext = new CExtDevice.CReteExt();
                ext.peTipoRete = this.Espansioni.TipoRete;  //Tipo di connessione RTU, TCP etc
                // Serial parameters are copied only for RTU and GOLEM0 types; a TCP network keeps
                // whatever a new CReteExt holds in its serial block.
                if (ext.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_RTU || ext.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_GOLEM0)
                {
                    ext.serial.pnComPort = this.Espansioni.ComPort;
                    ext.serial.plBaud = this.Espansioni.Baud;
                    ext.serial.pnDataBit = this.Espansioni.DataBit;
                    ext.serial.pnStopBit = this.Espansioni.StopBit;
                    ext.serial.plParity = this.Espansioni.Parity;
                }
                newDev.pcolRetiExt.Add(ext);

                ird = new CExtDevice.CExtDev();
                // The node's Modbus address is the configured UnitId for every network type; IP
                // and port are added only for Ethernet.
                ird.pnModbusAddr = this.Espansioni.UnitId;
                if (ext.isTipoEth())
                {
                    ird.psIPDev = this.Espansioni.IP;
                    ird.plPortDev = this.Espansioni.TcpPort;
                    ird.psOther = "||1|"; //Usa il promemoria di conducibilità per dare il valore di default di rimappatura dell'IP
                }
                ext.pcolExtDev.Add(ird);

                // DI frame with function code 2 (Modbus read discrete inputs): one frame reading
                // n_DI values from register 0. With n_DI = 8 and PollMsec = 1000, it reads 8
                // values with plTimeFreq 10.
                if (this.Espansioni.n_DI > 0)
                {
                    fid = new CExtDevice.CTramaExt();
                    fid.peTipoTrama = 45;
                    fid.peFunzione = 2;
                    fid.plTimeFreq = (int)(this.Espansioni.PollMsec / 100);
                    fid.plFirstReg = 0;
                    fid.pnNumDati = this.Espansioni.n_DI;
                    ird.pcolTrame.Add(fid);
                }

                // input registers (read analog variables)
                if (this.Espansioni.n_AI > 0)
                {
                    // AI frame with function code 4 (Modbus read input registers), reading n_AI
                    // values from register 0. The matching variables are mapped into it later at
                    // byte offsets 0, 2, 4, and so on.
                    fin = new CExtDevice.CTramaExt();
                    fin.peTipoTrama = 37;
                    fin.peFunzione = 4;
                    fin.plTimeFreq = (int)(this.Espansioni.PollMsec / 100);
                    fin.plFirstReg = 0;
                    fin.pnNumDati = this.Espansioni.n_AI;
                    ird.pcolTrame.Add(fin);
                }

                // Each digital output gets its own frame with function code 15 (write multiple
                // coils), first register i and one value. modo keeps the frames in channel order,
                // so the variable loop pairs DO_09 + i with frame i.
                if (this.Espansioni.n_DO > 0)
                {
                    modo = new List<CExtDevice.CTramaExt>();
                    for (int i = 0; i < this.Espansioni.n_DO; i++)
                    {
                        CExtDevice.CTramaExt mo = null;

                        // The delegate captures the loop variable i, and FindAll runs immediately
                        // inside the iteration, so it sees the current channel number. A frame
                        // with the same function and register is reused instead of adding a second
                        // one.
                        List<CExtDevice.CTramaExt> llModo = ird.pcolTrame.FindAll(delegate(CExtDevice.CTramaExt t)
                        {
                            return t.peFunzione == 15 && t.plFirstReg == i;
                        });
                        if (llModo.Count > 0)
                        {
                            mo = llModo[0];
                        }
                        else
                        {
                            mo = new CExtDevice.CTramaExt();
                            mo.peTipoTrama = 14;
                            mo.peFunzione = 15;
                            mo.plTimeFreq = (int)(this.Espansioni.PollMsec / 100);
                            mo.plFirstReg = (int)(i);
                            mo.pnNumDati = 1;
                            ird.pcolTrame.Add(mo);
                        }
                        modo.Add(mo);
                    }
                }

                // output registers (write of analog variables)
                if (this.Espansioni.n_AO > 0)
                {
                    // Analog outputs follow the same one-frame-per-channel pattern with function
                    // code 16 (write multiple registers). moa[0] pairs with AO_01, moa[1] with
                    // AO_02, and so on.
                    moa = new List<CExtDevice.CTramaExt>();
                    for (int i = 0; i < this.Espansioni.n_AO; i++)
                    {
                        CExtDevice.CTramaExt mo = null;

                        List<CExtDevice.CTramaExt> llMoa = ird.pcolTrame.FindAll(delegate(CExtDevice.CTramaExt t)
                        {
                            return t.peFunzione == 16 && t.plFirstReg == i;
                        });
                        if (llMoa.Count > 0)
                        {
                            mo = llMoa[0];
                        }
                        else
                        {
                            mo = new CExtDevice.CTramaExt();
                            mo.peTipoTrama = 6;
                            mo.peFunzione = 16;
                            mo.plTimeFreq = (int)(this.Espansioni.PollMsec / 100);
                            mo.plFirstReg = (int)(i);
                            mo.pnNumDati = 1;
                            ird.pcolTrame.Add(mo);
                        }
                        moa.Add(mo);
                    }
                }

            }
            else if (ext != null)   //Rete e nodi esterni esistono già nel device e vengono recuperati i riferimenti
            {
                modo = new List<CExtDevice.CTramaExt>();
                moa = new List<CExtDevice.CTramaExt>();
                foreach (var re in ext.pcolExtDev)
                {
                    foreach (var tr in re.pcolTrame)    //Riconosco se esiste già una trama di input o output
                    {
                        if (tr.peFunzione == 4) {
                            fin = tr;
                        }else if (tr.peFunzione == 2) {
                            fid = tr;
                        }else if (tr.peFunzione == 15) {
                            modo.Add(tr);
                        }else if (tr.peFunzione == 16) {
                            moa.Add(tr);
                        }
                    }
                    break;
                }
            }
            #endregion

            #region Aggiunta IO al device
            // Variables are created only for a node built in this call, because the frames they
            // are mapped into belong to ird.
            if (ird != null)
            {
                // A - Vars for all devices
                CBlocks.cBlock initialBlock = null;
                // The Principale block is searched only among top-level blocks. If it is missing,
                // a new one is added at order 0 and insertPrincipaleBlock becomes true, which both
                // the caller and the GenerateVar calls below then see.
                foreach(CBlocks.cBlock blckgen in newDev.blocks)
                {
                    if(blckgen.tipo == (int)CBlocks.EBlockType.TIPO_FUNZ && blckgen.nome =="Principale")
                    {
                        initialBlock = blckgen;break;
                    }
                }
                if(initialBlock == null)
                {
                    initialBlock = new CBlocks.cBlock("Principale",0);
                    initialBlock.descrizioneL1 = "Principale";
                    initialBlock.tipo = (int)CBlocks.EBlockType.TIPO_FUNZ;
                    initialBlock.ordine = 0;
                    newDev.blocks.Add(initialBlock);
                    insertPrincipaleBlock = true;
                }

                CManager.Variabile lastPreexistVar = null;
                // GenerateVar returns null when a variable already occupies coil 1024 and hands
                // that variable back through lastPreexistVar. Either way, el_var ends up on the
                // new or the existing variable before its properties are overwritten.
                CManager.Variabile el_var = GenerateVar("EXP_ERRCOMM", CVariabile.ECanTypeLog.BV, SBADDR_CO_EXP_ERRCOMM, false, newDev, ref lastPreexistVar, insertPrincipaleBlock, initialBlock);
                if (el_var == null)
                {
                    el_var = lastPreexistVar;
                }
                // Fixed texts for the error bit: state 1 reads Errore and state 0 reads Normale.
                // It is made HMI-readable, an alarm with delays of 60 for activation and reset,
                // and isURM, so later runs adopt it instead of treating the address as occupied.
                el_var.sDescrizione = "Errore Modulo Espansioni";
                el_var.sDescStato1 = "Errore";
                el_var.sDescStato0 = "Normale";
                el_var.bReadableHMI = true;
                el_var.bAllarme = true;
                el_var.psParamAlm.plRitardoAlmA = 60;
                el_var.psParamAlm.plRitardoAlmR = 60;
                el_var.isURM = true;
                // The error bit's Modbus address is stored on the node as pnAlarmAddr.
                ird.pnAlarmAddr = el_var.lMBAddr;
                // A new variable is listed in the Principale block here. An existing one is listed
                // by GenerateVar only when insertPrincipaleBlock is true, so it is not entered
                // twice.
                if (lastPreexistVar == null)
                {
                    initialBlock.subVars.Add(new CBlocks.varBlock(el_var.sTag,initialBlock.subVars.Count));
                }

                lastPreexistVar = null;
                // EXP_ENABLE at coil 1340 is created with Preset true and fPreset 1, and it is
                // HMI-writable so it can be switched from the panel. Its address becomes the
                // node's pnElableAddr.
                CManager.Variabile en_var = GenerateVar("EXP_ENABLE", CVariabile.ECanTypeLog.BV, SBADDR_CO_EXP_ENABLE, true, newDev, ref lastPreexistVar, insertPrincipaleBlock, initialBlock);
                if (en_var == null)
                {
                    en_var = lastPreexistVar;
                }
                en_var.sDescrizione = "Abilita Modulo Espansioni";
                en_var.sDescStato1 = "si";
                en_var.sDescStato0 = "no";
                en_var.fPreset = 1;
                en_var.bReadableHMI = true;
                en_var.bWriteableHMI = true;
                en_var.isURM = true;
                if (lastPreexistVar == null)
                {
                    initialBlock.subVars.Add(new CBlocks.varBlock(en_var.sTag, initialBlock.subVars.Count));
                }
                ird.pnElableAddr = en_var.lMBAddr;
                
                // input registers (read analog variables)
                for (int i = 0; i < this.Espansioni.n_AI; i++)
                {
                    // Names start at AI_09 and addresses at HR 4100, stepping by 2, so channel i =
                    // 3 is AI_12 at 4106. The lookup splits into three cases: an empty address
                    // creates a new FV variable, a variable not marked isURM blocks the channel,
                    // and an isURM variable is reused.
                    string newAIName = string.Format("AI_{0:00}", 9 + i);
                    int nDsbAddr = (int)(Configuratore.CLLPumping.SBADDR_HR_AI1EXP + (2 * i));

                    // search for a variable at this address; if not I add a new one
                    lastPreexistVar = newDev.arrVar.retExistVar_(CMappatore.AREA.HR, nDsbAddr);
                    if (lastPreexistVar == null)
                    {
                        // New analog inputs read a device WORD with base 0 and the scale shown.
                        // The AO variables below get the same base and scale.
                        el_var = newDev.arrVar.addnewVarVirtual(CVariabile.EDSBVar.FV, newAIName, newDev, false, nDsbAddr, false);
                        if (el_var != null)
                        {
                            el_var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.WORD;
                            el_var.psParam.ED.pfEdFBase = 0;
                            el_var.psParam.ED.pfEdFScala = 3.0517578125e-3;
                            el_var.bReadableHMI = true;
                            el_var.sDescrizione = newAIName;
                            el_var.isURM = true;
                        }
                    }
                    else if (!lastPreexistVar.isURM)
                    {
                        // isURM marks variables this class created or adopted. An address held by
                        // any other variable is treated as occupied: the channel is skipped and an
                        // error box names the clashing HR address.
                        el_var = null;
                        System.Windows.Forms.MessageBox.Show("Impossibile creare variabile " + newAIName + " Indirizzo HR" + nDsbAddr.ToString() + " già occupato", Configuratore.Properties.Resources.Errore, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    }
                    else
                    {
                        el_var = lastPreexistVar;
                    }
                   
                    // An entry at byte offset 2 * i counts as present in the AI frame only if the
                    // variable it names has el_var's Modbus address. Otherwise a new varExt for
                    // el_var's tag is appended at offset 2 * i, so channel 3 maps at byte 6.
                    if (el_var != null && fin != null)
                    {
                        CExtDevice.varExt v_found = null;
                        foreach (CExtDevice.varExt v in fin.pcolTV)
                        {    //Cerca il registro device all'interno del device implementa globalmente                   
                            if (v.byteoffs == 2*i) {
                                lastPreexistVar = newDev.arrVar.retExistVarName(v.psvarName);
                                if(lastPreexistVar != null && lastPreexistVar.lMBAddr == el_var.lMBAddr){
                                    v_found = v; break;
                                }else{continue;}
                            }
                        }
                        if (v_found == null)
                        {
                            v_found = new CExtDevice.varExt(el_var.sTag, 2*i, 0);
                            fin.addVar(v_found);
                        }
                    }
                }
                // input coils (read digital variables)
                for (int i = 0; i < this.Espansioni.n_DI; i++)
                {
                    // Digital inputs start at DI_17 on coil 1100 and step by 1, so i = 2 is DI_19
                    // at 1102. The same create, reject or reuse rule applies, looking in the CO
                    // area.
                    string newDIName = string.Format("DI_{0:00}", 17 + i);
                    int nDsbAddr = (int)(Configuratore.CLLPumping.SBADDR_CO_DI1EXP + i);

                    // search for a variable at this address; if not I add a new one
                    lastPreexistVar = newDev.arrVar.retExistVar_(CMappatore.AREA.CO, nDsbAddr);
                    if (lastPreexistVar == null)
                    {
                        el_var = newDev.arrVar.addnewVarVirtual(CVariabile.EDSBVar.BV, newDIName, newDev, false, nDsbAddr, false);
                        if (el_var != null)
                        {
                            el_var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                            el_var.bReadableHMI = true;
                            el_var.sDescrizione = newDIName;
                            el_var.isURM = true;
                        }
                    }
                    else if (!lastPreexistVar.isURM)
                    {
                        el_var = null;
                        System.Windows.Forms.MessageBox.Show("Impossibile creare variabile " + newDIName + " Indirizzo CO" + nDsbAddr.ToString() + " già occupato", Configuratore.Properties.Resources.Errore, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    }
                    else
                    {
                        el_var = lastPreexistVar;
                    }
                    // DI values sit at offset i in the single DI frame, one per coil, unlike the 2
                    // * i offsets of the AI frame.
                    if (el_var != null && fid != null)
                    {
                        CExtDevice.varExt v_found = null;
                        foreach (CExtDevice.varExt v in fid.pcolTV)
                        {    //Cerca il registro device all'interno del device implementa globalmente                   
                            if (v.byteoffs == i)
                            {
                                lastPreexistVar = newDev.arrVar.retExistVarName(v.psvarName);
                                if (lastPreexistVar != null && lastPreexistVar.lMBAddr == el_var.lMBAddr)
                                {
                                    v_found = v; break;
                                }
                                else { continue; }
                            }
                        }
                        if (v_found == null)
                        {
                            v_found = new CExtDevice.varExt(el_var.sTag, i, 0);
                            fid.addVar(v_found);
                        }
                    }
                }
                // output coils (write of digital variables)
                if (modo != null)
                {
                    for (int i = 0; i < modo.Count; i++)    //Sono tanti oggetti write quanto è il numero di variabili
                    {
                        // Digital output i is DO_09 + i at coil 2400 + i; for example, i = 1 gives
                        // DO_10 at 2401. These variables are also HMI-writable.
                        string newDOName = string.Format("DO_{0:00}", 9 + i);
                        int nDsbAddr = (int)(Configuratore.CLLPumping.SBADDR_CO_DO1EXP + i);

                        // search for a variable at this address; if not I add a new one
                        lastPreexistVar = newDev.arrVar.retExistVar_(CMappatore.AREA.CO, nDsbAddr);
                        if (lastPreexistVar == null)
                        {
                            el_var = newDev.arrVar.addnewVarVirtual(CVariabile.EDSBVar.BV, newDOName, newDev, false, nDsbAddr, false);
                            if (el_var != null)
                            {
                                el_var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                                el_var.bReadableHMI = true;
                                el_var.bWriteableHMI = true;
                                el_var.sDescrizione = newDOName;
                                el_var.isURM = true;
                            }
                        }
                        else if (!lastPreexistVar.isURM)
                        {
                            el_var = null;
                            System.Windows.Forms.MessageBox.Show("Impossibile creare variabile " + newDOName + " Indirizzo CO" + nDsbAddr.ToString() + " già occupato", Configuratore.Properties.Resources.Errore, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                        }
                        else
                        {
                            el_var = lastPreexistVar;
                        }
                        if (el_var != null)  
                        {
                            CExtDevice.varExt v_found = null;   //Inizializzato come null nel ciclo se non lo trovo all'interno del device implementa globalmente
                            // Each DO frame carries one value, so the variable is looked up and
                            // added at byte offset 0 of modo[i] rather than at offset i.
                            foreach (CExtDevice.varExt v in modo[i].pcolTV)
                            {    //Cerca il registro device all'interno del device esterno
                                if (v.byteoffs == 0){
                                    lastPreexistVar = newDev.arrVar.retExistVarName(v.psvarName);
                                    if(lastPreexistVar != null && lastPreexistVar.lMBAddr == el_var.lMBAddr){
                                        v_found = v; break;
                                    }else{continue;}
                                }
                            }
                            if (v_found == null)     //Se lo stato non è definito lo crea e lo inizializza
                            {
                                v_found = new CExtDevice.varExt(el_var.sTag, 0, 0);
                                modo[i].addVar(v_found);
                            }
                        }
                    }
                }

                // output registers (write of analog variables)
                if (moa != null)
                {
                    for (int i = 0; i < moa.Count; i++)    //Sono tanti oggetti write quanto è il numero di variabili
                    {
                        // Analog output i is AO_01 + i at HR 1800 + 2 * i, so i = 1 gives AO_02 at
                        // 1802. As with digital outputs, mapping uses byte offset 0 of moa[i].
                        string newAOName = string.Format("AO_{0:00}", 1 + i);
                        int nDsbAddr = (int)(Configuratore.CLLPumping.SBADDR_HR_AO1EXP + (2 * i));

                        // search for a variable at this address; if not I add a new one
                        lastPreexistVar = newDev.arrVar.retExistVar_(CMappatore.AREA.HR, nDsbAddr);
                        if (lastPreexistVar == null)
                        {
                            el_var = newDev.arrVar.addnewVarVirtual(CVariabile.EDSBVar.FV, newAOName, newDev, false, nDsbAddr, false);
                            if (el_var != null)
                            {
                                el_var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.WORD;
                                el_var.psParam.ED.pfEdFBase = 0;
                                el_var.psParam.ED.pfEdFScala = 3.0517578125e-3;
                                el_var.bReadableHMI = true;
                                el_var.bWriteableHMI = true;
                                el_var.sDescrizione = newAOName;
                                el_var.isURM = true;
                            }
                        }
                        else if (!lastPreexistVar.isURM)
                        {
                            el_var = null;
                            System.Windows.Forms.MessageBox.Show("Impossibile creare variabile " + newAOName + " Indirizzo HR" + nDsbAddr.ToString() + " già occupato", Configuratore.Properties.Resources.Errore, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                        }
                        else
                        {
                            el_var = lastPreexistVar;
                        }
                        if (el_var != null)
                        {
                            CExtDevice.varExt v_found = null;   //Inizializzato come null nel ciclo se non lo trovo all'interno del device implementa globalmente
                            foreach (CExtDevice.varExt v in moa[i].pcolTV)
                            {    //Cerca il registro device all'interno del device esterno
                                if (v.byteoffs == 0)
                                {
                                    lastPreexistVar = newDev.arrVar.retExistVarName(v.psvarName);
                                    if (lastPreexistVar != null && lastPreexistVar.lMBAddr == el_var.lMBAddr)
                                    {
                                        v_found = v; break;
                                    }
                                    else { continue; }
                                }
                            }
                            if (v_found == null)     //Se lo stato non è definito lo crea e lo inizializza
                            {
                                v_found = new CExtDevice.varExt(el_var.sTag, 0, 0);
                                moa[i].addVar(v_found);
                            }
                        }
                    }
                }
            }
            #endregion

            return;
        }

        /// <summary>
        /// Returns every descriptor of every part, LL and SB alike, in the order general, pumps,
        /// tanks, groups. A null part makes its generator return null, which ?? replaces with an
        /// empty dictionary, so nothing is added for it. The loops use the arrays' own lengths
        /// rather than the NUM constants.
        /// </summary>
        public static List<MetaVar> GenerateAllMetavar(CLLPumping cclp)
        {
            List<MetaVar> lstvar = new List<MetaVar>();

            lstvar.AddRange((cclp.GenerateGenerale() ?? new Dictionary<string, MetaVar>()).Select(p => p.Value));
            for (int i = 0; i < cclp.Pompe.Length; i++)
            {
                lstvar.AddRange((cclp.GeneratePompa(cclp.Pompe[i], i + 1) ?? new Dictionary<string, MetaVar>()).Select(p => p.Value));
            }
            for (int i = 0; i < cclp.Vasche.Length; i++)
            {
                lstvar.AddRange((cclp.GenerateVasca(cclp.Vasche[i], i + 1) ?? new Dictionary<string, MetaVar>()).Select(p => p.Value));
            }
            for (int i = 0; i < cclp.Gruppi.Length; i++)
            {
                lstvar.AddRange((cclp.GenerateGruppo(cclp.Gruppi[i], i + 1) ?? new Dictionary<string, MetaVar>()).Select(p => p.Value));
            }

            return lstvar;
        }

        /// <summary>
        /// Creates device variables for SB and SB_WITHVALUE descriptors and files them in function
        /// blocks. General entries go to Principale and groups get top-level "Gruppo n" blocks.
        /// "Pompa n" blocks nest under the group named by IdGruppo, and "Vasca n" blocks under the
        /// group whose tank references match. Groups are processed first, so their blocks exist
        /// when the pump and tank blocks look for them.
        /// </summary>
        public void GenerateVars(Configuratore.CManager.Device newDev, bool insertPrincipaleBlock)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            Dictionary<string, MetaVar> genvars;
            Dictionary<string, MetaVar>[] pmpvars, vscvars, grpvars;
            
            genvars = GenerateGenerale();
            pmpvars = new Dictionary<string, MetaVar>[NUMPOMPE];
            for (int i = 0; i < pmpvars.Length; i++)
            {
                pmpvars[i] = GeneratePompa(Pompe[i], i + 1);
            }
            vscvars = new Dictionary<string, MetaVar>[NUMVASCHE];
            for (int i = 0; i < vscvars.Length; i++)
            {
                vscvars[i] = GenerateVasca(Vasche[i], i + 1);
            }
            grpvars = new Dictionary<string, MetaVar>[NUMGRUPPI];
            for (int i = 0; i < grpvars.Length; i++)
            {
                grpvars[i] = GenerateGruppo(Gruppi[i], i + 1);
            }

            // lastPreexistVar receives the existing variable whenever GenerateVar returns null.
            // created tells GenerateVar whether to list such existing variables in the block, and
            // it is true only for a block made in this pass.
            CManager.Variabile lastPreexistVar = null;
            bool created = false;
            CBlocks.cBlock blk = null;
            // The Principale block is looked up, and created if missing, only when general
            // descriptors exist. Creating it turns insertPrincipaleBlock true for the GenerateVar
            // calls that follow.
            if (genvars != null)
            {
                foreach(CBlocks.cBlock blckGen in newDev.blocks)
                {
                    if(blckGen.tipo == (int)CBlocks.EBlockType.TIPO_FUNZ && blckGen.nome =="Principale")
                    {
                        blk = blckGen;break;
                    }
                }
                if(blk == null)
                {
                    blk = new CBlocks.cBlock("Principale",0);
                    blk.descrizioneL1 = "Principale";
                    blk.tipo = (int)CBlocks.EBlockType.TIPO_FUNZ;
                    blk.ordine = 0;
                    newDev.blocks.Add(blk);
                    insertPrincipaleBlock = true;
                }
                // index numbers newly created entries 0, 1, 2, and so on in enumeration order,
                // while existing variables listed by GenerateVar get blk.subVars.Count as their
                // position.
                int index = 0;
                foreach (MetaVar mv in genvars.Values)
                {
                    if (mv.Tipo == TipoVar.SB || mv.Tipo == TipoVar.SB_WITHVALUE)
                    {
                        // Preset is true only for SB_WITHVALUE; GenerateVar picks the HR or CO
                        // area from the format.
                        CManager.Variabile newvar = GenerateVar(mv.ID, mv.Formato, (int)mv.StarboxAddr, mv.Tipo == TipoVar.SB_WITHVALUE, newDev, ref lastPreexistVar, insertPrincipaleBlock, blk);
                        if (newvar != null)
                        {
                            newvar.bReadableHMI = true;
                            blk.subVars.Add(new CBlocks.varBlock(newvar.sTag,index++));
                            newvar.sDescrizione = mv.Description;
                            newvar.sUmis = mv.UnitMis;
                            newvar.bAllarme = mv.Alarm;
                            newvar.isURM = true;
                        }
                        else
                        {
                            // For an existing variable, the description, unit, alarm and readable
                            // settings are left as they are; only the SB_WITHVALUE step below
                            // still applies.
                            newvar = lastPreexistVar;
                        }
                        if (mv.Tipo == TipoVar.SB_WITHVALUE)
                        {
                            newvar.bWriteableHMI = true;
                            newvar.fPreset = Convert.ToDouble(mv.Value);
                        }
                    }
                }
            }

            for (int i = 0; i < grpvars.Length; i++)
            {
                if (grpvars[i] != null)
                {
                    created = false;
                    blk = null;
                    // Group blocks are looked up only among top-level blocks. A new one is
                    // appended with ordine equal to the current block count and fresh sub-lists,
                    // and created becomes true.
                    string blkname = "Gruppo " + (i + 1).ToString();                                        
                    foreach(CBlocks.cBlock blckGen in newDev.blocks)
                    {
                        if(blckGen.tipo == (int)CBlocks.EBlockType.TIPO_FUNZ && blckGen.nome == blkname)
                        {
                            blk = blckGen;break;
                        }
                    }

                    if(blk == null)
                    {
                        blk = new CBlocks.cBlock(blkname,0);
                        blk.tipo = (int)CBlocks.EBlockType.TIPO_FUNZ;
                        blk.ordine = newDev.blocks.Count;
                        newDev.blocks.Add(blk);
                        blk.subBlocks = new List<Configuratore.CBlocks.cBlock>();
                        blk.subVars = new List<Configuratore.CBlocks.varBlock>();
                        created = true;
                    }
                    int index = 0;
                    foreach (MetaVar mv in grpvars[i].Values)
                    {
                        if (mv.Tipo == TipoVar.SB || mv.Tipo == TipoVar.SB_WITHVALUE)
                        {
                            CManager.Variabile newvar = GenerateVar(mv.ID, mv.Formato, (int)mv.StarboxAddr, mv.Tipo == TipoVar.SB_WITHVALUE, newDev, ref lastPreexistVar, created, blk);
                            if (newvar != null)
                            {
                                newvar.bReadableHMI = true;
                                blk.subVars.Add(new CBlocks.varBlock(newvar.sTag, index++));
                                newvar.sDescrizione = mv.Description;
                                newvar.sUmis = mv.UnitMis;
                                newvar.bAllarme = mv.Alarm;
                                newvar.isURM = true;
                            }
                            else
                            {
                                newvar = lastPreexistVar;
                            }
                            if (mv.Tipo == TipoVar.SB_WITHVALUE)
                            {
                                newvar.bWriteableHMI = true;
                                newvar.fPreset = Convert.ToDouble(mv.Value);
                            }
                        }
                    }
                }
            }

            for (int i = 0; i < pmpvars.Length; i++)
            {
                if (pmpvars[i] != null)
                {
                    created = false;
                    blk = null;
                    string blkname = "Pompa " + (i + 1).ToString();
                    // The pump block is first searched recursively, since an earlier run may have
                    // nested it under a group. The top-level scan below replaces that result only
                    // when a top-level block with the same name exists.
                    blk = FindFunzBlock(newDev.blocks, blkname);
                    MetaVar mvgrp;
                    string strgrp = "LL_INT_GRP_P" + (i + 1).ToString();
                    // TryGetValue leaves mvgrp null when the key is missing. GeneratePompa always
                    // adds this key, so here mvgrp holds the pump's IdGruppo.
                    pmpvars[i].TryGetValue(strgrp, out mvgrp);                    
                    
                    foreach(CBlocks.cBlock blckGen in newDev.blocks)
                    {
                        if(blckGen.tipo == (int)CBlocks.EBlockType.TIPO_FUNZ && blckGen.nome == blkname)
                        {
                            blk = blckGen;break;
                        }
                    }
                    if(blk == null)
                    {
                        blk = new CBlocks.cBlock(blkname,0);
                        blk.tipo = (int)CBlocks.EBlockType.TIPO_FUNZ;
                        blk.ordine = newDev.blocks.Count;
                        
                        // Placement of a new pump block: IdGruppo 0 keeps it at top level.
                        // IdGruppo 2 puts it into the subBlocks of the "Gruppo 2" block when
                        // FindFunzBlock finds one; otherwise it also goes to top level. ordine is
                        // the top-level block count even when the block is nested.
                        int idgroup = Convert.ToInt32(mvgrp.Value.ToString());
                        CBlocks.cBlock grpBlk = (idgroup != 0) ? FindFunzBlock(newDev.blocks, "Gruppo " + idgroup.ToString()) : null;
                        if (grpBlk != null)
                        {
                            grpBlk.subBlocks.Add(blk);
                        }
                        else
                        {
                            newDev.blocks.Add(blk);
                        }
                        // The sub-lists are assigned after insertion, which still reaches the
                        // inserted block because the parent list holds the same object.
                        blk.subBlocks = new List<Configuratore.CBlocks.cBlock>();
                        blk.subVars = new List<Configuratore.CBlocks.varBlock>();
                        created = true;
                    }
                    int index = 0;
                    foreach (MetaVar mv in pmpvars[i].Values)
                    {
                        if (mv.Tipo == TipoVar.SB || mv.Tipo == TipoVar.SB_WITHVALUE)
                        {
                            CManager.Variabile newvar = GenerateVar(mv.ID, mv.Formato, (int)mv.StarboxAddr, mv.Tipo == TipoVar.SB_WITHVALUE, newDev, ref lastPreexistVar, created, blk);
                            if (newvar != null)
                            {
                                newvar.bReadableHMI = true;
                                blk.subVars.Add(new CBlocks.varBlock(newvar.sTag, index++));
                                newvar.sDescrizione = mv.Description;
                                newvar.sUmis = mv.UnitMis;
                                newvar.bAllarme = mv.Alarm;
                                newvar.isURM = true;
                            }
                            else
                            {
                                newvar = lastPreexistVar;
                            }
                            if (mv.Tipo == TipoVar.SB_WITHVALUE)
                            {
                                newvar.bWriteableHMI = true;
                                newvar.fPreset = Convert.ToDouble(mv.Value);
                            }
                        }
                    }
                }
            }
            for (int i = 0; i < vscvars.Length; i++)
            {
                if (vscvars[i] != null)
                {
                    created = false;
                    blk = null;
                    string blkname = "Vasca " + (i + 1).ToString();
                    // The tank block is also searched recursively first, since tank blocks are
                    // placed inside group blocks.
                    blk = FindFunzBlock(newDev.blocks, blkname);
                    int idgrp = 0;
                    // The owning group is the first match, scanning group 1 then group 2 and,
                    // within each, the reference tank before the secondary one, comparing Value as
                    // text with the tank number. If group 1 has vascaSec = 3 and group 2 has
                    // vascaRif = 3, tank 3 goes to group 1. With no match, idgrp stays 0.
                    for (int k = 0; k < grpvars.Length; k++)
                    {
                        if (grpvars[k] != null)
                        {
                            MetaVar mvres;
                            grpvars[k].TryGetValue("SB_INT_VASCA_GRP" + (k + 1).ToString(), out mvres);
                            MetaVar mvsec;
                            grpvars[k].TryGetValue("SB_INT_VASCA_SEC_GRP" + (k + 1).ToString(), out mvsec);
                            if (mvres.Value.ToString() == (i + 1).ToString())
                            {
                                idgrp = k + 1;
                                break;
                            }
                            if (mvsec.Value.ToString() == (i + 1).ToString())
                            {
                                idgrp = k + 1;
                                break;
                            }

                        }
                    }

                    foreach(CBlocks.cBlock blckGen in newDev.blocks)
                    {
                        if(blckGen.tipo == (int)CBlocks.EBlockType.TIPO_FUNZ && blckGen.nome == blkname)
                        {
                            blk = blckGen;break;
                        }
                    }
                    if(blk == null)
                    {
                        blk = new CBlocks.cBlock(blkname,0);
                        blk.tipo = (int)CBlocks.EBlockType.TIPO_FUNZ;
                        blk.ordine = newDev.blocks.Count;
                        
                        // A new tank block is attached only when a group matched. It goes into the
                        // subBlocks of the top-level block named after that group, and only then
                        // are its lists created and created set true. With no matching group, the
                        // block is not added to any list and created is false.
                        if (idgrp > 0)
                        {
                            // Inserisce blocco
                            newDev.blocks.Find((b)=>b.nome == "Gruppo " + idgrp.ToString()).subBlocks.Add(blk);
                            blk.subBlocks = new List<Configuratore.CBlocks.cBlock>();
                            blk.subVars = new List<Configuratore.CBlocks.varBlock>();
                            created = true;
                        }
                        else created = false;
                    }
                    int index = 0;
                    foreach (MetaVar mv in vscvars[i].Values)
                    {
                        if (mv.Tipo == TipoVar.SB || mv.Tipo == TipoVar.SB_WITHVALUE)
                        {
                            CManager.Variabile newvar = GenerateVar(mv.ID, mv.Formato, (int)mv.StarboxAddr, mv.Tipo == TipoVar.SB_WITHVALUE, newDev, ref lastPreexistVar, created, blk);
                            if (newvar != null)
                            {
                                newvar.bReadableHMI = true;
                                blk.subVars.Add(new CBlocks.varBlock(newvar.sTag, index++));
                                newvar.sDescrizione = mv.Description;
                                newvar.sUmis = mv.UnitMis;
                                newvar.bAllarme = mv.Alarm;
                                newvar.isURM = true;
                            }
                            else
                            {
                                newvar = lastPreexistVar;
                            }
                            if (mv.Tipo == TipoVar.SB_WITHVALUE)
                            {
                                newvar.bWriteableHMI = true;
                                newvar.fPreset = Convert.ToDouble(mv.Value);
                            }
                        }
                    }
                }
            }

            // Restores the default cursor set at the start of this method.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Creates or adopts the device variable for one tag and address. After removeOldVar clears
        /// clashes, an existing variable at the address is marked isURM, optionally appended to blk
        /// and handed back through oldVar, and the method returns null. Otherwise it returns a new
        /// variable from addnewVarVirtual with the given Preset. Callers therefore read null as
        /// "use oldVar".
        /// </summary>
        private Configuratore.CManager.Variabile GenerateVar(string ID, CVariabile.ECanTypeLog Formato, long StarboxAddr, bool Preset, Configuratore.CManager.Device newDev, ref CManager.Variabile oldVar, bool insertInBlocksAlreadyExist, CBlocks.cBlock blk)
        {
            CManager.Variabile res = null;
            CMappatore.AREA aa = CMappatore.AREA.HR;
            // Formats that CVariabile.isDigital judges digital against BV live in the CO area and
            // everything else in HR, so an FV threshold goes to HR and a BV alarm to CO.
            if(CVariabile.isDigital(Formato,CVariabile.EDSBVar.BV))
            {
                aa = CMappatore.AREA.CO;
            }

            // This must run before the lookup. It removes a variable holding this address under
            // another tag and the variable with this tag at another address, so the lookup can
            // only find a variable that already has the right tag.
            removeOldVar(newDev, aa, (int)StarboxAddr, ID);

            oldVar = newDev.arrVar.retExistVar_(aa, (int)StarboxAddr);
            if(oldVar != null)    //Variabile preesistente, ritorna null
            {
                oldVar.isURM = true;
                // insertInBlocksAlreadyExist is true when the caller has just created blk or
                // Principale. Existing variables are then listed at position blk.subVars.Count.
                if(insertInBlocksAlreadyExist)
                {
                    blk.subVars.Add(new CBlocks.varBlock(oldVar.sTag,blk.subVars.Count));
                }
                res = null;
            }
            else
            {
                res = newDev.arrVar.addnewVarVirtual(Formato, ID, newDev, Preset, (int)StarboxAddr, false, false);
            }
            return res;
        }

        /// <summary>
        /// Depth-first search for a TIPO_FUNZ block with the given name, checking each block before
        /// its sub-blocks and returning the first hit. A null list, including a block whose
        /// subBlocks is null, yields null and ends that branch.
        /// </summary>
        private CBlocks.cBlock FindFunzBlock(IEnumerable<CBlocks.cBlock> blocks, string nome)
        {
            if (blocks == null)
            {
                return null;
            }
            foreach (CBlocks.cBlock b in blocks)
            {
                if (b.tipo == (int)CBlocks.EBlockType.TIPO_FUNZ && b.nome == nome)
                {
                    return b;
                }
                CBlocks.cBlock sub = FindFunzBlock(b.subBlocks, nome);
                if (sub != null)
                {
                    return sub;
                }
            }
            return null;
        }

        /// <summary>
        /// Keeps tag and address paired. If the address holds a variable with another tag, that
        /// variable is removed; then if the tag exists at another address, it is removed too. For
        /// tag SB_FL_TENS_P1 at HR 5006, a variable X at 5006 is dropped, and so is a SB_FL_TENS_P1
        /// at 5046, so GenerateVar creates the tag fresh at 5006.
        /// </summary>
        private void removeOldVar(CManager.Device newDev, CMappatore.AREA aa, int nAddr, string stag)
        {
            CManager.Variabile chk = null;

            chk = newDev.arrVar.retExistVar_(aa, nAddr);
            if (chk != null)
            {
                if (stag != chk.sTag)
                {
                    newDev.arrVar.Remove(chk.sTag);
                }
            }

            chk = newDev.arrVar.retExistVarName(stag);
            if (chk != null)
            {
                if (nAddr != chk.lMBAddr)
                {
                    newDev.arrVar.Remove(stag);
                }
            }
        }

        /// <summary>
        /// Serializes the public state with Json.NET, encodes the JSON as UTF-8, encrypts the bytes
        /// in place with CUtility.encriptByte and returns them as a hex string. Out of memory is
        /// passed to the logger, and any other exception shows a message with its text and stack
        /// trace; both cases return an empty string.
        /// </summary>
        public static string Save(CLLPumping prj)
        {
            try
            {
                string projectBody = JsonConvert.SerializeObject(prj);

                byte[] ba = Encoding.UTF8.GetBytes(projectBody);
                CUtility.encriptByte(ref ba);

                return CUtility.ByteArrayToStringHex(ba);
            }
            catch (OutOfMemoryException)
            {
                Configuratore.Logger.CheckOutOfMemory();
                return string.Empty;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Errore serializzazione progetto Pumping Water " + ex.Message + " " + ex.StackTrace);
            }

            return string.Empty;
        }

        /// <summary>
        /// Reverses Save: hex to bytes, CUtility.decriptByte in place, UTF-8 decode, then Json.NET
        /// builds a new CLLPumping. Any exception returns null, with an error box for everything
        /// except out of memory.
        /// </summary>
        public static CLLPumping Load(string hexbody)
        {
            try
            {
                byte[] ba = CUtility.StringHexToByteArray(hexbody);
                CUtility.decriptByte(ref ba);
                string res = System.Text.Encoding.UTF8.GetString(ba);

                return (CLLPumping)JsonConvert.DeserializeObject(res, typeof(CLLPumping));
            }
            catch (OutOfMemoryException)
            {
                Configuratore.Logger.CheckOutOfMemory();
                return null;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Errore deserializzazione progetto Pumping Water " + ex.Message + " " + ex.StackTrace);
            }

            return null;
        }

        /// <summary>
        /// Returns true when the stored hex string no longer matches prj. It decrypts the stored
        /// JSON and compares it as text with a fresh serialization, so any change in field values
        /// or in serializer output counts. Any exception, including out of memory, also reports a
        /// difference.
        /// </summary>
        public static bool Diff(string hexString, CLLPumping prj)
        {
            try
            {
                byte[] ba = CUtility.StringHexToByteArray(hexString);
                CUtility.decriptByte(ref ba);
                string strrec = System.Text.Encoding.UTF8.GetString(ba);

                string jsloc = JsonConvert.SerializeObject(prj);

                // Ordinal string comparison of the two JSON texts; equal text means no change, so
                // the result is false.
                return jsloc != strrec;
            }
            catch (OutOfMemoryException)
            {
                Configuratore.Logger.CheckOutOfMemory();
                return true;
            }
            catch
            {
                return true;
            }
        }
    }
}
