/*
 * Converts the configuration of an external network, its devices, serial port, frames and frame
 * variables into arrays of VisPar entries for editing, and writes edited arrays back. Each object
 * type has three routines: getNumParamVIS sizes the array, getParamVIS fills it, and setParamVIS
 * reads it back by position. The array index is the contract between them, so both directions must
 * consume the same entries in the same order for a given network type. Many device and network
 * settings have no field of their own and are packed as values between '|' separators in psOther.
 * Two helpers count how many frames or devices across a list of networks use a given variable name
 * or coil address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Forms;


namespace Configuratore
{
    public static partial class PRITAZO
    {
        
        // ora scrive tutti i parametri sul campo "other", perch col nuovo metodo di salvataggio, non ho
        // pi bisogno di un metodo diverso per la scrittura su file di contatori.
        public static void setParamVIS(ref CExtDevice.CExtDev dev, VisPar[] visPar, CExtDevice.CReteExt.ETipoReteExt peTipoRete, CListVar arrvar = null)
        {
            // psOther is emptied first because every network branch below either replaces it with
            // "=" or appends to it. getParamVIS splits it on '|', where position 0 is the empty
            // text before the leading pipe, so stored values start at position 1.
            dev.psOther = "";
            // The array length comes from getNumParamVIS for the same network type. Several cases
            // advance i themselves to consume a group of consecutive entries. The case labels are
            // therefore only the first index of each group, and indices inside a group (5, 7 and
            // so on) are never reached by the outer switch.
            for (int i = 0; i < visPar.Count(); i++)
            {

                // A null entry is skipped, so the matching field keeps its current value; psOther,
                // however, has already been emptied above.
                if (visPar[i] != null)
                {
                    long val;
                    // Spinwheel devices use the common switch only for entries 0 to 3. Every later
                    // entry is appended as "|value", so entries 4, 5 holding 10 and 20 give
                    // "|10|20", and getParamVIS reads entry i back from position i-3.
                    if (CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SPINWHEEL == peTipoRete && i > 3)
                    {
                        dev.psOther += "|" + ((long)visPar[i].getval()).ToString();
                    }
                    else
                    {
                        switch (i)
                        {
                            case 0:
                                // getval returns an object, so each cast here is an unboxing. A
                                // numeric entry must hold a boxed long, and a value of any other
                                // runtime type throws InvalidCastException.
                                dev.sDesc = (string)visPar[i].getval();
                                break;
                            case 1:
                                // The coil address that enables communication is unboxed as long
                                // and then narrowed to int.
                                dev.pnElableAddr = (int)((long)visPar[i].getval());
                                break;
                            case 2:
                                dev.pnAlarmAddr = (long)visPar[i].getval();
                                break;
                            case 3:
                                // S7MPI packs two bytes into pnModbusAddr: entry 3 (Slot) becomes
                                // the high byte and entry 4 (MPI) the low byte, each taken modulo
                                // 256. Slot 2 and MPI 5 give 2*256+5 = 517, and getParamVIS
                                // recovers 517/256%256 = 2 and 517%256 = 5.
                                if (peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7MPI)
                                {
                                    dev.pnModbusAddr = ((long)visPar[i].getval() % 256) * 256;
                                    // Consuming entry 4 here means case 4 does not run again for
                                    // S7MPI in this pass.
                                    i++;
                                    dev.pnModbusAddr += ((long)visPar[i].getval() % 256);
                                }
                                else if (peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SNAM)
                                {
                                    // SNAM rebuilds psOther as
                                    // "|enableCO|frequency|historyFile|flags|offset|total|", the
                                    // positions 1 to 6 that getParamVIS reads.
                                    dev.psOther = "|";
                                    dev.psOther += ((long)visPar[i].getval()).ToString() + "|";
                                    i++;
                                    dev.psOther += ((long)visPar[i].getval()).ToString() + "|";
                                    i++;
                                    dev.psOther += ((string)visPar[i].getval()) + "|";
                                    i++;
                                    // Entries 6 and 7 share one flags value. Bit 0 is set when
                                    // "Totalizzatore da Parziali" is true, and bit 1 is set when
                                    // "Parziali" is false. So true,true gives 1, false,false gives
                                    // 2, and getParamVIS reverses this with (v&1)!=0 and (v&2)==0.
                                    dev.psOther += ((((bool)visPar[i].getval()) ? 1 : 0) + (((bool)visPar[i+1].getval()) ? 0 : 2)).ToString() + "|";
                                    // Together with the next increment, this steps past entry 7,
                                    // which was already read through i+1, and lands on entry 8.
                                    i++;
                                    i++;
                                    // Entries 8 and 9 (offset and total registers) may be null. In
                                    // that case "0" is written so that psOther always carries six
                                    // values.
                                    if (visPar[i] != null)
                                        dev.psOther += ((long)visPar[i].getval()).ToString() + "|";
                                    else
                                        dev.psOther += "0|";
                                    i++;
                                    if (visPar[i] != null)
                                        dev.psOther += ((long)visPar[i].getval()).ToString() + "|";
                                    else
                                        dev.psOther += "0|";
                                }
                                else
                                {
                                    // S7PLC and S7TCP_SIMPLE do not take entry 3 here, because
                                    // case 6 writes rack and slot into pnModbusAddr for them.
                                    // Every other type stores entry 3 directly as the device
                                    // address.
                                    switch (peTipoRete)
                                    {
                                        case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7PLC:
                                        case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE:
                                            break;
                                        default:
                                            dev.pnModbusAddr = (long)visPar[i].getval();
                                            break;
                                    }
                                }
                                break;
                            case 4:
                                // Types accepted by isTipoEth take the IP address from entry 4 and
                                // the port from entry 5.
                                if (CExtDevice.CReteExt.isTipoEth(peTipoRete))
                                {
                                    dev.psIPDev = (string)visPar[i].getval();
                                    i++;
                                    dev.plPortDev = (long)visPar[i].getval();
                                }
                                else if(peTipoRete==CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_ATTUATORE_SMC)
                                {
                                    // ATTUATORE_SMC restarts psOther as "|p1|p2" with no trailing
                                    // pipe. Cases 6, 8, 9 and 10 append further "|value" pieces,
                                    // and only the last one closes with '|', giving
                                    // "|p1|p2|p3|p4|p5|p6|p7|" across the 11 entries.
                                    dev.psOther = "|" + ((long)visPar[i].getval()).ToString();
                                    i++;
                                    dev.psOther += "|" + ((long)visPar[i].getval()).ToString();
                                }
                                else if (peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_DEDIMPFC2)
                                {
                                    // DEDIMPFC2 stores entries 4 to 7 as "|a|b|c|d|", the
                                    // positions 1 to 4 that getParamVIS reads back.
                                    dev.psOther = "|";
                                    dev.psOther += ((long)visPar[i].getval()).ToString()+"|";
                                    i++;
                                    dev.psOther += ((long)visPar[i].getval()).ToString() + "|";
                                    i++;
                                    dev.psOther += ((long)visPar[i].getval()).ToString() + "|";
                                    i++;
                                    dev.psOther += ((long)visPar[i].getval()).ToString() + "|";

                                }
                                break;
                            case 6:
                                // The Modbus TCP family and DIALUP store the password from entry
                                // 6, then one integer built from the following boolean entries,
                                // giving "|password|flags|".
                                if (CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP == peTipoRete || CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_DIALUP == peTipoRete || CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP_INC == peTipoRete || CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP_LOOPBACK == peTipoRete)
                                {
                                    dev.psOther = "|";
                                    dev.psOther += (string)visPar[i].getval() + "|";

                                    i++;        // | bitCaching | 
                                    val = 0;
                                    // Bit 0 is set when the bitCaching entry is false, which is
                                    // why getParamVIS shows that entry as (val&1)==0.
                                    val = (!(bool)visPar[i].getval()) ? 1 : 0;
                                    i++;        // | scritturaUnoAlto | 
                                    val += (((bool)visPar[i].getval()) ? 1 : 0) * 2;

                                    // Only the TCP variants have three more booleans, which add 4,
                                    // 8 and 16. For entries false,true,true,false,true this gives
                                    // 1+2+4+0+16 = 23. DIALUP stops after bit 1, which matches its
                                    // 9 entries.
                                    if (CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP == peTipoRete || CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP_INC == peTipoRete || CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP_LOOPBACK == peTipoRete)
                                    {
                                        i++;        // | sendPing | 
                                        val += (((bool)visPar[i].getval()) ? 1 : 0) * 4;
                                        i++;        // | sendEstesa | 
                                        val += (((bool)visPar[i].getval()) ? 1 : 0) * 8;
                                        i++;        // | sendCoilHR | 
                                        val += (((bool)visPar[i].getval()) ? 1 : 0) * 16;
                                    }
                                    dev.psOther += val.ToString() + "|";
                                }
                                else if (peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7PLC ||
                                    peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE)
                                {
                                    // Rack and slot are packed the same way as the S7MPI slot and
                                    // MPI: rack 0 and slot 2 give pnModbusAddr 2.
                                    dev.pnModbusAddr = ((long)visPar[i].getval() % 256) * 256;
                                    i++;
                                    dev.pnModbusAddr += ((long)visPar[i].getval() % 256);
                                }
                                else if (peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_ATTUATORE_SMC)
                                {
                                    // ATTUATORE_SMC appends p3 and p4 to the text that case 4
                                    // started.
                                    dev.psOther += "|" + ((long)visPar[i].getval()).ToString();
                                    i++;
                                    dev.psOther += "|" + ((long)visPar[i].getval()).ToString();
                                }
                                else if (peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_DOSA_ODOR)
                                {
                                    // MB_DOSA_ODOR stores one double as "|x|". psOther was emptied
                                    // at the top of the method, so this is the whole string, and
                                    // getParamVIS reads it from position 1.
                                    dev.psOther += "|" + ((double)visPar[i].getval()).ToString()+"|";
                                }
                                break;

                            // modificato formato dei dati attrauverso il campo other
                            case 8:
                                // S7PLC rebuilds psOther from entries 8 to 26, with numeric values
                                // reduced modulo 65536, so 70000 is stored as 4464. Following the
                                // layout noted in getParamVIS, entries 8 to 22 fill positions 1 to
                                // 15, entries 24 to 26 fill positions 16 to 18, and entry 23 is
                                // written last at position 19.
                                if (peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7PLC)
                                {

                                    dev.psOther = "|";
                                    dev.psOther += (((bool)visPar[i].getval()) ? 1 : 0).ToString() + "|";
                                    i++;        // | use Order | 
                                    dev.psOther += ((string)visPar[i].getval()) + "|";
                                    i++;        // | remote Stsrl |
                                    dev.psOther += (((bool)visPar[i].getval()) ? 1 : 0).ToString() + "|";
                                    i++;        // | remote IP address |
                                    dev.psOther += ((string)visPar[i].getval()) + "|";
                                    i++;        // | remote port |
                                    dev.psOther += (((long)visPar[i].getval() % 65536)).ToString() + "|";

                                    i++;        // | read fw timeout |
                                    dev.psOther += (((bool)visPar[i].getval()) ? 1 : 0).ToString() + "|";
                                    i++;        // | node address           |
                                    dev.psOther += ((string)visPar[i].getval()) + "|";
                                    i++;        // | read user timeout |
                                    dev.psOther += (((long)visPar[i].getval() % 65536)).ToString() + "|";
                                    i++;        // | write station error timeout  |
                                    dev.psOther += (((long)visPar[i].getval() % 65536)).ToString() + "|";

                                    i++;        // | write fw timeout |
                                    dev.psOther += (((long)visPar[i].getval() % 65536)).ToString() + "|";

                                    i++;        // | write user timeout |
                                    dev.psOther += (((long)visPar[i].getval() % 65536)).ToString() + "|";
                                    i++;        // | udp timeout |              
                                    dev.psOther += (((long)visPar[i].getval() % 65536)).ToString() + "|";
                                    i++;        // | reset dirty flag time |        
                                    // At this step i is 20, so the fixed index 20 reads the same
                                    // entry as i would.
                                    dev.psOther += (((long)visPar[20].getval() % 65536)).ToString() + "|";

                                    i++;        // | close connection kind        |    
                                    dev.psOther += (((long)visPar[i].getval() % 65536)).ToString() + "|";
                                    i++;        // | unsolicited data collect timeout  |         
                                    dev.psOther += (((long)visPar[i].getval() % 65536)).ToString() + "|";

                                    // The first increment steps over entry 23 (Timeout), which is
                                    // appended at the end instead, so the next read is entry 24.
                                    i++;
                                    i++;        // | reset ram timeout |          
                                    dev.psOther += (((long)visPar[i].getval() % 65536)).ToString() + "|";
                                    i++;        // | wait time for reverse connection |          
                                    dev.psOther += (((long)visPar[i].getval() % 65536)).ToString() + "|";
                                    i++;        // | min time alive for reverse connection |          
                                    dev.psOther += (((long)visPar[i].getval() % 65536)).ToString() + "|";
                                    // Entry 23 lands at psOther position 19, where getParamVIS
                                    // reads "Timeout" with ol(19).
                                    dev.psOther += (((long)visPar[23].getval() % 65536)).ToString() + "|";
                                }
                                else if (peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_ATTUATORE_SMC)
                                {
                                    // Entries 8, 9 and 10 of ATTUATORE_SMC add p5, p6 and p7, and
                                    // the last of these also adds the closing pipe.
                                    dev.psOther += "|" + ((long)visPar[i].getval()).ToString();
                                }
                                break;
                            case 9:
                                if (peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_ATTUATORE_SMC)
                                {
                                    dev.psOther += "|" + ((long)visPar[i].getval()).ToString();
                                }
                                break;
                            case 10:
                                if (peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_ATTUATORE_SMC)
                                {
                                    dev.psOther += "|" + ((long)visPar[i].getval()).ToString()+"|";
                                }
                                break;
                        }
                    }
                }
            }
        }

        // questa funzione se chiamata con tipo di rete eth ( tcp,tcpinc ) ritorna anche i parametri relativi all ip del dev ecc..
        public static int getNumParamVIS(ref CExtDevice.CExtDev dev, CExtDevice.CReteExt.ETipoReteExt tipo)
        {
            // The count decides the array size in getParamVIS, so it must equal the highest index
            // that getParamVIS and setParamVIS touch for the type, plus one. Types not listed
            // return 0, which gives an empty array and loops that never run.
            switch(tipo)
            {
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_RTU:
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_RETERADIO:
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_STRINGMON:
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_ODOTRONIC:
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_REGAS:
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_OMRON_FINS:
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_AURORA_POWERONE:
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_DLMS:
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_POWERONE:
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_SEPAM:
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TYTRONIC:
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_OMRON_HOSTLINK:
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_LTW77:
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SMRCPL:
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SNMP:
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SUNMASTER:
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_IEC6205621ISKRA:
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_AREVA:
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_ASCII:
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_M_BUSDEV:
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_STECAGRIDDEV:
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_TCPSOLUTRONIC:
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SUNDOG:
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_AS511:
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7USB:
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_ITRON:
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7MPI:
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_GOLEM0:
                // These types use the common entries 0 to 3 plus index 4. For S7MPI, entries 3 and
                // 4 hold the slot and the MPI number.
                return 5;
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_DOSA_ODOR:
                return 7;
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SNAM:
                return 10;
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7PLC:
                // S7PLC uses 27 entries (0 to 26): rack and slot at 6 and 7, and the long psOther
                // group from 8 to 26.
                return 27;
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE:
                return 8;
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_DIALUP:
                return 9;
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP:
                return 12;
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_DEDIMPFC2:
                return 8;
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP_INC:
                return 12;
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP_LOOPBACK:
                return 12;
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_ATTUATORE_SMC:
                return 11;
            case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SPINWHEEL:
                // Spinwheel has four common entries plus one per row of configSpinwheel.
                // GetUpperBound(0)+1 is the length of its first dimension, so a table with 6 rows
                // gives 10 entries.
                return 4 + CExtDevice.CExtDev.configSpinwheel.GetUpperBound(0) + 1;
            }
            return 0;

        }

        // Indica se il dispositivo in questione supporta FALLO COMUNICAZIONE. Un esempio che NON lo
        // supporta  l'MB_TCP_INC
        public static bool extDevUseAlarmComm(ref CExtDevice.CExtDev dev, CExtDevice.CReteExt.ETipoReteExt tipo)
        {
            // The answer depends only on the network type: loopback Modbus TCP and spinwheel
            // return false, and every other type returns true.
            if (CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP_LOOPBACK == tipo || CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SPINWHEEL == tipo)
            {
                return false;
            }
            return true;
        }

        // parametri del dispositivo esterno, nello stesso ordine in cui li legge setParamVIS
        public static void getParamVIS(ref CExtDevice.CExtDev dev, out VisPar[] visPar, CExtDevice.CReteExt.ETipoReteExt peTipoRete, CListVar arrvar = null)
        {
            // psOther is split on '|', and a null psOther is treated as empty. os returns "" for
            // any position past the end of the split result, so a short or missing string yields
            // empty text or the zero that ol converts it to, rather than an index error. ol parses
            // through SimulateVal.Val and truncates to long.
            visPar = new VisPar[getNumParamVIS(ref dev, peTipoRete)];
            string[] other = (dev.psOther ?? "").Split('|');
            Func<int, string> os = k => (k < other.Length) ? other[k] : "";
            Func<int, long> ol = k => (long)SimulateVal.Val(os(k));

            for (int i = 0; i < visPar.Count(); i++)
            {
                long val;

                // Spinwheel entry i maps to configSpinwheel row i-4 and to psOther position i-3,
                // so i=4 uses row 0 and position 1. A blank stored value falls back to that row's
                // default register. The row's format column picks the entry type: "CO" gives
                // VARCO, anything else VARHR.
                if (CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SPINWHEEL == peTipoRete && i > 3)
                {
                    int row = i - 4;
                    string sval = os(i - 3);
                    if (string.IsNullOrWhiteSpace(sval))
                        sval = CExtDevice.CExtDev.configSpinwheel[row, (int)CExtDevice.CExtDev.colName.RegistroDefault];
                    visPar[i] = new VisPar(CExtDevice.CExtDev.configSpinwheel[row, (int)CExtDevice.CExtDev.colName.formato] == "CO" ? VisPar.TipoDato.VARCO : VisPar.TipoDato.VARHR,
                        CExtDevice.CExtDev.configSpinwheel[row, (int)CExtDevice.CExtDev.colName.Descrizione], (long)SimulateVal.Val(sval));
                    continue;
                }

                switch (i)
                {
                    case 0:
                        visPar[i] = new VisPar(VisPar.TipoDato.STRING, Configuratore.Properties.Resources.Descrizione, dev.sDesc ?? "");
                        break;
                    case 1:
                        visPar[i] = new VisPar(VisPar.TipoDato.VARCO, Configuratore.Properties.Resources.BV_Abilitazione_Comunicazione, (int)dev.pnElableAddr);
                        break;
                    case 2:
                        visPar[i] = new VisPar(VisPar.TipoDato.VARCO, Configuratore.Properties.Resources.BV_Allarme_Comunicazione, dev.pnAlarmAddr);
                        break;
                    case 3:
                        if (peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7MPI)
                        {
                            // This decodes the packed address that setParamVIS builds: 517 shows
                            // Slot 2 and MPI 5.
                            visPar[i] = new VisPar(VisPar.TipoDato.INT, "Slot", (dev.pnModbusAddr / 256) % 256);
                            i++;
                            visPar[i] = new VisPar(VisPar.TipoDato.INT, "MPI", dev.pnModbusAddr % 256);
                        }
                        else if (peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SNAM)
                        {
                            // SNAM entries 3 to 9 come from psOther positions 1 to 6. Position 4
                            // is the flags value, which is split into the two boolean entries by
                            // its bits 0 and 1.
                            visPar[i] = new VisPar(VisPar.TipoDato.VARCO, "Serial Port Enable CO", ol(1));
                            i++;
                            visPar[i] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Frequenza + " (min)", ol(2));
                            i++;
                            visPar[i] = new VisPar(VisPar.TipoDato.VARED, Configuratore.Properties.Resources.Numero_file_storico, os(3));
                            i++;
                            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, "Totalizzatore da Parziali", (ol(4) & 1) != 0);
                            i++;
                            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, "Parziali", (ol(4) & 2) == 0);
                            i++;
                            visPar[i] = new VisPar(VisPar.TipoDato.VARHR, "Offset HrLV", ol(5));
                            i++;
                            visPar[i] = new VisPar(VisPar.TipoDato.VARHR, "Totalizzatore HrLV", ol(6));
                        }
                        else
                        {
                            switch (peTipoRete)
                            {
                                case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7PLC:
                                case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE:
                                    visPar[i] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Indirizzo_Device, dev.pnModbusAddr, false);
                                    break;
                                default:
                                    visPar[i] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Indirizzo_Device, dev.pnModbusAddr);
                                    break;
                            }
                        }
                        break;
                    case 4:
                        if (CExtDevice.CReteExt.isTipoEth(peTipoRete))
                        {
                            if (CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP_INC == peTipoRete)
                            {
                                visPar[i] = new VisPar(VisPar.TipoDato.IP, Configuratore.Properties.Resources.Indirizzo_IP, "127.0.0.1", true, false);
                            }
                            else
                            {
                                visPar[i] = new VisPar(VisPar.TipoDato.IP, Configuratore.Properties.Resources.Indirizzo_IP, dev.psIPDev ?? "");
                            }
                            i++;
                            visPar[i] = new VisPar(VisPar.TipoDato.PORT, Configuratore.Properties.Resources.Porta, (long)dev.plPortDev);
                        }
                        else if (peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_ATTUATORE_SMC)
                        {
                            visPar[i] = new VisPar(VisPar.TipoDato.INT, "Parametro 1", ol(1));
                            i++;
                            visPar[i] = new VisPar(VisPar.TipoDato.INT, "Parametro 2", ol(2));
                        }
                        else if (peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_DEDIMPFC2)
                        {
                            // The for loop increments i together with k, so after filling entries
                            // 4 to 7 it leaves i at 8. The i-- brings it back to 7, so the outer
                            // loop's own increment ends exactly at the array length of 8.
                            for (int k = 1; k <= 4; k++, i++)
                                visPar[i] = new VisPar(VisPar.TipoDato.INT, "Parametro " + k.ToString(), ol(k));
                            i--;
                        }
                        break;
                    case 6:
                        if (CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP == peTipoRete || CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP_INC == peTipoRete ||
                            CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_DIALUP == peTipoRete || CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP_LOOPBACK == peTipoRete)
                        {
                            // The flags are read from position 2 only when that text is numeric.
                            // Otherwise val stays 0, which shows the first flag as true and the
                            // rest as false.
                            val = 0;
                            if (SimulateVal.IsNumeric(os(2)))
                            {
                                val = ol(2);
                            }

                            // The password is taken from psOther position 1, where setParamVIS
                            // writes it.
                            visPar[i] = new VisPar(VisPar.TipoDato.STRING, "Password", os(1), 16);
                            i++;
                            // This is the inverse of setParamVIS: the entry is true when bit 0 is
                            // clear.
                            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, "Modbus Norvia S.p.A", (val & 1) == 0);
                            i++;
                            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, "MonoSocket", !((val & 2) == 0));
                            if (CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP == peTipoRete || CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP_LOOPBACK == peTipoRete)
                            {
                                i++;
                                visPar[i] = new VisPar(VisPar.TipoDato.BOOL, "MB RTU", !((val & 4) == 0));
                                i++;
                                // "Incoming" is not read from the flags here: it is always false
                                // for MB_TCP and loopback, and always true for MB_TCP_INC. DIALUP
                                // gets only entries 6 to 8.
                                visPar[i] = new VisPar(VisPar.TipoDato.BOOL, "Incoming", false, true, false);
                                i++;
                                visPar[i] = new VisPar(VisPar.TipoDato.BOOL, "Coil HR", !((val & 16) == 0));
                            }
                            else if (CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP_INC == peTipoRete)
                            {
                                i++;
                                visPar[i] = new VisPar(VisPar.TipoDato.BOOL, "MB RTU", false, true, false);
                                i++;
                                visPar[i] = new VisPar(VisPar.TipoDato.BOOL, "Incoming", true, true, false);
                                i++;
                                visPar[i] = new VisPar(VisPar.TipoDato.BOOL, "Coil HR", !((val & 16) == 0));
                            }
                        }
                        else if (peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7PLC || peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE)
                        {
                            // Rack is the high byte and slot the low byte of pnModbusAddr,
                            // matching how setParamVIS packs them.
                            visPar[i] = new VisPar(VisPar.TipoDato.INT, "Rack", (dev.pnModbusAddr / 256) % 256);
                            i++;
                            visPar[i] = new VisPar(VisPar.TipoDato.INT, "Slot", dev.pnModbusAddr % 256);
                        }
                        else if (peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_ATTUATORE_SMC)
                        {
                            visPar[i] = new VisPar(VisPar.TipoDato.INT, "Parametro 3", ol(3));
                            i++;
                            visPar[i] = new VisPar(VisPar.TipoDato.INT, "Parametro 4", ol(4));
                        }
                        else if (peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_DOSA_ODOR)
                        {
                            // The single MB_DOSA_ODOR value is parsed as a double from psOther
                            // position 1.
                            visPar[i] = new VisPar(VisPar.TipoDato.DOUBLE, "Parametro", SimulateVal.Val(os(1)));
                        }
                        break;
                    case 8:
                        if (peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7PLC)
                        {
                            // psOther: |8|9|...|22|24|25|26|23|
                            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, "Enable", ol(1) != 0);
                            i++;
                            visPar[i] = new VisPar(VisPar.TipoDato.STRING, "Use order", os(2));
                            i++;
                            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, "Remote Stsrl", ol(3) != 0);
                            i++;
                            visPar[i] = new VisPar(VisPar.TipoDato.STRING, "Remote IP address", os(4));
                            i++;
                            visPar[i] = new VisPar(VisPar.TipoDato.INT, "Remote port", ol(5));
                            i++;
                            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, "Read fw timeout", ol(6) != 0);
                            i++;
                            visPar[i] = new VisPar(VisPar.TipoDato.STRING, "Node address", os(7));
                            // The eight labelled entries (indices 15 to 22) come from positions 8
                            // to 15. The next entry, Timeout at index 23, comes from position 19,
                            // and indices 24 to 26 come from positions 16 to 18, mirroring the
                            // order in which setParamVIS writes them.
                            string[] labels = { "Read user timeout", "Write station error timeout", "Write fw timeout", "Write user timeout",
                                "UDP timeout", "Reset dirty flag time", "Close connection kind", "Unsolicited data collect timeout" };
                            for (int k = 0; k < labels.Length; k++)
                            {
                                i++;
                                visPar[i] = new VisPar(VisPar.TipoDato.INT, labels[k], ol(8 + k));
                            }
                            i++;
                            visPar[i] = new VisPar(VisPar.TipoDato.INT, "Timeout", ol(19));
                            i++;
                            visPar[i] = new VisPar(VisPar.TipoDato.INT, "Reset ram timeout", ol(16));
                            i++;
                            visPar[i] = new VisPar(VisPar.TipoDato.INT, "Wait time for reverse connection", ol(17));
                            i++;
                            visPar[i] = new VisPar(VisPar.TipoDato.INT, "Min time alive for reverse connection", ol(18));
                        }
                        else if (peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_ATTUATORE_SMC)
                        {
                            // ATTUATORE_SMC entries 8, 9 and 10 show psOther positions 5, 6 and 7.
                            visPar[i] = new VisPar(VisPar.TipoDato.INT, "Parametro 5", ol(5));
                        }
                        break;
                    case 9:
                        if (peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_ATTUATORE_SMC)
                        {
                            visPar[i] = new VisPar(VisPar.TipoDato.INT, "Parametro 6", ol(6));
                        }
                        break;
                    case 10:
                        if (peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_ATTUATORE_SMC)
                        {
                            visPar[i] = new VisPar(VisPar.TipoDato.INT, "Parametro 7", ol(7));
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// This wraps the out-parameter overload above and returns the built array directly.
        /// </summary>
        public static VisPar[] getParamVIS(ref CExtDevice.CExtDev dev, CExtDevice.CReteExt.ETipoReteExt peTipoRete, CListVar arrvar = null)
        {
            VisPar[] visPar;
            getParamVIS(ref dev, out visPar, peTipoRete, arrvar);
            return visPar;
        }

        #region PARAMETRI RETE ESTERNA
        public static void getParamVIS(ref CExtDevice.CReteExt c, out VisPar[] visPar)
        {
            // The count is 2 for the S7 network types and 1 otherwise, so only those types get
            // entry 1. CheckpsOther runs before psOther is split below.
            visPar = new VisPar[getNumParamVIS(ref c)];
            c.CheckpsOther();
            for (int i = 0; i < visPar.Count(); i++)
            {
                string[] str;
                if (i == 0)
                {
                    visPar[i] = new VisPar(VisPar.TipoDato.STRING, Configuratore.Properties.Resources.Descrizione, c.sNome);
                }
                else
                {
                    switch (c.peTipoRete)
                    {
                        case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7PLC:
                            if (i == 1)
                            {
                                // Entry 1 starts at 0 and is replaced by psOther position 1 when
                                // that position exists and is not empty.
                                visPar[i] = new VisPar(VisPar.TipoDato.VARCO, Configuratore.Properties.Resources.BV_abil_scrittura_sono_Master_, 0, true);
                                str = c.psOther.Split('|');
                                if (str.Count() > 1 && !String.IsNullOrEmpty(str[1]))
                                {
                                    visPar[i].setval((int)SimulateVal.Val(str[1]));
                                }
                            }
                            break;

                        case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7USB:
                            if (i == 1)
                            {
                                // S7USB and S7MPI default the MPI id to 1 and override it from
                                // psOther position 1 in the same way.
                                visPar[i] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.ID_MPI_perif_FAST, 1); // ID_MPI_USB
                                str = c.psOther.Split('|');
                                if (str.Count() > 1 && !String.IsNullOrEmpty(str[1]))
                                {
                                    visPar[i].setval((int)SimulateVal.Val(str[1]));
                                }
                            }
                            break;

                        case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7MPI:
                            if (i == 1)
                            {
                                visPar[i] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.ID_MPI_perif_FAST, 1); // ID_MPI_USB
                                str = c.psOther.Split('|');
                                if (str.Count() > 1 && !String.IsNullOrEmpty(str[1]))
                                {
                                    visPar[i].setval((int)SimulateVal.Val(str[1]));
                                }
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// This wraps the out-parameter overload and returns the array.
        /// </summary>
        public static VisPar[] getParamVIS(ref CExtDevice.CReteExt c)
        {
            VisPar[] visPar;
            getParamVIS(ref c, out visPar);
            return visPar;
        }

        public static void setParamVIS(ref CExtDevice.CReteExt c, VisPar[] visPar)
        {
            // psOther restarts as "|". The S7 types then append entry 1 as "value|", giving
            // "|value|", whose position 1 is what getParamVIS reads. Other types are left with
            // just "|".
            c.psOther = "|";

            for (int i = 0; i < visPar.Count(); i++)
            {
                if (i == 0)
                {
                    // The name is taken through ToString, so the entry may hold any value type.
                    c.sNome = visPar[i].getval().ToString();
                }
                else
                {
                    switch (c.peTipoRete)
                    {
                        case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7PLC:
                        case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7USB:
                        case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7MPI:
                            if (i == 1)
                            {
                                c.psOther = c.psOther + visPar[i].getval().ToString() + "|";
                            }
                            break;
                    }
                }
            }
        }

        public static int getNumParamVIS(ref CExtDevice.CReteExt c)
        {
            switch (c.peTipoRete)
            {
                case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7PLC:
                case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7USB:
                case CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7MPI:
                    return 2;
            }
            return 1;
        }
        #endregion

        #region PARAMETRI PORTA SERIALE
        /// <summary>
        /// There are always five serial entries. Baud, data bits, parity and stop bits each pair
        /// display labels with the values stored when that option is chosen.
        /// </summary>
        public static void getParamVIS(ref CExtDevice.SerialPort s, out VisPar[] visPar)
        {
            visPar = new VisPar[getNumParamVIS(ref s)];
            visPar[0] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Porta_seriale0, s.pnComPort);
            visPar[1] = new VisPar("Baud rate", s.plBaud,
                new string[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" },
                new long[] { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 });
            visPar[2] = new VisPar("Data bit", s.pnDataBit, new string[] { "7", "8" }, new long[] { 7, 8 });
            // Parity is stored as its enum value widened to long, so the option values match the
            // cast back in setParamVIS.
            visPar[3] = new VisPar("Parity", (long)s.plParity, new string[] { "N", "E", "O" },
                new long[] { (long)CExtDevice.Parity.N, (long)CExtDevice.Parity.E, (long)CExtDevice.Parity.O });
            visPar[4] = new VisPar("Stop bit", s.pnStopBit, new string[] { "1", "2" }, new long[] { 1, 2 });
        }

        /// <summary>
        /// This wraps the out-parameter overload and returns the array.
        /// </summary>
        public static VisPar[] getParamVIS(ref CExtDevice.SerialPort s)
        {
            VisPar[] visPar;
            getParamVIS(ref s, out visPar);
            return visPar;
        }

        public static void setParamVIS(ref CExtDevice.SerialPort s, VisPar[] visPar)
        {
            for (int i = 0; i < visPar.Count(); i++)
            {
                switch (i)
                {
                    case 0:
                        s.pnComPort = (long)visPar[i].getval();
                        break;
                    case 1:
                        s.plBaud = (long)visPar[i].getval();
                        break;
                    case 2:
                        s.pnDataBit = (long)visPar[i].getval();
                        break;
                    case 3:
                        // The boxed long is narrowed to byte and then converted to the Parity
                        // enum. This relies on the value being one of the enum values listed in
                        // getParamVIS.
                        s.plParity = (CExtDevice.Parity)(byte)(long)visPar[i].getval();
                        break;
                    case 4:
                        s.pnStopBit = (long)visPar[i].getval();
                        break;
                }
            }
        }

        public static int getNumParamVIS(ref CExtDevice.SerialPort s)
        {
            // The serial entry count is fixed at 5, whatever the port.
            return 5;
        }
        #endregion

        // numero di variabili di trama che usano la variabile ED varname; includeDisabled false salta le reti disabilitate
        public static int checkVarisEDused(string varname, List<CExtDevice.CReteExt> pcolRetiExt, bool includeDisabled)
        {
            // Every frame variable whose name equals varname counts once, so a name used twice in
            // one frame adds 2. The comparison is the ordinal, case-sensitive string equality.
            int count = 0;
            foreach (CExtDevice.CReteExt vsR in pcolRetiExt)
            {
                // When includeDisabled is false, networks flagged as disabled contribute nothing.
                if (!includeDisabled && vsR.disabled)
                    continue;
                foreach (CExtDevice.CExtDev vpDevExt in vsR.pcolExtDev)
                {
                    foreach (CExtDevice.CTramaExt vpTramaExt in vpDevExt.pcolTrame)
                    {
                        count += vpTramaExt.pcolTV.Count(p => p.sVarName == varname);
                    }
                }
            }

            return (count);
        }

        // numero di dispositivi esterni che usano il coil lMBAddr come abilitazione o allarme di comunicazione
        public static int checkVarisCOused(int lMBAddr, List<CExtDevice.CReteExt> pcolRetiExt, bool includeDisabled)
        {
            int count = 0;
            foreach (CExtDevice.CReteExt vsR in pcolRetiExt)
            {
                if (!includeDisabled && vsR.disabled)
                    continue;
                // Devices are counted, not references: a device that uses lMBAddr as both its
                // enable coil and its alarm coil still adds 1.
                count += vsR.pcolExtDev.Count(p => p.pnElableAddr == lMBAddr || p.pnAlarmAddr == lMBAddr);
            }
            return count;
        }

        public static void getParamVIS(ref CExtDevice.CTramaExt tra, out VisPar[] visPar, CExtDevice.CReteExt.ETipoReteExt peTipoRete)
        {
            // Frames get 15 entries, except on SNAM networks, which get none. Entries 0 to 4 each
            // test one bit of peTipoTrama to choose between two flag values, and setParamVIS adds
            // the chosen values back together.
            visPar = new VisPar[getNumParamVIS(ref tra, peTipoRete)];
            for (int i = 0; i < visPar.Count(); i++)
            {

                switch (i)
                {
                    case 0:
                        if (peTipoRete != CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_DEDIMPFC2)
                        {
                            // When the read bit is set, the frame shows as read. Any other flag
                            // word shows as write.
                            visPar[i] = new VisPar(Configuratore.Properties.Resources.Verso,
                                (tra.peTipoTrama & (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_LETTURA) != 0 ?
                                (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_LETTURA :
                                (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_SCRITTURA,    //valore
                                new string[] { Configuratore.Properties.Resources.Lettura, Configuratore.Properties.Resources.Scrittura },                              //label
                                new long[] { (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_LETTURA, (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_SCRITTURA },                //val
                                true, true, false, false);                //abilitato|editabile|visible 
                        }
                        else
                        {
                            // DEDIMPFC2 frames offer read as the only choice, with the second
                            // flag, marked editable, set to false.
                            visPar[i] = new VisPar(Configuratore.Properties.Resources.Verso,
                            (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_LETTURA,    //valore
                            new string[] { Configuratore.Properties.Resources.Lettura },                              //label
                            new long[] { (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_LETTURA },                //val
                            true, false, false, false);
                        }
                        break;
                    case 1:
                        // The first write-mode choice is enabled only when the frame has the write
                        // bit set. Its value is still added to peTipoTrama when saved.
                        visPar[i] = new VisPar(Configuratore.Properties.Resources.Modalità + " " + Configuratore.Properties.Resources.Scrittura + " 1",
                            ((tra.peTipoTrama & (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_DIRTY)!=0)?
                            (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_DIRTY :
                            (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_NORMALE,    //valore
                            new string[] { Configuratore.Properties.Resources.Normale, "Dirty" },                              //label
                            new long[] { (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_NORMALE, (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_DIRTY },                //val
                            ((tra.peTipoTrama & (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_SCRITTURA) != 0),                //abilitato
                            true, false, false);                //editabile
                        break;
                    case 2:
                        visPar[i] = new VisPar(Configuratore.Properties.Resources.Modalità + " " + Configuratore.Properties.Resources.Scrittura + " 2",
                            ((tra.peTipoTrama & (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_CYCLIC) != 0) ?
                            (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_CYCLIC :
                            (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_VARIATIONONLY,    //valore
                            new string[] { "Variation", "Cyclic" },                              //label
                            new long[] { (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_VARIATIONONLY, (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_CYCLIC },                //val
                            ((tra.peTipoTrama & (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_SCRITTURA) != 0),                //abilitato
                            true, false, false);                //editabile
                        break;
                    case 3:
                        if (peTipoRete != CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_DEDIMPFC2)
                        {
                            // The encapsulation is variables when TT_VARIABILI is set and raw
                            // otherwise. DEDIMPFC2 allows only variables.
                            visPar[i] = new VisPar(Configuratore.Properties.Resources.Incapsulamento,
                                ((tra.peTipoTrama & (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_VARIABILI) != 0) ?
                                (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_VARIABILI :
                                (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_RAW,    //valore
                                new string[] { Configuratore.Properties.Resources.Variabili, "RAW" },                              //label
                                new long[] { (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_VARIABILI, (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_RAW },                //val
                                true, true, false, false);
                        }
                        else
                        {
                            visPar[i] = new VisPar(Configuratore.Properties.Resources.Incapsulamento,
                            (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_VARIABILI,    //valore
                            new string[] { Configuratore.Properties.Resources.Variabili },                              //label
                            new long[] { (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_VARIABILI },                //val
                            true, false, false, false);
                        }
                        break;
                    case 4:
                        if (peTipoRete != CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_DEDIMPFC2)
                        {
                            visPar[i] = new VisPar(Configuratore.Properties.Resources.Raggruppamento,
                                ((tra.peTipoTrama & (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_BIT) != 0) ?
                                (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_BIT :
                                (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_REGISTRI,    //valore
                                new string[] { "Bit", Configuratore.Properties.Resources.Registri },                              //label
                                new long[] { (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_BIT, (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_REGISTRI },                //val
                                true, true, false, false);
                        }
                        else
                        {
                            visPar[i] = new VisPar(Configuratore.Properties.Resources.Raggruppamento,
                            0,               //valore
                            new string[] { Configuratore.Properties.Resources.Registri },                              //label
                            new long[] {(long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_REGISTRI},                //val
                            true, false, false, false);
                        }
                        break;
                    case 5:
                        // The reset entry is checked when TT_NORESET is clear. setParamVIS adds
                        // 0x20 when it is unchecked.
                        visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Configuratore.Properties.Resources.Reset_valori_in_caso_di_errori,
                            ((tra.peTipoTrama & (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_NORESET) == 0),    //valore
                            true, true, false, false);
                        break;
                    case 6:
                        // This follows the same inverted pattern: the entry is checked when
                        // TT_DIRTYONERR is clear, and setParamVIS adds 0x40 when it is unchecked.
                        visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Configuratore.Properties.Resources.Dati_nn_validi_in_caso_di_erro,
                            ((tra.peTipoTrama & (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_DIRTYONERR) == 0),    //valore
                            true, true, false, false);
                        break;
                    case 7:
                        // DEDIMPFC2 frames show a fixed start address of 0 and length of 26, and
                        // the editable flag is false for both.
                        visPar[i] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Indirizzo_iniziale,
                            ((peTipoRete != CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_DEDIMPFC2) ? tra.plFirstReg : 0),    //valore
                            true, (peTipoRete != CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_DEDIMPFC2), false, false);
                        break;
                    case 8:
                        visPar[i] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Lunghezza,
                            ((peTipoRete != CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_DEDIMPFC2) ? tra.pnNumDati : 26),
                            true, peTipoRete != CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_DEDIMPFC2, false, false);
                        break;
                    case 9:
                        // Frequency cannot be edited for Modbus-like networks when the function is
                        // 0x7d, the value labelled "HIST" in entry 11.
                        visPar[i] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Frequenza_trama_dsec,
                            tra.plTimeFreq,    //valore
                            true, (CExtDevice.CReteExt.isModbusLike(peTipoRete) && tra.peFunzione == 0x7d) ? false : true, false, false);    //editabile
                        break;
                    case 10:
                        visPar[i] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Timeout_dsec,
                            tra.plTimeout,    //valore
                            true, CExtDevice.CReteExt.isGenericAndHasTimeout(peTipoRete), false, false);    //editabile
                        break;
                    case 11:
                        if (CExtDevice.CReteExt.isModbusLike(peTipoRete))
                        {
                            if (peTipoRete != CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_DEDIMPFC2)
                            {
                                // The values are Modbus function codes: 0x03 and 0x04 read holding
                                // and input registers, 0x01 and 0x02 read coils and discrete
                                // inputs, 0x10 and 0x0f write multiple registers and coils, and
                                // 0x7d is labelled HIST.
                                visPar[i] = new VisPar(Configuratore.Properties.Resources.Funzione,
                                    tra.peFunzione,    //valore
                                    new string[] { "Read HR", "Read IR", "Read CO", "Read IS", "Write HR", "Write CO", "HIST" },                              //label
                                    new long[] { 0x03, 0x04, 0x01, 0x02, 0x10, 0x0f, 0x7d },                //val
                                    true, true, false, false);    //editabile
                            }
                            else
                            {
                                visPar[i] = new VisPar(Configuratore.Properties.Resources.Funzione,
                                    tra.peFunzione,    //valore
                                    new string[] { "Read HR" },                              //label
                                    new long[] { 0x03 },                //val
                                    true, false, false, false);    //editabile
                            }
                        }
                        else if (CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_M_BUSDEV == peTipoRete)
                        {
                            // M_BUSDEV shows the function as a plain "DB" number with the enabled
                            // flag false. Other non-Modbus types show it enabled.
                            visPar[i] = new VisPar(VisPar.TipoDato.INT, "DB",
                                tra.peFunzione,    //valore
                                false, true, false, false);    //editabile
                        }
                        else
                        {
                            visPar[i] = new VisPar(VisPar.TipoDato.INT, "DB",
                                tra.peFunzione,    //valore
                                true, true, false, false);    //editabile
                        }
                        break;
                    case 12:
                        // Priority is enabled only for S7USB, S7MPI and S7TCP_SIMPLE, the same
                        // types for which setParamVIS encodes it into peTipoTrama.
                        visPar[i] = new VisPar(Configuratore.Properties.Resources.Priorità,
                            CExtDevice.CTramaExt.peTipoTramaToPriority(tra.peTipoTrama),    //valore
                            new string[] { Configuratore.Properties.Resources.Altissima, Configuratore.Properties.Resources.Alta, Configuratore.Properties.Resources.Normale, Configuratore.Properties.Resources.Bassa },                              //label
                            new long[] { (long)CExtDevice.CTramaExt.TIPO_PRIORITY.PRTY_VERYHIGH, (long)CExtDevice.CTramaExt.TIPO_PRIORITY.PRTY_HIGH, (long)CExtDevice.CTramaExt.TIPO_PRIORITY.PRTY_NORMAL, (long)CExtDevice.CTramaExt.TIPO_PRIORITY.PRTY_LOW },                //val
                            ((peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7USB) ||
                            (peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7MPI) ||
                            (peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE)),    //abilitato
                            true, false, false);    //editabile
                        break;
                    case 13:
                        // The SB start address is enabled only when TT_VARIABILI is clear, that
                        // is, for raw frames.
                        visPar[i] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Indirizzo_iniziale + " (SB)",
                            tra.plNumTV,    //valore
                            ((tra.peTipoTrama & (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_VARIABILI) == 0), true, false, false);
                        break;
                    case 14:
                        // Enron is enabled only for MB_RTU, MB_TCP, MB_ASCII and GOLEM0 networks.
                        visPar[i] = new VisPar(VisPar.TipoDato.BOOL, "Enron",    //label
                            ((tra.peTipoTrama & (long)CExtDevice.CTramaExt.TIPO_TRAMA.TT_ENRON) != 0), ((peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_RTU) || (peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP) || (peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_ASCII) || (peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_GOLEM0)), true, false, false);
                        break;
                }
            }
        }

        // overload alla funzine precedente
        public static VisPar[] getParamVIS(ref CExtDevice.CTramaExt tra, CExtDevice.CReteExt.ETipoReteExt peTipoRete)
        {
            // This wraps the out-parameter overload and returns the array.
            VisPar[] l;
            getParamVIS(ref tra, out l, peTipoRete);
            return l;
        }

        public static void setParamVIS(ref CExtDevice.CTramaExt tra, VisPar[] visPar, CExtDevice.CReteExt.ETipoReteExt peTipoRete)
        {
            // Both fields are reset before the loop, so even an empty array, as SNAM frames have,
            // leaves psOther "" and peTipoTrama 0.
            tra.psOther = "";
            tra.peTipoTrama = 0;
            for (int i = 0; i < visPar.Count(); i++)
            {
                if (visPar[i] != null)
                {
                    switch (i)
                    {
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                            // The flag word is rebuilt by addition, which relies on each chosen
                            // value from entries 0 to 4 using its own bits, so that getParamVIS
                            // can test them again with &.
                            tra.peTipoTrama += (long)visPar[i].getval();
                            break;
                        case 5:
                            if (!(bool)visPar[i].getval())
                                tra.peTipoTrama += 0x20;
                            break;
                        case 6:
                            if (!(bool)visPar[i].getval())
                                tra.peTipoTrama += 0x40;
                            break;
                        case 7:
                            tra.plFirstReg = (long)visPar[i].getval();
                            break;
                        case 8:
                            tra.pnNumDati = (long)visPar[i].getval();
                            break;
                        case 9:
                            tra.plTimeFreq = (long)visPar[i].getval();
                            break;
                        case 10:
                            tra.plTimeout = (int)((long)visPar[i].getval());
                            break;
                        case 11:
                            tra.peFunzione = (int)((long)visPar[i].getval());
                            break;
                        case 12:
                            // The priority converts into peTipoTrama bits only for the three
                            // network types whose priority entry is enabled. For other types the
                            // entry is ignored.
                            if ((peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7USB) ||
                            (peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7MPI) ||
                            (peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE))
                                tra.peTipoTrama += CExtDevice.CTramaExt.priorityTopeTipoTrama((long)visPar[i].getval());
                            break;
                        case 13:
                            tra.plNumTV = (long)visPar[i].getval();
                            break;
                        case 14:
                            // Enron sets 0x400 only when checked.
                            if ((bool)visPar[i].getval())
                                tra.peTipoTrama += 0x400;
                            break;
                    }
                }
            }
        }

        public static int getNumParamVIS(ref CExtDevice.CTramaExt tra, CExtDevice.CReteExt.ETipoReteExt tipo)
        {
            // 7+4+4 gives 15 entries, indices 0 to 14. SNAM frames have none, so their arrays are
            // empty.
            if (tipo != CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SNAM)
                return 7 /*originali*/ + 4 /*priorit\List\scritture*/ + 4 /*enron*/;
            else
                return 0;
        }

        #region PARAMETRI VARIABILE ESTERNA
        public static void getParamVIS(ref CExtDevice.varExt vE, out VisPar[] visPar, bool onlyBitFirst, ref CListVar arrvar,bool onlyPosizione=false)
        {

            // There are always three entries: tag name, first offset and second offset.
            visPar = new VisPar[getNumParamVIS(ref vE)];
            string varname = vE.psvarName;
            try
            {
                CManager.Variabile vd = arrvar.FirstOrDefault(p=> { return p.sTag == varname; });
            }
            catch { }
            for (int i = 0; i < visPar.Count(); i++)
            {
                if (i == 0)
                    visPar[i] = new VisPar(VisPar.TipoDato.VARED, Configuratore.Properties.Resources.Tag_Variabile, vE.psvarName, true, true, false,false);
                else if (i == 1)
                {
                    // Entry 1 always shows byteoffs. The label reads "Posizione", "Offset byte" or
                    // "Offset bit" depending on the flags.
                    if (onlyPosizione)
                    {
                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "Posizione", vE.byteoffs, true, true,true, false);

                    }
                    else if (!onlyBitFirst)
                    {
                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "Offset byte", vE.byteoffs, true, true, true,false);

                    }
                    else
                    {
                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "Offset bit", vE.byteoffs, true, true,true, false);

                    }
                }
                else if (i == 2 && !onlyPosizione)
                {
                    if (!onlyBitFirst)
                    {
                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "Offset bit", vE.bitoffs, true, true, true, false);

                    }
                    else
                    {
                        // With onlyBitFirst, entry 2 is a disabled placeholder holding 0, so
                        // saving it sets bitoffs to 0.
                        visPar[i] = new VisPar(VisPar.TipoDato.INT, "Unused", 0, false, true, false,false);

                    }
                }

            }
        }

        /// <summary>
        /// This wraps the out-parameter overload and returns the array.
        /// </summary>
        public static VisPar[] getParamVIS(ref CExtDevice.varExt vE, bool onlyBitFirst, ref CListVar arrvar, bool onlyPosizione=false)
        {
            VisPar[] l;
            getParamVIS(ref vE, out l, onlyBitFirst, ref arrvar,onlyPosizione);
            return l;
        }

        public static void setParamVIS(ref CExtDevice.varExt vE, VisPar[] visPar, ref CListVar arrvar)
        {
            for (int i = 0; i < visPar.Count(); i++)
            {
                if (visPar[i] != null)
                {
                    if (i == 0)
                    {
                        // The tag name goes through ToString, so the entry's value may be any
                        // type.
                        vE.psvarName = visPar[i].getval().ToString();
                        string varname = vE.psvarName;
                        try
                        {
                            CManager.Variabile vd = arrvar.FirstOrDefault(p => { return p.sTag == varname; });
                        }
                        catch { }
                    }
                    else if (i == 1)
                        vE.byteoffs = (int)((long)visPar[i].getval());
                    else if (i == 2)
                    {
                        if (visPar[i] == null)
                        {
                            vE.bitoffs = 0;
                        }
                        else
                        {
                            // The bit offset comes from entry 2 through the same long-to-int
                            // narrowing.
                            vE.bitoffs = (int)((long)visPar[i].getval());
                        }
                    }
                }
            }
        }

        public static int getNumParamVIS(ref CExtDevice.varExt vE)
        {
            // The count is fixed at 3 and must match the three indices used by getParamVIS and
            // setParamVIS.
            return 3;
        }
        #endregion

    }
}
