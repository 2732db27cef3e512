/*
 * Turns a communication protocol's stored settings into an array of VisPar entries, each with a
 * label, a type and a value for display and editing. For the IEC 60870, IEC 60870-104 and
 * TCP-serial descriptors, the settings come from c.psIPAddrCentro, which is split on '|' into
 * positional fields. The FTP descriptor uses that string whole, and the Modbus variant reads typed
 * properties of c. A single loop fills the array by index, so later entries can depend on fields
 * that earlier iterations have already read, adjusted or rewritten. The second overload wraps the
 * out-parameter form and returns the array.
 */
using System;
using System.Linq;

namespace Configuratore
{
    public static partial class PRITAZO
    {
        /// <summary>
        /// Fills visPar with one entry per parameter position of c's protocol descriptor. dev is
        /// used only by the backward-compatibility step at index 25 of the IEC 60870-104 branch,
        /// where it is both read and cleared.
        /// </summary>
        public static void getParamVIS(ref CComunicazione.CProtocolloApplicativo c, out VisPar [] visPar, ref CManager.Device dev)
        {
            // Starts as 20 null slots. For descriptors other than the three below, this array is
            // not refilled, and those branches do not read it.
            string [] sPar = new string[20];
            if (c.peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_IEC60870
                || c.peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_IEC60870_104
                || c.peDescrittore == CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_TCPSERIAL_OUTBOUND)
            {
                // Each '|'-separated field of psIPAddrCentro is one parameter, and its position
                // decides which case below reads it. For example, "1|0|..." puts "1" at index 0.
                sPar = c.psIPAddrCentro.Split('|');
                // A stored string with a different field count than the descriptor expects is
                // passed to formatpsIPAddrCentro_Update together with the original string, and the
                // array it returns replaces the split result.
                if (CComunicazione.CProtocolloApplicativo.getNumParampsIPAddrCentro(c.peDescrittore) != sPar.Length)
                {
                    // The result can still be shorter than visPar for IEC 60870-104. That is why
                    // the cases from index 26 onward check sPar.Length before they read a field.
                    sPar = CComunicazione.CProtocolloApplicativo.formatpsIPAddrCentro_Update(c.peDescrittore, sPar, c.psIPAddrCentro);
                }
            }
            // The length comes from getNumParamVIS and depends on c.AreaEnabled. Any index the
            // switch below has no case for stays null in the returned array.
            visPar = new VisPar[getNumParamVIS(ref c, c.AreaEnabled)];
            bool isControlArea = false;
            long tmpAreaDim = 0;
            // The loop must run in ascending order. Indices 28–31 read entries 3–6 that earlier
            // iterations built, and indices 28–39 read sPar[27] after index 27 may have rewritten
            // it.
            for (int i = 0; i < visPar.Count(); i++)
            {
                // Both values are reset on every pass, so a flag or size computed for one index
                // never carries into the next. An extended size with no source field therefore
                // stays 0.
                isControlArea = false;
                tmpAreaDim = 0;
                switch (c.peDescrittore)
                {
                    // Only index 0 gets an entry here: a text field that holds the whole unsplit
                    // psIPAddrCentro.
                    case CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_FTP:
                        if (i == 0)
                        {
                            visPar[i] = new VisPar(VisPar.TipoDato.STRING, "Descrizione", c.psIPAddrCentro);
                        }
                        break;
                    case CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_IEC60870:
                        switch (i)
                        {
                            // Boolean fields compare the raw text with "0". Only exactly "0" gives
                            // false, so "1", "2" or "00" all read as true.
                            case 0: visPar[i] = new VisPar(VisPar.TipoDato.BOOL, "Usa Ridondanza", !(sPar[i] == "0")); break;
                            case 1: visPar[i] = new VisPar(VisPar.TipoDato.BOOL, "Scheda 'B'", !(sPar[i] == "0")); break;
                            // Integer fields are parsed by SimulateVal.Val and then cast to long,
                            // so any fractional part is dropped. The DOUBLE fields at indices 7
                            // and 8 keep the parsed value as it is.
                            case 2: visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. BV Master supervisione", (long)SimulateVal.Val(sPar[i])); break;
                            case 3: visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. BV Slave supervisione", (long)SimulateVal.Val(sPar[i])); break;
                            case 4: visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. BV comunic. centro ok", (long)SimulateVal.Val(sPar[i])); break;
                            case 5: visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. BV comunic. campo ko", (long)SimulateVal.Val(sPar[i])); break;
                            case 6: visPar[i] = new VisPar(VisPar.TipoDato.INT, "Timeout comunic. campo (sec)", (long)SimulateVal.Val(sPar[i])); break;
                            case 7: visPar[i] = new VisPar(VisPar.TipoDato.DOUBLE, "DeltaV refresh (analogiche)", SimulateVal.Val(sPar[i])); break;
                            // DeltaC uses the longer constructor with four extra flags (true,
                            // false, false, false), while DeltaV at index 7 uses the short form.
                            case 8: visPar[i] = new VisPar(VisPar.TipoDato.DOUBLE, "DeltaC refresh (contatori)", SimulateVal.Val(sPar[i]), true, false, false, false); break;
                            case 9: visPar[i] = new VisPar(VisPar.TipoDato.INT, "Timeout comunicazione", (long)SimulateVal.Val(sPar[i])); break;
                            case 10: visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. FV primo M_ME_NC_1 (AI)", (long)SimulateVal.Val(sPar[i])); break;
                            case 11: visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. BV primo M_SP_NA_1 (DI)", (long)SimulateVal.Val(sPar[i])); break;
                            case 12: visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. FV primo C_SE_NC_1 (AO)", (long)SimulateVal.Val(sPar[i])); break;
                            case 13: visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. BV primo C_SC_NA_1 (DO)", (long)SimulateVal.Val(sPar[i])); break;
                            case 14: visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. FV primo M_ME_NC_1  (AO)", (long)SimulateVal.Val(sPar[i])); break;
                            case 15: visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. BV primo M_SP_NA_1  (DO)", (long)SimulateVal.Val(sPar[i])); break;
                            default: break;
                        }
                        break;
                    // Index 0, Interoperability, controls much of this branch. It sets the flags
                    // of indices 15–24, takes part in the check at index 25, and decides whether
                    // extended addressing can be on at index 27.
                    case CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_IEC60870_104:
                        switch (i)
                        {
                            // Names and values pair by position, so a stored "2" selects
                            // "Fast/SDI" and a stored "0" selects "Standard".
                            case 0: visPar[i] = new VisPar("Interoperability", (long)SimulateVal.Val(sPar[i]), new string[] { "Standard", "Mivanor", "Fast/SDI","Midavio"}, new long[] { 0, 1, 2,3 }); break;
                            case 1: visPar[i] = new VisPar(VisPar.TipoDato.DOUBLE, "DeltaV variaz per refresh analogiche", SimulateVal.Val(sPar[i])); break;
                            case 2: visPar[i] = new VisPar(VisPar.TipoDato.DOUBLE, "DeltaC variaz per refresh contatori", SimulateVal.Val(sPar[i]), true, false, false, false); break;
                            // Indices 3–6 hold the base addresses of the four areas. Indices 28–31
                            // read these entries back through i - 25 to keep each extended address
                            // above its base.
                            case 3:
                                visPar[i] = new VisPar(VisPar.TipoDato.INT, "Indirizzo area base M_ME_XY_1", (long)SimulateVal.Val(sPar[i]));
                                visPar[i].stooltip = "Indirizzo area base M_ME_XY_1 (lettura FV/LV)";
                                break;
                            case 4:
                                visPar[i] = new VisPar(VisPar.TipoDato.INT, "Indirizzo area base M_SP_XY_1", (long)SimulateVal.Val(sPar[i]));
                                visPar[i].stooltip = "Indirizzo area base M_SP_XY_1 (lettura BV)";
                                break;
                            case 5:
                                visPar[i] = new VisPar(VisPar.TipoDato.INT, "Indirizzo area base C_SE_NC_1", (long)SimulateVal.Val(sPar[i]));
                                visPar[i].stooltip = "Indirizzo area base C_SE_XY_1 (scrittura FV/LV)";
                                break;
                            case 6:
                                visPar[i] = new VisPar(VisPar.TipoDato.INT, "Indirizzo area base C_SC_NA_1", (long)SimulateVal.Val(sPar[i]));
                                visPar[i].stooltip = "Indirizzo area base C_SC_XY_1 (scrittura BV)";
                                break;
                            case 7:
                                visPar[i] = new VisPar(VisPar.TipoDato.INT, "Indirizzo area base M_ME_XY_1", (long)SimulateVal.Val(sPar[i]));
                                visPar[i].stooltip = "Indirizzo area M_ME_XY_1 (FV, per ritorno scritture)";
                                break;
                            case 8:
                                visPar[i] = new VisPar(VisPar.TipoDato.INT, "Indirizzo area base M_SP_XY_1", (long)SimulateVal.Val(sPar[i]));
                                visPar[i].stooltip = "Indirizzo area M_SP_XY_1 (BV, per ritorno scritture)";
                                break;
                            case 9: visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ritardo di Playback (0 disabilita)", (long)SimulateVal.Val(sPar[i])); break;
                            case 10: visPar[i] = new VisPar(VisPar.TipoDato.INT, "T1 (Timeout su ricezione ACK)", (long)SimulateVal.Val(sPar[i])); break;
                            case 11: visPar[i] = new VisPar(VisPar.TipoDato.INT, "T2 (T. max di ACK su APDU I multiple)", (long)SimulateVal.Val(sPar[i])); break;
                            case 12: visPar[i] = new VisPar(VisPar.TipoDato.INT, "T3 (T. max ultima tr. valida per Test)", (long)SimulateVal.Val(sPar[i])); break;
                            case 13: visPar[i] = new VisPar(VisPar.TipoDato.INT, "K (Num. max di APDU tr. non acked)", (long)SimulateVal.Val(sPar[i])); break;
                            case 14: visPar[i] = new VisPar(VisPar.TipoDato.INT, "W (Num. max di APDU ric. non acked)", (long)SimulateVal.Val(sPar[i])); break;
                            // For indices 15–24, the fourth constructor argument is true only when
                            // field 0 parses to 2, so these redundancy and supervision entries
                            // follow the "Fast/SDI" interoperability choice. The other flags are
                            // fixed at true, false, false.
                            case 15: visPar[i] = new VisPar(VisPar.TipoDato.BOOL, "Usa Ridondanza", !(sPar[i] == "0"), true, (long)SimulateVal.Val(sPar[0]) == 2, false, false); break;
                            case 16: visPar[i] = new VisPar(VisPar.TipoDato.BOOL, "Scheda 'B'", !(sPar[i] == "0"), true, (long)SimulateVal.Val(sPar[0]) == 2, false, false); break;
                            case 17: visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. BV Master supervisione", (long)SimulateVal.Val(sPar[i]), true, (long)SimulateVal.Val(sPar[0]) == 2, false, false); break;
                            case 18: visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. BV Slave supervisione", (long)SimulateVal.Val(sPar[i]), true, ((long)SimulateVal.Val(sPar[0]) == 2), false, false); break;
                            case 19: visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. BV comunic. centro ok", (long)SimulateVal.Val(sPar[i]), true, (long)SimulateVal.Val(sPar[0]) == 2, false, false); break;
                            case 20: visPar[i] = new VisPar(VisPar.TipoDato.INT, "Ind. BV comunic. campo ko", (long)SimulateVal.Val(sPar[i]), true, ((long)SimulateVal.Val(sPar[0]) == 2), false, false); break;
                            case 21: visPar[i] = new VisPar(VisPar.TipoDato.INT, "Timeout comunic. campo (sec)", (long)SimulateVal.Val(sPar[i]), true, ((long)SimulateVal.Val(sPar[0]) == 2), false, false); break;
                            case 22: visPar[i] = new VisPar(VisPar.TipoDato.IP, "IP SRC NET-A", sPar[i], true, (long)SimulateVal.Val(sPar[0]) == 2, false, false); break;
                            case 23: visPar[i] = new VisPar(VisPar.TipoDato.IP, "IP SRC NET-B", sPar[i], true, (long)SimulateVal.Val(sPar[0]) == 2, false, false); break;
                            case 24: visPar[i] = new VisPar(VisPar.TipoDato.INT, "PORT", (long)SimulateVal.Val(sPar[i]), true, (long)SimulateVal.Val(sPar[0]) == 2, false, false); break;
                            // The check compares field 0 as text with "2" instead of parsing it.
                            // Once it has forced field 25 to "1", it clears dev.tmp_isFrom101, so
                            // a later call for the same device shows the stored value as it is.
                            case 25:
                                // retrocompatibilità prima release (valore 2 problematico per configuratore v.2.0.5.2)
                                if (dev.tmp_isFrom101 && sPar[0] == "2")
                                { sPar[i] = "1"; dev.tmp_isFrom101 = false; }
                                visPar[i] = new VisPar(VisPar.TipoDato.BOOL, "Retrocompatibilità espansioni", !(sPar[i] == "0"));
                                break;
                            case 26:
                                bool div = false;
                                // When the string has 26 or fewer fields, the entry defaults to
                                // false instead of indexing past the end of sPar.
                                if (sPar.Length > 26) { div = !(sPar[i] == "0"); }
                                visPar[i] = new VisPar(VisPar.TipoDato.BOOL, "LV con M_IT_XY_1", div);
                                break;
                            case 27:
                                if (sPar.Length > 27)
                                { 
                                    // Extended addressing is on only when field 27 is not "0" and
                                    // field 0 is exactly "0" (Standard). For example, field 0 "1"
                                    // with field 27 "1" gives false.
                                    isControlArea = (sPar[27] != "0" && sPar[0] == "0") ? true : false;
                                    // Writing "0" back matters because indices 28–39 re-read
                                    // sPar[27] to set their first flag, so they follow the
                                    // decision made here rather than the stored value.
                                    if (isControlArea == false) { sPar[27] = "0"; }
                                }
                                // The entry always receives the flags true, true, false, true,
                                // whatever the flag computed above. Only its value follows the
                                // computed flag.
                                visPar[i] = new VisPar(VisPar.TipoDato.BOOL, "Indirizzamento esteso", isControlArea, true, true, false, true);
                                break;
                            // Indices 28–31 share one rule. The stored extended address, or 0 if
                            // the field is absent, must be greater than the matching base address
                            // at index i - 25, otherwise it becomes base + 1. For example, base
                            // "5000" at index 5 with a stored "4000" at index 30 gives 5001, and
                            // an absent field also gives 5001.
                            case 28:
                                if (sPar.Length > 27) { isControlArea = !(sPar[27] == "0"); }
                                if (sPar.Length > i) { tmpAreaDim = (long)SimulateVal.Val(sPar[i]); }
                                // The base value is read back from the already-built entry through
                                // getval().ToString() and parsed again. This works only because
                                // index i - 25 was filled earlier in the loop.
                                if (tmpAreaDim <= (long)SimulateVal.Val(visPar[i - 25].getval().ToString()))
                                    { tmpAreaDim = (long)SimulateVal.Val(visPar[i - 25].getval().ToString()) + 1; }
                                // The first flag follows extended addressing, and the remaining
                                // flags are true, false, true, as at indices 32–35.
                                visPar[i] = new VisPar(VisPar.TipoDato.INT, "Indirizzo area estesa M_ME_XY_1", tmpAreaDim, isControlArea, true, false, true);
                                visPar[i].stooltip = "Indirizzo area estesa M_ME_XY_1 (lettura FV/LV) (default 5600)";
                                break;
                            case 29:
                                if (sPar.Length > 27) { isControlArea = !(sPar[27] == "0"); }
                                if (sPar.Length > i) { tmpAreaDim = (long)SimulateVal.Val(sPar[i]); }
                                if (tmpAreaDim <= (long)SimulateVal.Val(visPar[i - 25].getval().ToString()))
                                    { tmpAreaDim = (long)SimulateVal.Val(visPar[i - 25].getval().ToString()) + 1; }
                                visPar[i] = new VisPar(VisPar.TipoDato.INT, "Indirizzo area estesa M_SP_XY_1", tmpAreaDim, isControlArea, true, false, true);
                                visPar[i].stooltip = "Indirizzo area estesa M_SP_XY_1 (lettura BV)(default 1724)";
                                break;
                            case 30:
                                if (sPar.Length > 27) { isControlArea = !(sPar[27] == "0"); }
                                if (sPar.Length > i) { tmpAreaDim = (long)SimulateVal.Val(sPar[i]); }
                                if (tmpAreaDim <= (long)SimulateVal.Val(visPar[i - 25].getval().ToString()))
                                    { tmpAreaDim = (long)SimulateVal.Val(visPar[i - 25].getval().ToString()) + 1; }
                                visPar[i] = new VisPar(VisPar.TipoDato.INT, "Indirizzo area estesa C_SE_XY_1", tmpAreaDim, isControlArea, true, false, true);
                                visPar[i].stooltip = "Indirizzo area estesa C_SE_XY_1 (scrittura FV/LV)(default 5000)";
                                break;
                            case 31:
                                if (sPar.Length > 27) { isControlArea = !(sPar[27] == "0"); }
                                if (sPar.Length > i) { tmpAreaDim = (long)SimulateVal.Val(sPar[i]); }
                                if (tmpAreaDim <= (long)SimulateVal.Val(visPar[i - 25].getval().ToString()))
                                    { tmpAreaDim = (long)SimulateVal.Val(visPar[i - 25].getval().ToString()) + 1; }
                                visPar[i] = new VisPar(VisPar.TipoDato.INT, "Indirizzo area estesa C_SC_XY_1", tmpAreaDim, isControlArea, true, false, true);
                                visPar[i].stooltip = "Indirizzo area estesa C_SC_XY_1 (scrittura BV)(default 1424)";
                                break;
                            // Indices 32–35 hold the base area sizes. They are read from the field
                            // when present, and otherwise fall back to 768, 1792, 256 and 768 in
                            // that order.
                            case 32:
                                if (sPar.Length > 27) { isControlArea = !(sPar[27] == "0"); }
                                if (sPar.Length > i) { tmpAreaDim = (long)SimulateVal.Val(sPar[i]); } else { tmpAreaDim = 768; }
                                visPar[i] = new VisPar(VisPar.TipoDato.INT, "Dimensione area base M_ME_XY_1", tmpAreaDim, isControlArea, true, false, true);
                                visPar[i].stooltip = "Dimensione area base M_ME_XY_1 (lettura FV/LV) (max 768, default 200))";
                                break;
                            case 33:
                                if (sPar.Length > 27) { isControlArea = !(sPar[27] == "0"); }
                                if (sPar.Length > i) { tmpAreaDim = (long)SimulateVal.Val(sPar[i]); } else { tmpAreaDim = 1792; }
                                visPar[i] = new VisPar(VisPar.TipoDato.INT, "Dimensione area base M_SP_XY_1", tmpAreaDim, isControlArea, true, false, true);
                                visPar[i].stooltip = "Dimensione area base M_SP_XY_1 (lettura BV) (max 1792, default 100)";
                                break;
                            case 34:
                                if (sPar.Length > 27) { isControlArea = !(sPar[27] == "0"); }
                                if (sPar.Length > i) { tmpAreaDim = (long)SimulateVal.Val(sPar[i]); } else { tmpAreaDim = 256; }
                                visPar[i] = new VisPar(VisPar.TipoDato.INT, "Dimensione area base C_SE_NC_1", tmpAreaDim, isControlArea, true, false, true);
                                visPar[i].stooltip = "Dimensione area base C_SE_XY_1 (scrittura FV/LV) (max 256, default 50)";
                                break;
                            case 35:
                                if (sPar.Length > 27) { isControlArea = !(sPar[27] == "0"); }
                                if (sPar.Length > i) { tmpAreaDim = (long)SimulateVal.Val(sPar[i]); } else { tmpAreaDim = 768; }
                                visPar[i] = new VisPar(VisPar.TipoDato.INT, "Dimensione area base C_SC_NA_1", tmpAreaDim, isControlArea, true, false, true);
                                visPar[i].stooltip = "Dimensione area base C_SC_XY_1 (scrittura BV) max(768, default 100)";
                                break;
                            // Indices 36–39 derive the extended sizes from the base sizes in
                            // fields 32–35 as 768, 1792, 512 and 768 minus the base. For example,
                            // field 32 "200" gives 568 at index 36.
                            case 36:
                                if (sPar.Length > 27) { isControlArea = !(sPar[27] == "0"); }
                                // A string with i or fewer fields leaves the size at 0 from the
                                // reset at the top of the loop. Unlike indices 32–35, these
                                // entries pass false as their second flag.
                                if (sPar.Length > i) { tmpAreaDim = (768 - (long)SimulateVal.Val(sPar[32])); }
                                visPar[i] = new VisPar(VisPar.TipoDato.INT, "Dimensione area estesa M_ME_XY_1", tmpAreaDim, isControlArea, false, false, false);
                                visPar[i].stooltip = "Dimensione area estesa M_ME_XY_1 (lettura FV/LV)";
                                break;
                            case 37:
                                if (sPar.Length > 27) { isControlArea = !(sPar[27] == "0"); }
                                if (sPar.Length > i) { tmpAreaDim = (1792 - (long)SimulateVal.Val(sPar[33])); }
                                visPar[i] = new VisPar(VisPar.TipoDato.INT, "Dimensione area estesa M_SP_XY_1", tmpAreaDim, isControlArea, false, false, false);
                                visPar[i].stooltip = "Dimensione area estesa M_SP_XY_1 (lettura BV)";
                                break;
                            case 38:
                                if (sPar.Length > 27) { isControlArea = !(sPar[27] == "0"); }
                                // The total used here is 512, while the default base size at index
                                // 34 is 256. So field 34 "50" gives 462, and an equal base and
                                // total give 0.
                                if (sPar.Length > i) { tmpAreaDim = (512 - (long)SimulateVal.Val(sPar[34])); }
                                visPar[i] = new VisPar(VisPar.TipoDato.INT, "Dimensione area estesa C_SE_XY_1", tmpAreaDim, isControlArea, false, false, false);
                                visPar[i].stooltip = "Dimensione area estesa C_SE_XY_1 (scrittura FV/LV)";
                                break;
                            case 39:
                                if (sPar.Length > 27) { isControlArea = !(sPar[27] == "0"); }
                                if (sPar.Length > i) { tmpAreaDim = (768 - (long)SimulateVal.Val(sPar[35])); }
                                visPar[i] = new VisPar(VisPar.TipoDato.INT, "Dimensione area estesa C_SC_XY_1", tmpAreaDim, isControlArea, false, false, false);
                                visPar[i].stooltip = "Dimensione area estesa C_SC_XY_1 (scrittura BV)";
                                break;
                            default: break;
                        }
                        break;
                    // Each serial setting first replaces a zero or out-of-range value in sPar with
                    // a default, then builds its entry from the adjusted field. For example, a
                    // stored parity of "0" or "5" becomes "1" and is shown as "N". This method
                    // does not assign c.psIPAddrCentro, so the adjusted fields reach only the
                    // returned entries.
                    case CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_TCPSERIAL_OUTBOUND:
                        switch (i)
                        {
                            // A field that Val parses to 0 shows as 9600 baud. Any nonzero value
                            // passes unchanged to the option list of 300–921600.
                            case 0: if ((long)SimulateVal.Val(sPar[i]) == 0) { sPar[i] = "9600"; }
                                visPar[i] = new VisPar("BaudRate", (long)SimulateVal.Val(sPar[i]), new string[]
                                { "300","600","1200","2400","4800","9600","19200","38400","57600","115200","230400","460800","921600" }, new long[]
                                { 300, 600, 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200, 230400, 460800, 921600 }
                                ); break;
                            // COM number 0 becomes 1. There is no upper bound, unlike parity at
                            // index 2 and stop bits at index 3.
                            case 1: if ((long)SimulateVal.Val(sPar[i]) == 0) { sPar[i] = "1"; }
                                visPar[i] = new VisPar(VisPar.TipoDato.INT, "COM Number", (long)SimulateVal.Val(sPar[i]));
                                break;
                            case 2: if ((long)SimulateVal.Val(sPar[i]) == 0 || (long)SimulateVal.Val(sPar[i]) > 3) { sPar[i] = "1"; }
                                visPar[i] = new VisPar("Parity", (long)SimulateVal.Val(sPar[i]), new string[] { "N", "E", "O" }, new long[] { 1, 2, 3 });
                                break;
                            case 3: if ((long)SimulateVal.Val(sPar[i]) == 0 || (long)SimulateVal.Val(sPar[i]) > 2) { sPar[i] = "1"; }
                                visPar[i] = new VisPar("Stop", (long)SimulateVal.Val(sPar[i]), new string[] { "1", "2" }, new long[] { 1, 2 });
                                break;
                            // Data bits 0 become 8. Other values, such as 9, are passed through to
                            // the list that offers only 7 and 8.
                            case 4: if ((long)SimulateVal.Val(sPar[i]) == 0) { sPar[i] = "8"; }
                                visPar[i] = new VisPar("Data", (long)SimulateVal.Val(sPar[i]), new string[] { "7", "8" }, new long[] { 7, 8 });
                                break;
                            default: break;
                        }
                        break;
                    // No entries are built for either Modbus descriptor. Every slot that
                    // getNumParamVIS allots to them stays null.
                    case CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_RTU:
                        break;
                    case CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_TCP:
                        break;
                    // This variant takes its values from typed properties of c, not from sPar,
                    // which was never split for this descriptor.
                    case CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_LORVATOR_RTU_MODBUS:
                        switch (i)
                        {
                            case 0: visPar[i] = new VisPar(VisPar.TipoDato.INT, "Modbus Slave UI (0-255)", c.modbusSlaveUI); break;
                            case 1: visPar[i] = new VisPar(VisPar.TipoDato.INT, "Address HR area TM (AI)", c.AddressHRAreaTM); break;
                            case 2: visPar[i] = new VisPar(VisPar.TipoDato.INT, "Address CO area TS (DI)", c.AddressCOAreaTS); break;
                            case 3: visPar[i] = new VisPar(VisPar.TipoDato.INT, "Address HR area TR (AO)", c.AddressHRAreaTR); break;
                            case 4: visPar[i] = new VisPar(VisPar.TipoDato.INT, "Address CO area TC (DO)", c.AddressCOAreaTC); break;
                            default: break;
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Convenience form of the method above. It returns the array instead of using an out
        /// parameter and passes c and dev through by reference, so the index-25 change to dev still
        /// takes effect.
        /// </summary>
        public static VisPar[] getParamVIS(ref CComunicazione.CProtocolloApplicativo c, ref CManager.Device dev) { VisPar[] value; getParamVIS(ref c, out value, ref dev); return value; }
    }
}
