/*
 * Holds part of the configurator's model for a field device, its commercial catalogue type and its
 * alarm actions. The Device part declares enums for expansion feature bits, hardware families,
 * configuration bits and log-event codes. It also copies edited parameters from a VisPar grid back
 * into the device's fields, and looks up the measurement units of the terminals used for pressure
 * and flow. Device_Tipo maps each commercial product ID to a hardware family and back.
 * Azioni_Allarme describes one alarm action (type, recipients, retry settings and linked
 * variables) and can produce a copy of itself.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Xml.Serialization;
using Microsoft.Win32;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
using System.Text;
using Microsoft.VisualBasic.PowerPacks;
using Configuratore.Properties;
using Email;
using ICSharpCode.SharpZipLib.Zip;
using Configuratore.BibliotecaCSharp.FTP;

namespace Configuratore
{
        public partial class CManager
        {
            public partial class Device {
                /// <summary>
                /// Static table of file names shared by every Device instance; readonly fixes only
                /// the array reference, so its elements can still be reassigned at run time.
                /// </summary>
                public static readonly string[] psFileVPN = new string[] { "", "VPN-Client000_000.key",
                                                                           "VPN-Client000_000.crt", 
                                                                           "ca.crt", "ta.key",
                                                                           "dh1024.pem" ,
                                                                           "VPN-Server000.key",
                                                                           "VPN-Server000.crt"};
                /// <summary>
                /// Bit mask per bitAs32 con codifica di funzionalità avanzate
                /// </summary>
                [Flags]
                public enum GLOGEXPnBITMASK
                {
                    /// <summary>
                    /// Each member is a distinct power of two, so several features can be ORed into
                    /// one mask: IO_PACK | T_MON gives 5, and a single feature is tested by ANDing
                    /// with its value.
                    /// </summary>
                    IO_PACK = 1,
                    CAT = 2,
                    T_MON = 4,
                    MODBUSSlave485 = 8,
                    PCR_closedloop = 16,    // attivazione loop chiuso pompe + menù PCR
                    PCR_Regolatore_closedloop = 32, // attivazione loop chiuso da morsetto
                }

                /// <summary>
                /// Hardware families with explicit values starting at 1, so a zero or unlisted
                /// integer cast to HWV matches no named member.
                /// </summary>
                public enum HWV
                {
                    SB1 = 1,
                    SB2 = 2,
                    AQL = 3,
                    SB3 = 4,
                    AQLT = 5,
                    GLOGPlus = 6,
                    TLOG = 7,
                    TANKLOG = 8,
                    PQ = 9,
                    TL_GATEWAY = 10  //#LOGURM#
                };
                /// <summary>
                /// Values are distinct powers of two, so they can be combined bitwise: TL_15 |
                /// T_MON_1 gives 10.
                /// </summary>
                public enum TL_Config_Main
                {
                    TL_5 = 1,
                    TL_15 = 2,
                    TL_20 = 4,
                    T_MON_1 = 8,
                    T_MON_2 = 16
                }
                /// <summary>
                /// One entry of a device's event log; the string-returning properties give display
                /// text for each field, for example for grid binding.
                /// </summary>
                public class Evnt_log {
                    public Evnt_log() { }
                    public int ID_DEVICE;
                    public string TAG = "";
                    public codiceLog codicelog = codiceLog.NONE;
                    /// <summary>
                    /// Starts from a fixed default timestamp rather than DateTime.MinValue, so a
                    /// new entry always has a usable date before the real one is assigned.
                    /// </summary>
                    public DateTime dataora = new DateTime( 2015, 1, 1 );
                    public string LOGM = "";

                    /// <summary>
                    /// The display text comes from codicelog_Tostring, so it follows that
                    /// function's wording rather than the enum member name.
                    /// </summary>
                    public string codicelogVis { get { return codicelog_Tostring( codicelog ); } }
                    public string dataoraVis { get { return dataora.ToString(); } }
                    public string TAGVIS { get { return TAG.ToString(); } }
                    public string LOGMVIS { get { return LOGM.ToString(); } }
                }
                /// <summary>
                /// Because NONE is explicitly -1 and the other members are implicit, CREATO is 0,
                /// INVIATO 1 and so on up to LETTURAPARZIALE at 5.
                /// </summary>
                public enum codiceLog { NONE = -1, CREATO, INVIATO, SALVATO, LETTO, EXPORTCENTRO, CARICATA, LETTURAPARZIALE }


                /// <summary>
                /// Convenience wrapper over the out-parameter overload, returning the VisPar array
                /// built for the index range min..max.
                /// </summary>
                public VisPar[] getParamVIS( int min, int max )
                {
                    VisPar[] retr;
                    this.getParamVIS( out retr, min, max );
                    return retr;
                }

                /// <summary>
                /// Writes back every parameter in min..max whose displayed value differs from the
                /// device's current one, by rebuilding the current values with getParamVIS and
                /// comparing them index by index. The array index selects the target field in the
                /// switch, and indexes with no case are ignored.
                /// </summary>
                public void setParamVIS( VisPar[] visPar, int min, int max )
                {
                    int i;
                    int iPar;
                    // Snapshot of the current values, used only to detect which entries the user
                    // actually changed.
                    VisPar[] oPar = getParamVIS( min, max );
                    // Reference instant for case 140; Log_Start is stored as whole seconds elapsed
                    // since dt0.
                    DateTime dt0 = new DateTime( 2000, 1, 1, 0, 0, 0, 0 );
                    // impostazione parametri nell'oggetto device
                    for ( i = 0; i < visPar.Count(); i++ ) {
                        if ( i >= min && i <= max ) {
                            // Keeps the index being handled, because cases 90 and 94 move i
                            // forward, and the reqUpdateOnChange test below must read the entry
                            // that was actually written.
                            iPar = i;
                            // A value is written only when both arrays hold an entry and their
                            // trimmed text forms differ; "5" and "5 " count as equal, so nothing
                            // is written for them.
                            if ( oPar[i] != null && visPar[i] != null && oPar[i].getval().ToString().Trim() != visPar[i].getval().ToString().Trim() ) {
                                // Each getval() result is unboxed to the exact type of the target
                                // (double, long, string, bool, DateTime); a box of any other type
                                // throws InvalidCastException.
                                switch ( i ) {

                                    case 84:
                                        CO2 = (double)visPar[i].getval();
                                        break;
                                    case 85:
                                        PCS = (double)visPar[i].getval();
                                        break;
                                    case 86:
                                        DREL = (double)visPar[i].getval();
                                        break;
                                    case 87:
                                        H2 = (double)visPar[i].getval();
                                        break;
                                    case 88:
                                        Tcb = (double)visPar[i].getval();
                                        break;
                                    case 89:
                                        Tpcs = (double)visPar[i].getval();
                                        break;
                                    case 90:
                                        Tb = (double)visPar[i].getval();
                                        // After Tb is written, i becomes 93 and the loop's
                                        // increment continues at 94, so entries 91 to 93 are not
                                        // looked at in this pass.
                                        i = 93;
                                        break;
                                    case 91:
                                        Tmin = (double)visPar[i].getval();
                                        break;
                                    case 92:
                                        Tmax = (double)visPar[i].getval();
                                        break;
                                    case 93:
                                        Tfix = (double)visPar[i].getval();
                                        break;
                                    case 94:
                                        Pb = (double)visPar[i].getval();
                                        // After Pb, i becomes 98 and the increment continues at
                                        // 99, so entries 95 to 98 are passed over in this pass.
                                        i = 98;
                                        break;
                                    case 95:
                                        Pmin = (double)visPar[i].getval();
                                        break;
                                    case 96:
                                        Pmax = (double)visPar[i].getval();
                                        break;
                                    case 97:
                                        Pfix = (double)visPar[i].getval();
                                        break;
                                    case 98:
                                        Z_Zbfix = (double)visPar[i].getval();
                                        break;
                                    case 99:
                                        N2 = (double)visPar[i].getval();
                                        break;

                                    case 109:
                                        // ASCII encoding gives one byte per character, and
                                        // characters outside ASCII become '?'; the array length
                                        // equals the string length, with no padding.
                                        tLogparam.FWRelease = Encoding.ASCII.GetBytes( (string)visPar[i].getval() );
                                        break;
                                    case 110:
                                        tLogparam.PIN = Encoding.ASCII.GetBytes( (string)visPar[i].getval() );
                                        break;
                                    case 111:
                                        tLogparam.Password = Encoding.ASCII.GetBytes( (string)visPar[i].getval() );
                                        break;
                                    case 112:
                                        tLogparam.NumeroCentroOperativo = Encoding.ASCII.GetBytes( (string)visPar[i].getval() );
                                        break;
                                    case 113:
                                        // The modulo keeps the hour in 0..23; an input of 25 is
                                        // stored as 1.
                                        tLogparam.TData.OraScaricoDati = (byte)( (long)visPar[i].getval() % 24 );
                                        break;
                                    case 114:
                                        // Minutes wrap modulo 60, so 75 is stored as 15.
                                        tLogparam.TData.MinutiScaricoDati = (byte)( (long)visPar[i].getval() % 60 );
                                        break;
                                    case 115:
                                        tLogparam.NumeroCentroOperativoDati = Encoding.ASCII.GetBytes( (string)visPar[i].getval() );
                                        break;
                                    case 116:
                                        tLogparam.NumeroCentroOperativoBackUp = Encoding.ASCII.GetBytes( (string)visPar[i].getval() );
                                        break;
                                    case 117:
                                        // Maps the day into 1..31: 32 gives ((31 % 31) + 1) = 1,
                                        // and 31 stays 31. An input of 0 gives ((-1 % 31) + 1) =
                                        // 0, which the next test turns into 1.
                                        tLogparam.TData.GiornoCollegamentoLOG = (byte)( ( ( (long)visPar[i].getval() - 1 ) % 31 ) + 1 );
                                        if ( tLogparam.TData.GiornoCollegamentoLOG <= 0 )
                                            tLogparam.TData.GiornoCollegamentoLOG = 1;
                                        break;
                                    case 118:
                                        tLogparam.TData.OraCollegamentoLOG = (byte)( (long)visPar[i].getval() % 24 );
                                        break;
                                    case 119:
                                        tLogparam.TData.MinutoCollegamentoLOG = (byte)( (long)visPar[i].getval() % 60 );
                                        break;
                                    case 120:
                                        tLogparam.NumeroAusiliario1 = Encoding.ASCII.GetBytes( (string)visPar[i].getval() );
                                        break;
                                    case 121:
                                        tLogparam.NumeroAusiliario2 = Encoding.ASCII.GetBytes( (string)visPar[i].getval() );
                                        break;
                                    case 122:
                                        // The (byte) cast keeps only the low 8 bits in an
                                        // unchecked context, so 300 would be stored as 44; there
                                        // is no range check here.
                                        tLogparam.TData.NumeroMAXSMGiornalieri = (byte)(long)visPar[i].getval();
                                        break;
                                    case 123:
                                        tLogparam.TData.NumeroMAXConnessioniRete = (byte)(long)visPar[i].getval();
                                        break;
                                    case 124:
                                        tLogparam.TData.NumeroTentativi = (byte)(long)visPar[i].getval();
                                        break;
                                    case 125:
                                        tLogparam.TData.IntervalloFraTentativi = (byte)(long)visPar[i].getval();
                                        break;
                                    case 126:
                                        tLogparam.TData.IntervalloRisveglioGSM = (byte)(long)visPar[i].getval();
                                        break;
                                    case 127:
                                        // The cast to UInt16 keeps the low 16 bits in an unchecked
                                        // context; 70000 would become 4464.
                                        tLogparam.TData.SampleInterval = (UInt16)(long)visPar[i].getval();
                                        break;
                                    case 128:
                                        tLogparam.TData.OraInizioGiornoFiscale = (byte)( (long)visPar[i].getval() % 24 );
                                        break;
                                    case 129:
                                        tLogparam.TData.MaxTempoGsmOn = (byte)(long)visPar[i].getval();
                                        break;
                                    case 130:
                                        tLogparam.TData.SecondiAccensioneGSM = (UInt16)(long)visPar[i].getval();
                                        break;
                                    case 131:
                                        tLogparam.TData.Debounce = (byte)(long)visPar[i].getval();
                                        break;
                                    case 132:
                                        tLogparam.TData.Analog_Fir = (byte)(long)visPar[i].getval();
                                        break;
                                    case 133:
                                        tLogparam.TData.Arch2Interval = (UInt16)(long)visPar[i].getval();
                                        break;
                                    case 134:
                                        // 0xE7 clears bits 3 and 4 (values 8 and 16) and keeps the
                                        // others, then the new value is ORed in, so only this pair
                                        // of flags is meant to change.
                                        tLogparam.TData.Log_Flags = (byte)( ( tLogparam.TData.Log_Flags & 0xE7 ) | ( (byte)(long)visPar[i].getval() ) );
                                        break;
                                    case 135:
                                        // 0x9F clears bits 5 and 6 (values 32 and 64) before ORing
                                        // in the new value, leaving the other Log_Flags bits as
                                        // they were.
                                        tLogparam.TData.Log_Flags = (byte)( ( tLogparam.TData.Log_Flags & 0x9F ) | ( (byte)(long)visPar[i].getval() ) );
                                        break;
                                    case 136:
                                        // Replaces the whole CfgFlags word: true leaves only bit
                                        // 15 (0x8000) set and false clears every bit.
                                        if ( (bool)visPar[i].getval() )
                                            this.tLogparam.CfgFlags = 0x8000;
                                        else
                                            this.tLogparam.CfgFlags = 0x0000;
                                        break;


                                    case 140:
                                        // Stores whole seconds since dt0, rounded down; a value
                                        // exactly one day after dt0 gives 86400.
                                        tLogparam.TData.Log_Start = (int)Math.Floor(((DateTime)visPar[i].getval() - dt0).TotalSeconds);
                                        // The end is always one day (86400 s) after the start, so
                                        // with the example above Log_End becomes 172800.
                                        tLogparam.TData.Log_End = tLogparam.TData.Log_Start + 86400;
                                        break;


                                    case 150:
                                        tLogparam.TData.SolToLeg_Mese = (byte)(long)visPar[i].getval();
                                        break;
                                    case 151:
                                        tLogparam.TData.SolToLeg_Giorno = (byte)(long)visPar[i].getval();
                                        break;
                                    case 152:
                                        tLogparam.TData.SolToLeg_Ora = (byte)(long)visPar[i].getval();
                                        break;
                                    case 153:
                                        tLogparam.TData.LegToSol_Mese = (byte)(long)visPar[i].getval();
                                        break;
                                    case 154:
                                        tLogparam.TData.LegToSol_Giorno = (byte)(long)visPar[i].getval();
                                        break;
                                    case 155:
                                        tLogparam.TData.LegToSol_Ora = (byte)(long)visPar[i].getval();
                                        break;
                                    case 200:
                                        // Slot 0 of the two DDNS profiles is filled from indexes
                                        // 200 to 204; the value arrives as a boxed long and is
                                        // narrowed to int.
                                        ddns_service[0] = (int)(long)visPar[i].getval();
                                        break;
                                    case 201:
                                        ddns_user[0] = (string)visPar[i].getval();
                                        break;
                                    case 202:
                                        ddns_pass[0] = (string)visPar[i].getval();
                                        break;
                                    case 203:
                                        ddns_host[0] = (string)visPar[i].getval();
                                        break;                                    
                                    case 204:
                                        ddns_custom[0] = (string)visPar[i].getval();
                                        break;

                                    // Indexes 210 to 214 fill slot 1 of the same arrays in the
                                    // same order as 200 to 204.
                                    case 210:
                                        ddns_service[1] = (int)(long)visPar[i].getval();
                                        break;
                                    case 211:
                                        ddns_user[1] = (string)visPar[i].getval();
                                        break;
                                    case 212:
                                        ddns_pass[1] = (string)visPar[i].getval();
                                        break;
                                    case 213:
                                        ddns_host[1] = (string)visPar[i].getval();
                                        break;
                                    case 214:
                                        ddns_custom[1] = (string)visPar[i].getval();
                                        break;
                                    // Indexes from 1001 onward hold descriptive and site data kept
                                    // on the device object, such as the user serial, labels,
                                    // address and dates.
                                    case 1001:
                                        userSerialNumber = (string)visPar[i].getval();
                                        break;
                                    case 1002:
                                        userAttrEtichetta1 = (string)visPar[i].getval();
                                        break;
                                    case 1003:
                                        userAttrValore1 = (string)visPar[i].getval();
                                        break;
                                    case 1004:
                                        userAttrEtichetta2 = (string)visPar[i].getval();
                                        break;
                                    case 1005:
                                        userAttrValore2 = (string)visPar[i].getval();
                                        break;
                                    case 1010:
                                        psLocalita = (string)visPar[i].getval();
                                        break;
                                    case 1011:
                                        psProvincia = (string)visPar[i].getval();
                                        break;
                                    case 1012:
                                        psVia = (string)visPar[i].getval();
                                        break;
                                    case 1013:
                                        psCAP = (string)visPar[i].getval();
                                        break;
                                    case 1014:
                                        psNote = (string)visPar[i].getval();
                                        break;
                                    case 1020:
                                        dtInstallazione = (DateTime)visPar[i].getval();
                                        break;
                                    case 1021:
                                        dtConfCentro = (DateTime)visPar[i].getval();
                                        break;
                                    case 1022:
                                        psPublic = (string)visPar[i].getval();
                                        // pbPublic is set to true only when the text is an IP
                                        // address; a non-IP value leaves its previous state
                                        // unchanged.
                                        if ( CUtility.IsIP( psPublic ) )
                                            pbPublic = true;
                                        break;
                                    case 1095:
                                        PCfunzione = (int)(long)visPar[i].getval();
                                        break;
                                    case 1100:
                                        PCdKP = (double)visPar[i].getval();
                                        break;
                                    case 1101:
                                        PCdKI = (double)visPar[i].getval();
                                        break;
                                    case 1102:
                                        PCdKD = (double)visPar[i].getval();
                                        break;
                                    case 1103:
                                        PCdBMMin = (double)visPar[i].getval();
                                        break;
                                    case 1104:
                                        PCdBMMax = (double)visPar[i].getval();
                                        break;
                                    case 1105:
                                        PCdMaxValU = (int)(long)visPar[i].getval();
                                        break;
                                    case 1106:
                                        PCdMaxValIA = (int)(long)visPar[i].getval();
                                        break;
                                    case 1107:
                                        PCdSPMin = (double)visPar[i].getval();
                                        break;
                                    case 1108:
                                        PCdSPMax = (double)visPar[i].getval();
                                        break;
                                    case 1109:
                                        PCdIP = (double)visPar[i].getval();
                                        break;
                                    case 1110:
                                        PCdIPmVsPv = (double)visPar[i].getval();
                                        break;
                                    case 1111:
                                        PCiRefresh = (int)(long)visPar[i].getval();
                                        break;
                                    case 1112:
                                        PCiURMan = (int)(long)visPar[i].getval();
                                        break;
                                    case 1113:
                                        PCiNCycON = (int)(long)visPar[i].getval();
                                        break;
                                    case 1114:
                                        PCiNCycOFF = (int)(long)visPar[i].getval();
                                        break;
                                    case 1115:
                                        PCdbyMorsPm = (byte)(long)visPar[i].getval();
                                        break;
                                    case 1116:
                                        PCdbyMorsPv = (byte)(long)visPar[i].getval();
                                        break;
                                    case 1117:
                                        PCdbyMorsP = (byte)(long)visPar[i].getval();
                                        break;
                                    case 1120:
                                        SetPointDefault = (double)visPar[i].getval();
                                        break;
                                    case 1122:
                                        SP1 = (double)visPar[i].getval();
                                        break;
                                    case 1123:
                                        Q1 = (double)visPar[i].getval();
                                        break;
                                    case 1124:
                                        SP2 = (double)visPar[i].getval();
                                        break;
                                    case 1125:
                                        Q2 = (double)visPar[i].getval();
                                        break;
                                    case 1126:
                                        SP3 = (double)visPar[i].getval();
                                        break;
                                    case 1127:
                                        Q3 = (double)visPar[i].getval();
                                        break;
                                    case 1128:
                                        SP4 = (double)visPar[i].getval();
                                        break;
                                    case 1129:
                                        Q4 = (double)visPar[i].getval();
                                        break;
                                    case 1130:
                                        SP5 = (double)visPar[i].getval();
                                        break;
                                    case 1131:
                                        Q5 = (double)visPar[i].getval();
                                        break;
                                    case 1132:
                                        SP6 = (double)visPar[i].getval();
                                        break;
                                    case 1133:
                                        Q6 = (double)visPar[i].getval();
                                        break;
                                    case 1134:
                                        SP7 = (double)visPar[i].getval();
                                        break;
                                    case 1135:
                                        Q7 = (double)visPar[i].getval();
                                        break;
                                    case 1136:
                                        SP8 = (double)visPar[i].getval();
                                        break;
                                    case 1137:
                                        Q8 = (double)visPar[i].getval();
                                        break;
                                    case 1138:
                                        SP9 = (double)visPar[i].getval();
                                        break;
                                    case 1139:
                                        Q9 = (double)visPar[i].getval();
                                        break;
                                    case 1140:
                                        SP10 = (double)visPar[i].getval();
                                        break;
                                    case 1141:
                                        Q10 = (double)visPar[i].getval();
                                        break;
                                    case 1148:
                                        SPF1 = (double)visPar[i].getval();
                                        break;
                                    case 1149:
                                        SPF2 = (double)visPar[i].getval();
                                        break;
                                    case 1150:
                                        SPF3 = (double)visPar[i].getval();
                                        break;
                                    case 1151:
                                        SPF4 = (double)visPar[i].getval();
                                        break;

                                    case 1178: // pcrPercErrUp
                                        pcrPercErrUp = (double)visPar[i].getval();
                                        break;
                                    case 1180: // pcrMaxPortata
                                        pcrMaxPortata = (double)visPar[i].getval();
                                        break;
                                    case 1181: // pcrPercErrDown
                                        pcrPercErrDown = (double)visPar[i].getval();
                                        break;
                                    case 1182: // pcrPeriferica
                                        // Uses ToString() instead of a cast, so a value of any
                                        // boxed type is accepted here, unlike the neighbouring
                                        // cases.
                                        pcrPeriferica = visPar[i].getval().ToString();
                                        break;                                    
                                    case 1183: // pcrSPgiorno
                                        pcrSPgiorno = (double)visPar[i].getval();
                                        break;
                                    case 1184: // pcrSPnotte
                                        pcrSPnotte = (double)visPar[i].getval();
                                        break;
                                    case 1185: // pcrOraBeginGiorno
                                        pcrOraBeginGiorno = (int)(long)visPar[i].getval();
                                        break;
                                    case 1186: // pcrMinutiBeginGiorno
                                        pcrMinutiBeginGiorno = (int)(long)visPar[i].getval();
                                        break;
                                    case 1187: // pcrOraEndGiorno
                                        pcrOraEndGiorno = (int)(long)visPar[i].getval();
                                        break;
                                    case 1188: // pcrMinutiEndGiorno
                                        pcrMinutiEndGiorno = (int)(long)visPar[i].getval();
                                        break;
                                    case 1189: // pcrBandaMorta
                                        pcrBandaMorta = (double)visPar[i].getval();
                                        break;
                                    case 1190: // pcrTempoRetrySMS
                                        pcrTempoRetrySMS = (int)(long)visPar[i].getval();
                                        break;
                                    case 1191: // pcrMaxNumSMSGiorno
                                        pcrMaxNumSMSGiorno = (int)(long)visPar[i].getval();
                                        break;
                                    case 1192: // pcrIndirizzoRTURegol
                                        pcrIndirizzoRTURegol = (int)(long)visPar[i].getval();
                                        break;
                                    case 1193: // pcrRitardoFuoriSoglia
                                        pcrRitardoFuoriSoglia = (int)(long)visPar[i].getval();
                                        break;
                                    case 1194: // pcrNumTelRegol
                                        pcrNumTelRegol = visPar[i].getval().ToString();
                                        break;
                                    default:
                                        break;
                                }
                                // When the written entry is flagged reqUpdateOnChange the method
                                // returns at once, so later changed entries are not applied in
                                // this call.
                                if ( visPar[iPar].reqUpdateOnChange ) {
                                    return;
                                }
                            }
                        }
                    }
                }


                /// <summary>
                /// Ritorna l'unità di misura del morsetto per Pvalle (non paren)
                /// </summary>
                public string getUmisPValle()
                {
                    // Terminal 0 means no terminal is assigned, and the method then falls through
                    // to "NP".
                    if ( PCdbyMorsPv > 0 ) {
                        // Takes the first analog input whose terminal number equals PCdbyMorsPv;
                        // if more than one matches, only that first one counts.
                        Variabile vMisura = arrVar.FirstOrDefault( p => p.varTypeLogic == CVariabile.ECanTypeLog.AI && p.getMorsetto() == PCdbyMorsPv );
                        if ( vMisura != null && !String.IsNullOrEmpty( vMisura.sUmis ) )
                            return vMisura.sUmis;
                    }
                    // "NP" is returned when no terminal is assigned, none matches, or the matching
                    // variable has an empty unit.
                    return "NP";
                }


                /// <summary>
                /// Ritorna l'unità di misura del morsetto per Pvalle (anche paren)
                /// </summary>
                public string getUmisPValleParen() {
                    // Wraps the unit for labels: "bar" becomes " (bar)" and the fallback becomes "
                    // (NP)".
                    return " (" + getUmisPValle() + ")";
                }


                /// <summary>
                /// Ritorna l'unità di misura del morsetto per Pmonte (non paren)
                /// </summary>
                public string getUmisPMonte()
                {
                    if ( PCdbyMorsPm > 0 ) {
                        Variabile vMisura = arrVar.FirstOrDefault( p => p.varTypeLogic == CVariabile.ECanTypeLog.AI && p.getMorsetto() == PCdbyMorsPm );
                        if ( vMisura != null && !String.IsNullOrEmpty( vMisura.sUmis ) )
                            return vMisura.sUmis;
                    }
                    return "NP";
                }


                /// <summary>
                /// Ritorna l'unità di misura del morsetto per Pmonte (anche paren)
                /// </summary>                
                public string getUmisPMonteParen() {
                    return " (" + getUmisPMonte() + ")";
                }


                /// <summary>
                /// Ritorna l'unità di misura del morsetto per la Portata di acqua (non paren)
                /// </summary>                
                public string getUmisPortata() {
                    // A non-zero PCdbyMorsP selects a terminal; otherwise the PCR_closedloop
                    // expansion flag decides whether analog input 1 is used by default.
                    if ( PCdbyMorsP > 0 ) {
                        // i morsetti per la portata di uscita possono essere o AI o CNT. Se sono AI allora prendo direttamente l'unità di misura, altrimenti
                        // devo restituire l'unità di misura in litri/ora, visto che appunto il contatore è in litri.
                        if ( ( PCdbyMorsP < 3 && hwv != HWV.GLOGPlus ) || ( PCdbyMorsP < 8 && hwv == HWV.GLOGPlus ) ) {
                            // Low terminal numbers are analog inputs on each family: below 3, or
                            // below 8 on GLOGPlus. Their unit is returned as stored, without the
                            // empty-string test used for the pressures.
                            Variabile pPort = arrVar.FirstOrDefault( p => p.varTypeLogic == CVariabile.ECanTypeLog.AI && p.getMorsetto() == PCdbyMorsP );
                            if ( pPort != null )
                                return pPort.sUmis;
                        } else {
                            // Higher terminal numbers are counters numbered after the analog
                            // inputs: on GLOGPlus terminal 9 is counter 2 (9 - 7), and on other
                            // hardware terminal 4 is counter 2 (4 - 2).
                            Variabile pPort = arrVar.FirstOrDefault( p => p.varTypeLogic == CVariabile.ECanTypeLog.CNT && p.getMorsetto() == PCdbyMorsP - ( hwv == HWV.GLOGPlus ? 7 : 2 ) );
                            // A counter gives a unit only when its CNT.tipo is positive; the text
                            // is the counter unit plus "/" plus the time base from
                            // oraMinutiContatore, built from the counter type and window interval.
                            if ( pPort != null && pPort.psParam.CNT.tipo > 0 ) {
                                return pPort.sUmis + "/" + CVariabile.oraMinutiContatore( pPort.psParam.CNT.tipo, pPort.psParam.CNT.IntervalloFinestra );
                            }
                        }
                    } else if ( this.has_gLog_Exp( GLOGEXPnBITMASK.PCR_closedloop ) ) {
                        // With no flow terminal set but the PCR_closedloop bit enabled, analog
                        // input 1 supplies the unit.
                        Variabile pPort = arrVar.FirstOrDefault( p => p.varTypeLogic == CVariabile.ECanTypeLog.AI && p.getMorsetto() == 1 );
                        if ( pPort != null )
                            return pPort.sUmis;
                    }
                    // Fallback for every case where no matching variable or usable counter type
                    // was found.
                    return "NP";
                }


                /// <summary>
                /// Ritorna l'unità di misura del morsetto per la Portata di acqua (anche paren)
                /// </summary>                
                public string getUmisPortataParen() {
                    return " (" + getUmisPortata() + ")";
                }
            }
            
            [Serializable()]
            public class Device_Tipo {
                /// <summary>
                /// Values are positional; the trailing comments give each member's number and stay
                /// correct only while no member is inserted before them or reordered.
                /// </summary>
                public enum idCommerciale
                {
                    AQL_MONITOR,        //0
                    AQL_T,              //1
                    G_LOG,              //2
                    SB2,                //3
                    SBSMART,            //4
                    DEVISU,             //5
                    G_LOG_PLUS,         //6
                    TLOG,               //7
                    SB_URM,             //8 
                    G_SMART,            //9
                    G_MASTER,           //10
                    AQL_SMART,          //11
                    AQL_MASTER,         //12
                    DEVISU_URM,         //13
                    TANKLOG,            //14
                    DEVISU_REPLICA,     //15
                    AQUALOG_CNT_DEMO,   //16
                    AQUALOG_PIQ2O,      //17
                    TL_GATEWAY,          //18   #LOGURM#
                    PP_GAS,             //19
                    AQUALOG_MON_CNT,    //20
                    AQUALOG_T_CNT,      //21
                    C_LOG_VV,           //22
                    C_LOG_PS,           //23
                    GENIUS3,            //24
                    AQL_DISCOVERY,      //25
                }

                /// <summary>
                /// Groups commercial models by the hardware family they run on, so code keyed on
                /// HWV works for every model; any ID not listed falls to SB3 through the default
                /// case.
                /// </summary>
                public static Device.HWV gethwv(Device_Tipo.idCommerciale ID) {
                    switch ( ID ) {
                        case idCommerciale.SBSMART:
                        case idCommerciale.DEVISU:
                        case idCommerciale.G_SMART:
                        case idCommerciale.AQL_SMART:
                        case idCommerciale.DEVISU_URM:
                        case idCommerciale.DEVISU_REPLICA:
                            return Device.HWV.SB3;
                        case idCommerciale.AQL_MONITOR:
                        case idCommerciale.G_LOG:
                        case idCommerciale.AQUALOG_MON_CNT:
                        case idCommerciale.AQL_DISCOVERY:
                            return Device.HWV.AQL;
                        case idCommerciale.AQL_T:
                        case idCommerciale.AQUALOG_CNT_DEMO:
                            return Device.HWV.AQLT;
                        case idCommerciale.G_LOG_PLUS:
                        case idCommerciale.AQUALOG_T_CNT:
                        case idCommerciale.GENIUS3:                            
                            return Device.HWV.GLOGPlus;
                        case idCommerciale.TLOG:
                        case idCommerciale.C_LOG_VV:
                        case idCommerciale.C_LOG_PS:
                            return Device.HWV.TLOG;
                        case idCommerciale.SB2:                            
                        case idCommerciale.SB_URM:                            
                        case idCommerciale.G_MASTER:
                        case idCommerciale.AQL_MASTER:
                            return Device.HWV.SB2;
                        case idCommerciale.TANKLOG:
                        case idCommerciale.PP_GAS:
                            return Device.HWV.TANKLOG;
                        case idCommerciale.AQUALOG_PIQ2O:
                            return Device.HWV.PQ;
                        case idCommerciale.TL_GATEWAY:
                            return Device.HWV.TL_GATEWAY;
                        // Reached for IDs cast from integers outside the enum, which are then
                        // treated as SB3 hardware.
                        default:
                            return Device.HWV.SB3;
                    }
                }

                /// <summary>
                /// Instance shortcut that applies the static mapping to this object's ID.
                /// </summary>
                public Device.HWV gethwv() {
                    return gethwv( ID );
                }

                /// <summary>
                /// Picks one representative commercial model for a hardware family, for example
                /// when only the family is known. It is not an exact inverse of gethwv: G_LOG maps
                /// to AQL, which maps back to AQL_MONITOR.
                /// </summary>
                public static Device_Tipo.idCommerciale surrogateCommerciale( Device.HWV hwv ) {
                    switch ( hwv ) {
                        case Device.HWV.AQL:
                            return idCommerciale.AQL_MONITOR;
                        case Device.HWV.AQLT:
                            return idCommerciale.AQL_T;
                        case Device.HWV.GLOGPlus:
                            return idCommerciale.G_LOG_PLUS;
                        case Device.HWV.SB2:
                            return idCommerciale.SB2;
                        case Device.HWV.SB3:
                            return idCommerciale.SBSMART;
                        case Device.HWV.TANKLOG:
                            // The TANKLOG family is represented by PP_GAS, not by the TANKLOG
                            // commercial ID, although gethwv maps both IDs to this family.
                            return idCommerciale.PP_GAS;
                        case Device.HWV.TLOG:
                            return idCommerciale.TLOG;
                        case Device.HWV.PQ:
                            return idCommerciale.AQUALOG_PIQ2O;
                            case Device.HWV.TL_GATEWAY:
                            return idCommerciale.TL_GATEWAY;
                        // Families with no case here, such as SB1, fall back to SBSMART.
                        default:
                            return idCommerciale.SBSMART;
                    }
                }
                
                public idCommerciale ID;
                public String sDescrizione;
                public String sMarca;
                public String sModello;
                public Bitmap immagine;
                
                /// <summary>
                /// Minimal constructor: the text fields are set to empty strings so they are never
                /// null, while immagine stays null.
                /// </summary>
                public Device_Tipo(idCommerciale nid) {
                    ID = nid;
                    sDescrizione = String.Empty;
                    sMarca = String.Empty;
                    sModello = String.Empty;
                }                
                public Device_Tipo(idCommerciale nID, String sDescrizione, String sMarca, String sModello, System.Drawing.Bitmap immagine) {
                    ID = nID;
                    this.sDescrizione = sDescrizione;
                    this.sMarca = sMarca;
                    this.sModello = sModello;
                    this.immagine = immagine;
                }
            }
            
            [Serializable()]
            public partial class Azioni_Allarme {
                /// <summary>
                /// The parameterless constructor is used, for example, by clone() and by XML
                /// serialization. It creates empty variable lists so they are never null, and uses
                /// 300 as the retry wait, which matches the documented 5 minutes if read as
                /// seconds.
                /// </summary>
                public Azioni_Allarme() {
                    this.varAll = new CListVar();
                    this.varRit = new CListVar();
                    this.attesa_retry = 300;
                }

                /// <summary>
                /// Same defaults as the parameterless constructor, plus the action type; other
                /// numeric fields stay 0, which for numero_retry means a single send.
                /// </summary>
                public Azioni_Allarme( Tipo tp ) {
                    this.tipo = tp;
                    this.varAll = new CListVar();
                    this.varRit = new CListVar();
                    this.attesa_retry = 300;
                }

                /// <summary>
                /// ID
                /// </summary>
                public Int32 ID;
                /// <summary>
                /// Tipo dell'azione di allarme
                /// </summary>
                public Tipo tipo;
                /// <summary>
                /// Descrizione dell'azione di allarme
                /// </summary>
                public String descrizione;
                /// <summary>
                /// Destinazione email/sms
                /// </summary>
                public String[] sDest;
                /// <summary>
                /// Meccanismo di retry. 0=non avviene alcun retry. 1= il retry si interrompe quando tutte le variabili associate all'allarme hanno i fronti di ritorno per il numero di volte configurato
                /// </summary>
                public Int32 meccanismo_retry;
                /// <summary>
                /// Numero di invii effettuati prima di auto-cancellarsi in caso di allarme attivo. (0 = invio singolo senza retry)
                /// </summary>
                public Int32 numero_retry;
                /// <summary>
                /// Attesa fra due invii successivi (norm= 5 min)
                /// </summary>
                public Int32 attesa_retry;
                /// <summary>
                /// Durata chiamata (per azioni del tipo telefonata)
                /// </summary>
                public Int32 durata;
                /// <summary>
                /// Sono le variabili di attivazione di allarme
                /// </summary>
                public CListVar varAll;
                /// <summary>
                /// Sono le variabili a cui viene applicata la logica.
                /// </summary>
                public CListVar varRit;
                
                /// <summary>
                /// Funzione che printa in stringa il tipo dell'azione
                /// </summary>
                public static String tipoToString( Tipo tipo ) {
                    switch ( tipo ) {
                        case Tipo.LOG_EVENTO: return Resources.Log_Evento;                            
                        case Tipo.CHIAMATA_CENTRO: return Resources.Chiama_Centro;
                        case Tipo.SMS_REPERIBILE: return Resources.SMS_a_Reperibile;
                        case Tipo.EMAIL_ACCREMO: return Resources.E_Mail_Acc_Rem;
                        case Tipo.SHOT_FOTO: return Resources.Shot_foto;
                        case Tipo.EMAIL_LADDER: return Resources.E_Mail_Ladder;
                        case Tipo.PROVE_FTP: return Resources.Prove_FTP;
                        case Tipo.WEBCAM: return Resources.Webcam;
                        case Tipo.EMAIL: return Resources.E_Mail_ETH;
                        case Tipo.CONNESSIONE_CENTRO: return Resources.Connessione_TCP;
                        case Tipo.COMANDO_DIGIT: return Resources.Comando_digitale;
                        case Tipo.NONE: return Resources.Disabilitato;
                        default: return "???";
                    }
                }

                /// <summary>
                /// Casts any integer to Tipo without validation; a value with no case in the switch
                /// comes back as "???".
                /// </summary>
                public static String tipoToString( Int32 tipo ) {
                    return tipoToString( (Tipo)tipo );
                }

                /// <summary>
                /// Cloner
                /// </summary>
                public Azioni_Allarme clone() {
                    // The copy starts from the parameterless constructor, and then every field is
                    // overwritten, so its default lists and retry wait are replaced by this
                    // object's values.
                    Azioni_Allarme aa = new Azioni_Allarme();
                    aa.ID = this.ID;
                    aa.tipo = this.tipo;
                    aa.descrizione = this.descrizione;
                    // A null recipient array becomes an empty array in the copy, so callers of the
                    // clone can iterate sDest without a null check. Otherwise the array is
                    // duplicated, and strings being immutable, the copy is independent.
                    if ( this.sDest == null )
                        aa.sDest = new String[0];
                    else
                        aa.sDest = (String[])this.sDest.Clone();
                    aa.meccanismo_retry = this.meccanismo_retry;
                    aa.numero_retry = this.numero_retry;
                    aa.attesa_retry = this.attesa_retry;
                    aa.durata = this.durata;
                    // The variable lists are copied through CListVar.clone, so the copy has its
                    // own list objects rather than sharing this instance's lists.
                    aa.varAll = this.varAll.clone();
                    aa.varRit = this.varRit.clone();
                    return aa;
                }

            }
        }
}
