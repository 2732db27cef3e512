/*
 * Converts between the several spellings of a variable type (label text, two-letter codes, enum
 * values and device data codes) and uses them to build a device's communication frames and its
 * saved XML layout. addVarTra places each variable into a read frame aligned to a MAXLENTRAMA-byte
 * window, or into a write frame of its own. addVarTraCfg also creates virtual CFG_ register
 * variables, ORs bit and byte presets into them and records each mapping in the CFG_MERGE block
 * through addToMergeCfg. generateXML writes dev.blocks to safe.xml, and parseXML with readVar
 * rebuilds blocks from that file by resolving each variable through its index in dev.arrVar. Save
 * and load therefore depend on the same element names and the same order of dev.arrVar.
 */
using System;
using System.Collections.Generic;
using static Configuratore.CManager;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Security.Permissions;
using static Configuratore.CExtDevice;
using static Configuratore.CBlocks;

namespace Configuratore
{
    /// <summary>
    /// Holds only constants, static helpers and the nested Blocchi table; every list or device it
    /// changes is passed in by the caller, so it keeps no state between calls.
    /// </summary>
    class CSAFE
    {
        /// <summary>
        /// Width in bytes of the address window that groups read frames. An offset is rounded down
        /// to a multiple of 200 to find its frame's first register, and the remainder is the
        /// variable's position inside the frame: offset 437 gives first register 400 and position
        /// 37.
        /// </summary>
        protected const int MAXLENTRAMA = 200;

        /// <summary>
        /// The string and code parsers return NONE for unknown input. PARAMETRI groups both
        /// parameter kinds in the saved XML, and among the shown methods only getVARTYPEfromSigla
        /// produces it.
        /// </summary>
        public enum VARTYPE { INPUT_ANALOGICO = 0, INPUT_DIGITALE, OUTPUT_ANALOGICO, OUTPUT_DIGITALE, PARAMETRO_ANALOGICO, PARAMETRO_DIGITALE, ALLARME, WARNING, STATO,PARAMETRI, NONE }

        protected const int EV_OK = 3;
        protected const int EV_PRESET = 4;
        protected const int EV_DESCLASTBEACH = 5;

        protected const int EV_FORMAT = 7;
        protected const int EV_VARTYPE = 8;
        protected const int EV_BLOCCO = 9;
        /// <summary>
        /// Besides its use as a constant here, this value is also the tipo of the merge and debug
        /// sub-blocks and the plTimeout of every frame created below, so changing it changes all of
        /// those.
        /// </summary>
        protected const int EV_ID = 10;
        /// <summary>
        /// Also stored as the ordine of the CFG_MERGE block created by addToMergeCfg and
        /// addToDebugTable.
        /// </summary>
        protected const int EV_LNUM = 11;
        protected const int EV_UMIS = 12;
        protected const int EV_IDSTRUM = 13;
        protected const int EV_LNUMSTRUM = 14;
        protected const int EV_AUTH = 15;
        protected const int EV_TIMEHIST = 16;

        protected const int EV_NOTEL1 = 26;
        protected const int EV_DescrL1 = 24;
        protected const int EV_DiscrtL1 = 25;

        /// <summary>
        /// Live process values (analog and digital inputs and outputs, and state) get priority 0;
        /// everything else, including NONE and PARAMETRI, gets 2. addVarTra gives priority 0 frames
        /// the shorter periods 4 or 6.
        /// </summary>
        public static int vartypetopriority(VARTYPE v)
        {
            if (v == VARTYPE.INPUT_ANALOGICO || v == VARTYPE.INPUT_DIGITALE || v == VARTYPE.OUTPUT_ANALOGICO || v == VARTYPE.OUTPUT_DIGITALE || v == VARTYPE.STATO)
                return 0;

            return 2;
        }

        /// <summary>
        /// Analog kinds map to FV, digital kinds plus alarms and warnings map to BV, and STATO maps
        /// to LV; PARAMETRI and NONE fall out of the switch and also get FV.
        /// </summary>
        public static CVariabile.EDSBVar getSBtypefromvarType(VARTYPE v)
        {
            switch (v)
            {
                case VARTYPE.INPUT_ANALOGICO:
                case VARTYPE.OUTPUT_ANALOGICO:
                case VARTYPE.PARAMETRO_ANALOGICO:
                    return CVariabile.EDSBVar.FV;
                case VARTYPE.INPUT_DIGITALE:
                case VARTYPE.OUTPUT_DIGITALE:
                case VARTYPE.PARAMETRO_DIGITALE:
                case VARTYPE.ALLARME:
                case VARTYPE.WARNING:
                    return CVariabile.EDSBVar.BV;
                case VARTYPE.STATO:
                    return CVariabile.EDSBVar.LV;
            }
            return CVariabile.EDSBVar.FV;
        }

        /// <summary>
        /// Matches the trimmed label exactly and case-sensitively. The PARAMETRI and INTERNO
        /// labels, and any other text, give NONE, and a null argument throws because Trim is called
        /// on it.
        /// </summary>
        public static VARTYPE getVarTypefromStr(string sBlc)
        {
            switch (sBlc.Trim())
            {
                case "INPUT ANALOGICO":
                    return VARTYPE.INPUT_ANALOGICO;
                case "INPUT DIGITALE":
                    return VARTYPE.INPUT_DIGITALE;
                case "OUTPUT ANALOGICO":
                    return VARTYPE.OUTPUT_ANALOGICO;
                case "OUTPUT DIGITALE":
                    return VARTYPE.OUTPUT_DIGITALE;
                case "PARAMETRO ANALOGICO":
                    return VARTYPE.PARAMETRO_ANALOGICO;
                case "PARAMETRO DIGITALE":
                    return VARTYPE.PARAMETRO_DIGITALE;
                case "ALLARME":
                    return VARTYPE.ALLARME;
                case "WARNING":
                    return VARTYPE.WARNING;
                case "STATO":
                    return VARTYPE.STATO;
            }
            return VARTYPE.NONE;
        }

        /// <summary>
        /// Gives a distinct two-letter code for each kind, including INTERNO, and NN for anything
        /// else. Unlike getVarTipoSigla, it keeps alarms, warnings and state apart instead of
        /// folding them into the input groups.
        /// </summary>
        public static string getVarTypeSigla(string sBlc)
        {
            switch (sBlc.Trim())
            {
                case "INPUT ANALOGICO":
                    return "AI";
                case "INPUT DIGITALE":
                    return "DI";
                case "OUTPUT ANALOGICO":
                    return "AO";
                case "OUTPUT DIGITALE":
                    return "DO";
                case "PARAMETRO ANALOGICO":
                    return "AV";
                case "PARAMETRO DIGITALE":
                    return "DV";
                case "ALLARME":
                    return "AL";
                case "WARNING":
                    return "WA";
                case "STATO":
                    return "ST";
                case "INTERNO":
                    return "IN";
            }
            return "NN";
        }
        /// <summary>
        /// Collapses labels into the five group codes that generateXML uses as element names. STATO
        /// joins analog inputs, alarms and warnings join digital inputs, and both parameter kinds
        /// plus PARAMETRI become param. Anything else gives NONE, which getVARTYPEfromSigla reads
        /// back as VARTYPE.NONE.
        /// </summary>
        public static string getVarTipoSigla(string sBlc)
        {
            switch (sBlc.Trim())
            {
                case "INPUT ANALOGICO":
                case "STATO":
                    return "AI";
                case "INPUT DIGITALE":
                case "ALLARME":
                case "WARNING":
                    return "DI";
                case "OUTPUT ANALOGICO":
                    return "AO";
                case "OUTPUT DIGITALE":
                    return "DO";
                case "PARAMETRO ANALOGICO":
                case "PARAMETRO DIGITALE":
                case "PARAMETRI":
                    return "param";
                default:
                    return "NONE";
            }
        }

        /// <summary>
        /// Reverses only the group codes AI, DI, DO, AO and param. The comparison is exact, with no
        /// trimming, so a code from getVarTypeSigla such as AL gives NONE; parseXML relies on that
        /// NONE to tell group elements from other elements.
        /// </summary>
        public static VARTYPE getVARTYPEfromSigla(string sigla)
        {
            switch (sigla)
            {
                case "AI":
                    return VARTYPE.INPUT_ANALOGICO;                
                case "DI":
                    return VARTYPE.INPUT_DIGITALE;
                case "DO":
                    return VARTYPE.OUTPUT_DIGITALE;
                case "AO":
                    return VARTYPE.OUTPUT_ANALOGICO;
                case "param":
                    return VARTYPE.PARAMETRI;
                default:
                    return VARTYPE.NONE;
            }
        }
        /// <summary>
        /// Goes through the label form first. ALLARME, for example, becomes the label ALLARME and
        /// then the group code DI.
        /// </summary>
        public static string getVarTipoSigla(VARTYPE bl)
        {
            return getVarTipoSigla(getStrfromvartipo(bl));

        }
        /// <summary>
        /// Gives the label text that names type sub-blocks. NONE and any value outside the enum
        /// give the text NONE. generateXML and parseXML match sub-block names against these exact
        /// strings, so a changed spelling stops saved files from reading back into the same
        /// sub-blocks.
        /// </summary>
        public static string getStrfromvartipo(VARTYPE bl)
        {
            switch (bl)
            {
                case VARTYPE.INPUT_ANALOGICO:
                    return "INPUT ANALOGICO";
                case VARTYPE.INPUT_DIGITALE:
                    return "INPUT DIGITALE";
                case VARTYPE.OUTPUT_ANALOGICO:
                    return "OUTPUT ANALOGICO";
                case VARTYPE.OUTPUT_DIGITALE:
                    return "OUTPUT DIGITALE";
                case VARTYPE.PARAMETRO_ANALOGICO:
                    return "PARAMETRO ANALOGICO";
                case VARTYPE.PARAMETRO_DIGITALE:
                    return "PARAMETRO DIGITALE";
                case VARTYPE.ALLARME:
                    return "ALLARME";
                case VARTYPE.WARNING:
                    return "WARNING";
                case VARTYPE.STATO:
                    return "STATO";
                case VARTYPE.PARAMETRI:
                    return "PARAMETRI";
                case VARTYPE.NONE:
                default:
                    break;
            }
            return "NONE";
        }


        /// <summary>
        /// Uses the same grouping as getVarTipoSigla but returns the group's label instead of its
        /// code: WARNING gives INPUT DIGITALE, and PARAMETRO ANALOGICO gives PARAMETRI.
        /// </summary>
        public static string vartypeStrTovarTipo(string sBlc)
        {
            switch (sBlc.Trim())
            {
                case "INPUT ANALOGICO":
                case "STATO":
                    return "INPUT ANALOGICO";
                case "INPUT DIGITALE":
                case "ALLARME":
                case "WARNING":
                    return "INPUT DIGITALE";
                case "OUTPUT ANALOGICO":
                    return "OUTPUT ANALOGICO";
                case "OUTPUT DIGITALE":
                    return "OUTPUT DIGITALE";
                case "PARAMETRO ANALOGICO":
                case "PARAMETRO DIGITALE":
                    return "PARAMETRI";
                default:
                    return "NONE";
            }
        }
        /// <summary>
        /// Kinds of configuration variable passed to addVarTraCfg, which does nothing for CFGREQ
        /// and CFGGO; NOTCFG marks a variable that is not a configuration one.
        /// </summary>
        public enum tipoCFGVAR { CFGREQ, CFGGO, CONFIG, PREBLK, PRESTR, NOTCFG }
        /// <summary>
        /// NOTCFG and any value outside the enum become an empty string, which the string overload
        /// maps back to NOTCFG, so every value round-trips.
        /// </summary>
        public static string tipoCfgVar(tipoCFGVAR tcv)
        {
            switch (tcv)
            {
                case tipoCFGVAR.CFGREQ:
                    return "CFGREQ";
                case tipoCFGVAR.CFGGO:
                    return "CFGGO";
                case tipoCFGVAR.CONFIG:
                    return "CONFIG";
                case tipoCFGVAR.PREBLK:
                    return "PREBLK";
                case tipoCFGVAR.PRESTR:
                    return "PRESTR";
                case tipoCFGVAR.NOTCFG:
                default:
                    return "";
            }
        }

        /// <summary>
        /// Exact, case-sensitive match. Null also reaches the default branch, because a null switch
        /// value matches no case label, and gives NOTCFG.
        /// </summary>
        public static tipoCFGVAR tipoCfgVar(string tcv)
        {
            switch (tcv)
            {
                case "CFGREQ":
                    return tipoCFGVAR.CFGREQ;
                case "CFGGO":
                    return tipoCFGVAR.CFGGO;
                case "CONFIG":
                    return tipoCFGVAR.CONFIG;
                case "PREBLK":
                    return tipoCFGVAR.PREBLK;
                case "PRESTR":
                    return tipoCFGVAR.PRESTR;
                case "":
                default:
                    return tipoCFGVAR.NOTCFG;
            }
        }


        /// <summary>
        /// Maps a controller data-type name to the device encoding. BOOL and BIT become single
        /// coils, REAL and DINT become the word-swapped 32-bit forms, and INT becomes a signed
        /// word. Any unlisted name falls back to BYTE, so it yields a one-byte variable rather than
        /// an error.
        /// </summary>
        public static CVariabile.EDDevVar getEdDevfromStr(string str)
        {
            CVariabile.EDDevVar edType;
            switch (str.Trim())
            {
                case "BOOL":
                case "BIT":
                    edType = CVariabile.EDDevVar.COIL;
                    break;
                case "REAL":
                    edType = CVariabile.EDDevVar.FLOAT_word_swap;
                    break;
                case "INT":
                    edType = CVariabile.EDDevVar.Signed_WORD;
                    break;
                case "DINT":
                    edType = CVariabile.EDDevVar.DWORD_word_swap;
                    break;
                case "BYTE":
                    edType = CVariabile.EDDevVar.BYTE;
                    break;
                case "S5TIME":
                    edType = CVariabile.EDDevVar.S5TIME;
                    break;
                default:
                    edType = CVariabile.EDDevVar.BYTE;
                    break;
            }

            return edType;
        }
        /// <summary>
        /// Block table kept as five parallel lists in which one index addresses the same block in
        /// all of them. Entries should only be added through addblocco, which appends to every list
        /// together; the index it returns is the block number that the other methods take.
        /// </summary>
        [Serializable]
        public class Blocchi
        {
            /// <summary>
            /// Short block letter, at most two characters when set through setLetteraBlocco, and
            /// empty when the block has none.
            /// </summary>
            public List<string> bletter = new List<string>();
            public List<string> bdesc = new List<string>();
            public List<string> bdescBis = new List<string>();
            public List<int> bordine = new List<int>();
            /// <summary>
            /// Block names, looked up by getBloccofromStr. Duplicates are accepted, but lookups
            /// always return the first match.
            /// </summary>
            public List<string> sIdBlocco = new List<string>();

            public int addblocco(string nome, string lettera, int ordine, string desc, string descbis)
            {
                bletter.Add(lettera);
                bdesc.Add(desc);
                bdescBis.Add(descbis);
                bordine.Add(ordine);
                sIdBlocco.Add(nome);
                return sIdBlocco.Count - 1;
            }

            /// <summary>
            /// Appends an empty block with order 0 so that the caller can fill its fields by index
            /// afterwards.
            /// </summary>
            public int addblocco()
            {
                bletter.Add("");
                bdesc.Add("");
                bdescBis.Add("");
                bordine.Add(0);
                sIdBlocco.Add("");
                return sIdBlocco.Count - 1;
            }

            public string getLetteraFromBlocco(int bl)
            {
                return bletter[bl];
            }

            /// <summary>
            /// bl must be a valid index. The -1 that getBloccofromStr returns for an unknown name
            /// throws ArgumentOutOfRangeException here.
            /// </summary>
            public static string getLetteraFromBlocco(int bl, Blocchi blocchi)
            {
                return blocchi.bletter[bl];
            }

            /// <summary>
            /// Keeps the trimmed text, capped at two characters: "A" stays "A", " AB " becomes
            /// "AB", "ABC" becomes "AB", and blank or whitespace-only text clears the letter.
            /// </summary>
            public void setLetteraBlocco(int bl, string lettera)
            {
                if (lettera.Trim().Length > 0)
                {
                    if (lettera.Trim().Length == 1)
                    {
                        bletter[bl] = lettera.Trim()[0].ToString();
                    }
                    else
                    {
                        bletter[bl] = lettera.Trim().Substring(0, 2).ToString();
                    }
                }
                else
                {
                    bletter[bl] = "";
                }
            }

            /// <summary>
            /// Exact match on the stored letter; returns -1 when no block has it.
            /// </summary>
            public int getBloccofromLettera(string sBlc)
            {
                return bletter.IndexOf(sBlc);
            }

            public int getBloccofromStr(string sBlc)
            {
                return sIdBlocco.IndexOf(sBlc);
            }

            public string getStrfromBlocco(int bl)
            {
                return sIdBlocco[bl];
            }

            /// <summary>
            /// In effect the same test as getBloccofromStr returning a non-negative index, written
            /// as a predicate.
            /// </summary>
            public bool getNomiBlocchiExists(string blocco)
            {
                return sIdBlocco.Exists(p => p.ToString() == blocco);
            }
        }

        /// <summary>
        /// Puts the block's letter in place of every uppercase X in the loop text, so "TX_1" for a
        /// block with letter "B" becomes "TB_1". A block without a letter leaves the text
        /// unchanged. The block name must exist in blocchi, because the looked-up index goes
        /// straight into the list.
        /// </summary>
        public static string xreplace(string bl, string loop, CSAFE.Blocchi blocchi)
        {
            string result = loop;
            if (CSAFE.Blocchi.getLetteraFromBlocco(blocchi.getBloccofromStr(bl), blocchi).Length > 0)
            {
                result = loop.Replace("X", CSAFE.Blocchi.getLetteraFromBlocco(blocchi.getBloccofromStr(bl), blocchi));
            }

            return result;
        }

        /// <summary>
        /// Derives a variable's function from two labels. The first sets the basic kind from the
        /// type label, and the second, when it names a configuration role, overrides that kind.
        /// bMain becomes true only for ABLBLK, ALMBLK and PREBLK. For example, first ALLARME with
        /// second PRESTR gives configPresentMain with bMain false, while PREBLK gives the same
        /// function with bMain true. Null or empty labels leave general and false.
        /// </summary>
        public static CBlocks.varBlock.FunzioneVar getFunzioneVarfromString(string first, string second, out bool bMain)
        {
            CBlocks.varBlock.FunzioneVar f1 = CBlocks.varBlock.FunzioneVar.general;
            bMain = false;
            if (string.IsNullOrEmpty(first) == false)
            {
                switch (first)
                {
                    case "ALLARME":
                        f1 = CBlocks.varBlock.FunzioneVar.alarm;
                        break;
                    case "INPUT ANALOGICO":
                        f1 = CBlocks.varBlock.FunzioneVar.analog_input;
                        break;
                    case "INPUT DIGITALE":
                        f1 = CBlocks.varBlock.FunzioneVar.digital_input;
                        break;
                    case "OUTPUT ANALOGICO":
                        f1 = CBlocks.varBlock.FunzioneVar.analog_output;
                        break;
                    case "OUTPUT DIGITALE":
                        f1 = CBlocks.varBlock.FunzioneVar.digital_output;
                        break;
                    case "PARAMETRO ANALOGICO":
                        f1 = CBlocks.varBlock.FunzioneVar.analog_param;
                        break;
                    case "PARAMETRO DIGITALE":
                        f1 = CBlocks.varBlock.FunzioneVar.digital_param;
                        break;
                    case "WARNING":
                        f1 = CBlocks.varBlock.FunzioneVar.warning;
                        break;
                    case "STATO":
                        f1 = CBlocks.varBlock.FunzioneVar.state;
                        break;
                }
            }
            if (string.IsNullOrEmpty(second) == false)
            {
                switch (second)
                {
                    // CFGREQ and CFGGO, like any value not listed, keep the function that the
                    // first label chose.
                    case "CFGREQ":
                    case "CFGGO":
                        break;
                    case "ABLSTR":
                        f1 = CBlocks.varBlock.FunzioneVar.configDisab;
                        break;
                    case "ABLBLK":
                        f1 = CBlocks.varBlock.FunzioneVar.configDisab;
                        bMain = true;
                        break;
                    case "ALMBLK":
                        f1 = CBlocks.varBlock.FunzioneVar.alarmMain;
                        bMain = true;
                        break;
                    case "ALMSTR":
                        f1 = CBlocks.varBlock.FunzioneVar.alarmMain;
                        break;
                    case "PREBLK":
                        f1 = CBlocks.varBlock.FunzioneVar.configPresentMain;
                        bMain = true;
                        break;
                    case "PRESTR":
                        f1 = CBlocks.varBlock.FunzioneVar.configPresentMain;
                        break;
                    case "CONFIG":
                        f1 = CBlocks.varBlock.FunzioneVar.configPresent;
                        break;

                }

            }
            return f1;
        }

        /// <summary>
        /// Records in the device's CFG_MERGE block that value tag tv is served by register namecfg,
        /// creating the block and its tables on first use. The PLC_VALUE - XLS_VALUE table gets
        /// namecfg and its W twin, and TV_INSIDE_PLC gets tv; each name is added only once, so
        /// repeated calls with the same names change nothing.
        /// </summary>
        protected static void addToMergeCfg(ref List<cBlock> devBlock, string tv, string namecfg)
        {
            // The block is found by name on every call, so it is shared with addToDebugTable and
            // created only once per list.
            cBlock mergeBlk = devBlock.Find(par => par.nome == "CFG_MERGE");
            if (mergeBlk == null)
            {
                mergeBlk = new cBlock("CFG_MERGE", 0);
                mergeBlk.tipo = 2;
                mergeBlk.ordine = EV_LNUM;
                devBlock.Add(mergeBlk);
                mergeBlk.subBlocks = new List<cBlock>();
            }
            cBlock mergeplcVal = mergeBlk.subBlocks.Find(p => p.nome == "PLC_VALUE - XLS_VALUE");
            if (mergeplcVal == null)
            {
                // This table has 2 columns while TV_INSIDE_PLC and DBG have 4; the ordine values
                // 1, 2 and 3 fix their order inside CFG_MERGE.
                mergeplcVal = new cBlock("PLC_VALUE - XLS_VALUE", 0);
                mergeplcVal.tipo = EV_ID;
                mergeplcVal.numeroColonne = 2;
                mergeplcVal.ordine = 1;
                mergeBlk.subBlocks.Add(mergeplcVal);
            }
            string nome = namecfg;
            varBlock varin = mergeplcVal.subVars.Find(par => par.psvarName == nome);
            if (varin == null)
            {
                // The position is Count + 1 taken before the add, so entries are numbered 1, 2, 3
                // in insertion order.
                varin = new varBlock(nome, mergeplcVal.subVars.Count + 1);
                varin.tagvis = nome;
                mergeplcVal.subVars.Add(varin);
                // Only when namecfg is new, its last character is replaced by W and that name is
                // added as well: CFG_100_4_R adds CFG_100_4_R and then CFG_100_4_W. The W entry is
                // never looked up on its own, so it appears exactly when its partner does.
                nome = nome.Remove(nome.Length - 1) + "W";
                varin = new varBlock(nome, mergeplcVal.subVars.Count + 1);
                varin.tagvis = nome;
                mergeplcVal.subVars.Add(varin);
            }

            // Each value tag is listed once, however many registers it touches.
            cBlock tvValue = mergeBlk.subBlocks.Find(p => p.nome == "TV_INSIDE_PLC");
            if (tvValue == null)
            {
                tvValue = new cBlock("TV_INSIDE_PLC", 0);
                tvValue.tipo = EV_ID;
                tvValue.numeroColonne = 4;
                tvValue.ordine = 2;
                mergeBlk.subBlocks.Add(tvValue);
            }
            varin = null;
            nome = tv;
            varin = tvValue.subVars.Find(par => par.psvarName == nome);
            if (varin == null)
            {
                varin = new varBlock(nome, tvValue.subVars.Count + 1);
                varin.tagvis = nome;
                tvValue.subVars.Add(varin);
            }
        }
        /// <summary>
        /// Adds namecfg once to the DBG table inside the same CFG_MERGE block that addToMergeCfg
        /// uses, creating both on first use; DBG takes position 3, after the two merge tables.
        /// </summary>
        protected static void addToDebugTable(ref List<cBlock> devBlock, string namecfg)
        {
            cBlock mergeBlk = devBlock.Find(par => par.nome == "CFG_MERGE");
            if (mergeBlk == null)
            {
                mergeBlk = new cBlock("CFG_MERGE", 0);
                mergeBlk.tipo = 2;
                mergeBlk.ordine = EV_LNUM;
                devBlock.Add(mergeBlk);
                mergeBlk.subBlocks = new List<cBlock>();
            }
            cBlock debugCFG = mergeBlk.subBlocks.Find(p => p.nome == "DBG");
            if (debugCFG == null)
            {
                debugCFG = new cBlock("DBG", 0);
                debugCFG.tipo = EV_ID;
                debugCFG.numeroColonne = 4;
                debugCFG.ordine = 3;
                mergeBlk.subBlocks.Add(debugCFG);
            }

            string nome = namecfg;
            varBlock varin = debugCFG.subVars.Find(par => par.psvarName == nome);
            if (varin == null)
            {
                varin = new varBlock(nome, debugCFG.subVars.Count + 1);
                varin.tagvis = nome;
                debugCFG.subVars.Add(varin);
            }
        }

        /// <summary>
        /// Closes the form that directly contains the clicked button. The sender must be a Button
        /// whose Parent is the Form itself, not a panel inside it, or the cast throws.
        /// </summary>
        protected static void ok_Click(object sender, EventArgs e)
        {
            Form f1 = (Form)((Button)sender).Parent;
            f1.Close();
        }

        /// <summary>
        /// Walks the whole block tree depth first and fills in the descriptions of every block
        /// named nome, or named nome with underscores turned into spaces. A block is updated only
        /// when at least one of its two descriptions is empty, and then both are overwritten, so
        /// pairs that are already complete survive. parseXML uses this to carry button descriptions
        /// back onto matching blocks.
        /// </summary>
        public static void replaceblockDesc(List<cBlock> blklist, string nome, string desc1, string desc2)
        {
            foreach (cBlock c2 in blklist)
            {
                if (c2.nome == nome || c2.nome == nome.Replace('_', ' '))
                {
                    if (string.IsNullOrEmpty(c2.descrizioneL1) || string.IsNullOrEmpty(c2.descrizioneL2))
                    {
                        c2.descrizioneL1 = desc1;
                        c2.descrizioneL2 = desc2;
                    }
                }
                // Recurses into every block's children, matched or not, so blocks deeper in the
                // tree with the same name are reached too.
                replaceblockDesc(c2.subBlocks, nome, desc1, desc2);
            }
        }
        /// <summary>
        /// Places one device variable into ext's frames. A read finds or creates the
        /// non-configuration frame of data block db whose window holds the offset, raises its
        /// priority when needed and extends its length to cover the variable. A write always
        /// creates a separate frame of exactly the variable's size at the unaligned offset. Sizes
        /// are 1 byte for coils and bytes, 2 for word kinds and S5TIME, and 4 for everything else.
        /// </summary>
        public static void addVarTra(bool HighSpeed, CListVar arrvar, CManager.Variabile vv, CExtDev ext, int db, int offsbyte, int offsbit, CManager.Device dev, bool write = false, bool dirty = false, int priority = 3)
        {
            CExtDevice.CTramaExt ctrEa = null;
            if (write == false)
            {
                // A frame matches on aligned first register and data block, and only if all its
                // TIPOCFG bits are clear, so frames carrying any of those bits are never shared
                // here. Offset 437 in block 5 looks for first register 400 of block 5.
                ctrEa = ext.pcolTrame.Find(
                              par => par.plFirstReg == offsbyte / MAXLENTRAMA * MAXLENTRAMA &&
                              par.peFunzione == db && (par.peTipoTrama & (uint)CExtDevice.CTramaExt.EDTipoTrama.TIPOCFG) == 0);
                if (ctrEa == null)
                {
                    ctrEa = new CExtDevice.CTramaExt();
                    // The priority is packed into the type bits next to the frame kind, through
                    // priorityTopeTipoTrama.
                    ctrEa.peTipoTrama = (uint)CExtDevice.CTramaExt.EDTipoTrama.MASTER_R_DINAMICO + CExtDevice.CTramaExt.priorityTopeTipoTrama(priority);
                    ctrEa.plFirstReg = offsbyte / MAXLENTRAMA * MAXLENTRAMA;
                    ctrEa.pnNumDati = 0;
                    ctrEa.peFunzione = db;
                    // plTimeFreq defaults to 10 with HighSpeed and 20 without; a new priority 0
                    // frame gets 4 or 6 instead, just below.
                    if(HighSpeed == true)
                    ctrEa.plTimeFreq = 10;
                    else
                        ctrEa.plTimeFreq = 20;
                    // Every frame built in this file takes its plTimeout from EV_ID.
                    ctrEa.plTimeout = CSAFE.EV_ID;

                    ext.pcolTrame.Add(ctrEa);
                    if (priority == 0)
                    {
                        if (HighSpeed == true)
                            ctrEa.plTimeFreq = 4;
                        else
                            ctrEa.plTimeFreq =6;
                    }
                }
                // A shared frame takes the most urgent priority among its variables. When this
                // variable's number is lower, the old priority bits are masked out and the new
                // ones added, and priority 0 also shortens the period. A higher number never
                // downgrades an existing frame.
                if (priority < CExtDevice.CTramaExt.peTipoTramaToPriority(ctrEa.peTipoTrama))
                {
                    if (priority == 0)
                    {
                        if (HighSpeed == true)
                            ctrEa.plTimeFreq = 4;
                        else
                            ctrEa.plTimeFreq = 6;
                    }
                    ctrEa.peTipoTrama = ctrEa.peTipoTrama & (~(uint)CExtDevice.CTramaExt.EDTipoTrama.PRIORITY_MASK);
                    ctrEa.peTipoTrama += CExtDevice.CTramaExt.priorityTopeTipoTrama(priority);
                }


                // The frame length only grows, to reach the end of the variable within the window.
                // A 4-byte value at offset 437 needs 37 + 4 = 41 bytes, so a frame that is 30 long
                // becomes 41, while one that is already 50 long stays at 50.
                if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.COIL || vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.BYTE)
                {
                    if (ctrEa.pnNumDati < offsbyte % MAXLENTRAMA + 1)
                        ctrEa.pnNumDati = offsbyte % MAXLENTRAMA + 1;
                }
                else if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.WORD ||
                    vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.WORD_byte_swap ||
                    vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.S5TIME ||
                    vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.Signed_WORD||
                    vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.Signed_WORD_byte_swap)
                {
                    if (ctrEa.pnNumDati < offsbyte % MAXLENTRAMA + 2)
                        ctrEa.pnNumDati = offsbyte % MAXLENTRAMA + 2;
                }
                else
                {
                    if (ctrEa.pnNumDati < offsbyte % MAXLENTRAMA + 4)
                        ctrEa.pnNumDati = offsbyte % MAXLENTRAMA + 4;
                }
                // The variable's offset is relative to the frame start, offsbyte % MAXLENTRAMA;
                // the bit offset is passed as given.
                CExtDevice.varExt varExt = new CExtDevice.varExt(arrvar, vv.sTag, dev, (int)(offsbyte % MAXLENTRAMA), (int)offsbit, false, CVariabile.EDSBVar.FV);

                ctrEa.addVar(varExt);
            }
            else
            {
                // Write frames are never shared: each call adds a new frame that starts exactly at
                // offsbyte, so the variable sits at offset 0 inside it.
                ctrEa = new CExtDevice.CTramaExt();
                ctrEa.plFirstReg = offsbyte;
                if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.BYTE || vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.COIL)
                {
                    ctrEa.pnNumDati = 1;
                }
                else if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.WORD ||
                    vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.WORD_byte_swap ||
                    vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.S5TIME ||
                    vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.Signed_WORD||
                    vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.Signed_WORD_byte_swap)
                {
                    ctrEa.pnNumDati = 2;
                }
                else
                {
                    ctrEa.pnNumDati = 4;
                }
                // Presettable variables get the SLAVE_R_W_DINAMICO type. Others get
                // SLAVE_R_DINAMICO, plus the DIRTY_TRAMA bit when dirty is set, so dirty has no
                // effect on presettable variables.
                if (vv.isPresettable(arrvar))
                {
                    ctrEa.peTipoTrama = (uint)CExtDevice.CTramaExt.EDTipoTrama.SLAVE_R_W_DINAMICO;
                }
                else
                {
                    ctrEa.peTipoTrama = (uint)CExtDevice.CTramaExt.EDTipoTrama.SLAVE_R_DINAMICO + (uint)(dirty ? CExtDevice.CTramaExt.EDTipoTrama.DIRTY_TRAMA : 0);
                }
                ctrEa.peFunzione = db;
                // Write frames use period 1, whatever the HighSpeed and priority arguments say.
                ctrEa.plTimeFreq = 1;
                ctrEa.plTimeout = CSAFE.EV_ID;
                ext.pcolTrame.Add(ctrEa);
                // The bit offset is kept, so a coil still addresses its bit inside the single byte
                // of the frame.
                CExtDevice.varExt varExt = new CExtDevice.varExt(arrvar, vv.sTag, dev, 0, (int)offsbit, false, CVariabile.EDSBVar.FV);
                ctrEa.addVar(varExt);
            }
        }

        /// <summary>
        /// Adds one SLAVE_W frame of length addrSBLen at db_byte without attaching any variable;
        /// plNumTV carries addrSBStart instead, and isBit adds the ISBIT flag to the type. Every
        /// call adds a new frame, and none is reused.
        /// </summary>
        public static void addVarTraRAWWrite(CExtDevice.CExtDev ext, int db, int db_byte, int addrSBStart, long addrSBLen, bool isBit)
        {
            CExtDevice.CTramaExt ctrEa = null;
            ctrEa = new CExtDevice.CTramaExt();
            ctrEa.plFirstReg = db_byte;
            ctrEa.pnNumDati = addrSBLen;
            ctrEa.peTipoTrama = (uint)CExtDevice.CTramaExt.EDTipoTrama.SLAVE_W + (isBit ? (uint)CTramaExt.EDTipoTrama.ISBIT : 0);
            ctrEa.peFunzione = db;
            ctrEa.plTimeFreq = 1;
            ctrEa.plTimeout = CSAFE.EV_ID;
            ctrEa.plNumTV = addrSBStart;
            ext.pcolTrame.Add(ctrEa);
        }

        /// <summary>
        /// Registers a configuration variable in two places, a cycling read frame in ext and a
        /// write frame in cfg. Each goes through a virtual register variable named
        /// CFG_&lt;db&gt;_&lt;slot offset&gt;_R or _W, which packs several bit or byte settings.
        /// The slot width rgByte is 4 bytes except in block 100, and the variable's preset is ORed
        /// into the write register at its bit position. CFGREQ and CFGGO calls change nothing.
        /// </summary>
        public static void addVarTraCfg(ref List<cBlock> blocksdev, tipoCFGVAR tipo, CListVar arrvar, CManager.Variabile vv, CExtDev ext, CExtDev cfg, int db, int offsbyte, int offsbit, CManager.Device dev,int priority = 3)
        {
            int rgByte;
            CExtDevice.CTramaExt ctrEa = null;
            int firstreg = 0;
            bool bPLCCfg = (db == 100);
            // In block 100, offset 1 uses a 1-byte register and offsets 2 and 3 share a 2-byte
            // register; every other offset, in any block, uses 4 bytes. The slot offset in the
            // name is offsbyte / rgByte * rgByte, so offset 3 gives 2 and offset 7 gives 4.
            if (bPLCCfg && offsbyte >= 2 && offsbyte < 4)
            {
                rgByte = 2;
            }
            else if (bPLCCfg && offsbyte == 1)
            {
                rgByte = 1;
            }
            else rgByte = 4;
            // In block 100 the first window starts at register 1 instead of 0, and frame starts
            // and in-frame offsets below are shifted by firstreg. Every other window starts at a
            // multiple of MAXLENTRAMA.
            if (bPLCCfg && offsbyte / MAXLENTRAMA < 1)
                firstreg = 1;

                // All the work sits inside this test, so CFGREQ and CFGGO return without touching
                // frames, variables or the merge table.
                if (tipo != CSAFE.tipoCFGVAR.CFGREQ && tipo != CSAFE.tipoCFGVAR.CFGGO)
                {
                    // Same aligned lookup as in addVarTra, shifted by firstreg and again limited
                    // to frames without TIPOCFG bits. A missing frame is created as
                    // MASTER_R_DINAMICO with CYCLING and period 100.
                    ctrEa = ext.pcolTrame.Find(
                        par => par.plFirstReg == firstreg + offsbyte / MAXLENTRAMA * MAXLENTRAMA &&
                        par.peFunzione == db && (par.peTipoTrama & (uint)CExtDevice.CTramaExt.EDTipoTrama.TIPOCFG) == 0);
                    if (ctrEa == null)
                    {

                        ctrEa = new CExtDevice.CTramaExt((uint)(CExtDevice.CTramaExt.EDTipoTrama.MASTER_R_DINAMICO | CExtDevice.CTramaExt.EDTipoTrama.CYCLING));
                        ctrEa.plFirstReg = firstreg + offsbyte / MAXLENTRAMA * MAXLENTRAMA;
                        ctrEa.plTimeFreq = 100;
                        ctrEa.pnNumDati = 0;
                        ctrEa.peFunzione = db;
                        ext.pcolTrame.Add(ctrEa);
                    }

                    // The length grows to cover the variable exactly as in addVarTra, measured
                    // from the window start.
                    if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.COIL || vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.BYTE)
                    {
                        if (ctrEa.pnNumDati < offsbyte % MAXLENTRAMA + 1)
                            ctrEa.pnNumDati = offsbyte % MAXLENTRAMA + 1;
                    }
                    else if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.WORD ||
                        vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.WORD_byte_swap ||
                        vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.S5TIME ||
                        vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.Signed_WORD||
                        vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.Signed_WORD_byte_swap)
                    {
                        if (ctrEa.pnNumDati < offsbyte % MAXLENTRAMA + 2)
                            ctrEa.pnNumDati = offsbyte % MAXLENTRAMA + 2;
                    }
                    else
                    {
                        if (ctrEa.pnNumDati < offsbyte % MAXLENTRAMA + 4)
                            ctrEa.pnNumDati = offsbyte % MAXLENTRAMA + 4;
                    }
                    // i dati delle variabili si trovano ancora divisi per BYTE
                    //analizzo se la variabile esiste nel cfg e se non esiste la aggiungo
                    CManager.Variabile vrCfg = arrvar.Find(p => p.sTag == "CFG_" + db.ToString() + "_" + (offsbyte / rgByte * rgByte).ToString() + "_R");

                    if (vrCfg == null)
                    {


                        //non esiste aggiungo sia la variabile, che la variabile al registro di transazione
                        vrCfg = arrvar.addnewVarVirtual(CVariabile.EDSBVar.LV, "CFG_" + db.ToString() + "_" + (offsbyte / rgByte * rgByte).ToString() + "_R", dev, true, false, 2200, false, null);
                        // Both branches record the mapping, so the merge table lists every
                        // configuration variable even when its register already existed.
                        addToMergeCfg(ref blocksdev, vv.sTag, vrCfg.sTag);
                        // A new register's encoding follows its slot width: DWORD_byte_swap for 4
                        // bytes, BYTE for 1 and WORD_byte_swap for 2.
                        if (rgByte == 4)
                        {
                            vrCfg.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.DWORD_byte_swap;
                        }
                        else if (rgByte == 1)
                        {
                            vrCfg.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.BYTE;
                        }
                        else
                        {
                            vrCfg.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.WORD_byte_swap;
                        }

                        // Register offset inside the frame is the slot start modulo the window,
                        // minus firstreg; outside block 100, offset 437 with rgByte 4 gives 436 %
                        // 200 = 36.
                        CExtDevice.varExt varExt = new CExtDevice.varExt(arrvar, vrCfg.sTag, dev, (int)(offsbyte / rgByte * rgByte % MAXLENTRAMA - firstreg), 0, false, CVariabile.EDSBVar.FV);
                        ctrEa.addVar(varExt);

                    }
                    else
                    {
                        addToMergeCfg(ref blocksdev, vv.sTag, vrCfg.sTag);
                        // For 4-byte slots the existing register's encoding is widened to fit this
                        // variable's position. A byte or coil at slot position 1 turns a BYTE
                        // register into WORD_byte_swap, and any variable at position 2 or 3 forces
                        // DWORD_byte_swap.
                        if (rgByte == 4)
                        {
                            if (offsbyte % 4 == 1 && vrCfg.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.BYTE)
                            {
                                if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.COIL || vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.BYTE)
                                {
                                    vrCfg.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.WORD_byte_swap;
                                }
                            }
                            else if (offsbyte % 4 == 2 || offsbyte % 4 == 3)
                            {
                                if (vrCfg.psParam.ED.pnEdDatiDEV != CVariabile.EDDevVar.DWORD_byte_swap)
                                {
                                    vrCfg.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.DWORD_byte_swap;
                                }
                            }
                        }
                    }
                    vrCfg = null;
                    // Block 100 keeps all its settings in one write frame starting at firstreg,
                    // while other blocks get one write frame per window.
                    if (bPLCCfg)
                    {
                        // Unlike the read lookup, this one ignores the offset window and only
                        // requires the MASTER_W bits to be set.
                        ctrEa = cfg.pcolTrame.Find(
                            par => par.plFirstReg == firstreg && par.peFunzione == db && (par.peTipoTrama & (uint)CExtDevice.CTramaExt.EDTipoTrama.MASTER_W) == (uint)CExtDevice.CTramaExt.EDTipoTrama.MASTER_W);
                        if (ctrEa == null)
                        {

                            ctrEa = new CExtDevice.CTramaExt();
                            ctrEa.plFirstReg = firstreg;
                            ctrEa.pnNumDati = 0;
                            ctrEa.plTimeFreq = 1;
                            ctrEa.peTipoTrama = (uint)CExtDevice.CTramaExt.EDTipoTrama.MASTER_W_DINAMICO;
                            ctrEa.peFunzione = db;
                            cfg.pcolTrame.Add(ctrEa);

                        }

                        // Length is counted from firstreg. In block 100, offset 10 sets it to 10 -
                        // 1 + 1 = 10 for a coil or byte and to 13 for a wider value, applied only
                        // while the frame is shorter than 13.
                        if (ctrEa.pnNumDati < offsbyte - firstreg + 4)
                        {
                            if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.COIL || vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.BYTE)
                                ctrEa.pnNumDati = offsbyte - firstreg + 1;
                            else
                                ctrEa.pnNumDati = offsbyte - firstreg + 4;

                        }
                        // The write register uses the same name scheme with suffix _W, which is
                        // the twin that addToMergeCfg listed.
                        vrCfg = arrvar.Find(p => p.sTag == "CFG_" + db.ToString() + "_" + (offsbyte / rgByte * rgByte).ToString() + "_W");
                        if (vrCfg == null)
                        {

                            //non esiste aggiungo sia la variabile, che la variabile al registro di transazione
                            vrCfg = arrvar.addnewVarVirtual(CVariabile.EDSBVar.LV, "CFG_" + db.ToString() + "_" + (offsbyte / rgByte * rgByte).ToString() + "_W", dev, true, true, 1024, false, null);

                            if (rgByte == 4)
                            {
                                vrCfg.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.DWORD_byte_swap;
                            }
                            else if (rgByte == 1)
                            {
                                vrCfg.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.BYTE;
                            }
                            else
                            {
                                vrCfg.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.WORD_byte_swap;
                            }

                            CExtDevice.varExt varExt = new CExtDevice.varExt(arrvar, vrCfg.sTag, dev, (int)(offsbyte / rgByte * rgByte % MAXLENTRAMA - firstreg), 0, false, CVariabile.EDSBVar.FV);
                            // A new write register starts from preset 0, so the ORs below build it
                            // only from the presets of its own variables.
                            vrCfg.fPreset = 0;
                            ctrEa.addVar(varExt);

                        }
                        // Each coil with a non-zero preset sets one bit, numbered offsbit plus 8
                        // times the byte position in the slot. Block 100 offset 3 bit 5 (rgByte 2,
                        // position 1) gives 5 + 8 = 13, adding 8192. A coil with preset 0 leaves
                        // its bit as it is rather than clearing it.
                        if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.COIL)
                        {

                            if (vv.fPreset != 0)
                                vrCfg.fPreset = (long)Math.Pow(2, offsbit + offsbyte % rgByte * 8) | (long)vrCfg.fPreset;

                        }
                        else if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.BYTE)
                        {

                            // A byte preset keeps its low 8 bits and is shifted to its byte
                            // position. In block 100 offset 6 has rgByte 4 and position 2, so
                            // preset 0x1A becomes 0x1A * 65536 before it is ORed into the
                            // register.
                            if (vv.fPreset != 0)
                                vrCfg.fPreset = (long)Math.Pow(2, offsbyte % rgByte * 8) * ((long)vv.fPreset & 0xFF) | (long)vrCfg.fPreset;
                        }
                        else
                        {
                            // Any wider variable is rejected with a message and the method
                            // returns, after its read register, merge entries and write frame have
                            // already been set up.
                            MessageBox.Show(Properties.Resources.Variabile_di_cgf_non_bit_e_non);
                            return;
                        }
                    }
                    else
                    {


                        // Other blocks look for the write frame of the variable's window whose
                        // TIPOCFG bits equal MASTER_W exactly, a stricter test than the one used
                        // for block 100.
                        ctrEa = cfg.pcolTrame.Find(
                            par => par.plFirstReg == offsbyte / MAXLENTRAMA * MAXLENTRAMA && par.peFunzione == db &&
                            (par.peTipoTrama & (uint)CExtDevice.CTramaExt.EDTipoTrama.TIPOCFG) == (uint)CExtDevice.CTramaExt.EDTipoTrama.MASTER_W);
                        if (ctrEa == null)
                        {
                            ctrEa = new CExtDevice.CTramaExt();
                            ctrEa.plFirstReg = offsbyte / MAXLENTRAMA * MAXLENTRAMA;
                            ctrEa.pnNumDati = 0;
                            ctrEa.plTimeFreq = 1;
                            ctrEa.peTipoTrama = (uint)CExtDevice.CTramaExt.EDTipoTrama.MASTER_W_DINAMICO;
                            ctrEa.peFunzione = db;
                            cfg.pcolTrame.Add(ctrEa);

                        }

                        // The length counts from the window start, and the test uses the 1-byte
                        // end: a 4-byte value at position 36 sets 40 only when the frame is
                        // shorter than 37.
                        if (ctrEa.pnNumDati < offsbyte % MAXLENTRAMA + 1)
                        {
                            if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.COIL || vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.BYTE)
                                ctrEa.pnNumDati = offsbyte % MAXLENTRAMA + 1;
                            else
                                ctrEa.pnNumDati = offsbyte % MAXLENTRAMA + 4;

                        }
                        vrCfg = arrvar.Find(p => p.sTag == "CFG_" + db.ToString() + "_" + (offsbyte / rgByte * rgByte).ToString() + "_W");
                        if (vrCfg == null)
                        {

                            //non esiste aggiungo sia la variabile, che la variabile al registro di transazione
                            vrCfg = arrvar.addnewVarVirtual(CVariabile.EDSBVar.LV, "CFG_" + db.ToString() + "_" + (offsbyte / rgByte * rgByte).ToString() + "_W", dev, true, true, 1024, false, null);



                            if (rgByte == 4)
                            {
                                vrCfg.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.DWORD_byte_swap;
                            }
                            else if (rgByte == 1)
                            {
                                vrCfg.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.BYTE;
                            }
                            else
                            {
                                vrCfg.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.WORD_byte_swap;
                            }

                            // firstreg is 0 on this path, since it is set only for block 100, so
                            // the offset is just the slot start inside the window.
                            CExtDevice.varExt varExt = new CExtDevice.varExt(arrvar, vrCfg.sTag, dev, (int)(offsbyte / rgByte * rgByte % MAXLENTRAMA - firstreg), 0, false, CVariabile.EDSBVar.FV);
                            vrCfg.fPreset = 0;
                            ctrEa.addVar(varExt);

                        }
                        else
                        {

                            // Registers found again are widened by the same position rule as on
                            // the read side. There is no rgByte test because rgByte is always 4
                            // outside block 100.
                            if (offsbyte % 4 == 1 && vrCfg.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.BYTE)
                            {
                                if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.COIL || vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.BYTE)
                                {
                                    vrCfg.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.WORD_byte_swap;
                                }
                            }
                            else if (offsbyte % 4 == 2 || offsbyte % 4 == 3)
                            {
                                if (vrCfg.psParam.ED.pnEdDatiDEV != CVariabile.EDDevVar.DWORD_byte_swap)
                                {
                                    vrCfg.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.DWORD_byte_swap;
                                }
                            }
                        }
                        // Bit positions use offsbyte % 4, which equals offsbyte % rgByte here;
                        // offset 9 bit 3 sets bit 3 + 1 * 8 = 11.
                        if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.COIL)
                        {

                            if (vv.fPreset != 0)
                                vrCfg.fPreset = (long)Math.Pow(2, offsbit + offsbyte % 4 * 8) | (long)vrCfg.fPreset;

                        }
                        else if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.BYTE)
                        {

                            if (vv.fPreset != 0)
                                vrCfg.fPreset = (long)Math.Pow(2, offsbyte % 4 * 8) * ((long)vv.fPreset & 0xFF) | (long)vrCfg.fPreset;
                        }
                        else
                        {
                            MessageBox.Show(Properties.Resources.Variabile_di_cgf_non_bit_e_non);
                            return;
                        }
                    }


                }
        }



        /// <summary>
        /// Writes the device layout to safe.xml under pXMLPath, defaulting to the device's roaming
        /// path. The file name is appended by plain concatenation, so the path must end with a
        /// separator, and any previous file is deleted first. One block element is written per
        /// lettered block with variables in a sub-block, plus button and othersVars sections; all
        /// other blocks are skipped. writeVar stores each variable's index in dev.arrVar, so the
        /// file matches only that variable list.
        /// </summary>
        public static void generateXML(CManager.Device dev, string pXMLPath = null)
        {
            // Counts written blocks only, so skipped blocks leave no gap in the numbering;
            // parseXML reads this number back as the block order.
            int sbVarCount = 0;
            if (string.IsNullOrEmpty(pXMLPath))
            {
                pXMLPath = Program.GetRoamingPath(dev);
            }
            if (Directory.Exists(pXMLPath) == false)
            {

                System.IO.Directory.CreateDirectory(pXMLPath);
            }
            XmlWriterSettings wr = new XmlWriterSettings();
            wr.Indent = true;
            wr.IndentChars = "\t";
            wr.NewLineChars = "\n";
            wr.OmitXmlDeclaration = true;
            if (System.IO.File.Exists(pXMLPath + "safe.xml"))
            {
                System.IO.File.Delete(pXMLPath + "safe.xml");
            }
            XmlWriter writer = XmlWriter.Create(pXMLPath + "safe.xml", wr);
            try
            {


            writer.WriteStartElement("safe");
            // Sorts the device's own list in place, so saving also reorders dev.blocks for the
            // caller.
            dev.blocks.Sort();
            foreach (cBlock c1 in dev.blocks)
            {
                if (c1.subVars.Count > 0 || c1.subBlocks.Count > 0)
                {
                    // A block is written here only when some child has variables and the low byte
                    // of tipo lies in the ASCII uppercase range 0x41 to 0x5A. button and
                    // othersVars are excluded by name because they get their own sections below.
                    if (c1.subBlocks.Exists(p => p.subVars.Count > 0) && c1.nome != "button" &&
                        c1.nome != "othersVars" && (c1.tipo & 0xff) >= 0x41 && (c1.tipo & 0xff) <= 0x5A)
                    {
                        writer.WriteStartElement("block");
                        writer.WriteElementString("num", XMLUtil.stringToxml(sbVarCount));
                        sbVarCount++;
                        writer.WriteElementString("id", XMLUtil.stringToxml(c1.nome));
                        // A block for which isTipo1or2Letter holds stores its type text as char;
                        // any other block stores a single space, which parseXML passes to
                        // SetTipoFromstring after resetting tipo to 0.
                        if (c1.isTipo1or2Letter())
                        {
                            writer.WriteElementString("char", XMLUtil.stringToxml(c1.tipoTostring() ?? ""));
                        }
                        else
                        {
                            writer.WriteElementString("char", XMLUtil.stringToxml(" "));
                        }
                        writer.WriteElementString("desc1", XMLUtil.stringToxml(c1.descrizioneL1));
                        writer.WriteElementString("desc2", XMLUtil.stringToxml(c1.descrizioneL2));

                        // Five groups in a fixed order: AI (analog inputs and state), DI (digital
                        // inputs, warnings and alarms), DO, AO and param. Sub-blocks are matched
                        // by their label names, and a group element is opened only when a matching
                        // sub-block exists.
                        for (int i = 0; i < 5; i++)
                        {
                            VARTYPE vt = VARTYPE.INPUT_ANALOGICO;
                            switch (i)
                            {
                                case 0: //io
                                    vt = VARTYPE.INPUT_ANALOGICO;
                                    // continue moves on to the next group without opening an
                                    // element, so an absent group leaves nothing in the file.
                                    if (c1.subBlocks.Exists(p => p.nome == getStrfromvartipo(vt) || p.nome == getStrfromvartipo(VARTYPE.STATO)) == false)
                                        continue;
                                    writer.WriteStartElement(getVarTipoSigla(vt));
                                    foreach (cBlock c2 in c1.subBlocks.FindAll(p => p.nome == getStrfromvartipo(vt) || p.nome == getStrfromvartipo(VARTYPE.STATO)))
                                    {
                                        foreach (varBlock vv in c2.subVars)
                                        {
                                            writeVar(writer, dev, vv, false);

                                        }
                                    }


                                    writer.WriteEndElement();
                                    break;

                                case 1:
                                    vt = VARTYPE.INPUT_DIGITALE;
                                    if (c1.subBlocks.Exists(p => p.nome == getStrfromvartipo(vt) ||
                                       p.nome == getStrfromvartipo(VARTYPE.WARNING) ||
                                       p.nome == getStrfromvartipo(VARTYPE.ALLARME)) == false)
                                        continue;
                                    writer.WriteStartElement(getVarTipoSigla(vt));

                                    foreach (cBlock c2 in c1.subBlocks.FindAll(p => p.nome == getStrfromvartipo(vt) ||
                                    p.nome == getStrfromvartipo(VARTYPE.WARNING) ||
                                    p.nome == getStrfromvartipo(VARTYPE.ALLARME)))
                                    {
                                        foreach (varBlock vv in c2.subVars)
                                        {
                                            writeVar(writer, dev, vv, false);

                                        }
                                    }


                                    writer.WriteEndElement();
                                    break;

                                case 2:
                                    vt = VARTYPE.OUTPUT_DIGITALE;
                                    if (c1.subBlocks.Exists(p => p.nome == getStrfromvartipo(vt)) == false)
                                        continue;
                                    writer.WriteStartElement(getVarTipoSigla(vt));

                                    foreach (cBlock c2 in c1.subBlocks.FindAll(p => p.nome == getStrfromvartipo(vt)))
                                    {
                                        foreach (varBlock vv in c2.subVars)
                                        {
                                            writeVar(writer, dev, vv, false);

                                        }
                                    }


                                    writer.WriteEndElement();
                                    break;
                                case 3:
                                    vt = VARTYPE.OUTPUT_ANALOGICO;
                                    if (c1.subBlocks.Exists(p => p.nome == getStrfromvartipo(vt)) == false)
                                        continue;
                                    writer.WriteStartElement(getVarTipoSigla(vt));
                                    foreach (cBlock c2 in c1.subBlocks.FindAll(p => p.nome == getStrfromvartipo(vt)))
                                    {
                                        foreach (varBlock vv in c2.subVars)
                                        {
                                            writeVar(writer, dev, vv, false);

                                        }
                                    }

                                    writer.WriteEndElement();
                                    break;
                                case 4:

                                    // Parameters keep one more level: each child of a PARAMETRI
                                    // sub-block becomes a subB element with its tag and
                                    // descriptions followed by its variables, which is the shape
                                    // parseXML expects for param.
                                    vt = VARTYPE.PARAMETRI;
                                    if (c1.subBlocks.Exists(p => p.nome == getStrfromvartipo(vt)) == false)
                                        continue;
                                    writer.WriteStartElement(getVarTipoSigla(vt));
                                    foreach (cBlock c2 in c1.subBlocks.FindAll(p => p.nome == getStrfromvartipo(vt)))
                                    {
                                        foreach (cBlock c3 in c2.subBlocks)
                                        {
                                            writer.WriteStartElement("subB");
                                            writer.WriteElementString("tag", XMLUtil.stringToxml(c3.nome));
                                            writer.WriteElementString("desc1", XMLUtil.stringToxml(c3.descrizioneL1));
                                            writer.WriteElementString("desc2", XMLUtil.stringToxml(c3.descrizioneL2));

                                            foreach (varBlock vv in c3.subVars)
                                            {
                                                writeVar(writer, dev, vv, false);

                                            }
                                            writer.WriteEndElement();
                                        }
                                    }


                                    writer.WriteEndElement();
                                    break;
                            }
                        }

                        // Sub-blocks literally named alarm and warning, in lowercase, get their
                        // own sections; parseXML reads these back as ordinary named sub-blocks
                        // rather than typed groups.
                        if (c1.subBlocks.Exists(p => p.nome == "alarm"))
                        {
                            writer.WriteStartElement("alarm");
                            foreach (cBlock c2 in c1.subBlocks.FindAll(p => p.nome == "alarm"))
                            {
                                foreach (varBlock vv in c2.subVars)
                                {
                                    writeVar(writer, dev, vv, false);

                                }
                            }

                            writer.WriteEndElement();
                        }
                        if (c1.subBlocks.Exists(p => p.nome == "warning"))
                        {
                            writer.WriteStartElement("warning");
                            foreach (cBlock c2 in c1.subBlocks.FindAll(p => p.nome == "warning"))
                            {
                                foreach (varBlock vv in c2.subVars)
                                {
                                    writeVar(writer, dev, vv, false);

                                }
                            }

                            writer.WriteEndElement();
                        }
                        // Variables attached directly to the block are written with main true, so
                        // their element name follows their function.
                        foreach (varBlock vv in c1.subVars)
                        {
                            writeVar(writer, dev, vv, true);

                        }
                        writer.WriteEndElement();
                    }
                    else if(c1.nome=="button")
                    {
                        // Button entries carry only descriptions. Spaces in their names become
                        // underscores so they form valid element names, and parseXML maps them
                        // back through replaceblockDesc.
                        if (c1.subBlocks.Count > 0)
                        {
                            writer.WriteStartElement("button");
                            foreach (cBlock buttonblk in c1.subBlocks)
                            {
                                writer.WriteStartElement(buttonblk.nome.Replace(' ', '_'));
                                writer.WriteElementString("desc1", XMLUtil.stringToxml(buttonblk.descrizioneL1));
                                writer.WriteElementString("desc2", XMLUtil.stringToxml(buttonblk.descrizioneL2));
                                writer.WriteEndElement();
                            }
                            writer.WriteEndElement();
                        }
                    }
                    else if (c1.nome == "othersVars" && c1.subBlocks.Count > 0)
                    {

                            // Each othersVars child is written under its own name, with spaces
                            // turned into underscores, and holds plain var elements.
                            writer.WriteStartElement("othersVars");
                        foreach (cBlock vars in c1.subBlocks)
                        {
                            writer.WriteStartElement(vars.nome.Replace(' ', '_'));
                            foreach (varBlock vv in vars.subVars)
                                {
                                    writeVar(writer, dev, vv, false);
                                }
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();
                    }
                }
            }
            writer.WriteEndElement();

            // Closes the root element if it is still open; Flush then writes out the file, which
            // the finally below releases.
            writer.WriteEndDocument();
            writer.Flush();
            }
            finally
            {
                writer.Close();
            }

        }

        /// <summary>
        /// Rebuilds blocks from safe.xml and appends them to dev.blocks without clearing it,
        /// returning false only when the file does not exist. Each child of the root adds a new
        /// block at the end of the list, whatever its name. Its children are dispatched by element
        /// name: id, char, desc1, desc2 and num set block fields, group codes create typed
        /// sub-blocks, the main variable names attach to the block, and anything else becomes a
        /// named sub-block. Variables resolve by index, so dev.arrVar must already be loaded in its
        /// saving order.
        /// </summary>
        public static bool parseXML(ref CManager.Device dev, string pXMLPath = null)
        {
            if (string.IsNullOrEmpty(pXMLPath))
            {
                pXMLPath = Program.GetRoamingPath(dev);
            }
            XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs and entities that the file refers to are not
            // fetched.
            doc.XmlResolver = null;
            if (System.IO.File.Exists(pXMLPath + "safe.xml") == false)
            {
                return false;
            }
            // Load throws on malformed XML, and nothing here catches it, so the caller receives
            // the exception.
            doc.Load(pXMLPath + "safe.xml");
            // The root element must be safe, or SelectSingleNode returns null and the loop throws.
            foreach (XmlNode xnBlock in doc.SelectSingleNode("/safe").ChildNodes)
            {
                cBlock blk = new cBlock("", 0);
                // The list position serves as a first order, which num replaces when the block
                // element has one.
                blk.ordine = dev.blocks.Count;
                dev.blocks.Add(blk);
                if (xnBlock.Name.Trim() == "block")
                {
                    foreach (XmlNode xn in xnBlock.ChildNodes)
                    {
                        if (xn.Name.Trim() == "id")
                        {
                            blk.nome = XMLUtil.innerText(xn);
                        }
                        else if (xn.Name.Trim() == "char")
                        {
                            // tipo is reset before SetTipoFromstring so the saved letter is
                            // applied to 0 rather than to an earlier value.
                            blk.tipo = 0;
                            blk.SetTipoFromstring(XMLUtil.innerText(xn));
                        }
                        else if (xn.Name.Trim() == "desc1")
                        {
                            blk.descrizioneL1 = XMLUtil.innerText(xn);
                        }
                        else if (xn.Name.Trim() == "desc2")
                        {
                            blk.descrizioneL2 = XMLUtil.innerText(xn);
                        }
                        else if (xn.Name.Trim() == "num")
                        {
                            // The saved num, which generateXML writes as consecutive numbers,
                            // becomes the block's order.
                            blk.ordine = (int)SimulateVal.Val(XMLUtil.innerText(xn));
                        }
                        else
                        {
                            // The element name is trimmed and stripped of double quotes before
                            // lookup; only AI, DI, DO, AO and param count as groups.
                            VARTYPE vt = getVARTYPEfromSigla(xn.Name.Trim().Replace("\"", ""));
                            if (vt == VARTYPE.PARAMETRI)
                            {
                                // A param group becomes a PARAMETRI sub-block with one child per
                                // subB element. Inside each subB only var children become
                                // variables, so the tag and desc nodes are skipped.
                                cBlock paramBlk = new cBlock("", 0);
                                paramBlk.nome = getStrfromvartipo(vt);
                                blk.subBlocks.Add(paramBlk);
                                foreach (XmlNode xnSub in xn.ChildNodes)
                                {
                                    cBlock subBlk = new cBlock("", 0);
                                    subBlk.nome = XMLUtil.innerText(xnSub.SelectSingleNode("tag"));
                                    subBlk.descrizioneL1 = XMLUtil.innerText(xnSub.SelectSingleNode("desc1"));
                                    subBlk.descrizioneL2 = XMLUtil.innerText(xnSub.SelectSingleNode("desc2"));
                                    paramBlk.subBlocks.Add(subBlk);
                                    foreach (XmlNode xnVar in xnSub.ChildNodes)
                                    {
                                        if (xnVar.Name == "var")
                                        {
                                            readVar(xnVar, subBlk, false, dev.arrVar);
                                        }
                                    }
                                }
                            }
                            else if (vt != VARTYPE.NONE)
                            {
                                // Other groups become a sub-block named after the group's label,
                                // so state variables saved under AI come back under INPUT
                                // ANALOGICO, and DI gathers digital inputs, warnings and alarms.
                                // Every child is read as a variable without checking its name.
                                cBlock typeBlk = new cBlock("", 0);
                                typeBlk.nome = getStrfromvartipo(vt);
                                blk.subBlocks.Add(typeBlk);
                                foreach (XmlNode xnVar in xn.ChildNodes)
                                {
                                    readVar(xnVar, typeBlk, false, dev.arrVar);
                                }
                            }
                            else if (xn.Name.Trim() == "varAbil" || xn.Name.Trim() == "varPresent" || xn.Name.Trim() == "varAlarm" || xn.Name.Trim() == "varWarning")
                            {
                                // The four main element names attach a variable directly to the
                                // block, and readVar takes its first function from the element
                                // name.
                                readVar(xn, blk, true, dev.arrVar);
                            }
                            else
                            {
                                // Unrecognised elements, including the alarm and warning sections,
                                // become sub-blocks that keep the element name and hold only their
                                // var children.
                                cBlock otherBlk = new cBlock("", 0);
                                otherBlk.ordine = blk.subBlocks.Count;
                                blk.subBlocks.Add(otherBlk);
                                otherBlk.nome = xn.Name;
                                foreach (XmlNode xnVar in xn.ChildNodes)
                                {
                                    if (xnVar.Name == "var")
                                    {
                                        readVar(xnVar, otherBlk, false, dev.arrVar);
                                    }
                                }
                            }
                        }
                    }
                }
                else if (xnBlock.Name.Trim() == "button")
                {
                    // The button section becomes a block of tipo 20 with one child per button.
                    // Each button's descriptions also fill blocks with the same name, in spaced or
                    // underscored form, that have incomplete descriptions, but only blocks already
                    // added before this point, since later ones do not exist yet.
                    blk.nome = "button";
                    blk.tipo = cBlock.LABEL;
                    foreach (XmlNode xnButton in xnBlock.ChildNodes)
                    {
                        cBlock buttonblk = new cBlock("", 0);
                        buttonblk.ordine = blk.subBlocks.Count;
                        blk.subBlocks.Add(buttonblk);
                        buttonblk.nome = xnButton.Name;
                        buttonblk.tipo = cBlock.LABEL;
                        buttonblk.descrizioneL1 = XMLUtil.innerText(xnButton.SelectSingleNode("desc1"));
                        buttonblk.descrizioneL2 = XMLUtil.innerText(xnButton.SelectSingleNode("desc2"));
                        replaceblockDesc(dev.blocks, buttonblk.nome, buttonblk.descrizioneL1, buttonblk.descrizioneL2);
                    }
                }
                else if (xnBlock.Name.Trim() == "othersVars")
                {
                    // othersVars children come back as tipo 0 sub-blocks named after their
                    // elements; the underscores that were written in place of spaces are not
                    // turned back.
                    blk.nome = "othersVars";
                    foreach (XmlNode xnVars in xnBlock.ChildNodes)
                    {
                        cBlock vars = new cBlock("", 0);
                        vars.tipo = 0;
                        vars.ordine = blk.subBlocks.Count;
                        blk.subBlocks.Add(vars);
                        vars.nome = xnVars.Name;
                        foreach (XmlNode xnVar in xnVars.ChildNodes)
                        {
                            if (xnVar.Name == "var")
                            {
                                readVar(xnVar, vars, false, dev.arrVar);
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Appends a new varBlock to subblk, links it to a variable of arrVar through the saved num
        /// index, and then takes its display tag and function from the tag and fnz children. With
        /// main set, the function first comes from the element name, but a fnz child, which
        /// writeVar always writes, replaces it. CVariabile.readVar reads the linked variable's own
        /// properties.
        /// </summary>
        public static void readVar(XmlNode subblkvar, cBlock subblk, bool main, CListVar arrVar)
        {

            varBlock vv = new varBlock();
            subblk.subVars.Add(vv);

            
            if (main)
            {
                if(subblkvar.Name.Trim()=="varAbil")
                {
                    vv.funzione = varBlock.FunzioneVar.configDisabMain;
                }
                else if (subblkvar.Name.Trim() == "varPresent")
                {
                    vv.funzione = varBlock.FunzioneVar.configPresentMain;
                }
                else if(subblkvar.Name.Trim() == "varAlarm")
                {
                    vv.funzione = varBlock.FunzioneVar.alarmMain;
                }
                else if (subblkvar.Name.Trim() == "varWarning")
                {
                    vv.funzione = varBlock.FunzioneVar.warning;
                }
                else
                {
                    vv.funzione = varBlock.FunzioneVar.general;
                }
            }
            else
            {
                vv.funzione = varBlock.FunzioneVar.general;
            }

            CManager.Variabile cv1;
            XmlNode xn1 = subblkvar.SelectSingleNode("num");

            // num is an index into arrVar, not a tag. When the indexer gives null, the varBlock
            // stays in the list with no variable name.
            cv1 = arrVar[(int)SimulateVal.Val(XMLUtil.innerText(xn1))];
            if (cv1 != null)
            {
                vv.psvarName = cv1.sTag;
                CVariabile.readVar(subblkvar, cv1);
            }
            foreach(XmlNode xn in subblkvar.ChildNodes)
            {
                switch(xn.Name.Trim())
                {
                    case "tag":
                        vv.tagvis = XMLUtil.innerText(xn);
                        break;
                    case "fnz":
                        // fnz holds the enum's integer value, so reordering FunzioneVar changes
                        // the meaning of files that were already saved.
                        vv.funzione = (varBlock.FunzioneVar)SimulateVal.Val(XMLUtil.innerText(xn));
                        break;

                }
            }

        }
        /// <summary>
        /// Writes a variable element only when vv's name still resolves in dev.arrVar; otherwise
        /// nothing is written and the variable drops out of the file. With main set, the element
        /// name follows the function: configDisab kinds become varAbil, configPresent kinds
        /// varPresent, alarm kinds varAlarm and warning varWarning. Without main, the element is
        /// always var.
        /// </summary>
        public static void writeVar(XmlWriter writer, CManager.Device dev, varBlock vv, bool main)
        {
            CManager.Variabile v7 = dev.arrVar.retExistVarName(vv.psvarName);
            if (v7 != null)
            {
                if (main)
                {
                    if (vv.funzione == varBlock.FunzioneVar.configDisab || vv.funzione == varBlock.FunzioneVar.configDisabMain)
                    {
                        writer.WriteStartElement("varAbil");
                    }
                    else if (vv.funzione == varBlock.FunzioneVar.configPresent || vv.funzione == varBlock.FunzioneVar.configPresentMain)
                    {
                        writer.WriteStartElement("varPresent");
                    }
                    else if (vv.funzione == varBlock.FunzioneVar.alarm || vv.funzione == varBlock.FunzioneVar.alarmMain)
                    {
                        writer.WriteStartElement("varAlarm");
                    }
                    else if (vv.funzione == varBlock.FunzioneVar.warning)
                    {
                        writer.WriteStartElement("varWarning");
                    }
                    else
                    {
                        writer.WriteStartElement("var");
                    }
                }
                else
                {
                    writer.WriteStartElement("var");
                }
                // Stores the variable's current position, which ties the file to the order of
                // dev.arrVar; readVar uses it directly as an index.
                writer.WriteElementString("num", XMLUtil.stringToxml(dev.arrVar.IndexOf(v7)));
                writer.WriteElementString("tag", XMLUtil.stringToxml(vv.tagvis));
                writer.WriteElementString("fnz", XMLUtil.stringToxml((int)vv.funzione));
                // A companion variable with the _W suffix that is writeable from the HMI adds its
                // lMBAddr as write; for tag T1, the lookup is for T1_W.
                CManager.Variabile vwrite=dev.arrVar.retExistVarName(v7.sTag + "_W");
                if (vwrite != null && vwrite.bWriteableHMI)
                    writer.WriteElementString("write", XMLUtil.stringToxml(dev.arrVar.retExistVarName(v7.sTag + "_W").lMBAddr));


                // The last flag passed on is true for main variables and for alarm and warning
                // functions, whatever element name was chosen.
                CVariabile.writeVar(writer, v7, false, dev.arrVar, main || (vv.funzione == varBlock.FunzioneVar.alarm || vv.funzione == varBlock.FunzioneVar.alarmMain || vv.funzione == varBlock.FunzioneVar.warning));

                writer.WriteEndElement();
            }
        }
        /// <summary>
        /// Encodes id in the last two octets in base 256: id 300 gives third octet 1 and fourth
        /// octet 44. Values of 65536 and above wrap, because the third octet is taken modulo 256.
        /// </summary>
        public static string ipFromid(int id)
        {
            return "10.1." + ((id / 256) % 256).ToString() + "." + (id % 256).ToString();
        }
        /// <summary>
        /// Reverses ipFromid on the last two octets, third times 256 plus fourth, so 1 and 44 give
        /// 300; the first two octets are ignored. Fewer than four dot-separated parts throw
        /// IndexOutOfRangeException.
        /// </summary>
        public static int idFromip(string ip)
        {
            string[] ipdiv = ip.Split('.');
            return (int)SimulateVal.Val(ipdiv[2]) * 256 + (int)SimulateVal.Val(ipdiv[3]);
        }

    }
}
