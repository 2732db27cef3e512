/*
 * Defines the object model that XmlSerializer maps to and from an XML document rooted at an RtuGen
 * element. RtuGen holds Device entries, and each Device carries one params block plus Tags,
 * Historic, DiscreteVariables and AlarmActions sections, each of which wraps a list of flat
 * records. Callers fill the tree through the Add methods or the public lists and hand rt to the
 * serializer. On reading, the serializer builds each object with its field initializers first, so
 * sections and lists absent from the XML stay empty rather than null. Nearly every value is a
 * string, so no parsing or range checking happens in this model.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Configuratore
{
    public class cRtuGenXml
    {
        /// <summary>
        /// A compile-time constant, so its value is copied into any assembly that reads it when
        /// that assembly is compiled; changing it needs those assemblies rebuilt too.
        /// </summary>
        public const int versione = 4;  //versione custom.xml

        /// <summary>
        /// Created together with the containing object, so it never starts out null; Devices
        /// appended to its list are serialized in list order.
        /// </summary>
        public RtuGen rt = new RtuGen();
        /// <summary>
        /// Pins the root element name, so renaming the class does not change the XML it reads or
        /// writes.
        /// </summary>
        [XmlRoot(ElementName = "RtuGen")]
        public class RtuGen
        {
            /// <summary>
            /// Because XmlElement sits on a list, each Device is written as a sibling Device
            /// element directly under RtuGen, with no wrapper element; on reading, every Device
            /// element found is appended here.
            /// </summary>
            [XmlElement(ElementName = "Device")]
            public List<Device> listDevice = new List<Device>();

            /// <summary>
            /// Appends without checking for duplicate IDs or null entries, so both end up
            /// serialized as given.
            /// </summary>
            public void Add(Device v)
            {
                this.listDevice.Add(v);
            }

        }
        
        /*  METODI PER GENERARE XML CUSTOM.XML  */
        public class Device
        {
            /// <summary>
            /// These three become attributes of the Device element; starting as empty strings, they
            /// are written as empty attributes instead of being omitted when left unset.
            /// </summary>
            [XmlAttribute]
            public String ID = "";
            [XmlAttribute]
            public String Lang1 = "";
            [XmlAttribute]
            public String Lang2 = "";

            /// <summary>
            /// The element name params differs from the field name. All five section fields are
            /// created up front, so every Device writes all five child elements even when their
            /// lists are empty.
            /// </summary>
            [XmlElement(ElementName = "params")]
            public DevParam param = new DevParam();

            [XmlElement(ElementName = "Tags")]
            public Tags tags = new Tags();

            [XmlElement(ElementName = "Historic")]
            public Historic historic = new Historic();

            [XmlElement(ElementName = "DiscreteVariables")]
            public DiscreteVariables discreteVariables = new DiscreteVariables();

            [XmlElement(ElementName = "AlarmActions")]
            public AlarmActions alarmActions = new AlarmActions();
        }

        /// <summary>
        /// Tags, Historic, DiscreteVariables and AlarmActions share one pattern: the element Device
        /// writes for the section acts as the wrapper, and the marked list inside writes each item
        /// as a repeated child, so a Tags holding two Variabile objects yields a Tags element with
        /// two Variabile children.
        /// </summary>
        public class Tags
        {
            [XmlElement(ElementName = "Variabile")]
            public List<Variabile> ls_Variabile = new List<Variabile>();

            public void Add(Variabile v)
            {
                this.ls_Variabile.Add(v);
            }
        }

        public class Historic
        {
            [XmlElement(ElementName = "Storico")]
            public List<Storico> ls_storic = new List<Storico>();

            public void Add(Storico s)
            {
                this.ls_storic.Add(s);
            }
        }

        public class DiscreteVariables
        {
            [XmlElement(ElementName = "Discrete")]
            public List<Discrete> ls_Discrete = new List<Discrete>();

            public void Add(Discrete s)
            {
                this.ls_Discrete.Add(s);
            }
        }

        public class AlarmActions
        {
            /// <summary>
            /// Action resolves to the nested Action class below, not System.Action, because a type
            /// declared inside cRtuGenXml takes precedence over the imported System namespace.
            /// </summary>
            [XmlElement(ElementName = "Action")]
            public List<Action> ls_alarm = new List<Action>();

            public void Add(Action s)
            {
                this.ls_alarm.Add(s);
            }
        }

        //parametri device
        public class DevParam
        {
            /// <summary>
            /// Unmarked public fields become child elements named exactly as the field; a null
            /// string is left out of the output, so readers of the file must tolerate missing
            /// elements.
            /// </summary>
            public String ID_DEVICE;
            public String TAG;
            public String INFO_DISPOSITIVO;
            public String INDIRIZZO_RTU;
            public String ID_TIPO_DEVICE;
            public String DST;
            public String INDIRIZZO_IP;
            public String NUMERO_TELEFONO;
            public String hardware;
            public String PASSWORD1;
            public String PASSWORD2;
            public String PASSWORD3;
            public String PASSWORD_CENTRIPETA;
            public String UBICAZIONE;
            public String VERSION;
            public String LATITUDINE;
            public String LONGITUDINE;
            public String ALTITUDINE;
            public String PC_POUT_MBADDR;
            public String FUSO_ORARIO_LOC;
            public String FUSO_ORARIO_CENTRO;
            public String EXPBITS;
            public String REG_PRESS;
            public String SERIALNR;
            public String LABEL1;
            public String DATI1;
            public String LABEL2;
            public String DATI2;
            public String LOCALITA;
            public String PROVINCIA;
            public String VIA;
            public String CAP;
            public String NOTE;
            public String DATAINSTALL;
            public String PPL_Abil_min;
            public String PPL_Abil_max;
            public String PPL_Abill_pres;
            public String PPL_Abill_temp;

            public String LORA_DEVICE_EUI;
            public String LORA_APP_EUI;
            /// <summary>
            /// Being a value type, it is always written, as 0 when unset, unlike the string fields.
            /// </summary>
            public Int32 LORA_UPLINK_TIME;  // minuti
            /// <summary>
            /// Enums are written by member name, for example PCR for LoraUplinkFormat value 2, and
            /// a name not in the enum makes deserialization fail; None is written when the field is
            /// unset.
            /// </summary>
            public LoraUplinkFormat LORA_UPLINK_FUNCTION;
            public DownlinkFunction LORA_DOWNLINK_FUNCTION;
            public String LORA_DOWNLINK_PARAMS;

            public String EVC;
            /// <summary>
            /// Like the other Int32, Int64 and Boolean fields here, it always appears in the
            /// output; Booleans are written as true or false.
            /// </summary>
            public Int64 OMNIA_ID = 0;

            public String OMNIA_SERVER;

            public String VERSIONE_FILE;

            public String IEC60870_104;

            public Int32 INBOUNDXDAY = 0;

            public Boolean OUTBOUND = false;

            /// <summary>
            /// CTSECONDIP is an independent string, so nothing here ties its presence to
            /// CTREDUNDANCY being true.
            /// </summary>
            public Boolean CTREDUNDANCY = false;
            public String CTSECONDIP;
        }

        //dati storico
        public class Storico
        {
            /// <summary>
            /// ID_DEVICE and ID_VARIABILE are stored on every record, and nothing in this model
            /// checks them against the owning Device or its Tags list.
            /// </summary>
            public String ID_DEVICE;
            public String ID_VARIABILE;
            public String ID_STORICO;
            public String ASTRAZIONE;
            public String TIPO;
            public String FREQUENZA;
            public String DURATA;
            public String TEMPO_CAMPIONAMENTO;
            public String INDICE_STORICO;
            public String OR_NCAMPIONI;
            public String VAR_TYPE;
            public String MODBUS_ADDRESS;
            public String TypeLogic;
            public String VAR_MODBUS;

            public String EdDatiStarbox;
        }

        //dati alarm actions
        public class Action
        {
            /// <summary>
            /// Both values are free-form strings; any structure inside DESTINATARI is not parsed
            /// here.
            /// </summary>
            public String TIPO;
            public String DESTINATARI;
        }

        //dati discrete vars
        public class Discrete
        {
            public String ID_DEVICE;
            public String ID_VARIABILE;
            public String VALUE;
            public String DESC;
            public String DESC_BIS;
        }

        //dati variabile
        public class Variabile
        {
            /// <summary>
            /// Every field is a string written as a child element of Variabile; any left null is
            /// omitted, so a sparsely filled variable produces a short element.
            /// </summary>
            public String umis;
            public String ID_VARIABILE;
            public String ID_DEVICE;
            public String TypeLogic;
            public String ID_SENSORE;
            public String ALLARMATO;
            public String UNITA_MISURA;
            public String FONDOSCALA_MIN;
            public String FONDOSCALA_MAX;
            public String TIPO_VARIABILE;
            public String DESC_VARIABILE;
            public String SIGLA_VARIABILE;
            public String PESO_IMPULSO;
            public String PORTATA_IMPULSIVA;
            public String INTERVALLO_FINESTRA;
            public String STATO_NORMALE;
            public String MODBUS_ADDRESS;
            public String DESC_STATO_0;
            public String DESC_STATO_1;
            public String TypeFisic;
            public String ON_WEB;
            public String WRITE_ON_WEB;
            public String STORICI;
            public String PRESET;
            public String BANDIERINA;
            public String CONTATORE_BASE_TEMPI;
            public String CONTATORE_TIPO;
            public String CONT_FILTRO_ANTIRIMBALZO;
            public String ANplPuntiInf;
            public String ANplPuntiSup;
            public String EXPpnIndexRete;
            public String EXPpnIndexEsp;
            public String EXPpnIndexTrama;
            public String EXPpnMorsettoEsp;
            public String EXPpeReadWriteType;

            public String EdDatiStarbox;
            public String EdDatiDEV;
            public String EdFScala;
            public String EdFBase;
            public String LVFScala;

            public String DOTipo;
            public String DODurataImpulso;

            /// <summary>
            /// Each threshold and its enable flag are separate strings, so a threshold may be
            /// present while its flag is absent or says disabled; no link between them is enforced
            /// here.
            /// </summary>
            public String ALM_SOGLIA_BASSA;
            public String ALM_SOGLIA_ALTA;
            public String ALM_SOGLIA_BASSISSIMA;
            public String ALM_SOGLIA_ALTISSIMA;
            public String ALM_SOGLIA_BASSA_ABILITATA;
            public String ALM_SOGLIA_ALTA_ABILITATA;
            public String ALM_SOGLIA_BASSISSIMA_ABILITATA;
            public String ALM_SOGLIA_ALTISSIMA_ABILITATA;
            public String ALM_AZIONE_A;
            public String ALM_AZIONE_R;
            public String ALM_DIGITALE_DISABILITATO;
            public String ALM_T_RITARDO_A;
            public String ALM_T_RITARDO_R;
            public String ALM_MODBUSS_ADDRESS;
            public String ALM_ISTERESI;
            public String GIORNONOTTE;

            public String prescaler;

            public String DESC_VARIABILE_BIS;
            public String DESC_STATO_0_BIS;
            public String DESC_STATO_1_BIS;
            public String discreteType;
            public String AUTHLEVEL;
            public String NOTE;
            public String addrPresent;

            public String HFAbilitato;
            public String HFscostamentoSup;
            public String HFscostamentoInf;

            public String NOTE_BIS;
            public String TIPO_VARIABILE_ANAL_PROT;
            public String img;

            public String lblGen1;
            public String lblGen2;
            public String lblGen3;
            public String lblGen4;
            public String flags;
            public String ALMPRIORITY;

            public String rDeltaV;
            public String rDeltaT;

            public String IOA60870;

            public String TypeDest;
        }

        /// <summary>
        /// The numbers are fixed explicitly, but the XML stores member names, so renaming a member
        /// breaks files already written, while renumbering affects only code that casts.
        /// </summary>
        public enum DownlinkFunction
        {
            None = 0,
            PCR = 1
        }

        /// <summary>
        /// None is 0, the value an unset LORA_UPLINK_FUNCTION takes; adding members keeps old files
        /// readable, but removing or renaming one makes files that use it fail to load.
        /// </summary>
        public enum LoraUplinkFormat
        {
            None = 0,
            AI2_UI = 1,
            PCR = 2,
            HIST = 3,
            MON = 4,
            AMR = 5,
            MANHOLE = 6,
            DIG_IN = 7,
            HIST_1 = 8
        }
    }
}
