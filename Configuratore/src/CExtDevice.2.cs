/*
 * Models external-device networks as a tree: each CReteExt network has a protocol type, serial
 * settings, a '|'-delimited extra string and a list of CExtDev devices. Each device holds
 * CTramaExt polling frames, and each frame holds varExt entries that point by tag name at
 * variables in a CListVar. Network parameters move between a '|' string, a 1-based long array and
 * the serial struct, always through slots 1 to 5 and only for serial protocol types. Editors
 * exchange values through VisPar arrays read and written position by position, with lengths that
 * depend on the network type. Cloning walks the tree top down, and variable counting, renaming and
 * removal scan every network, device and frame for matching names.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Configuratore.Properties;

namespace Configuratore
{
    [Serializable]
    public partial class CExtDevice
    {
        /*********************************
         * CReteExt    Rete Extern Device
         ********************************/
        [Serializable]
        public class CReteExt
        {
            /// <summary>
            /// Network protocol types. TRE_EXT_NONE is -1 and the rest take 0 to 32 in declaration
            /// order, so inserting a member in the middle changes the numeric value of every member
            /// after it; numProtocol below has to match the count of non-negative members.
            /// </summary>
            public enum ETipoReteExt {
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
            }

            public int iddbread;   // Indice nel db per letture da db
            
            
            /// <summary>
            /// Selects the protocol; almost every method branches on it. psNome caches a name built
            /// from it on first read, so changing it after psNome was read does not rename the
            /// network.
            /// </summary>
            public ETipoReteExt peTipoRete;
            /// <summary>
            /// A struct field, so it is never null and the clone assignments write straight into
            /// the copy's own fields; SplitParams fills it from parameter slots 1–5 and
            /// DefGenericParams copies it back, only for the isTipoSerial set of types.
            /// </summary>
            public SerialPort serial;
            /// <summary>
            /// Devices on this network; GetExt indexes it from 1, and getReteFormDev/getReteFormTra
            /// find the owning network by searching these lists for the same instance.
            /// </summary>
            public List<CExtDev> pcolExtDev;

            /// <summary>
            /// Network-level extra fields as a string that begins and ends with '|'; CheckpsOther
            /// rebuilds it to that shape and pads it to the field count peTipoRete needs.
            /// </summary>
            public string psOther;

            /// <summary>
            /// Empty means no name has been set or derived yet; the psNome getter then derives one
            /// and stores it here.
            /// </summary>
            private string sNome = "";

            /// <summary>
            /// Starts with no devices and a zero-length parameter array (upper bound -1), so
            /// plParam reads 0 for every index until a write, GetParamsFromStr or DefGenericParams
            /// gives it slots.
            /// </summary>
            public CReteExt()
            {
                pcolExtDev = new List<CExtDev>();
                mvarplParam = new long[0];
            }

            public String psNome
            {
                get
                {
                    // The derived name is stored, so it is computed once; setting psNome to empty
                    // or null makes the next read derive it again. Example: MB_RTU on COM port 3
                    // gives "MB RTU3", while MB_TCP gives "MB TCP" with no port appended.
                    if (string.IsNullOrEmpty(sNome))
                    {
                        sNome = getReteStringFromTipo() + (isTipoSerial() ? serial.pnComPort.ToString() : "");
                    }
                    return sNome;
                }
                set
                {
                    sNome = value;
                }
            }

            /// <summary>
            /// Builds a copy that shares no lists with this network: the parameter array is cloned,
            /// every device is cloned (which clones its frames and, with clonevar, their variables
            /// into arrvar), then the scalar settings are copied. psNome is read through its
            /// getter, so a network that was never named passes its derived name to the copy as a
            /// fixed value.
            /// </summary>
            public CReteExt clone(CListVar arrvar, bool clonevar=true)
            {
                CReteExt ret = new CReteExt();
                ret.iddbread = this.iddbread;
                // A null array is replaced with an empty one so the copy's plParam calls always
                // have an array to index.
                if (mvarplParam != null)
                {
                    ret.mvarplParam = (long[])mvarplParam.Clone();
                }
                else
                {
                    ret.mvarplParam = new long[0];
                }
                

                foreach (CExtDev dev in this.pcolExtDev)
                {
                    ret.pcolExtDev.Add(dev.clone(arrvar,clonevar));                    
                }

                ret.serial.plParity = this.serial.plParity;
                ret.peTipoRete = this.peTipoRete;
                ret.serial.plBaud = this.serial.plBaud;
                ret.serial.pnComPort = this.serial.pnComPort;
                ret.serial.pnDataBit = this.serial.pnDataBit;
                ret.serial.pnStopBit = this.serial.pnStopBit;
                ret.psNome = this.psNome;
                ret.psOther = this.psOther;

                return ret;
            }

            /*
             * Parametri rete estesi
             */

            private long[] mvarplParam;

            /// <summary>
            /// Writes a 1-based parameter slot; index 0 and negatives are ignored. Writing past the
            /// end grows the array to exactly vnIndex+1 with new slots zero, e.g. writing index 3
            /// into the empty array gives length 4 with slots 1 and 2 at 0.
            /// </summary>
            public void plParam(int vnIndex, long vData)
            {

                if (vnIndex <= 0)
                {
                    return;
                }

                // GetUpperBound(0) is Length-1, so it is -1 for the empty array the constructor
                // creates and any positive index triggers a resize.
                if (vnIndex > mvarplParam.GetUpperBound(0))
                {
                    Array.Resize(ref mvarplParam, vnIndex + 1);
                }

                mvarplParam[vnIndex] = vData;
            }

            /// <summary>
            /// Returns 0 for index 0, negatives and any index past the end, so a missing parameter
            /// reads the same as a stored zero.
            /// </summary>
            public long plParam(int vnIndex)
            {
                if (vnIndex > 0 && vnIndex <= mvarplParam.GetUpperBound(0))
                {
                    return mvarplParam[vnIndex];
                }
                return 0;
            }

            /// <summary>
            /// Replaces every parameter from a '|'-separated list of integers: the array is reset,
            /// token k goes to slot k, then SplitParams copies serial settings and trims unused
            /// slots. Example for MB_RTU: "9600|2|78|1|8" sets slots 1..5 and serial to baud 9600,
            /// port 2, parity N (78 is the character code of 'N'), 1 stop bit, 8 data bits. An
            /// empty string leaves only slot 0; a token Convert.ToInt64 cannot parse throws
            /// FormatException.
            /// </summary>
            public void GetParamsFromStr(string vsCfgStr)
            {
                string[] vpArrStr = null;
                int vnIndex = 0;
                int vnNumStrs = 0;
                // Length 1 keeps slot 0 as the unused placeholder so the first token lands in slot
                // 1.
                mvarplParam = new long[1];

                if (vsCfgStr.Length > 0)
                {
                    // CUtility.EstraiParole fills vpArrStr with the tokens and vnNumStrs with
                    // their count; tokens start at 0, so slot vnIndex takes token vnIndex-1.
                    CUtility.EstraiParole(vsCfgStr, "|", ref vpArrStr, ref vnNumStrs);

                    for (vnIndex = 1; vnIndex <= vnNumStrs; vnIndex++)
                    {
                        plParam(vnIndex, Convert.ToInt64(vpArrStr[vnIndex - 1]));
                    }

                    SplitParams();
                }
            }

            /// <summary>
            /// Applies loaded parameters to the serial struct and cuts the array down to the slots
            /// this type uses; with only slot 0 there is nothing to do.
            /// </summary>
            private void SplitParams()
            {
                int vnIndex = 0;

                if (mvarplParam.GetUpperBound(0) == 0)
                {
                    return;
                }

                // This type list is the same set isTipoSerial accepts; for those types, and only
                // when at least five slots are present, slots 1–5 are read as baud, COM port,
                // parity, stop bits and data bits. With fewer slots serial keeps its old values.
                if ((peTipoRete == ETipoReteExt.TRE_EXT_MB_RTU || peTipoRete == ETipoReteExt.TRE_EXT_MB_ASCII ||
                     peTipoRete == ETipoReteExt.TRE_EXT_M_BUSDEV || peTipoRete == ETipoReteExt.TRE_EXT_STECAGRIDDEV ||
                     peTipoRete == ETipoReteExt.TRE_EXT_SUNMASTER || peTipoRete == ETipoReteExt.TRE_EXT_AS511 ||
                     peTipoRete == ETipoReteExt.TRE_EXT_SMRCPL || peTipoRete == ETipoReteExt.TRE_EXT_OMRON_HOSTLINK ||
                    peTipoRete == ETipoReteExt.TRE_EXT_MB_RETERADIO || peTipoRete == ETipoReteExt.TRE_EXT_STRINGMON ||
                    peTipoRete == ETipoReteExt.TRE_EXT_SNAM || peTipoRete == ETipoReteExt.TRE_EXT_ODOTRONIC ||
                    peTipoRete == ETipoReteExt.TRE_EXT_MB_REGAS || peTipoRete == ETipoReteExt.TRE_EXT_OMRON_FINS ||
                    peTipoRete == ETipoReteExt.TRE_EXT_AURORA_POWERONE ||
                    peTipoRete == ETipoReteExt.TRE_EXT_DLMS || peTipoRete == ETipoReteExt.TRE_EXT_MB_POWERONE ||
                    peTipoRete == ETipoReteExt.TRE_EXT_MB_SEPAM || peTipoRete == ETipoReteExt.TRE_EXT_MB_TYTRONIC ||
                    peTipoRete == ETipoReteExt.TRE_EXT_MB_AREVA || peTipoRete == ETipoReteExt.TRE_EXT_MB_DIALUP ||
                    peTipoRete == ETipoReteExt.TRE_EXT_IEC6205621ISKRA || peTipoRete == ETipoReteExt.TRE_EXT_ITRON) && mvarplParam.GetUpperBound(0) >= 5)
                {
                    serial.plBaud = plParam(1);
                    serial.pnComPort = plParam(2);
                    // Parity is stored as the numeric character code of the enum member; the cast
                    // succeeds for any number, including ones matching none of N, E or O.
                    serial.plParity = (Parity)plParam(3);
                    serial.pnStopBit = plParam(4);
                    serial.pnDataBit = plParam(5);
                }

                // Trims to the slot count the type uses: five for serial types, zero for all
                // others. For MB_RTU with 7 tokens the upper bound 7 exceeds 5, so the array
                // shrinks to length 6; for MB_TCP every loaded slot is dropped and length 1
                // remains.
                vnIndex = DefNumParamsUsed();

                if (mvarplParam.GetUpperBound(0) > vnIndex)
                {
                    Array.Resize(ref mvarplParam, vnIndex + 1);
                }
            }

            /// <summary>
            /// Number of parameter slots the type uses: 5 for the isTipoSerial set, 0 otherwise.
            /// SplitParams and DefGenericParams repeat the same type list, so adding a serial
            /// protocol means extending all three conditions, or its serial settings are neither
            /// loaded, written back nor serialized.
            /// </summary>
            public int DefNumParamsUsed()
            {
                int vnTypeRete = 0;

                vnTypeRete = 0;

                if (peTipoRete == ETipoReteExt.TRE_EXT_MB_RTU || peTipoRete == ETipoReteExt.TRE_EXT_MB_ASCII ||
                     peTipoRete == ETipoReteExt.TRE_EXT_M_BUSDEV || peTipoRete == ETipoReteExt.TRE_EXT_STECAGRIDDEV ||
                     peTipoRete == ETipoReteExt.TRE_EXT_SUNMASTER || peTipoRete == ETipoReteExt.TRE_EXT_AS511 ||
                     peTipoRete == ETipoReteExt.TRE_EXT_SMRCPL || peTipoRete == ETipoReteExt.TRE_EXT_OMRON_HOSTLINK ||
                    peTipoRete == ETipoReteExt.TRE_EXT_MB_RETERADIO || peTipoRete == ETipoReteExt.TRE_EXT_STRINGMON ||
                    peTipoRete == ETipoReteExt.TRE_EXT_SNAM || peTipoRete == ETipoReteExt.TRE_EXT_ODOTRONIC ||
                    peTipoRete == ETipoReteExt.TRE_EXT_MB_REGAS || peTipoRete == ETipoReteExt.TRE_EXT_OMRON_FINS ||
                    peTipoRete == ETipoReteExt.TRE_EXT_AURORA_POWERONE ||
                    peTipoRete == ETipoReteExt.TRE_EXT_DLMS || peTipoRete == ETipoReteExt.TRE_EXT_MB_POWERONE ||
                    peTipoRete == ETipoReteExt.TRE_EXT_MB_SEPAM || peTipoRete == ETipoReteExt.TRE_EXT_MB_TYTRONIC ||
                    peTipoRete == ETipoReteExt.TRE_EXT_MB_AREVA || peTipoRete == ETipoReteExt.TRE_EXT_MB_DIALUP ||
                    peTipoRete == ETipoReteExt.TRE_EXT_IEC6205621ISKRA || peTipoRete == ETipoReteExt.TRE_EXT_ITRON)
                {
                    vnTypeRete = 5;
                }


                return vnTypeRete;
            }

            /// <summary>
            /// Rebuilds the array as six zero slots (0–5); for serial types it then writes the
            /// serial struct into slots 1–5 in the order SplitParams reads them, and other types
            /// keep six zeros.
            /// </summary>
            public void DefGenericParams()
            {
                mvarplParam = new long[6];

                if (peTipoRete == ETipoReteExt.TRE_EXT_MB_RTU || peTipoRete == ETipoReteExt.TRE_EXT_MB_ASCII ||
                     peTipoRete == ETipoReteExt.TRE_EXT_M_BUSDEV || peTipoRete == ETipoReteExt.TRE_EXT_STECAGRIDDEV ||
                     peTipoRete == ETipoReteExt.TRE_EXT_SUNMASTER || peTipoRete == ETipoReteExt.TRE_EXT_AS511 ||
                     peTipoRete == ETipoReteExt.TRE_EXT_SMRCPL || peTipoRete == ETipoReteExt.TRE_EXT_OMRON_HOSTLINK ||
                    peTipoRete == ETipoReteExt.TRE_EXT_MB_RETERADIO || peTipoRete == ETipoReteExt.TRE_EXT_STRINGMON ||
                    peTipoRete == ETipoReteExt.TRE_EXT_SNAM || peTipoRete == ETipoReteExt.TRE_EXT_ODOTRONIC ||
                    peTipoRete == ETipoReteExt.TRE_EXT_MB_REGAS || peTipoRete == ETipoReteExt.TRE_EXT_OMRON_FINS ||
                    peTipoRete == ETipoReteExt.TRE_EXT_AURORA_POWERONE ||
                    peTipoRete == ETipoReteExt.TRE_EXT_DLMS || peTipoRete == ETipoReteExt.TRE_EXT_MB_POWERONE ||
                    peTipoRete == ETipoReteExt.TRE_EXT_MB_SEPAM || peTipoRete == ETipoReteExt.TRE_EXT_MB_TYTRONIC ||
                    peTipoRete == ETipoReteExt.TRE_EXT_MB_AREVA || peTipoRete == ETipoReteExt.TRE_EXT_MB_DIALUP ||
                    peTipoRete == ETipoReteExt.TRE_EXT_IEC6205621ISKRA || peTipoRete == ETipoReteExt.TRE_EXT_ITRON)
                {
                    // Parity is written as its character code, so GetParamsFromStr on the result
                    // of DefStrParams restores the same enum member.
                    plParam(1, serial.plBaud);
                    plParam(2, serial.pnComPort);
                    plParam(3, (long)serial.plParity);
                    plParam(4, serial.pnStopBit);
                    plParam(5, serial.pnDataBit);
                }
            }

            /// <summary>
            /// Inverse of GetParamsFromStr: joins slots 1..n with '|', where n is the smaller of
            /// the array's upper bound and DefNumParamsUsed. Example: MB_RTU with slots 9600, 2,
            /// 78, 1, 8 yields "9600|2|78|1|8"; a type that uses no slots yields "". Slots beyond
            /// the used count are never written out.
            /// </summary>
            public string DefStrParams()
            {
                string vsRet = null;
                long vnNumParams = 0;
                long vnIndex = 0;
                long vnTypeRete = 0;
                string vsParams = null;

                vsRet = "";

                vnNumParams = mvarplParam.GetUpperBound(0);
                vnTypeRete = DefNumParamsUsed();

                if (vnNumParams > vnTypeRete)
                {
                    vnNumParams = vnTypeRete;
                }

                if (vnNumParams == 0)
                {
                    return vsRet;
                }

                vsParams = "";

                // The loop stops before slot n and that slot is appended after it, so the result
                // has no trailing '|'.
                for (vnIndex = 1; vnIndex < vnNumParams; vnIndex++)
                {
                    vsParams = vsParams + Convert.ToString(mvarplParam[vnIndex]) + "|";
                }

                vsParams += Convert.ToString(mvarplParam[vnNumParams]);

                return vsParams;

            }

            /// <summary>
            /// Returns the device at a 1-based position; 0, negatives and positions above the
            /// device count give null instead of an exception.
            /// </summary>
            public CExtDev GetExt(int vnIndexExt)
            {
                CExtDev vpExt = null;

                try
                {
                    vpExt = null;

                    if (vnIndexExt <= 0 || vnIndexExt > pcolExtDev.Count)
                    {
                        return vpExt;
                    }

                    vpExt = pcolExtDev[vnIndexExt - 1];

                    return vpExt;
                }
                catch
                {
                    return vpExt;
                }
            }

            /// <summary>
            /// Returns the first device in list order whose pnModbusAddr equals the argument, or
            /// null; when addresses repeat, later devices with that address are never returned.
            /// </summary>
            public CExtDev GetExtByAddress(long vnModbusAddress)
            {
                CExtDev vpExt = null;
                try
                {                    
                    foreach (CExtDev vrExt in pcolExtDev)
                    {
                        if (vrExt.pnModbusAddr == vnModbusAddress)
                        {
                            vpExt = vrExt;
                            return vpExt;
                        }
                    }

                    return vpExt;
                }
                catch
                {
                    return vpExt;
                }
            }

            /// <summary>
            /// Sums the frame counts of all devices on this network; 0 when there are no devices.
            /// </summary>
            public long CountTrame()
            {
                long vnNumTrame = 0;

                vnNumTrame = 0;

                foreach (CExtDev vpDevExt in pcolExtDev)
                {
                    vnNumTrame += vpDevExt.pcolTrame.Count;
                }

                return vnNumTrame;
            }

            public bool isTipoSerial()
            {
                return isTipoSerial(peTipoRete);
            }
            public bool isTipoUSB()
            {
                return isTipoUSB(peTipoRete);
            }

            public bool isTipoMPI()
            {
                return isTipoMPI(peTipoRete);
            }

            /// <summary>
            /// Anything that is not MPI, serial or USB counts as Ethernet, so TRE_EXT_NONE and
            /// integers outside the enum also return true; CExtDev.setParamVIS uses this to decide
            /// whether entries 4 and 5 are IP and port.
            /// </summary>
            public static bool isTipoEth(ETipoReteExt tiporet)
            {
                return (!isTipoMPI(tiporet)) && (!isTipoSerial(tiporet)) && (!isTipoUSB(tiporet));
            }

            public bool isTipoEth()
            {
                return (!isTipoMPI()) && (!isTipoSerial()) && (!isTipoUSB());
            }

            /// <summary>
            /// True for 23 types, the same list the parameter methods above test; everything else,
            /// including TRE_EXT_NONE, is false.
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
                        return true;
                    default:
                        return false;
                }
            }
            /// <summary>
            /// Only S7MPI counts as MPI.
            /// </summary>
            public static bool isTipoMPI(ETipoReteExt tiporet)
            {
                switch (tiporet)
                {
                    case ETipoReteExt.TRE_EXT_S7MPI:
                        return true;
                    default:
                        return false;
                }
            }
            /// <summary>
            /// Only S7USB counts as USB.
            /// </summary>
            public static bool isTipoUSB(ETipoReteExt tiporet)
            {

                switch (tiporet)
                {
                    case ETipoReteExt.TRE_EXT_S7USB:

                        return true;
                    default:
                        return false;
                }
            }

            /// <summary>
            /// True only for seven types: MB_RTU, SNAM, MB_TCP, S7USB, S7TCP_SIMPLE, S7MPI and
            /// MB_TCP_INC. The explicit false cases give the same result as the default, which also
            /// covers TRE_EXT_NONE, MB_REGAS and SNMP.
            /// </summary>
            public static bool isImplemented(ETipoReteExt tiporet)
            {
                switch (tiporet)
                {
                    case ETipoReteExt.TRE_EXT_MB_RTU:
                    case ETipoReteExt.TRE_EXT_SNAM:

                    case ETipoReteExt.TRE_EXT_MB_TCP:
                    
                    case ETipoReteExt.TRE_EXT_S7USB:

                    case ETipoReteExt.TRE_EXT_S7TCP_SIMPLE:
                    case ETipoReteExt.TRE_EXT_S7MPI:

                    case ETipoReteExt.TRE_EXT_MB_TCP_INC:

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
                    case ETipoReteExt.TRE_EXT_ITRON:
                        return false;

                    default:
                        return false;
                }
            }

            public string getReteStringFromTipo()
            {
                return getReteStringFromTipo(peTipoRete);
            }

            /// <summary>
            /// Maps each of the 33 non-negative types to its display label; TRE_EXT_NONE or any
            /// other value gives "???". psNome builds a network's default name from this label.
            /// </summary>
            public static string getReteStringFromTipo(ETipoReteExt tiporet)
            {
                String mVarRet = null;

                if (tiporet == ETipoReteExt.TRE_EXT_MB_RTU)
                {
                    mVarRet = "MB RTU";
                }
                else if (tiporet == ETipoReteExt.TRE_EXT_MB_RETERADIO)
                {
                    mVarRet = "MB RADIO ERE";
                }
                else if (tiporet == ETipoReteExt.TRE_EXT_STRINGMON)
                {
                    mVarRet = "STRING MON";
                }
                else if (tiporet == ETipoReteExt.TRE_EXT_SNAM)
                {
                    mVarRet = "SNAM seriale";
                }
                else if (tiporet == ETipoReteExt.TRE_EXT_ODOTRONIC)
                {
                    mVarRet = "ODOTRONIC";

                }
                else if (tiporet == ETipoReteExt.TRE_EXT_MB_REGAS)
                {
                    mVarRet = "MB REGAS";
                }
                else if (tiporet == ETipoReteExt.TRE_EXT_OMRON_FINS)
                {
                    mVarRet = "OMRON FINS";
                }
                else if (tiporet == ETipoReteExt.TRE_EXT_AURORA_POWERONE)
                {
                    mVarRet = "AURORA POWERONE";
                }
                else if (tiporet == ETipoReteExt.TRE_EXT_DLMS)
                {
                    mVarRet = "DLMS";
                }
                else if (tiporet == ETipoReteExt.TRE_EXT_MB_POWERONE)
                {
                    mVarRet = "MB POWERONE";
                }
                else if (tiporet == ETipoReteExt.TRE_EXT_MB_SEPAM)
                {
                    mVarRet = "MB SEPAM";
                }
                else if (tiporet == ETipoReteExt.TRE_EXT_MB_TYTRONIC)
                {
                    mVarRet = "MB TYTRONIC";
                }
                else if (tiporet == ETipoReteExt.TRE_EXT_OMRON_HOSTLINK)
                {
                    mVarRet = "OMRON HOSTLINK";
                }


                else if (tiporet == ETipoReteExt.TRE_EXT_LTW77)
                {
                    mVarRet = "LIGHTWIND 77 TCP";
                }
                else if (tiporet == ETipoReteExt.TRE_EXT_SMRCPL)
                {
                    mVarRet = "SONDA MAGNETORESTRITTIVA";
                }
                else if (tiporet == ETipoReteExt.TRE_EXT_MB_TCP)
                {
                    mVarRet = "MB TCP";
                }
                else if (tiporet == ETipoReteExt.TRE_EXT_MB_TCP_INC)
                {
                    mVarRet = "MB TCP INCOMING";
                }
                else if (tiporet == ETipoReteExt.TRE_EXT_MB_DIALUP)
                {
                    mVarRet = "MB DIAL UP";
                }
                else if (tiporet == ETipoReteExt.TRE_EXT_SNMP)
                {
                    mVarRet = "SNMP";
                }
                else if (tiporet == ETipoReteExt.TRE_EXT_SUNMASTER)
                {
                    mVarRet = "SUN MASTER";
                }
                else if (tiporet == ETipoReteExt.TRE_EXT_IEC6205621ISKRA)
                {
                    mVarRet = "IEC ISKRA";
                }

                else if (tiporet == ETipoReteExt.TRE_EXT_ITRON)
                {
                    mVarRet = "ACTARIS ITRON";
                }
                else if (tiporet == ETipoReteExt.TRE_EXT_MB_AREVA)
                {
                    mVarRet = "MB AREVA";
                }
                else if (tiporet == ETipoReteExt.TRE_EXT_MB_ASCII)
                {
                    mVarRet = "MB ASCII";
                }
                else if (tiporet == ETipoReteExt.TRE_EXT_M_BUSDEV)
                {
                    mVarRet = "M-BUS";
                }
                else if (tiporet == ETipoReteExt.TRE_EXT_STECAGRIDDEV)
                {
                    mVarRet = "STECA GRID";
                }
                else if (tiporet == ETipoReteExt.TRE_EXT_TCPSOLUTRONIC)
                {
                    mVarRet = "TCP SOLUTRONIC";
                }
                else if (tiporet == ETipoReteExt.TRE_EXT_SUNDOG)
                {
                    mVarRet = "TCP SUNDOG";
                }
                else if (tiporet == ETipoReteExt.TRE_EXT_S7PLC)
                {
                    mVarRet = "S7 PLC";
                }
                else if (tiporet == ETipoReteExt.TRE_EXT_AS511)
                {
                    mVarRet = "AS511 S5";
                }
                else if (tiporet == ETipoReteExt.TRE_EXT_S7USB)
                {
                    mVarRet = "S7 USB PC CONTROL";
                } 
                else if (tiporet == ETipoReteExt.TRE_EXT_S7TCP_SIMPLE)
                {
                    mVarRet = "S7 TCP";
                }                
                else if (tiporet == ETipoReteExt.TRE_EXT_S7MPI)
                {
                    mVarRet = "S7 MPI";
                }                
                else
                {
                    mVarRet = "???";
                }

                return mVarRet;
            }

            /// <summary>
            /// Equals the number of ETipoReteExt members valued 0 to 32, so it has to change
            /// together with the enum.
            /// </summary>
            public const int numProtocol = 33;


            /// <summary>
            /// Normalizes two '|'-delimited strings for the current type: first the network's
            /// psOther, then each device's psOther. A string that does not both begin and end with
            /// '|' is replaced by "|", then default fields are appended until it holds the number
            /// of fields the type needs. Strings that already hold enough fields are left
            /// unchanged, so values entered by the user survive repeated calls.
            /// </summary>
            public void CheckpsOther()
            {
                long numSTR = 0;
                bool reset = false;
                long nums = 0;
                string lastStr = null;
                long lastpos = 0;
                long devIndex = 0;

                numSTR = 0;

                // Network-level field counts: 8 for MB_RETERADIO, 1 for S7USB and S7MPI, 2
                // (address and port) for the TCP-based types, 3 for DLMS, IEC ISKRA and ITRON; 0
                // for the rest, whose network string is not touched.
                if (peTipoRete == ETipoReteExt.TRE_EXT_MB_RETERADIO)
                {
                    numSTR = 8;
                }
                else if (peTipoRete == ETipoReteExt.TRE_EXT_S7USB || peTipoRete == ETipoReteExt.TRE_EXT_S7MPI)
                {
                    numSTR = 1;
                }
                else if (peTipoRete == ETipoReteExt.TRE_EXT_LTW77 ||
                         peTipoRete == ETipoReteExt.TRE_EXT_MB_TCP ||
                         peTipoRete == ETipoReteExt.TRE_EXT_MB_TCP_INC ||                         
                         peTipoRete == ETipoReteExt.TRE_EXT_S7PLC ||
                         peTipoRete == ETipoReteExt.TRE_EXT_S7TCP_SIMPLE || 
                         peTipoRete == ETipoReteExt.TRE_EXT_SNMP ||
                         peTipoRete == ETipoReteExt.TRE_EXT_TCPSOLUTRONIC ||
                         peTipoRete == ETipoReteExt.TRE_EXT_SUNDOG)
                {
                    numSTR = 2;
                }
                else if (peTipoRete == ETipoReteExt.TRE_EXT_DLMS ||
                          peTipoRete == ETipoReteExt.TRE_EXT_IEC6205621ISKRA ||
                          peTipoRete == ETipoReteExt.TRE_EXT_ITRON)
                {
                    numSTR = 3;
                }

                if (numSTR > 0)
                {
                    reset = true;
                    // A string like "|a|b|" is kept; null, empty, or one lacking either outer
                    // delimiter, such as "a|b", is discarded and rebuilt from defaults.
                    if (!String.IsNullOrEmpty(psOther) && psOther.Substring(0, 1) == "|" && psOther.Substring(psOther.Length - 1, 1) == "|")
                    {
                        reset = false;
                    }

                    if (reset)
                    {
                        psOther = "|";
                    }

                    // A string with k fields has k+1 delimiters, so nums starts at fields+1 and
                    // the loop appends while fields are fewer than numSTR, each append adding one
                    // field and one '|'.
                    nums = CUtility.CountOccurrences(psOther, "\\|");

                    // Trace for MB_TCP starting from "|": nums 1 appends the default address, nums
                    // 2 appends the default port, giving three delimiters and two fields. The
                    // value appended depends on nums, so a string that already has its address
                    // field only gets the port.
                    while (nums <= numSTR)
                    {
                        // MB_RETERADIO fields 1 to 7 fall through to the final "0|" branch; only
                        // the eighth field gets 10.
                        if (nums == 8 && peTipoRete == ETipoReteExt.TRE_EXT_MB_RETERADIO)
                        {
                            psOther += "10|";
                        }
                        else if (peTipoRete == ETipoReteExt.TRE_EXT_LTW77)
                        {
                            // For the two-field TCP types only nums 1 and 2 append anything;
                            // because the string starts with at least one '|', nums is always one
                            // of these inside the loop.
                            if (nums == 1)
                            {
                                psOther += "192.168.0.254|";
                            }
                            else if (nums == 2)
                            {
                                psOther += "9001|";
                            }
                        }
                        else if (peTipoRete == ETipoReteExt.TRE_EXT_MB_TCP || peTipoRete == ETipoReteExt.TRE_EXT_MB_TCP_INC)
                        {
                            if (nums == 1)
                            {
                                psOther += "192.168.0.235|";
                            }
                            else if (nums == 2)
                            {
                                psOther += "502|";
                            }
                        }
                        else if (peTipoRete == ETipoReteExt.TRE_EXT_SNMP)
                        {
                            if (nums == 1)
                            {
                                psOther += "192.168.0.144|";
                            }
                            else if (nums == 2)
                            {
                                psOther += "161|";
                            }
                        }
                        else if (peTipoRete == ETipoReteExt.TRE_EXT_TCPSOLUTRONIC)
                        {
                            if (nums == 1)
                            {
                                psOther += "192.168.0.99|";
                            }
                            else if (nums == 2)
                            {
                                psOther += "33330|";
                            }
                        }
                        else if (peTipoRete == ETipoReteExt.TRE_EXT_SUNDOG)
                        {
                            if (nums == 1)
                            {
                                psOther += "192.168.0.99|";
                            }
                            else if (nums == 2)
                            {
                                psOther += "5000|";
                            }
                        }
                        else if (peTipoRete == ETipoReteExt.TRE_EXT_S7PLC || peTipoRete == ETipoReteExt.TRE_EXT_S7TCP_SIMPLE)
                        {
                            if (nums == 1)
                            {
                                psOther += "192.168.0.235|";
                            }
                            else if (nums == 2)
                            {
                                psOther += "502|";
                            }
                        }
                        else if (peTipoRete == ETipoReteExt.TRE_EXT_DLMS ||
                                  peTipoRete == ETipoReteExt.TRE_EXT_IEC6205621ISKRA ||
                                  peTipoRete == ETipoReteExt.TRE_EXT_ITRON)
                        {
                            psOther += "0|";
                        }
                        else if (peTipoRete == ETipoReteExt.TRE_EXT_S7USB)
                        {
                            psOther += "0|";
                        }
                        else
                        {
                            psOther += "0|";
                        }
                        // Counted here rather than re-read from the string, so each pass advances
                        // by exactly the one field just appended.
                        nums++;
                    }
                }

                // Check stringhe dispositivi
                numSTR = 0;

                // Device-level field counts: 2 for most serial and TCP types; the checks below
                // then override MB_RETERADIO to 5, SNAM to 6, and ODOTRONIC, IEC ISKRA, DLMS and
                // ITRON to 3. S7MPI, LTW77 and TRE_EXT_NONE stay at 0, and their device strings
                // are not touched.
                if (peTipoRete == ETipoReteExt.TRE_EXT_S7USB ||
                    peTipoRete == ETipoReteExt.TRE_EXT_MB_RTU ||
                     peTipoRete == ETipoReteExt.TRE_EXT_MB_ASCII ||
                     peTipoRete == ETipoReteExt.TRE_EXT_M_BUSDEV ||
                     peTipoRete == ETipoReteExt.TRE_EXT_STECAGRIDDEV ||
                     peTipoRete == ETipoReteExt.TRE_EXT_SUNMASTER ||
                     peTipoRete == ETipoReteExt.TRE_EXT_AS511 ||
                     peTipoRete == ETipoReteExt.TRE_EXT_SMRCPL ||
                     peTipoRete == ETipoReteExt.TRE_EXT_OMRON_HOSTLINK ||
                     peTipoRete == ETipoReteExt.TRE_EXT_STRINGMON ||
                         peTipoRete == ETipoReteExt.TRE_EXT_MB_REGAS ||
                         peTipoRete == ETipoReteExt.TRE_EXT_OMRON_FINS ||
                         peTipoRete == ETipoReteExt.TRE_EXT_AURORA_POWERONE ||
                         peTipoRete == ETipoReteExt.TRE_EXT_MB_POWERONE ||
                         peTipoRete == ETipoReteExt.TRE_EXT_MB_SEPAM ||
                         peTipoRete == ETipoReteExt.TRE_EXT_MB_TYTRONIC ||
                         peTipoRete == ETipoReteExt.TRE_EXT_MB_AREVA ||
                         peTipoRete == ETipoReteExt.TRE_EXT_MB_RETERADIO ||
                         peTipoRete == ETipoReteExt.TRE_EXT_MB_DIALUP ||

                         peTipoRete == ETipoReteExt.TRE_EXT_MB_TCP ||
                         peTipoRete == ETipoReteExt.TRE_EXT_MB_TCP_INC ||
                         peTipoRete == ETipoReteExt.TRE_EXT_S7PLC ||
                         peTipoRete == ETipoReteExt.TRE_EXT_S7TCP_SIMPLE || 
                         peTipoRete == ETipoReteExt.TRE_EXT_SNMP ||
                         peTipoRete == ETipoReteExt.TRE_EXT_TCPSOLUTRONIC ||
                         peTipoRete == ETipoReteExt.TRE_EXT_SUNDOG)
                {
                    numSTR = 2;
                }

                // MB_RETERADIO is also in the list above; this later assignment replaces its 2
                // with 5.
                if (peTipoRete == ETipoReteExt.TRE_EXT_MB_RETERADIO)
                {
                    numSTR = 5;
                }

                if (peTipoRete == ETipoReteExt.TRE_EXT_SNAM)
                {
                    numSTR = 6;
                }

                if (peTipoRete == ETipoReteExt.TRE_EXT_ODOTRONIC ||
                    peTipoRete == ETipoReteExt.TRE_EXT_IEC6205621ISKRA ||
                     peTipoRete == ETipoReteExt.TRE_EXT_DLMS ||
                    peTipoRete == ETipoReteExt.TRE_EXT_ITRON)
                {
                    numSTR = 3;
                }

                if (numSTR > 0)
                {



                    // devIndex counts every device in list order, including devices that are
                    // padded rather than extended, so the values inserted for an MB_RETERADIO
                    // device depend on its position in pcolExtDev.
                    devIndex = 0;

                    foreach (CExtDev vpDev in this.pcolExtDev)
                    {
                        reset = true;

                        // Same shape check as for the network string; a new device's psOther is ""
                        // from its constructor, which fails the check and becomes "|".
                        if ((vpDev.psOther.Length > 0) && (vpDev.psOther.Substring(0, 1) == "|") && (vpDev.psOther.Substring(vpDev.psOther.Length - 1, 1) == "|"))
                        {
                            reset = false;
                        }

                        if (reset)
                        {
                            vpDev.psOther = "|";
                        }

                        // An MB_RETERADIO device with exactly three fields gets three fields
                        // inserted before its last one. Trace for the first device: "|a|b|c|"
                        // gives lastpos 5 and lastStr "c|", so the result is
                        // "|a|b|50|13000|14000|c|"; the second device gets 13002 and 14002. That
                        // makes the five fields the type needs.
                        if (peTipoRete == ETipoReteExt.TRE_EXT_MB_RETERADIO && CUtility.CountOccurrences(vpDev.psOther, "\\|") == 4)
                        {
                            lastpos = (vpDev.psOther.Substring(0, vpDev.psOther.Length - 1).LastIndexOf("|") + 1);
                            lastStr = vpDev.psOther.Substring((int)lastpos);
                            vpDev.psOther = vpDev.psOther.Substring(0, (int)lastpos) + "50|" + (13000 + (devIndex * 2)) + "|" + (14000 + (devIndex * 2)) + "|" + lastStr;
                        }
                        else
                        {
                            // Other cases are padded with "0|" until numSTR fields exist; for
                            // SNAM, "|" becomes "|0|0|0|0|0|0|".
                            nums = CUtility.CountOccurrences(vpDev.psOther, "\\|");

                            while (nums <= numSTR)
                            {
                                vpDev.psOther = vpDev.psOther + "0|";
                                nums++;
                            }
                        }

                        devIndex = 1 + devIndex;

                    }
                }
            }
        }
        
        /// <summary>
        /// Each member's value is its letter's character code, so casting to long stores that code
        /// and casting a stored code back recovers the member.
        /// </summary>
        public enum Parity
        {
            N = 'N',
            E = 'E',
            O = 'O'
        };

        [Serializable]
        public partial struct SerialPort
        {
            /// <summary>
            /// Serial settings that mirror parameter slots 1 to 5 for serial network types: baud,
            /// COM port, parity, stop bits, data bits.
            /// </summary>
            public long plBaud;
            public Int64 pnComPort;
            public Parity plParity;
            public Int64 pnStopBit;
            public Int64 pnDataBit;

        }

        /*********************************
         * CExtDev    Device Extern Device
         ********************************/

        [Serializable]
        public class CExtDev
        {
            public int iddbread;   // Indice nel db per letture da db


            /// <summary>
            /// Defaults to 1. For S7MPI, S7PLC and S7TCP_SIMPLE, setParamVIS packs two byte-sized
            /// entries into it as high*256+low instead of a single address; GetExtByAddress and the
            /// default descr read it as is.
            /// </summary>
            public long pnModbusAddr = 1;
            public long pnAlarmAddr;
            public int pnElableAddr;
            /// <summary>
            /// Frames polled on this device; CReteExt.CountTrame sums these lists and
            /// getReteFormTra searches them.
            /// </summary>
            public List<CTramaExt> pcolTrame;
            public string psHistVar = "";
            public String psIPDev = "";
            /// <summary>
            /// Extra device fields between '|' delimiters whose layout depends on the network type;
            /// setParamVIS writes it for SNAM and the Modbus TCP/dial-up types, and
            /// CReteExt.CheckpsOther pads it.
            /// </summary>
            public string psOther;
            public long plPortDev;
            public long lsourceSB;
            public long peTypeRete;
            private string sDesc;
            /// <summary>
            /// Cached like CReteExt.psNome: when empty it becomes the IP text followed by the port
            /// in parentheses (port 502 gives "...(502)"), or the Modbus address as text when no IP
            /// is set. The result is stored, so later address or IP changes do not show until descr
            /// is set to empty.
            /// </summary>
            public String descr
            {
                get
                {
                    if (sDesc == null || sDesc == string.Empty)
                    {
                        if (psIPDev != null && psIPDev != string.Empty)
                        {
                            sDesc = psIPDev + "(" + plPortDev + ")";
                        }
                        else
                        {
                            sDesc = pnModbusAddr.ToString();
                        }
                    }
                    return sDesc;
                }
                set
                {
                    sDesc = value;
                }
            }

            /// <summary>
            /// psOther starts as "" rather than null because CheckpsOther reads its Length.
            /// </summary>
            public CExtDev()
            {
                pcolTrame = new List<CTramaExt>();
                psOther = "";
            }

            /// <summary>
            /// Copies the public settings and deep-clones each frame, passing arrvar and clonevar
            /// down to the variable level. sDesc is not copied, so the copy derives descr from its
            /// own address fields on first read, unless it is set.
            /// </summary>
            public CExtDev clone(CListVar arrvar, bool clonevar=true)
            {
                CExtDev ret = new CExtDev();
                ret.iddbread = this.iddbread;
                ret.lsourceSB = this.lsourceSB;
                foreach (CTramaExt trama in this.pcolTrame)
                {
                    ret.pcolTrame.Add(trama.clone(arrvar, clonevar));
                }
                ret.peTypeRete = this.peTypeRete;
                ret.plPortDev = this.plPortDev;
                ret.pnAlarmAddr = this.pnAlarmAddr;
                ret.pnElableAddr = this.pnElableAddr;
                ret.pnModbusAddr = this.pnModbusAddr;
                ret.psHistVar = this.psHistVar;
                ret.psIPDev = this.psIPDev;
                ret.psOther = this.psOther;
                return ret;
            }

            /// <summary>
            /// Reads an editor array whose meaning is positional: 0 description, 1 pnElableAddr, 2
            /// pnAlarmAddr, and from 3 on a layout chosen by network type. Several cases advance i
            /// themselves to consume the next entries, so the switch never sees those positions.
            /// psOther is cleared first and rebuilt only for SNAM and the Modbus TCP/dial-up types.
            /// </summary>
            public void setParamVIS(VisPar[] visPar, CReteExt.ETipoReteExt peTipoRete)
            {
                psOther = "";

                for (int i = 0; i < visPar.Count(); i++)
                {
                    switch (i)
                    {
                        case 0:
                            // Written straight into sDesc, so descr returns this text instead of
                            // deriving one.
                            this.sDesc = (string)visPar[i].getval();
                            break;
                        case 1:
                            // The entry holds a boxed long; it must be unboxed as long before
                            // narrowing to int, or the cast throws InvalidCastException.
                            this.pnElableAddr = (int)(long)visPar[i].getval();
                            break;
                        case 2:
                            this.pnAlarmAddr = (long)visPar[i].getval();
                            break;
                        case 3:
                            // S7MPI packs entries 3 and 4 as (a mod 256)*256 + (b mod 256);
                            // entries 2 and 5 give 517. The i++ consumes entry 4, so the Ethernet
                            // case is not reached.
                            if (peTipoRete == CReteExt.ETipoReteExt.TRE_EXT_S7MPI)
                            {
                                this.pnModbusAddr = ((long)visPar[i].getval() % 256) * 256;
                                i++;
                                this.pnModbusAddr += (long)visPar[i].getval() % 256;
                            } 
                            else if(peTipoRete == CReteExt.ETipoReteExt.TRE_EXT_SNAM)
                            {
                                // SNAM: entries 3 to 8 become six fields "|n|n|text|flag|n|n|"
                                // with the bool written as 1 or 0, matching the six device fields
                                // CheckpsOther expects for SNAM; getNumParamVIS gives SNAM 9
                                // entries for this.
                                psOther = "|";
                                psOther = psOther + (long)visPar[i].getval() + "|";
                                i++;
                                psOther = psOther + (long)visPar[i].getval() + "|";
                                i++;
                                psOther = psOther + (string)visPar[i].getval() + "|";
                                i++;
                                psOther = psOther + ((bool)visPar[i].getval()?1:0) + "|";
                                i++;
                                psOther = psOther + (long)visPar[i].getval() + "|";
                                i++;
                                psOther = psOther + (long)visPar[i].getval() + "|";
                            }
                            else
                            {
                                // S7PLC and S7TCP_SIMPLE ignore entry 3 and take their address
                                // from entries 6 and 7 below; every other type stores entry 3 in
                                // pnModbusAddr.
                                switch (peTipoRete)
                                {
                                    case CReteExt.ETipoReteExt.TRE_EXT_S7PLC:
                                    case CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE:                                    
                                        break;
                                    default:
                                        this.pnModbusAddr = (long)visPar[i].getval();
                                        break;
                                }
                            }
                            break;
                        case 4:
                            // For Ethernet-type networks entry 4 is the IP text and entry 5 the
                            // port; the i++ makes the loop skip entry 5. Serial types ignore entry
                            // 4.
                            if (CReteExt.isTipoEth(peTipoRete))
                            {
                                this.psIPDev = (string)visPar[i].getval();
                                i++;
                                this.plPortDev = (long)visPar[i].getval();
                            }
                            break;
                        case 6:
                            // Modbus TCP, incoming TCP and dial-up: entry 6 becomes the first
                            // psOther field, and the following bools are packed into a bit mask
                            // that becomes the second field.
                            if (CReteExt.ETipoReteExt.TRE_EXT_MB_TCP == peTipoRete || CReteExt.ETipoReteExt.TRE_EXT_MB_DIALUP == peTipoRete || CReteExt.ETipoReteExt.TRE_EXT_MB_TCP_INC == peTipoRete)
                            {
                                psOther = "|";
                                psOther = psOther + (string)visPar[i].getval() + "|";
                                i++;
                                long val = 0;
                                // Bit 0 is set when entry 7 is false, bit 1 when entry 8 is true,
                                // and for the TCP types bits 2 and 3 from entries 9 and 10.
                                // Example: false, true, false, true gives 1+2+8 = 11, so psOther
                                // ends as "|text|11|".
                                val = (bool)visPar[i].getval() ? 0 : 1;
                                i++;
                                val += ((bool)visPar[i].getval() ? 1 : 0) * 2;

                                if (CReteExt.ETipoReteExt.TRE_EXT_MB_TCP == peTipoRete || CReteExt.ETipoReteExt.TRE_EXT_MB_TCP_INC == peTipoRete)
                                {
                                    i++;
                                    val += ((bool)visPar[i].getval() ? 1 : 0) * 4;
                                    i++;
                                    val += ((bool)visPar[i].getval() ? 1 : 0) * 8;
                                }

                                psOther = psOther + val.ToString() + "|";
                                
                            }
                            else if (peTipoRete == CReteExt.ETipoReteExt.TRE_EXT_S7PLC || peTipoRete == CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE)
                            {
                                // S7PLC and S7TCP_SIMPLE pack entries 6 and 7 into pnModbusAddr as
                                // high and low byte, the same way S7MPI uses entries 3 and 4.
                                this.pnModbusAddr = ((long)visPar[i].getval() % 256)*256;
                                i++;
                                this.pnModbusAddr += (long)visPar[i].getval() % 256;
                            }
                            
                            break;
                    }
                }
            }

            /// <summary>
            /// Editor entry count per network type, matching the positions setParamVIS consumes: 5
            /// for the basic layout, 8 for the S7 TCP types (through entry 7), 9 for SNAM and
            /// dial-up (through entry 8), 11 for Modbus TCP (through entry 10). Types not listed,
            /// such as TRE_EXT_NONE, get 0.
            /// </summary>
            public static int getNumParamVIS(CReteExt.ETipoReteExt tipo)
            {

                int visnum = 0;

                switch (tipo)
                {
                    case CReteExt.ETipoReteExt.TRE_EXT_MB_RTU:
                    case CReteExt.ETipoReteExt.TRE_EXT_MB_RETERADIO:
                    case CReteExt.ETipoReteExt.TRE_EXT_STRINGMON:
                    case CReteExt.ETipoReteExt.TRE_EXT_ODOTRONIC:
                    case CReteExt.ETipoReteExt.TRE_EXT_MB_REGAS:
                    case CReteExt.ETipoReteExt.TRE_EXT_OMRON_FINS:
                    case CReteExt.ETipoReteExt.TRE_EXT_AURORA_POWERONE:
                    case CReteExt.ETipoReteExt.TRE_EXT_DLMS:
                    case CReteExt.ETipoReteExt.TRE_EXT_MB_POWERONE:
                    case CReteExt.ETipoReteExt.TRE_EXT_MB_SEPAM:
                    case CReteExt.ETipoReteExt.TRE_EXT_MB_TYTRONIC:
                    case CReteExt.ETipoReteExt.TRE_EXT_OMRON_HOSTLINK:

                    case CReteExt.ETipoReteExt.TRE_EXT_LTW77:
                    case CReteExt.ETipoReteExt.TRE_EXT_SMRCPL:

                    case CReteExt.ETipoReteExt.TRE_EXT_SNMP:
                    case CReteExt.ETipoReteExt.TRE_EXT_SUNMASTER:
                    case CReteExt.ETipoReteExt.TRE_EXT_IEC6205621ISKRA:

                    case CReteExt.ETipoReteExt.TRE_EXT_MB_AREVA:
                    case CReteExt.ETipoReteExt.TRE_EXT_MB_ASCII:
                    case CReteExt.ETipoReteExt.TRE_EXT_M_BUSDEV:
                    case CReteExt.ETipoReteExt.TRE_EXT_STECAGRIDDEV:
                    case CReteExt.ETipoReteExt.TRE_EXT_TCPSOLUTRONIC:

                    case CReteExt.ETipoReteExt.TRE_EXT_SUNDOG:
                    case CReteExt.ETipoReteExt.TRE_EXT_AS511:
                    case CReteExt.ETipoReteExt.TRE_EXT_S7USB:

                    case CReteExt.ETipoReteExt.TRE_EXT_ITRON:
                    case CReteExt.ETipoReteExt.TRE_EXT_S7MPI:
                        visnum = 5;
                        break;

                    case CReteExt.ETipoReteExt.TRE_EXT_SNAM:
                        visnum = 9;
                        break;

                    case CReteExt.ETipoReteExt.TRE_EXT_S7PLC:
                    case CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE:
                        visnum = 8;
                        break;

                    case CReteExt.ETipoReteExt.TRE_EXT_MB_DIALUP:
                        visnum = 9;
                        break;

                    case CReteExt.ETipoReteExt.TRE_EXT_MB_TCP:
                    case CReteExt.ETipoReteExt.TRE_EXT_MB_TCP_INC:
                        visnum = 11;
                        break;
                }

                return visnum;
            }
        }

        /// <summary>
        /// One polling frame on a device: a TipoTrama flag mask, a protocol function code, a start
        /// register, a length, timing values and the list of variables it maps. The nested enums
        /// hold protocol-specific function or area codes that peFunzione may carry.
        /// </summary>
        [Serializable]
        public class CTramaExt
        {
            /// <summary>
            /// Each _BCD member equals its base member plus 128, so bit 7 marks BCD and the low
            /// bits select the area; OMRON_DM is 4 and OMRON_DM_BCD is 132.
            /// </summary>
            public enum Hostlink
            {
                OMRON_IR = 0,
                OMRON_HR,
                OMRON_AR,
                OMRON_LR,
                OMRON_DM,
                OMRON_IR_BCD = 128,
                OMRON_HR_BCD,
                OMRON_AR_BCD,
                OMRON_LR_BCD,
                OMRON_DM_BCD
            }

            public enum OmronFins
            {
                FINS_READ_UNSIGNED = 195, //0xC3
                FINS_READ_SIGNED = 200    //0xC8
            }
            public enum SunDog
            {
                SD_Status = 0x02,
                SD_ErrWOrd = 0x21,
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

            }

            public enum SunMaster
            {

                SUNM_DAILY_PROF = 0x9A,
                SUNM_FW = 0xB4,
                SUNM_SET_POINT = 0xB5,
                SUNM_MONITOR = 0xB6,
                SUNM_ADD_SET_POINT = 0xB9,
                SUNM_QUERYALL = 0xC1

            }

            /// <summary>
            /// Values are the standard Modbus function codes: 1 read coils, 2 read discrete inputs,
            /// 3 read holding registers, 4 read input registers, 15 write multiple coils, 16 write
            /// multiple registers.
            /// </summary>
            public enum ModBus
            {
                MB_TIPO_NONE = -1,
                MB_TIPO_READ_IR = 4,
                MB_TIPO_READ_IS = 2,
                MB_TIPO_READ_COIL = 1,
                MB_TIPO_READ_HR = 3,
                MB_TIPO_WRITE_COIL = 15,
                MB_TIPO_WRITE_HR = 16

            }

            public enum PWONE
            {
                PW_ONE_STATUS_ALM = 0x32,
                    PW_ONE_VARIABILI = 0x3B,
                    PW_ONE_ENERGIACENTRAL = 0x44,
                    PW_ONE_ENERGIAGRID = 0x4E,
                    PW_ONE_MONITOR_JB = 0x67,
                    PW_ONE_STATUS_ALM_JB = 0xC8,
                    PW_ONE_VARIABILI_JB = 0xC9

            }

            /// <summary>
            /// Single-bit flags combined in peTipoTrama. setParamVIS builds the mask by addition,
            /// which equals OR only because each added value is a distinct bit. Together, the two
            /// priority bits encode four levels (see priorityTopeTipoTrama).
            /// </summary>
            public enum TipoTrama
            {
                READ=0x01,
                WRITE=0x02,
                TV=0x04,
                BIT=0x08,
                DIRTY=0x10,
                RESET=0x20,
                VALID=0x40,
                PRIORITYLOW=0x80,
                PRIORITYHIGH=0x100
            }

            public string psOther="";
            public int iddbread;   // Indice nel db per letture da db
            /// <summary>
            /// Variables mapped by this frame; pcolTV exposes the same list instance, so callers
            /// can still change its contents, as addVar and removeVar do.
            /// </summary>
            private List<varExt> colTV;
            public List<varExt> pcolTV
            {
                get
                {
                    return colTV;
                }
            }


            /// <summary>
            /// TipoTrama flag mask held as a long.
            /// </summary>
            public long peTipoTrama;
            /// <summary>
            /// For Modbus types a ModBus function code; for other types getParamVIS shows it as a
            /// plain integer labelled "DB".
            /// </summary>
            public int peFunzione;
            public long plFirstReg;
            public long pnNumDati;
            public long plTimeFreq;
            public long plNumTV;
            /// <summary>
            /// Held as int while the other timing values are long; setParamVIS narrows the editor's
            /// long value with a cast.
            /// </summary>
            public int plTimeout;

            public string TipoTramaToString()
            {
                return TipoTramaToString(this.peTipoTrama);
            }

            public string TipoFuncToString(CReteExt.ETipoReteExt tiporete)
            {
                return TipoFuncToString(this.peFunzione, tiporete);
            }            

            /// <summary>
            /// Only Modbus RTU, TCP and incoming TCP have codes: function 3 gives "RHR", 16 gives
            /// "WHR". Other network types, or a number not in the ModBus enum, give "".
            /// </summary>
            public static string TipoFuncToString(int funzione,CReteExt.ETipoReteExt tiporete)
            {
                switch (tiporete)
                {
                    case CReteExt.ETipoReteExt.TRE_EXT_MB_TCP:
                    case CReteExt.ETipoReteExt.TRE_EXT_MB_TCP_INC:                        
                    case CReteExt.ETipoReteExt.TRE_EXT_MB_RTU:
                        switch ((CTramaExt.ModBus)funzione)
                        {
                            case CTramaExt.ModBus.MB_TIPO_READ_COIL:
                                return "RCO";
                            case CTramaExt.ModBus.MB_TIPO_READ_HR:
                                return "RHR";
                            case CTramaExt.ModBus.MB_TIPO_READ_IR:
                                return "RIR";
                            case CTramaExt.ModBus.MB_TIPO_READ_IS:
                                return "RIS";
                            case CTramaExt.ModBus.MB_TIPO_WRITE_COIL:
                                return "WCO";
                            case CTramaExt.ModBus.MB_TIPO_WRITE_HR:
                                return "WHR";
                        }
                        break;
                }
                return "";
            }

            /// <summary>
            /// Builds a short label: the read text if READ is set, else the write text if WRITE is
            /// set, else nothing; then "BIT " when BIT is set; then "TV" or "RAW". The default mask
            /// 357 includes READ and TV, giving Resources.Lettura followed by "TV".
            /// </summary>
            public static string TipoTramaToString(long tipotrama)
            {
                string ret = String.Empty;

                if ((tipotrama & (long)TipoTrama.READ) != 0)
                {
                    ret += Resources.Lettura;
                }
                else if ((tipotrama & (long)TipoTrama.WRITE) != 0)
                {
                    ret += Resources.Scrittura;
                }

                if ((tipotrama & (long)TipoTrama.BIT) != 0)
                {
                    ret += "BIT ";
                }

                if ((tipotrama & (long)TipoTrama.TV) != 0)
                {
                    ret += "TV";
                }
                else
                {
                    ret += "RAW";
                }
                return ret;
            }
            /// <summary>
            /// Default flags PRIORITYHIGH|VALID|RESET|TV|READ = 0x165 (357): a read frame with TV
            /// encapsulation, reset and valid flags on, priority code 2. Time frequency 50, timeout
            /// 20, function MB_TIPO_READ_COIL.
            /// </summary>
            public CTramaExt()
            {
                colTV = new List<varExt>();
                peTipoTrama = (long)(TipoTrama.PRIORITYHIGH | TipoTrama.VALID | TipoTrama.RESET | TipoTrama.TV | TipoTrama.READ);
                plTimeFreq = 50;
                plTimeout = 20;
                peFunzione = (int)ModBus.MB_TIPO_READ_COIL;
            }

            /// <summary>
            /// Same defaults, except that the flag mask is taken as given.
            /// </summary>
            public CTramaExt(long peTipoTrama)
            {
                colTV = new List<varExt>();
                this.peTipoTrama = peTipoTrama;
                plTimeFreq = 50;
                plTimeout = 20;
                peFunzione = (int)ModBus.MB_TIPO_READ_COIL;
            }

            /// <summary>
            /// Starts from the default constructor and then overwrites every field, including the
            /// flag mask. Each variable is cloned through varExt.clone with the same arrvar and
            /// clonevar, so with clonevar the copy's variables can be new entries added to arrvar.
            /// </summary>
            public CTramaExt clone(CListVar arrvar, bool clonevar=true)
            {
                CTramaExt ret = new CTramaExt();
                ret.iddbread = this.iddbread;
                ret.peTipoTrama = this.peTipoTrama;
                foreach (varExt var in this.colTV)
                {
                    ret.colTV.Add(var.clone(arrvar,clonevar));
                }
                ret.peFunzione = this.peFunzione;
                ret.plFirstReg = this.plFirstReg;
                ret.pnNumDati = this.pnNumDati;
                ret.plTimeFreq = this.plTimeFreq;
                ret.plNumTV = this.plNumTV;
                ret.plTimeout = this.plTimeout;
                ret.psOther = this.psOther;

                return ret;
            }

            /// <summary>
            /// Produces the frame editor array; positions must match setParamVIS. Length comes from
            /// getNumParamVIS: 0 for SNAM (empty array), 12 for S7USB and S7MPI, 11 otherwise, so
            /// only the S7 USB/MPI editors get entry 11, the priority. Entries 0–3 are choices
            /// whose current value is the matching flag bit, or 0.
            /// </summary>
            public void getParamVIS(out VisPar[] visPar, CReteExt.ETipoReteExt peTipoRete)
            {
                visPar = new VisPar[getNumParamVIS(peTipoRete)];

                for (int i = 0; i < visPar.Count(); i++)
                {
                    switch (i)
                    {
                        case 0:
                            // Shows READ when that bit is set and WRITE otherwise, even when
                            // neither bit is present.
                            visPar[i] = new VisPar(Resources.Verso,
                                             (peTipoTrama & (long)TipoTrama.READ) != 0 ? (long)TipoTrama.READ : (long)TipoTrama.WRITE, 
                                             new string[]{Resources.Lettura, Resources.Scrittura },
                                             new long[] {(long)TipoTrama.READ, (long)TipoTrama.WRITE});
                            break;
                        case 1:
                            visPar[i] = new VisPar(Resources.Modalità,
                                             (peTipoTrama & (long)TipoTrama.DIRTY) != 0 ? (long)TipoTrama.DIRTY : (long)0,
                                             new string[] {Resources.Normale, "Dirty" },
                                             new long[] {0, (long)TipoTrama.DIRTY});
                            break;
                        case 2:
                            visPar[i] = new VisPar(Resources.Incapsulamento,
                                             (peTipoTrama & (long)TipoTrama.TV) != 0 ? (long)TipoTrama.TV : (long)0,
                                             new string[] {Resources.Variabili, "RAW" },
                                             new long[] {(long)TipoTrama.TV, 0});
                            break;
                        case 3:
                            visPar[i] = new VisPar(Resources.Raggruppamento,
                                             (peTipoTrama & (long)TipoTrama.BIT) != 0 ? (long)TipoTrama.BIT : (long)0,
                                             new string[] {"Bit", Resources.Registri },
                                             new long[] {(long)TipoTrama.BIT, 0 });
                            break;
                        case 4:
                            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Resources.Reset_valori_in_caso_di_errori, (peTipoTrama & (long)TipoTrama.RESET) != 0);
                            break;
                        case 5:
                            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Resources.Dati_nn_validi_in_caso_di_erro, (peTipoTrama & (long)TipoTrama.VALID) != 0);
                            break;
                        case 6:
                            visPar[i] = new VisPar(VisPar.TipoDato.INT, Resources.Indirizzo_iniziale, plFirstReg);
                            break;
                        case 7:
                            visPar[i] = new VisPar(VisPar.TipoDato.INT, Resources.Lunghezza, pnNumDati);
                            break;
                        case 8:
                            visPar[i] = new VisPar(VisPar.TipoDato.INT, Resources.Frequenza_trama_dsec, plTimeFreq);
                            break;
                        case 9:
                            visPar[i] = new VisPar(VisPar.TipoDato.INT, Resources.Timeout_dsec, (int)plTimeout);
                            break;
                        case 10:
                            // Entry 10 is a function choice for Modbus RTU/TCP types; for the
                            // others the same field is edited as an integer labelled "DB".
                            switch (peTipoRete)
                            {
                                case CReteExt.ETipoReteExt.TRE_EXT_MB_TCP:
                                case CReteExt.ETipoReteExt.TRE_EXT_MB_TCP_INC:
                                case CReteExt.ETipoReteExt.TRE_EXT_MB_RTU:
                                    visPar[i] = new VisPar(Resources.Funzione,
                                             (int)peFunzione,
                                             new string[] {"Read HR", "Read IR", "Read CO", "Read IS", "Write HR", "Write CO"},
                                             new long[] {(long)ModBus.MB_TIPO_READ_HR,
                                         (long)ModBus.MB_TIPO_READ_IR,
                                         (long)ModBus.MB_TIPO_READ_COIL,
                                         (long)ModBus.MB_TIPO_READ_IS,
                                         (long)ModBus.MB_TIPO_WRITE_HR,
                                         (long)ModBus.MB_TIPO_WRITE_COIL });
                                    break;
                                default:
                                    visPar[i] = new VisPar(VisPar.TipoDato.INT, "DB", (int)peFunzione);
                                    break;
                            }
                            break;
                        case 11:
                            // Priority is shown as code 0–3, decoded from the two priority bits.
                            visPar[i] = new VisPar(Resources.Priorità,
                                             peTipoTramaToPriority(this.peTipoTrama),
                                             new string[] { Resources.Altissima, Resources.Alta, Resources.Normale, Resources.Bassa },
                                             new long[] { 0, 1,2,3});
                            break;
                        default:
                            break;
                    }
                }
            }

            public VisPar[] getParamVIS(CReteExt.ETipoReteExt peTipoRete)
            {
                VisPar[] visPar;
                getParamVIS(out visPar, peTipoRete);
                return visPar;
            }

            /// <summary>
            /// Rebuilds peTipoTrama from zero out of the editor entries, so any flag without an
            /// entry is dropped; with 11-entry arrays entry 11 is absent and both priority bits end
            /// clear (code 0). psOther is cleared as well. Example: READ, 0, TV, 0, true, true
            /// gives 1+4+32+64 = 101.
            /// </summary>
            public void setParamVIS(VisPar[] visPar, CReteExt.ETipoReteExt peTipoRete)
            {
                this.psOther = "";
                this.peTipoTrama = 0;
                for (int i = 0; i < visPar.Count(); i++)
                {
                    switch (i)
                    {
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                            // Entries 0–3 each hold 0 or a different flag bit, so adding them sets
                            // exactly those bits.
                            this.peTipoTrama += (int)(long)visPar[i].getval();
                            break;
                        case 4:
                            if ((bool)visPar[i].getval())
                            {
                                peTipoTrama = peTipoTrama + (int)TipoTrama.RESET;
                            }
                            break;
                        case 5:
                            if ((bool)visPar[i].getval())
                            {
                                this.peTipoTrama = this.peTipoTrama + (int)TipoTrama.VALID;
                            }
                            break;
                        case 6:
                            this.plFirstReg = (long)visPar[i].getval();
                            break;
                        case 7:
                            this.pnNumDati = (long)visPar[i].getval();
                            break;
                        case 8:
                            this.plTimeFreq = (long)visPar[i].getval();
                            break;
                        case 9:
                            this.plTimeout = (int)(long)visPar[i].getval();
                            break;
                        case 10:
                            this.peFunzione = (int)(long)visPar[i].getval();
                            break;
                        case 11:
                            // Adds the priority bits from the 0–3 code; no other entry sets these
                            // bits.
                            peTipoTrama += priorityTopeTipoTrama((long)visPar[i].getval());
                            break;
                        default:
                            break;
                    }
                }
            }

            /// <summary>
            /// Code 1 gives PRIORITYLOW, 2 PRIORITYHIGH, 3 both bits; 0 and any other code give no
            /// priority bits. peTipoTramaToPriority reverses it, so codes 0–3 round-trip.
            /// </summary>
            public static long priorityTopeTipoTrama(long priority)
            {
                if (priority == 1)
                {
                    return (long)TipoTrama.PRIORITYLOW;
                }
                else if (priority == 2)
                {
                    return (long)TipoTrama.PRIORITYHIGH;
                }
                else if (priority == 3)
                {
                    return (long)TipoTrama.PRIORITYLOW | (long)TipoTrama.PRIORITYHIGH;
                }

                //default
                return 0;
            }
            /// <summary>
            /// All other flags are masked off first, so the default mask 357, which contains
            /// PRIORITYHIGH among others, gives code 2.
            /// </summary>
            public static long peTipoTramaToPriority(long tipoTrama)
            {
                long ret = (long)(tipoTrama& (long)(TipoTrama.PRIORITYLOW | TipoTrama.PRIORITYHIGH));
                if (ret == (long)TipoTrama.PRIORITYLOW)
                {
                    ret = 1;
                } 
                else if (ret == (long)TipoTrama.PRIORITYHIGH)
                {
                    ret = 2;
                }
                else if (ret == ((long)TipoTrama.PRIORITYLOW | (long)TipoTrama.PRIORITYHIGH))
                {
                    ret = 3;
                }
                else
                {
                    ret = 0;
                }
                return ret;
            }

            /// <summary>
            /// Frame editor size per network type: SNAM frames have no editable entries, S7USB and
            /// S7MPI add the priority entry.
            /// </summary>
            public static int getNumParamVIS(CReteExt.ETipoReteExt tipo)
            {
                
                switch (tipo)
                {
                    case CReteExt.ETipoReteExt.TRE_EXT_SNAM:
                        return 0;
                    case CReteExt.ETipoReteExt.TRE_EXT_S7USB:
                    case CReteExt.ETipoReteExt.TRE_EXT_S7MPI:
                        return 12;
                    default:
                        return 11;
                }
            }

            /// <summary>
            /// Detaches a variable name from this frame. occurrences counts references over every
            /// network's frames; when it is exactly one, the variable itself is also removed from
            /// lv. Only the first matching colTV entry is removed, and the break also stops the
            /// foreach on a list it just changed, which would otherwise throw. Returns true in
            /// every case, including when the name is referenced nowhere.
            /// </summary>
            public bool removeVar(CListVar lv, string varname, List<CExtDevice.CReteExt> reti)
            {
                int occurrences = varExt.countOccour(varname, reti);
                if (occurrences > 0)
                {
                    if (occurrences == 1 && lv.existVarName(varname))
                    {
                        lv.Remove(lv.retExistVarName(varname));
                    }

                    foreach (varExt v in colTV)
                    {
                        if (v.sVarName == varname)
                        {
                            colTV.Remove(v);
                            break;
                        }
                    }
                }
                return true;
            }

            /// <summary>
            /// Appends without checking for an existing entry with the same name; always returns
            /// true.
            /// </summary>
            public bool addVar(varExt v)
            {
                colTV.Add(v);
                return true;
            }
        }

        /// <summary>
        /// Reference from a frame to a variable in a CListVar by tag name, with byte and bit
        /// offsets into the frame data.
        /// </summary>
        [Serializable]
        public class varExt
        {
            public int iddbread;   // Indice nel db per letture da db
            private String psvarName;
            public int byteoffs;
            public int bitoffs;

            /// <summary>
            /// Three entries: tag (variable editor type), byte offset, bit offset; setParamVIS
            /// reads the same positions back.
            /// </summary>
            public void getParamVIS(out VisPar[] visPar)
            {
                visPar = new VisPar[getNumParamVIS()];

                for (int i = 0; i < visPar.Count(); i++)
                {
                    if (i == 0)
                    {
                        visPar[i] = new VisPar(VisPar.TipoDato.VARED, Resources.Tag_Variabile, psvarName);
                            
                    }
                    else if (i == 1)
                    {
                        visPar[i] = new VisPar(VisPar.TipoDato.INT,"Offset byte", byteoffs, true, true, true);

                    }
                    else if (i == 2)
                    {
                        visPar[i] = new VisPar(VisPar.TipoDato.INT,"Offset bit", bitoffs, true, true, true);

                    }                    
                }
            }
            public VisPar[] getParamVIS()
            {
                VisPar[] visPar;
                getParamVIS(out visPar);
                return visPar;
            }

            /// <summary>
            /// Entry 0 is taken via ToString, so any value becomes text; entries 1 and 2 must hold
            /// boxed longs, as the (int)(long) unboxing throws InvalidCastException for other
            /// types.
            /// </summary>
            public void setParamVIS(VisPar[] visPar)
            {
                for (int i = 0; i < visPar.Count(); i++)
                {
                    if (i == 0)
                    {
                        psvarName = visPar[i].getval().ToString();
                    }
                    else if (i == 1)
                    {
                        byteoffs = (int)(long)visPar[i].getval();
                    }
                    else if (i == 2)
                    {
                        bitoffs = (int)(long)visPar[i].getval();
                    }
                }
            }

            public int getNumParamVIS()
            {
                return 3;
            }

            public String sVarName
            {
                get
                {
                    return this.psvarName;
                }
            }

            /// <summary>
            /// Stores the name and offsets as given, with no CListVar lookup.
            /// </summary>
            public varExt(string varName, int offsByte, int offsbit)
            {
                this.psvarName = varName;
                byteoffs = offsByte;
                bitoffs = offsbit;
            }

            /// <summary>
            /// Returns false without any change when the name is not in lv; otherwise delegates the
            /// format change to lv.EDchange and returns true.
            /// </summary>
            public bool changeFormat(CListVar lv, CVariabile.EDSBVar newFormat)
            {
                CManager.Variabile var = lv.retExistVarName(psvarName);
                if (var != null)
                {                    
                    lv.EDchange(var, newFormat);                    
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Result codes: -1 when oldName is not in lv, -2 when newName is already used;
            /// otherwise the variable's tag becomes newName and the number of frame references
            /// renamed is returned. References are rewritten only for variables of physical type
            /// VIRTUALE; for other types the return is 0 and references keep the old name.
            /// </summary>
            public static int changeName(CListVar lv, string oldName, string newName, List<CExtDevice.CReteExt> reti)
            {
                CManager.Variabile var = lv.retExistVarName(oldName);

                if (var != null)
                {
                    if (!lv.existVarName(newName))
                    {
                        int count = 0;
                        if (var.varTypeFisic == CVariabile.ECanTypeFis.VIRTUALE)
                        {
                            foreach (CReteExt rete in reti)
                            {
                                foreach(CExtDev dev in rete.pcolExtDev)
                                {
                                    foreach (CTramaExt trama in dev.pcolTrame)
                                    {
                                        foreach (varExt v in trama.pcolTV)
                                        {
                                            if (v.psvarName == oldName)
                                            {
                                                count++;
                                                v.psvarName = newName;
                                            }
                                        }
                                    }
                                }
                            }
                            
                        }

                        var.sTag = newName;
                        return count;
                    }
                    else
                    {
                        return -2;
                    }
                }
                else
                {
                    return -1;
                }
            }

            public int changeName(CListVar lv, string newName, List<CExtDevice.CReteExt> reti)
            {
                return changeName(lv, psvarName, newName, reti);
            }

            /// <summary>
            /// Counts every varExt whose name is equal, by case-sensitive ordinal string
            /// comparison, across all networks, devices and frames; removeVar uses the count to
            /// decide whether the list variable can go.
            /// </summary>
            public static int countOccour(string varName, List<CExtDevice.CReteExt> reti)
            {
                int cnt = 0;
                foreach (CReteExt rete in reti)
                {
                    foreach (CExtDev dev in rete.pcolExtDev)
                    {
                        foreach (CTramaExt trama in dev.pcolTrame)
                        {
                            foreach (varExt v in trama.pcolTV)
                            {
                                if (v.psvarName == varName)
                                {
                                    cnt++;
                                }
                            }
                        }
                    }
                }
                return cnt;
            }

            /// <summary>
            /// Looks up varName; when it exists or addnew is set, the name is stored, and with
            /// addnew lv is also asked to create a virtual variable of the given format even if the
            /// name already existed. When neither holds the name stays null.
            /// </summary>
            public varExt(CListVar lv, string varName, bool addnew=false, CVariabile.EDSBVar format=CVariabile.EDSBVar.FV)
            {
                CManager.Variabile var = lv.retExistVarName(varName);
                if (var != null || addnew)
                {
                    if (addnew)
                    {
                        lv.addnewVarVirtual(format, varName);
                    }

                    this.psvarName = varName;
                }
            }

            /// <summary>
            /// Same as above, plus offsets, which stay 0 when the variable is neither found nor
            /// created.
            /// </summary>
            public varExt(CListVar lv, string varName, int offsByte, int offsbit, bool addnew= false, CVariabile.EDSBVar format = CVariabile.EDSBVar.FV)
            {
                CManager.Variabile var = lv.retExistVarName(varName);
                if (var != null || addnew)
                {
                    if (addnew)
                    {
                        lv.addnewVarVirtual(format, varName);
                    }
                    this.psvarName = varName;
                    byteoffs = offsByte;
                    bitoffs = offsbit;
                }
            }

            /// <summary>
            /// Always creates a virtual variable through addnewVarVirtual, returns it via var and
            /// stores varName as passed.
            /// </summary>
            public varExt(CListVar lv, out CManager.Variabile var, CVariabile.EDSBVar format = CVariabile.EDSBVar.FV, string varName = "Virtual1" )
            {
                var = lv.addnewVarVirtual(format,varName);
                this.psvarName = varName;
            }

            /// <summary>
            /// With clonevar, the referenced variable is looked up in sourceList, cloned and added
            /// to destList (sourceList when null). If the first Add returns false, the clone gets
            /// the next unused Modbus address from destList and is added again, and the new
            /// reference uses the clone's tag. Without clonevar the copy points at the same name in
            /// sourceList. Offsets and iddbread are copied either way.
            /// </summary>
            public varExt clone(CListVar sourceList, bool clonevar=true, CListVar destList=null)            
            {
                varExt ret;
                if (clonevar)
                {
                    if (destList == null)
                    {
                        destList = sourceList;
                    }

                    CManager.Variabile sourceVar = sourceList.retExistVarName(this.psvarName);                    
                    CManager.Variabile destVar = sourceVar.clone();
                    if (!destList.Add(destVar,true))
                    {
                        destVar.lMBAddr = destList.GetNext_Unused_MBAddr(destVar);
                        destList.Add(destVar,true);
                    }
                    ret = new varExt(destList, destVar.sTag);
                }
                else
                {
                    ret = new varExt(sourceList, this.psvarName);
                }
                ret.iddbread= this.iddbread;
                ret.byteoffs = this.byteoffs;
                ret.bitoffs = this.bitoffs;
                return ret;
            }
        }

        /// <summary>
        /// Holds only a name and a list of strings; no logic.
        /// </summary>
        [Serializable]
        public class CPERCORSO
        {
            public List<String> StrArray;
            public String sNome = "";

            public CPERCORSO()
            {
                StrArray = new List<string>();
            }
        }

        /// <summary>
        /// Finds the network owning a device by reference equality, since CExtDev defines no ==
        /// operator; null when no network contains it.
        /// </summary>
        public static CReteExt getReteFormDev(List<CReteExt> listrete, CExtDev devsource)
        {
            foreach (CReteExt rete in listrete)
            {
                foreach (CExtDev dev in rete.pcolExtDev)
                {
                    if (dev == devsource)
                    {
                        return rete;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same search one level deeper, by frame reference; null when no device on any network
        /// holds the frame.
        /// </summary>
        public static CReteExt getReteFormTra(List<CReteExt> listrete, CTramaExt trasource)
        {
            foreach (CReteExt rete in listrete)
            {
                foreach (CExtDev dev in rete.pcolExtDev)
                {
                    foreach (CTramaExt trama in dev.pcolTrame)
                    {
                        if (trama == trasource)
                        {
                            return rete;
                        }
                    }
                }
            }
            return null;
        }

    }
}
