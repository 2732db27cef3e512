/*
 * Converts between configuration objects and arrays of VisPar entries shown in a property grid,
 * for three kinds of object: application protocols (CProtocolloApplicativo), communication
 * channels (CComunicazione) and blocks (CBlocks.cBlock). Each kind has a getNumParamVIS that sizes
 * the array from the object's type, and a setParamVIS that writes edited entries back. Channels
 * and blocks also have a getParamVIS here, which fills the entries and writes defaults into the
 * object when its fields are empty. An entry's position is the contract between getter and setter,
 * so index i always means the same field for a given type. Protocol parameters live in one
 * pipe-separated string, psIPAddrCentro, that is split, edited by position and joined again.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Resources;
using NPOI.POIFS.Properties;
using static Configuratore.CComunicazione;
using Renci.SshNet.Common;
using System.Web.Configuration;
using Microsoft.VisualBasic.ApplicationServices;
using static NPOI.HSSF.Util.HSSFColor;
using System.Reflection.Emit;
using System.ComponentModel.Design;
using NPOI.XWPF.UserModel;
using NPOI.SS.Formula.Functions;
using static Configuratore.CComunicazione.CProtocolloApplicativo;
using static ICSharpCode.SharpZipLib.Zip.ExtendedUnixData;
using System.Security.Cryptography.X509Certificates;

namespace Configuratore
{
    /**************************************************************************************************/
    public static partial class PRITAZO
    {
        //***** FUNZIONI PER VISUALIZZARE PARAMETRI IN PROPERTY GRID

        /**
 * SE SI AGGIORNA UN PARAMETRO NELLA PRITAZO RICORDARSI DI AGGIORNARLO ANCHE NELLA VPX
 */
        public static bool setParamVIS(ref CProtocolloApplicativo c, VisPar[] visPar, ref Configuratore.CManager.Device dev, bool isUpdateOnChange = false)
        {
            // Returns true when at least one visible entry was treated as changed; for Modbus
            // descriptors every visible entry counts as changed unless the isUpdateOnChange
            // short-circuit applies. visParOld holds the values built from c and dev before
            // anything is written, and serves as the baseline for change detection.
            bool ret = false;
            string[] appList = new string[41];
            // visParOld is indexed with the same i as visPar, so it must have at least as many
            // entries as visPar.
            VisPar[] visParOld = getParamVIS(ref c, ref dev);
            // Error lines are appended to msgerr during the loop and shown together in one message
            // box after it; showMbox records whether any line was added.
            string msgerr = "Error:";
            bool showMbox = false;
            // StringSplitOptions.None keeps empty fields, so positions stay aligned with grid
            // indexes: "a||b" splits into three entries, and index 1 is the empty string.
            appList = c.psIPAddrCentro.Split(new char[] { '|' }, StringSplitOptions.None);
            // When the stored string has a different number of fields than the descriptor and
            // enabled areas require, the list is reshaped by formatpsIPAddrCentro_Update before
            // any index is written. Without this, writing appList[i] for a high i could fall
            // outside a short list.
            if (getNumParamVIS(ref c, c.AreaEnabled) != appList.Length)
            {
                appList = CProtocolloApplicativo.formatpsIPAddrCentro_Update(c.peDescrittore, appList, c.psIPAddrCentro);
            }
            for (int i = 0; i < visPar.Count(); i++)
            {
                // A null baseline entry marks a position that is not shown for this descriptor;
                // anything the caller put there is ignored.
                if (visParOld[i] != null)
                {
                    // A missing new entry takes the old value, so it compares equal and, outside
                    // Modbus, is not applied.
                    if (visPar[i] == null) { visPar[i] = visParOld[i]; }
                    bool isModbus = false;
                    bool isUnchangedModbus = false;
                    if (c.peDescrittore == EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_RTU
                        || c.peDescrittore == EDescrittoreProtocolloApplicativo.DPA_MODBUS_RTU
                        || c.peDescrittore == EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_TCP
                        || c.peDescrittore == EDescrittoreProtocolloApplicativo.DPA_MODBUS_TCP)
                    {
                        isModbus = true;
                    }
                    // This test always compares entry 1, whatever i is. When entry 1 is unchanged
                    // and isUpdateOnChange is set, every position of a Modbus protocol is skipped,
                    // so ret stays false.
                    if (isModbus && visParOld[1].getval().ToString().Trim() == visPar[1].getval().ToString().Trim() && isUpdateOnChange)
                    {
                        isUnchangedModbus = true;
                    }
                    // Outside Modbus, an entry is applied only when its trimmed text differs from
                    // the baseline. For Modbus, every entry enters here, which sets ret to true
                    // and may trigger the reqUpdateOnChange rebuild, even though the Modbus cases
                    // below write nothing.
                    if ((visParOld[i].getval().ToString().Trim() != visPar[i].getval().ToString().Trim() || isModbus) && !isUnchangedModbus)
                    {
                        ret = true;
                        switch (c.peDescrittore)
                        {
                            case EDescrittoreProtocolloApplicativo.DPA_FTP:
                                // FTP keeps a single value. Entry 0 replaces the whole
                                // psIPAddrCentro string directly, and the final rebuild below does
                                // not run for FTP, so that value is kept as written.
                                if (i == 0) { c.psIPAddrCentro = visPar[i].getval().ToString(); }
                                break;
                            case EDescrittoreProtocolloApplicativo.DPA_IEC60870:
                                // Entries 0 and 1 are booleans stored as "1" or "0"; the cast
                                // requires their value to be a boxed bool.
                                if (i == 0 || i == 1) { appList[i] = (bool)visPar[i].getval() == true ? "1" : "0"; }
                                else
                                {
                                    appList[i] = visPar[i].getval().ToString();
                                }
                                break;
                            case EDescrittoreProtocolloApplicativo.DPA_IEC60870_104:
                                // For the 104 variant, positions 15, 16 and 25–27 are booleans
                                // stored as "1" or "0", and positions 36–39 are copied as text.
                                if (i == 15 || i == 16 || i == 25 || i == 26 || i == 27) { appList[i] = (bool)visPar[i].getval() == true ? "1" : "0"; }
                                else if (i >= 36 && i < 40) { appList[i] = visPar[i].getval().ToString(); }
                                else if (i >= 32 && i < 36)
                                {
                                    // Positions 32–35 are parsed numerically, and a negative or
                                    // too-large value is replaced by that position's upper limit.
                                    // Example: 900 at position 32 becomes "768", and -5 also
                                    // becomes "768".
                                    Int64 a1 = (long)SimulateVal.Val(visPar[i].getval().ToString());
                                    if (i == 32) { if (a1 < 0 || a1 > 768) { a1 = 768; } }
                                    if (i == 33) { if (a1 < 0 || a1 > 1792) { a1 = 1792; } }
                                    if (i == 34) { if (a1 < 0 || a1 > 512) { a1 = 512; } }
                                    if (i == 35) { if (a1 < 0 || a1 > 768) { a1 = 768; } }
                                    appList[i] = a1.ToString();
                                }
                                else if (i >= 28 && i < 32)
                                {
                                    // Positions 28–31 must exceed the new value 25 places earlier
                                    // (positions 3–6). Example: with entry 3 = 10 and entry 28 =
                                    // 8, entry 28 is stored as "11"; if entry 28 were 15, it would
                                    // stay 15.
                                    Int64 a1 = (long)SimulateVal.Val(visPar[i].getval().ToString());
                                    if (a1 <= (long)SimulateVal.Val(visPar[i - 25].getval().ToString())) { a1 = (long)SimulateVal.Val(visPar[i - 25].getval().ToString()) + 1; }
                                    appList[i] = a1.ToString();
                                }
                                else
                                {
                                    appList[i] = visPar[i].getval().ToString();
                                }
                                break;
                            case EDescrittoreProtocolloApplicativo.DPA_TCPSERIAL_OUTBOUND:
                                // Every visible position is copied as its text value, with no
                                // conversion.
                                appList[i] = visPar[i].getval().ToString();
                                break;
                            case EDescrittoreProtocolloApplicativo.DPA_LORVATOR_RTU_MODBUS:
                                // Here the values go to dedicated fields of c instead of appList,
                                // and positions above 4 are ignored. Since this descriptor is not
                                // rebuilt below, psIPAddrCentro is not touched unless
                                // reqUpdateOnChange fires.
                                switch (i)
                                {
                                    case 0:
                                        // The slave id must fit in a byte. Example: 300 stores 0
                                        // and queues an error line, while 17 is stored as 17.
                                        if (SimulateVal.Val(visPar[i].getval()) < 0 || SimulateVal.Val(visPar[i].getval()) > 255)
                                        {
                                            c.modbusSlaveUI = 0; msgerr += "\n\rModbus Slave UI not ok, set to 0";
                                            showMbox = true;
                                        }
                                        else { c.modbusSlaveUI = (byte)(SimulateVal.Val(visPar[i].getval().ToString())); }
                                        break;
                                    case 1:
                                        // Each address must be within 0–65535; outside that range,
                                        // a fixed default per area is stored (10000, 2459, 12000
                                        // and 2235 for positions 1–4) and an error line is queued.
                                        if (SimulateVal.Val(visPar[i].getval()) >= 0 && SimulateVal.Val(visPar[i].getval()) <= 0xFFFF)
                                        {
                                            c.AddressHRAreaTM = (UInt16)SimulateVal.Val(visPar[i].getval());
                                        }
                                        else
                                        {
                                            c.AddressHRAreaTM = 10000; msgerr += "\n\rAddress HR area TM out of index (0-65535), set to default"; showMbox = true;
                                        }
                                        break;
                                    case 2:
                                        if (SimulateVal.Val(visPar[i].getval()) >= 0 && SimulateVal.Val(visPar[i].getval()) <= 0xFFFF)
                                        {
                                            c.AddressCOAreaTS = (UInt16)SimulateVal.Val(visPar[i].getval());
                                        }
                                        else
                                        {
                                            c.AddressCOAreaTS = 2459; msgerr += "\n\rAddress CO area TS out of index (0-65535), set to default"; showMbox = true;
                                        }
                                        break;
                                    case 3:
                                        if (SimulateVal.Val(visPar[i].getval()) >= 0 && SimulateVal.Val(visPar[i].getval()) <= 0xFFFF)
                                        {
                                            c.AddressHRAreaTR = (UInt16)SimulateVal.Val(visPar[i].getval());
                                        }
                                        else
                                        {
                                            c.AddressHRAreaTR = 12000; msgerr += "\n\rAddress HR area TR out of index (0-65535), set to default"; showMbox = true;
                                        }
                                        break;
                                    case 4:
                                        if (SimulateVal.Val(visPar[i].getval()) >= 0 && SimulateVal.Val(visPar[i].getval()) <= 0xFFFF)
                                        {
                                            c.AddressCOAreaTC = (UInt16)SimulateVal.Val(visPar[i].getval());
                                        }
                                        else
                                        {
                                            c.AddressCOAreaTC = 2235; msgerr += "\n\rAddresss CO area TC out of index (0-65535), set to default"; showMbox = true;
                                        }
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            case EDescrittoreProtocolloApplicativo.DPA_MODBUS_RTU:
                                break;
                            case EDescrittoreProtocolloApplicativo.DPA_MODBUS_TCP:
                                break;
                            default:
                                break;
                        }
                        // When the applied entry requests an update on change, the list is joined
                        // at once and the method returns true. Later entries stay unapplied, the
                        // queued message box is not shown, and the tmp_isFrom101 handling below is
                        // skipped. The join uses visPar.Count() fields, so appList must be at
                        // least that long.
                        if (visPar[i].reqUpdateOnChange)
                        {
                            c.psIPAddrCentro = "";
                            for (int j = 0; j < visPar.Count(); j++)
                            {
                                c.psIPAddrCentro += appList[j] + "|";
                            }
                            // Removes the trailing separator: "1|0|5|" becomes "1|0|5".
                            c.psIPAddrCentro = c.psIPAddrCentro.Substring(0, c.psIPAddrCentro.Length - 1);
                            return true;
                        }
                    }
                }
            }
            if (showMbox)
            {
                System.Windows.Forms.MessageBox.Show(msgerr, "Error", System.Windows.Forms.MessageBoxButtons.OK);
            }
            // Only these three descriptors store their values back into psIPAddrCentro here; for
            // the others the string keeps whatever was set above, if anything.
            if (c.peDescrittore == EDescrittoreProtocolloApplicativo.DPA_IEC60870 || c.peDescrittore == EDescrittoreProtocolloApplicativo.DPA_IEC60870_104 || c.peDescrittore == EDescrittoreProtocolloApplicativo.DPA_TCPSERIAL_OUTBOUND)
            {
                try
                {
                    // For a device flagged tmp_isFrom101 on the 104 descriptor with field 0 equal
                    // to "2", field 25 is forced from "0" to "1" and the flag is cleared. The
                    // empty catch means a list shorter than 26 fields leaves the fields and the
                    // flag as they are.
                    if (dev.tmp_isFrom101 == true && c.peDescrittore == EDescrittoreProtocolloApplicativo.DPA_IEC60870_104 && appList[0] == "2" && appList[25] == "0")
                    {
                        appList[25] = "1";
                        dev.tmp_isFrom101 = false;
                    }
                }
                catch { }
                // Joins the first visPar.Count() fields with '|' and then drops the last
                // separator, in the same way as the early-return path.
                c.psIPAddrCentro = "";
                for (int j = 0; j < visPar.Count(); j++)
                {
                    c.psIPAddrCentro += appList[j] + "|";
                }
                c.psIPAddrCentro = c.psIPAddrCentro.Substring(0, c.psIPAddrCentro.Length - 1);
                try
                {
                    // If the flag is still set and field 25 was already "1", the flag is cleared
                    // anyway. After this call, a 104 protocol with field 0 equal to "2" therefore
                    // never keeps tmp_isFrom101 set, unless the field check throws.
                    if (dev.tmp_isFrom101 == true && c.peDescrittore == CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_IEC60870_104 && appList[0] == "2" && appList[25] == "1")
                    {
                        dev.tmp_isFrom101 = false;
                    }
                }
                catch { }
            }
            return ret;
        }

        public static int getNumParamVIS(ref CProtocolloApplicativo c, EnabledAreas areas = null)
        {
            // Uses the protocol's own descriptor; the areas argument, which may be null, is passed
            // through to the count.
            return getNumParamVIS(ref c, c.peDescrittore, areas);
        }

        public static int getNumParamVIS(ref CProtocolloApplicativo c, CProtocolloApplicativo.EDescrittoreProtocolloApplicativo tipo, EnabledAreas areas = null)
        {
            // The descriptor argument `tipo` decides the count, not c, so callers can size the
            // array for a descriptor other than the one c has now.
            return CProtocolloApplicativo.getNumParampsIPAddrCentro(tipo, areas);
        }

        public static void getParamVIS(ref CComunicazione c, out VisPar[] visPar)
        {
            // The array length comes from the task type, and positions that do not apply to the
            // current type are left null; the setter skips those by checking its own baseline.
            // Reading also writes defaults into c for empty or out-of-range fields, so calling the
            // getter can change c.
            visPar = new VisPar[getNumParamVIS(ref c)];
            for (int i = 0; i < visPar.Count(); i++)
            {
                if (i == 0)
                {
                    // Position 0 is filled for every task type, because every count is at least 1.
                    visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Descrizione, c.psNome);
                }
                else if (i == 1 && c.isTipoSerial())
                {
                    // Position 1, the task type, is filled only for serial-type channels;
                    // otherwise it stays null and cannot be edited through the setter.
                    visPar[i] = new VisPar(Properties.Resources.Tipo_comunicazione, (long)c.peTipoTask,
                            CComunicazione.tipoTaskDescSerial(), CComunicazione.tipoTaskValSerial(), true, false, true);
                }
                else if (i > 1 && i < 8)
                {
                    // Positions 2–7 are filled only for switched modem and GPRS dial-up; a P2P
                    // TCP/IP channel has 23 positions, but these stay null.
                    if (c.peTipoTask == CComunicazione.ETipoTaskComm.TTC_MODEM_COMMUTATA || c.peTipoTask == CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP)
                    {
                        if (i == 2)
                        {
                            if (string.IsNullOrEmpty(c.psCfgStr(1)))
                            {
                                // An empty first configuration string gets a default, and the
                                // default is a different string when the serial port is 25.
                                if (c.serial.pnComPort == 25)
                                {
                                    c.psCfgStr(1, "ATE0V1&D0Q0S0=2+CLIP=1");
                                }
                                else
                                {
                                    c.psCfgStr(1, "ATE0V1Q0S0=2+CLIP=1");
                                }
                            }
                            visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Stringa_1_configurazione_Modem, c.psCfgStr(1));
                        }
                        else if (i == 3)
                        {
                            if (string.IsNullOrEmpty(c.psCfgStr(2)))
                            {
                                // An empty second configuration string gets a context-definition
                                // command as its default on GPRS dial-up, and plain "AT" on a
                                // switched modem.
                                if (c.peTipoTask != CComunicazione.ETipoTaskComm.TTC_MODEM_COMMUTATA)
                                {
                                    c.psCfgStr(2, "AT+CGDCONT=1,\"IP\",\"ibox.tim.it\"");
                                }
                                else
                                {
                                    c.psCfgStr(2, "AT");
                                }
                            }
                            visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Stringa_2_configurazione_Modem, c.psCfgStr(2));
                        }
                        else if (i == 4)
                        {
                            // An empty third string gets "AT" only when the task is not a switched
                            // modem; on a switched modem it stays empty.
                            if (string.IsNullOrEmpty(c.psCfgStr(3)) && c.peTipoTask != CComunicazione.ETipoTaskComm.TTC_MODEM_COMMUTATA)
                            {
                                c.psCfgStr(3, "AT");
                            }
                            visPar[i] = new VisPar(VisPar.TipoDato.STRING, "Stringa 3 configurazione Modem", c.psCfgStr(3));
                        }
                        else if (i == 5)
                        {
                            // Positions 5–7 show single bits of pnMaskAbil (values 8, 16 and 32).
                            // Example: pnMaskAbil = 40 = 32 + 8 shows entries 5 and 7 as true and
                            // entry 6 as false.
                            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Properties.Resources.Lettura_periodica_campo_GSM, ((c.pnMaskAbil & 8L) == 8));
                        }
                        else if (i == 6)
                        {
                            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Properties.Resources.Lettura_SMS_entranti, ((c.pnMaskAbil & 16L) == 16));
                        }
                        else if (i == 7)
                        {
                            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Properties.Resources.Reset_con_uscita_digitale_ulti, ((c.pnMaskAbil & 32L) == 32));
                        }
                    }
                }
                else if (i > 7 && i < 10 && c.peTipoTask == CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP)
                {
                    if (i == 8)
                    {
                        if (string.IsNullOrEmpty(c.psAttach))
                        {
                            // An empty attach string is replaced by a fixed default dial string
                            // before being shown.
                            c.psAttach = "ATDT*99***1#";
                        }
                        visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Stringa_Attach_GPRS, c.psAttach);
                    }
                    else if (i == 9)
                    {
                        visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Numero_telefono_server_per_Dia, c.psTelCentro);
                    }
                }
                else if (i > 9)
                {
                    // Positions 10 and above apply to GPRS dial-up and P2P TCP/IP; the type checks
                    // below narrow this further.
                    if (c.peTipoTask == CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP || c.peTipoTask == CComunicazione.ETipoTaskComm.TTC_P2P_TCPIP)
                    {

                        if (i == 10)
                        {
                            // NONE is replaced by TCP before display, because the choice list
                            // offers only TCP, UDP and FTP, so the stored value always has a
                            // match.
                            if (c.peProtocol == CComunicazione.ETcpProtocolTaskComm.TPTC_NONE)
                            {
                                c.peProtocol = CComunicazione.ETcpProtocolTaskComm.TPTC_TCP;
                            }
                            visPar[i] = new VisPar(Properties.Resources.Protocollo, (long)c.peProtocol, new string[] {
                                    "TCP", "UDP", "FTP"}, new long[] {
                                    (long)CComunicazione.ETcpProtocolTaskComm.TPTC_TCP,
                                    (long)CComunicazione.ETcpProtocolTaskComm.TPTC_UDP,
                                    (long)CComunicazione.ETcpProtocolTaskComm.TPTC_FTP
                            });
                        }
                        else if (i == 11)
                        {
                            // A port below 1 defaults to 502, and a timeout below 1 defaults to 60
                            // seconds.
                            if (c.plPortTCP < 1)
                            {
                                c.plPortTCP = 502;
                            }
                            visPar[i] = new VisPar(VisPar.TipoDato.PORT, Properties.Resources.Porta_protocollo, c.plPortTCP);

                        }
                        else if (i == 12)
                        {
                            if (c.pnTimeOut < 1)
                            {
                                c.pnTimeOut = 60;
                            }
                            visPar[i] = new VisPar(VisPar.TipoDato.INT, "Timeout inattività (sec)", c.pnTimeOut);
                            visPar[i].stooltip = "Timeout di inattività sulla connessione instaurata con il centro";
                        }
                        else if (i == 13)
                        {
                            // Bits 1, 2 and 4 of pnMaskAbil back the continuous-connection, DNS
                            // and redundant-centre flags at positions 13, 14 and 16.
                            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Properties.Resources.Connessione_continua_spontanea, ((c.pnMaskAbil & 1L) == 1));
                        }
                        else if (i == 14)
                        {
                            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Properties.Resources.Indirizzamento_centro_con_DNS, ((c.pnMaskAbil & 2L) == 2));
                        }
                        else if (i == 15)
                        {
                            visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Indirizzo_centro, c.psIpCentro1);

                        }
                        else if (i == 16)
                        {
                            // The redundant-centre flag is built with extra trailing arguments
                            // that the other boolean entries do not have.
                            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Properties.Resources.Centro_ridondato, ((c.pnMaskAbil & 4L) == 4), true, true, false, true);
                        }
                        else if (i == 17 && ((c.pnMaskAbil & 4L) == 4))
                        {
                            // The second centre address is filled only when bit 4 is set;
                            // otherwise position 17 stays null, and the setter ignores edits
                            // there.
                            visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Indirizzo_2_centro, c.psIpCentro2);
                        }

                        // Positions 18–22 exist only for GPRS dial-up, so for P2P TCP/IP the last
                        // five of its 23 positions stay null.
                        if (i >= 18 && i <= 22 && c.peTipoTask == CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP)
                        {
                            if (i == 18)
                            {
                                if ((c.pnMaskAbil & 4L) == 4)
                                {
                                    // The third centre address also depends on the redundant bit
                                    // 4, like the second.
                                    visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Indirizzo_centro + " 3", c.psIpCentro3);
                                }
                            }
                            else if (i == 19)
                            {
                                // Retry settings below 1 get defaults: 25 APN attempts, 30 minutes
                                // of APN wait, 10 attempts per centre and a 60-second timeout per
                                // centre.
                                if (c.numTryConnAPN < 1)
                                {
                                    c.numTryConnAPN = 25;
                                }
                                visPar[i] = new VisPar(VisPar.TipoDato.PORT, "Tentativi APN", c.numTryConnAPN);
                                visPar[i].stooltip = "Massimo numero di tentativi di connessione all'APN con timeout di 60 sec";
                            }
                            else if (i == 20)
                            {
                                if (c.waitTryConnAPN < 1)
                                {
                                    c.waitTryConnAPN = 30;
                                }
                                visPar[i] = new VisPar(VisPar.TipoDato.PORT, "Attesa APN (min)", c.waitTryConnAPN);
                                visPar[i].stooltip = "Minuti di raggiungibilità GSM dopo esaurimento tentativi di connessione APN";
                            }
                            else if (i == 21)
                            {
                                if (c.waitTryConnEachCentre < 1)
                                {
                                    c.waitTryConnEachCentre = 10;
                                }
                                visPar[i] = new VisPar(VisPar.TipoDato.PORT, "Tentativi CENTRI", c.waitTryConnEachCentre);
                                visPar[i].stooltip = "Massimo numero di tentativi consecutivi di connessione a ciascun centro";
                            }
                            else if (i == 22)
                            {
                                if (c.timeoutTryConnEachCentre < 1)
                                {
                                    c.timeoutTryConnEachCentre = 60;
                                }
                                visPar[i] = new VisPar(VisPar.TipoDato.PORT, "Timeout CENTRI", c.timeoutTryConnEachCentre);
                                visPar[i].stooltip = "Timeout sul tentativo di connessione a ciascun centro";
                            }
                        }
                    }
                }
            }
        }

        /**
        * @brief Ritorna un vettore con i parametri per la gestione in visualizzazione property grid
        * @param c Comunicazione in esame.
        * @return Parametri in visualizzazione del tipo richiesto.
        */
        public static VisPar[] getParamVIS(ref CComunicazione c)
        {
            // Wraps the out-parameter overload so callers can use the array as a return value.
            VisPar[] ret;
            getParamVIS(ref c, out ret);
            return ret;
        }

        public static void setParamVIS(ref CComunicazione c, VisPar[] visPar)
        {
            // The baseline is rebuilt from c, which may write defaults into c before any
            // comparison. An entry is applied only when its trimmed text differs from the
            // baseline, and positions whose baseline is null are skipped.
            VisPar[] visParOld = getParamVIS(ref c);
            for (int i = 0; i < visPar.Count(); i++)
            {
                int nx = i;
                if (visParOld[i] != null)
                {
                    if (visParOld[i].getval().ToString().Trim() != visPar[i].getval().ToString().Trim())
                    {
                        if (i == 0)
                        {
                            c.psNome = visPar[i].getval().ToString();
                        }
                        else if (i == 1 && c.isTipoSerial())
                        {
                            // The grid value must be a boxed long; it is narrowed to int and then
                            // cast to the enum.
                            c.peTipoTask = (CComunicazione.ETipoTaskComm)(int)(long)visPar[i].getval();
                        }
                        else if (i > 1 && i < 8)
                        {
                            // The type check reads c.peTipoTask as it is now, which includes a
                            // change made at position 1 earlier in the same loop.
                            if (c.peTipoTask == CComunicazione.ETipoTaskComm.TTC_MODEM_COMMUTATA || c.peTipoTask == CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP)
                            {
                                if (i == 2)
                                {
                                    c.psCfgStr(1, visPar[i].getval().ToString());
                                }
                                else if (i == 3)
                                {
                                    c.psCfgStr(2, visPar[i].getval().ToString());
                                }
                                else if (i == 4)
                                {
                                    c.psCfgStr(3, visPar[i].getval().ToString());
                                }
                                if (i == 5)
                                {
                                    // Setting the bit and then toggling it when unchecked makes
                                    // the bit follow the checkbox, whatever its earlier state.
                                    // Example: 40 unchecked for bit 8 gives 40 | 8 = 40, then 40 ^
                                    // 8 = 32; checked, it stays 40.
                                    c.pnMaskAbil = c.pnMaskAbil | 8;
                                    if (!(bool)visPar[i].getval()) { c.pnMaskAbil = c.pnMaskAbil ^ 8; }
                                }
                                else if (i == 6)
                                {
                                    c.pnMaskAbil = c.pnMaskAbil | 16;
                                    if (!(bool)visPar[i].getval()) { c.pnMaskAbil = c.pnMaskAbil ^ 16; }
                                }
                                else if (i == 7)
                                {
                                    c.pnMaskAbil = c.pnMaskAbil | 32;
                                    if (!(bool)visPar[i].getval()) { c.pnMaskAbil = c.pnMaskAbil ^ 32; }
                                }
                            }
                        }
                        else
                        {
                            // Attach string and phone number are written back only for GPRS
                            // dial-up, matching where the getter shows them.
                            if (c.peTipoTask == CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP && (i == 8 || i == 9))
                            {
                                if (i == 8) { c.psAttach = visPar[i].getval().ToString(); }
                                else if (i == 9) { c.psTelCentro = visPar[i].getval().ToString(); }
                            }
                            else if (i > 9)
                            {
                                if (c.peTipoTask == CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP || c.peTipoTask == CComunicazione.ETipoTaskComm.TTC_P2P_TCPIP)
                                {

                                    if (i == 10)
                                    {
                                        c.peProtocol = (CComunicazione.ETcpProtocolTaskComm)(int)(long)visPar[i].getval();
                                    }
                                    else if (i == 11)
                                    {
                                        // Port, timeout and the retry settings require boxed long
                                        // values; the retry settings are then narrowed to int.
                                        c.plPortTCP = (long)visPar[i].getval();

                                    }
                                    else if (i == 12)
                                    {
                                        c.pnTimeOut = (long)visPar[i].getval();

                                    }
                                    else if (i == 13)
                                    {
                                        c.pnMaskAbil = c.pnMaskAbil | 1;
                                        if (!(bool)visPar[i].getval()) { c.pnMaskAbil = c.pnMaskAbil ^ 1; }
                                    }
                                    else if (i == 14)
                                    {
                                        c.pnMaskAbil = c.pnMaskAbil | 2;
                                        if (!(bool)visPar[i].getval()) { c.pnMaskAbil = c.pnMaskAbil ^ 2; }
                                    }
                                    else if (i == 15)
                                    {
                                        // Centre addresses are stored trimmed, so surrounding
                                        // spaces entered in the grid are dropped.
                                        c.psIpCentro1 = visPar[i].getval().ToString().Trim();

                                    }
                                    else if (i == 16)
                                    {
                                        c.pnMaskAbil = c.pnMaskAbil | 4;
                                        if (!(bool)visPar[i].getval()) { c.pnMaskAbil = c.pnMaskAbil ^ 4; }
                                    }
                                    else if (i == 17)
                                    {
                                        c.psIpCentro2 = visPar[i].getval().ToString().Trim();
                                    }
                                    else if (i == 18)
                                    {
                                        c.psIpCentro3 = visPar[i].getval().ToString().Trim();
                                    }
                                    else if (i == 19)
                                    {
                                        c.numTryConnAPN = (int)(long)visPar[i].getval();
                                    }
                                    else if (i == 20)
                                    {
                                        c.waitTryConnAPN = (int)(long)visPar[i].getval();
                                    }
                                    else if (i == 21)
                                    {
                                        c.waitTryConnEachCentre = (int)(long)visPar[i].getval();
                                    }
                                    else if (i == 22)
                                    {
                                        c.timeoutTryConnEachCentre = (int)(long)visPar[i].getval();
                                    }
                                }
                            }
                        }
                        // After a changed entry that requests an update on change is applied, the
                        // method returns, and later entries are left unapplied. An unchanged entry
                        // with the same flag does not stop the loop.
                        if (visPar[nx].reqUpdateOnChange)
                        {
                            return;
                        }
                    }
                }
            }
        }

        public static int getNumParamVIS(ref CComunicazione c)
        {
            // Sizes the array from the channel's current task type.
            return getNumParamVIS(ref c, c.peTipoTask);
        }

        public static int getNumParamVIS(ref CComunicazione c,
            CComunicazione.ETipoTaskComm tipo)
        {
            // The counts match the highest index each type's getter uses: 23 covers positions 0–22
            // for TCP/IP and GPRS, and 8 covers 0–7 for a switched modem.
            switch (tipo)
            {
                case CComunicazione.ETipoTaskComm.TTC_P2P_SERIALE:
                    return 2; // nome + tipo
                case CComunicazione.ETipoTaskComm.TTC_P2P_TCPIP:
                case CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP:
                    return 23;
                case CComunicazione.ETipoTaskComm.TTC_MODEM_COMMUTATA:
                    return 8; // nome + tipo + 3 cfgstr + 3 bool
                default:
                    return 1; // solo nome
            }
        }
        /***************************************************************************************/

        public static void getParamVIS(ref CBlocks.cBlock cb, out VisPar[] visPar)
        {
            // The block getter fills every position up to its count; the layout positions 5 and 6
            // are filled only for the types whose count includes them.
            visPar = new VisPar[getNumParamVIS(ref cb)];
            for (int i = 0; i < visPar.Count(); i++)
            {
                CBlocks.cBlock.BlockTypes tipo = (CBlocks.cBlock.BlockTypes)cb.tipo;
                if (i == 0)
                {
                    // The name entry is built with a different flag argument for label blocks than
                    // for all other block types.
                    visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Nome, cb.nome, true, cb.tipo != (int)CBlocks.cBlock.BlockTypes.TIPO_LABEL, true);
                }
                else if (i == 1)
                {
                    visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Descrizione_prima_lingua, cb.descrizioneL1, true, true, true);
                }
                else if (i == 2)
                {
                    visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Descrizione_seconda_lingua, cb.descrizioneL2, true, true, true);
                }
                else if (i == 3)
                {
                    visPar[i] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Ordine_nel_gruppo, cb.ordine, true, true, true);
                }
                else if (i == 4)
                {
                    // Blocks whose type is a one- or two-letter code show that type as editable
                    // text through tipoTostring, instead of a choice list.
                    if (cb.isTipo1or2Letter())
                    {
                        visPar[i] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Tipo_Codice, cb.tipoTostring(), true, true, true);
                    }
                    else
                    {
                        // A numeric type above 128 is reset to 0 on cb itself, so reading can
                        // change the block. Example: tipo 200 becomes 0 and is shown as the single
                        // "other" choice with value 0.
                        if (cb.tipo > 128)
                        {
                            cb.tipo = 0;
                        }
                        // Types 1–3 are offered as a three-way choice with values 1, 2 and 3.
                        if (cb.tipo > 0 && cb.tipo < 4)
                        {
                            visPar[i] = new VisPar(Properties.Resources.Tipo_Codice, cb.tipo,
                                new string[] { Properties.Resources.Web_Display, Properties.Resources.Web, Properties.Resources.Display },
                                new long[] { 1, 2, 3 }, true, true, true);
                        }
                        else if (cb.tipo >= 10 && cb.tipo <= 12)
                        {
                            // Types in the range 10–12 are offered the three layout choices, whose
                            // values come from the BlockTypes members.
                            visPar[i] = new VisPar(Properties.Resources.Tipo_Codice, cb.tipo,
                                 new string[] { Properties.Resources.Tabella, Properties.Resources.Prefisso_uguale_in_colonna, Properties.Resources.Prefisso_uguale_in_riga },
                                 new long[] {
                                    (long)CBlocks.cBlock.BlockTypes.TIPO_2_TAB,
                                    (long)CBlocks.cBlock.BlockTypes.TIPO_3_PREFIX_COLUMN,
                                    (long)CBlocks.cBlock.BlockTypes.TIPO_4_PREFIX_ROW
                                }, true, true, true, true);
                        }
                        else if (cb.tipo == (int)CBlocks.cBlock.BlockTypes.TIPO_LABEL)
                        {
                            visPar[i] = new VisPar(Properties.Resources.Tipo_Codice, cb.tipo,
                                 new string[] { Properties.Resources.LABEL }, new long[] { (long)CBlocks.cBlock.BlockTypes.TIPO_LABEL }, true, true, true);
                        }
                        else
                        {
                            // Any other numeric type, including 0, shows a single choice whose
                            // value is 0.
                            visPar[i] = new VisPar(Properties.Resources.Tipo_Codice, cb.tipo,
                                new string[] { Properties.Resources.ALTRO }, new long[] { 0 }, true, true, true);
                        }
                    }
                }
                else if (i == 5)
                {
                    if (cb.tipo == (int)CBlocks.cBlock.BlockTypes.TIPO_2_TAB)
                    {
                        // For tables, a column count outside 2–4 is reset to 3 on cb. Example: 6
                        // becomes 3, while 2 stays 2.
                        if (cb.numeroColonne > 4 || cb.numeroColonne < 2)
                        {
                            cb.numeroColonne = 3;
                        }
                        visPar[i] = new VisPar(Properties.Resources.Numero_di_colonne, cb.numeroColonne, new string[] { "2", "3", "4" }, new long[] { 2, 3, 4}, true, true, true);
                    }
                    else if (cb.tipo == (int)CBlocks.cBlock.BlockTypes.TIPO_3_PREFIX_COLUMN)
                    {
                        // Both prefix types show numeroColonne as a free integer; the
                        // column-prefix type labels it as a row count.
                        visPar[i] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Numero_di_rige, cb.numeroColonne, true, true, true);
                    }
                    else if (cb.tipo == (int)CBlocks.cBlock.BlockTypes.TIPO_4_PREFIX_ROW)
                    {
                        visPar[i] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Numero_di_colonne, cb.numeroColonne, true, true, true);
                    }

                }
                else if (i == 6)
                {
                    if (cb.tipo == (int)CBlocks.cBlock.BlockTypes.TIPO_3_PREFIX_COLUMN || cb.tipo == (int)CBlocks.cBlock.BlockTypes.TIPO_4_PREFIX_ROW)
                    {
                        // The start index is shown only for the two prefix types, which matches
                        // their count of 7.
                        visPar[i] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Indice_iniziale, cb.startSpecial, true, true, true);
                    }
                }
            }
        }

        /**
        * @brief Ritorna un vettore con i parametri per la gestione in visualizzazione property grid
        * @param cb Blocco in esame.
        * @return Parametri in visualizzazione del tipo richiesto.
        */
        public static VisPar[] getParamVIS(ref CBlocks.cBlock cb)
        {
            // Wraps the out-parameter overload so callers can use the array as a return value.
            VisPar[] ret;
            getParamVIS(ref cb, out ret);
            return ret;
        }

        public static void setParamVIS(ref CBlocks.cBlock cb, VisPar[] visPar)
        {
            // Unlike the channel setter, this one compares nothing and writes every position.
            // Every entry must therefore be non-null and hold the expected boxed type, as the
            // getter produces for the block's count.
            for (int i = 0; i < visPar.Count(); i++)
            {
                CBlocks.cBlock.BlockTypes tipo = (CBlocks.cBlock.BlockTypes)cb.tipo;
                if (i == 0)
                {
                    cb.nome = visPar[i].getval().ToString();
                }
                else if (i == 1)
                {
                    cb.descrizioneL1 = visPar[i].getval().ToString();
                }
                else if (i == 2)
                {
                    cb.descrizioneL2 = visPar[i].getval().ToString();
                }
                else if (i == 3)
                {
                    // The order value must be a boxed long; it is narrowed to int.
                    cb.ordine = (int)(long)visPar[i].getval();
                }
                else if (i == 4)
                {
                    // The text form is parsed back through SetTipoFromstring when the current type
                    // is a letter code; otherwise the chosen numeric value becomes the type.
                    if (cb.isTipo1or2Letter())
                    {
                        string tmp = visPar[i].getval().ToString().Trim();
                        cb.SetTipoFromstring(tmp);
                    }
                    else
                    {
                        cb.tipo = (int)(long)visPar[i].getval();
                    }
                }
                else if (i == 5)
                {
                    // Position 5 is written only when the type, possibly just changed at position
                    // 4, is in 10–12, so other types keep their column count.
                    if (cb.tipo >= 10 && cb.tipo <= 12)
                    {
                        cb.numeroColonne = (int)(long)visPar[i].getval();
                    }
                }
                else if (i == 6 && (cb.tipo == (int)CBlocks.cBlock.BlockTypes.TIPO_3_PREFIX_COLUMN || cb.tipo == (int)CBlocks.cBlock.BlockTypes.TIPO_4_PREFIX_ROW))
                {
                    // The start index is written only for the two prefix types, again using the
                    // type as it stands after position 4.
                    cb.startSpecial = (int)(long)visPar[i].getval();
                }
            }
        }

        public static int getNumParamVIS(ref CBlocks.cBlock cb)
        {
            // Sizes the array from the block's current type.
            return getNumParamVIS(ref cb, cb.tipo);
        }

        public static int getNumParamVIS(ref CBlocks.cBlock cb, int tipo)
        {
            // The counts cover positions 0–4 for every type, plus the column count (position 5)
            // for tables and both the column count and the start index (positions 5 and 6) for
            // prefix types.
            switch (tipo)
            {
                case (int)CBlocks.cBlock.BlockTypes.TIPO_2_TAB: // colonne
                    return 6; // nome,desc,tipo,ordine, numero di colonne
                case (int)CBlocks.cBlock.BlockTypes.TIPO_3_PREFIX_COLUMN: // prefisso uguale in colonna
                case (int)CBlocks.cBlock.BlockTypes.TIPO_4_PREFIX_ROW: // prefisso uguale in riga
                    return 7; // nome,desc,tipo,ordine,colonne da visualizzare,indice iniziale
                default:
                    return 5; // nome,desc,tipo,ordine
            }
        }
    }

}
