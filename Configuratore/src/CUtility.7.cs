/*
 * Imports a URM configuration text file into a device. The file is read whole, split into lines
 * and scanned section by section; each bracketed marker line decides which of the following lines
 * hold its values and how far the index moves on. Recognized sections fill device properties, add
 * alarm call and SMS actions, create input variables under the 'Principale' block, and build a
 * Modbus expansion network with its device and read frames. [GRUPPO] sections are passed to
 * importaGrpURM along with the frames built here, so [ESPANSIONI_IO] has to come before them in
 * the file. The alarm masks, urmReteExt and the enable address counter are static fields of the
 * partial class, not locals, and this method resets them before scanning. After the scan the
 * expansion's status and enable variables are added and the device is saved; any exception aborts
 * the import with an error message and false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Configuratore.Properties;
using ICSharpCode.SharpZipLib.Zip;
using System.Net;


namespace Configuratore
{
    public static partial class CUtility
    {
        /// <summary>
        /// Returns true once the device is saved and false after any failure. With bNew true a
        /// fresh 'Principale' block, network and alarm actions are always appended. With bNew false
        /// a matching block and network are reused when found, and the phone numbers in the file
        /// are ignored.
        /// </summary>
        public static bool importaURM(string filename, CManager.Device newDevice, bool bNew = true) 
        {
            try {
                string line;
                // Markers are matched with IndexOf, so a line matches wherever the marker sits
                // within it.
                string[] slist = { "\n" };
                using (StreamReader sr = new StreamReader(filename)) {
                    line = sr.ReadToEnd();
                }
                // Each element of words is one line; the scan below moves i forward by the number
                // of lines each section owns.
                string[] words = line.Split(slist, StringSplitOptions.None);
                int i = 0;
                CMappatore.initSB();
                int modoOp = 0;
                CBlocks.cBlock block0 = null;
                // Looks for an existing block of tipo 1 named 'Principale'. The result is kept
                // only when bNew is false, since bNew true always creates and adds another block
                // below.
                foreach (CBlocks.cBlock tmpblock in newDevice.blocks) {
                    if (tmpblock.tipo == 1 && tmpblock.nome == "Principale") {
                        block0 = tmpblock;
                        break;
                    }
                }
                if (bNew || block0 == null) {
                    block0 = new CBlocks.cBlock("Principale", 0);
                    block0.descrizioneL1 = "Principale";
                    block0.tipo = 1;
                    block0.ordine = 0;
                    newDevice.blocks.Add(block0);
                }
                // Variables created by the [ALIMENTAZIONE], [AUTOMATICO] and [INTRUSIONE]
                // sections, kept so [TIMEOUTALL] can set their delays. This works only when those
                // sections come earlier in the file.
                CManager.Variabile taVar = null;
                CManager.Variabile autoVar = null;
                CManager.Variabile intruVar = null;

                // Expansion device and its two read frames. They are built by [ESPANSIONI_IO] and
                // used by [GRUPPO] sections and by the steps after the loop.
                CExtDevice.CExtDev extDev = null;
                CExtDevice.CTramaExt trama1 = null;
                CExtDevice.CTramaExt trama2 = null;
                // Mirror entries for inputs whose logical type is ED; they are attached to the
                // discrete-input frame after the loop.
                CExtDevice.varExt varExt_Auto = null;
                CExtDevice.varExt varExt_Ta = null;
                CExtDevice.varExt varExt_Intru = null;

                // Reset so that a network left from an earlier import is not reused here.
                urmReteExt = null;

                if (newDevice.azioniAlm != null) {
                    // One bit per existing alarm action, so these masks trigger all of them. With
                    // 3 actions: 2^3 - 1 = 7, binary 111. Each action added below contributes its
                    // own bit.
                    urmMaskGrAzAlmA = (int)Math.Pow(2, newDevice.azioniAlm.Count) - 1;
                    urmMaskGrAzAlmR = (int)Math.Pow(2, newDevice.azioniAlm.Count) - 1;
                }
                else {
                    urmMaskGrAzAlmA = 0;
                    urmMaskGrAzAlmR = 0;
                }
                // Starting address for enable variables; the counter is advanced each time one is
                // assigned after the loop.
                urmEnableExtDevAddr = 1340;

                // Runs until a line containing [END URM]. If the file lacks it, the index runs
                // past the array and the exception ends in the catch below, returning false.
                while (words[i].IndexOf("[END URM]") == -1) {
                    if (words[i].IndexOf("[URMX]") != -1) {
                        // The description is the line after the marker; i += 3 also skips one
                        // further line.
                        newDevice.sDescrizione = words[i + 1];
                        i += 3;
                    }
                    else if (words[i].IndexOf("[URMALIVE]") != -1) {
                        // A positive value is taken as a 1-based DO index and stored 0-based, so
                        // "5" becomes "4". Zero or a negative value adds no variable.
                        int DOaddr = Int32.Parse(words[i + 1]);
                        if (DOaddr > 0) {
                            newDevice.addURMVar(CVariabile.ECanTypeLog.DO, "URMALIVE", "urmalive", (DOaddr - 1).ToString());
                        }
                        i += 2;
                    }
                    else if (words[i].IndexOf("[CENTERIP]") != -1) {
                        // ip e porta del centro di supervisione mappato via alias.plc
                        i += 2;
                    }
                    else if (words[i].IndexOf("[POLLING]") != -1) {
                        // tempo polling del centro di supervisione
                        i += 2;
                    }
                    else if (words[i].IndexOf("[ALWAYSON]") != -1) {
                        // percorso di rete sempre abilitato
                        i += 2;
                    }
                    else if (words[i].IndexOf("[RTUADDRESS]") != -1) {
                        newDevice.nIdRtuAddr = Int32.Parse(words[i + 1]);
                        i += 2;
                    }
                    else if (words[i].IndexOf("[CENTERPWD]") != -1) {
                        // The four lines after the marker are three passwords followed by
                        // passwordCentripeta; i += 5 moves past the marker and all four.
                        newDevice.password1 = words[i + 1];
                        newDevice.password2 = words[i + 2];
                        newDevice.password3 = words[i + 3];
                        newDevice.passwordCentripeta = words[i + 4];
                        i += 5;
                    }
                    else if (words[i].IndexOf("[PROTOCOL]") != -1) {
                        // The protocol name is compared exactly, unlike the markers. For AQUACOM
                        // the loop below skips every line up to and including [END PROTOCOL]; its
                        // post-increment leaves i on the line after that marker.
                        if (words[i + 1] == "FASTMODBUS") {
                            i += 2;
                        }
                        else if (words[i + 1] == "AQUACOM") {
                            // Queste parti non ci servono perché sono attive solo per AquaCom
                            i += 2;
                            while (words[i++].IndexOf("[END PROTOCOL]") == -1) ;
                        }
                        else {
                            // Any other protocol name is handled like FASTMODBUS: only the marker
                            // and the value line are consumed.
                            i += 2;
                        }
                    }
                    else if (words[i].IndexOf("[BAUDRATE]") != -1) {
                        //SERIALE A
                        string tmp = words[i + 1];
                        i += 2;
                    }
                    else if (words[i].IndexOf("[CONFIGSTR]") != -1) {
                        //sms inizializzazione
                        string tmp = words[i + 1];
                        i += 2;
                    }
                    else if (words[i].IndexOf("[SETCONTEXTSTR]") != -1) {
                        //sms setcontext
                        string tmp = words[i + 1];
                        i += 2;
                    }
                    else if (words[i].IndexOf("[ATTACHSTR]") != -1) {
                        //sms Attach
                        string tmp = words[i + 1];
                        i += 2;
                    }
                    else if (words[i].IndexOf("[ARCHIVENUMDAYS]") != -1) {
                        // Stored in the static field nArchiveNumDays, not on the device.
                        nArchiveNumDays = Int32.Parse(words[i + 1]);
                        i += 2;
                    }
                    else if (words[i].IndexOf("[LCDPWD]") != -1) {
                        // The marker and three value lines are skipped without being read.
                        i += 4;
                    }
                    else if (words[i].IndexOf("[CENTERNUMS]") != -1) {
                        // Contatti telefonici da chiamare per segnalazione allarmi
                        int iCenter = 0;
                        // Each CHIAMATA_CENTRO action holds up to three numbers. A new action is
                        // started at the first number and whenever the previous one is full.
                        CManager.Azioni_Allarme actAlarmCL = null;
                        // The pre-increment moves to the first number line before testing. When
                        // the loop ends, i sits on [CENTERNUMS_END] and the i++ below moves past
                        // it. With bNew false the lines are passed over without adding actions.
                        while (words[++i].IndexOf("[CENTERNUMS_END]") == -1) {
                            if (bNew) {
                                if (actAlarmCL == null) {
                                    // The new action will sit at index Count, so 2^Count is added
                                    // to both masks; with 3 actions and mask 7, adding 8 gives 15.
                                    // Variables created later in the file get this bit, while
                                    // those created earlier keep the old mask.
                                    urmMaskGrAzAlmA += (int)Math.Pow(2, newDevice.azioniAlm.Count);
                                    urmMaskGrAzAlmR += (int)Math.Pow(2, newDevice.azioniAlm.Count);
                                    actAlarmCL = new CManager.Azioni_Allarme(CManager.Azioni_Allarme.Tipo.CHIAMATA_CENTRO);
                                    actAlarmCL.numero_retry = 3;
                                    newDevice.azioniAlm.Add(actAlarmCL);
                                    actAlarmCL.sDest = new string[3];
                                }
                                // With 4 numbers, the first action gets numbers 1 to 3 and a
                                // second action gets number 4, leaving two null slots.
                                actAlarmCL.sDest[iCenter] = words[i];
                                if (++iCenter == 3) {
                                    actAlarmCL = null;
                                    iCenter = 0;
                                }
                            }
                        }
                        i++;
                    }
                    else if (words[i].IndexOf("[SMSNUMS]") != -1) {
                        // Contatti telefonici da chiamare per segnalazione allarmi
                        int iSms = 0;
                        // Same grouping as the centre numbers, but with SMS_REPERIBILE actions and
                        // 5 retries instead of 3.
                        CManager.Azioni_Allarme actAlarmSms = null;
                        while (words[++i].IndexOf("[SMSNUMS_END]") == -1) {
                            if (bNew) {
                                if (actAlarmSms == null) {
                                    urmMaskGrAzAlmA += (int)Math.Pow(2, newDevice.azioniAlm.Count);
                                    urmMaskGrAzAlmR += (int)Math.Pow(2, newDevice.azioniAlm.Count);
                                    actAlarmSms = new CManager.Azioni_Allarme(CManager.Azioni_Allarme.Tipo.SMS_REPERIBILE);
                                    actAlarmSms.numero_retry = 5;
                                    newDevice.azioniAlm.Add(actAlarmSms);
                                    actAlarmSms.sDest = new string[3];
                                }
                                actAlarmSms.sDest[iSms] = words[i];
                                if (++iSms == 3) {
                                    actAlarmSms = null;
                                    iSms = 0;
                                }
                            }
                        }
                        i++;
                    }
                    else if (words[i].IndexOf("[MODE]") != -1) {
                        // Bit mask for the optional inputs: 0x01 enables [ALIMENTAZIONE], 0x02
                        // [AUTOMATICO] and 0x04 [INTRUSIONE], so 5 enables the first and third. It
                        // must come before those sections, since modoOp starts at 0 and they add
                        // nothing while their bit is clear.
                        modoOp = Int32.Parse(words[i + 1]);
                        i += 2;
                    }
                    else if (words[i].IndexOf("[ALIMENTAZIONE]") != -1) {
                        // Line i+1 is the input address given to addURMVar, and line i+2 is "1"
                        // for a normally closed contact. i advances by 3 whether or not the input
                        // is enabled.
                        if ((modoOp & 0x01) != 0) {
                            // addURMVar may return null, in which case nothing else is set up for
                            // this input.
                            taVar = newDevice.addURMVar(CVariabile.ECanTypeLog.DI, "NOPOWER", "Mancanza Alimentazione", words[i + 1]);
                            if (taVar != null) {
                                taVar.sDescStato1 = "on";
                                taVar.sDescStato0 = "off";
                                taVar.bAllarme = true;
                                // Takes the masks as they stand at this point in the file.
                                taVar.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                                taVar.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                                taVar.psParamAlm.DIGIT.bNC = words[i + 2].Equals("1");
                                if (taVar.varTypeLogic == CVariabile.ECanTypeLog.ED) {
                                    // SE DEVICE DA COSUTIRE USA STESSO INDIRIZZO MB DEL MASTER BISOGNA MODIFICARE LA TIPOLOGIA
                                    taVar.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;

                                    // For an ED input, the number after '/' in the address, minus
                                    // 16, becomes the address of a mirror entry; a text ending in
                                    // "/20" gives 4.
                                    int address = Int32.Parse(words[i + 1].Substring(words[i + 1].IndexOf('/') + 1)) - 16;
                                    varExt_Ta = new CExtDevice.varExt(taVar.sTag, address, 0);
                                }

                                // Position 0 in the main block; [AUTOMATICO] uses 1, [INTRUSIONE]
                                // 2, and the expansion variables 3 and 4.
                                block0.subVars.Add(new CBlocks.varBlock(taVar.sTag, 0));
                            }
                        }
                        i += 3;
                    }
                    else if (words[i].IndexOf("[AUTOMATICO]") != -1) {
                        // Same line layout as [ALIMENTAZIONE], but no alarm action masks are
                        // assigned here.
                        if ((modoOp & 0x02) != 0) {
                            autoVar = newDevice.addURMVar(CVariabile.ECanTypeLog.DI, "AUTO", "Selettore Automatico", words[i + 1]);
                            if (autoVar != null) {
                                autoVar.sDescStato1 = "on";
                                autoVar.sDescStato0 = "off";
                                autoVar.bAllarme = true;
                                autoVar.psParamAlm.DIGIT.bNC = words[i + 2].Equals("1");
                                if (autoVar.varTypeLogic == CVariabile.ECanTypeLog.ED) {
                                    // SE DEVICE DA COSUTIRE USA STESSO INDIRIZZO MB DEL MASTER BISOGNA MODIFICARE LA TIPOLOGIA
                                    autoVar.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;

                                    int address = Int32.Parse(words[i + 1].Substring(words[i + 1].IndexOf('/') + 1)) - 16;
                                    varExt_Auto = new CExtDevice.varExt(autoVar.sTag, address, 0);
                                }

                                block0.subVars.Add(new CBlocks.varBlock(autoVar.sTag, 1));
                            }
                        }
                        i += 3;
                    }
                    else if (words[i].IndexOf("[INTRUSIONE]") != -1) {
                        // Same layout and handling as [ALIMENTAZIONE], gated by bit 0x04.
                        if ((modoOp & 0x04) != 0) {
                            intruVar = newDevice.addURMVar(CVariabile.ECanTypeLog.DI, "INTRUSION", "Interruttore Intrusione", words[i + 1]);
                            if (intruVar != null) {
                                intruVar.sDescStato1 = "on";
                                intruVar.sDescStato0 = "off";
                                intruVar.bAllarme = true;
                                intruVar.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                                intruVar.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                                intruVar.psParamAlm.DIGIT.bNC = words[i + 2].Equals("1");
                                if (intruVar.varTypeLogic == CVariabile.ECanTypeLog.ED) {
                                    // SE DEVICE DA COSUTIRE USA STESSO INDIRIZZO MB DEL MASTER BISOGNA MODIFICARE LA TIPOLOGIA
                                    intruVar.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;

                                    int address = Int32.Parse(words[i + 1].Substring(words[i + 1].IndexOf('/') + 1)) - 16;
                                    varExt_Intru = new CExtDevice.varExt(intruVar.sTag, address, 0);
                                }

                                block0.subVars.Add(new CBlocks.varBlock(intruVar.sTag, 2));
                            }
                        }
                        i += 3;
                    }
                    else if (words[i].IndexOf("[TIMEOUTALL]") != -1) {
                        //0,0 questi sono i ritardi segnalazione l'uno manca alimentazione l'altro intrusione
                        if (taVar != null) {
                            // The value line holds two delays, "power,intrusion": "30,10" gives 30
                            // to the power input and 10 to the intrusion input, each used for both
                            // alarm and return. A variable not created yet, because it is disabled
                            // or comes later in the file, gets nothing.
                            taVar.psParamAlm.plRitardoAlmA = Int32.Parse(words[i + 1].Substring(0, words[i + 1].IndexOf(',')));
                            taVar.psParamAlm.plRitardoAlmR = taVar.psParamAlm.plRitardoAlmA;
                        }
                        if (intruVar != null) {
                            intruVar.psParamAlm.plRitardoAlmA = Int32.Parse(words[i + 1].Substring(words[i + 1].IndexOf(',') + 1));
                            intruVar.psParamAlm.plRitardoAlmR = intruVar.psParamAlm.plRitardoAlmA;
                        }
                        i += 2;
                    }
                    else if (words[i].IndexOf("[DELAYMARCIA]") != -1) {
                        //ritardo segnale di ready in avviamento
                        i += 2;
                    }
                    else if (words[i].IndexOf("[DELAYARRESTO]") != -1) {
                        //ritardo segnale di ready in arresto
                        i += 2;
                    }
                    else if (words[i].IndexOf("[TREMUPDATE]") != -1) {
                        //tempo di aggiornamento
                        i += 2;
                    }
                    else if (words[i].IndexOf("[ESPANSIONI_IO]") != -1) {
                        // alias di connessione, numero di moduli, variabili comuni in lettura, numero di contatti in lettura, variabili comuni in scrittura, numero di contatti in scrittura
                        if (!words[i + 4].Equals("0") || !words[i + 6].Equals("0")) {
                            // This runs only when line i+4 or line i+6 is not "0". The text before
                            // the first comma picks the port: ETHERNET gives -1, RS485 gives 2 and
                            // anything else 3.
                            string sConnAlias = words[i + 1].Substring(0, words[i + 1].IndexOf(','));
                            string tmpConn = null;
                            long tmpCOMPort;

                            if (sConnAlias.Equals("ETHERNET"))
                                tmpCOMPort = -1;
                            else if (sConnAlias.Equals("RS485"))
                                tmpCOMPort = 2;
                            else
                                tmpCOMPort = 3;

                            if (newDevice.pcolRetiExt == null)
                                newDevice.pcolRetiExt = new List<CExtDevice.CReteExt>();

                            // An Ethernet network matches only the ETHERNET alias, and a serial
                            // network matches when its COM port equals the chosen one. The first
                            // match wins.
                            foreach (CExtDevice.CReteExt tmpReteExt in newDevice.pcolRetiExt) {
                                if (tmpReteExt.isTipoEth()) {
                                    if (tmpCOMPort != -1)
                                        continue;
                                    urmReteExt = tmpReteExt;
                                    break;
                                }
                                if (tmpReteExt.serial.pnComPort == tmpCOMPort) {
                                    urmReteExt = tmpReteExt;
                                    break;
                                }
                            }
                            // With bNew true any match is dropped and a new network is appended.
                            // When an existing network is kept, no device or frames are built, so
                            // extDev, trama1 and trama2 stay null for the rest of the import.
                            if (bNew || urmReteExt == null) {

                                urmReteExt = new CExtDevice.CReteExt();

                                // tmpConn is everything after the first comma. For serial it reads
                                // "baud,databits,stopbits,parity": "9600,8,1,EVEN" gives 9600
                                // baud, 8 data bits, 1 stop bit and even parity, and any parity
                                // other than EVEN or ODD means none.
                                tmpConn = words[i + 1].Substring(words[i + 1].IndexOf(',') + 1);
                                if (tmpCOMPort == -1) {
                                    // Tipo ETHERNET
                                    urmReteExt.peTipoRete = CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP;
                                }
                                else {
                                    // Tipo RS485
                                    urmReteExt.peTipoRete = CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_RTU;
                                    urmReteExt.serial.pnComPort = tmpCOMPort;
                                    // Each step parses the field before the next comma and then
                                    // drops it from tmpConn, so only the parity text remains at
                                    // the end.
                                    urmReteExt.serial.plBaud = Int32.Parse(tmpConn.Substring(0, tmpConn.IndexOf(',')));
                                    tmpConn = tmpConn.Substring(tmpConn.IndexOf(',') + 1);
                                    urmReteExt.serial.pnDataBit = Int32.Parse(tmpConn.Substring(0, tmpConn.IndexOf(',')));
                                    tmpConn = tmpConn.Substring(tmpConn.IndexOf(',') + 1);
                                    urmReteExt.serial.pnStopBit = Int32.Parse(tmpConn.Substring(0, tmpConn.IndexOf(',')));
                                    tmpConn = tmpConn.Substring(tmpConn.IndexOf(',') + 1);
                                    if (tmpConn.Equals("EVEN")) {
                                        urmReteExt.serial.plParity = CExtDevice.Parity.E;
                                    }
                                    else if (tmpConn.Equals("ODD")) {
                                        urmReteExt.serial.plParity = CExtDevice.Parity.O;
                                    }
                                    else {
                                        urmReteExt.serial.plParity = CExtDevice.Parity.N;
                                    }
                                }
                                newDevice.pcolRetiExt.Add(urmReteExt);

                                extDev = new CExtDevice.CExtDev();
                                // Line i+2 holds the Modbus address of the expansion device.
                                extDev.pnModbusAddr = Int32.Parse(words[i + 2]);
                                if (urmReteExt.isTipoEth()) {
                                    // For Ethernet, the rest of the alias line is used as the
                                    // device IP, with port 502, the standard Modbus TCP port.
                                    extDev.psIPDev = tmpConn;
                                    extDev.plPortDev = 502;
                                    extDev.psOther = "||1|";
                                }
                                urmReteExt.pcolExtDev.Add(extDev);
                                //READ
                                if (!words[i + 4].Equals("0")) {
                                    trama1 = new CExtDevice.CTramaExt();
                                    trama1.peTipoTrama = (long)CExtDevice.CTramaExt.ETipoTrama.TRE_TT_CONTINUA_TANTO_LETTURA;
                                    trama1.peFunzione = (int)CExtDevice.CTramaExt.EFunzioneModb_Lettura.TRE_MB_LETT_READ_DISCRETE_INPUTS;
                                    // Line i+3 times 10 gives the frame period, so "50" gives 500;
                                    // both frames start at register 0.
                                    trama1.plTimeFreq = 10 * Int32.Parse(words[i + 3]);
                                    trama1.plFirstReg = 0;
                                    // The discrete-input count comes from line i+4.
                                    trama1.pnNumDati = Int32.Parse(words[i + 4]);
                                    extDev.pcolTrame.Add(trama1);
                                }
                                //ANALOGICI: letti come input register (traAI di importaGrpURM), non scritti
                                if (!words[i + 6].Equals("0")) {
                                    trama2 = new CExtDevice.CTramaExt();
                                    trama2.peTipoTrama = (long)CExtDevice.CTramaExt.ETipoTrama.TRE_TT_CONTINUA_TANTO_LETTURA;
                                    trama2.peFunzione = (int)CExtDevice.CTramaExt.EFunzioneModb_Lettura.TRE_MB_LETT_READ_INPUT_REGISTERS;
                                    trama2.plTimeFreq = 10 * Int32.Parse(words[i + 3]);
                                    trama2.plFirstReg = 0;
                                    // The input-register count comes from line i+6.
                                    trama2.pnNumDati = Int32.Parse(words[i + 6]);
                                    extDev.pcolTrame.Add(trama2);
                                }
                            }
                        }
                        // The section always spans the marker plus seven lines, whether or not a
                        // network was built.
                        i += 8;
                    }
                    else if (words[i].IndexOf("[GRUPPI]") != -1) {
                        i += 2;
                    }
                    else if (words[i].IndexOf("[GRUPPO]") != -1) {
                        // importaGrpURM gets the lines, the index after the marker and both
                        // frames, which are null when no expansion was built here. Its return
                        // value becomes the next scan position.
                        i = importaGrpURM(words, i + 1, newDevice, bNew, trama1, trama2);
                    }
                    else if (words[i].IndexOf("[PRESERVEADDR]") != -1) {
                        i += 2;
                    }
                    else {
                        // Lines with no known marker, blank ones included, are skipped one at a
                        // time.
                        i++;
                    }
                }
                // Runs only when this import built an expansion device. It adds a
                // communication-error alarm and an enable variable, then writes both of their
                // addresses back into extDev.
                if (extDev != null) {
                    
                    // Boolean virtual alarm using the current masks, with a delay of 60 for both
                    // alarm and return.
                    CManager.Variabile tmpVar = newDevice.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "EXP_ERRCOMM", true, false, 1024);
                    tmpVar.sDescrizione = "Modulo Espansioni";
                    tmpVar.sDescStato1 = "Errore";
                    tmpVar.sDescStato0 = "Normale";
                    tmpVar.bReadableHMI = true;
                    tmpVar.bAllarme = true;
                    tmpVar.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                    tmpVar.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                    tmpVar.psParamAlm.plRitardoAlmA = 60;
                    tmpVar.psParamAlm.plRitardoAlmR = 60;
                    // The device's alarm address is the Modbus address given to that variable.
                    extDev.pnAlarmAddr = tmpVar.lMBAddr;

                    block0.subVars.Add(new CBlocks.varBlock(tmpVar.sTag, 3));
                    // Takes the current enable address (1340 on each import) and advances the
                    // counter. The variable is preset to 1 ("si") and is writable from the HMI.
                    tmpVar = newDevice.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "EXP_ENABLE", true, true, urmEnableExtDevAddr++, false);
                    tmpVar.sDescrizione = "Abilita Modulo Espansioni";
                    tmpVar.sDescStato1 = "si";
                    tmpVar.sDescStato0 = "no";
                    tmpVar.fPreset = 1;
                    tmpVar.bReadableHMI = true;
                    tmpVar.bWriteableHMI = true;
                    block0.subVars.Add(new CBlocks.varBlock(tmpVar.sTag, 4));
                    extDev.pnElableAddr = tmpVar.lMBAddr;

                    // Mirror entries exist only for ED inputs. They are attached only if the
                    // discrete-input frame was built, that is, when line i+4 was not "0".
                    if (trama1 != null) {
                        if (varExt_Ta != null)
                            trama1.addVar(varExt_Ta);         // Aggiunge variabile copiata all'URM per la lettura
                        if (varExt_Auto != null)
                            trama1.addVar(varExt_Auto);       // Aggiunge variabile copiata all'URM per la lettura
                        if (varExt_Intru != null)
                            trama1.addVar(varExt_Intru);      // Aggiunge variabile copiata all'URM per la lettura
                    }
                }

                // Saved only after the scan finishes. An exception before this point leaves the
                // changes already made to newDevice in memory, unsaved.
                newDevice.savetoDB();
                return true;
            }
            catch (Exception ex) {
                // Any failure, whether file access, Int32.Parse, a missing comma or running past
                // the last line, shows one error box, logs the exception and returns false.
                MessageBox.Show(Resources.Impossibile_completare_la_proc, Resources.Importa_URM, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.Log(MethodInfo.GetCurrentMethod(), ex);
                return false;
            }
        }
    }
}
