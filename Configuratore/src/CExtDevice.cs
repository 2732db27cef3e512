/*
 * Holds the serializable configuration model for external networks: a CReteExt carries its type,
 * serial settings, a 1-based numeric parameter array and a pipe-delimited psOther string. It owns
 * CExtDev devices, each owning CTramaExt frames whose varExt entries point by name at variables in
 * a CListVar. Static switches on ETipoReteExt decide transport, defaults and labels per type.
 * Serial settings round-trip through DefGenericParams, DefStrParams, GetParamsFromStr and
 * SplitParams, while CheckpsOther pads psOther strings to the field count each type expects.
 * Cloning runs down the same tree and may create new variables, and renames and removals scan
 * every network.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Configuratore
{
    /// <summary>
    /// Serves only as a container: it has no instance fields, just the nested model types, the
    /// Parity enum and two static lookups that search a list of CReteExt.
    /// </summary>
    [System.Serializable()]
    public class CExtDevice
    {
        /// <summary>
        /// A value type, so assigning a SerialPort copies all five fields; because CReteExt.serial
        /// is a field and not a property, its members can be set in place, as clone and SplitParams
        /// do.
        /// </summary>
        [System.Serializable()] public struct SerialPort
    {
        public long plBaud;
        public long pnComPort; // Com1...
        /// <summary>
        /// Stored in the CReteExt parameter array as its numeric enum value (78, 69 or 79) through
        /// a byte cast, and printed by member name in getStringCompact.
        /// </summary>
        public Parity plParity;
        public long pnStopBit; // 1 - 2
        public long pnDataBit; // 7 - 8 

        /// <summary>
        /// Maps a one-byte parity code: 2 gives E, 3 gives O, and every other value, including 0
        /// and 1, falls back to N.
        /// </summary>
        public static Parity ParityModemCommByte(byte byteModemComm) // definita qui e non in cookcomm perche usata anche da cutility
        {
            if (byteModemComm == 2)
                return Parity.E;
            else if (byteModemComm == 3)
                return Parity.O;
            return Parity.N;
        }

        /// <summary>
        /// Joins port, baud, data bits, parity name and stop bits with pipes: port 3 at 9600 baud,
        /// 8 data bits, parity N and 1 stop bit gives COM3|9600|8|N|1. Data bits come before parity
        /// here, unlike the order used in the parameter array.
        /// </summary>
        public string getStringCompact()
        {
            return "COM" + this.pnComPort.ToString() + "|" + this.plBaud.ToString() + "|" + this.pnDataBit.ToString()
                + "|" + this.plParity.ToString() + "|" + this.pnStopBit.ToString();
        }

        }

        /// <summary>
        /// Scans every network's devices and returns the first network whose list holds this exact
        /// device object, compared by reference; returns null when no network in the list holds it.
        /// </summary>
        public static CReteExt getReteFormDev(List<CReteExt> listrete, CExtDev devsource)
        {
            foreach (CReteExt ret in listrete)
                foreach (CExtDev dev in ret.pcolExtDev)
                    if (dev == devsource)
                        return ret;
            return null;
        }

        /// <summary>
        /// Same search one level deeper: returns the network owning the device that holds this
        /// frame instance, or null when no device in the list holds it.
        /// </summary>
        public static CReteExt getReteFormTra(List<CReteExt> listrete, CTramaExt trasource)
        {
            foreach (CReteExt ret in listrete)
                foreach (CExtDev dev in ret.pcolExtDev)
                    foreach (CTramaExt tra in dev.pcolTrame)
                        if (tra == trasource)
                            return ret;
            return null;
        }

        /// <summary>
        /// One external network: its type picks transport and defaults, serial holds COM settings
        /// for serial types, mvarplParam mirrors those settings as numbers, psOther holds
        /// type-specific pipe fields, and pcolExtDev owns the polled devices.
        /// </summary>
        [System.Serializable()] public class CReteExt
        {
            /// <summary>
            /// Members after TRE_EXT_NONE take implicit values 0 to 40 in declaration order, so
            /// inserting a member in the middle shifts the number of every later member wherever
            /// those numbers are kept as integers.
            /// </summary>
            public enum ETipoReteExt
            {
                /// <summary>
                /// Matches none of the classifier switches, so it counts as an Ethernet type in
                /// isTipoEth, is reported as not implemented, and is labelled ??? by
                /// getReteStringFromTipo.
                /// </summary>
                TRE_EXT_NONE = -1,
                TRE_EXT_MB_RTU,
                TRE_EXT_MB_RETERADIO,
                TRE_EXT_STRINGMON,
                TRE_EXT_SNAM,
                TRE_EXT_ODOTRONIC,
                TRE_EXT_MB_REGAS,
                TRE_EXT_OMRON_FINS,
                TRE_EXT_AURORA_POWERONE,
                TRE_EXT_DLMS,
                TRE_EXT_MB_POWERONE,
                TRE_EXT_MB_SEPAM,
                TRE_EXT_MB_TYTRONIC,
                TRE_EXT_OMRON_HOSTLINK,
                TRE_EXT_LTW77,
                TRE_EXT_SMRCPL,
                TRE_EXT_MB_TCP,
                TRE_EXT_MB_DIALUP,
                TRE_EXT_SNMP,
                TRE_EXT_SUNMASTER,
                TRE_EXT_IEC6205621ISKRA,
                TRE_EXT_MB_AREVA,
                TRE_EXT_MB_ASCII,
                TRE_EXT_M_BUSDEV,
                TRE_EXT_STECAGRIDDEV,
                TRE_EXT_TCPSOLUTRONIC,
                TRE_EXT_S7PLC,
                TRE_EXT_SUNDOG,
                TRE_EXT_AS511,
                TRE_EXT_S7USB,
                TRE_EXT_ITRON,
                TRE_EXT_S7TCP_SIMPLE,
                TRE_EXT_S7MPI,
                TRE_EXT_MB_TCP_INC,
                TRE_EXT_TCP_TO_SERIAL,
                TRE_EXT_MB_TCP_LOOPBACK,
                TRE_EXT_ATTUATORE_SMC,
                TRE_EXT_SPINWHEEL,
                TRE_EXT_MB_DOSA_ODOR,
                TRE_EXT_POT,
                TRE_EXT_DEDIMPFC2,
                TRE_EXT_GOLEM0,
                /// <summary>
                /// Number of network types above (numProtocol); the two types after it are not
                /// implemented in this version and no network takes them.
                /// </summary>
                TRE_EXT_NUM_MAX,
                TRE_EXT_EQUIPMENTCOMBOX,
                TRE_EXT_I2CPOWERO3C_MASTER_485,
            }

            /// <summary>
            /// Backing field for psNome; an empty value here makes the next psNome read generate
            /// and store a default name.
            /// </summary>
            public string sNome = "";
            public string psNome { 
                get {
                    // Builds the name once and caches it: a serial MB_RTU network on port 2
                    // becomes MB RTU2, a MB_TCP network just MB TCP. A later change of type or
                    // port does not refresh a name already cached.
                    if (string.IsNullOrEmpty(this.sNome))
                        this.sNome = this.getReteStringFromTipo() + (this.isTipoSerial() ? this.serial.pnComPort.ToString() : "");
                    return this.sNome; }
                set { this.sNome = value; } 
            }

            public int iddbread;
            /// <summary>
            /// Matches the count of enum members from TRE_EXT_MB_RTU to TRE_EXT_GOLEM0, values 0 to
            /// 40.
            /// </summary>
            public const int numProtocol = 41;
            /// <summary>
            /// Drives every classifier, label and default in this class; changing it does not
            /// rewrite serial, mvarplParam or psOther, which are rebuilt only when DefGenericParams
            /// or CheckpsOther is called.
            /// </summary>
            public ETipoReteExt peTipoRete;
            public bool disabled;
            /// <summary>
            /// Meaningful only for types where serialOr is true; DefGenericParams copies it into
            /// the parameter array and SplitParams copies it back.
            /// </summary>
            public SerialPort serial;
            public List<CExtDev> pcolExtDev;
            /// <summary>
            /// Pipe-bounded field list such as |a|b|; CheckpsOther replaces a value that does not
            /// start and end with a pipe and pads missing trailing fields with type defaults.
            /// </summary>
            public string psOther;
            /// <summary>
            /// Parameters are addressed from index 1; slot 0 is never read or written through
            /// plParam, so holding k parameters needs an array of length k+1.
            /// </summary>
            private long[] mvarplParam;

            /// <summary>
            /// Starts with no devices and a zero-length parameter array, on which plParam reads
            /// return 0 and the first write grows the array.
            /// </summary>
            public CReteExt()
            {
                this.pcolExtDev = new List<CExtDev>();
                mvarplParam = new long[0];
            }

            /// <summary>
            /// Deep copy: the parameter array is duplicated, each device is cloned down to its
            /// frames and variable links, and scalar and serial fields are copied. arrvar, clonevar
            /// and device go unchanged to every CExtDev.clone call.
            /// </summary>
            public CReteExt clone(CListVar arrvar, bool clonevar = true, CManager.Device device = null) // clona deep intera rete
            {
                CReteExt newret = new CReteExt();
                newret.iddbread = this.iddbread;
                // Covers a network whose array is null, for example after deserialization; the
                // copy then starts with an empty array.
                if (this.mvarplParam != null)
                    newret.mvarplParam = (long[])this.mvarplParam.Clone();
                else
                    newret.mvarplParam = new long[0];
                // Devices are cloned in list order, so the positions CheckpsOther uses for
                // generated radio addresses are kept.
                foreach (CExtDev dev in this.pcolExtDev)
                    newret.pcolExtDev.Add(dev.clone(arrvar, clonevar, device));
                // serial is copied field by field; all five fields are covered, so the copy
                // matches even though newret.serial began as default zeros.
                newret.serial.plParity = this.serial.plParity;
                newret.peTipoRete = this.peTipoRete;
                newret.serial.plBaud = this.serial.plBaud;
                newret.serial.pnComPort = this.serial.pnComPort;
                newret.serial.pnDataBit = this.serial.pnDataBit;
                newret.serial.pnStopBit = this.serial.pnStopBit;
                // Reading psNome fills this network's sNome with a generated name when it was
                // empty, so cloning also sets the source's name, and the copy never ends with an
                // empty sNome.
                newret.psNome = this.psNome;
                newret.psOther = this.psOther;
                newret.disabled = disabled;
                return newret;
            }



            public bool isTipoSerial()
            {
                return CReteExt.isTipoSerial(this.peTipoRete);
            }

            public bool isTipoUSB()
            {
                return CReteExt.isTipoUSB(this.peTipoRete);
            }

            public bool isTipoMPI()
            {
                return CReteExt.isTipoMPI(this.peTipoRete);
            }

            public bool isTipoAnalog()
            {
                return CReteExt.isTipoAnalog(peTipoRete);
            }

            /// <summary>
            /// Defined by exclusion: any type that is not MPI, serial, USB or analog counts as
            /// Ethernet, so TRE_EXT_MB_TCP qualifies, but so do TRE_EXT_NONE and TRE_EXT_POT.
            /// </summary>
            public static bool isTipoEth(ETipoReteExt tiporet)
            {
                return !CReteExt.isTipoMPI(tiporet) && !CReteExt.isTipoSerial(tiporet) && !CReteExt.isTipoUSB(tiporet) && !CReteExt.isTipoAnalog(tiporet);
            }

            public bool isTipoEth()
            {
                return CReteExt.isTipoEth(this.peTipoRete);
            }

            /// <summary>
            /// Only TRE_EXT_TCP_TO_SERIAL reports no sub-devices; every other type, TRE_EXT_NONE
            /// included, reports true.
            /// </summary>
            public bool hasSubDevice()
            {
                if (this.peTipoRete == ETipoReteExt.TRE_EXT_TCP_TO_SERIAL) 
                    return false;
                return true;
            }

            /// <summary>
            /// Lists the 28 types that use the serial port settings; serialOr repeats exactly this
            /// set, so a serial type added to only one switch would be Ethernet for isTipoEth yet
            /// serial for the parameter array, or the reverse.
            /// </summary>
            public static bool isTipoSerial(ETipoReteExt tiporet)
            {
                switch (tiporet)
                    {
                        case ETipoReteExt.TRE_EXT_MB_RTU:
                        case ETipoReteExt.TRE_EXT_MB_RETERADIO:
                        case ETipoReteExt.TRE_EXT_STRINGMON:
                        case ETipoReteExt.TRE_EXT_SNAM:
                        case ETipoReteExt.TRE_EXT_ODOTRONIC:
                        case ETipoReteExt.TRE_EXT_MB_REGAS:
                        case ETipoReteExt.TRE_EXT_OMRON_FINS:
                        case ETipoReteExt.TRE_EXT_AURORA_POWERONE:
                        case ETipoReteExt.TRE_EXT_DLMS:
                        case ETipoReteExt.TRE_EXT_MB_POWERONE:
                        case ETipoReteExt.TRE_EXT_MB_SEPAM:
                        case ETipoReteExt.TRE_EXT_MB_TYTRONIC:
                        case ETipoReteExt.TRE_EXT_OMRON_HOSTLINK:
                        case ETipoReteExt.TRE_EXT_SMRCPL:
                        case ETipoReteExt.TRE_EXT_MB_DIALUP:
                        case ETipoReteExt.TRE_EXT_SUNMASTER:
                        case ETipoReteExt.TRE_EXT_IEC6205621ISKRA:
                        case ETipoReteExt.TRE_EXT_MB_AREVA:
                        case ETipoReteExt.TRE_EXT_MB_ASCII:
                        case ETipoReteExt.TRE_EXT_M_BUSDEV:
                        case ETipoReteExt.TRE_EXT_STECAGRIDDEV:
                        case ETipoReteExt.TRE_EXT_AS511:
                        case ETipoReteExt.TRE_EXT_ITRON:
                        case ETipoReteExt.TRE_EXT_TCP_TO_SERIAL:
                        case ETipoReteExt.TRE_EXT_ATTUATORE_SMC:
                        case ETipoReteExt.TRE_EXT_MB_DOSA_ODOR:
                        case ETipoReteExt.TRE_EXT_DEDIMPFC2:
                        case ETipoReteExt.TRE_EXT_GOLEM0:
                        return true;

                        default:
                        return false;
                    }
            }

            /// <summary>
            /// Each of these three single-type tests removes its type from the Ethernet group in
            /// isTipoEth.
            /// </summary>
            public static bool isTipoMPI(ETipoReteExt tiporet)
            {
                if (tiporet == ETipoReteExt.TRE_EXT_S7MPI)
                    return true;
                return false;
            }

            public static bool isTipoUSB(ETipoReteExt tiporet)
            {
                if (tiporet == ETipoReteExt.TRE_EXT_S7USB)
                    return true;
                return false;
            }

            public static bool isTipoAnalog(ETipoReteExt tiporet)
            {
                if (tiporet == ETipoReteExt.TRE_EXT_SPINWHEEL)
                    return true;
                return false;
            }

            /// <summary>
            /// Returns true only for the 17 types in the first group; the second group and any
            /// other value, TRE_EXT_NONE included, return false, so both false branches behave
            /// alike.
            /// </summary>
            public static bool isImplemented(ETipoReteExt tiporet)
            {
                switch (tiporet)
                {
                    case ETipoReteExt.TRE_EXT_MB_RTU:
                    case ETipoReteExt.TRE_EXT_SNAM:
                    case ETipoReteExt.TRE_EXT_MB_TCP:
                    case ETipoReteExt.TRE_EXT_MB_ASCII:
                    case ETipoReteExt.TRE_EXT_M_BUSDEV:
                    case ETipoReteExt.TRE_EXT_S7PLC:
                    case ETipoReteExt.TRE_EXT_S7USB:
                    case ETipoReteExt.TRE_EXT_S7TCP_SIMPLE:
                    case ETipoReteExt.TRE_EXT_S7MPI:
                    case ETipoReteExt.TRE_EXT_MB_TCP_INC:
                    case ETipoReteExt.TRE_EXT_TCP_TO_SERIAL:
                    case ETipoReteExt.TRE_EXT_MB_TCP_LOOPBACK:
                    case ETipoReteExt.TRE_EXT_ATTUATORE_SMC:
                    case ETipoReteExt.TRE_EXT_SPINWHEEL:
                    case ETipoReteExt.TRE_EXT_MB_DOSA_ODOR:
                    case ETipoReteExt.TRE_EXT_DEDIMPFC2:
                    case ETipoReteExt.TRE_EXT_GOLEM0:
                        return true;
                    case ETipoReteExt.TRE_EXT_MB_RETERADIO:
                    case ETipoReteExt.TRE_EXT_STRINGMON:
                    case ETipoReteExt.TRE_EXT_ODOTRONIC:
                    case ETipoReteExt.TRE_EXT_OMRON_FINS:
                    case ETipoReteExt.TRE_EXT_AURORA_POWERONE:
                    case ETipoReteExt.TRE_EXT_DLMS:
                    case ETipoReteExt.TRE_EXT_MB_POWERONE:
                    case ETipoReteExt.TRE_EXT_MB_SEPAM:
                    case ETipoReteExt.TRE_EXT_MB_TYTRONIC:
                    case ETipoReteExt.TRE_EXT_OMRON_HOSTLINK:
                    case ETipoReteExt.TRE_EXT_LTW77:
                    case ETipoReteExt.TRE_EXT_SMRCPL:
                    case ETipoReteExt.TRE_EXT_MB_DIALUP:
                    case ETipoReteExt.TRE_EXT_SNMP:
                    case ETipoReteExt.TRE_EXT_SUNMASTER:
                    case ETipoReteExt.TRE_EXT_IEC6205621ISKRA:
                    case ETipoReteExt.TRE_EXT_MB_AREVA:
                    case ETipoReteExt.TRE_EXT_STECAGRIDDEV:
                    case ETipoReteExt.TRE_EXT_TCPSOLUTRONIC:
                    case ETipoReteExt.TRE_EXT_SUNDOG:
                    case ETipoReteExt.TRE_EXT_AS511:
                    case ETipoReteExt.TRE_EXT_ITRON:
                    case ETipoReteExt.TRE_EXT_POT:
                        return false;
                    default:
                        return false;
                }
            }

            /// <summary>
            /// Nine types whose frames use Modbus function codes; TipoFuncToString and
            /// TipoFuncToStringExtended return text only for these.
            /// </summary>
            public static bool isModbusLike(ETipoReteExt peTipoRete)
            {
                switch (peTipoRete)
                {
                    case ETipoReteExt.TRE_EXT_MB_RTU:
                    case ETipoReteExt.TRE_EXT_MB_TCP:
                    case ETipoReteExt.TRE_EXT_MB_ASCII:
                    case ETipoReteExt.TRE_EXT_MB_TCP_INC:
                    case ETipoReteExt.TRE_EXT_MB_TCP_LOOPBACK:
                    case ETipoReteExt.TRE_EXT_ATTUATORE_SMC:
                    case ETipoReteExt.TRE_EXT_MB_DOSA_ODOR:
                    case ETipoReteExt.TRE_EXT_DEDIMPFC2:
                    case ETipoReteExt.TRE_EXT_GOLEM0:
                        return true;
                    default:
                        return false;
                }
            }

            public bool isModbusLike()
            {
                return CReteExt.isModbusLike(this.peTipoRete);
            }

            /// <summary>
            /// True for every type except TRE_EXT_MB_RETERADIO, TRE_EXT_STRINGMON, TRE_EXT_SNAM,
            /// TRE_EXT_ODOTRONIC, TRE_EXT_POT, TRE_EXT_DEDIMPFC2 and TRE_EXT_NONE.
            /// </summary>
            public bool islikeAllRete()
            {
                switch (this.peTipoRete)
                {
                    case ETipoReteExt.TRE_EXT_MB_RTU:
                    case ETipoReteExt.TRE_EXT_MB_REGAS:
                    case ETipoReteExt.TRE_EXT_OMRON_FINS:
                    case ETipoReteExt.TRE_EXT_AURORA_POWERONE:
                    case ETipoReteExt.TRE_EXT_DLMS:
                    case ETipoReteExt.TRE_EXT_MB_POWERONE:
                    case ETipoReteExt.TRE_EXT_MB_SEPAM:
                    case ETipoReteExt.TRE_EXT_MB_TYTRONIC:
                    case ETipoReteExt.TRE_EXT_OMRON_HOSTLINK:
                    case ETipoReteExt.TRE_EXT_LTW77:
                    case ETipoReteExt.TRE_EXT_SMRCPL:
                    case ETipoReteExt.TRE_EXT_MB_TCP:
                    case ETipoReteExt.TRE_EXT_MB_DIALUP:
                    case ETipoReteExt.TRE_EXT_SNMP:
                    case ETipoReteExt.TRE_EXT_SUNMASTER:
                    case ETipoReteExt.TRE_EXT_IEC6205621ISKRA:
                    case ETipoReteExt.TRE_EXT_MB_AREVA:
                    case ETipoReteExt.TRE_EXT_MB_ASCII:
                    case ETipoReteExt.TRE_EXT_M_BUSDEV:
                    case ETipoReteExt.TRE_EXT_STECAGRIDDEV:
                    case ETipoReteExt.TRE_EXT_TCPSOLUTRONIC:
                    case ETipoReteExt.TRE_EXT_S7PLC:
                    case ETipoReteExt.TRE_EXT_SUNDOG:
                    case ETipoReteExt.TRE_EXT_AS511:
                    case ETipoReteExt.TRE_EXT_S7USB:
                    case ETipoReteExt.TRE_EXT_ITRON:
                    case ETipoReteExt.TRE_EXT_S7TCP_SIMPLE:
                    case ETipoReteExt.TRE_EXT_S7MPI:
                    case ETipoReteExt.TRE_EXT_MB_TCP_INC:
                    case ETipoReteExt.TRE_EXT_TCP_TO_SERIAL:
                    case ETipoReteExt.TRE_EXT_MB_TCP_LOOPBACK:
                    case ETipoReteExt.TRE_EXT_ATTUATORE_SMC:
                    case ETipoReteExt.TRE_EXT_SPINWHEEL:
                    case ETipoReteExt.TRE_EXT_MB_DOSA_ODOR:
                    case ETipoReteExt.TRE_EXT_GOLEM0:
                        return true;

                    default:
                        return false;
                }
            }

            /// <summary>
            /// True for six types: TRE_EXT_MB_ASCII, TRE_EXT_M_BUSDEV, TRE_EXT_STECAGRIDDEV,
            /// TRE_EXT_SUNDOG, TRE_EXT_S7MPI and TRE_EXT_S7USB; every other type gives false.
            /// </summary>
            public static bool isGenericAndHasTimeout(ETipoReteExt peTipoRete)
            {
                if (peTipoRete == ETipoReteExt.TRE_EXT_MB_ASCII
                    || peTipoRete == ETipoReteExt.TRE_EXT_M_BUSDEV || peTipoRete == ETipoReteExt.TRE_EXT_STECAGRIDDEV
                    || peTipoRete == ETipoReteExt.TRE_EXT_SUNDOG
                    || peTipoRete == ETipoReteExt.TRE_EXT_S7MPI || peTipoRete == ETipoReteExt.TRE_EXT_S7USB)
                    return true;
                return false;
            }

            public bool isGenericAndHasTimeout()
            {
                return CReteExt.isGenericAndHasTimeout(this.peTipoRete);
            }

            // definisce parametri generici sia usato con mb da db read
            public void DefGenericParams()
            {
                // Replaces the array with six zeroed slots, indices 0 to 5, so non-serial types
                // end with five zero parameters and any earlier values are lost.
                mvarplParam = new long[6];
                if (this.serialOr()) // setup generico con serial ttyport        
                {       
                    // Slots 1 to 5 take baud, port, parity, stop bits and data bits, the same
                    // order SplitParams reads back.
                    this.plParam(1, (long) this.serial.plBaud);
                    this.plParam(2, (long) this.serial.pnComPort);
                    // Every Parity value fits in a byte, so the cast keeps the number intact for
                    // SplitParams to turn back into Parity.
                    this.plParam(3, (long) (byte) this.serial.plParity); 
                    this.plParam(4, (long) this.serial.pnStopBit);
                    this.plParam(5, (long) this.serial.pnDataBit);
                }
            }

            /// <summary>
            /// Loads the serial settings back from the array and trims the array to the number of
            /// parameters the type uses; GetParamsFromStr calls it after storing the parsed values.
            /// </summary>
            private void SplitParams()  // splitta parametri e rete
            {
                int numParams = 0;
                // An array of length 1 holds no parameters, so nothing is loaded or trimmed.
                if (mvarplParam.GetUpperBound(0) == 0) return;
                // Needs slots 1 to 5 present; a serial string with fewer values leaves serial
                // unchanged, and the shorter array is kept because it is below the trim limit.
                if (this.serialOr() && mvarplParam.GetUpperBound(0) >= 5)
                {
                    serial.plBaud = this.plParam(1);
                    serial.pnComPort = (long) this.plParam(2);
                    // Reverses the byte cast in DefGenericParams, so a stored 78 becomes Parity.N
                    // again.
                    serial.plParity = (Parity)(int)this.plParam(3);
                    serial.pnStopBit = this.plParam(4);
                    serial.pnDataBit = this.plParam(5);
                }
                // Excess values are dropped: a serial string with six values ends with length 6,
                // keeping slots 1 to 5, and a non-serial string is cut to length 1, discarding all
                // its values.
                numParams = DefNumParamsUsed(); // se piu lunga di max consentita taglia
                if (mvarplParam.GetUpperBound(0) > numParams)
                    Array.Resize(ref mvarplParam, numParams + 1);
            }

            /// <summary>
            /// Five parameters for serial types and none for the rest; SplitParams and DefStrParams
            /// both cap the array at this count.
            /// </summary>
            public int DefNumParamsUsed()
            {
                int n = 0;
                n = 0;
                if (this.serialOr())
                    n = 5; // di default tutti quelli usati per la  com
                return n;
            }

            /// <summary>
            /// Same set of types as isTipoSerial, kept as a separate switch; it decides whether the
            /// parameter array carries serial settings.
            /// </summary>
            public bool serialOr()
            {
                switch (this.peTipoRete)
                {
                    case ETipoReteExt.TRE_EXT_MB_RTU:
                    case ETipoReteExt.TRE_EXT_MB_RETERADIO:
                    case ETipoReteExt.TRE_EXT_STRINGMON:
                    case ETipoReteExt.TRE_EXT_SNAM:
                    case ETipoReteExt.TRE_EXT_ODOTRONIC:
                    case ETipoReteExt.TRE_EXT_MB_REGAS:
                    case ETipoReteExt.TRE_EXT_OMRON_FINS:
                    case ETipoReteExt.TRE_EXT_AURORA_POWERONE:
                    case ETipoReteExt.TRE_EXT_DLMS:
                    case ETipoReteExt.TRE_EXT_MB_POWERONE:
                    case ETipoReteExt.TRE_EXT_MB_SEPAM:
                    case ETipoReteExt.TRE_EXT_MB_TYTRONIC:
                    case ETipoReteExt.TRE_EXT_OMRON_HOSTLINK:
                    case ETipoReteExt.TRE_EXT_SMRCPL:
                    case ETipoReteExt.TRE_EXT_MB_DIALUP:
                    case ETipoReteExt.TRE_EXT_SUNMASTER:
                    case ETipoReteExt.TRE_EXT_IEC6205621ISKRA:
                    case ETipoReteExt.TRE_EXT_MB_AREVA:
                    case ETipoReteExt.TRE_EXT_MB_ASCII:
                    case ETipoReteExt.TRE_EXT_M_BUSDEV:
                    case ETipoReteExt.TRE_EXT_STECAGRIDDEV:
                    case ETipoReteExt.TRE_EXT_AS511:
                    case ETipoReteExt.TRE_EXT_ITRON:
                    case ETipoReteExt.TRE_EXT_TCP_TO_SERIAL:
                    case ETipoReteExt.TRE_EXT_ATTUATORE_SMC:
                    case ETipoReteExt.TRE_EXT_MB_DOSA_ODOR:
                    case ETipoReteExt.TRE_EXT_DEDIMPFC2:
                    case ETipoReteExt.TRE_EXT_GOLEM0:
                        return true;
                    default:
                        return false;
                }
            }

            /// <summary>
            /// Reads are 1-based and bounds-checked: index 0, a negative index or one past the last
            /// slot returns 0 instead of throwing.
            /// </summary>
            public long plParam(int vnIndex)
            {
                if ((vnIndex > 0) & (vnIndex <= mvarplParam.GetUpperBound(0)))
                    return mvarplParam[vnIndex];
                else
                    return 0;
            }

            /// <summary>
            /// Writes at index 0 or below are ignored; a write past the end grows the array to
            /// vnIndex+1 with the new slots zeroed, so plParam(5, x) on a length-1 array leaves it
            /// at length 6.
            /// </summary>
            public void plParam(int vnIndex, long vData)
            {
                if (vnIndex <= 0)
                    return;
                if (vnIndex > mvarplParam.GetUpperBound(0))
                    Array.Resize(ref mvarplParam, vnIndex + 1);
                mvarplParam[vnIndex] = vData;
            }

            /// <summary>
            /// Parses a pipe-separated list of integers into slots 1 to n and then applies
            /// SplitParams; for serial types it reverses DefStrParams, so 9600|2|78|1|8 restores
            /// baud 9600, port 2, parity N, 1 stop bit and 8 data bits.
            /// </summary>
            public void GetParamsFromStr(string vsCfgStr) // metti paramtri della stringa in Rete_o_dev x la tabella deviceCfg
            {
                String[] arr = null;
                int n = 0;               
                int i = 0;
                // Starting from a length-1 array means an empty string leaves the network with no
                // parameters and skips SplitParams; the string must not be null because its Length
                // is read first.
                mvarplParam = new long[1];
                if (vsCfgStr.Length > 0)
                {
                    CUtility.EstraiParole(vsCfgStr, "|", ref arr, ref n);
                    // Each piece goes through Convert.ToInt64, so a non-numeric piece throws
                    // FormatException out of this method after earlier slots were already written.
                    for (i = 1; i <= n; i++)
                        this.plParam(i, System.Convert.ToInt64(arr[i - 1]));
                    SplitParams();
                }
            }

            /// <summary>
            /// Serializes slots 1 to n joined by pipes, where n is the array's last index capped at
            /// DefNumParamsUsed; non-serial types therefore give an empty string, and a serial
            /// array with only three slots gives three values.
            /// </summary>
            public string DefStrParams()
            {
                string s = null;
                long n = 0;
                long m = 0;
                long i = 0;
                string sAPP = null;
                s = "";
                n = mvarplParam.GetUpperBound(0);
                m = DefNumParamsUsed();
                if (n > m) // usebbe default se non ci passa 
                    n = m;
                if (n == 0) // non ha params
                    return s;
                sAPP = "";
                // The last value is appended after the loop so the result has no trailing pipe:
                // five values give four pipes, the format GetParamsFromStr reads.
                for (i = 1; i < n; i++)
                    sAPP = sAPP + System.Convert.ToString(this.plParam((int)i)) + "|";
                sAPP = sAPP + System.Convert.ToString(this.plParam((int)n));
                return sAPP;
            }

            /// <summary>
            /// Returns null for an index of 0 or less or above Count; otherwise the 1-based number
            /// is turned into the list position, and any exception raised there is caught and also
            /// becomes null.
            /// </summary>
            public CExtDev GetExt(int vnIndexExt)
            {
                CExtDev ext = null;
                try
                {
                    ext = null;
                    if (vnIndexExt <= 0 || vnIndexExt > pcolExtDev.Count)
                        return ext;
                    ext = pcolExtDev[vnIndexExt - 1];
                    return ext;
                }
                catch (OutOfMemoryException)
                {
                    // Out-of-memory gets its own handler so Logger.CheckOutOfMemory runs before
                    // null is returned; every other exception returns null with no logging.
                    Logger.CheckOutOfMemory();
                    return ext;
                }
                catch
                {
                    return ext;
                }
            }

            /// <summary>
            /// Linear search by pnModbusAddr; with duplicate addresses the first device in list
            /// order wins, and no match gives null.
            /// </summary>
            public CExtDev GetExtByAddress(long vnModbusAddress)
            {
                CExtDev ext = null;
                try
                {
                    foreach (CExtDev dev in pcolExtDev)
                        if (dev.pnModbusAddr == vnModbusAddress)
                        {
                            ext = dev;
                            return ext;
                        }
                    return ext;
                }
                catch (OutOfMemoryException)
                {
                    Logger.CheckOutOfMemory();
                    return ext;
                }
                catch
                {
                    return ext;
                }
            }

            /// <summary>
            /// Sums frame counts over all devices; a network without devices gives 0.
            /// </summary>
            public long CountTrame()
            {
                long n = 0;
                n = 0;
                foreach (CExtDev dev in pcolExtDev)
                    n += dev.pcolTrame.Count;
                return n;
            }

            public string getReteStringFromTipo()
            {
                return CReteExt.getReteStringFromTipo(this.peTipoRete);
            }

            /// <summary>
            /// Display label per type; any value without a branch, such as TRE_EXT_POT or
            /// TRE_EXT_NONE, becomes ???, so the result is never empty and psNome always caches a
            /// non-empty name.
            /// </summary>
            public static string getReteStringFromTipo(ETipoReteExt tiporet)
            { 
                string sApp; 
                if (tiporet == ETipoReteExt.TRE_EXT_MB_RTU) sApp = "MB RTU";
                else if (tiporet == ETipoReteExt.TRE_EXT_MB_RETERADIO)
                    sApp = "MB RADIO ERE";
                else if (tiporet == ETipoReteExt.TRE_EXT_STRINGMON)
                    sApp = "STRING MON";
                else if (tiporet == ETipoReteExt.TRE_EXT_SNAM)
                    sApp = "SNAM seriale";
                else if (tiporet == ETipoReteExt.TRE_EXT_ODOTRONIC)
                    sApp = "ODOTRONIC";
                else if (tiporet == ETipoReteExt.TRE_EXT_MB_REGAS)
                    sApp = "MB REGAS";
                else if (tiporet == ETipoReteExt.TRE_EXT_OMRON_FINS)
                    sApp = "OMRON FINS";
                else if (tiporet == ETipoReteExt.TRE_EXT_AURORA_POWERONE)
                    sApp = "AURORA POWERONE";
                else if (tiporet == ETipoReteExt.TRE_EXT_DLMS)
                    sApp = "DLMS";
                else if (tiporet == ETipoReteExt.TRE_EXT_MB_POWERONE)
                    sApp = "MB POWERONE";
                else if (tiporet == ETipoReteExt.TRE_EXT_MB_SEPAM)
                    sApp = "MB SEPAM";
                else if (tiporet == ETipoReteExt.TRE_EXT_MB_TYTRONIC)
                    sApp = "MB TYTRONIC";
                else if (tiporet == ETipoReteExt.TRE_EXT_OMRON_HOSTLINK)
                    sApp = "OMRON HOSTLINK";
                else if (tiporet == ETipoReteExt.TRE_EXT_LTW77)
                    sApp = "LIGHTWIND 77 TCP";
                else if (tiporet == ETipoReteExt.TRE_EXT_SMRCPL)
                    sApp = "SONDA MAGNETORESTRITTIVA";
                else if (tiporet == ETipoReteExt.TRE_EXT_MB_TCP)
                    sApp = "MB TCP";
                else if (tiporet == ETipoReteExt.TRE_EXT_MB_TCP_LOOPBACK)
                    sApp = "MB LOOPBACK MemCopy";
                else if (tiporet == ETipoReteExt.TRE_EXT_MB_TCP_INC)
                    sApp = "MB TCP INCOMING";
                else if (tiporet == ETipoReteExt.TRE_EXT_MB_DIALUP)
                    sApp = "MB DIAL UP";
                else if (tiporet == ETipoReteExt.TRE_EXT_SNMP)
                    sApp = "SNMP";
                else if (tiporet == ETipoReteExt.TRE_EXT_SUNMASTER)
                    sApp = "SUN MASTER";
                else if (tiporet == ETipoReteExt.TRE_EXT_IEC6205621ISKRA)
                    sApp = "IEC ISKRA";
                else if (tiporet == ETipoReteExt.TRE_EXT_ITRON)
                    sApp = "ACTARIS ITRON";
                else if (tiporet == ETipoReteExt.TRE_EXT_MB_AREVA)
                    sApp = "MB AREVA";
                else if (tiporet == ETipoReteExt.TRE_EXT_MB_ASCII)
                    sApp = "MB ASCII";
                else if (tiporet == ETipoReteExt.TRE_EXT_M_BUSDEV)
                    sApp = "M-BUS";
                else if (tiporet == ETipoReteExt.TRE_EXT_STECAGRIDDEV)
                    sApp = "STECA GRID";
                else if (tiporet == ETipoReteExt.TRE_EXT_TCPSOLUTRONIC)
                    sApp = "TCP SOLUTRONIC";
                else if (tiporet == ETipoReteExt.TRE_EXT_SUNDOG)
                    sApp = "TCP SUNDOG";
                else if (tiporet == ETipoReteExt.TRE_EXT_S7PLC)
                    sApp = "S7 PLC ADVANCE";
                else if (tiporet == ETipoReteExt.TRE_EXT_AS511)
                    sApp = "AS511 S5";
                else if (tiporet == ETipoReteExt.TRE_EXT_S7USB)
                    sApp = "S7 USB PC CONTROL";
                else if (tiporet == ETipoReteExt.TRE_EXT_S7TCP_SIMPLE)
                    sApp = "S7 TCP";
                else if (tiporet == ETipoReteExt.TRE_EXT_S7MPI)
                    sApp = "S7 MPI";
                else if (tiporet == ETipoReteExt.TRE_EXT_TCP_TO_SERIAL)
                    sApp = "TCP TO SERIAL";
                else if (tiporet == ETipoReteExt.TRE_EXT_ATTUATORE_SMC)
                    sApp = "ATTUATORE SMC";
                else if (tiporet == ETipoReteExt.TRE_EXT_SPINWHEEL)
                    sApp = "SPINWEEL";
                else if (tiporet == ETipoReteExt.TRE_EXT_MB_DOSA_ODOR)
                    sApp = "DosaOdor";
                else if (tiporet == ETipoReteExt.TRE_EXT_DEDIMPFC2)
                    sApp = "D&D";
                else if (tiporet == ETipoReteExt.TRE_EXT_GOLEM0)
                    sApp = "Golem0";
                else
                    sApp = "???";
                return sApp;
            }

            // metti se manca ultimo param di stato rete
            public void CheckpsOther()
            {
                // Works in two passes: first it brings the network's own psOther to the field
                // count its type needs, then it does the same for every device's psOther,
                // appending type defaults for missing trailing fields. Existing fields survive
                // only when the string is pipe-bounded; otherwise it is replaced and rebuilt
                // entirely from defaults.
                long nAggOther = 0;
                bool bins = false;
                long n = 0;
                string sapp = null;
                long i = 0;
                long numdev = 0;
                nAggOther = 0;
                // Network-level field counts: 8 for MB_RETERADIO, 1 for S7USB, S7MPI and
                // TCP_TO_SERIAL, 2 for the TCP-based types, 3 for DLMS, IEC ISKRA and ITRON; every
                // other type stays at 0 and its psOther is not touched.
                if (this.peTipoRete == ETipoReteExt.TRE_EXT_MB_RETERADIO)
                    nAggOther = 8; // 8 valori da aggiungere quelli di default rete ERE 
                else if ((this.peTipoRete == ETipoReteExt.TRE_EXT_S7USB) | (this.peTipoRete == ETipoReteExt.TRE_EXT_S7MPI) | (this.peTipoRete == ETipoReteExt.TRE_EXT_TCP_TO_SERIAL))
                    nAggOther = 1;
                else if ((this.peTipoRete == ETipoReteExt.TRE_EXT_MB_TCP) || (this.peTipoRete == ETipoReteExt.TRE_EXT_MB_TCP_LOOPBACK) 
                    || (this.peTipoRete == ETipoReteExt.TRE_EXT_MB_TCP_INC) || (this.peTipoRete == ETipoReteExt.TRE_EXT_LTW77) 
                    || (this.peTipoRete == ETipoReteExt.TRE_EXT_S7PLC) || (this.peTipoRete == ETipoReteExt.TRE_EXT_S7TCP_SIMPLE) 
                    || (this.peTipoRete == ETipoReteExt.TRE_EXT_SNMP) || (this.peTipoRete == ETipoReteExt.TRE_EXT_TCPSOLUTRONIC)
                    || (this.peTipoRete == ETipoReteExt.TRE_EXT_SUNDOG))
                    nAggOther = 2;
                else if ((this.peTipoRete == ETipoReteExt.TRE_EXT_DLMS) || (this.peTipoRete == ETipoReteExt.TRE_EXT_IEC6205621ISKRA) 
                    || (this.peTipoRete == ETipoReteExt.TRE_EXT_ITRON))
                    nAggOther = 3;
                if (nAggOther > 0)
                {
                    bins = true;
                    // A null, empty or not pipe-bounded psOther is discarded and restarted as a
                    // single pipe, so a value like abc loses its content while |x| is kept.
                    if ((!string.IsNullOrEmpty(this.psOther) && this.psOther.Substring(0, 1) == "|") && (this.psOther.Substring(this.psOther.Length - 1, 1) == "|"))
                        bins = false;
                    if (bins)
                        this.psOther = "|";
                    // The pipe count equals the 1-based index of the next missing field, because a
                    // well-formed string has one more pipe than fields.
                    n = CUtility.CountOccurrences(this.psOther, "|");
                    // Appends one field per index from n up to nAggOther: an empty MB_TCP psOther
                    // becomes | with n=1, gets its default host at i=1 and 502| at i=2, ending
                    // with two fields; a string already holding enough fields is left alone.
                    for (i = n; i <= nAggOther; i++)
                    {
                        // For MB_RETERADIO only the eighth field gets 10; the seven before it fall
                        // through to the final else and get 0, so a fresh value is
                        // |0|0|0|0|0|0|0|10|.
                        if (i == 8 && this.peTipoRete == ETipoReteExt.TRE_EXT_MB_RETERADIO)
                            this.psOther = this.psOther + "10|"; // retry su radio di default
                        else if (this.peTipoRete == ETipoReteExt.TRE_EXT_LTW77)
                        {
                            // This and the other two-field TCP branches append only at i 1 and 2;
                            // nAggOther is 2 for all of them, so the loop never asks for a third
                            // field.
                            if (i == 1)
                                this.psOther = this.psOther + "192.168.0.254|";  // ip
                            else if (i == 2)
                                this.psOther = this.psOther + "9001|";
                        }
                        else if (this.peTipoRete == ETipoReteExt.TRE_EXT_MB_TCP || this.peTipoRete == ETipoReteExt.TRE_EXT_MB_TCP_INC)
                        {
                            if (i == 1)
                                this.psOther = this.psOther + "192.168.0.235|";
                            else if (i == 2)
                                this.psOther = this.psOther + "502|";
                        }
                        else if (this.peTipoRete == ETipoReteExt.TRE_EXT_MB_TCP_LOOPBACK)
                        {
                            // The loopback type defaults to a local host address instead of a LAN
                            // address, with the same port as MB_TCP.
                            if (i == 1)
                                this.psOther = this.psOther + "127.0.0.1|";
                            else if (i == 2)
                                this.psOther = this.psOther + "502|";
                        }
                        else if (this.peTipoRete == ETipoReteExt.TRE_EXT_SNMP)
                        {
                            if (i == 1)
                                this.psOther = this.psOther + "192.168.0.144|";  // ip
                            else if (i == 2)
                                this.psOther = this.psOther + "161|";
                        }
                        else if (this.peTipoRete == ETipoReteExt.TRE_EXT_TCPSOLUTRONIC)
                        {
                            if (i == 1)
                                this.psOther = this.psOther + "192.168.0.99|";  // ip
                            else if (i == 2)
                                this.psOther = this.psOther + "33330|";
                        }
                        else if (this.peTipoRete == ETipoReteExt.TRE_EXT_SUNDOG)
                        {
                            if (i == 1)
                                this.psOther = this.psOther + "192.168.0.99|";  // ip
                            else if (i == 2)
                                this.psOther = this.psOther + "5000|";
                        }
                        else if (this.peTipoRete == ETipoReteExt.TRE_EXT_S7PLC || this.peTipoRete == ETipoReteExt.TRE_EXT_S7TCP_SIMPLE)
                        {
                            // Both S7 TCP types take the same default host and port as MB_TCP.
                            if (i == 1)
                                this.psOther = this.psOther + "192.168.0.235|";  // ip
                            else if (i == 2)
                                this.psOther = this.psOther + "502|";
                        }
                        else if ((this.peTipoRete == ETipoReteExt.TRE_EXT_DLMS) || (this.peTipoRete == ETipoReteExt.TRE_EXT_IEC6205621ISKRA) || (this.peTipoRete == ETipoReteExt.TRE_EXT_ITRON))
                            this.psOther = this.psOther + "0|";
                        else if (this.peTipoRete == ETipoReteExt.TRE_EXT_S7USB)
                            this.psOther = this.psOther + "0|"; // hw port
                        else if (this.peTipoRete == ETipoReteExt.TRE_EXT_TCP_TO_SERIAL)
                            this.psOther = this.psOther + "911|";
                        else
                            this.psOther = this.psOther + "0|";
                    }
                }
                // dispositivi della rete  (sono quelli di default di ogni dispositivo MB o sim o parametri per dispositivi variabili come siemens, snam
                nAggOther = 0;
                // Device pass: devices of these types need two psOther fields; the checks that
                // follow override this count for some types.
                if (this.peTipoRete == ETipoReteExt.TRE_EXT_S7USB || this.peTipoRete == ETipoReteExt.TRE_EXT_MB_RTU || this.peTipoRete == ETipoReteExt.TRE_EXT_MB_ASCII
                    || this.peTipoRete == ETipoReteExt.TRE_EXT_M_BUSDEV || this.peTipoRete == ETipoReteExt.TRE_EXT_STECAGRIDDEV || this.peTipoRete == ETipoReteExt.TRE_EXT_SUNMASTER
                    || this.peTipoRete == ETipoReteExt.TRE_EXT_AS511 || this.peTipoRete == ETipoReteExt.TRE_EXT_SMRCPL || this.peTipoRete == ETipoReteExt.TRE_EXT_OMRON_HOSTLINK
                    || this.peTipoRete == ETipoReteExt.TRE_EXT_STRINGMON || this.peTipoRete == ETipoReteExt.TRE_EXT_MB_REGAS || this.peTipoRete == ETipoReteExt.TRE_EXT_OMRON_FINS
                    || this.peTipoRete == ETipoReteExt.TRE_EXT_AURORA_POWERONE || this.peTipoRete == ETipoReteExt.TRE_EXT_MB_POWERONE || this.peTipoRete == ETipoReteExt.TRE_EXT_MB_SEPAM
                    || this.peTipoRete == ETipoReteExt.TRE_EXT_MB_TYTRONIC || this.peTipoRete == ETipoReteExt.TRE_EXT_MB_AREVA || this.peTipoRete == ETipoReteExt.TRE_EXT_MB_RETERADIO
                    || this.peTipoRete == ETipoReteExt.TRE_EXT_MB_DIALUP || this.peTipoRete == ETipoReteExt.TRE_EXT_MB_TCP || this.peTipoRete == ETipoReteExt.TRE_EXT_MB_TCP_INC
                    || this.peTipoRete == ETipoReteExt.TRE_EXT_S7PLC || this.peTipoRete == ETipoReteExt.TRE_EXT_S7TCP_SIMPLE || this.peTipoRete == ETipoReteExt.TRE_EXT_SNMP
                    || this.peTipoRete == ETipoReteExt.TRE_EXT_TCPSOLUTRONIC || this.peTipoRete == ETipoReteExt.TRE_EXT_SUNDOG || this.peTipoRete == ETipoReteExt.TRE_EXT_MB_TCP_LOOPBACK
                    || this.peTipoRete == ETipoReteExt.TRE_EXT_GOLEM0) 
                    nAggOther = 2;
                // Overrides the 2 set just above, because MB_RETERADIO is also in that list.
                if (this.peTipoRete == ETipoReteExt.TRE_EXT_MB_RETERADIO) 
                    nAggOther = 5; // timeout | retry| ignora notready | adr from | adr start
                if (this.peTipoRete == ETipoReteExt.TRE_EXT_SNAM || this.peTipoRete == ETipoReteExt.TRE_EXT_DEDIMPFC2)
                    nAggOther = 6; // snam : dessmod | tipodesso| add_cont | test DAS | version | numErrori
                if (this.peTipoRete == ETipoReteExt.TRE_EXT_ODOTRONIC || this.peTipoRete == ETipoReteExt.TRE_EXT_IEC6205621ISKRA || this.peTipoRete == ETipoReteExt.TRE_EXT_DLMS || this.peTipoRete == ETipoReteExt.TRE_EXT_ITRON)
                    nAggOther = 3;
                if (this.peTipoRete == ETipoReteExt.TRE_EXT_ATTUATORE_SMC)
                    nAggOther = 9; // parametri monitoring mb per attuatore
                else if (this.peTipoRete == ETipoReteExt.TRE_EXT_MB_DOSA_ODOR) // anche se e mb non ha la stessa struttura degli altri modbus perche messa prima la stringa del dev 
                    nAggOther = 1;
                // Types left at 0, such as S7MPI, LTW77, TCP_TO_SERIAL or SPINWHEEL, skip the
                // device pass completely.
                if (nAggOther > 0)
                {
                    numdev = 0;
                    // numdev counts every device in list order, changed or not, so a device's
                    // position decides its generated radio addresses.
                    foreach (CExtDev dev in pcolExtDev)
                    {
                        bins = true;
                        // Same pipe-bound check as for the network string; a device psOther must
                        // not be null here, and the CExtDev constructor starts it as an empty
                        // string.
                        if (dev.psOther.Length > 0 && (dev.psOther.Substring(0, 1) == "|") && (dev.psOther.Substring(dev.psOther.Length - 1, 1) == "|"))
                            bins = false;
                        if (bins)
                            dev.psOther = "|";
                        // A radio device with exactly four pipes, that is three fields, gets three
                        // values inserted before its last field; any other pipe count falls
                        // through to the zero padding in the final else.
                        if (this.peTipoRete == ETipoReteExt.TRE_EXT_MB_RETERADIO && CUtility.CountOccurrences(dev.psOther, "|") == 4)
                        {
                            // Skips the trailing pipe to find where the last field starts: for
                            // |a|b|c| the index lands on c.
                            i = dev.psOther.Substring(0, dev.psOther.Length - 1).LastIndexOf("|") + 1;
                            sapp = dev.psOther.Substring((int)i);
                            // For the first device |a|b|c| becomes |a|b|50|13000|14000|c|; the
                            // second device gets 13002 and 14002, each later device stepping both
                            // addresses by 2.
                            dev.psOther = dev.psOther.Substring(0, (int)i) + "50|" + ((long)(13000 + (numdev * 2))).ToString() + "|" + ((long)(14000 + (numdev * 2))).ToString() + "|" + sapp;
                        } // Start: 1300 Write 1400 Return
                        else if (this.peTipoRete == ETipoReteExt.TRE_EXT_MB_DOSA_ODOR) // qui per default poneva tutti 0 questo x errore , i parametri mb (hw e anche thingworx) sono il contrario di 0 il default r de facto =modbus Address
                        {
                            // MB_DOSA_ODOR pads with 9999 rather than 0, so a fresh device value
                            // becomes |9999|.
                            n = CUtility.CountOccurrences(dev.psOther, "|");
                            for (i = n; i <= nAggOther; i++)
                                dev.psOther = dev.psOther + "9999|";
                        }
                        else
                        {
                            // Generic padding: a fresh device of a two-field type becomes |0|0|,
                            // and a device that already has enough fields is unchanged.
                            n = CUtility.CountOccurrences(dev.psOther, "|");
                            for (i = n; i <= nAggOther; i++)
                                dev.psOther = dev.psOther + "0|";
                        }
                        numdev = 1 + numdev;
                    }
                }
            }
        }

        /// <summary>
        /// One polled device of a network: its Modbus address or IP and port identify it in descr,
        /// psOther holds the fields CheckpsOther pads, and pcolTrame owns the frames sent to it.
        /// </summary>
        [System.Serializable()] public class CExtDev
        {
            public int iddbread;
            public List<CTramaExt> pcolTrame;
            public long pnAlarmAddr;
            public int pnElableAddr;
            public string psOther;
            public long plPortDev;
            public bool disabled;
            public long lsourceSB; 
            public long peTypeRete; // tipo rete del dispositivo ne di default ne mandabilr
            public string sDesc; // se non c'e ip massetto pmodbusaddestr
            /// <summary>
            /// Generated on first read when sDesc is null or empty, then cached: a device with
            /// psIPDev host and plPortDev 502 shows host(502), one without an IP shows its Modbus
            /// address, 1 by default.
            /// </summary>
            public string descr
            {
                get
                {
                    if (this.sDesc == null || this.sDesc == string.Empty)
                    {
                        if (this.psIPDev != null && this.psIPDev != string.Empty)
                            this.sDesc = this.psIPDev + "(" + this.plPortDev.ToString() + ")";
                        else
                            this.sDesc = this.pnModbusAddr.ToString();
                    }
                    return this.sDesc;
                }
                set { this.sDesc = value; }
            }
            public long pnModbusAddr = 1; // per saw create key in stampa trame pnAddrDev
            public string psHistVar = ""; // per trame storiche su dispositivo (meglio salvare nomi cosi se cambia nomi ordine ...
            public string psIPDev = ""; // per TCP IP tuyta la trama tra sotò sul device in futuro restiuisce altri parametri ? port
        /// <summary>
        /// psOther starts empty rather than null so CheckpsOther can read its Length; the frame
        /// list starts empty.
        /// </summary>
        public CExtDev()
            {
                this.pcolTrame = new List<CTramaExt>();
                this.psOther = ""; 
            }

            /// <summary>
            /// Deep copy of the device and its frames, passing arrvar, clonevar and device on to
            /// each CTramaExt.clone. sDesc is copied too, so a description the user gave survives.
            /// </summary>
            public CExtDev clone(CListVar arrvar,bool clonevar=true, CManager.Device device = null)
            {
                CExtDev newdev = new CExtDev();
                newdev.iddbread = this.iddbread;
                newdev.lsourceSB = this.lsourceSB;
                foreach (CTramaExt tra in this.pcolTrame)
                    newdev.pcolTrame.Add(tra.clone(arrvar, clonevar, device));
                newdev.peTypeRete = this.peTypeRete;
                newdev.plPortDev = this.plPortDev;
                newdev.pnAlarmAddr = this.pnAlarmAddr;
                newdev.pnElableAddr = this.pnElableAddr;
                newdev.pnModbusAddr = this.pnModbusAddr;
                newdev.psHistVar = this.psHistVar;
                newdev.psIPDev = this.psIPDev;
                newdev.psOther = this.psOther;
                newdev.disabled = this.disabled;
                newdev.sDesc = this.sDesc;
                return newdev;
            }


/// <summary>
/// Static preset table with 42 rows, one per variable, and 10 columns ordered as in colName, so a
/// cell reads as configSpinwheel[row, (int)colName.RegistroDefault]; row 5, SW_SP1, holds 5000
/// there. Every cell is a string, empty where a column does not apply.
/// </summary>
public static string[,] configSpinwheel = new string[,] {
                    {"SW_EnableReg","Abilita regolazione",   "Abilita||Disabilita","CO","","1","RW","1526","",""},    
                    { "SW_AllFSUp","Allarme fondo scala UP","Presente||Assente","CO","","","R","1024","","" },    
                         {"SW_AllFSDown", "Allarme fondo scala DOWN","Presente||Assente","CO","","","R","1025","","" },    
                            {"SW_PausaReg", "Pausa regolazione", "Presente||Assente", "CO","","","RW","1026","","" },     
                              {"SW_AllValidFlow","Allarme portata non valida","Presente||Assente","CO","","","R","1027","","" },    
                                {"SW_SP1" , "Set point 1","bar","FV", "HR", "2.2" , "RW" , "5000" , "" , "" },
                                {"SW_SP2" , "Set point 2","bar","FV" , "HR" ,"2.3","RW","5002" , "" , "" },
                                { "SW_SP3" , "Set point 3","bar","FV", "HR", "2.4", "RW", "5004", "", "" },
                                { "SW_SP4" , "Set point 4","bar","FV", "HR", "2.5", "RW", "5006", "", "" },
                                { "SW_SP5" , "Set point 5","bar","FV", "HR", "2.6", "RW", "5008", "", "" },
                                { "SW_SP6" , "Set point 6","bar","FV", "HR", "2.7", "RW", "5010", "", "" },
                                { "SW_SP7" , "Set point 7","bar","FV", "HR", "2.8", "RW", "5012", "", "" },
                                { "SW_SP8" , "Set point 8","bar","FV", "HR", "2.9", "RW", "5014", "", "" },
                                { "SW_SP9" , "Set point 9","bar","FV", "HR", "2.10", "RW", "5016", "", "" },
                                { "SW_SP10" , "Set point 10","bar","FV", "HR", "2.11", "RW", "5018", "", "" },
                                { "SW_Q1" , "Portata 1","l/s","FV", "HR", "4.0", "RW", "5020", "", "" },
                                { "SW_Q2" , "Portata 2","l/s","FV", "HR", "4.1", "RW", "5022", "", "" },
                                { "SW_Q3" , "Portata 3","l/s","FV", "HR", "4.2", "RW", "5024", "", "" },
                                { "SW_Q4" , "Portata 4","l/s","FV", "HR", "4.3", "RW", "5026", "", "" },
                                { "SW_Q5" , "Portata 5","l/s","FV", "HR", "4.4", "RW", "5028", "", "" },
                                { "SW_Q6" , "Portata 6","l/s","FV", "HR", "4.5", "RW", "5030", "", "" },
                                { "SW_Q7" , "Portata 7","l/s","FV", "HR", "4.6", "RW", "5032", "", "" },
                                { "SW_Q8" , "Portata 8","l/s","FV", "HR", "4.7", "RW", "5034", "", "" },
                                { "SW_Q9" , "Portata 9","l/s","FV", "HR", "4.8", "RW", "5036", "", "" },
                                { "SW_Q10" , "Portata 10","l/s","FV", "HR", "4.9", "RW", "5038", "", "" },
                                { "SW_SP_Def" , "SP default se portata non valida","bar","FV", "HR","3", "RW", "5040", "", "" },
                                {"SW_CoeffP","Coefficiente proporzionale" ," ","FV","HR","200","RW","5042","",""},
                                {"SW_CoeffI","Coefficiente  integrale" ," ","FV","HR","300","RW","5044","",""},
                                {"SW_CoeffD","Coefficiente derivato" ," ","FV","HR","0","RW","5046","",""},
                                { "SW_BM" , "BandaMorta","bar","FV", "HR", "0,2", "RW", "5048", "", "" },
                                { "SW_Tupd" , "Periodo regolazione","dsec","FV", "HR","50" , "RW", "5050", "", "" },
                                { "SW_ToutBanda" , "Tempo fuori banda","sec","FV", "HR","10" , "RW", "5052", "", "" },
                                { "SW_MaxTOut" , "Massima durata impulso per ciclo","dsec","FV", "HR","2" , "RW", "5054", "", "" },
                                { "SW_P" , "Pressione","bar","FV", "HR","" , "RW", "4000", "", "" },
                                { "SW_Q" , "Portata","l/s","FV", "HR","" , "RW", "4002", "", "" },
                                {"SW_CntFsUP","ContatoreFineCorsaUP"," ","FV","HR","","RW","6130","",""},
                                {"SW_CntFsDown","ContatoreFineCorsaDown"," ","FV","HR","","RW","6132","","" },
                                { "SW_OutManVal","Uscita manuale (>0 in up,<0 in down)","%","FV", "HR", "0", "RW", "5056", "-100", "100" },    
                                { "SW_CmdUP","Comando up"," ","CO", "CO", "", "RW", "0", "", "" },    
                                { "SW_CmdDOWN","Comando down"," ", "CO", "CO", "", "RW", "1", "", "" },    
                                { "SW_CurrSP","SP Corrente","bar","FV", "", "", "R", "5504", "", "" },
                                { "SW_CurrReg","Regolazione corrente","-1000_1000","FV", "", "", "R", "5506", "-1000", "1000" }
                        }; 

        /// <summary>
        /// Column positions of configSpinwheel, from 0 for Tag to 9 for RangeMax; reordering
        /// members would make every lookup read the wrong column.
        /// </summary>
        public enum colName
        {
            Tag, Descrizione, Unitmisura, formato, AREA, Preset, Scrittura, RegistroDefault, RangeMin, RangeMax
        };



        }

        /// <summary>
        /// One request run against a device: peTipoTrama holds combinable flags, peFunzione the
        /// protocol function code, and pcolTV the variable links placed by byte and bit offset.
        /// </summary>
        [System.Serializable()] public class CTramaExt
        {
            public int iddbread;
            public List<varExt> pcolTV; // ordinata con offs 
            /// <summary>
            /// Bit set of TipoTrama flags, combined with OR; no flag excludes another at this
            /// level.
            /// </summary>
            public long peTipoTrama;
            /// <summary>
            /// Each flag is a separate power of two so any mix fits in one long; the priority level
            /// is spread over PRIORITYLOW and PRIORITYHIGH together, see priorityTopeTipoTrama.
            /// </summary>
            public enum TipoTrama
            {
                READ = 1,
                WRITE = 2,
                TV = 4,
                BIT = 8,
                DIRTY = 16,
                NOTRESET_ERR = 32,
                NOTVALID_ERR = 64,
                PRIORITYLOW = 128,
                PRIORITYHIGH = 256,
                CICLICWRITE = 512,
                POLYFUNC = 1024
            };
            /// <summary>
            /// Scelte della property grid della trama espresse sui bit di TipoTrama; i valori 0
            /// sono l'alternativa senza bit (registri, RAW, normale, solo variazione).
            /// </summary>
            public enum TIPO_TRAMA
            {
                TT_LETTURA = TipoTrama.READ,
                TT_SCRITTURA = TipoTrama.WRITE,
                TT_VARIABILI = TipoTrama.TV,
                TT_RAW = 0,
                TT_BIT = TipoTrama.BIT,
                TT_REGISTRI = 0,
                TT_DIRTY = TipoTrama.DIRTY,
                TT_NORMALE = 0,
                TT_NORESET = TipoTrama.NOTRESET_ERR,
                TT_DIRTYONERR = TipoTrama.NOTVALID_ERR,
                TT_CYCLIC = TipoTrama.CICLICWRITE,
                TT_VARIATIONONLY = 0,
                TT_ENRON = TipoTrama.POLYFUNC
            };
            /// <summary>
            /// Livelli di priorità come li mostra la property grid (vedi peTipoTramaToPriority)
            /// </summary>
            public enum TIPO_PRIORITY { PRTY_VERYHIGH = 0, PRTY_HIGH = 1, PRTY_NORMAL = 2, PRTY_LOW = 3 };
            /// <summary>
            /// Combinazioni di TipoTrama usate dall'import SAFE per le trame S7
            /// </summary>
            public enum EDTipoTrama : uint
            {
                TIPOCFG = TipoTrama.WRITE,
                MASTER_W = TipoTrama.WRITE,
                SLAVE_W = TipoTrama.WRITE,
                ISBIT = TipoTrama.BIT,
                DIRTY_TRAMA = TipoTrama.DIRTY,
                CYCLING = 256,
                PRIORITY_MASK = TipoTrama.PRIORITYLOW | TipoTrama.PRIORITYHIGH,
                SLAVE_R_DINAMICO = TipoTrama.WRITE | TipoTrama.TV,
                SLAVE_R_W_DINAMICO = TipoTrama.WRITE | TipoTrama.TV | TipoTrama.DIRTY,
                MASTER_W_DINAMICO = TipoTrama.WRITE | TipoTrama.TV | TipoTrama.DIRTY,
                MASTER_R_DINAMICO = TipoTrama.READ | TipoTrama.TV | TipoTrama.NOTVALID_ERR
            };
            public int peFunzione;     // lettura scrittura tipo(coil, hr , is,ir) 
            /// <summary>
            /// Values 1 to 6, 0x0F and 0x10 are the standard Modbus function codes for the named
            /// reads and writes; the two single-write codes get no label in TipoFuncToString.
            /// </summary>
            public enum ModBus
            {
                MB_TIPO_NONE = -1,
                MB_TIPO_READ_IR = 4,
                MB_TIPO_READ_IS = 2,
                MB_TIPO_READ_COIL = 1,
                MB_TIPO_READ_HR = 3,
                MB_TIPO_WRITE_SINGLE_COIL = 5,
                MB_TIPO_WRITE_SINGLE_HR = 6,
                MB_TIPO_WRITE_COIL = 0x0F,
                MB_TIPO_WRITE_HR = 0x10,
                MB_TIPO_STORICO = 0x7D
            };
            public enum PWONE
            {
                PW_ONE_STATUS_ALM = 50,
                PW_ONE_VARIABILI = 59,
                PW_ONE_ENERGIACENTRAL = 68,
                PW_ONE_ENERGIAGRID = 78,
                PW_ONE_MONITOR_JB = 103,
                PW_ONE_STATUS_ALM_JB = 200,
                PW_ONE_VARIABILI_JB = 201
            };
            public enum OmronFins
            {
                FINS_READ_UNSIGNED = 0xC3,
                FINS_READ_SIGNED = 200,
            };

            /// <summary>
            /// Each BCD member equals its plain area code plus 128, so the 128 bit marks the BCD
            /// variant of the same area.
            /// </summary>
            public enum Hostlink
            {
                OMRON_IR = 0,
                OMRON_HR = 1,
                OMRON_AR = 2,
                OMRON_LR = 3,
                OMRON_DM = 4,
                OMRON_IR_BCD = 128,
                OMRON_HR_BCD = 129,
                OMRON_AR_BCD = 130,
                OMRON_LR_BCD = 131,
                OMRON_DM_BCD = 132
            };
            public enum SunDog
            {
                SD_Status = 2,                      // lettura registro x luogo 
                SD_ErrWOrd = 33,                    // lettura registro per avere ultimi errori 1 su registro luogo
                SD_RTC = 0x23,
                SD_Get_MOTOR = 0x6A,
                SD_GET_VAR = 0x6C,
                SD_GET_IRR = 0x70,
                SD_GET_PANEL = 0x71,
                SD_GET_CAL_DATA = 0x76,
                SD_GET_EVENT_DATA = 0x7A,
                SD_GET_CRITICAL_DATA = 0x7B,
                SD_GET_SUNPOS = 0x7F,
                SD_GET_UMBRAL = 0x86,
                SD_GET_SPLIT = 0x88,
                SD_GET_NIGHT = 0x90,
                SD_GET_IRRPANEL = 0x91,
                SD_GET_PARAM = 0x68,
                SD_GET_ADCPARAMETER = 0x92
            };

            public enum SunMaster
            {
                SUNM_DAILY_PROF = 0x9A,                // lettura registro x luogo 
                SUNM_FW = 0xB4,           // versione fw aggiornoo niel 3.5 
                SUNM_SET_POINT = 0xB5,            // monitoring tutte le due variablili con la stessa richiesta 
                SUNM_MONITOR = 0xB6,            // monitoring tutte le due variablili con la stessa richiesta 
                SUNM_ADD_SET_POINT = 0xB9,            // monitoring tutte le due variablili con la stessa richiesta 
                SUNM_QUERYALL = 0xC1
            };     

            /// <summary>
            /// Free pipe-field string for the frame; clone copies it, and no code in this class
            /// parses it.
            /// </summary>
            public string psOther = "";
            public string TipoTramaToString()
            {
                return TipoTramaToString(this.peTipoTrama);
            }
            public string TipoFuncToString(CReteExt.ETipoReteExt tiporete)
            {
                return TipoFuncToString(this.peFunzione, tiporete);
            }
            /// <summary>
            /// Gives a three-letter code only for modbus-like network types: function 3 on MB_TCP
            /// gives RHR, the same function on S7PLC gives an empty string, and the single-write
            /// functions 5 and 6 also give empty.
            /// </summary>
            public static string TipoFuncToString(int funzione, CReteExt.ETipoReteExt tiporete)
            {
                if (CReteExt.isModbusLike(tiporete))
                {
                    // The cast does no range check; a value outside the enum matches no case and
                    // yields an empty string.
                    switch ((ModBus)funzione)
                    {
                        case ModBus.MB_TIPO_READ_COIL:
                            return "RCO";
                        case ModBus.MB_TIPO_READ_HR:
                            return "RHR";
                        case ModBus.MB_TIPO_READ_IR:
                            return "RIR";
                        case ModBus.MB_TIPO_READ_IS:
                            return "RIS";
                        case ModBus.MB_TIPO_WRITE_COIL:
                            return "WCO";
                        case ModBus.MB_TIPO_WRITE_HR:
                            return "WHR";
                        case ModBus.MB_TIPO_STORICO:
                            return "HIST";
                    }
                }
                return "";
            }
            public string TipoFuncToStringExtended(CReteExt.ETipoReteExt tiporete)
            {
                return TipoFuncToStringExtended(this.peFunzione, tiporete);
            }
            /// <summary>
            /// Longer labels for the same cases as TipoFuncToString, with the same empty result
            /// outside modbus-like types.
            /// </summary>
            public static string TipoFuncToStringExtended(int funzione, CReteExt.ETipoReteExt tiporete)
            {
                if (CReteExt.isModbusLike(tiporete))
                {
                    switch ((ModBus)funzione)
                    {
                        case ModBus.MB_TIPO_READ_COIL:
                            return "Read CO";
                        case ModBus.MB_TIPO_READ_HR:
                            return "Read HR";
                        case ModBus.MB_TIPO_READ_IR:
                            return "Read IR";
                        case ModBus.MB_TIPO_READ_IS:
                            return "Read IS";
                        case ModBus.MB_TIPO_WRITE_COIL:
                            return "Write CO";
                        case ModBus.MB_TIPO_WRITE_HR:
                            return "Write HR";
                        case ModBus.MB_TIPO_STORICO:
                            return "HIST";
                    }
                }
                return "";
            }
            /// <summary>
            /// Builds a label from the flags: READ wins over WRITE when both are set, BIT adds a
            /// word, TV or else RAW always follows, and POLYFUNC appends ENRON. Flags 2|8 give the
            /// write resource text plus BIT RAW; priority and error bits add nothing.
            /// </summary>
            public static string TipoTramaToString(long tipotrama)
            {
                string s = string.Empty;
                if ((tipotrama & (long)TipoTrama.READ) != 0)
                    s += Configuratore.Properties.Resources.Lettura;
                else if ((tipotrama & (long)TipoTrama.WRITE) != 0)
                    s += Configuratore.Properties.Resources.Scrittura;
                if ((tipotrama & (long)TipoTrama.BIT) != 0)
                    s += "BIT ";
                if ((tipotrama & (long)TipoTrama.TV) != 0)
                    s += "TV";
                else
                    s += "RAW";
                if ((tipotrama & (long)TipoTrama.POLYFUNC) != 0)
                    s += " ENRON";
                return s;
            }
            /// <summary>
            /// Default frame flags are READ, TV, NOTRESET_ERR, NOTVALID_ERR and PRIORITYHIGH,
            /// 1+4+32+64+256 = 357, with read-coil function 1 and both timing fields at 50.
            /// </summary>
            public CTramaExt()
            {
                pcolTV = new List<varExt>();
                peTipoTrama = (long)(TipoTrama.READ | TipoTrama.TV |
                                                               TipoTrama.NOTRESET_ERR | TipoTrama.NOTVALID_ERR |
                                                               TipoTrama.PRIORITYHIGH);
                this.plTimeFreq = 50;
                this.plTimeout = 50;
                peFunzione = (int)ModBus.MB_TIPO_READ_COIL;
            }
            /// <summary>
            /// Same defaults except that the caller supplies the whole flag set; no flag is added
            /// for them.
            /// </summary>
            public CTramaExt(long peTipoTrama)
            {
                pcolTV = new List<varExt>();
                this.peTipoTrama = peTipoTrama;
                this.plTimeFreq = 50;
                this.plTimeout = 50;
                peFunzione = (int)ModBus.MB_TIPO_READ_COIL;
            }

            /// <summary>
            /// Starts from a default frame and overwrites every field, so none of the constructor's
            /// flags leak into the copy; each variable link goes through varExt.clone with the same
            /// arrvar, clonevar and device.
            /// </summary>
            public CTramaExt clone(CListVar arrvar, bool clonevar = true, CManager.Device device = null)
            {
                CTramaExt newtra = new CTramaExt();
                newtra.iddbread = this.iddbread;
                newtra.peTipoTrama = this.peTipoTrama;
                foreach (varExt dev in this.pcolTV)
                    newtra.pcolTV.Add(dev.clone(arrvar, clonevar,  device));
                newtra.peFunzione = this.peFunzione;
                newtra.plFirstReg = this.plFirstReg;
                newtra.pnNumDati = this.pnNumDati;
                newtra.plTimeFreq = this.plTimeFreq;
                newtra.plNumTV = this.plNumTV;
                newtra.plTimeout = this.plTimeout;
                newtra.psOther = this.psOther;
                newtra.disabled = this.disabled;
                return newtra;
            }

            public long plFirstReg;
            public long pnNumDati;
            public long plTimeFreq;
            public long plNumTV;
            public int plTimeout;
            public bool disabled;

            /// <summary>
            /// Converts a priority level to flag bits: 1 gives 128, 2 gives 256, 3 gives 384,
            /// anything else 0. The result only sets bits, so a caller replacing a priority has to
            /// clear both bits in peTipoTrama first.
            /// </summary>
            public static long priorityTopeTipoTrama(long priority) // mette a prioirty in topedi pnTipoTrama
            {
                if (priority == 1)
                    return (long)CTramaExt.TipoTrama.PRIORITYLOW;
                else if (priority == 2)
                    return (long)CTramaExt.TipoTrama.PRIORITYHIGH;
                else if (priority == 3)
                    return (long)(CTramaExt.TipoTrama.PRIORITYHIGH | CTramaExt.TipoTrama.PRIORITYLOW);
                return 0;
            }

            public static long peTipoTramaToPriority(long tipoTrama) // restituisce priority
            {
                // Keeps only the two priority bits and maps them back: 128 gives 1, 256 gives 2,
                // 384 gives 3, neither gives 0, so levels 1 to 3 round-trip; the default flags 357
                // give 2.
                long priority = tipoTrama & (long)(CTramaExt.TipoTrama.PRIORITYHIGH | CTramaExt.TipoTrama.PRIORITYLOW);
                if (priority == (long)CTramaExt.TipoTrama.PRIORITYLOW)
                    priority = 1;
                else if (priority == (long)CTramaExt.TipoTrama.PRIORITYHIGH)
                    priority = 2;
                else if (priority == (long)(CTramaExt.TipoTrama.PRIORITYHIGH | CTramaExt.TipoTrama.PRIORITYLOW))
                    priority = 3;
                else
                    priority = 0;
                return priority;
            }

            /// <summary>
            /// Removes the first link named varname from this frame, and also drops the variable
            /// from lv when the name appears exactly once across all networks. A name found nowhere
            /// leaves both untouched; the result is always true.
            /// </summary>
            public bool removeVar(CListVar lv, string varname, List<CReteExt> reti)
            {
                // Counted before anything is removed, so n == 1 means a single link to this name
                // exists across every network passed in.
                int n = varExt.countOccour(varname, reti);
                if (n > 0)
                {
                    if (n == 1 && lv.existVarName(varname))
                        lv.Remove(lv.retExistVarName(varname)); // toglie dalla lista
                    foreach (varExt vapp in this.pcolTV)
                        if (vapp.sVarName == varname)
                        { 
                            // Leaving right after Remove is required because the next step of a
                            // foreach over a modified List throws InvalidOperationException; it
                            // also limits removal to the first duplicate.
                            pcolTV.Remove(vapp);
                            break;
                        }
                }
                return true;
            }

            /// <summary>
            /// Removes every link with that name from this frame only; the variable list is not
            /// touched.
            /// </summary>
            public void removeVar(string varname){
                pcolTV.RemoveAll(p => p.sVarName == varname);
            }

            /// <summary>
            /// Appends at the end without sorting by offset, and always returns true.
            /// </summary>
            public bool addVar(varExt v) // get the var ext in the list and add it alla fine
            {
                this.pcolTV.Add(v);
                return true;
            }



        }

        /// <summary>
        /// A named link from a frame to a variable in a CListVar, placed in the data by byteoffs
        /// and bitoffs; the variable itself is looked up by name whenever it is needed.
        /// </summary>
        [System.Serializable()] 
        public class varExt
        {
            public int iddbread;
            public string psvarName;
            /// <summary>
            /// Read-only view of psvarName; changeName renames by writing psvarName directly.
            /// </summary>
            public string sVarName
            {
                get {
                    return this.psvarName;
                }
            }

            public int byteoffs;
            public int bitoffs;

            public varExt()
            { }

            /// <summary>
            /// Sets name and offsets without checking that the variable exists in any list.
            /// </summary>
            public varExt(string varName, int offsByte,int offsbit) //riserva parla di cerca se c'e gia usata solo da tastiera altrimenti usare altro cosrut
            {
                this.psvarName = varName;
                this.byteoffs = offsByte;
                this.bitoffs = offsbit;
            }

            /// <summary>
            /// Links to an existing variable, or with addnew creates a virtual variable first. If
            /// the name is not found and addnew is false, psvarName stays null; offsets stay 0 in
            /// every case.
            /// </summary>
            public varExt(CListVar lv,string varName,CManager.Device dev,bool addnew = false, CVariabile.EDSBVar format = CVariabile.EDSBVar.FV) // aggiunge var se non c'e
            {
                CManager.Variabile valrt = null;
                if (varName != null)
                    valrt = lv.retExistVarName(varName);
                else
                {
                    valrt = null;
                    // A null name shows a message unless Program.SILENT is set, then goes on
                    // without any lookup.
                    if (!Program.SILENT)
                        MessageBox.Show(Configuratore.Properties.Resources.Associata_variabile_senza_nome);
                }
                // With addnew a variable is created even when one with that name already exists;
                // the link takes varName either way.
                if (valrt != null | addnew)
                { 
                    if (addnew)
                    { // riaggiunge
                        lv.addnewVarVirtual(format, varName, dev);
                    }
                    this.psvarName = varName;
                }
            }

            /// <summary>
            /// Same as the previous constructor plus offsets, without the null-name check; offsets
            /// are set only when the link is made.
            /// </summary>
            public varExt(CListVar lv, string varName, CManager.Device dev, int offsByte, int offsbit, bool addnew = false, CVariabile.EDSBVar format = CVariabile.EDSBVar.FV) // aggiunge var se non c'e
            {
                if (lv.retExistVarName(varName) != null | addnew)
                {
                    if (addnew)
                    { // riaggiunge
                        lv.addnewVarVirtual(format, varName, dev);
                    }
                    this.psvarName = varName;
                    this.byteoffs = offsByte;
                    this.bitoffs = offsbit;
                }
            }

            /// <summary>
            /// Always creates a new virtual variable, named Virtual1 unless given, hands it back
            /// through var and links to it.
            /// </summary>
            public varExt(CListVar lv, out CManager.Variabile var, CManager.Device dev, CVariabile.EDSBVar format = CVariabile.EDSBVar.FV, string varName = "Virtual1") // costruttore di tastiera
            {
                var = lv.addnewVarVirtual(format, varName, dev); // mette variabile
                this.psvarName = varName;
            }

            /// <summary>
            /// With clonevar the linked variable is duplicated and the copy links to the new one;
            /// without it the copy links by name to the same variable in sourceList. Offsets and
            /// iddbread are copied in both cases. When clonevar is set the name must exist in
            /// sourceList, since the lookup result is cloned directly.
            /// </summary>
            public CExtDevice.varExt clone(CListVar sourceList,bool clonevar=true, CManager.Device device = null, CListVar destList = null)
            {
                CExtDevice.varExt newvar;
                if (clonevar) // se non cosi le clona ma non ne rirea di nuove in lv con lo stesso nome
                {
                    // Without a destination list the new variable goes into sourceList; the clone
                    // methods in this class never pass one, so cloned variables land in the list
                    // they came from.
                    if (destList == null)
                        destList = sourceList;
                    CManager.Variabile oldvar = sourceList.retExistVarName(this.psvarName);
                    CManager.Variabile newv = oldvar.clone(device);
                    // If the list rejects the new variable, it gets the next unused Modbus address
                    // from destList and is added again.
                    if (!(destList.Add(newv,true)))
                    { // se dava errore riprova con indirizzo differente aggiungendo la variabile
                        newv.lMBAddr = destList.GetNext_Unused_MBAddr(newv,device);
                        destList.Add(newv, true);
                    }
                    // Links by the new variable's sTag, whatever name oldvar.clone gave it, looked
                    // up in destList.
                    newvar = new CExtDevice.varExt(destList, newv.sTag, device,false);
                }
                else
                    newvar = new CExtDevice.varExt(sourceList, this.psvarName, device);
                newvar.iddbread = this.iddbread;
                newvar.byteoffs = this.byteoffs;
                newvar.bitoffs = this.bitoffs;
                return newvar;
            }


            /// <summary>
            /// Hands the format change to lv.EDchange; returns false only when lv has no variable
            /// named psvarName.
            /// </summary>
            public bool changeFormat(CListVar lv, CVariabile.EDSBVar newFormat,CManager.Device dev)
            { // toglie il var TV dalla rete del tramite 
                CManager.Variabile oldvr = lv.retExistVarName(this.psvarName);
                if (oldvr != null)
                {
                    lv.EDchange(oldvr, newFormat, dev); // per passare per le tipovar indirizzi
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Returns -1 if oldName is unknown, -2 if newName is already taken, otherwise the
            /// number of frame links renamed. Frame links are renamed only for a VIRTUALE variable,
            /// so a physical one returns 0 yet is still renamed in the list and in alarm actions.
            /// When Device is null, alarm actions are not scanned.
            /// </summary>
            public static int changeName(CListVar lv, string oldName, string newName, List<CReteExt> reti, CManager.Device Device)
            {// cambia nome var in trame
                CManager.Variabile oldvar = lv.retExistVarName(oldName);
                int n;
                
                if (oldvar != null)
                {
                    if (!lv.existVarName(newName))
                    {
                        n = 0;
                        // A virtual variable used by three links across two networks returns 3.
                        if (oldvar.varTypeFisic == CVariabile.ECanTypeFis.VIRTUALE) // cercando oldvar puo avere nome vecchisso magari letto cosi non lo becherebbe n e questo deve essere virutale
                        { // cambiare in Tv anche se non lo usa non fa danno
                            foreach (CReteExt ret in reti)
                                foreach (CExtDev dev in ret.pcolExtDev)
                                    foreach (CTramaExt trea in dev.pcolTrame) // in tutte le trame son TV
                                        foreach (varExt v in trea.pcolTV)
                                            if (v.psvarName == oldName)
                                            {
                                                n = n + 1;
                                                v.psvarName = newName;
                                            }
                        }
                        // In each alarm action only the first matching entry of varAll and the
                        // first of varRit are renamed.
                        if (Device != null && Device.azioniAlm != null)
                        {
                            foreach (CManager.Azioni_Allarme a in Device.azioniAlm)
                            {
                                if (a.varAll != null && a.varAll.Count() > 0)
                                {
                                    if (a.varAll.Where(x => x.sTag == oldName).FirstOrDefault() != null)
                                        a.varAll.Where(x => x.sTag == oldName).FirstOrDefault().sTag = newName;
                                }
                                if (a.varRit != null && a.varRit.Count() > 0)
                                {
                                    if (a.varRit.Where(x => x.sTag == oldName).FirstOrDefault() != null)
                                        a.varRit.Where(x => x.sTag == oldName).FirstOrDefault().sTag = newName;
                                }
                            }
                        }
                        // The variable's own tag changes last, after links and alarms, whether or
                        // not any link was found.
                        oldvar.sTag = newName; // lo fa anche a vuoto perche cerco in tutto anche quelli a cui non ho cambiato nulla
                    }
                    else  // nuovo nome x errore esiste nella lista 
                        n = -2;
                }
                else
                    n = -1;
                return n;
            }

            public int changeName(CListVar lv, string newName, List<CReteExt> reti)
            {
                return varExt.changeName(lv, this.psvarName, newName, reti, null);
            }

            /// <summary>
            /// Counts every link with that name in every frame of every network, so two links in
            /// one frame count 2; removeVar uses the total to decide whether to drop the variable.
            /// </summary>
            public static int countOccour(string varName, List<CReteExt> reti)
            {
                int n = 0;
                foreach (CReteExt ret in reti)
                    foreach (CExtDev dev in ret.pcolExtDev)
                        foreach (CTramaExt trea in dev.pcolTrame)
                            foreach (varExt v in trea.pcolTV)
                                if (v.psvarName == varName)
                                    n++;
                return n;
            }

        }
        
        /// <summary>
        /// Holds a name and a list of strings, both starting empty.
        /// </summary>
        [System.Serializable()] public class CPERCORSO 
        {
            public List<string> StrArray;
            public string sNome = "";

            public CPERCORSO()
            {
                StrArray = new List<string>();
            }            
        }

        /// <summary>
        /// Members are stored as numbers in the parameter array and printed by name in
        /// getStringCompact, so changing a value changes what DefStrParams writes and SplitParams
        /// reads back, and renaming one changes the compact string.
        /// </summary>
        public enum Parity
        {
            N = 78,
            E = 69,
            O = 79
        };

        

    }
}
