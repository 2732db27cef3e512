/*
 * Imports a URM text configuration into a CManager.Device. importaURM reads the whole file, splits
 * it into lines and walks them with one cursor, branching on bracketed section tags and moving
 * past each tag by a fixed count of value lines. [GRUPPO] sections go to importaGrpURM, which
 * passes [VASCA…] sections to importaVscURM and [POMPA], [DEVICE] and [INVERTER] sections to
 * importaPmpURM. Each helper returns the index just past its own closing tag, so the caller
 * resumes there. The static fields carry shared state through one import: the external network,
 * the alarm-action masks, the next enable address, the archive length and the group count.
 * Variables are created through addURMVar and listed in display blocks; external ones are bound to
 * the poll frames passed down from the top level, and at the end stale URM variables can be swept
 * and the user is asked whether to save.
 */
using Configuratore.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

using System.Globalization;
using System.Reflection;
using System.Runtime.Remoting.Messaging;

namespace Configuratore
{
    /// <summary>
    /// All state is static and shared by the helpers. importaURM resets the network, the masks and
    /// the enable counter on every call, but urmArchiveNumDays and urmNumGruppi keep whatever an
    /// earlier import set until the new file's own tags overwrite them.
    /// </summary>
    static class URM
    {
        /// <summary>
        /// Network that the expansion module and the inverters hang on. It is set to null at the
        /// start of each import and filled by [ESPANSIONI_IO]. [INVERTER] handling reads its device
        /// list directly, so a group with inverters needs an earlier [ESPANSIONI_IO] section that
        /// found or created a network.
        /// </summary>
        static CExtDevice.CReteExt urmReteExt;
        /// <summary>
        /// Bit mask with one bit per entry of newDevice.azioniAlm, where bit i stands for action i;
        /// it is copied by value into maskGrAzAlmA of each alarm variable created afterwards. It
        /// starts with every existing action (2^count − 1) and gains a bit for each call or SMS
        /// action this import adds, so alarm variables created before [CENTERNUMS] and [SMSNUMS] do
        /// not get the new bits.
        /// </summary>
        static int urmMaskGrAzAlmA;
        /// <summary>
        /// Built exactly like urmMaskGrAzAlmA and copied into maskGrAzAlmR of the same alarm
        /// variables.
        /// </summary>
        static int urmMaskGrAzAlmR;
        /// <summary>
        /// Next address handed to each virtual enable variable: one _ENABLE per inverter during the
        /// groups, then EXP_ENABLE after the loop. It is reset to 1340 per import and
        /// post-incremented on use, so with two inverters they get 1340 and 1341 and EXP_ENABLE
        /// gets 1342.
        /// </summary>
        static int urmEnableExtDevAddr;
        /// <summary>
        /// Days of history to keep, from [ARCHIVENUMDAYS]. Every history setup multiplies it by
        /// 24·60·60 seconds, so 30 days gives 2,592,000 before SecDuratatoNearCode turns it into a
        /// code. Its default before any import sets it is 0.
        /// </summary>
        static int urmArchiveNumDays;
        /// <summary>
        /// Group count from [GRUPPI]. Above 1, tags, block names and display names of group, tank
        /// and pump variables carry the group name; at 1 or less the prefix is dropped. It must be
        /// parsed before the first [GRUPPO], since the helpers read it as they go.
        /// </summary>
        static int urmNumGruppi;

        /// <summary>
        /// Parses the file at filename into newDevice and returns true unless an exception is
        /// thrown. With bNew true, blocks, networks, devices and frames are built afresh, and the
        /// RTU address, passwords and call/SMS actions come from the file. With bNew false,
        /// existing blocks and frames found by name, port or address are reused and those fields
        /// are left alone. check turns on the snapshot and the stale-variable sweep. newDevice is
        /// edited in place, so when a parse error reaches the catch, whatever was already added
        /// stays in the object, though nothing is saved.
        /// </summary>
        public static bool importaURM(ref CSQLGlobal m_clsDBManager, string filename, CManager.Device newDevice, bool bNew = true, bool check = true)
        {
            try
            {
                CManager.Device oldDev = null;
                // Set only when this import creates the main block; passed to addURMVar for every
                // top-level variable.
                Boolean manual = false;

                // The wait cursor is restored both before the save prompt and in the catch.
                Cursor.Current = Cursors.WaitCursor;

                // Without check there is no snapshot: oldDev stays null for every addURMVar call
                // and the sweep after parsing is skipped.
                if (check)
                {
                    // The clone is taken before any change, so it still holds the variables as
                    // they were before this import.
                    oldDev = newDevice.clone();
                    // Clears the URM flag on every current variable. The virtual variables created
                    // below set isURM again directly. At the sweep, any old URM variable whose
                    // counterpart is still unflagged is deleted.
                    if (newDevice.arrVar != null)
                    {
                        for (int i1 = 0; i1 < newDevice.arrVar.Count; i1++)
                            newDevice.arrVar[i1].isURM = false;
                    }
                }             

                // Splitting only on "\n" leaves the "\r" of CRLF files at the end of each line.
                // Tag tests use IndexOf, and int.Parse and double.Parse accept trailing white
                // space, so those still work. The exact comparisons such as Equals("0"),
                // Equals("1") and == "FASTMODBUS" expect lines without it.
                String[] delimiterChars = { "\n" };
                string txt;
                // The reader is disposed as soon as the text is read, so the file is not held open
                // during parsing or the dialogs.
                using (StreamReader sr = new StreamReader(filename))
                { 
                    txt = sr.ReadToEnd();
                }
                // StringSplitOptions.None keeps empty lines, so every line keeps its position and
                // the fixed offsets used by each section still line up.
                string[] lines = txt.Split(delimiterChars, StringSplitOptions.None);

                // The single cursor into lines. Each tag branch moves it past the tag and the
                // value lines it consumes, and a line that matches no tag moves it by one.
                int contLine = 0;

                // With bNew false, an existing tipo-1 block named "Principale" is reused so that
                // its listed variables stay.
                CBlocks.cBlock blockComune = null;
                foreach (CBlocks.cBlock b in newDevice.blocks)
                {
                    if ((b.tipo == 1) && (b.nome == "Principale"))
                    {
                        blockComune= b;
                        break;
                    }
                }
                // A fresh import always appends a new main block, even if one already exists; an
                // update appends one only when none was found.
                if (bNew || (blockComune == null))
                {
                    blockComune = new CBlocks.cBlock("Principale", 0);
                    blockComune.descrizioneL1 = "Principale";
                    blockComune.tipo = 1;
                    blockComune.ordine = 0;
                    newDevice.blocks.Add(blockComune);
                    manual = true;
                }

                // Bit flags from the top-level [MODE] line: 1 enables [ALIMENTAZIONE], 2
                // [AUTOMATICO] and 4 [INTRUSIONE]. For example, 5 imports the power and intrusion
                // inputs but not the selector. um starts at 0, so [MODE] must come before those
                // sections or they import nothing.
                int um = 0;
                // varREM_POWER and varINTRUSION stay null unless their sections imported them, and
                // [ADDRESS] creates the matching alarm variables only when they are set.
                // varAlmPower is the ref slot that the code reads back as the variable to reuse
                // whenever addURMVar returns null.
                CManager.Variabile varREM_POWER = null;
                CManager.Variabile varINTRUSION = null;
                CManager.Variabile varAlmPower = null;

                // Alarm delays from [TIMEOUTALL], general and intrusion. [ADDRESS] copies them, so
                // [TIMEOUTALL] must come first or the delays stay 0.
                int delayAllarmi = 0;
                int delayIntrusione = 0;

                // devExtIO is set only when this import creates the expansion device, and it gates
                // the setup after the loop. polDI and polAI start as empty frames attached to no
                // device. A [GRUPPO] parsed before [ESPANSIONI_IO] therefore binds its inputs to
                // these detached frames.
                CExtDevice.CExtDev devExtIO = null;
                CExtDevice.CTramaExt polDI = new CExtDevice.CTramaExt();
                CExtDevice.CTramaExt polAI = new CExtDevice.CTramaExt();

                // Bindings of the three top-level inputs, made when they turn out to be external
                // (ED) variables. They are added to polDI only after the loop, so their order
                // relative to [ESPANSIONI_IO] does not matter.
                CExtDevice.varExt varExt_MAINS = null;
                CExtDevice.varExt varExt_AUTOMATIC = null;
                CExtDevice.varExt varExt_INTRUSION = null;

                // Cleared so that a network from an earlier import is not reused by this one.
                urmReteExt = null;

                // The starting mask covers every existing action. With 2 actions it is 2^2 − 1 =
                // 3, bits 0 and 1; with none or a null list it is 0.
                if (newDevice.azioniAlm != null)
                {
                    urmMaskGrAzAlmA = (int)(Math.Pow(2, newDevice.azioniAlm.Count) - 1);
                    urmMaskGrAzAlmR = (int)(Math.Pow(2, newDevice.azioniAlm.Count) - 1);
                }
                else
                {
                    urmMaskGrAzAlmA = 0;
                    urmMaskGrAzAlmR = 0;
                }
                // Reset for each import so that enable addresses restart from the same base every
                // run.
                urmEnableExtDevAddr = 1340;

                // Stops at the first line containing "[END URM]". A file without it drives the
                // cursor past the end of the array, and the IndexOutOfRangeException lands in the
                // catch.
                while (lines[contLine].IndexOf("[END URM]") == -1)
                {

                    // [URMX]: the next line becomes the device description, and the cursor skips
                    // three lines, so one more value line after the description is ignored.
                    if (lines[contLine].IndexOf("[URMX]") != -1)
                    {
                            newDevice.sDescrizione = lines[contLine + 1];

                            contLine += 3;
                    }
                    else if (lines[contLine].IndexOf("[URMALIVE]") != -1)
                    {
                        // [URMALIVE]: a positive value creates the DO variable at that value minus
                        // one, so 101 becomes "100"; 0 or less creates nothing. No block is passed
                        // and manual is false, so it is not listed in the main block.
                        Int32 lAddrMB = Int32.Parse(lines[contLine + 1]);

                        if (lAddrMB > 0)
                            newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.DO, "URMALIVE", "urmalive", (lAddrMB - 1).ToString(), ref varAlmPower, false, null, false, false);

                        contLine += 2;
                    }
                    else if (lines[contLine].IndexOf("[CENTERIP]") != -1)
                    {
                        contLine += 2;
                    }

                    else if (lines[contLine].IndexOf("[POLLING]") != -1)
                    {
                        // Tag plus one ignored value line.
                        contLine += 2;
                    }

                    else if (lines[contLine].IndexOf("[ALWAYSON]") != -1)
                    {
                        // Tag plus one ignored value line.
                        contLine += 2;
                    }

                    else if (lines[contLine].IndexOf("[RTUADDRESS]") != -1)
                    {
                        // The RTU address is taken only on a fresh import, so an update keeps the
                        // configured one; the value line is skipped either way.
                        if (bNew)
                            newDevice.nIdRtuAddr = Int32.Parse(lines[contLine + 1]);
                        contLine += 2;
                    }

                    else if (lines[contLine].IndexOf("[CENTERPWD]") != -1)
                    {
                        // Four password lines follow the tag. They are copied only on a fresh
                        // import, but all five lines are always consumed.
                        if (bNew)
                        {
                            newDevice.password1 = lines[contLine + 1];
                            newDevice.password2 = lines[contLine + 2];
                            newDevice.password3 = lines[contLine + 3];
                            newDevice.passwordCentripeta = lines[contLine + 4];
                        }
                        contLine += 5;
                    }

                    else if (lines[contLine].IndexOf("[PROTOCOL]") != -1)
                    {
                        // [PROTOCOL]: FASTMODBUS has one value line. AQUACOM is followed by a
                        // nested block that is skipped up to and including its "[END PROTOCOL]"
                        // line. Any other value moves only past the tag, and the value line is
                        // then skipped as an unmatched line.
                        if (lines[contLine + 1] == "FASTMODBUS")
                        {
                            contLine += 2;
                        }
                        else if (lines[contLine + 1] == "AQUACOM")
                        {
                            // The post-increment leaves the cursor on the line after [END
                            // PROTOCOL]. If that tag is missing, the scan runs off the array into
                            // the catch.
                            contLine += 2;
                            while (lines[contLine++].IndexOf("[END PROTOCOL]") == -1) ;
                        }
                        else
                            contLine++;
                    }

                    else if (lines[contLine].IndexOf("[BAUDRATE]") != -1)
                    {
                        // Tag plus one ignored value line.
                        contLine += 2;
                    }

                    else if (lines[contLine].IndexOf("[CONFIGSTR]") != -1)
                    {
                        // Tag plus one ignored value line.
                        contLine += 2;
                    }

                    else if (lines[contLine].IndexOf("[SETCONTEXTSTR]") != -1)
                    {
                        // Tag plus one ignored value line.
                        contLine += 2;
                    }

                    else if (lines[contLine].IndexOf("[ATTACHSTR]") != -1)
                    {
                        // Tag plus one ignored value line.
                        contLine += 2;
                    }

                    else if (lines[contLine].IndexOf("[ARCHIVENUMDAYS]") != -1)
                    {
                        // Stored in the static field because the helpers read it for every history
                        // duration. It must come before the [GRUPPO] sections that rely on it.
                        urmArchiveNumDays = Int32.Parse(lines[contLine + 1]);
                        contLine += 2;
                    }

                    else if (lines[contLine].IndexOf("[LCDPWD]") != -1)
                    {
                        // Tag plus three value lines, none of them read.
                        contLine += 4;///URM pwds
                    }

                    else if (lines[contLine].IndexOf("[CENTERNUMS]") != -1)
                    {
                        // [CENTERNUMS]: every three numbers between the tag and [CENTERNUMS_END]
                        // fill one CHIAMATA_CENTRO action with numero_retry 3. Four numbers give
                        // two actions; the second has sDest[0] set and slots 1 and 2 left null.
                        // With bNew false the numbers are read past but not used.
                        int cont = 0;
                        CManager.Azioni_Allarme azioneTel = null;
                        // The pre-increment moves off the tag before each test. The loop ends on
                        // the end tag or at the end of the array, and the += 1 after it steps past
                        // the end tag.
                        while ((contLine = contLine + 1) < lines.Length)
                        {
                            if (lines[contLine].IndexOf("[CENTERNUMS_END]") != -1)
                                break;
                            else
                            {
                                if (bNew)
                                {
                                    if (azioneTel == null)
                                    {
                                        // The new action's bit index is azioniAlm.Count before the
                                        // Add, which is the index the action will take. With 2
                                        // existing actions it adds 4, taking a mask of 3 to 7.
                                        // azioniAlm must be non-null here, unlike the guarded
                                        // start above.
                                        urmMaskGrAzAlmA += (int)(Math.Pow(2, newDevice.azioniAlm.Count));
                                        urmMaskGrAzAlmR += (int)(Math.Pow(2, newDevice.azioniAlm.Count));
                                        azioneTel = new CManager.Azioni_Allarme(CManager.Azioni_Allarme.Tipo.CHIAMATA_CENTRO, newDevice.arrVar);
                                        azioneTel.numero_retry = 3;
                                        newDevice.azioniAlm.Add(azioneTel);
                                        azioneTel.sDest = new string[3];
                                       
                                    }

                                    azioneTel.sDest[cont] = lines[contLine];
                                    // After the third number the current action is closed, so the
                                    // next number starts a new one.
                                    if ((++cont) == 3)
                                    {
                                        azioneTel = null;
                                        cont = 0;
                                    }
                                }
                            }

                        }
                        contLine += 1;
                    }

                    else if (lines[contLine].IndexOf("[SMSNUMS]") != -1)
                    {
                        // [SMSNUMS]: same grouping as [CENTERNUMS], three numbers per
                        // SMS_REPERIBILE action with numero_retry 5. Each new action adds its bit
                        // to both masks.
                        int cont = 0;
                        CManager.Azioni_Allarme azioneSMS = null;
                        while ((contLine = contLine + 1) < lines.Length)
                        {
                            if (lines[contLine].IndexOf("[SMSNUMS_END]") != -1)
                                break;
                            else
                            {
                                if (bNew)
                                {
                                    if (azioneSMS == null)
                                    {
                                        // Same bit rule as for call actions: the new bit index is
                                        // the action's future index in azioniAlm.
                                        urmMaskGrAzAlmA += (int)(Math.Pow(2, newDevice.azioniAlm.Count));
                                        urmMaskGrAzAlmR += (int)(Math.Pow(2, newDevice.azioniAlm.Count));
                                        azioneSMS = new CManager.Azioni_Allarme(CManager.Azioni_Allarme.Tipo.SMS_REPERIBILE, newDevice.arrVar);
                                        azioneSMS.numero_retry = 5;
                                        newDevice.azioniAlm.Add(azioneSMS);
                                        azioneSMS.sDest = new string[3];
                                    }

                                    azioneSMS.sDest[cont] = lines[contLine];
                                    if ((++cont) == 3)
                                    {
                                        azioneSMS = null;
                                        cont = 0;
                                    }
                                }
                            }

                        }
                        contLine += 1;
                    }

                    else if (lines[contLine].IndexOf("[MODE]") != -1)
                    {
                        // Mode flags for the three top-level inputs below; see um.
                        um = int.Parse(lines[contLine + 1]);
                        contLine += 2;
                    }

                    else if (lines[contLine].IndexOf("[ALIMENTAZIONE]") != -1)//Just the Phase Monitor start up.
                    {
                        // Layout: input address, then "1" for a normally closed contact. Three
                        // lines are consumed whether or not bit 1 is set.
                        if ((um & 1) != 0)
                        {
                            // A new variable is listed in the main block at position 0. When
                            // addURMVar returns null, the existing variable from varAlmPower is
                            // reused and its tag is removed from polDI, so that the ED branch
                            // below can bind it again.
                            varREM_POWER = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.DI, "TLC_DINOPOWER", "TLC Presenza Alimentazione", lines[contLine + 1], ref varAlmPower, manual, blockComune, false, false);
                            if (varREM_POWER != null)
                                blockComune.subVars.Add(new CBlocks.varBlock(varREM_POWER.sTag, 0));
                            else
                            {
                                if (varAlmPower != null)
                                {
                                    varREM_POWER = varAlmPower;
                                    polDI.removeVar( varREM_POWER.sTag);
                                }
                            }
                            varREM_POWER.sDescStato1 = "on";
                            varREM_POWER.sDescStato0 = "off";
                            varREM_POWER.bAllarme = false;
                            // Only the exact text "1" selects normally closed; anything else,
                            // including "1" followed by "\r", means normally open.
                            varREM_POWER.psParamAlm.DIGIT.bNC = lines[contLine + 2].Equals("1");

                            // External inputs are read as coils. The number after '/' minus 16 is
                            // the offset in the discrete frame: a part of "21" after the slash
                            // gives 5. A value without '/' is parsed whole. The binding is kept
                            // aside and added to polDI after the loop.
                            if (varREM_POWER.varTypeLogic == CVariabile.ECanTypeLog.ED)
                            {
                                varREM_POWER.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                                int pnEdAddr = int.Parse(lines[contLine + 1].Substring(lines[contLine + 1].IndexOf('/') + 1)) - 16;
                                varExt_MAINS = new CExtDevice.varExt(varREM_POWER.sTag, pnEdAddr, 0);
                            }
                        }
                        contLine += 3;
                    }

                    else if (lines[contLine].IndexOf("[AUTOMATICO]") != -1)
                    {
                        // [AUTOMATICO] uses mode bit 2 and block position 1. Unlike the power
                        // input, it is an alarm with ALMPRIORITY 2.
                        if ((um & 2) != 0)
                        {
                            // Same reuse rule as the power input: a null result means the variable
                            // from varAlmPower is taken and unbound from polDI.
                            CManager.Variabile varAUTOSEL = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.DI, "TLC_AUTO", "TLC Selettore Automatico", lines[contLine + 1], ref varAlmPower, manual, blockComune, false, false);
                            if (varAUTOSEL != null)
                                blockComune.subVars.Add(new CBlocks.varBlock(varAUTOSEL.sTag, 1));
                            else
                            {
                                varAUTOSEL = varAlmPower;
                                polDI.removeVar(varAUTOSEL.sTag);
                            }
                            varAUTOSEL.psParamAlm.DIGIT.bNC = lines[contLine + 2].Equals("1");
                            // The state texts follow the contact type: normally closed maps state
                            // 1 to "off" and state 0 to "on".
                            if (varAUTOSEL.psParamAlm.DIGIT.bNC)
                            {
                                varAUTOSEL.sDescStato1 = "off";
                                varAUTOSEL.sDescStato0 = "on";
                            }
                            else
                            {
                                varAUTOSEL.sDescStato1 = "on";
                                varAUTOSEL.sDescStato0 = "off";
                            }
                            varAUTOSEL.bAllarme = true;
                            varAUTOSEL.psParamAlm.ALMPRIORITY = 2;

                            // External selector inputs get the same coil offset rule, number after
                            // '/' minus 16, deferred to polDI after the loop.
                            if (varAUTOSEL.varTypeLogic == CVariabile.ECanTypeLog.ED)
                            {
                                varAUTOSEL.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                                int pnEdAddr = int.Parse(lines[contLine + 1].Substring(lines[contLine + 1].IndexOf('/') + 1)) - 16;
                                varExt_AUTOMATIC = new CExtDevice.varExt(varAUTOSEL.sTag, pnEdAddr, 0);
                            }
                        }
                        contLine += 3;
                    }

                    else if (lines[contLine].IndexOf("[INTRUSIONE]") != -1)
                    {
                        // [INTRUSIONE] uses mode bit 4 and block position 2, with the same layout
                        // and ED handling as [ALIMENTAZIONE]. The variable is kept so that
                        // [ADDRESS] can create the intrusion alarm.
                        if ((um & 4) != 0)
                        {
                            varINTRUSION = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.DI, "TLC_DIINTRUSION", "TLC Interruttore Intrusione", lines[contLine + 1], ref varAlmPower, manual, blockComune, false, false);
                            if (varINTRUSION != null)
                                blockComune.subVars.Add(new CBlocks.varBlock(varINTRUSION.sTag, 2));
                            else
                            {
                                if (varAlmPower != null)
                                {
                                    varINTRUSION = varAlmPower;
                                    polDI.removeVar(varINTRUSION.sTag);
                                }
                            }
                            varINTRUSION.sDescStato1 = "on";
                            varINTRUSION.sDescStato0 = "off";
                            varINTRUSION.bAllarme = false;
                            varINTRUSION.psParamAlm.DIGIT.bNC = lines[contLine + 2].Equals("1");

                            if (varINTRUSION.varTypeLogic == CVariabile.ECanTypeLog.ED)
                            {
                                varINTRUSION.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                                int pnEdAddr = int.Parse(lines[contLine + 1].Substring(lines[contLine + 1].IndexOf('/') + 1)) - 16;
                                varExt_INTRUSION = new CExtDevice.varExt(varINTRUSION.sTag, pnEdAddr, 0);
                            }
                        }
                        contLine += 3;
                    }

                    else if (lines[contLine].IndexOf("[TIMEOUTALL]") != -1)
                    {
                        // The value line is "a,b": a, before the comma, is the general alarm delay
                        // and b, after it, the intrusion delay, so "30,120" gives 30 and 120. A
                        // line without a comma makes Substring throw, and the import fails in the
                        // catch.
                        delayAllarmi = Int32.Parse(lines[contLine + 1].Substring(0, lines[contLine+1].IndexOf(',')));
                        delayIntrusione = Int32.Parse(lines[contLine + 1].Substring(lines[contLine + 1].IndexOf(',') +1));
                        contLine += 2;
                    }

                    else if (lines[contLine].IndexOf("[ADDRESS]") != -1)
                    {
                        // [ADDRESS]: line +1 is the power alarm address and line +2 the intrusion
                        // alarm address. Each is created only if its input was imported earlier.
                        // Masks and delays are copied at this point, so the call/SMS sections and
                        // [TIMEOUTALL] must already be parsed. Block positions 3 and 4 follow the
                        // inputs' 0 to 2.
                        if (varREM_POWER != null)
                        {
                        CManager.Variabile v2 = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, "TLC_ALMPOWER", "TLC Allarme alimentazione", lines[contLine + 1], ref varAlmPower, manual, blockComune, false, false);
                        // Alarm settings are applied only to a newly created variable; an existing
                        // one keeps its earlier settings.
                        if (v2 != null)
                        {
                            blockComune.subVars.Add(new CBlocks.varBlock(v2.sTag, 3));
                            v2.sDescStato1 = "Allarme";
                            v2.sDescStato0 = "Normale";
                            v2.bAllarme = true;
                            v2.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                            v2.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                            v2.psParamAlm.plRitardoAlmA = delayAllarmi;
                            v2.psParamAlm.plRitardoAlmR = delayAllarmi;
                            }
                        }
                        if (varINTRUSION != null)
                        {
                            // Intrusion alarm, using the intrusion delay rather than the general
                            // one.
                            CManager.Variabile v2 = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, "TLC_INTRUSION", "TLC Allarme Intrusione", lines[contLine + 2], ref varAlmPower, manual, blockComune, false, false);
                            if (v2 != null)
                            {
                                blockComune.subVars.Add(new CBlocks.varBlock(v2.sTag, 4));
                                v2.sDescStato1 = "Allarme";
                                v2.sDescStato0 = "Normale";
                                v2.bAllarme = true;
                                v2.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                                v2.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                                v2.psParamAlm.plRitardoAlmA = delayIntrusione;
                                v2.psParamAlm.plRitardoAlmR = delayIntrusione;
                            }                            
                        }
                        // Three lines: the tag and both addresses, whether or not either alarm was
                        // created.
                        contLine += 3;
                    }

                    else if (lines[contLine].IndexOf("[DELAYMARCIA]") != -1)
                    {
                        // Tag plus one ignored value line.
                        contLine += 2;
                    }

                    else if (lines[contLine].IndexOf("[DELAYARRESTO]") != -1)
                    {
                        contLine += 2;
                    }

                    else if (lines[contLine].IndexOf("[TREMUPDATE]") != -1)
                    {
                        contLine += 2;
                    }

                    else if (lines[contLine].IndexOf("[ESPANSIONI_IO]") != -1)
                    {
                        // [ESPANSIONI_IO] spans 8 lines: tag, "PORT,params", Modbus address, poll
                        // rate, digital count, a line not read here, analog count, and one more
                        // line not read. Nothing is configured when both counts are "0".
                        if (!lines[contLine + 4].Equals("0") || !lines[contLine + 6].Equals("0"))
                        {
                            // The port kind comes before the first comma: ETHERNET maps to -1,
                            // RS485 to COM port 2, and any other text to 3.
                            string portType = lines[contLine + 1].Substring(0, lines[contLine + 1].IndexOf(','));
                            long portNum;
                            if (portType.Equals("ETHERNET"))
                                portNum = -1;
                            else if (portType.Equals("RS485"))
                                portNum = 2;
                            else
                                portNum = 3;

                            // Created on demand so that the search below can run on a device
                            // without networks.
                            if (newDevice.pcolRetiExt == null)
                                newDevice.pcolRetiExt = new List<CExtDevice.CReteExt>();

                            // Looks for an existing network. Any Ethernet network matches an
                            // Ethernet request, and a serial network matches on its COM port. An
                            // Ethernet network is not compared by port, so it is never taken for a
                            // serial request.
                            foreach (CExtDevice.CReteExt r2 in newDevice.pcolRetiExt)
                            {
                                if (r2.isTipoEth())
                                {
                                    if (portNum == -1)
                                    {
                                        urmReteExt = r2;
                                        break;
                                    }
                                }
                                else if (r2.serial.pnComPort == portNum)
                                {
                                    urmReteExt = r2;
                                    break;
                                }
                            }

                            // A fresh import always builds a new network even when one matched,
                            // and adds it next to the existing ones.
                            if (bNew || urmReteExt == null)
                            {
                                urmReteExt = new CExtDevice.CReteExt();

                                // portType now holds the text after the first comma: the serial
                                // parameters for a serial port, or the device host for Ethernet.
                                portType = lines[contLine + 1].Substring(lines[contLine + 1].IndexOf(',') + 1);
                                if (portNum == -1)
                                    urmReteExt.peTipoRete = CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP;
                                else
                                {
                                    urmReteExt.peTipoRete = CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_RTU;

                                    urmReteExt.serial.pnComPort = portNum;
                                    // Serial parameters are comma-separated baud, data bits, stop
                                    // bits and parity, so "9600,8,1,EVEN" gives 9600, 8, 1 and E.
                                    // ODD gives O and any other text N; a missing comma makes
                                    // Substring throw.
                                    urmReteExt.serial.plBaud = int.Parse(portType.Substring(0, portType.IndexOf(',')));
                                    portType = portType.Substring(portType.IndexOf(',') + 1);
                                    urmReteExt.serial.pnDataBit = int.Parse(portType.Substring(0, portType.IndexOf(',')));
                                    portType = portType.Substring(portType.IndexOf(',') + 1);
                                    urmReteExt.serial.pnStopBit = int.Parse(portType.Substring(0, portType.IndexOf(',')));
                                    portType = portType.Substring(portType.IndexOf(',') + 1);
                                    if (portType.Equals("EVEN"))
                                        urmReteExt.serial.plParity = CExtDevice.Parity.E;
                                    else if (portType.Equals("ODD"))
                                        urmReteExt.serial.plParity = CExtDevice.Parity.O;
                                    else
                                        urmReteExt.serial.plParity = CExtDevice.Parity.N;
                                }

                                // The new network is registered before its device is filled in.
                                newDevice.pcolRetiExt.Add(urmReteExt);

                                devExtIO = new CExtDevice.CExtDev();
                                // Line +2 is the module's Modbus address on this network.
                                devExtIO.pnModbusAddr = Int32.Parse(lines[contLine + 2]);
                                if (urmReteExt.isTipoEth())
                                {
                                    // For Ethernet the remaining text becomes the device host, and
                                    // the port is fixed at 502, the standard Modbus TCP port.
                                    devExtIO.psIPDev = portType;
                                    devExtIO.plPortDev = 502;
                                    devExtIO.psOther = "||1|";
                                }
                                // On a fresh import this is the first device on the new network,
                                // which [MARCIA] later relies on when it takes pcolExtDev[0].
                                urmReteExt.pcolExtDev.Add(devExtIO);

                                // A frame is created only for a non-zero count. The poll period is
                                // ten times the rate line, so "5" gives 50. Both frames start at
                                // register 0 and read as many items as their count line states.
                                if (!lines[contLine + 4].Equals("0"))
                                {
                                    // polDI and polAI are replaced here, so [GRUPPO] sections
                                    // after this point bind their inputs to the module's own
                                    // frames.
                                    polDI = new CExtDevice.CTramaExt();
                                    polDI.peTipoTrama = 37;// ETT_NORMAL
                                    // The digital frame uses function 2 and the analog one
                                    // function 4; the update branch below finds them again by
                                    // these codes.
                                    polDI.peFunzione = 2;
                                    polDI.plTimeFreq = 10 * Int32.Parse(lines[contLine + 3]);
                                    polDI.plFirstReg = 0;
                                    polDI.pnNumDati = Int32.Parse(lines[contLine + 4]);
                                    devExtIO.pcolTrame.Add(polDI);
                                }

                                if (!lines[contLine + 6].Equals("0"))
                                {
                                    polAI = new CExtDevice.CTramaExt();
                                    polAI.peTipoTrama = 37;//ETT_NORMAL
                                    polAI.peFunzione = 4;
                                    polAI.plTimeFreq = 10 * Int32.Parse(lines[contLine + 3]);
                                    polAI.plFirstReg = 0;
                                    polAI.pnNumDati = Int32.Parse(lines[contLine + 6]);
                                    devExtIO.pcolTrame.Add(polAI);
                                }
                            }
                            else if (urmReteExt != null)
                            {
                                // Update of an existing network. Only the first external device is
                                // examined: its function-4 frame becomes polAI and its function-2
                                // frame polDI. If none match, the empty frames from the start
                                // remain. devExtIO stays null, so the expansion variables after
                                // the loop are not created.
                                foreach (CExtDevice.CExtDev d1 in urmReteExt.pcolExtDev)
                                {
                                    foreach (CExtDevice.CTramaExt t1 in d1.pcolTrame)
                                    {
                                        if (t1.peFunzione == 4)
                                            polAI = t1;
                                        else if (t1.peFunzione == 2)
                                            polDI = t1;
                                    }
                                    break;
                                }
                            }
                        }
                        // Eight lines are consumed whether or not anything was configured.
                        contLine += 8;
                    }

                    else if (lines[contLine].IndexOf("[GRUPPI]") != -1)
                    {
                        // Group count; see urmNumGruppi. It must come before the first [GRUPPO].
                        urmNumGruppi = int.Parse(lines[contLine + 1]);
                        contLine += 2;
                    }

                    else if (lines[contLine].IndexOf("[GRUPPO]") != -1)
                    {
                        // The helper returns the line after [END GRUPPO]. polDI and polAI are
                        // passed as they stand at this point, so [ESPANSIONI_IO] must come earlier
                        // for group inputs to reach the module's frames.
                        contLine = importaGrpURM(lines, contLine + 1, newDevice, bNew, polDI, polAI, oldDev);
                    }
                    else if (lines[contLine].IndexOf("[PRESERVEADDR]") != -1)
                    {
                        // Tag plus one ignored value line.
                        contLine += 2;
                    }
                    else
                        contLine++;
                }

                // Runs only when this import created the expansion device. It adds the module's
                // communication-error alarm and its enable switch, stores their addresses on the
                // device, and lists them in the main block at positions 6 and 5.
                if (devExtIO != null)
                {
                    // The error variable is created at the fixed value 1024; its lMBAddr is copied
                    // into pnAlarmAddr below.
                    CManager.Variabile v1 = newDevice.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "EXP_ERRCOMM", true, newDevice, false, 1024, false, null);
                    v1.sDescrizione = "Modulo Espansioni";
                    v1.sDescStato1 = "Errore";
                    v1.sDescStato0 = "Normale";
                    v1.bReadableHMI = true;
                    v1.bAllarme = true;
                    v1.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                    v1.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                    // A 60 delay both when the alarm starts and when it ends; this alarm does not
                    // take the [TIMEOUTALL] values.
                    v1.psParamAlm.plRitardoAlmA = 60;
                    v1.psParamAlm.plRitardoAlmR = 60;
                    v1.isURM = true;
                    devExtIO.pnAlarmAddr = v1.lMBAddr;
                    blockComune.subVars.Add(new CBlocks.varBlock(v1.sTag, 6));

                    // The enable address is post-incremented from urmEnableExtDevAddr, so it comes
                    // after any inverter enables already created by the groups. Preset 1 shows as
                    // "si".
                    v1 = newDevice.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "EXP_ENABLE", true, newDevice, true, urmEnableExtDevAddr++, false, null);
                    v1.sDescrizione = "Abilita Modulo Espansioni";
                    v1.sDescStato1 = "si";
                    v1.sDescStato0 = "no";
                    v1.fPreset = 1;
                    v1.bReadableHMI = true;
                    v1.bWriteableHMI = true;
                    v1.isURM = true;
                    blockComune.subVars.Add(new CBlocks.varBlock(v1.sTag, 5));
                    devExtIO.pnElableAddr = v1.lMBAddr;

                    // The deferred top-level input bindings go into whichever discrete frame polDI
                    // holds by now, normally the module's function-2 frame.
                    if (polDI != null)
                    {                       
                        if (varExt_INTRUSION != null)
                            polDI.addVar(varExt_INTRUSION);
                        if (varExt_AUTOMATIC != null)
                            polDI.addVar(varExt_AUTOMATIC);
                        if (varExt_MAINS != null)
                            polDI.addVar(varExt_MAINS);
                    }
                }

                // Stale sweep: each URM variable of the snapshot is looked up in newDevice. If its
                // counterpart's isURM is still false after the import, since all flags were
                // cleared at the start, the counterpart is removed and its tag is added to the
                // list.
                if (check)
                {
                    String deletedList = String.Empty; 
                    foreach (CManager.Variabile v in oldDev.arrVar)
                    {
                        if (v.isURM)
                        {
                            // Finds the variable in the new device that corresponds to the
                            // snapshot entry.
                            CManager.Variabile v0 = newDevice.arrVar.retExistVar(v);
                            if (!v0.isURM)
                            {
                                deletedList += v0.sTag + ",";
                                newDevice.arrVar.Remove(v0.sTag);
                            }
                        }
                    }
                    // All removed tags are reported together in one message, separated by commas.
                    if (deletedList != String.Empty)
                        MessageBox.Show(deletedList + " \r\n Deleted!");
                }

                // The cursor is restored before the modal prompt so that the user gets a normal
                // pointer.
                Cursor.Current = Cursors.Default;
                // Saving is optional. The method returns true whether or not the user saves, and a
                // refused save leaves the imported changes only in memory.
                if (MessageBox.Show(Resources.Salvare_le_modifiche, Resources.Importa_URM, MessageBoxButtons.YesNo, MessageBoxIcon.Question)== DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // newDevice goes by ref to the save routine.
                    CManagerDB.savetoDB(ref m_clsDBManager, ref newDevice);
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Resources.Salvataggio_completato_corrett, Resources.Importa_URM, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                return true;                
            }
            catch (Exception eError)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Resources.Impossibile_completare_la_proc, Resources.Importa_URM, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.Log(MethodBase.GetCurrentMethod(), eError);
                return false;
            }
        }

        /// <summary>
        /// Builds a group-level tag. With more than one group, the group name is prefixed, so group
        /// "1" and "_FLOWMETER" give "1_FLOWMETER". With one group the first character is cut,
        /// giving "FLOWMETER", which is why sVar is always passed with a leading underscore.
        /// </summary>
        private static string urmVarName(string sGrp, string sVar)
        {
            if (urmNumGruppi > 1)
                return sGrp + sVar;
            else
                return sVar.Substring(1);
        }

        /// <summary>
        /// Returns the first tipo-1 block in the device's top-level list named "Gruppo " plus the
        /// group name, or null. Sub-blocks are not searched.
        /// </summary>
        private static CBlocks.cBlock findGroupBlock(CManager.Device newDevice, string sGrp)
        {
            foreach (CBlocks.cBlock b in newDevice.blocks)
            {
                if ((b.tipo == 1) && (b.nome == "Gruppo "+sGrp))
                    return b;
            }
            return null;
        }

        /// <summary>
        /// Imports one [GRUPPO] section starting at nStart, the group name line, and returns the
        /// index after [END GRUPPO]. It creates or reuses the group block, sends tank and pump
        /// sub-sections to their helpers, reads the group inputs, and at [ADDRESS] creates the
        /// group's thresholds, alarms, clock and level variables from values gathered earlier.
        /// traDI and traAI are the top-level frames that receive external input bindings.
        /// </summary>
        private static int importaGrpURM(string[] lines, int nStart, CManager.Device newDevice, Boolean bNew, CExtDevice.CTramaExt traDI, CExtDevice.CTramaExt traAI, CManager.Device oldDev)
        {
            CultureInfo culture = new CultureInfo("it-IT");// fix for different numeric format in other countries
            // With '.' as decimal and ',' as group separator, "12.5" parses as 12.5 and "1,250.5"
            // as 1250.5, whatever the machine's regional settings.
            culture.NumberFormat.NumberDecimalSeparator = ".";
            culture.NumberFormat.NumberGroupSeparator = ",";

            // Group mode flags from [MODE]: 4 flow, 8 flow fault, 16 remote communication alarm,
            // 32 clock variables, 64 pressure, 128 pressure switch, 256 float switches, 1024
            // measure, 2048 power input. um starts at 0, so [MODE] must come before those
            // sections.
            int um = 0;
            // Shared ref slot that is read back whenever addURMVar returns null; each call can
            // overwrite it.
            CManager.Variabile existVar = null;
            // These stay null unless their sections ran with the mode bit on. [ADDRESS] uses them
            // to decide which thresholds and alarms to create.
            CManager.Variabile flowmeter = null;
            CManager.Variabile flow_fault = null;
            CManager.Variabile pressure = null;
            CManager.Variabile pressure_mode = null;
            CManager.Variabile measure = null;
            CManager.Variabile power = null;

            // Write frame of the last inverter that reported a setpoint; [ADDRESS] binds
            // _SETPOINT_WR to it.
            CExtDevice.CTramaExt myTraDO1 = null;

            // Values gathered from earlier sections and used at [ADDRESS]: the low-pressure
            // preset, per-level thresholds sized by [VASCA CONTROL], and the group alarm delay.
            double fPressLowPreset = 0;
            double[] fLowerLevel = null;
            double[] fUpperLevel = null;
            int nLivelli = 0;
            int nDelay = 0;
            // bRemote comes from the control tank. bSetpoint can be raised by any pump or inverter
            // and decides whether _SETPOINT_WR is created.
            Boolean bRemote = false;
            Boolean bSetpoint = false;

            int contLine = nStart;
            // The first line after the tag is the group name; the cursor then moves on to the
            // first section tag.
            String sGrp = lines[contLine++];
            bool newManual = false;

            CBlocks.cBlock blockGrp = findGroupBlock(newDevice, sGrp);
            // With bNew false, an existing block is reused with its subBlocks and subVars intact.
            // Otherwise a new one is appended, with ordine equal to its future index in blocks.
            if (bNew || (blockGrp == null))
            {
               blockGrp = new CBlocks.cBlock("Gruppo " + sGrp, 0);
                // With a single group the display name is the generic one.
                if (urmNumGruppi > 1)
                    blockGrp.descrizioneL1 = "Gruppo " + sGrp;
                else
                    blockGrp.descrizioneL1 = "Gruppo Pompe";
                blockGrp.tipo = 1;
                blockGrp.ordine = newDevice.blocks.Count;
                // On a fresh import the tank and pump helpers find this block as the last entry of
                // newDevice.blocks, so nothing else may be appended to blocks while this group is
                // parsed.
                newDevice.blocks.Add(blockGrp);
                blockGrp.subBlocks = new List<CBlocks.cBlock>();
                blockGrp.subVars = new List<CBlocks.varBlock>();
                newManual = true;
            }
            // Position counter for variables listed in the group block, in creation order.
            int order = 0;

            // As at the top level, a missing [END GRUPPO] runs past the array into importaURM's
            // catch.
            while (lines[contLine].IndexOf("[END GRUPPO]") == -1)
            {
                if (lines[contLine].IndexOf("[MODE]") != -1)
                {
                    // Group mode; see um.
                    um = int.Parse(lines[contLine + 1]);
                    contLine += 2;
                }

                else if (lines[contLine].IndexOf("[VASCA CONTROL]") != -1)
                {
                    Boolean remote = false;
                    // Only the control tank's level count and remote flag are kept. The threshold
                    // arrays are reallocated each time, so [LIVELLI] must come after [VASCA
                    // CONTROL].
                    contLine = importaVscURM(lines, contLine + 1, sGrp, newDevice, bNew, traDI, traAI, ref nLivelli, ref remote, oldDev);
                    fLowerLevel = new double[nLivelli];
                    fUpperLevel = new double[nLivelli];
                    bRemote = remote;
                }

                else if ((lines[contLine].IndexOf("[VASCA]") != -1) || (lines[contLine].IndexOf("[VASCA_NN]") != -1))
                {
                    int dummy = 0;
                    Boolean dummy2 = false;
                    // Other tanks are imported with throwaway counters, so their level counts do
                    // not affect the group thresholds.
                    contLine = importaVscURM(lines, contLine + 1, sGrp, newDevice, bNew, traDI, traAI, ref dummy, ref dummy2, oldDev); //don't care, ignore in TLC
                }

                else if (lines[contLine].IndexOf("[POMPA]") != -1)
                {
                    // A plain pump may raise bSetpoint for the group.
                    contLine = importaPmpURM(lines, contLine + 1, sGrp, newDevice, bNew, traDI, traAI, ref bSetpoint, oldDev);
                }

                else if ((lines[contLine].IndexOf("[INVERTER]") != -1))
                {
                    // Line +1 holds three ';'-separated fields; the second is the inverter's
                    // Modbus address and the third its poll rate, so "…;3;10" gives 3 and 10. A
                    // missing ';' makes Substring throw.
                    string sInvAndRate = lines[contLine + 1].Substring(lines[contLine + 1].IndexOf(';') + 1);
                    int nInvId = int.Parse(sInvAndRate.Substring(0, sInvAndRate.IndexOf(';')));
                    int nInvRate = int.Parse(sInvAndRate.Substring(sInvAndRate.IndexOf(';') + 1));
                    CExtDevice.CExtDev extInv = null;
                    // Looks for a device with the same address on the shared network, which must
                    // already be set by [ESPANSIONI_IO].
                    foreach (CExtDevice.CExtDev d1 in urmReteExt.pcolExtDev)
                    {
                        if (d1.pnModbusAddr == nInvId)
                        {
                            extInv = d1;
                            break;
                        }
                    }
                    // A fresh import always adds a new device, even when one with the same address
                    // exists.
                    if (bNew || extInv == null)
                    {
                        extInv = new CExtDevice.CExtDev();
                        urmReteExt.pcolExtDev.Add(extInv);
                    }
                    extInv.pnModbusAddr = nInvId;
                    // Line +5 is the inverter name, which replaces the name line inside
                    // importaPmpURM.
                    string sInv = lines[contLine + 5];
                    // Skips a 12-line header plus a count given on line +11: with "2", the cursor
                    // lands 14 lines after the tag. That line is passed as the unit of the
                    // feedback and setpoint readings, and the pump section starts on the next
                    // line.
                    contLine += 12 + int.Parse(lines[contLine + 11]);
                    Boolean bInvSetpoint = false;
                    contLine = importaPmpURM(lines, contLine + 1, sGrp, newDevice, bNew, traDI, traAI, ref bInvSetpoint, oldDev, extInv, nInvRate, lines[contLine], sInv);
                    // When the inverter reports a setpoint, a write frame of type 38, function 16,
                    // with 2 items from register 20209 and period 50 is added to it, and the group
                    // is marked for _SETPOINT_WR. A later inverter with a setpoint replaces
                    // myTraDO1.
                    if (bInvSetpoint)
                    {
                        bSetpoint = true;
                        myTraDO1 = new CExtDevice.CTramaExt();
                        myTraDO1.peTipoTrama = 38;
                        myTraDO1.peFunzione = 16;//F_PRESET_MULTIPLE_REGISTERS
                        myTraDO1.plTimeFreq = 50;
                        myTraDO1.plFirstReg = 20209;
                        myTraDO1.pnNumDati = 2;
                        extInv.pcolTrame.Add(myTraDO1);
                    }
                }
                else if ((lines[contLine].IndexOf("[DEVICE]") != -1))
                {
                    // A [DEVICE] section uses the same helper; its [MODE] bits make it a device or
                    // a pump.
                    contLine = importaPmpURM(lines, contLine + 1, sGrp, newDevice, bNew, traDI, traAI, ref bSetpoint, oldDev);
                }
                
                else if (lines[contLine].IndexOf("[LIVELLI]") != -1)
                {
                    // Each level takes 12 lines counted from the tag, with the lower value at +4
                    // and the upper at +9. For 2 levels they are read at +4, +9, +16 and +21, and
                    // the cursor ends at +25. With nLivelli 0, only the tag is skipped here.
                    for (int i = 0; i < nLivelli; i++)
                    {
                        fLowerLevel[i] = double.Parse(lines[contLine + 4], culture);
                        fUpperLevel[i] = double.Parse(lines[contLine + 9], culture);
                        contLine += 12;
                    }
                    contLine++;
                }

                else if (lines[contLine].IndexOf("[LVLGALLEGGIANTI]") != -1)
                {
                    // Float switches use bit 256: the stop input at +1/+2 and the start input at
                    // +3/+4, each followed by its normally-closed flag. Six lines are consumed
                    // either way.
                    if ((um & 256) != 0)
                    {
                        // A null result means the existing variable from existVar is reused and
                        // its tag is removed from traDI before it is bound again.
                        CManager.Variabile floatSwitch = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.DI, urmVarName(sGrp, "_FLTSTOP"), "Emergenza livello arresto", lines[contLine + 1], ref existVar, newManual, blockGrp, false, false);
                        if (floatSwitch != null)
                            blockGrp.subVars.Add(new CBlocks.varBlock(floatSwitch.sTag, order++));
                        else
                        {
                            floatSwitch = existVar;
                            traDI.removeVar(floatSwitch.sTag);
                        }
                        floatSwitch.bAllarme = false;
                        floatSwitch.psParamAlm.DIGIT.bNC = lines[contLine + 2].Equals("1");
                        // The state texts follow the contact type: normally closed maps state 1 to
                        // "off".
                        if (floatSwitch.psParamAlm.DIGIT.bNC)
                        {
                            floatSwitch.sDescStato1 = "off";
                            floatSwitch.sDescStato0 = "on";
                        }
                        else
                        {
                            floatSwitch.sDescStato1 = "on";
                            floatSwitch.sDescStato0 = "off";
                        }

                        // External inputs are bound in the discrete frame at the number after '/'
                        // minus 16.
                        if (floatSwitch.varTypeLogic == CVariabile.ECanTypeLog.ED)
                        {
                            floatSwitch.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                            int pnEdAddr = int.Parse(lines[contLine + 1].Substring(lines[contLine + 1].IndexOf('/') + 1)) - 16;
                            CExtDevice.varExt varExt = new CExtDevice.varExt(floatSwitch.sTag, pnEdAddr, 0);
                            traDI.addVar(varExt);
                        }


                        // The start switch repeats the stop switch's steps with the address and
                        // flag two lines further down.
                        floatSwitch = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.DI, urmVarName(sGrp, "_FLTSTART"), "Emergenza livello marcia", lines[contLine + 3], ref existVar, newManual, blockGrp, false, false);
                        if (floatSwitch != null)
                            blockGrp.subVars.Add(new CBlocks.varBlock(floatSwitch.sTag, order++));
                        else
                        {
                            floatSwitch = existVar;
                            traDI.removeVar(floatSwitch.sTag);
                        }
                        floatSwitch.bAllarme = false;
                        floatSwitch.psParamAlm.DIGIT.bNC = lines[contLine + 4].Equals("1");
                        if (floatSwitch.psParamAlm.DIGIT.bNC)
                        {
                            floatSwitch.sDescStato1 = "off";
                            floatSwitch.sDescStato0 = "on";
                        }
                        else
                        {
                            floatSwitch.sDescStato1 = "on";
                            floatSwitch.sDescStato0 = "off";
                        }

                        if (floatSwitch.varTypeLogic == CVariabile.ECanTypeLog.ED)
                        {
                            floatSwitch.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                            int pnEdAddr = int.Parse(lines[contLine + 3].Substring(lines[contLine + 3].IndexOf('/') + 1)) - 16;
                            CExtDevice.varExt varExt = new CExtDevice.varExt(floatSwitch.sTag, pnEdAddr, 0);
                            traDI.addVar(varExt);
                        }

                    }
                    contLine += 6;
                }

                else if (lines[contLine].IndexOf("[LVLOROLOGIO]") != -1)
                {
                    // Eight value lines after the tag are skipped unread.
                    contLine += 9;
                }

                else if (lines[contLine].IndexOf("[PORTATA]") != -1)
                {
                    // Flow meter (bit 4): address, low and high scale values, then unit; 5 lines.
                    if ((um & 4) != 0)
                    {
                        // A null result reuses existVar and unbinds it from traAI, so the ED
                        // branch below can bind it again.
                        flowmeter = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.AI, urmVarName(sGrp, "_FLOWMETER"), "Portata Misurata", lines[contLine + 1], ref existVar, newManual, blockGrp, false, false);
                        if (flowmeter != null)
                            blockGrp.subVars.Add(new CBlocks.varBlock(flowmeter.sTag, order++));
                        else
                        {
                            flowmeter = existVar;
                            traAI.removeVar(flowmeter.sTag);
                        }
                        Double low = double.Parse(lines[contLine + 2], culture);
                        Double high = double.Parse(lines[contLine + 3], culture);
                        // A local analog input is set to 4–20 mA with low and high as its scale
                        // ends. An external one is read as a word with base low and step (high −
                        // low)/32768, so low + 32768 × step equals high. For 0 to 10 the step is
                        // about 0.000305.
                        if (flowmeter.varTypeLogic == CVariabile.ECanTypeLog.AI)
                        {
                            flowmeter.psParam.ANL.tipo = CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA;
                            flowmeter.setPuntiStandard(newDevice.nTipoDevice);
                            flowmeter.psParam.ANL.dFondoScala_min = low;
                            flowmeter.psParam.ANL.dFondoScala_max = high;
                        }
                        else if (flowmeter.varTypeLogic == CVariabile.ECanTypeLog.ED)
                        {
                            flowmeter.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.WORD;
                            flowmeter.psParam.ED.pfEdFBase = low;
                            flowmeter.psParam.ED.pfEdFScala = (high - low) / 32768;
                            // External analog offset: the number after '/' minus 8, doubled, so
                            // "…/10" gives 2 and then offset 4.
                            int pnEdAddr = int.Parse(lines[contLine + 1].Substring(lines[contLine + 1].IndexOf('/') + 1)) - 8;
                            CExtDevice.varExt varExt = new CExtDevice.varExt(flowmeter.sTag, 2 * pnEdAddr, 0);
                            traAI.addVar(varExt);
                        }
                        flowmeter.sUmis = lines[contLine + 4];

                        // History slot 0 stores averages every 5 minutes with sampling 30, kept
                        // for urmArchiveNumDays days.
                        flowmeter.psHist[0].enabled = true;
                        flowmeter.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(5 * 60);
                        flowmeter.psHist[0].plTimeSampling = 30;
                        flowmeter.psHist[0].type = CVariabile.EHistType.MED;
                        flowmeter.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(24 * 60 * 60 * urmArchiveNumDays);
                        flowmeter.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                    }
                    contLine += 5;
                }

                else if (lines[contLine].IndexOf("[FAULTPORTATA]") != -1)
                {
                    // Flow-meter fault input (bit 8). Its alarm is the optional _FLTFLOWMETER
                    // created at the end of [ADDRESS].
                    if ((um & 8) != 0)
                    {
                        flow_fault = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.DI, urmVarName(sGrp, "_FLTFLOWMETER"), "Stato Mis. di Portata", lines[contLine + 1], ref existVar, newManual, blockGrp, false, false);
                        if (flow_fault != null)
                            blockGrp.subVars.Add(new CBlocks.varBlock(flow_fault.sTag, order++));
                        else
                        {
                            flow_fault = existVar;
                            traDI.removeVar(flow_fault.sTag);
                        }
                        flow_fault.sDescStato1 = "on";
                        flow_fault.sDescStato0 = "off";

                        if (flow_fault.varTypeLogic == CVariabile.ECanTypeLog.ED)
                        {
                            flow_fault.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                            int pnEdAddr = int.Parse(lines[contLine + 1].Substring(lines[contLine + 1].IndexOf('/') + 1)) - 16;
                            CExtDevice.varExt varExt = new CExtDevice.varExt(flow_fault.sTag, pnEdAddr, 0);
                            traDI.addVar(varExt);
                        }

                        flow_fault.bAllarme = false;
                        flow_fault.psParamAlm.DIGIT.bNC = lines[contLine + 2].Equals("1");
                    }
                    contLine += 3;
                }

                else if (lines[contLine].IndexOf("[PRESSIONE]") != -1)
                {
                    // Pressure (bit 64): address, low, high, low-pressure preset at +4, a line not
                    // read at +5, unit at +6; 7 lines.
                    if ((um & 64) != 0)
                    {
                        pressure = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.AI, urmVarName(sGrp, "_PRESSURE"), "Pressione", lines[contLine + 1], ref existVar, newManual, blockGrp, false, false);
                        if (pressure != null)
                            blockGrp.subVars.Add(new CBlocks.varBlock(pressure.sTag, order++));
                        else
                        {
                            pressure = existVar;
                            traAI.removeVar(pressure.sTag);
                        }
                        Double low = double.Parse(lines[contLine + 2], culture);
                        Double high = double.Parse(lines[contLine + 3], culture);
                        if (pressure.varTypeLogic == CVariabile.ECanTypeLog.AI)
                        {
                            pressure.psParam.ANL.tipo = CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA;
                            pressure.setPuntiStandard(newDevice.nTipoDevice);
                            pressure.psParam.ANL.dFondoScala_min = low;
                            pressure.psParam.ANL.dFondoScala_max = high;
                        }
                        else if (pressure.varTypeLogic == CVariabile.ECanTypeLog.ED)
                        {
                            pressure.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.WORD;
                            pressure.psParam.ED.pfEdFBase = low;
                            pressure.psParam.ED.pfEdFScala = (high - low) / 32768;
                            int pnEdAddr = int.Parse(lines[contLine + 1].Substring(lines[contLine + 1].IndexOf('/') + 1)) - 8;
                            CExtDevice.varExt varExt = new CExtDevice.varExt(pressure.sTag, 2 * pnEdAddr, 0);
                            traAI.addVar(varExt);
                        }
                        // Kept for the _L_PRESS threshold created at [ADDRESS].
                        fPressLowPreset = double.Parse(lines[contLine + 4], culture);
                        pressure.sUmis = lines[contLine + 6];

                        pressure.psHist[0].enabled = true;
                        pressure.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(5 * 60);
                        pressure.psHist[0].plTimeSampling = 30;
                        pressure.psHist[0].type = CVariabile.EHistType.MED;
                        pressure.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(24 * 60 * 60 * urmArchiveNumDays);
                        pressure.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                    }
                    contLine += 7;
                }

                else if (lines[contLine].IndexOf("[PRESSOSTATO]") != -1)
                {
                    // Pressure switch (bit 128). Either it or the pressure sensor is enough for
                    // the _LOWPRESS alarm.
                    if ((um & 128) != 0)
                    {
                        pressure_mode = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.DI, urmVarName(sGrp, "_DILOWPRESS"), "Pressostato", lines[contLine + 1], ref existVar, newManual, blockGrp, false, false);
                        if (pressure_mode != null)
                            blockGrp.subVars.Add(new CBlocks.varBlock(pressure_mode.sTag, order++));
                        else
                        {
                            pressure_mode = existVar;
                            traDI.removeVar(pressure_mode.sTag);
                        }
                        pressure_mode.sDescStato1 = "on";
                        pressure_mode.sDescStato0 = "off";

                        if (pressure_mode.varTypeLogic == CVariabile.ECanTypeLog.ED)
                        {
                            pressure_mode.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                            int pnEdAddr = int.Parse(lines[contLine + 1].Substring(lines[contLine + 1].IndexOf('/') + 1)) - 16;
                            CExtDevice.varExt varExt = new CExtDevice.varExt(pressure_mode.sTag, pnEdAddr, 0);
                            traDI.addVar(varExt);
                        }

                        pressure_mode.bAllarme = false;
                        pressure_mode.psParamAlm.DIGIT.bNC = lines[contLine + 2].Equals("1");
                    }
                    contLine += 3;
                }

                else if (lines[contLine].IndexOf("[MISURA]") != -1)
                {
                    // Generic measure (bit 1024), with the same layout and scaling as the flow
                    // meter.
                    if ((um & 1024) != 0)
                    {
                        measure = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.AI, urmVarName(sGrp, "_MEASURE"), "Misura", lines[contLine + 1], ref existVar, newManual, blockGrp, false, false);
                        if (measure != null)
                            blockGrp.subVars.Add(new CBlocks.varBlock(measure.sTag, order++));
                        else
                        {
                            measure = existVar;
                            traAI.removeVar(measure.sTag);
                        }
                        Double low = double.Parse(lines[contLine + 2], culture);
                        Double high = double.Parse(lines[contLine + 3], culture);
                        if (measure.varTypeLogic == CVariabile.ECanTypeLog.AI)
                        {
                            measure.psParam.ANL.tipo = CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA;
                            measure.setPuntiStandard(newDevice.nTipoDevice);
                            measure.psParam.ANL.dFondoScala_min = low;
                            measure.psParam.ANL.dFondoScala_max = high;
                        }
                        else if (measure.varTypeLogic == CVariabile.ECanTypeLog.ED)
                        {
                            measure.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.WORD;
                            measure.psParam.ED.pfEdFBase = low;
                            measure.psParam.ED.pfEdFScala = (high - low) / 32768;
                            int pnEdAddr = int.Parse(lines[contLine + 1].Substring(lines[contLine + 1].IndexOf('/') + 1)) - 8;
                            CExtDevice.varExt varExt = new CExtDevice.varExt(measure.sTag, 2 * pnEdAddr, 0);
                            traAI.addVar(varExt);
                        }
                        measure.sUmis = lines[contLine + 4];

                        measure.psHist[0].enabled = true;
                        measure.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(5 * 60);
                        measure.psHist[0].plTimeSampling = 30;
                        measure.psHist[0].type = CVariabile.EHistType.MED;
                        measure.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(24 * 60 * 60 * urmArchiveNumDays);
                        measure.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                    }
                    contLine += 5;
                }
                else if (lines[contLine].IndexOf("[ALIMENTAZIONE]") != -1)
                {
                    // Group power input (bit 2048); if it is imported, [ADDRESS] may add
                    // _ALMPOWER.
                    if ((um & 2048) != 0)
                    {
                        power = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.DI, urmVarName(sGrp, "_DINOPOWER"), "Presenza alimentazione", lines[contLine + 1], ref existVar, newManual, blockGrp, false, false);
                        if (power != null)
                            blockGrp.subVars.Add(new CBlocks.varBlock(power.sTag, order++));
                        else
                        {
                            power = existVar;
                            traDI.removeVar(power.sTag);
                        }
                        power.sDescStato1 = "on";
                        power.sDescStato0 = "off";

                        if (power.varTypeLogic == CVariabile.ECanTypeLog.ED)
                        {
                            power.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                            int pnEdAddr = int.Parse(lines[contLine + 1].Substring(lines[contLine + 1].IndexOf('/') + 1)) - 16;
                            CExtDevice.varExt varExt = new CExtDevice.varExt(power.sTag, pnEdAddr, 0);
                            traDI.addVar(varExt);
                        }
                        power.bAllarme = false;
                        power.psParamAlm.DIGIT.bNC = lines[contLine + 2].Equals("1");
                    }
                    contLine += 3;
                }

                else if (lines[contLine].IndexOf("[TIMEOUTALL]") != -1)
                {
                    // Unlike the top-level tag, this is a single delay value, used for every group
                    // alarm created afterwards.
                    nDelay = Int32.Parse(lines[contLine + 1]);
                    contLine += 2;
                }
                else if (lines[contLine].IndexOf("[ADDRESS]") != -1)
                {
                    // [ADDRESS] layout from the tag: +1 low-pressure threshold, +2 energy, +4
                    // setpoint, +6 out-of-work alarm, +7 remote communication, +8 low-pressure
                    // alarm; +3, +5 and +9 are not read. Then come 12 clock lines, 2 or 4 lines
                    // per level, and an optional pair of alarm addresses.
                    CManager.Variabile v2;
                    if (pressure != null)
                    {
                    v2 = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.FV, urmVarName(sGrp, "_L_PRESS"), "Soglia Bassa Pressione", lines[contLine + 1], ref existVar, newManual, blockGrp, false, true);
                    if (v2 != null)
                    {
                        v2.bWriteableHMI = true;
                        // Preset from the value read under [PRESSIONE]; the unit is copied from
                        // the pressure sensor.
                        v2.fPreset = fPressLowPreset;
                        if (pressure != null)
                            v2.sUmis = pressure.sUmis;
                        blockGrp.subVars.Add(new CBlocks.varBlock(v2.sTag, order++));
                    }
                    }

                    // A pressure sensor or a pressure switch is enough to create the low-pressure
                    // alarm.
                    if ((pressure != null) || (pressure_mode != null))
                    {
                        v2 = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, urmVarName(sGrp, "_LOWPRESS"), "Bassa Pressione", lines[contLine + 8], ref existVar, newManual, blockGrp, false, false);
                        if (v2 != null)
                        {
                            blockGrp.subVars.Add(new CBlocks.varBlock(v2.sTag, order++));
                            v2.sDescStato1 = "Allarme";
                            v2.sDescStato0 = "Normale";
                            v2.bAllarme = true;
                            v2.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                            v2.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                            v2.psParamAlm.plRitardoAlmA = nDelay;
                            v2.psParamAlm.plRitardoAlmR = nDelay;
                        }
                    }

                    // Energy is always created, in kWh, with hourly instantaneous history.
                    v2 = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.FV, urmVarName(sGrp, "_ENERGY"), "Energia dissipata", lines[contLine + 2], ref existVar, newManual, blockGrp, false, true);
                    if (v2 != null)
                    {
                        v2.sUmis = "KWh";

                        v2.psHist[0].enabled = true;
                        v2.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(60 * 60);
                        v2.psHist[0].type = CVariabile.EHistType.IST;
                        v2.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(24 * 60 * 60 * urmArchiveNumDays);
                        v2.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                        blockGrp.subVars.Add(new CBlocks.varBlock(v2.sTag, order++));
                    }


                    // Created when a pump or inverter raised bSetpoint. If an inverter created
                    // myTraDO1, the variable is bound there at offset 0 as a signed double word
                    // with scale 1000.
                    if (bSetpoint)
                    {
                        v2 = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.FV, urmVarName(sGrp, "_SETPOINT_WR"), "Setpoint", lines[contLine + 4], ref existVar, newManual, blockGrp, true, true);
                        if (v2 != null)
                        {
                            v2.bWriteableHMI = true;
                            if (myTraDO1 != null)
                            {
                                v2.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.Signed_DWORD;
                                v2.psParam.ED.pfEdFScala = 1000;
                                CExtDevice.varExt varExt = new CExtDevice.varExt(v2.sTag, 0, 0);
                                myTraDO1.addVar(varExt);
                            }
                            blockGrp.subVars.Add(new CBlocks.varBlock(v2.sTag, order++));
                        }
                    }
                    // The out-of-work alarm is always created.
                    v2 = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, urmVarName(sGrp, "_OUTOFWORK"), "In emergenza", lines[contLine + 6], ref existVar, newManual, blockGrp, false, false);
                    if (v2 != null)
                    {
                        v2.sDescStato1 = "Allarme";
                        v2.sDescStato0 = "Normale";
                        v2.bAllarme = true;
                        v2.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                        v2.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                        v2.psParamAlm.plRitardoAlmA = nDelay;
                        v2.psParamAlm.plRitardoAlmR = nDelay;
                        blockGrp.subVars.Add(new CBlocks.varBlock(v2.sTag, order++));
                    }

                    // The remote communication alarm needs group bit 16.
                    if ((um & 16) != 0)
                    {
                        v2 = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, urmVarName(sGrp, "_REMCOMM"), "Comunicazione Remota", lines[contLine + 7], ref existVar, newManual, blockGrp, false, false); 
                        if (v2 != null)
                        {
                            v2.sDescStato1 = "Allarme";
                            v2.sDescStato0 = "Normale";
                            v2.bAllarme = true;
                            v2.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                            v2.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                            v2.psParamAlm.plRitardoAlmA = nDelay;
                            v2.psParamAlm.plRitardoAlmR = nDelay;
                            blockGrp.subVars.Add(new CBlocks.varBlock(v2.sTag, order++));
                        }
                    }

                    // The cursor moves to the first of the 12 clock lines.
                    contLine += 10;
                    

                    // Twelve clock lines: begin hour, begin minute, end hour and end minute for
                    // three windows. Each line is consumed even when bit 32 is off, so the lines
                    // after them stay at the same positions.
                    for (int p = 0; p < (12); p++)
                    {   
                        if ((um & 32) != 0)
                        {
                            switch (p)
                            {
                                case 0:
                                    v2 = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.LV, urmVarName(sGrp, "_BEGIN1_HH"), "Orologio Inizio 1 HH", lines[contLine], ref existVar, newManual, blockGrp, false, true); 
                                    break;
                                case 1:
                                    v2 = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.LV, urmVarName(sGrp, "_BEGIN1_MM"), "Orologio Inizio 1 MM", lines[contLine], ref existVar, newManual, blockGrp, false, true);                                    
                                    break;
                                case 2:
                                    v2 = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.LV, urmVarName(sGrp, "_END1_HH"), "Orologio Fine 1 HH", lines[contLine], ref existVar, newManual, blockGrp, false, true); 
                                    break;
                                case 3:
                                    v2 = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.LV, urmVarName(sGrp, "_END1_MM"), "Orologio Fine 1 MM", lines[contLine], ref existVar, newManual, blockGrp, false, true);
                                    break;
                                case 4:
                                    v2 = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.LV, urmVarName(sGrp, "_BEGIN2_HH"), "Orologio Inizio 2 HH", lines[contLine], ref existVar, newManual, blockGrp, false, true);
                                    break;
                                case 5:
                                    v2 = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.LV, urmVarName(sGrp, "_BEGIN2_MM"), "Orologio Inizio 2 MM", lines[contLine], ref existVar, newManual, blockGrp, false, true);
                                    break;
                                case 6:
                                    v2 = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.LV, urmVarName(sGrp, "_END2_HH"), "Orologio Fine 2 HH", lines[contLine], ref existVar, newManual, blockGrp, false, true);
                                    break;
                                case 7:
                                    v2 = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.LV, urmVarName(sGrp, "_END2_MM"), "Orologio Fine 2 MM", lines[contLine], ref existVar, newManual, blockGrp, false, true);
                                    break;

                                case 8:
                                    v2 = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.LV, urmVarName(sGrp, "_BEGIN3_HH"), "Orologio Inizio 3 HH", lines[contLine], ref existVar, newManual, blockGrp, false, true);
                                    break;
                                case 9:
                                    v2 = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.LV, urmVarName(sGrp, "_BEGIN3_MM"), "Orologio Inizio 3 MM", lines[contLine], ref existVar, newManual, blockGrp, false, true);
                                    break;
                                case 10:
                                    v2 = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.LV, urmVarName(sGrp, "_END3_HH"), "Orologio Fine 3 HH", lines[contLine], ref existVar, newManual, blockGrp, false, true);
                                    break;
                                default: // (11)
                                    v2 = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.LV, urmVarName(sGrp, "_END3_MM"), "Orologio Fine 3 MM", lines[contLine], ref existVar, newManual, blockGrp, false, true);
                                    break;
                            }
                            // Clock variables are writable from the HMI and preset to 0.
                            if (v2 != null)
                            {
                                v2.bWriteableHMI = true;
                                v2.fPreset = 0;
                                blockGrp.subVars.Add(new CBlocks.varBlock(v2.sTag, order++));
                            }
                        }
                        contLine++;
                    }

                    // Per level: the min and max thresholds, preset from [LIVELLI], then, for a
                    // remote control tank, two more lines for the remote flags. Two levels with
                    // remote take 8 lines.
                    for (int i = 0; i < nLivelli; i++)
                    {
                        v2 = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.FV, urmVarName(sGrp, "_MINLEV" + (i + 1).ToString()), "Soglia minimo " + (i + 1).ToString(), lines[contLine], ref existVar, newManual, blockGrp, false, true);
                        if (v2 != null)
                        {
                            v2.bWriteableHMI = true;
                            v2.fPreset = fLowerLevel[i];
                            blockGrp.subVars.Add(new CBlocks.varBlock(v2.sTag, order++));
                        }

                        v2 = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.FV, urmVarName(sGrp, "_MAXLEV" + (i + 1).ToString()), "Soglia massimo " + (i + 1).ToString(), lines[contLine + 1], ref existVar, newManual, blockGrp, false, true);
                        if (v2 != null)
                        {
                            v2.bWriteableHMI = true;
                            v2.fPreset = fUpperLevel[i];
                            blockGrp.subVars.Add(new CBlocks.varBlock(v2.sTag, order++));
                        }
                        // The remote pair, if present, starts right after the two threshold lines.
                        contLine += 2;
                        if (bRemote)
                        {
                            v2 = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, urmVarName(sGrp, "_MINREM" + (i + 1).ToString()), "Minimo remoto " + (i + 1).ToString(), lines[contLine], ref existVar, newManual, blockGrp, false, true);
                            if (v2 != null)
                                blockGrp.subVars.Add(new CBlocks.varBlock(v2.sTag, order++));
                            v2 = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, urmVarName(sGrp, "_MAXREM" + (i + 1).ToString()), "Massimo remoto " + (i + 1).ToString(), lines[contLine + 1], ref existVar, newManual, blockGrp, false, true);
                            if (v2 != null)
                                blockGrp.subVars.Add(new CBlocks.varBlock(v2.sTag, order++));
                            contLine += 2;
                        }
                    }

                    // Optional trailing pair: if the next line is not a tag, it and the one after
                    // hold the flow-fault and power alarm addresses. Each is used only if its
                    // input exists, and both lines are consumed together.
                    if (!lines[contLine].Contains("["))
                    {
                        if (flow_fault != null)
                        {
                            v2 = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, urmVarName(sGrp, "_FLTFLOWMETER"), "Fault Mis. di Portata", lines[contLine], ref existVar, newManual, blockGrp, false, false);
                            if (v2 != null)
                            {
                                blockGrp.subVars.Add(new CBlocks.varBlock(v2.sTag, order++));
                                v2.sDescStato1 = "Allarme";
                                v2.sDescStato0 = "Normale";
                                v2.bAllarme = true;
                                v2.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                                v2.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                                v2.psParamAlm.plRitardoAlmA = nDelay;
                                v2.psParamAlm.plRitardoAlmR = nDelay;
                            }
                        }
                        if (power != null)
                        {
                            v2 = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, urmVarName(sGrp, "_ALMPOWER"), "Allarme alimentazione", lines[contLine + 1], ref existVar, newManual, blockGrp, false, false);
                            if (v2 != null)
                            {
                                blockGrp.subVars.Add(new CBlocks.varBlock(v2.sTag, order++));
                                v2.sDescStato1 = "Allarme";
                                v2.sDescStato0 = "Normale";
                                v2.bAllarme = true;
                                v2.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                                v2.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                                v2.psParamAlm.plRitardoAlmA = nDelay;
                                v2.psParamAlm.plRitardoAlmR = nDelay;
                            }
                        }
                        contLine += 2;
                    }
                }
                else
                    contLine++;

            }

            // Steps past [END GRUPPO] so that the caller resumes on the next line.
            return ++contLine;

        }

        /// <summary>
        /// Imports one tank section starting at its name line and returns the index after [END
        /// VASCA]. nLivelli and bRemota report the level count and the remote flag back to the
        /// group. Input bindings go into traDI and traAI; alarms use the shared masks and this
        /// tank's own [TIMEOUTALL] delay.
        /// </summary>
        private static int importaVscURM(string[] lines, int nStart, string sGrp, CManager.Device newDevice, Boolean bNew, CExtDevice.CTramaExt traDI, CExtDevice.CTramaExt traAI, ref int nLivelli, ref Boolean bRemota, CManager.Device oldDev)
        {
            CultureInfo culture = new CultureInfo("it-IT");// fix for different numeric format in other countries
            culture.NumberFormat.NumberDecimalSeparator = ".";
            culture.NumberFormat.NumberGroupSeparator = ",";

            // Tank mode flags: 1 level sensor, 2 overflow, 4 overflow float, 8 no-water, 16
            // no-water float, 32 remote levels, 128 overflow threshold, 256 no-water threshold,
            // 512 level-fault output, 1024 overflow output, 2048 no-water output.
            int um = 0;
            // level_fault serves only as the ref slot for existing variables. vascaFull and
            // vascaEmpty are reused for several different variables below.
            CManager.Variabile level_fault = null;
            CManager.Variabile vascaFull = null;
            CManager.Variabile vascaEmpty = null;
            CManager.Variabile level = null;
            // Threshold presets read from the overflow and no-water sections and used at
            // [ADDRESS].
            double lev_full = 0;
            double lev_empt = 0;
            int nDelay = 0;
            // Set by [PULIZIA]; decides whether _CLEANING is created.
            Boolean bCleaning = false;

            int contLine = nStart;
            String sName = lines[contLine++];
            // Tag and display prefix: with several groups, the group name plus the tank name, for
            // example "1_V1".
            String sVasca = sName;
            if (urmNumGruppi > 1)
                sVasca = sGrp + "_" + sName;
            sVasca.Replace('_', '-');
            Boolean newManual = false;

            // On a fresh import the group block is the last block in the device, the one
            // importaGrpURM just appended. Otherwise it is looked up by name, and the last block
            // is only the fallback.
            CBlocks.cBlock blockGrp = (bNew ? null : findGroupBlock(newDevice, sGrp)) ?? newDevice.blocks[newDevice.blocks.Count-1];
            CBlocks.cBlock blockVasca = null;
            // The sub-block is matched by the end of its name, so the first sub-block whose name
            // ends with the tank name is reused.
            foreach (CBlocks.cBlock b in blockGrp.subBlocks)
            {
                if ((b.tipo == 1) && (b.nome.EndsWith(sName)))
                {
                    blockVasca = b;
                    break;
                }
            }
            if (bNew || (blockVasca == null))
            {
                // The block name always carries the group prefix, even when the display name does
                // not.
                blockVasca = new CBlocks.cBlock(sGrp + "_"+ sName, 0);
                blockVasca.descrizioneL1 = "Vasca " + sVasca;
                blockVasca.tipo = 1;
                blockVasca.ordine = 1;
                blockGrp.subBlocks.Add(blockVasca);
                blockVasca.subVars = new List<CBlocks.varBlock>();
                newManual = true;
            }
            // Position counter for variables in the tank block.
            int order = 0;

            while (lines[contLine].IndexOf("[END VASCA]") == -1)
            {
                if (lines[contLine].IndexOf("[MODE]") != -1)
                {
                    // Tank mode; see um. It must come before [NUMLIVELLI] and the other sections.
                    um = int.Parse(lines[contLine + 1]);
                    contLine += 2;
                }
                else if (lines[contLine].IndexOf("[NUMLIVELLI]") != -1)
                {
                    // Bit 32 of the tank mode marks the levels as remote.
                    nLivelli = int.Parse(lines[contLine + 1]);
                    if ((um & 32) != 0)
                        bRemota = true; 
                    contLine += 2;
                }
                else if (lines[contLine].IndexOf("[LIVELLO]") != -1)
                {
                    // Level sensor (bit 1): address, low, high, unit, then the level-fault output
                    // at +5 (bit 512); 6 lines.
                    if ((um & 1) != 0)
                    {
                        // A null result reuses the variable handed back in level_fault and unbinds
                        // it from traAI.
                        level = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.AI, sVasca + "_LEVEL", "Livello", lines[contLine + 1], ref level_fault, newManual, blockVasca, false, false);
                        if (level != null)
                            blockVasca.subVars.Add(new CBlocks.varBlock(level.sTag, order++));
                        else
                        {
                            level = level_fault;
                            traAI.removeVar(level.sTag);
                        }
                        Double low = double.Parse(lines[contLine + 2], culture);
                        Double high = double.Parse(lines[contLine + 3], culture);
                        if (level.varTypeLogic == CVariabile.ECanTypeLog.AI)
                        {
                            level.psParam.ANL.tipo = CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA;
                            level.setPuntiStandard(newDevice.nTipoDevice);
                            level.psParam.ANL.dFondoScala_min = low;
                            level.psParam.ANL.dFondoScala_max = high;
                        }
                        else if (level.varTypeLogic == CVariabile.ECanTypeLog.ED)
                        {
                            level.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.WORD;
                            level.psParam.ED.pfEdFBase = low;
                            // Same external scaling as the group analogs: base low and step (high
                            // − low)/32768.
                            level.psParam.ED.pfEdFScala = (high - low) / 32768;
                            int pnEdAddr = int.Parse(lines[contLine + 1].Substring(lines[contLine + 1].IndexOf('/') + 1)) - 8;
                            CExtDevice.varExt varExt = new CExtDevice.varExt(level.sTag, 2 * pnEdAddr, 0);
                            traAI.addVar(varExt);
                        }
                        level.sUmis = lines[contLine + 4];

                        level.psHist[0].enabled = true;
                        level.psHist[0].plTimeIntervalStore =  CVariabile.PSHist.SecFreqStoretoCode(5 * 60);
                        level.psHist[0].plTimeSampling = 30;
                        level.psHist[0].type = CVariabile.EHistType.MED;
                        level.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(24 * 60 * 60 * urmArchiveNumDays);
                        level.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                        
                        if ((um & 512) != 0)
                        {
                            vascaFull = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.DO, sVasca + "_DOFAULTLEV", "Mostra fault livello", lines[contLine + 5], ref level_fault, newManual, blockVasca, false, false);
                            if (vascaFull != null)
                            {
                                vascaFull.sDescStato1 = "on";
                                vascaFull.sDescStato0 = "off";
                                blockVasca.subVars.Add(new CBlocks.varBlock(vascaFull.sTag, order++)); 
                            }
                        }
                    }
                    contLine += 6;
                }
                else if (lines[contLine].IndexOf("[SFIORO]") != -1)
                {
                    // Overflow (bit 2): float input at +1 (bit 4), threshold preset at +3 (bit
                    // 128), output at +5 (bit 1024); 6 lines.
                    if ((um & 2) != 0)
                    {
                        if ((um & 4) != 0)
                        {
                            vascaFull = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.DI, sVasca + "_DIFULL", "Gall. di sfioro", lines[contLine + 1], ref level_fault, newManual, blockVasca, false, false);
                            if (vascaFull != null)
                                blockVasca.subVars.Add(new CBlocks.varBlock(vascaFull.sTag, order++));
                            else
                            {
                                vascaFull = level_fault;
                                traDI.removeVar(vascaFull.sTag);
                            }
                            vascaFull.sDescStato1 = "on";
                            vascaFull.sDescStato0 = "off";
                            if (vascaFull.varTypeLogic == CVariabile.ECanTypeLog.ED)
                            {
                                vascaFull.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                                int pnEdAddr = int.Parse(lines[contLine + 1].Substring(lines[contLine + 1].IndexOf('/') + 1)) - 16;
                                CExtDevice.varExt varExt = new CExtDevice.varExt(vascaFull.sTag, pnEdAddr, 0);
                                traDI.addVar(varExt);
                            }
                        }
                        if ((um & 128) != 0)
                        {
                            lev_full = double.Parse(lines[contLine + 3], culture);
                        }
                        if ((um & 1024) != 0)
                        {
                            vascaFull = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.DO, sVasca + "_DOFULL", "Mostra sfioro", lines[contLine + 5], ref level_fault, newManual, blockVasca, false, false);
                            if (vascaFull != null)
                            {
                                vascaFull.sDescStato1 = "on";
                                vascaFull.sDescStato0 = "off";
                                blockVasca.subVars.Add(new CBlocks.varBlock(vascaFull.sTag, order++));
                            }
                        }                        
                    }
                    contLine += 6;
                }
                else if (lines[contLine].IndexOf("[MANCAH2O]") != -1)
                {
                    // No-water, set up like overflow with bits 8, 16, 256 and 2048.
                    if ((um & 8) != 0)
                    {
                        if ((um &16) != 0)
                        {
                            vascaEmpty = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.DI, sVasca + "_DIEMPTY", "Gall. di mancanza acqua", lines[contLine + 1], ref level_fault, newManual, blockVasca, false, false);
                            if (vascaEmpty != null)
                                blockVasca.subVars.Add(new CBlocks.varBlock(vascaEmpty.sTag, order++));
                            else
                            {
                                vascaEmpty = level_fault;
                                traDI.removeVar(vascaEmpty.sTag);
                            }
                            vascaEmpty.sDescStato1 = "on";
                            vascaEmpty.sDescStato0 = "off";
                            if (vascaEmpty.varTypeLogic == CVariabile.ECanTypeLog.ED)
                            {
                                vascaEmpty.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                                int pnEdAddr = int.Parse(lines[contLine + 1].Substring(lines[contLine + 1].IndexOf('/') + 1)) - 16;
                                CExtDevice.varExt varExt = new CExtDevice.varExt(vascaEmpty.sTag, pnEdAddr, 0);
                                traDI.addVar(varExt);
                            }
                        }
                        if ((um & 256) != 0)
                        {
                            lev_empt= double.Parse(lines[contLine + 3], culture);
                        }
                        if ((um & 2048) != 0)
                        {
                            vascaEmpty = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.DO, sVasca + "_DOEMPTY", "Mostra mancanza acqua", lines[contLine + 5], ref level_fault, newManual, blockVasca, false, false);
                            if (vascaEmpty != null)
                            {
                                vascaEmpty.sDescStato1 = "on";
                                vascaEmpty.sDescStato0 = "off";
                                blockVasca.subVars.Add(new CBlocks.varBlock(vascaEmpty.sTag, order++));
                            }
                        }                        
                    }
                    contLine += 6;
                }
                else if (lines[contLine].IndexOf("[TIMEOUTALL]") != -1)
                {
                    nDelay = Int32.Parse(lines[contLine + 1]);
                    contLine += 2;
                }
                else if (lines[contLine].IndexOf("[PULIZIA]") != -1)
                {
                    // Cleaning is on for any value other than "0"; 6 lines are consumed.
                    if (!lines[contLine + 1].Equals("0"))
                        bCleaning = true;
                    contLine += 6;

                }
                else if (lines[contLine].IndexOf("[ADDRESS]") != -1)
                {
                    // [ADDRESS] offsets: +1 no-water threshold, +2 overflow threshold, +3 time in
                    // overflow, +6 overflow count, +7 level fault, +8 no-water alarm, +9 overflow
                    // alarm, +10 cleaning; the remote values follow at +11 to +14.
                    if ((um & 256) != 0)
                    {
                        vascaEmpty = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.FV, sVasca + "_L_EMPTY", "Soglia di mancanza acqua", lines[contLine + 1], ref level_fault, newManual, blockVasca, false, true);
                        if (vascaEmpty != null)
                        {
                            vascaEmpty.bWriteableHMI = true;
                            // Preset from the value read under [MANCAH2O], with the level sensor's
                            // unit when there is one.
                            vascaEmpty.fPreset = lev_empt;
                            if (level != null)
                                vascaEmpty.sUmis = level.sUmis;

                            blockVasca.subVars.Add(new CBlocks.varBlock(vascaEmpty.sTag, order++));
                        }
                    }

                    if ((um & 8) != 0)
                    {
                        vascaEmpty = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sVasca + "_EMPTY", "Allarme mancanza acqua", lines[contLine + 8], ref level_fault, newManual, blockVasca, false, false);

                        if (vascaEmpty != null)
                        {
                            vascaEmpty.sDescStato1 = "Allarme";
                            vascaEmpty.sDescStato0 = "Normale";
                            vascaEmpty.bAllarme = true;
                            vascaEmpty.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                            vascaEmpty.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                            vascaEmpty.psParamAlm.plRitardoAlmA = nDelay;
                            vascaEmpty.psParamAlm.plRitardoAlmR = nDelay;

                            blockVasca.subVars.Add(new CBlocks.varBlock(vascaEmpty.sTag, order++));
                        }
                    }

                    if ((um & 128) != 0)
                    {
                        vascaFull = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.FV, sVasca + "_H_FULL", "Soglia di sfioro", lines[contLine + 2], ref level_fault, newManual, blockVasca, false, true);
                    
                        if (vascaFull != null)
                        {
                            vascaFull.bWriteableHMI = true;
                            vascaFull.fPreset = lev_full;
                            if (level != null)
                                vascaFull.sUmis = level.sUmis;

                            blockVasca.subVars.Add(new CBlocks.varBlock(vascaFull.sTag, order++));
                        }
                    }

                    if ((um & 2) != 0)
                    {
                        vascaFull = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sVasca + "_FULL", "Allarme di sfioro", lines[contLine + 9], ref level_fault, newManual, blockVasca, false, false);                  
                        if (vascaFull != null)
                        {
                            vascaFull.sDescStato1 = "Allarme";
                            vascaFull.sDescStato0 = "Normale";
                            vascaFull.bAllarme = true;
                            vascaFull.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                            vascaFull.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                            vascaFull.psParamAlm.plRitardoAlmA = nDelay;
                            vascaFull.psParamAlm.plRitardoAlmR = nDelay;

                            blockVasca.subVars.Add(new CBlocks.varBlock(vascaFull.sTag, order++));
                        }

                        // Time in overflow and overflow count are created together with the
                        // overflow alarm and have hourly instantaneous history; the count is
                        // stored as an integer type.
                        vascaEmpty = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.FV, sVasca + "_TONFULL", "Tempo in sfioro", lines[contLine + 3], ref level_fault, newManual, blockVasca, false, true);
                        if (vascaEmpty != null)
                        {
                            vascaEmpty.sUmis = "h";

                            vascaEmpty.psHist[0].enabled = true;
                            vascaEmpty.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(60 * 60);
                            vascaEmpty.psHist[0].type = CVariabile.EHistType.IST;
                            vascaEmpty.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(24 * 60 * 60 * urmArchiveNumDays);
                            vascaEmpty.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                            blockVasca.subVars.Add(new CBlocks.varBlock(vascaEmpty.sTag, order++));
                        }

                        vascaEmpty = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.LV, sVasca + "_NUMFULL", "Numero di sfiori", lines[contLine + 6], ref level_fault, newManual, blockVasca, false, true);
                        if (vascaEmpty != null)
                        {
                            vascaEmpty.psHist[0].enabled = true;
                            vascaEmpty.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(60 * 60);
                            vascaEmpty.psHist[0].type = CVariabile.EHistType.IST;
                            vascaEmpty.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(24 * 60 * 60 * urmArchiveNumDays);
                            vascaEmpty.psHist[0].varType = CVariabile.EHistVarTypeSBOX.LNG;
                            blockVasca.subVars.Add(new CBlocks.varBlock(vascaEmpty.sTag, order++));
                        }
                    }

                    if ((um & 1) != 0)
                    {
                        // Level-sensor fault alarm, only when the level sensor is enabled.
                        vascaFull = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sVasca + "_LEVFAULT", "Guasto sensore di livello", lines[contLine + 7], ref level_fault, newManual, blockVasca, false, false);
                        if (vascaFull != null)
                        {
                            vascaFull.sDescStato1 = "Allarme";
                            vascaFull.sDescStato0 = "Normale";
                            vascaFull.bAllarme = true;
                            vascaFull.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                            vascaFull.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                            vascaFull.psParamAlm.plRitardoAlmA = nDelay;
                            vascaFull.psParamAlm.plRitardoAlmR = nDelay;
                            blockVasca.subVars.Add(new CBlocks.varBlock(vascaFull.sTag, order++));
                        }
                    }
                    // Set by [PULIZIA]; no alarm settings are applied to this variable.
                    if (bCleaning)
                    {
                        vascaFull = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sVasca + "_CLEANING", "Pulizia in corso", lines[contLine + 10], ref level_fault, newManual, blockVasca, false, false);
                        if (vascaFull != null)
                            blockVasca.subVars.Add(new CBlocks.varBlock(vascaFull.sTag, order++));
                    }

                    // After this jump the cursor is on the cleaning address line. With the remote
                    // block it moves 4 further, onto the last remote line, and the following
                    // non-tag lines are skipped one by one until [END VASCA].
                    contLine += 10;
                    
                    if ((um & 32) != 0)
                    {

                        vascaFull = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sVasca + "_REMUPDATE", "Aggiornamento da remoto", lines[contLine + 1], ref level_fault, newManual, blockVasca, false, true);
                        if (vascaFull != null)
                        {
                            vascaFull.sDescStato1 = "on";
                            vascaFull.sDescStato0 = "off";
                            blockVasca.subVars.Add(new CBlocks.varBlock(vascaFull.sTag, order++));
                        }

                        vascaEmpty = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sVasca + "_REMFAULT", "Fault livello vasca remoto", lines[contLine + 2], ref level_fault, newManual, blockVasca, false, true);
                        if (vascaEmpty != null)
                        {
                            vascaEmpty.sDescStato1 = "on";
                            vascaEmpty.sDescStato0 = "off";
                            blockVasca.subVars.Add(new CBlocks.varBlock(vascaEmpty.sTag, order++));
                        }

                        vascaEmpty = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sVasca + "_REMEMPTY", "Mancanza acqua vasca remota", lines[contLine + 3], ref level_fault, newManual, blockVasca, false, true);
                        if (vascaEmpty != null)
                        {
                            vascaEmpty.sDescStato1 = "on";
                            vascaEmpty.sDescStato0 = "off";
                            blockVasca.subVars.Add(new CBlocks.varBlock(vascaEmpty.sTag, order++));
                        }

                        vascaEmpty = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sVasca + "_REMFULL", "Sfioro vasca remota", lines[contLine + 4], ref level_fault, newManual, blockVasca, false, true);
                        if (vascaEmpty != null)
                        {
                            vascaEmpty.sDescStato1 = "on";
                            vascaEmpty.sDescStato0 = "off";
                            blockVasca.subVars.Add(new CBlocks.varBlock(vascaEmpty.sTag, order++));
                        }
                        contLine += 4;
                    }
                }
                else
                    contLine++;

            }

            // Steps past [END VASCA].
            return ++contLine;

        }

        /// <summary>
        /// Imports one pump, device or inverter section and returns the index after its "[END …]"
        /// line. When sInv is set by [INVERTER], the inverter name replaces the section's name
        /// line, extInv is the inverter's device, nRate its poll rate and sUmisVP the unit of
        /// feedback and setpoint. [MODE] chooses between the plain-pump, driven and device layouts
        /// of [ADDRESS], and bSetpoint is raised for the group when a driven unit has bit
        /// 1&lt;&lt;18.
        /// </summary>
        private static int importaPmpURM(string[] lines, int nStart, string sGrp, CManager.Device newDevice, Boolean bNew,
            CExtDevice.CTramaExt traDI, CExtDevice.CTramaExt traAI, ref Boolean bSetpoint, CManager.Device oldDev, CExtDevice.CExtDev extInv = null, int nRate = 0, String sInv = "", String sUmisVP = "")
        {
            CultureInfo culture = new CultureInfo("it-IT");// fix for different numeric format in other countries
            culture.NumberFormat.NumberDecimalSeparator = ".";
            culture.NumberFormat.NumberGroupSeparator = ",";

            // Mode flags: 1 klixon or state, 2 PTC, 4 motor temperature, 8 oil probe or warning,
            // 16 current, 32 running input, 64 thermal or anomaly, 128 run command, 512 auto
            // selector, 2048 open, 4096 closed, 8192 protection, 32768 inverter readings. Bits
            // 1<<16 and 1<<17 mark driven units, 1<<18 the setpoint, and bits 1<<8, 1<<10 and
            // 1<<14 make it a device.
            int um = 0;
            // polling holds the oil-probe or warning input until [ADDRESS], where it decides the
            // matching alarm; the driven branch then reuses it for every inverter variable.
            CManager.Variabile polling = null;
            CManager.Variabile protSwitch = null;
            CManager.Variabile varSTART = null;
            CManager.Variabile varStart = null;
            CManager.Variabile current = null;
            CManager.Variabile temp = null;
            // Thresholds read with their inputs and used as presets at [ADDRESS].
            Double fAlHouTemp = 0, fAlLoCurr = 0, fAlHiCurr = 0;
            // bDriven and bDev are set only by [MODE], so [MODE] must come before the sections
            // whose tags and layout depend on them.
            Boolean bDriven = false;
            Boolean bDev = false;
            int nDelay = 0;

            int contLine = nStart;
            String sName = lines[contLine++];
            // Inverter sections use the name from the inverter header; the section's own name line
            // is still consumed.
            if (!(sInv.Length == 0))
                sName = sInv;
            String sPompa = sName;
            if (urmNumGruppi > 1)
                sPompa = sGrp + "_" + sName;
            sPompa.Replace('_', '-');
            Boolean newManual = false;

            // Same group-block lookup as the tank helper: the last block on a fresh import,
            // otherwise by name.
            CBlocks.cBlock blockGrp = (bNew ? null : findGroupBlock(newDevice, sGrp)) ?? newDevice.blocks[newDevice.blocks.Count - 1];
            CBlocks.cBlock blockPompa = null;
            foreach (CBlocks.cBlock b in blockGrp.subBlocks)
            {
                // Matched by the end of the block name, as for tanks.
                if ((b.tipo == 1) && (b.nome.EndsWith(sName)))
                {
                    blockPompa = b;
                    break;
                }
            }
            if (bNew || (blockPompa == null))
            {
                blockPompa = new CBlocks.cBlock(sGrp + "_" + sName, 0);
                blockPompa.descrizioneL1 = "Pompa " + sPompa;
                blockPompa.tipo = 1;
                blockPompa.ordine = 1;
                blockGrp.subBlocks.Add(blockPompa);
                blockPompa.subVars = new List<CBlocks.varBlock>();
                newManual = true;
            }
            int order = 0;

            // Ends on any line starting with "[END ", so the same loop serves [POMPA], [DEVICE]
            // and [INVERTER] sections; the end tag must start the line.
            while (!lines[contLine].StartsWith("[END "))
            {
                if (lines[contLine].IndexOf("[MODE]") != -1)
                {
                    um = int.Parse(lines[contLine + 1]);
                    // For example, mode 327680 = (1<<16) + (1<<18) makes a driven unit with a
                    // setpoint. If a device bit is also set, the device description replaces the
                    // inverter one.
                    if ((um & 1<<16) != 0 || (um & 1<<17) != 0)
                    {
                        bDriven = true;
                        blockPompa.descrizioneL1 = "Inverter " + sName;
                    }
                    if (bDriven && (um & 1 << 18) != 0)
                        bSetpoint = true;
                    if ((um & 1 << 10) != 0 || (um & 1 << 14) != 0 || (um & 1 << 8) != 0)
                    {
                        bDev = true;
                        blockPompa.descrizioneL1 = "Dispositivo " + sName;
                    }
                    contLine += 2;
                }
                else if (lines[contLine].IndexOf("[INMARCIA]") != -1)
                {
                    // Running input (bit 32): an alarm with ALMPRIORITY 2.
                    if ((um & 32) != 0)
                    {
                        // A null result reuses varSTART and unbinds it from traDI before the ED
                        // branch binds it again.
                        varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.DI, sPompa + "_RUNNING", "Interruttore di marcia", lines[contLine + 1], ref varSTART, newManual, blockPompa, false, false);
                        if (varStart != null)
                            blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                        else
                        {
                            varStart = varSTART;
                            traDI.removeVar(varStart.sTag);
                        }
                        varStart.sDescStato1 = "on";
                        varStart.sDescStato0 = "off";
                        if (varStart.varTypeLogic == CVariabile.ECanTypeLog.ED)
                        {
                            varStart.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                            int pnEdAddr = int.Parse(lines[contLine + 1].Substring(lines[contLine + 1].IndexOf('/') + 1)) - 16;
                            CExtDevice.varExt varExt = new CExtDevice.varExt(varStart.sTag, pnEdAddr, 0);
                            traDI.addVar(varExt);
                        }
                        varStart.bAllarme = true;
                        varStart.psParamAlm.ALMPRIORITY = 2;
                        varStart.psParamAlm.DIGIT.bNC = lines[contLine + 2].Equals("1");
                    }
                    contLine += 3;
                }

                else if (lines[contLine].IndexOf("[TERMICO]") != -1)
                {
                    if ((um & 64) != 0)
                    {
                        // Bit 64: thermal trip for pumps, generic anomaly for devices. The tag and
                        // description follow bDev.
                        varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.DI, sPompa + (bDev ?"_DIALARM":"_DITHERMTRIP"), bDev ? "Anomalia" : "Scatto termico", lines[contLine + 1], ref varSTART, newManual, blockPompa, false, false);
                        if (varStart != null)
                            blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                        else
                        {
                            varStart = varSTART;
                            traDI.removeVar(varStart.sTag);
                        }
                        varStart.sDescStato1 = "on";
                        varStart.sDescStato0 = "off";
                        if (varStart.varTypeLogic == CVariabile.ECanTypeLog.ED)
                        {
                            varStart.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                            int pnEdAddr = int.Parse(lines[contLine + 1].Substring(lines[contLine + 1].IndexOf('/') + 1)) - 16;
                            CExtDevice.varExt varExt = new CExtDevice.varExt(varStart.sTag, pnEdAddr, 0);
                            traDI.addVar(varExt);
                        }
                        varStart.bAllarme = false;
                        varStart.psParamAlm.DIGIT.bNC = lines[contLine + 2].Equals("1");
                    }
                    contLine += 3;
                }

                else if (lines[contLine].IndexOf("[AUTOMATICO]") != -1)
                {
                    // Auto selector input (bit 512), an alarm with ALMPRIORITY 2.
                    if ((um & 512) != 0)
                    {
                        varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.DI, sPompa + "_AUTO", "Selettore Automatico", lines[contLine + 1], ref varSTART, newManual, blockPompa, false, false);
                        if (varStart != null)
                            blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                        else
                        {
                            varStart = varSTART;
                            traDI.removeVar(varStart.sTag);                                
                        }
                        varStart.sDescStato1 = "on";
                        varStart.sDescStato0 = "off";
                        if (varStart.varTypeLogic == CVariabile.ECanTypeLog.ED)
                        {
                            varStart.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                            int pnEdAddr = int.Parse(lines[contLine + 1].Substring(lines[contLine + 1].IndexOf('/') + 1)) - 16;
                            CExtDevice.varExt varExt = new CExtDevice.varExt(varStart.sTag, pnEdAddr, 0);
                            traDI.addVar(varExt);
                        }
                        varStart.bAllarme = true;
                        varStart.psParamAlm.ALMPRIORITY = 2;
                        varStart.psParamAlm.DIGIT.bNC = lines[contLine + 2].Equals("1");
                    }
                    contLine += 3;
                }

                else if (lines[contLine].IndexOf("[MARCIA]") != -1)
                {
                    // Run command: for non-driven units with bit 128, or for any unit with bit
                    // 1<<18.
                    if ((!bDriven && ((um & 128) != 0) ) || (um &(1 << 18) ) != 0)
                    {
                        // An existing command variable is left as it is, with no rebinding.
                        varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.DO, sPompa + "_DORUN", "Comando di marcia", lines[contLine + 1], ref varSTART, newManual, blockPompa, false, false);

                        if (varStart != null)
                        {
                            varStart.sDescStato1 = "on";
                            varStart.sDescStato0 = "off";

                            // An external command gets its own write frame: type 14, function 15,
                            // one item starting at the number after '/' minus 8, so "…/12" gives
                            // 4, with period 50.
                            if (varStart.varTypeLogic == CVariabile.ECanTypeLog.ED)
                            {
                                varStart.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                                CExtDevice.varExt varExt = new CExtDevice.varExt(varStart.sTag, 0, 0);
                                CExtDevice.CTramaExt myTraDO1 = new CExtDevice.CTramaExt();
                                myTraDO1.peTipoTrama = 14;//ETT_WRITE_DIGITAL
                                myTraDO1.peFunzione = 15;//F_FORCE_MULTIPLE_COILS
                                myTraDO1.plTimeFreq = 50;
                                myTraDO1.plFirstReg = int.Parse(lines[contLine + 1].Substring(lines[contLine + 1].IndexOf('/') + 1)) - 8;
                                myTraDO1.pnNumDati = 1;
                                myTraDO1.addVar(varExt);
                                // The frame goes to the first device of the shared network, which
                                // on a fresh import is the expansion module.
                                if (urmReteExt != null)
                                {
                                    CExtDevice.CExtDev d1 = urmReteExt.pcolExtDev[0];
                                    if (d1 != null)
                                        d1.pcolTrame.Add(myTraDO1);
                                }
                            }
                            blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                        }
                    }
                    contLine += 3;
                }

                else if (lines[contLine].IndexOf("[ONINVERTER]") != -1)
                {
                    // Input for bit 1<<17 showing the pump is on the inverter.
                    if ((um & 1 << 17) != 0)
                    {
                        varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.DI, sPompa + "_DRIVEDPUMP", "Sotto inverter", lines[contLine + 1], ref varSTART, newManual, blockPompa, false, false);
                        if (varStart != null)
                            blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                        else
                        {
                            varStart = varSTART;
                            traDI.removeVar(varStart.sTag);
                        }
                        varStart.sDescStato1 = "on";
                        varStart.sDescStato0 = "off";
                        if (varStart.varTypeLogic == CVariabile.ECanTypeLog.ED)
                        {
                            varStart.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                            int pnEdAddr = int.Parse(lines[contLine + 1].Substring(lines[contLine + 1].IndexOf('/') + 1)) - 16;
                            CExtDevice.varExt varExt = new CExtDevice.varExt(varStart.sTag, pnEdAddr, 0);
                            traDI.addVar(varExt);
                        }
                    }
                    contLine += 3;
                }

                else if (lines[contLine].IndexOf("[KLIXON]") != -1)
                {
                    // Bit 1: klixon switch, or state input for devices.
                    if ((um & 1) != 0)
                    {
                        varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.DI, sPompa + (bDev?"_STATE":"_KLIXONSWITCH"), bDev ? "Stato" : "Interruttore Klixon", lines[contLine + 1], ref varSTART, newManual, blockPompa, false, false);
                        if (varStart != null)
                            blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                        else
                        {
                            varStart = varSTART;
                            traDI.removeVar(varStart.sTag);
                        }
                        varStart.sDescStato1 = "on";
                        varStart.sDescStato0 = "off";
                        if (varStart.varTypeLogic == CVariabile.ECanTypeLog.ED)
                        {
                            varStart.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                            int pnEdAddr = int.Parse(lines[contLine + 1].Substring(lines[contLine + 1].IndexOf('/') + 1)) - 16;
                            CExtDevice.varExt varExt = new CExtDevice.varExt(varStart.sTag, pnEdAddr, 0);
                            traDI.addVar(varExt);
                        }
                        varStart.bAllarme = false;
                        varStart.psParamAlm.DIGIT.bNC = lines[contLine + 2].Equals("1");
                    }
                    contLine += 3;
                }

                else if (lines[contLine].IndexOf("[CONVPTC]") != -1)
                {
                    // Bit 2: PTC switch input, no alarm.
                    if ((um & 2) != 0)
                    {
                        varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.DI, sPompa + "_PTCSWITCH", "Interrutore PTC", lines[contLine + 1], ref varSTART, newManual, blockPompa, false, false);
                        if (varStart != null)
                            blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                        else
                        {
                            varStart = varSTART;
                            traDI.removeVar(varStart.sTag);
                        }
                        varStart.sDescStato1 = "on";
                        varStart.sDescStato0 = "off";
                        if (varStart.varTypeLogic == CVariabile.ECanTypeLog.ED)
                        {
                            varStart.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                            int pnEdAddr = int.Parse(lines[contLine + 1].Substring(lines[contLine + 1].IndexOf('/') + 1)) - 16;
                            CExtDevice.varExt varExt = new CExtDevice.varExt(varStart.sTag, pnEdAddr, 0);
                            traDI.addVar(varExt);
                        }
                        varStart.bAllarme = false;
                        varStart.psParamAlm.DIGIT.bNC = lines[contLine + 2].Equals("1");
                    }
                    contLine += 3;
                }

                else if (lines[contLine].IndexOf("[SONDINO]") != -1)
                {
                    // Bit 8: oil probe, or warning input for devices. It is kept in polling for
                    // the alarm choice at [ADDRESS].
                    if ((um & 8) != 0)
                    {
                        polling = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.DI, sPompa + (bDev ? "_DIWARNING" : "_DIOILPROBE"), bDev ? "Avviso" : "Sondino olio", lines[contLine + 1], ref varSTART, newManual, blockPompa, false, false);
                        if (polling != null)
                            blockPompa.subVars.Add(new CBlocks.varBlock(polling.sTag, order++));
                        else
                        {
                            polling = varSTART;
                            traDI.removeVar(polling.sTag);
                        }
                        polling.sDescStato1 = "on";
                        polling.sDescStato0 = "off";
                        if (polling.varTypeLogic == CVariabile.ECanTypeLog.ED)
                        {
                            polling.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                            int pnEdAddr = int.Parse(lines[contLine + 1].Substring(lines[contLine + 1].IndexOf('/') + 1)) - 16;
                            CExtDevice.varExt varExt = new CExtDevice.varExt(polling.sTag, pnEdAddr, 0);
                            traDI.addVar(varExt);
                        }
                        polling.bAllarme = false;
                        polling.psParamAlm.DIGIT.bNC = lines[contLine + 2].Equals("1");
                    }
                    contLine += 3;
                }

                else if (lines[contLine].IndexOf("[TEMPMOTORE]") != -1)
                {
                    // Motor temperature (bit 4): address, low, high, high-temperature preset at
                    // +4, unit at +6; 7 lines.
                    if ((um & 4) != 0)
                    {
                        temp = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.AI, sPompa + "_ENGINETEMP", "Temperatura motore", lines[contLine + 1], ref varSTART, newManual, blockPompa, false, false);
                        if (temp != null)
                            blockPompa.subVars.Add(new CBlocks.varBlock(temp.sTag, order++));
                        else
                        {
                            temp = varSTART;
                            traAI.removeVar(temp.sTag);
                        }
                        Double low = double.Parse(lines[contLine + 2], culture);
                        Double high = double.Parse(lines[contLine + 3], culture);
                        if (temp.varTypeLogic == CVariabile.ECanTypeLog.AI)
                        {
                            temp.psParam.ANL.tipo = CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA;
                            temp.setPuntiStandard(newDevice.nTipoDevice);
                            temp.psParam.ANL.dFondoScala_min = low;
                            temp.psParam.ANL.dFondoScala_max = high;
                        }
                        else if (temp.varTypeLogic == CVariabile.ECanTypeLog.ED)
                        {
                            temp.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.WORD;
                            temp.psParam.ED.pfEdFBase = low;
                            temp.psParam.ED.pfEdFScala = (high - low) / 32768;
                            int pnEdAddr = int.Parse(lines[contLine + 1].Substring(lines[contLine + 1].IndexOf('/') + 1)) - 8;
                            CExtDevice.varExt varExt = new CExtDevice.varExt(temp.sTag, 2 * pnEdAddr, 0);
                            traAI.addVar(varExt);
                        }
                        fAlHouTemp = double.Parse(lines[contLine + 4], culture);
                        temp.sUmis = lines[contLine + 6];

                        temp.psHist[0].enabled = true;
                        temp.psHist[0].plTimeIntervalStore =  CVariabile.PSHist.SecFreqStoretoCode(5 * 60);
                        temp.psHist[0].plTimeSampling = 30;
                        temp.psHist[0].type = CVariabile.EHistType.MED;
                        temp.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(24 * 60 * 60 * urmArchiveNumDays);
                        temp.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                    }
                    contLine += 7;
                }

                else if (lines[contLine].IndexOf("[CORRENTE]") != -1)
                {
                    // Motor current (bit 16): address, low, high, then low and high current
                    // presets at +4 and +5, unit at +7; 8 lines.
                    if ((um & 16) != 0)
                    {
                        current = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.AI, sPompa + "_CURRENT", "Corrente motore", lines[contLine + 1], ref varSTART, newManual, blockPompa, false, false);
                        if (current != null)
                            blockPompa.subVars.Add(new CBlocks.varBlock(current.sTag, order++));
                        else
                        {
                            current = varSTART;
                            traAI.removeVar(current.sTag);
                        }
                        Double low = double.Parse(lines[contLine + 2], culture);
                        Double high = double.Parse(lines[contLine + 3], culture);
                        if (current.varTypeLogic == CVariabile.ECanTypeLog.AI)
                        {
                            current.psParam.ANL.tipo = CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA;
                            current.setPuntiStandard(newDevice.nTipoDevice);
                            current.psParam.ANL.dFondoScala_min = low;
                            current.psParam.ANL.dFondoScala_max = high;
                        }
                        else if (current.varTypeLogic == CVariabile.ECanTypeLog.ED)
                        {
                            current.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.WORD;
                            current.psParam.ED.pfEdFBase = low;
                            current.psParam.ED.pfEdFScala = (high - low) / 32768;
                            int pnEdAddr = int.Parse(lines[contLine + 1].Substring(lines[contLine + 1].IndexOf('/') + 1)) - 8;
                            CExtDevice.varExt varExt = new CExtDevice.varExt(current.sTag, 2 * pnEdAddr, 0);
                            traAI.addVar(varExt);
                        }

                        fAlLoCurr = double.Parse(lines[contLine + 4], culture);
                        fAlHiCurr = double.Parse(lines[contLine + 5], culture);
                        current.sUmis = lines[contLine + 7];

                        current.psHist[0].enabled = true;
                        current.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(5 * 60);
                        current.psHist[0].plTimeSampling = 30;
                        current.psHist[0].type = CVariabile.EHistType.MED;
                        current.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(24 * 60 * 60 * urmArchiveNumDays);
                        current.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                    }
                    contLine += 8;
                }

                else if (lines[contLine].IndexOf("[OPEN]") != -1)
                {
                    // Bit 2048: the open-switch input, or a second state for devices, an alarm
                    // with ALMPRIORITY 2.
                    if ((um & 2048) != 0)
                    {
                        varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.DI, sPompa + (bDev?"_STATE2":"_OPENSWITCH"), bDev? "Stato2" : "Interruttore di protezione aperto", lines[contLine + 1], ref varSTART, newManual, blockPompa, false, false);

                        if (varStart != null)
                            blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                        else
                        {
                            varStart = varSTART;
                            traDI.removeVar(varStart.sTag);
                        }
                        varStart.sDescStato1 = "on";
                        varStart.sDescStato0 = "off";
                        if (varStart.varTypeLogic == CVariabile.ECanTypeLog.ED)
                        {
                            varStart.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                            int pnEdAddr = int.Parse(lines[contLine + 1].Substring(lines[contLine + 1].IndexOf('/') + 1)) - 16;
                            CExtDevice.varExt varExt = new CExtDevice.varExt(varStart.sTag, pnEdAddr, 0);
                            traDI.addVar(varExt);
                        }
                        varStart.bAllarme = true;
                        varStart.psParamAlm.ALMPRIORITY = 2;
                        varStart.psParamAlm.DIGIT.bNC = lines[contLine + 2].Equals("1");
                    }
                    contLine += 3;
                }

                else if (lines[contLine].IndexOf("[CLOSED]") != -1)
                {
                    // Bit 4096: the closed-switch input, or a third state for devices, also with
                    // ALMPRIORITY 2.
                    if ((um & 4096) != 0)
                    {
                        varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.DI, sPompa + (bDev?"_STATE3":"_CLOSEDSWITCH"), bDev?"Stato3" : "Interruttore di protezione chiuso", lines[contLine + 1], ref varSTART, newManual, blockPompa, false, false);

                        if (varStart != null)
                            blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                        else
                        {
                            varStart = varSTART;
                            traDI.removeVar(varStart.sTag);
                        }
                        varStart.sDescStato1 = "on";
                        varStart.sDescStato0 = "off";
                        if (varStart.varTypeLogic == CVariabile.ECanTypeLog.ED)
                        {
                            varStart.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                            int pnEdAddr = int.Parse(lines[contLine + 1].Substring(lines[contLine + 1].IndexOf('/') + 1)) - 16;
                            CExtDevice.varExt varExt = new CExtDevice.varExt(varStart.sTag, pnEdAddr, 0);
                            traDI.addVar(varExt);
                        }
                        varStart.bAllarme = true;
                        varStart.psParamAlm.ALMPRIORITY = 2;
                        varStart.psParamAlm.DIGIT.bNC = lines[contLine + 2].Equals("1");
                    }
                    contLine += 3;
                }

                else if (lines[contLine].IndexOf("[INTERVENED]") != -1)
                {
                    // Bit 8192: protection input. protSwitch is kept to decide the protection
                    // alarm at [ADDRESS].
                    if ((um & 8192) != 0)
                    {
                        protSwitch = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.DI, sPompa + (bDev?"_DIALARM2":"_DIPROTSWITCH"), bDev? "Anomalia 2" : "Protezione intervenuta", lines[contLine + 1], ref varSTART, newManual, blockPompa, false, false);

                        if (protSwitch != null)
                            blockPompa.subVars.Add(new CBlocks.varBlock(protSwitch.sTag, order++));
                        else
                        {
                            protSwitch = varSTART;
                            traDI.removeVar(protSwitch.sTag);
                        }
                        protSwitch.sDescStato1 = "on";
                        protSwitch.sDescStato0 = "off";
                        if (protSwitch.varTypeLogic == CVariabile.ECanTypeLog.ED)
                        {
                            protSwitch.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                            int pnEdAddr = int.Parse(lines[contLine + 1].Substring(lines[contLine + 1].IndexOf('/') + 1)) - 16;
                            CExtDevice.varExt varExt = new CExtDevice.varExt(protSwitch.sTag, pnEdAddr, 0);
                            traDI.addVar(varExt);
                        }
                        protSwitch.bAllarme = false;
                        protSwitch.psParamAlm.DIGIT.bNC = lines[contLine + 2].Equals("1");
                    }
                    contLine += 3;
                }

                else if (lines[contLine].IndexOf("[TIMEOUTALL]") != -1)
                {
                    // Delay for every pump alarm created at [ADDRESS].
                    nDelay = Int32.Parse(lines[contLine + 1]);
                    contLine += 2;
                }
                else if (lines[contLine].IndexOf("[ADDRESS]") != -1)
                {
                    // Plain pump layout from the tag: +1 high temperature, +2/+3 current
                    // thresholds, +4 run hours, +5 energy, +7 run count, +9/+10 inverter readings,
                    // +13 high-temperature alarm, +14/+15 current alarms, +16 run fault, then
                    // optional +17 to +20.
                    if (!bDriven && !bDev)
                    {
                        if ((um & 4) != 0)
                        {
                            varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.FV, sPompa + "_H_TEMP", "Soglia alta temperatura", lines[contLine + 1], ref varSTART, newManual, blockPompa, false, true);
                            if (varStart != null)
                            {
                                varStart.bWriteableHMI = true;
                                // Preset from the [TEMPMOTORE] value, with the temperature
                                // sensor's unit when there is one.
                                varStart.fPreset = fAlHouTemp;
                                if (temp != null)
                                    varStart.sUmis = temp.sUmis;

                                blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                            }
                        }
                        if ((um & 16) != 0)
                        {
                            varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.FV, sPompa + "_L_CURR", "Soglia bassa corrente", lines[contLine + 2], ref varSTART, newManual, blockPompa, false, true);
                            if (varStart != null)
                            {
                                varStart.bWriteableHMI = true;
                                varStart.fPreset = fAlLoCurr;
                                if (current != null)
                                    varStart.sUmis = current.sUmis;
                                blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                            }

                            varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.FV, sPompa + "_H_CURR", "Soglia alta corrente", lines[contLine + 3], ref varSTART, newManual, blockPompa, false, true);
                            if (varStart != null)
                            {
                                varStart.bWriteableHMI = true;
                                varStart.fPreset = fAlHiCurr;
                                if (current != null)
                                    varStart.sUmis = current.sUmis;
                                blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                            }
                            // Energy is created only with the current input (bit 16); here its
                            // history averages every hour with sampling 30.
                            varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.FV, sPompa + "_ENERGY", "Energia dissipata", lines[contLine + 5], ref varSTART, newManual, blockPompa, false, true);
                            if (varStart != null)
                            {
                                varStart.sUmis = "KWh";
                                
                                varStart.psHist[0].enabled = true;
                                varStart.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(60 * 60);
                                varStart.psHist[0].plTimeSampling = 30;
                                varStart.psHist[0].type = CVariabile.EHistType.MED;
                                varStart.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(24 * 60 * 60 * urmArchiveNumDays);
                                varStart.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                                blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                            }
                        }

                        // Run hours and run count are always created for a plain pump, with hourly
                        // instantaneous history.
                        varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.FV, sPompa + "_HRUN", "Tempo di marcia", lines[contLine + 4], ref varSTART, newManual, blockPompa, false, true);
                        if (varStart != null)
                        {
                            varStart.sUmis = "H";

                            varStart.psHist[0].enabled = true;
                            varStart.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(60 * 60);
                            varStart.psHist[0].type = CVariabile.EHistType.IST;
                            varStart.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(24 * 60 * 60 * urmArchiveNumDays);
                            varStart.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                            blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                        }

                        varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.LV, sPompa + "_NUMRUN", "Contatore marcia", lines[contLine + 7], ref varSTART, newManual, blockPompa, false, true);
                        if (varStart != null)
                        {
                            varStart.psHist[0].enabled = true;
                            varStart.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(60 * 60);
                            varStart.psHist[0].type = CVariabile.EHistType.IST;
                            varStart.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(24 * 60 * 60 * urmArchiveNumDays);
                            varStart.psHist[0].varType = CVariabile.EHistVarTypeSBOX.LNG;
                            blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                        }

                        // Bit 32768 adds the voltage and current readings at +9 and +10, averaged
                        // every 5 minutes.
                        if ((um & 32768) != 0)
                        {
                            varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.FV, sPompa + "_DRVVOLTAGE", "Tensione da inverter", lines[contLine + 9], ref varSTART, newManual, blockPompa, false, false);
                            if (varStart != null)
                            {
                                varStart.sUmis = "V";

                                varStart.psHist[0].enabled = true;
                                varStart.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(5 * 60);
                                varStart.psHist[0].plTimeSampling = 30;
                                varStart.psHist[0].type = CVariabile.EHistType.MED;
                                varStart.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(24 * 60 * 60 * urmArchiveNumDays);
                                varStart.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                                blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                            }

                            varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.FV, sPompa + "_DRVCURRENT", "Corrente da inverter", lines[contLine + 10], ref varSTART, newManual, blockPompa, false, false);
                            if (varStart != null)
                            {
                                varStart.sUmis = "A";

                                varStart.psHist[0].enabled = true;
                                varStart.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(5 * 60);
                                varStart.psHist[0].plTimeSampling = 30;
                                varStart.psHist[0].type = CVariabile.EHistType.MED;
                                varStart.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(24 * 60 * 60 * urmArchiveNumDays);
                                varStart.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                                blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                            }
                        }

                        // The high-temperature alarm is always created for a plain pump.
                        varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sPompa + "_HIGHTEMP", "Alta temperatura", lines[contLine + 13], ref varSTART, newManual, blockPompa, false, false);
                        if (varStart != null)
                        {
                            varStart.sDescStato1 = "Allarme";
                            varStart.sDescStato0 = "Normale";
                            varStart.bAllarme = true;
                            varStart.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                            varStart.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                            varStart.psParamAlm.plRitardoAlmA = nDelay;
                            varStart.psParamAlm.plRitardoAlmR = nDelay;
                            blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                        }

                        // Low- and high-current alarms come with the current input.
                        if ((um & 16) != 0)
                        {
                            varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sPompa + "_LOWCURR", "Bassa corrente", lines[contLine + 14], ref varSTART, newManual, blockPompa, false, false);
                            if (varStart != null)
                            {
                                varStart.sDescStato1 = "Allarme";
                                varStart.sDescStato0 = "Normale";
                                varStart.bAllarme = true;
                                varStart.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                                varStart.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                                varStart.psParamAlm.plRitardoAlmA = nDelay;
                                varStart.psParamAlm.plRitardoAlmR = nDelay;
                                blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                            }

                            varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sPompa + "_HIGHCURR", "Alta corrente", lines[contLine + 15], ref varSTART, newManual, blockPompa, false, false);
                            if (varStart != null)
                            {
                                varStart.sDescStato1 = "Allarme";
                                varStart.sDescStato0 = "Normale";
                                varStart.bAllarme = true;
                                varStart.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                                varStart.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                                varStart.psParamAlm.plRitardoAlmA = nDelay;
                                varStart.psParamAlm.plRitardoAlmR = nDelay;
                                blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                            }
                        }
                        // The run-fault alarm is always created.
                        varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sPompa + "_RUNFAULT", "Marcia fallita", lines[contLine + 16], ref varSTART, newManual, blockPompa, false, true);
                        if (varStart != null)
                        {
                            varStart.sDescStato1 = "Allarme";
                            varStart.sDescStato0 = "Normale";
                            varStart.bAllarme = true;
                            varStart.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                            varStart.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                            varStart.psParamAlm.plRitardoAlmA = nDelay;
                            varStart.psParamAlm.plRitardoAlmR = nDelay;
                            blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                        }

                        // If +17 is a value rather than a tag, it holds the thermal alarm address,
                        // followed by the oil-probe (+18) and protection (+19) addresses, used
                        // only when those inputs exist; +20 may add _AVAILABLE. The cursor moves
                        // 21, 20 or 17 lines accordingly.
                        if (!lines[contLine + 17].Contains("["))
                        {
                            varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sPompa + "_ALMTHERMTRIP", "Allarme scatto termico", lines[contLine + 17], ref varSTART, newManual, blockPompa, false, false);
                            if (varStart != null)
                            {
                                varStart.sDescStato1 = "Allarme";
                                varStart.sDescStato0 = "Normale";
                                varStart.bAllarme = true;
                                varStart.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                                varStart.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                                varStart.psParamAlm.plRitardoAlmA = nDelay;
                                varStart.psParamAlm.plRitardoAlmR = nDelay;
                                blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                            }
                            if (polling != null)
                            {
                                varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sPompa + "_ALMOILPROBE", "Allarme acqua in olio", lines[contLine + 18], ref varSTART, newManual, blockPompa, false, false);
                                if (varStart != null)
                                {
                                    varStart.sDescStato1 = "Allarme";
                                    varStart.sDescStato0 = "Normale";
                                    varStart.bAllarme = true;
                                    varStart.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                                    varStart.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                                    varStart.psParamAlm.plRitardoAlmA = nDelay;
                                    varStart.psParamAlm.plRitardoAlmR = nDelay;
                                    blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                                }
                            }
                            if (protSwitch != null)
                            {
                                varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sPompa + "_ALMPROTSWITCH", "Allarme protezione intervenuta", lines[contLine + 19], ref varSTART, newManual, blockPompa, false, false);
                                if (varStart != null)
                                {
                                    varStart.sDescStato1 = "Allarme";
                                    varStart.sDescStato0 = "Normale";
                                    varStart.bAllarme = true;
                                    varStart.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                                    varStart.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                                    varStart.psParamAlm.plRitardoAlmA = nDelay;
                                    varStart.psParamAlm.plRitardoAlmR = nDelay;
                                    blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                                }
                            }
                            // A non-tag line at +20 holds the availability variable, which takes
                            // one more line.
                            if (lines[contLine + 20].IndexOf("[") == -1)
                            {
                                varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sPompa + "_AVAILABLE", "Disponibile per marcia", lines[contLine + 20], ref varSTART, newManual, blockPompa, false, false);
                                if (varStart != null)
                                {
                                    varStart.sDescStato1 = "Si";
                                    varStart.sDescStato0 = "No";
                                    blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                                }
                                contLine += 21;
                            }
                            else
                                contLine += 20;
                        }
                        else
                            contLine += 17;
                    }
                    else if (bDriven)
                    {
                        CExtDevice.CTramaExt polAO = null;
                        // Each reading has its own holding-register frame on the inverter, found
                        // by function 3 and first register. An existing variable is unbound from
                        // that frame before it is bound again.
                        foreach (CExtDevice.CTramaExt t1 in extInv.pcolTrame)
                            if (t1.peFunzione == 3 && t1.plFirstReg == 0x3f01)
                            {
                                polAO = t1;
                                break;
                            }
                        polling = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.FV, sPompa + "_FREQUENCY", "Frequenza", lines[contLine + 1], ref varSTART, newManual, blockPompa, true, false);
                        if (polling != null)
                            blockPompa.subVars.Add(new CBlocks.varBlock(polling.sTag, order++));
                        else
                        {
                            polling = varSTART;
                            if (polAO != null)
                                polAO.removeVar(polling.sTag);
                        }
                        polling.sUmis = "Hz";
                        polling.psHist[0].enabled = true;
                        polling.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(5 * 60);
                        polling.psHist[0].plTimeSampling = 30;
                        polling.psHist[0].type = CVariabile.EHistType.MED;
                        polling.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(24 * 60 * 60 * urmArchiveNumDays);
                        polling.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                        // A fresh import always appends a new frame; otherwise the one found is
                        // reused. The period is ten times the inverter rate, so 10 gives 100.
                        if (bNew || polAO == null)
                        {
                            polAO = new CExtDevice.CTramaExt();
                            polAO.peTipoTrama = 37;//ETT_NORMAL
                            polAO.peFunzione = 3;
                            polAO.plTimeFreq = 10 * nRate;
                            polAO.plFirstReg = 0x3f01;
                            polAO.pnNumDati = 1;
                            extInv.pcolTrame.Add(polAO);
                        }
                        // Frequency is one word with scale 0.1: 500 × 0.1 = 50, in Hz.
                        polling.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.WORD;
                        polling.psParam.ED.pfEdFScala = 0.1;
                        CExtDevice.varExt varExt = new CExtDevice.varExt(polling.sTag, 0, 0);
                        polAO.addVar(varExt);
                        // polAO is cleared before each search, so a missed match creates a new
                        // frame instead of reusing the previous reading's one.
                        polAO = null;
                        foreach (CExtDevice.CTramaExt t1 in extInv.pcolTrame)
                            if (t1.peFunzione == 3 && t1.plFirstReg == 0x4087)
                            {
                                polAO = t1;
                                break;
                            }

                        polling = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.FV, sPompa + "_FEEDBACK", "Segnale di retroazione", lines[contLine + 2], ref varSTART, newManual, blockPompa, true, false);
                        if (polling != null)
                            blockPompa.subVars.Add(new CBlocks.varBlock(polling.sTag, order++));
                        else
                        {
                            polling = varSTART;
                            if (polAO != null)
                                polAO.removeVar(polling.sTag);
                        }
                        // Feedback uses the unit read from the inverter header.
                        polling.sUmis = sUmisVP;
                        polling.psHist[0].enabled = true;
                        polling.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(5 * 60);
                        polling.psHist[0].plTimeSampling = 30;
                        polling.psHist[0].type = CVariabile.EHistType.MED;
                        polling.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(24 * 60 * 60 * urmArchiveNumDays);
                        polling.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                        if (bNew || polAO == null)
                        {
                            polAO = new CExtDevice.CTramaExt();
                            polAO.peTipoTrama = 37;//ETT_NORMAL
                            polAO.peFunzione = 3;
                            polAO.plTimeFreq = 10 * nRate;
                            polAO.plFirstReg = 0x4087;
                            polAO.pnNumDati = 2;
                            extInv.pcolTrame.Add(polAO);
                        }
                        // Feedback and setpoint are signed double words, two registers each, with
                        // scale 0.001: 12345 × 0.001 = 12.345.
                        polling.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.Signed_DWORD;
                        polling.psParam.ED.pfEdFScala = 0.001;
                        varExt = new CExtDevice.varExt(polling.sTag, 0, 0);
                        polAO.addVar(varExt);
                        polAO = null;
                        foreach (CExtDevice.CTramaExt t1 in extInv.pcolTrame)
                            if (t1.peFunzione == 3 && t1.plFirstReg == 0x4ef1)
                            {
                                polAO = t1;
                                break;
                            }

                        polling = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.FV, sPompa + "_SETPOINT", "Setpoint", lines[contLine + 3], ref varSTART, newManual, blockPompa, true, false);
                        if (polling != null)
                            blockPompa.subVars.Add(new CBlocks.varBlock(polling.sTag, order++));
                        else
                        {
                            polling = varSTART;
                            if (polAO != null)
                                polAO.removeVar(polling.sTag);
                        }
                        polling.sUmis = sUmisVP;
                        polling.psHist[0].enabled = true;
                        polling.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(5 * 60);
                        // Unlike the other readings, the setpoint history stores instantaneous
                        // values.
                        polling.psHist[0].type = CVariabile.EHistType.IST;
                        polling.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(24 * 60 * 60 * urmArchiveNumDays);
                        polling.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                        if (bNew || polAO == null)
                        {
                            polAO = new CExtDevice.CTramaExt();
                            polAO.peTipoTrama = 37;//ETT_NORMAL
                            polAO.peFunzione = 3;
                            polAO.plTimeFreq = 10 * nRate;
                            polAO.plFirstReg = 0x4ef1;
                            polAO.pnNumDati = 2;
                            extInv.pcolTrame.Add(polAO);
                        }
                        polling.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.Signed_DWORD;
                        polling.psParam.ED.pfEdFScala = 0.001;
                        varExt = new CExtDevice.varExt(polling.sTag, 0, 0);
                        polAO.addVar(varExt);
                        polAO = null;
                        foreach (CExtDevice.CTramaExt t1 in extInv.pcolTrame)
                            if (t1.peFunzione == 3 && t1.plFirstReg == 0x3ef7)
                            {
                                polAO = t1;
                                break;
                            }

                        polling = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.FV, sPompa + "_VOLTAGE", "Tensione", lines[contLine + 4], ref varSTART, newManual, blockPompa, true, false);
                        if (polling != null)
                            blockPompa.subVars.Add(new CBlocks.varBlock(polling.sTag, order++));
                        else
                        {
                            polling = varSTART;
                            if (polAO != null)
                                polAO.removeVar(polling.sTag);
                        }
                        polling.sUmis = "V";
                        polling.psHist[0].enabled = true;
                        polling.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(5 * 60);
                        polling.psHist[0].plTimeSampling = 30;
                        polling.psHist[0].type = CVariabile.EHistType.MED;
                        polling.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(24 * 60 * 60 * urmArchiveNumDays);
                        polling.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                        if (bNew || polAO == null)
                        {
                            polAO = new CExtDevice.CTramaExt();
                            polAO.peTipoTrama = 37;//ETT_NORMAL
                            polAO.peFunzione = 3;
                            polAO.plTimeFreq = 10 * nRate;
                            polAO.plFirstReg = 0x3ef7;
                            polAO.pnNumDati = 1;
                            extInv.pcolTrame.Add(polAO);
                        }
                        // Voltage is one word with scale 0.1.
                        polling.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.WORD;
                        polling.psParam.ED.pfEdFScala = 0.1;
                        varExt = new CExtDevice.varExt(polling.sTag, 0, 0);
                        polAO.addVar(varExt);
                        polAO = null;
                        foreach (CExtDevice.CTramaExt t1 in extInv.pcolTrame)
                            if (t1.peFunzione == 3 && t1.plFirstReg == 0x3f0b)
                            {
                                polAO = t1;
                                break;
                            }

                        polling = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.FV, sPompa + "_CURRENT", "Corrente", lines[contLine + 5], ref varSTART, newManual, blockPompa, true, false);
                        if (polling != null)
                            blockPompa.subVars.Add(new CBlocks.varBlock(polling.sTag, order++));
                        else
                        {
                            polling = varSTART;
                            if (polAO != null)
                                polAO.removeVar(polling.sTag);
                        }
                        polling.sUmis = "A";
                        polling.psHist[0].enabled = true;
                        polling.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(5 * 60);
                        polling.psHist[0].plTimeSampling = 30;
                        polling.psHist[0].type = CVariabile.EHistType.MED;
                        polling.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(24 * 60 * 60 * urmArchiveNumDays);
                        polling.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                        if (bNew || polAO == null)
                        {
                            polAO = new CExtDevice.CTramaExt();
                            polAO.peTipoTrama = 37;//ETT_NORMAL
                            polAO.peFunzione = 3;
                            polAO.plTimeFreq = 10 * nRate;
                            polAO.plFirstReg = 0x3f0b;
                            polAO.pnNumDati = 2;
                            extInv.pcolTrame.Add(polAO);
                        }
                        // Current is two registers, a signed double word, with scale 0.01.
                        polling.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.Signed_DWORD;
                        polling.psParam.ED.pfEdFScala = 0.01;
                        varExt = new CExtDevice.varExt(polling.sTag, 0, 0);
                        polAO.addVar(varExt);


                        // Status flags come from one coil frame (function 1, first register 32, 16
                        // items). Each flag below is bound at its bit offset: running 11, auto 9,
                        // alarm 3, warning 7, thermal 15, voltage warning 13, current limit 14,
                        // frequency limit 10.
                        CExtDevice.CTramaExt polDO2 = null;
                        foreach (CExtDevice.CTramaExt t1 in extInv.pcolTrame)
                            if (t1.peFunzione == 1 && t1.plFirstReg == 32)
                            {
                                polDO2 = t1;
                                break;
                            }
                        // With bNew a new frame is built even if polDO2 was found; the removeVar
                        // calls below still act on polDO2.
                        if (bNew || polDO2 == null)
                        {
                            polAO = new CExtDevice.CTramaExt();
                            polAO.peTipoTrama = 37;//ETT_NORMAL
                            polAO.peFunzione = 1;
                            polAO.plTimeFreq = 10 * nRate;
                            polAO.plFirstReg = 32;
                            polAO.pnNumDati = 16;
                            extInv.pcolTrame.Add(polAO);
                        }
                        else
                            polAO = polDO2;

                        // Every status flag below follows the same steps: create or reuse, unbind
                        // from polDO2, read as COIL, bind at its bit.
                        polling = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sPompa + "_RUNNING", "Stato", lines[contLine + 8], ref varSTART, newManual, blockPompa, true, false);
                        if (polling != null)
                            blockPompa.subVars.Add(new CBlocks.varBlock(polling.sTag, order++));
                        else
                        {
                            polling = varSTART;
                            if (polDO2 != null)
                                polDO2.removeVar(polling.sTag);
                        }
                        polling.sDescStato1 = "Attivo";
                        polling.sDescStato0 = "Spento";
                        polling.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                        varExt = new CExtDevice.varExt(polling.sTag, 11, 0);
                        polAO.addVar(varExt);


                        polling = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sPompa + "_AUTO", "Selettore Automatico", lines[contLine + 9], ref varSTART, newManual, blockPompa, true, false);
                        if (polling != null)
                            blockPompa.subVars.Add(new CBlocks.varBlock(polling.sTag, order++));
                        else
                        {
                            polling = varSTART;
                            if (polDO2 != null)
                                polDO2.removeVar(polling.sTag);
                        }
                        polling.sDescStato1 = "Si";
                        polling.sDescStato0 = "No";
                        polling.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                        varExt = new CExtDevice.varExt(polling.sTag, 9, 0);
                        polAO.addVar(varExt);


                        polling = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sPompa + "_ALARM", "Allarme generico", lines[contLine + 10], ref varSTART, newManual, blockPompa, true, false);
                        if (polling != null)
                            blockPompa.subVars.Add(new CBlocks.varBlock(polling.sTag, order++));
                        else
                        {
                            polling = varSTART;
                            if (polDO2 != null)
                                polDO2.removeVar(polling.sTag);
                        }
                        polling.sDescStato1 = "Allarme";
                        polling.sDescStato0 = "Normale";
                        polling.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                        varExt = new CExtDevice.varExt(polling.sTag, 3, 0);
                        polAO.addVar(varExt);


                        polling = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sPompa + "_WARNING", "Avviso generico", lines[contLine + 11], ref varSTART, newManual, blockPompa, true, false);
                        if (polling != null)
                            blockPompa.subVars.Add(new CBlocks.varBlock(polling.sTag, order++));
                        else
                        {
                            polling = varSTART;
                            if (polDO2 != null)
                                polDO2.removeVar(polling.sTag);
                        }
                        polling.sDescStato1 = "Allarme";
                        polling.sDescStato0 = "Normale";
                        polling.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                        varExt = new CExtDevice.varExt(polling.sTag, 7, 0);
                        polAO.addVar(varExt);


                        polling = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sPompa + "_THERMAL", "Allarme termico", lines[contLine + 12], ref varSTART, newManual, blockPompa, true, false);
                        if (polling != null)
                            blockPompa.subVars.Add(new CBlocks.varBlock(polling.sTag, order++));
                        else
                        {
                            polling = varSTART;
                            if (polDO2 != null)
                                polDO2.removeVar(polling.sTag);
                        }
                        polling.sDescStato1 = "Allarme";
                        polling.sDescStato0 = "Normale";
                        polling.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                        varExt = new CExtDevice.varExt(polling.sTag, 15, 0);
                        polAO.addVar(varExt);


                        polling = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sPompa + "_VOLTWARNING", "Avviso Tensione", lines[contLine + 13], ref varSTART, newManual, blockPompa, true, false);
                        if (polling != null)
                            blockPompa.subVars.Add(new CBlocks.varBlock(polling.sTag, order++));
                        else
                        {
                            polling = varSTART;
                            if (polDO2 != null)
                                polDO2.removeVar(polling.sTag);
                        }
                        polling.sDescStato1 = "Allarme";
                        polling.sDescStato0 = "Normale";
                        polling.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                        varExt = new CExtDevice.varExt(polling.sTag, 13, 0);
                        polAO.addVar(varExt);


                        polling = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sPompa + "_OUTCURRLIM", "Fuori limite di corrente", lines[contLine + 14], ref varSTART, newManual, blockPompa, true, false);
                        if (polling != null)
                            blockPompa.subVars.Add(new CBlocks.varBlock(polling.sTag, order++));
                        else
                        {
                            polling = varSTART;
                            if (polDO2 != null)
                                polDO2.removeVar(polling.sTag);
                        }
                        polling.sDescStato1 = "Allarme";
                        polling.sDescStato0 = "Normale";
                        polling.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                        varExt = new CExtDevice.varExt(polling.sTag, 14, 0);
                        polAO.addVar(varExt);


                        polling = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sPompa + "_OUTFREQLIM", "Fuori limite di frequenza", lines[contLine + 15], ref varSTART, newManual, blockPompa, true, false);
                        if (polling != null)
                            blockPompa.subVars.Add(new CBlocks.varBlock(polling.sTag, order++));
                        else
                        {
                            polling = varSTART;
                            if (polDO2 != null)
                                polDO2.removeVar(polling.sTag);
                        }
                        polling.sDescStato1 = "Allarme";
                        polling.sDescStato0 = "Normale";
                        polling.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.COIL;
                        varExt = new CExtDevice.varExt(polling.sTag, 10, 0);
                        polAO.addVar(varExt);


                        // Virtual enable switch for this inverter, addressed from the shared
                        // counter, preset 1 and writable. It is listed in the device's first block
                        // at position 98, outside the pump block.
                        polling = newDevice.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, sPompa + "_ENABLE", true, newDevice, true, urmEnableExtDevAddr++, false, null);
                        if (polling != null)
                        {
                            polling.sDescrizione = "Abilita seriale";
                            polling.sDescStato1 = "si";
                            polling.sDescStato0 = "no";
                            polling.fPreset = 1;
                            polling.bReadableHMI = true;
                            polling.bWriteableHMI = true;
                            extInv.pnElableAddr = polling.lMBAddr;
                            newDevice.blocks[0].subVars.Add(new CBlocks.varBlock(polling.sTag, 98));
                        }

                        // Communication-error alarm: not placed in the pump block, since no block
                        // is given and newManual is false, but listed in the first block at
                        // position 99. Its address goes to pnAlarmAddr.
                        polling = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sPompa + "_ERRCOMM", "Errore di comunicazione", lines[contLine + 16], ref varSTART, false, null, false, false);
                        if (polling != null)
                        {
                            polling.sDescStato1 = "Allarme";
                            polling.sDescStato0 = "Normale";
                            polling.bAllarme = true;
                            polling.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                            polling.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                            polling.psParamAlm.plRitardoAlmA = nDelay;
                            polling.psParamAlm.plRitardoAlmR = nDelay;
                            extInv.pnAlarmAddr = polling.lMBAddr;
                            newDevice.blocks[0].subVars.Add(new CBlocks.varBlock(polling.sTag, 99));
                        }


                        // Remote start and stop flags at +6 and +7, without alarm settings.
                        varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sPompa + "_REMSTART", "Attiva da remoto", lines[contLine + 6], ref varSTART, newManual, blockPompa, false, false);
                        if (varStart != null)
                        {
                            varStart.sDescStato1 = "on";
                            varStart.sDescStato0 = "off";
                            blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                        }

                        varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sPompa + "_REMSTOP", "Arresta da remoto", lines[contLine + 7], ref varSTART, newManual, blockPompa, false, false);
                        if (varStart != null)
                        {
                            varStart.sDescStato1 = "on";
                            varStart.sDescStato0 = "off";
                            blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                        }

                        // Run-fault alarm at +17, using the pump's delay.
                        varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sPompa + "_RUNFAULT", "Attivazione fallita", lines[contLine + 17], ref varSTART, newManual, blockPompa, false, true);
                        if (varStart != null)
                        {
                            varStart.sDescStato1 = "Allarme";
                            varStart.sDescStato0 = "Normale";
                            varStart.bAllarme = true;
                            varStart.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                            varStart.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                            varStart.psParamAlm.plRitardoAlmA = nDelay;
                            varStart.psParamAlm.plRitardoAlmR = nDelay;
                            blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                        }
                        // Moves past all 18 lines of the inverter layout.
                        contLine += 18;
                    }
                    else if (bDev)
                    {
                        if ((um & 32) != 0)
                        {
                            varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.FV, sPompa + "_HRUN", "Tempo di marcia", lines[contLine + 1], ref varSTART, newManual, blockPompa, false, true);
                            if (varStart != null)
                            {
                                varStart.sUmis = "H";
                                varStart.psHist[0].enabled = true;
                                varStart.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(60 * 60);
                                varStart.psHist[0].type = CVariabile.EHistType.IST;
                                varStart.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(24 * 60 * 60 * urmArchiveNumDays);
                                varStart.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                                blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                            }
                            varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.LV, sPompa + "_NUMRUN", "Contatore di marcia", lines[contLine + 2], ref varSTART, newManual, blockPompa, false, true);
                            if (varStart != null)
                            {
                                varStart.psHist[0].enabled = true;
                                varStart.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode(60 * 60);
                                varStart.psHist[0].type = CVariabile.EHistType.IST;
                                varStart.psHist[0].plDurata = CVariabile.PSHist.SecDuratatoNearCode(24 * 60 * 60 * urmArchiveNumDays);
                                varStart.psHist[0].varType = CVariabile.EHistVarTypeSBOX.LNG;
                                blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                            }
                            varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sPompa + "_RUNFAULT", "Marcia fallita", lines[contLine + 5], ref varSTART, newManual, blockPompa, false, true);
                            if (varStart != null)
                            {
                                varStart.sDescStato1 = "Allarme";
                                varStart.sDescStato0 = "Normale";
                                varStart.bAllarme = true;
                                varStart.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                                varStart.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                                varStart.psParamAlm.plRitardoAlmA = nDelay;
                                varStart.psParamAlm.plRitardoAlmR = nDelay;
                                blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                            }
                        }

                        if ((um & 128) != 0)
                        {
                            varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sPompa + "_REMSTART", "Marcia da remoto", lines[contLine + 3], ref varSTART, newManual, blockPompa, false, false);
                            if (varStart != null)
                            {
                                varStart.sDescStato1 = "on";
                                varStart.sDescStato0 = "off";
                                blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                            }
                            varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sPompa + "_REMSTOP", "Arresto da remoto", lines[contLine + 4], ref varSTART, newManual, blockPompa, false, false);
                            if (varStart != null)
                            {
                                varStart.sDescStato1 = "on";
                                varStart.sDescStato0 = "off";
                                blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                            }
                        }

                        // A non-tag line at +6 means the alarm addresses are present. The warning
                        // and second-anomaly alarms need the [SONDINO] and [INTERVENED] inputs.
                        if (!lines[contLine + 6].Contains("["))
                        {
                            varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sPompa + "_ALARM", "Allarme anomalia", lines[contLine + 6], ref varSTART, newManual, blockPompa, false, false);
                            if (varStart != null)
                            {
                                varStart.sDescStato1 = "Allarme";
                                varStart.sDescStato0 = "Normale";
                                varStart.bAllarme = true;
                                varStart.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                                varStart.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                                varStart.psParamAlm.plRitardoAlmA = nDelay;
                                varStart.psParamAlm.plRitardoAlmR = nDelay;
                                blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                            }

                            if (polling != null)
                            {
                                varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sPompa + "_WARNING", "Allarme avviso", lines[contLine + 7], ref varSTART, newManual, blockPompa, false, false);
                                if (varStart != null)
                                {
                                    varStart.sDescStato1 = "Allarme";
                                    varStart.sDescStato0 = "Normale";
                                    varStart.bAllarme = true;
                                    varStart.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                                    varStart.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                                    varStart.psParamAlm.plRitardoAlmA = nDelay;
                                    varStart.psParamAlm.plRitardoAlmR = nDelay;
                                    blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                                }
                            }

                            if (protSwitch != null)
                            {
                                varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sPompa + "_ALARM2", "Allarme anomalia 2", lines[contLine + 8], ref varSTART, newManual, blockPompa, false, false);
                                if (varStart != null)
                                {
                                    varStart.sDescStato1 = "Allarme";
                                    varStart.sDescStato0 = "Normale";
                                    varStart.bAllarme = true;
                                    varStart.psParamAlm.maskGrAzAlmA = urmMaskGrAzAlmA;
                                    varStart.psParamAlm.maskGrAzAlmR = urmMaskGrAzAlmR;
                                    varStart.psParamAlm.plRitardoAlmA = nDelay;
                                    varStart.psParamAlm.plRitardoAlmR = nDelay;
                                    blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                                }
                            }
                            // A non-tag line at +9 holds the availability variable.
                            if (lines[contLine + 9].IndexOf("[") == -1)
                            {
                                varStart = newDevice.addURMVar(oldDev, CVariabile.ECanTypeLog.BV, sPompa + "_AVAILABLE", "Disponibile per marcia", lines[contLine + 9], ref varSTART, newManual, blockPompa, false, false);
                                if (varStart != null)
                                {
                                    varStart.sDescStato1 = "Si";
                                    varStart.sDescStato0 = "No";
                                    blockPompa.subVars.Add(new CBlocks.varBlock(varStart.sTag, order++));
                                }
                                contLine += 10;
                            }
                            else
                                contLine += 9;
                        }
                        else
                            contLine += 6;
                    }

                }
                else
                    contLine++;
            }
            // Steps past the "[END …]" line so that the group loop resumes on the next one.
            return ++contLine;
        }
    }
}
