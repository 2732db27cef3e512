/*
 * Imports a device configuration from an Excel workbook into a CManager.Device, then saves the
 * resulting block tree as safe.xml or reloads it from there. readXls asks for the network type,
 * the PLC addresses and two display languages. It then reads the BLOCCHI, ELENCO STRUMENTI, ELENCO
 * VARIABILI, VARESTESE and TESTI sheets in that order, creating virtual variables, a tree of
 * cBlock objects and four CExtDev entries whose polling frames are filled by addVarTra and
 * addVarTraCfg. The two language indices picked while reading BLOCCHI choose the description
 * columns in every later sheet. generateXML walks dev.blocks and emits each variable through
 * writeVar, and parseXML rebuilds blocks from that file through readVar, finding variables by
 * their position in dev.arrVar. The other static helpers translate the sheet's Italian type labels
 * into VARTYPE values, short codes and storage kinds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Xml;
using CBlocks;
using CManager;
using CExtDevice;
using System.Text.RegularExpressions;
using Configuratore;

namespace Configuratore
{
    /// <summary>
    /// Holds only constants, nested types and static methods, so no state survives between calls.
    /// Everything readXls builds is stored in the Device passed by reference, and generateXML and
    /// parseXML work only on the Device and the XML file.
    /// </summary>
    class CSAFE
    {
        /// <summary>
        /// Width in bytes of the register window that one read frame covers. A variable at byte
        /// offset 437 goes into the frame whose first register is 437 / 200 * 200 = 400, at
        /// relative offset 37, so a read frame never spans two windows. addVarTraCfg uses the same
        /// window for configuration registers.
        /// </summary>
        private const int MAXLENTRAMA = 200;
        private const int EV_OK = 3;
        private const int EV_PRESET = 4;
        private const int EV_DESCLASTBEACH = 5;
        /// <summary>
        /// Column numbers in the ELENCO VARIABILI sheet for the data format (7), the type label (8)
        /// and the block name (9). readXls indexes these three columns with the literal numbers
        /// rather than through the constants, so a change to the sheet layout has to be made in
        /// both places.
        /// </summary>
        private const int EV_FORMAT = 7;
        private const int EV_VARTYPE = 8;
        private const int EV_BLOCCO = 9;
        /// <summary>
        /// Columns 10 to 16 of ELENCO VARIABILI: the variable id (which also carries codes such as
        /// PREBLK, PRESTR, CONFIG, CFGREQ, CFGGO, ABLSTR), the loop number, the unit, the
        /// instrument id, the instrument loop, the authorization level and the history interval in
        /// seconds.
        /// </summary>
        private const int EV_ID = 10;
        private const int EV_LNUM = 11;
        private const int EV_UMIS = 12;
        private const int EV_IDSTRUM = 13;
        private const int EV_LNUMSTRUM = 14;
        private const int EV_AUTH = 15;
        private const int EV_TIMEHIST = 16;
        /// <summary>
        /// Each language owns three adjacent columns starting at 24: description at 24 + 3n,
        /// discrete-value text at 25 + 3n and notes at 26 + 3n. With language index 1 selected,
        /// readXls reads columns 27, 28 and 29.
        /// </summary>
        private const int EV_NOTEL1 = 26;
        private const int EV_DescrL1 = 24;
        private const int EV_DiscrtL1 = 25;

        /// <summary>
        /// Categories parsed from the type-label column. getVarTypefromStr never yields PARAMETRI;
        /// that value only names the grouped parameter sub-block and the "param" XML section. NONE
        /// marks a label that was not recognised, and readXls skips such rows.
        /// </summary>
        public enum VARTYPE
        {
            INPUT_ANALOGICO,
            INPUT_DIGITALE,
            OUTPUT_ANALOGICO,
            OUTPUT_DIGITALE,
            PARAMETRO_ANALOGICO,
            PARAMETRO_DIGITALE,
            ALLARME,
            WARNING,
            STATO,
            PARAMETRI,
            NONE
        }
        /// <summary>
        /// Describes the blocks read from the BLOCCHI sheet as five parallel lists. Position i in
        /// every list belongs to the same block, so entries must be appended to all five together,
        /// as both addblocco overloads do. Otherwise the indexes used by the getters drift apart.
        /// </summary>
        [Serializable]
        public class Blocchi
        {
            public List<string> bletter = new List<string>(); //lettera ascii blocco
            public List<string> bdesc = new List<string>();
            public List<string> bdescBis = new List<string>();
            public List<int> bordine = new List<int>();
            public List<string> sIdBlocco = new List<string>();
            /// <summary>
            /// Appends one block to every list and returns its index. That index is the key later
            /// passed to getLetteraFromBlocco, getStrfromBlocco and setLetteraBlocco.
            /// </summary>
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
            /// Appends an empty entry to every list. readXls uses this form and then fills each
            /// list at the returned index one field at a time.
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
            /// Static twin of the instance lookup. xreplace passes it the result of
            /// getBloccofromStr, so callers first confirm that the block name exists; an index of
            /// -1 would make the list indexer throw.
            /// </summary>
            public static string getLetteraFromBlocco(int bl, Blocchi blocchi)
            {
                return blocchi.bletter[bl]; 
            }
            /// <summary>
            /// Keeps only the first character of the trimmed letter, so "AB" becomes "A". An empty
            /// input stores an empty string, and xreplace then leaves loop strings unchanged.
            /// </summary>
            public void setLetteraBlocco(int bl, string lettera)
            {
                if (lettera.Length > 0)
                    bletter[bl] = (lettera.Trim())[0].ToString();
                else
                    bletter[bl] = "";
            }            
            /// <summary>
            /// Linear search that returns -1 when no block uses that letter.
            /// </summary>
            public int getBloccofromLettera(string sBlc)
            {
                return bletter.IndexOf(sBlc);
            }

            /// <summary>
            /// Looks up a block by its name, the first BLOCCHI column, and returns -1 when the name
            /// is absent. The comparison is exact and case-sensitive.
            /// </summary>
            public int getBloccofromStr(string sBlc)
            {
                return sIdBlocco.IndexOf(sBlc);
            }
            public string getStrfromBlocco(int bl)
            {
                return sIdBlocco[bl];
            }
            /// <summary>
            /// True when any block has exactly this name. readXls uses it as the gate for every
            /// instrument and variable row, so rows naming an unknown block are skipped without a
            /// message.
            /// </summary>
            public bool getNomiBlocchiExists(string blocco)
            {
                return sIdBlocco.Exists(p => p.ToString() == blocco);
            }
            
        }

        /// <summary>
        /// Polling priority for a variable category: plain inputs, outputs and states get 0,
        /// everything else gets 2. addVarTra treats a smaller number as more urgent; for priority 0
        /// it also shortens the read frame's plTimeFreq from 20 to 6.
        /// </summary>
        public static int vartypetopriority(VARTYPE v)
        {
            switch (v)
            {
                case VARTYPE.OUTPUT_ANALOGICO:
                case VARTYPE.OUTPUT_DIGITALE:
                case VARTYPE.INPUT_ANALOGICO:
                case VARTYPE.INPUT_DIGITALE:
                case VARTYPE.STATO:
                    return 0;
                case VARTYPE.WARNING:
                case VARTYPE.ALLARME:
                case VARTYPE.PARAMETRO_DIGITALE:
                case VARTYPE.PARAMETRO_ANALOGICO:
                default:
                    return 2;
            }
        }

        /// <summary>
        /// Chooses the storage kind for a category: analog values go to FV, digital values, alarms
        /// and warnings to BV, and states to LV. PARAMETRI and NONE fall through to FV. readXls
        /// later turns an FV into LV when the device format is BYTE or INT.
        /// </summary>
        public static CVariabile.EDSBVar getSBtypefromvarType(VARTYPE v)
        {            
            switch (v)
            {
                case VARTYPE.PARAMETRO_ANALOGICO:
                case VARTYPE.OUTPUT_ANALOGICO:
                case VARTYPE.INPUT_ANALOGICO:
                    return CVariabile.EDSBVar.FV;
                case VARTYPE.OUTPUT_DIGITALE:
                case VARTYPE.INPUT_DIGITALE:
                case VARTYPE.ALLARME:
                case VARTYPE.WARNING:
                case VARTYPE.PARAMETRO_DIGITALE:
                    return CVariabile.EDSBVar.BV;

                case VARTYPE.STATO:
                    return CVariabile.EDSBVar.LV;
            }            
            return CVariabile.EDSBVar.FV;
        }
        /// <summary>
        /// Converts a sheet label to VARTYPE after trimming it. Matching is exact and
        /// case-sensitive, so any other text, including "PARAMETRI" or "INTERNO", yields NONE.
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
                    
                default:
                    return VARTYPE.NONE;
            }
        }
        /// <summary>
        /// Two-letter suffix appended to generated variable names; for example "OUTPUT DIGITALE"
        /// gives "DO". "INTERNO" has its own code "IN", and any unrecognised label gives "NN".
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

                default:
                    return "NN";
            }
        }
        /// <summary>
        /// Collapses a label into the XML section it is written under. States share "AI" with
        /// analog inputs, alarms and warnings share "DI" with digital inputs, and both parameter
        /// kinds plus "PARAMETRI" become "param". These five results are exactly the names
        /// getVARTYPEfromSigla maps back.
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
        /// Reverse of the section names, used by parseXML. "AI" always returns INPUT_ANALOGICO,
        /// even for states that were written into that section. Any other name, such as "alarm",
        /// returns NONE, and parseXML then handles the element as a generic sub-block.
        /// </summary>
        public static VARTYPE getVARTYPEfromSigla(string sigla)
        {
            switch (sigla)
            {
                case "AI":
                    return VARTYPE.INPUT_ANALOGICO ;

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
        /// Goes through the text label, so VARTYPE.STATO gives "STATO", which in turn gives "AI".
        /// </summary>
        public static string getVarTipoSigla(VARTYPE bl)
        {
            return getVarTipoSigla(getStrfromvartipo(bl));
        }
        /// <summary>
        /// Labels used both as sheet text and as sub-block names. cBlock lookups across readXls and
        /// generateXML compare names with these strings, so they must stay identical to the sheet
        /// labels recognised by getVarTypefromStr.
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
                    return "NONE";
            }
        }

        /// <summary>
        /// Name of the sub-block a sheet row is filed under. STATO joins INPUT ANALOGICO, ALLARME
        /// and WARNING join INPUT DIGITALE, and both parameter labels join PARAMETRI. Unknown
        /// labels give "NONE".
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
        /// Special ids in the variable-id column that mark configuration variables. NOTCFG stands
        /// for every other id, including ABLSTR, ABLBLK, ALMBLK and ordinary tags.
        /// </summary>
        public enum tipoCFGVAR
        {
            CFGREQ,
            CFGGO,
            CONFIG,
            PREBLK,
            PRESTR,
            NOTCFG,
        }

        /// <summary>
        /// Text form of tipoCFGVAR. NOTCFG maps to an empty string, and the string overload maps
        /// that back to NOTCFG.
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
        /// Parses an id without trimming and case-sensitively, so callers pass text that is already
        /// trimmed. Any unlisted id, including an empty one, is NOTCFG.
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
        /// Maps the sheet's data-format column to the device encoding: BOOL and BIT become COIL,
        /// REAL and DINT become word-swapped four-byte types, and INT becomes a signed word.
        /// Unknown text falls back to BYTE exactly like "BYTE", so a misspelt format is read as a
        /// single byte.
        /// </summary>
        public static CVariabile.EDDevVar getEdDevfromStr(string str)
        {
            switch (str.Trim())
            {

                case "BOOL":
                case "BIT":
                    return CVariabile.EDDevVar.COIL;

                case "REAL":
                    return CVariabile.EDDevVar.FLOAT_word_swap;

                case "INT":
                    return CVariabile.EDDevVar.Signed_WORD;

                case "DINT":
                    return CVariabile.EDDevVar.DWORD_word_swap;

                case "BYTE":
                    return CVariabile.EDDevVar.BYTE;

                case "S5TIME":
                    return CVariabile.EDDevVar.S5TIME;

                default:
                    return CVariabile.EDDevVar.BYTE;

            }
        }

        /// <summary>
        /// Expands a loop designation with the block's letter: for block letter "B" the loop "X01"
        /// becomes "B01". Every upper-case X is replaced, lower-case x is kept, and a block with no
        /// letter returns the loop unchanged.
        /// </summary>
        public static string xreplace(string bl,string loop,Blocchi blocchi)
        {

            string g = loop;
            // The block name must exist, because getBloccofromStr would otherwise return -1. Every
            // caller in readXls checks getNomiBlocchiExists first.
            if (Blocchi.getLetteraFromBlocco(blocchi.getBloccofromStr(bl), blocchi).Length>0)
            {
                g = loop.Replace("X", Blocchi.getLetteraFromBlocco(blocchi.getBloccofromStr(bl), blocchi));
            }
            
            return g;
        }


        /// <summary>
        /// Derives a variable's role in the block tree. The category label in first sets a base
        /// function, then a recognised id in second overrides it. bMain tells whether the variable
        /// belongs directly to the block rather than to a sub-block. For example "ALLARME" with
        /// "ALMBLK" gives alarmMain with bMain true, while "ALMSTR" gives alarmMain with bMain
        /// false; an unknown category with no id stays general.
        /// </summary>
        public static CBlocks.varBlock.FunzioneVar getFunzioneVarfromString(string first, string second, out Boolean bMain)
        {
            CBlocks.varBlock.FunzioneVar fnz = CBlocks.varBlock.FunzioneVar.general;
            bMain = false;
            if (!string.IsNullOrEmpty(first))
            {
                switch (first)
                {
                    case "ALLARME":
                        fnz = CBlocks.varBlock.FunzioneVar.alarm;
                        break;

                    case "INPUT ANALOGICO":
                        fnz = CBlocks.varBlock.FunzioneVar.analog_input;
                        break;

                    case "INPUT DIGITALE":
                        fnz = CBlocks.varBlock.FunzioneVar.digital_input;
                        break;

                    case "OUTPUT ANALOGICO":
                        fnz = CBlocks.varBlock.FunzioneVar.analog_output;
                        break;

                    case "OUTPUT DIGITALE":
                        fnz = CBlocks.varBlock.FunzioneVar.digital_output;
                        break;
                    case "PARAMETRO ANALOGICO":
                        fnz = CBlocks.varBlock.FunzioneVar.analog_param;
                        break;
                    case "PARAMETRO DIGITALE":
                        fnz = CBlocks.varBlock.FunzioneVar.digital_param;
                        break;
                    case "WARNING":
                        fnz = CBlocks.varBlock.FunzioneVar.warning;
                        break;
                    case "STATO":
                        fnz = CBlocks.varBlock.FunzioneVar.state;
                        break;
                        

                }
            }
            // The id checks run after the category and take precedence over it. The *BLK ids mark
            // block-level variables; the *STR variants set the same function but leave bMain
            // false.
            if (!string.IsNullOrEmpty(second))
            {
                switch (second)
                {
                    case "ABLSTR":
                        fnz = CBlocks.varBlock.FunzioneVar.configDisab;
                        break;
                    case "ABLBLK":
                        fnz = CBlocks.varBlock.FunzioneVar.configDisab;
                        bMain = true;
                        break;
                    case "ALMBLK":
                        fnz = CBlocks.varBlock.FunzioneVar.alarmMain;
                        bMain = true;
                        break;
                    case "ALMSTR":
                        fnz = CBlocks.varBlock.FunzioneVar.alarmMain;
                        break;
                    case "PREBLK":
                        fnz = CBlocks.varBlock.FunzioneVar.configPresentMain;
                        bMain = true;
                        break;
                    case "PRESTR":
                        fnz = CBlocks.varBlock.FunzioneVar.configPresentMain;
                        break;
                    case "CONFIG":
                        fnz = CBlocks.varBlock.FunzioneVar.configPresent;
                        break;
                    // CFGREQ and CFGGO keep whatever function the category produced.
                    case "CFGREQ":
                    case "CFGGO":
                        break;
                }
            }
            return fnz;
        }
       
        /// <summary>
        /// Interactive import of an Excel workbook into dev. Until the user has picked a file,
        /// every cancel returns false and dev is untouched. After that dev is cleared and refilled,
        /// and a later false return leaves dev holding whatever had been loaded by then. Returns
        /// true once the whole workbook and the network setup have been processed.
        /// </summary>
        public static bool readXls(ref CManager.Device dev)
        {
            int id = -1;
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.CheckPathExists = true;
            dialog.CheckFileExists = true;
            dialog.DefaultExt = "xls";
            dialog.Multiselect = false;
            dialog.Filter = "File excel |*.xls";
            // Address cursors per storage kind: R for BV, L for LV and F for FV. The plain cursors
            // serve variables writable from the sheet, the Bis cursors read-only ones. Each cursor
            // is passed as the start address to addnewVarVirtual and then set to the address
            // actually assigned, so consecutive rows of the same kind are packed in order.
            int addrBase_R = 1329;
            int addrBase_L = 1064;
            int addrBase_F = 5000;
            int addrBase_RBis = 1040;
            int addrBase_LBis = 2242;
            int addrBase_FBis = 4032;
            // Station addresses typed by the user. starbox_mpi is asked for only on MPI and USB
            // connections.
            int starbox_mpi = 0;
            int plc_mpi = 0;
            // Indices of the first and second display languages chosen in the language dialog, 0
            // and 1 by default. They offset the description columns of every sheet read
            // afterwards.
            int emptyrow = 0;
            int emptyrowBis = 1;
            CReteExt.ETipoReteExt tipoRete = CReteExt.ETipoReteExt.TRE_EXT_S7MPI;
            CSAFE.Blocchi blocchi = new CSAFE.Blocchi();

            // When true, rows that are not configuration variables are kept only for blocks or
            // instruments enabled by a PREBLK or PRESTR row with value 1.
            Boolean exclude_empty_blocks = true;
            
            // Yes selects an MPI connection and No leads to a second question. Cancel or closing
            // the box returns false before the device is touched.
            DialogResult res = MessageBox.Show(Configuratore.Properties.Resources.Utilizzare_MPI_Fast, Configuratore.Properties.Resources.Tipologia, MessageBoxButtons.YesNoCancel);
            if (res != DialogResult.Yes && res != DialogResult.No)
            {
                return false;
            }

            if (res == DialogResult.Yes)
            {
                tipoRete = CReteExt.ETipoReteExt.TRE_EXT_S7MPI;
            }
            else
            {
                // Second choice: Yes selects the USB adapter, No selects plain TCP.
                res = MessageBox.Show(Configuratore.Properties.Resources.Utilizzare_il_PC_Adapter_Seceg, "Tipologia", MessageBoxButtons.YesNoCancel);
                if (res != DialogResult.Yes && res != DialogResult.No)
                {
                    return false;
                }

                if (res == DialogResult.Yes)
                {
                    tipoRete = CReteExt.ETipoReteExt.TRE_EXT_S7USB;
                }
                else
                {
                    tipoRete = CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE;
                }

            }

            // The device is cleared only after a file has been chosen, so cancelling this dialog
            // keeps the existing configuration.
            if (dialog.ShowDialog() != DialogResult.OK || string.IsNullOrEmpty(dialog.FileName))
            {
                return false;
            }
            // Removes every variable of the four logic types this import recreates, together with
            // all external networks and blocks, so nothing from a previous import survives.
            dev.arrVar.RemoveAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.ED);
            dev.arrVar.RemoveAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.BV);
            dev.arrVar.RemoveAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.FV);
            dev.arrVar.RemoveAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.LV);
            dev.pcolRetiExt = new System.Collections.Generic.List<CReteExt>();
            dev.blocks.Clear();
            string nomefile = dialog.FileName;
            string ripeti = string.Empty;

            string mpistr = string.Empty;
            // MPI and USB connections need both the starbox and the PLC address; TCP needs only
            // the PLC address. The defaults offered are 15 and 3.
            if (tipoRete != CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE)
            {
                mpistr = Microsoft.VisualBasic.Interaction.InputBox(Configuratore.Properties.Resources.Inserire_indirizzo_MPI_Starbox, "MPI STARBOX", "15");
                starbox_mpi = (int)SimulateVal.Val(mpistr);
                mpistr = Microsoft.VisualBasic.Interaction.InputBox(Configuratore.Properties.Resources.Inserire_indirizzo_MPI_PLC, "MPI PLC", "3");
                plc_mpi = (int)SimulateVal.Val(mpistr);
            }
            else //eth
            {
                mpistr = Microsoft.VisualBasic.Interaction.InputBox(Configuratore.Properties.Resources.Inserire_indirizzo_MPI_PLC, "MPI PLC", "3");
                plc_mpi = (int)SimulateVal.Val(mpistr);
            }
            // Answering No keeps every row, whatever the PREBLK/PRESTR enablement says.
            if (MessageBox.Show(Configuratore.Properties.Resources.Escludere_i_blocchi_non_esiste, Configuratore.Properties.Resources.Mondatura, MessageBoxButtons.YesNo) == DialogResult.No)
            {
                exclude_empty_blocks = false;
            }
            // Reads the workbook through the Jet OLE DB provider with HDR=No, so header rows
            // arrive as data and each loop skips them by row counter. IMEX=1 makes mixed columns
            // read as text, and every cell is then read with ToString and Trim.
            string str5 = "provider=Microsoft.Jet.OLEDB.4.0; data source=" + nomefile + "; Extended Properties=\"Excel 8.0;HDR=No;IMEX=1\"";
            OleDbConnection connection = new OleDbConnection(str5);
            var gridXlsBlocchi = new OleDbDataAdapter("select * from [BLOCCHI$]", connection);
            
            DataSet dataset = new DataSet();
            // Only this first read is retried. On each failure the user can retry until the read
            // succeeds, or cancel, which closes the connection and returns false.
            bool bRetry = false;
            do
            {
                try
                {
                    bRetry = false;
                    gridXlsBlocchi.Fill(dataset);
                }
                catch
                {
                    bRetry = true;
                    if (MessageBox.Show(Configuratore.Properties.Resources.Attenzione_impossibile_aprire_, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.RetryCancel) != DialogResult.Retry)
                    {
                        connection.Close();
                        return false;
                    }
                }
            }
            while (bRetry);
            
            // Row counter for the sheet; row 0 is the header line that lists the languages.
            int row = 0;
            

            foreach (DataRow dr in dataset.Tables[0].Rows)
            {
                // Data rows need at least five cells: name, letter, order and the language
                // descriptions from column 3 onward.
                if ((row > 0) && (dr.ItemArray.Length > 4)) //DISPOSIZIONE
                {
                    // An empty first cell or the DISPOSIZIONE marker ends the block list, and rows
                    // below it are not read.
                    if (dr.ItemArray[0].ToString().Trim().Length <= 0) //fine blocchi
                    {
                        break;
                    }
                    if (dr.ItemArray[0].ToString().Trim() == "DISPOSIZIONE") //fine blocchi
                    {
                        break;
                    }
                    // Column 0 is the name, 1 the letter and 2 the order. The description for each
                    // language comes from column 3 plus the language index, so languages 1 and 2
                    // read columns 4 and 5.
                    int blocco = blocchi.addblocco();
                    blocchi.sIdBlocco[blocco] = (dr.ItemArray[0].ToString().Trim());
                    blocchi.setLetteraBlocco(blocco, dr.ItemArray[1].ToString().Trim());
                    blocchi.bordine[blocco] = (int)SimulateVal.Val(dr.ItemArray[2].ToString().Trim());
                    blocchi.bdesc[blocco] = (dr.ItemArray[3 + emptyrow].ToString().Trim());
                    blocchi.bdescBis[blocco] = (dr.ItemArray[3 + emptyrowBis].ToString().Trim());

                    // A repeated block name adds another Blocchi entry but reuses the existing
                    // cBlock, which keeps the first row's descriptions and order.
                    var blockface = dev.blocks.Find(par => par.nome == blocchi.getStrfromBlocco(blocco));
                    if (blockface == null)
                    {
                        blockface = new cBlock(blocchi.getStrfromBlocco(blocco));
                        blockface.descrizioneL1 = replaceOver128(blocchi.bdesc[blocco]);
                        // Block descriptions are cut to 14 characters.
                        if (blockface.descrizioneL1.Length > 14)
                            blockface.descrizioneL1 = blockface.descrizioneL1.Substring(0, 14);
                        blockface.descrizioneL2 = replaceOver128(blocchi.bdescBis[blocco]);
                        if (blockface.descrizioneL2.Length > 14)
                            blockface.descrizioneL2 = blockface.descrizioneL2.Substring(0, 14);
                        blockface.ordine = blocchi.bordine[blocco];
                        blockface.id = blocco;
                        // The block type is the character code of its letter, so "A" gives 65.
                        // generateXML writes it back as a character when it is 32 or above.
                        if (blocchi.getLetteraFromBlocco(blocco).Length > 0)
                            blockface.tipo = (Byte)blocchi.getLetteraFromBlocco(blocco)[0];
                        dev.blocks.Add(blockface);

                        // Every block gets a PARAMETRI sub-block with order 5; the instrument loop
                        // below fills it.
                        var subBlockParam = blockface.subBlocks.Find(par => par.nome == getStrfromvartipo(VARTYPE.PARAMETRI));
                        if (subBlockParam == null)
                        {
                            subBlockParam = new cBlock(getStrfromvartipo(VARTYPE.PARAMETRI));
                            subBlockParam.ordine = 5;
                            blockface.subBlocks.Add(subBlockParam);
                        }
                    }
                }
                //SELEZIONE LINGUA
                else
                {
                    // A short row after the header ends the block list. On row 0, a header with
                    // enough cells builds the language dialog instead.
                    if (row != 0)
                    {
                        break;
                    }
                    if (dr.ItemArray.Length > 4)
                    {
                        // Both lists show the header cells from column 3 on, so list position i
                        // corresponds to sheet column 3 + i. The five-cell minimum guarantees at
                        // least two entries, which makes index 1 valid as the second list's
                        // default.
                        Form finestra = new Form();
                        ComboBox cbo1 = new ComboBox();
                        cbo1.DropDownStyle = ComboBoxStyle.DropDownList;
                        for (int i = 3; i < dr.ItemArray.Length; i++)
                            cbo1.Items.Add(dr.ItemArray[i].ToString().Trim().ToUpper());
                        cbo1.SelectedIndex = 0;
                        cbo1.DropDownStyle = ComboBoxStyle.DropDownList;
                        cbo1.Height = 30;
                        cbo1.Width = 180;
                        ComboBox cbo2 = new ComboBox();
                        for (int i = 3; i < dr.ItemArray.Length; i++)
                            cbo2.Items.Add(dr.ItemArray[i].ToString().Trim().ToUpper());
                        cbo2.SelectedIndex = 1;
                        cbo2.DropDownStyle = ComboBoxStyle.DropDownList;
                        cbo2.Height = 30;
                        cbo2.Width = 180;
                        Button ok = new Button();
                        ok.Text = Configuratore.Properties.Resources.OK;
                        // The OK button closes the form through ok_Click. Closing with the window
                        // button also returns from ShowDialog, and the loop reopens the dialog
                        // until two different languages are chosen.
                        ok.Click += new EventHandler(ok_Click);
                        ok.Height = 30;
                        ok.Width = 180;
                        finestra.Height = 180;
                        finestra.Width = 200;
                        finestra.Name = Configuratore.Properties.Resources.Selezione_lingue;
                        finestra.Text = Configuratore.Properties.Resources.Selezione_lingue;
                        finestra.Controls.Add(cbo1);
                        cbo1.Top = 10;
                        cbo1.Left = 10;
                        finestra.Controls.Add(cbo2);
                        cbo2.Top = 60;
                        cbo2.Left = 10;
                        finestra.Controls.Add(ok);
                        ok.Top = 110;
                        ok.Left = 10;
                        do
                        {
                            finestra.StartPosition = FormStartPosition.CenterParent;
                            finestra.ShowDialog();
                            if (cbo1.SelectedIndex == cbo2.SelectedIndex)
                            {
                                MessageBox.Show(Configuratore.Properties.Resources.Selezionare_due_lingue_diverse);
                            }
                        }
                        while (cbo1.SelectedIndex == cbo2.SelectedIndex);
                        // These indices are used for the rest of the import. TESTI can still lower
                        // them when its own header has fewer language columns.
                        emptyrow = cbo1.SelectedIndex;
                        emptyrowBis = cbo2.SelectedIndex;
                    }
                }

                row += 1;
            }
            ripeti = string.Empty;
            // Instruments sheet, whose first three rows are headers. Column 12 is the instrument
            // id, 5 the block name, 13 the instrument loop, and 16 plus the language index the
            // description.
            gridXlsBlocchi = new OleDbDataAdapter("select * from [ELENCO STRUMENTI$]", connection);
            dataset = new DataSet();
            gridXlsBlocchi.Fill(dataset);
            row = 0;
            foreach (DataRow dr in dataset.Tables[0].Rows)
            {
                // Rows lacking an instrument id, a block or a loop are ignored.
                if ((row > 2 ) && (dr.ItemArray[12].ToString().Trim().Length > 0) && (dr.ItemArray[5].ToString().Trim().Length > 0) && (dr.ItemArray[13].ToString().Trim().Length > 0))
                {
                    try
                    {
                        if (blocchi.getNomiBlocchiExists(dr.ItemArray[5].ToString().Trim()))
                        {
                            // Builds the instrument key the same way the variables pass does. For
                            // example id "PT", block letter "B" and loop "X01" give "PT-B01",
                            // which later matches PRESTR rows and parameter rows.
                            string nomestrum = dr.ItemArray[12].ToString().Trim() + "-" + xreplace(dr.ItemArray[5].ToString().Trim(),dr.ItemArray[13].ToString().Trim(),blocchi);
                            var vblk = dev.blocks.Find
                                                    (
                                                        par => par.nome == dr.ItemArray[5].ToString().Trim()
                                                    );
                            if (vblk != null)
                            {
                                var blParam = vblk.subBlocks.Find(par => par.nome == getStrfromvartipo(VARTYPE.PARAMETRI));
                                if (blParam == null)
                                {
                                    blParam = new cBlock(getStrfromvartipo(VARTYPE.PARAMETRI));
                                    vblk.subBlocks.Add(blParam);
                                    blParam.ordine = 5;
                                }

                                // Each instrument becomes one sub-block of its block's PARAMETRI
                                // group and is created only once. Its descriptions are cut to 32
                                // characters.
                                var nomestrob = blParam.subBlocks.Find(par => par.nome == nomestrum);
                                if (nomestrob == null)
                                {
                                    nomestrob = new cBlock(nomestrum);
                                    blParam.subBlocks.Add(nomestrob);
                                    
                                    nomestrob.descrizioneL1 = replaceOver128(dr.ItemArray[16 + emptyrow].ToString().Trim());
                                    if (nomestrob.descrizioneL1.Length > 32)
                                        nomestrob.descrizioneL1 = nomestrob.descrizioneL1.Substring(0, 32);
                                    nomestrob.descrizioneL2 = replaceOver128(dr.ItemArray[16 + emptyrowBis].ToString().Trim());
                                    if (nomestrob.descrizioneL2.Length > 32)
                                        nomestrob.descrizioneL2 = nomestrob.descrizioneL2.Substring(0, 32);
                                    
                                }
                                
                            }
                            else
                                ripeti = ripeti + Configuratore.Properties.Resources.Blocco + dr.ItemArray[5].ToString().Trim() + Configuratore.Properties.Resources._non_trovato;
                            
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure in one row is logged and the loop continues with the next row.
                        Logger.Log(MethodBase.GetCurrentMethod(), ex);
                    }
                }
                row += 1;
            }

            // Fixed display settings created as LV variables from 65430 onward, two addresses
            // apart, each with a preset and writable from the HMI.
            CVariabile.ECanTypeLog vartypelog;
            int varfirstaddr;

            vartypelog = CVariabile.ECanTypeLog.LV;
            varfirstaddr = 65430;

            CManager.Variabile Variabile = dev.arrVar.addnewVarVirtual(vartypelog, "DispBright", true, true, varfirstaddr, true);
            Variabile.fPreset = (Double)80;
            Variabile.sUmis = "%";
            Variabile.bWriteableHMI = true;
            Variabile = dev.arrVar.addnewVarVirtual(vartypelog, "DispBrightSleep1", true, true, varfirstaddr+2, true);
            Variabile.fPreset = (Double)50;
            Variabile.sUmis = "%";
            Variabile.bWriteableHMI = true;
            Variabile = dev.arrVar.addnewVarVirtual(vartypelog, "DispBrightSleep2", true, true, varfirstaddr + 4, true);
            Variabile.fPreset = (Double)10;
            Variabile.sUmis = "%";
            Variabile.bWriteableHMI = true;
            Variabile = dev.arrVar.addnewVarVirtual(vartypelog, "TimeDispSleep1", true, true, varfirstaddr + 6, true);
            Variabile.fPreset = (Double)600;
            Variabile.sUmis = "sec";
            Variabile.bWriteableHMI = true;
            Variabile = dev.arrVar.addnewVarVirtual(vartypelog, "TimeDispSleep2", true, true, varfirstaddr + 8, true);
            Variabile.fPreset = (Double)3600;
            Variabile.sUmis = "sec";
            Variabile.bWriteableHMI = true;
            Variabile = dev.arrVar.addnewVarVirtual(vartypelog, "TimeZone", true, true, varfirstaddr + 10, true);
            Variabile.fPreset = (Double)60;
            Variabile.sUmis = "min";
            Variabile.bWriteableHMI = true;
            Variabile = dev.arrVar.addnewVarVirtual(vartypelog, "TimeZoneCenter", true, true, varfirstaddr + 12, true);
            Variabile.fPreset = (Double)60;
            Variabile.sUmis = "min";
            Variabile.bWriteableHMI = true;
            // Two more BV flags at the fixed addresses 65004 and 65005, hidden from the HMI.
            Variabile = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "DisableDispSleep1", true, false, 65004, true);
            Variabile.bReadableHMI = false;
            Variabile = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "DisableDispSleep2", true, false, 65005, true);
            Variabile.bReadableHMI = false;
            //config block
            cBlock configBlock = dev.blocks.Find(par => par.nome == "othersVars");
            
            if (configBlock == null)
            {
                configBlock = new cBlock("othersVars", 98);
                dev.blocks.Add(configBlock);
            }
            
            var otherAlarmBlock = configBlock.subBlocks.Find(par => par.nome == "warning");            
            if (otherAlarmBlock == null)
            {
                otherAlarmBlock = new cBlock("warning");
                configBlock.subBlocks.Add(otherAlarmBlock);
            }
            otherAlarmBlock = configBlock.subBlocks.Find(par => par.nome == "alarm");
            if (otherAlarmBlock == null)
            {
                otherAlarmBlock = new cBlock("alarm");
                configBlock.subBlocks.Add(otherAlarmBlock);
            }
            
            // Each internal variable is added at a fixed address and listed under its visible tag
            // in the othersVars tree. An existing entry with the same name is not duplicated.
            Variabile = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "CONFIG_DIFFERENT", true, false, 1025, false);
            Variabile.bAllarme = true;
            Variabile.psParamAlm.plRitardoAlmA = 1;
            Variabile.psParamAlm.plRitardoAlmR = 60;
            
            otherAlarmBlock = configBlock.subBlocks.Find(par => par.nome == "alarm");
            var variabbile = otherAlarmBlock.subVars.Find(par => par.psvarName == "CONFIG_DIFFERENT");
            if (variabbile == null)
            {
                variabbile = new varBlock("CONFIG_DIFFERENT");
                variabbile.tagvis = "CFGDIFF";
                otherAlarmBlock.subVars.Add(variabbile);
            }
            
            


            // Writable from the HMI with alarm priority 1, so it is listed under "warning" rather
            // than "alarm".
            Variabile = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "CONFIG_CMD_FROM_USER", true, false, 1026, false);
            
            Variabile.bWriteableHMI = true;
            Variabile.bAllarme = true;
            Variabile.psParamAlm.ALMPRIORITY = 1;
            Variabile.psParamAlm.plRitardoAlmA = 1;
            Variabile.psParamAlm.plRitardoAlmR = 90;
            otherAlarmBlock = configBlock.subBlocks.Find(par => par.nome == "warning");
            variabbile = otherAlarmBlock.subVars.Find(par => par.psvarName == "CONFIG_CMD_FROM_USER");
            if (variabbile == null)
            {
                variabbile = new varBlock("CONFIG_CMD_FROM_USER");
                variabbile.tagvis = "CMDFROMUSER";
                
                otherAlarmBlock.subVars.Add(variabbile);
            }
            // ReadyToCONFIG gets a fixed address but no block entry.
            Variabile = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "ReadyToCONFIG", true, false, 1032, false);
           


            // One external network carries all four devices. For MPI and USB, the starbox address
            // is kept in psOther between bars, for example "|15|" with the default.
            CReteExt reteExt = new CReteExt();
            if (tipoRete != CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE)
            {
                reteExt.peTipoRete = tipoRete;
                reteExt.psOther = "|" + starbox_mpi + "|";
            }
            else
            {
                reteExt.peTipoRete = CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE;
            }

            dev.pcolRetiExt.Add(reteExt);
            // Device 1 writes the configuration. Its enable and alarm variables are created first,
            // and the addresses actually assigned to them are copied into the device, so these
            // fields must come from the variables and not from the requested numbers.
            CExtDev extDev_1_scriitura_parametri = new CExtDev();
            Variabile = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "EnableWriteCFG", true, false, 1033, false);
            extDev_1_scriitura_parametri.pnElableAddr = Variabile.lMBAddr;
            Variabile.bAllarme = true;
            Variabile.psParamAlm.ALMPRIORITY = 1;
            Variabile.psParamAlm.plRitardoAlmA = 1;
            Variabile.psParamAlm.plRitardoAlmR = 1;
            otherAlarmBlock = configBlock.subBlocks.Find(par => par.nome == "warning");
            variabbile = otherAlarmBlock.subVars.Find(par => par.psvarName == "EnableWriteCFG");
            if (variabbile == null)
            {
                variabbile = new varBlock("EnableWriteCFG");
                variabbile.tagvis = "EnblWrteCFG";
                otherAlarmBlock.subVars.Add(variabbile);
            }

            Variabile = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "AllarmeWriteCFG", true, false, 1034, false);
            extDev_1_scriitura_parametri.pnAlarmAddr = Variabile.lMBAddr;
            Variabile.bAllarme = true;
            Variabile.psParamAlm.plRitardoAlmA = 1;
            Variabile.psParamAlm.plRitardoAlmR = 1;

            otherAlarmBlock = configBlock.subBlocks.Find(par => par.nome == "alarm");
            variabbile = otherAlarmBlock.subVars.Find(par => par.psvarName == "AllarmeWriteCFG");
            if (variabbile == null)
            {
                variabbile = new varBlock("AllarmeWriteCFG");
                variabbile.tagvis = "AlrmWrteCFG";
                otherAlarmBlock.subVars.Add(variabbile);
            }
            
            // MPI adds 512 to the PLC address (3 becomes 515), and USB uses it as typed. TCP also
            // sets a fixed PLC IP address and port 102. The same rule is repeated for each device
            // below.
            if (tipoRete != CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE)
            {
                if (tipoRete == CReteExt.ETipoReteExt.TRE_EXT_S7MPI)
                {
                    extDev_1_scriitura_parametri.pnModbusAddr = 512 + plc_mpi;
                }
                else
                {
                    extDev_1_scriitura_parametri.pnModbusAddr = plc_mpi;
                }
            }
            else
            {
                extDev_1_scriitura_parametri.pnModbusAddr = plc_mpi;
                extDev_1_scriitura_parametri.psIPDev = "172.24.183.240";
                extDev_1_scriitura_parametri.plPortDev = 102;
                
            }

            extDev_1_scriitura_parametri.descr = "Scrittura configurazione";
            reteExt.pcolExtDev.Add(extDev_1_scriitura_parametri);
            // Device 2 does the pre-writing. It also polls CFGGO and CFGREQ rows and carries their
            // HMI write copies.
            CExtDev extDev_2_pre_scrittura = new CExtDev();
            Variabile = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "EnablePreCFG", true, false, 1027, false);
            extDev_2_pre_scrittura.pnElableAddr = Variabile.lMBAddr;
            
            
            Variabile.bAllarme = true;
            Variabile.psParamAlm.ALMPRIORITY = 1;
            Variabile.psParamAlm.plRitardoAlmA = 1;
            Variabile.psParamAlm.plRitardoAlmR = 1;
            otherAlarmBlock = configBlock.subBlocks.Find(par => par.nome == "warning");
            variabbile = otherAlarmBlock.subVars.Find(par => par.psvarName == "EnablePreCFG");
            if (variabbile == null)
            {
                variabbile = new varBlock("EnablePreCFG");
                variabbile.tagvis = "EnblPreCFG";
                otherAlarmBlock.subVars.Add(variabbile);
            }

            Variabile = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "AllarmePreCFG", true, false, 1028, false);
            extDev_2_pre_scrittura.pnAlarmAddr = Variabile.lMBAddr;
            if (tipoRete != CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE)
            {
                if (tipoRete == CReteExt.ETipoReteExt.TRE_EXT_S7MPI)
                {
                    extDev_2_pre_scrittura.pnModbusAddr = 512 + plc_mpi;
                }
                else
                {
                    extDev_2_pre_scrittura.pnModbusAddr = plc_mpi;
                }
            }
            else
            {
                extDev_2_pre_scrittura.pnModbusAddr = plc_mpi;
                extDev_2_pre_scrittura.psIPDev = "172.24.183.240";
                extDev_2_pre_scrittura.plPortDev = 102;
                
            }


            
            // Variabile still refers to AllarmePreCFG here, so its alarm settings are applied
            // after the device addressing.
            otherAlarmBlock = configBlock.subBlocks.Find(par => par.nome == "alarm");
            Variabile.bAllarme = true;
            Variabile.psParamAlm.plRitardoAlmA = 1;
            Variabile.psParamAlm.plRitardoAlmR = 1;
            variabbile = otherAlarmBlock.subVars.Find(par => par.psvarName == "AllarmePreCFG");
            if (variabbile == null)
            {
                variabbile = new varBlock("AllarmePreCFG");
                variabbile.tagvis = "AlrmPreCFG";
                otherAlarmBlock.subVars.Add(variabbile);
            }

            
            extDev_2_pre_scrittura.descr = "Pre Scrittura";
            reteExt.pcolExtDev.Add(extDev_2_pre_scrittura);
            // Device 3 reads the configuration registers that addVarTraCfg builds. Its enable flag
            // is presettable to 1, has bNC set and is writable from the HMI.
            CExtDev extDev_3_lettura_parametri = new CExtDev();
            Variabile = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "EnableReadCFG", true, true, 1325, false);
            Variabile.fPreset = 1;
            Variabile.bAllarme = true;
            Variabile.psParamAlm.ALMPRIORITY = 1;
            Variabile.psParamAlm.DIGIT.bNC = true;
            Variabile.psParamAlm.plRitardoAlmA = 1;
            Variabile.psParamAlm.plRitardoAlmR = 1;
            Variabile.bWriteableHMI = true;
            otherAlarmBlock = configBlock.subBlocks.Find(par => par.nome == "warning");
            variabbile = otherAlarmBlock.subVars.Find(par => par.psvarName == "EnableReadCFG");
            if (variabbile == null)
            {
                variabbile = new varBlock("EnableReadCFG");
                variabbile.tagvis = "EnblRdCFG";
                otherAlarmBlock.subVars.Add(variabbile);
            }
            extDev_3_lettura_parametri.pnElableAddr = Variabile.lMBAddr;

            Variabile = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "AllarmeReadCFG", true, false, 1024, false);
            extDev_3_lettura_parametri.pnAlarmAddr = Variabile.lMBAddr;
            if (tipoRete != CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE)
            {
                if (tipoRete == CReteExt.ETipoReteExt.TRE_EXT_S7MPI)
                {
                    extDev_3_lettura_parametri.pnModbusAddr = 512 + plc_mpi;
                }
                else
                {
                    extDev_3_lettura_parametri.pnModbusAddr = plc_mpi;
                }
            }
            else
            {
                extDev_3_lettura_parametri.pnModbusAddr = plc_mpi;
                extDev_3_lettura_parametri.psIPDev = "172.24.183.240";
                extDev_3_lettura_parametri.plPortDev = 102;
            }
            otherAlarmBlock = configBlock.subBlocks.Find(par => par.nome == "alarm");
            Variabile.bAllarme = true;
            Variabile.psParamAlm.plRitardoAlmA = 1;
            Variabile.psParamAlm.plRitardoAlmR = 1;
            variabbile = otherAlarmBlock.subVars.Find(par => par.psvarName == "AllarmeReadCFG");
            if (variabbile == null)
            {
                variabbile = new varBlock("AllarmeReadCFG");
                variabbile.tagvis = "AlrmRdCFG";
                otherAlarmBlock.subVars.Add(variabbile);
            }

            
            extDev_3_lettura_parametri.descr = "Lettura configurazione";
            reteExt.pcolExtDev.Add(extDev_3_lettura_parametri);
            // Device 4 carries continuous reads and ordinary writes, and most variable rows end up
            // on it.
            CExtDev extDev_4_letture_continuita = new CExtDev();
            Variabile = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "EnableCommPLC", true, false, 1035, false);
            
            Variabile.bAllarme = true;
            Variabile.psParamAlm.plRitardoAlmA = 1;
            Variabile.psParamAlm.plRitardoAlmR = 1;
            Variabile.psParamAlm.DIGIT.bNC = true;
            otherAlarmBlock = configBlock.subBlocks.Find(par => par.nome == "alarm");
            variabbile = otherAlarmBlock.subVars.Find(par => par.psvarName == "EnableCommPLC");
            if (variabbile == null)
            {
                variabbile = new varBlock("EnableCommPLC");
                variabbile.tagvis = "EnblCommPLC";
                otherAlarmBlock.subVars.Add(variabbile);
            }
            extDev_4_letture_continuita.pnElableAddr = Variabile.lMBAddr;

            Variabile = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "AllarmeCommPLC", true, false, 1036, false);
            extDev_4_letture_continuita.pnAlarmAddr = Variabile.lMBAddr;
            if (tipoRete != CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE)
            {
                if (tipoRete == CReteExt.ETipoReteExt.TRE_EXT_S7MPI)
                {
                    extDev_4_letture_continuita.pnModbusAddr = 512 + plc_mpi;
                }
                else
                {
                    extDev_4_letture_continuita.pnModbusAddr = plc_mpi;
                }
            }
            else
            {
                extDev_4_letture_continuita.pnModbusAddr = plc_mpi;
                extDev_4_letture_continuita.psIPDev = "172.24.183.240";
                extDev_4_letture_continuita.plPortDev = 102;
            }
            otherAlarmBlock = configBlock.subBlocks.Find(par => par.nome == "alarm");
            Variabile.bAllarme = true;
            Variabile.psParamAlm.plRitardoAlmA = 1;
            Variabile.psParamAlm.plRitardoAlmR = 1;
            variabbile = otherAlarmBlock.subVars.Find(par => par.psvarName == "AllarmeCommPLC");
            if (variabbile == null)
            {
                variabbile = new varBlock("AllarmeCommPLC");
                variabbile.tagvis = "AlrmCommPLC";
                otherAlarmBlock.subVars.Add(variabbile);
            }
            
            extDev_4_letture_continuita.descr = "Letture e scritture";
            reteExt.pcolExtDev.Add(extDev_4_letture_continuita);

            // ComulAlrmCommPLC has no device role; it is only an alarm listed in othersVars.
            Variabile = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "ComulAlrmCommPLC", true, false, 1037, false);
            
            otherAlarmBlock = configBlock.subBlocks.Find(par => par.nome == "alarm");
            Variabile.bAllarme = true;
            Variabile.psParamAlm.DIGIT.bNC = false;
            Variabile.psParamAlm.plRitardoAlmA = 1;
            Variabile.psParamAlm.plRitardoAlmR = 1;
            variabbile = otherAlarmBlock.subVars.Find(par => par.psvarName == "ComulAlrmCommPLC");
            if (variabbile == null)
            {
                variabbile = new varBlock("ComulAlrmCommPLC");
                variabbile.tagvis = "ComulAlrmCommPLC";
                otherAlarmBlock.subVars.Add(variabbile);
            }



            // ConfigSB at 1326 is presettable to 1 and has no block entry.
            Variabile = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "ConfigSB", true, true, 1326, false);
            Variabile.fPreset = 1;
            // The variables sheet is read once and scanned twice. The first pass collects enabled
            // blocks and instruments for the exclusion rule; the second pass creates the
            // variables.
            gridXlsBlocchi = new OleDbDataAdapter("select * from [ELENCO VARIABILI$]", connection);
            dataset = new DataSet();
            // Versions read from special rows. "Vuoto" stands for a row that was found but had an
            // empty value, which still counts as found.
            string starboxVersion = string.Empty;
            string plcVersion = "";

            gridXlsBlocchi.Fill(dataset);
            row = 0;
            var listaTramiteCfg = new List<string>();
            var ListaParametriPerStrumento = new List<string>();
            foreach (DataRow dr in dataset.Tables[0].Rows)
            {
                if ((row > 2) && (dr.ItemArray.Length > 23))
                {
                    if (dr.ItemArray[EV_ID].ToString().Trim() == "PREBLK")
                    {
                        // A PREBLK row enables its block when block, type and format are filled
                        // and column 4 evaluates exactly to 1.
                        if (blocchi.getNomiBlocchiExists(dr.ItemArray[9].ToString().Trim()) &&
                            (dr.ItemArray[9].ToString().Trim().Length > 0)
                            && (dr.ItemArray[8].ToString().Trim().Length > 0)
                            && (dr.ItemArray[7].ToString().Trim().Length > 0)
                            && (SimulateVal.Val(dr.ItemArray[4].ToString()) == 1))
                        {
                            listaTramiteCfg.Add(dr.ItemArray[9].ToString().Trim());
                        }
                    }
                    else if (dr.ItemArray[EV_ID].ToString().Trim() == "PRESTR")
                    {
                        if (blocchi.getNomiBlocchiExists(dr.ItemArray[9].ToString().Trim()) &&
                            (dr.ItemArray[9].ToString().Trim().Length > 0)
                            && (dr.ItemArray[8].ToString().Trim().Length > 0)
                            && (dr.ItemArray[7].ToString().Trim().Length > 0)
                            && (SimulateVal.Val(dr.ItemArray[4].ToString()) == 1))
                        {
                            // A PRESTR row enables one instrument, keyed exactly like nomestrum in
                            // the second pass so that the Exists check there can match it.
                            ListaParametriPerStrumento.Add(dr.ItemArray[EV_IDSTRUM].ToString().Trim() + "-" + xreplace(dr.ItemArray[9].ToString().Trim(), dr.ItemArray[EV_LNUMSTRUM].ToString().Trim(), blocchi));
                        }
                    }
                }
                row += 1;
            }

            row = 0;
            foreach (DataRow dr in dataset.Tables[0].Rows)
            {
                if (row > 2)
                {
                    // Second pass: a row needs a non-empty id, a known block, a type label and a
                    // data format.
                    if (dr.ItemArray.Length > 23 &&
                        (dr.ItemArray[EV_ID].ToString().Trim().Length > 0)
                        &&
                        (
                            blocchi.getNomiBlocchiExists(dr.ItemArray[9].ToString().Trim())
                            && (dr.ItemArray[9].ToString().Trim().Length > 0)
                            && (dr.ItemArray[8].ToString().Trim().Length > 0)
                            && (dr.ItemArray[7].ToString().Trim().Length > 0)
                        )
                       )
                    {
                        try
                        {
                            // The first row whose id, block and loop concatenate to XIGENERALE001
                            // gives the starbox version, and XIGENERALE002 gives the PLC version.
                            // Later matches are ignored because the value is no longer empty.
                            if (string.IsNullOrEmpty(starboxVersion) 
                                && dr.ItemArray[EV_ID].ToString().Trim() + dr.ItemArray[9].ToString().Trim() 
                                + dr.ItemArray[EV_LNUM].ToString().Trim() == "XIGENERALE001")
                                {
                                
                                if (!string.IsNullOrEmpty(dr.ItemArray[4].ToString().Trim()))
                                    starboxVersion = dr.ItemArray[4].ToString().Trim();
                                else
                                    starboxVersion = "Vuoto";
                            }

                            if (string.IsNullOrEmpty(plcVersion) && dr.ItemArray[EV_ID].ToString().Trim() + dr.ItemArray[9].ToString().Trim() 
                                + dr.ItemArray[EV_LNUM].ToString().Trim() == "XIGENERALE002")
                                {
                                
                                if (!string.IsNullOrEmpty(dr.ItemArray[4].ToString().Trim()))
                                    plcVersion = dr.ItemArray[4].ToString().Trim();
                                else
                                    plcVersion = "Vuoto";
                            }

                            // XIGENERALE005 holds the peripheral id used for the IP and the VPN
                            // files. If ipFromid(id) is already in Program.usedPublicIP, the
                            // import closes the connection and returns false.
                            if (dr.ItemArray[EV_ID].ToString().Trim() + dr.ItemArray[9].ToString().Trim() + dr.ItemArray[EV_LNUM].ToString().Trim() == "XIGENERALE005"
                                && !string.IsNullOrEmpty(dr.ItemArray[4].ToString().Trim()))
                            {
                                id = (int)SimulateVal.Val(dr.ItemArray[4].ToString().Trim());
                                if (Program.usedPublicIP.Contains(ipFromid(id)))
                                {
                                    MessageBox.Show(Configuratore.Properties.Resources.Attenzione_L_id_di_questa_peri, "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    connection.Close();
                                    return false;
                                }
                            }

                            VARTYPE vartype = VARTYPE.NONE;

                            vartype = getVarTypefromStr(dr.ItemArray[8].ToString().Trim());

                            
                            // Instrument key. When both instrument cells are empty only "-"
                            // remains, and it is turned into an empty string meaning no
                            // instrument.
                            string nomestrum = dr.ItemArray[EV_IDSTRUM].ToString().Trim() + "-" + xreplace(dr.ItemArray[9].ToString().Trim(), dr.ItemArray[EV_LNUMSTRUM].ToString().Trim(), blocchi);
                            if (nomestrum.Length == 1)
                                nomestrum = "";

                            // Variable name = instrument key + id + "-" + expanded loop + type
                            // code. For example instrument "PT-B01", id "PV" and loop "X1" in
                            // block B, with type INPUT ANALOGICO, give "PT-B01PV-B1AI". The regex
                            // then strips anything other than letters, digits, underscore and
                            // hyphen.
                            string nomevar = replaceOver128(nomestrum + dr.ItemArray[EV_ID].ToString().Trim() + "-" + xreplace(dr.ItemArray[9].ToString().Trim(), dr.ItemArray[EV_LNUM].ToString().Trim(),blocchi)
                                                            + getVarTypeSigla(dr.ItemArray[8].ToString().Trim()));

                            Regex reg = new Regex("[^A-Za-z_0-9-]");
                            nomevar = reg.Replace(nomevar,"");
                            
                            #region ESCLUSIONE VARIABILI
                            // For short names, unknown types and ordinary ids, the row survives
                            // only if its block is in listaTramiteCfg and, when it names an
                            // instrument, that instrument is in ListaParametriPerStrumento.
                            // Configuration ids with a valid name and type bypass this test.
                            if (exclude_empty_blocks)
                            {
                                if (nomevar.Length <= 2 || vartype == VARTYPE.NONE || tipoCfgVar(dr.ItemArray[EV_ID].ToString().Trim()) == tipoCFGVAR.NOTCFG)
                                {
                                    if (!listaTramiteCfg.Exists(p => p == dr.ItemArray[9].ToString().Trim()))
                                        continue;
                                    if (!ListaParametriPerStrumento.Exists(p => p == nomestrum) && (nomestrum.Length > 0))
                                        continue;
                                }
                            }
                            #endregion

                            
                            // Visible tag made of the id plus the expanded loop, cut to 14
                            // characters.
                            string tagvis = replaceOver128(dr.ItemArray[EV_ID].ToString().Trim() + "-" + xreplace(dr.ItemArray[9].ToString().Trim(), dr.ItemArray[EV_LNUM].ToString().Trim(),blocchi));
                            if (tagvis.Length > 14)
                                tagvis = tagvis.Substring(0, 14);
                            // Fallback name taken from column 5 with spaces turned into
                            // underscores. A name that is still two characters or shorter is
                            // reported with its row number and skipped.
                            if (nomevar.Length <= 2)
                            {
                                nomevar = dr.ItemArray[5].ToString().Trim().Replace(' ', '_');
                            }
                            if (nomevar.Length <= 2)
                            {
                                ripeti = ripeti + Configuratore.Properties.Resources.Variabilie_non_estraibile_nome + row + "\r\n";
                                continue;
                            }
                            // A row with an unrecognised type is reported and skipped.
                            if (vartype == VARTYPE.NONE)
                            {
                                ripeti = ripeti + Configuratore.Properties.Resources.Tipo_non_trovato_riga + row + "\r\n";
                                continue;
                            }

                            nomevar.Replace(" ", "_");
                            // An analog row whose format is BYTE or INT starts as FV and is moved
                            // to LV here, the kind used for states. For example INPUT ANALOGICO
                            // with INT ends as LV.
                            CVariabile.EDSBVar sbox = getSBtypefromvarType(vartype);
                            if (sbox == CVariabile.EDSBVar.FV)
                            {
                                if (getEdDevfromStr(dr.ItemArray[7].ToString().Trim()) == CVariabile.EDDevVar.BYTE
                                    ||
                                    getEdDevfromStr(dr.ItemArray[7].ToString().Trim()) == CVariabile.EDDevVar.Signed_WORD)
                                {
                                    sbox = CVariabile.EDSBVar.LV;
                                }
                            }

                            // The preset comes from column 4, and a non-empty preset makes a
                            // parameter writable. ABLSTR is always preset to 1 and writable. Any
                            // configuration id then forces non-writable, so CONFIG, PREBLK,
                            // PRESTR, CFGREQ and CFGGO are never writable, while ABLSTR, being
                            // NOTCFG, stays writable.
                            Double fPreset = 0;
                            Boolean writeble = false;
                            if (dr.ItemArray[4].ToString().Trim().Length > 0)
                            {
                                fPreset = (Double)SimulateVal.Val(dr.ItemArray[4].ToString().Trim());
                                if (vartype == VARTYPE.PARAMETRI || vartype == VARTYPE.PARAMETRO_ANALOGICO || vartype == VARTYPE.PARAMETRO_DIGITALE)
                                {
                                    writeble = true;
                                }
                            }
                            if (dr.ItemArray[EV_ID].ToString().Trim() == "ABLSTR")
                            {
                                fPreset = 1;
                                writeble = true;
                            }


                            tipoCFGVAR tcv = tipoCfgVar(dr.ItemArray[EV_ID].ToString().Trim());
                            if (tcv != tipoCFGVAR.NOTCFG)
                            {
                                writeble = false;
                            }


                            int varoofssetaddr = 1024;


                            // CFGGO and CFGREQ use the fixed start addresses 1031 and 1029. Other
                            // rows start from the cursor matching their storage kind and
                            // writability.
                            if (tcv == tipoCFGVAR.CFGGO || tcv == tipoCFGVAR.CFGREQ)
                            {
                                if (tcv == tipoCFGVAR.CFGGO)
                                {
                                    varoofssetaddr = 1031;
                                }
                                if (tcv == tipoCFGVAR.CFGREQ)
                                {
                                    varoofssetaddr = 1029;
                                }
                            }
                            else if (sbox == CVariabile.EDSBVar.BV)
                            {
                                varoofssetaddr = writeble ? addrBase_R : addrBase_RBis;
                            }
                            else if (sbox == CVariabile.EDSBVar.LV)
                            {
                                varoofssetaddr = writeble ? addrBase_L : addrBase_LBis;
                            }
                            else if (sbox == CVariabile.EDSBVar.FV)
                            {
                                varoofssetaddr = writeble ? addrBase_F : addrBase_FBis;
                            }
                            // Capacity checks compare the writable cursors: BV rows are refused
                            // once addrBase_R has reached 1723, and FV rows once addrBase_F has
                            // reached 5499. A refused row is reported with its one-based row
                            // number and skipped.
                            if (sbox == CVariabile.EDSBVar.BV && addrBase_R >= 1723)
                            {
                                ripeti = ripeti + Configuratore.Properties.Resources.Raggiunto_numero_massimo_di_va0 + (row + 1).ToString() + "\r\n";
                                continue;
                            }
                            if (sbox == CVariabile.EDSBVar.FV && addrBase_F >= 5499)
                            {
                                ripeti = ripeti + Configuratore.Properties.Resources.Raggiunto_numero_massimo_di_va0 + (row + 1).ToString() + "\r\n";
                                continue;
                            }


                            // A null result means no address could be assigned, and the row is
                            // reported.
                            var Var = dev.arrVar.addnewVarVirtual(sbox, nomevar, true, writeble, varoofssetaddr);

                            if (Var == null)
                            {
                                ripeti = ripeti + Configuratore.Properties.Resources.Raggiunto_numero_massimo_di_va + (row + 1).ToString() + "\r\n";
                                continue;
                            }

                            // Cursors advance only for rows placed from a cursor. Fixed-address
                            // CFGGO and CFGREQ rows leave every cursor unchanged.
                            if (
                                tcv != tipoCFGVAR.CFGGO
                                &&
                                tcv != tipoCFGVAR.CFGREQ
                                )
                            {
                                if (sbox == CVariabile.EDSBVar.BV)
                                {
                                    if (writeble)
                                        addrBase_R = Var.lMBAddr;
                                    else
                                        addrBase_RBis = Var.lMBAddr;
                                }
                                else if (sbox == CVariabile.EDSBVar.LV)
                                {
                                    if (writeble)
                                        addrBase_L = Var.lMBAddr;
                                    else
                                        addrBase_LBis = Var.lMBAddr;
                                }
                                else if (sbox == CVariabile.EDSBVar.FV)
                                {
                                    if (writeble)
                                        addrBase_F = Var.lMBAddr;
                                    else
                                        addrBase_FBis = Var.lMBAddr;
                                }
                            }

                            // Digital presets are reduced to 0 or 1, so 5 becomes 1; analog
                            // presets are kept as read.
                            if (Var.isDigital())
                                Var.fPreset = fPreset == 0 ? 0 : 1;
                            else
                                Var.fPreset = fPreset;

                            // addnewVarVirtual may give a duplicate name a new tag. The new tag is
                            // reported, and everything below uses it, including the block entries.
                            if (Var.sTag != nomevar)
                                ripeti = ripeti + Configuratore.Properties.Resources.Variabilie_duplicata + nomevar + Configuratore.Properties.Resources._rinominata + Var.sTag + "\r\n";

                            nomevar = Var.sTag;
                            // Units are cut to 6 characters and stripped of quotes. Empty values
                            // become a single space.
                            Var.sUmis = replaceOver128(dr.ItemArray[EV_UMIS].ToString().Trim());
                            if (string.IsNullOrEmpty(Var.sUmis))
                                Var.sUmis = " ";
                            if (Var.sUmis.Length > 6)
                                Var.sUmis = Var.sUmis.Substring(0, 6);
                            reg = new Regex("[\"']");
                            Var.sUmis = reg.Replace(Var.sUmis,"");

                            // Notes and descriptions come from the language triplets at 24 + 3n.
                            // Descriptions are cut to 20 characters and stripped of quotes, and
                            // empty ones become a single space.
                            Var.sNoteAgg = replaceOver128(dr.ItemArray[EV_NOTEL1 + emptyrow * 3].ToString().Trim());
                            Var.sNoteAggBis = replaceOver128(dr.ItemArray[EV_NOTEL1 + emptyrowBis * 3].ToString().Trim());
                            Var.sDescrizione = replaceOver128(dr.ItemArray[EV_DescrL1 + emptyrow * 3].ToString().Trim());
                            if (string.IsNullOrEmpty(Var.sDescrizione))
                                Var.sDescrizione = " ";
                            
                            if (Var.sDescrizione.Length > 20)
                                Var.sDescrizione = Var.sDescrizione.Substring(0, 20);
                            reg = new Regex("[\"']");
                            Var.sDescrizione = reg.Replace(Var.sDescrizione,"");
                            Var.sDescrizioneBis = replaceOver128(dr.ItemArray[EV_DescrL1 + emptyrowBis * 3].ToString().Trim());
                            if (string.IsNullOrEmpty(Var.sDescrizioneBis))
                                Var.sDescrizioneBis = " ";
                            Var.sDescrizioneBis = reg.Replace(Var.sDescrizioneBis, "");
                            if (Var.sDescrizioneBis.Length > 20)
                                Var.sDescrizioneBis = Var.sDescrizioneBis.Substring(0, 20);
                            Var.psParam.ED.pnEdDatiDEV = getEdDevfromStr(dr.ItemArray[7].ToString().Trim());
                            // Discrete texts apply only to LV and BV. setValL1xls and setValL2xls
                            // fill discreteVal from the two language cells. For BV, the texts of
                            // values 0 and 1 are copied into the state descriptions; for LV,
                            // discreteType is set to 1.
                            if ((Var.psParam.ED.pnEdDatiStarbox == CVariabile.EDSBVar.LV) || (Var.psParam.ED.pnEdDatiStarbox == CVariabile.EDSBVar.BV))
                            {
                                if (dr.ItemArray[EV_DiscrtL1 + emptyrow * 3].ToString().Trim().Length > 0 ||
                                    dr.ItemArray[EV_DiscrtL1 + emptyrowBis * 3].ToString().Trim().Length > 0)
                                {
                                    Var.psParam.ED.setValL1xls(replaceOver128(dr.ItemArray[EV_DiscrtL1 + emptyrow * 3].ToString().Trim()));
                                    Var.psParam.ED.setValL2xls(replaceOver128(dr.ItemArray[EV_DiscrtL1 + emptyrowBis * 3].ToString().Trim()));
                                    if (Var.psParam.ED.pnEdDatiStarbox == CVariabile.EDSBVar.BV)
                                    {
                                        if (Var.psParam.ED.discreteVal.Exists(p => p.value == 0))
                                        {
                                            Var.sDescStato0 = Var.psParam.ED.discreteVal.Find(p => p.value == 0).desc;
                                            Var.sDescStato0Bis = Var.psParam.ED.discreteVal.Find(p => p.value == 0).descBis;
                                        }
                                        if (Var.psParam.ED.discreteVal.Exists(p => p.value == 1))
                                        {
                                            Var.sDescStato1 = Var.psParam.ED.discreteVal.Find(p => p.value == 1).desc;
                                            Var.sDescStato1Bis = Var.psParam.ED.discreteVal.Find(p => p.value == 1).descBis;
                                        }
                                    }
                                    else
                                        Var.psParam.ED.discreteType = 1;
                                }
                            }
                            // History slot 0 stores IST values every column-16 seconds for the
                            // WEEK3 duration. FV variables use FLOAT storage, other kinds LNG.
                            if ((int)SimulateVal.Val(dr.ItemArray[EV_TIMEHIST].ToString().Trim()) > 0) // STORICODB			
                            {
                                Var.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode((int)SimulateVal.Val(dr.ItemArray[EV_TIMEHIST].ToString().Trim()));
                                
                                Var.psHist[0].plDurata = CVariabile.EDurStor.WEEK3;
                                Var.psHist[0].enabled = true;
                                Var.psHist[0].type = CVariabile.EHistType.IST;
                                if (sbox == CVariabile.EDSBVar.FV)
                                    Var.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                                else
                                    Var.psHist[0].varType = CVariabile.EHistVarTypeSBOX.LNG;

                            }
                            // Slots 1 to 3 hold the MIN, MED and MAX histories. Each needs a
                            // positive sampling time (columns 17, 19, 21) and a positive interval
                            // (columns 18, 20, 22); otherwise the slot is left as it was.
                            if (((int)SimulateVal.Val(dr.ItemArray[17].ToString().Trim()) > 0) && ((int)SimulateVal.Val(dr.ItemArray[18].ToString().Trim()) > 0)) // STORICODB			
                            {
                                Var.psHist[1].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode((int)SimulateVal.Val(dr.ItemArray[18].ToString().Trim()));
                                Var.psHist[1].plTimeSampling = (int)SimulateVal.Val(dr.ItemArray[17].ToString().Trim());
                                Var.psHist[1].enabled = true;
                                Var.psHist[1].type = CVariabile.EHistType.MIN;
                                Var.psHist[1].plDurata = CVariabile.EDurStor.WEEK3;
                                if (sbox == CVariabile.EDSBVar.FV)
                                    Var.psHist[1].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                                else
                                    Var.psHist[1].varType = CVariabile.EHistVarTypeSBOX.LNG;
                            }
                            if (((int)SimulateVal.Val(dr.ItemArray[19].ToString().Trim()) > 0) && ((int)SimulateVal.Val(dr.ItemArray[20].ToString().Trim()) > 0)) // STORICODB			
                            {
                                Var.psHist[2].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode((int)SimulateVal.Val(dr.ItemArray[20].ToString().Trim()));
                                Var.psHist[2].plTimeSampling = (int)SimulateVal.Val(dr.ItemArray[19].ToString().Trim());
                                Var.psHist[2].enabled = true;
                                Var.psHist[2].type = CVariabile.EHistType.MED;
                                Var.psHist[2].plDurata = CVariabile.EDurStor.WEEK3;
                                if (sbox == CVariabile.EDSBVar.FV)
                                    Var.psHist[2].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                                else
                                    Var.psHist[2].varType = CVariabile.EHistVarTypeSBOX.LNG;
                            }
                            if (((int)SimulateVal.Val(dr.ItemArray[21].ToString().Trim()) > 0) && ((int)SimulateVal.Val(dr.ItemArray[22].ToString().Trim()) > 0)) // STORICODB			
                            {
                                Var.psHist[3].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode((int)SimulateVal.Val(dr.ItemArray[22].ToString().Trim()));
                                Var.psHist[3].plTimeSampling = (int)SimulateVal.Val(dr.ItemArray[21].ToString().Trim());
                                Var.psHist[3].enabled = true;
                                Var.psHist[3].type = CVariabile.EHistType.MAX;
                                Var.psHist[3].plDurata = CVariabile.EDurStor.WEEK3;
                                if (sbox == CVariabile.EDSBVar.FV)
                                    Var.psHist[3].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                                else
                                    Var.psHist[3].varType = CVariabile.EHistVarTypeSBOX.LNG;
                            }
                            // Alarms and warnings are flagged with both delays set to 1, and
                            // warnings also get priority 1.
                            if (vartype == VARTYPE.ALLARME || vartype == VARTYPE.WARNING)
                            {
                                Var.bAllarme = true;
                                Var.psParamAlm.plRitardoAlmA = 1;
                                Var.psParamAlm.plRitardoAlmR = 1;
                                if (vartype == VARTYPE.WARNING)
                                    Var.psParamAlm.ALMPRIORITY = 1;
                            }
                            // HMI writing is allowed for writable rows and parameters, but only
                            // when the id is ordinary or CFGREQ.
                            if (writeble || vartype == VARTYPE.PARAMETRO_DIGITALE || vartype == VARTYPE.PARAMETRO_ANALOGICO || vartype == VARTYPE.PARAMETRI)
                            {

                                if ((tcv == tipoCFGVAR.NOTCFG) ||
                                    (tcv == tipoCFGVAR.CFGREQ))
                                {
                                    Var.bWriteableHMI = true;
                                }
                                else
                                    Var.bWriteableHMI = false;
                            }
                            else
                                Var.bWriteableHMI = false;

                            // Authorization level from column 15. Below 0, the write copy is not
                            // writable from the HMI and, in the writable branch, no read-back copy
                            // is added. Below -1, the variable is also left out of the block tree.
                            Var.AuthLevel = (int)SimulateVal.Val(dr.ItemArray[EV_AUTH].ToString().Trim());
                            // Read-only rows are polled: configuration triggers through device 2,
                            // the rest through device 4. Column 0 is used as the data block,
                            // column 1 as the byte offset and column 2 as the bit.
                            if (!writeble)
                            {
                                if (tcv != tipoCFGVAR.CFGGO && tcv != tipoCFGVAR.CFGREQ)
                                {
                                    addVarTra(dev.arrVar, Var, extDev_4_letture_continuita, (int)SimulateVal.Val(dr.ItemArray[0].ToString().Trim()), (int)SimulateVal.Val(dr.ItemArray[1].ToString().Trim()), (int)SimulateVal.Val(dr.ItemArray[2].ToString().Trim()), false, false, vartypetopriority(vartype));
                                }
                                else
                                {
                                    addVarTra(dev.arrVar, Var, extDev_2_pre_scrittura, (int)SimulateVal.Val(dr.ItemArray[0].ToString().Trim()), (int)SimulateVal.Val(dr.ItemArray[1].ToString().Trim()), (int)SimulateVal.Val(dr.ItemArray[2].ToString().Trim()), false, false, vartypetopriority(vartype));
                                }

                                // A read-only parameter that is still editable from the HMI gets a
                                // "_W" clone sent as a write frame. The original then loses its
                                // HMI write flag, so only the clone is written.
                                if (Var.bWriteableHMI)
                                {
                                    var VarWriteble = Var.clone();
                                    VarWriteble.sTag = VarWriteble.sTag + "_W";
                                    // For every id except CFGREQ, the read-only cursor is moved
                                    // past the clone's slot: by 1 for BV and by 2 for LV and FV.
                                    if (tcv != tipoCFGVAR.CFGREQ)
                                    {
                                        if (sbox == CVariabile.EDSBVar.BV)
                                            addrBase_RBis++;
                                        else if (sbox == CVariabile.EDSBVar.LV)
                                            addrBase_LBis += 2;
                                        else if (sbox == CVariabile.EDSBVar.FV)
                                            addrBase_FBis += 2;

                                        // Tags starting with "XI-004" get the fixed write address
                                        // 2240 and a dirty write frame. Padding with six spaces
                                        // lets Substring work on shorter tags.
                                        if ((VarWriteble.sTag + "      ").Substring(0, 6) == "XI-004")
                                        {
                                            VarWriteble.lMBAddr = 2240;
                                            VarWriteble.bWriteableHMI = false;
                                            dev.arrVar.Add(VarWriteble);
                                            addVarTra(dev.arrVar, VarWriteble, extDev_4_letture_continuita, (int)SimulateVal.Val(dr.ItemArray[0].ToString().Trim()), (int)SimulateVal.Val(dr.ItemArray[1].ToString().Trim()), (int)SimulateVal.Val(dr.ItemArray[2].ToString().Trim()), true, true, 3);
                                        }
                                        else
                                        {
                                            // Other clones take the next unused address in the
                                            // same area, searching from the clone's current
                                            // address.
                                            VarWriteble.lMBAddr = dev.arrVar.GetNext_Unused_MBAddrUnPresettable(CMappatore.LogicTypetoArea(Var.varTypeLogic,Var.psParam.ED.pnEdDatiStarbox), VarWriteble.lMBAddr);
                                            dev.arrVar.Add(VarWriteble);
                                            
                                            addVarTra(dev.arrVar, VarWriteble, extDev_4_letture_continuita, (int)SimulateVal.Val(dr.ItemArray[0].ToString().Trim()), (int)SimulateVal.Val(dr.ItemArray[1].ToString().Trim()), (int)SimulateVal.Val(dr.ItemArray[2].ToString().Trim()), true, false, 3);
                                        }
                                        Var.bWriteableHMI = false;
                                    }
                                    else
                                    {
                                        // CFGREQ clones are written through device 2 with the
                                        // dirty flag set.
                                        VarWriteble.lMBAddr = dev.arrVar.GetNext_Unused_MBAddrUnPresettable(CMappatore.LogicTypetoArea(Var.varTypeLogic, Var.psParam.ED.pnEdDatiStarbox), VarWriteble.lMBAddr);
                                        dev.arrVar.Add(VarWriteble);
                                        Var.bWriteableHMI = false;
                                        addVarTra(dev.arrVar, VarWriteble, extDev_2_pre_scrittura, (int)SimulateVal.Val(dr.ItemArray[0].ToString().Trim()), (int)SimulateVal.Val(dr.ItemArray[1].ToString().Trim()), (int)SimulateVal.Val(dr.ItemArray[2].ToString().Trim()), true, true, 3);
                                    }
                                    if (Var.AuthLevel < 0)
                                    {
                                        VarWriteble.bWriteableHMI = false;
                                    }

                                    // COIL is changed to BYTE only after addVarTra has sized the
                                    // frame; both give a one-byte frame.
                                    if (VarWriteble.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.COIL)
                                    {
                                        VarWriteble.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.BYTE;
                                    }

                                }
                            }
                            else
                            {
                                // A writable row produces three variables. The original, renamed
                                // with a CFG_ prefix, is written by device 1. A clone keeping the
                                // original tag is polled by device 4. A clone tagged "_W" is
                                // written on device 4, but only when AuthLevel is 0 or more.
                                CManager.Variabile VarReadble = Var.clone();
                                CManager.Variabile VarWriteble = Var.clone();
                                
                                // The read-back copy goes at the read-only cursor and the
                                // tag-keeping clone two addresses later. The cursor moves by 2 for
                                // BV and by 4 for LV and FV, and both addresses then pass through
                                // GetNext_Unused_MBAddrUnPresettable.
                                if (sbox == CVariabile.EDSBVar.BV)
                                {
                                    VarReadble.lMBAddr = addrBase_RBis;
                                    VarWriteble.lMBAddr = addrBase_RBis + 2;
                                    addrBase_RBis += 2;
                                }
                                else if (sbox == CVariabile.EDSBVar.LV)
                                {
                                    VarReadble.lMBAddr = addrBase_LBis;
                                    VarWriteble.lMBAddr = addrBase_LBis + 2;
                                    addrBase_LBis += 4;
                                }
                                else if (sbox == CVariabile.EDSBVar.FV)
                                {
                                    VarReadble.lMBAddr = addrBase_FBis;
                                    VarWriteble.lMBAddr = addrBase_FBis + 2;
                                    addrBase_FBis += 4;
                                }

                                VarReadble.lMBAddr = dev.arrVar.GetNext_Unused_MBAddrUnPresettable(CMappatore.LogicTypetoArea(Var.varTypeLogic, Var.psParam.ED.pnEdDatiStarbox), VarReadble.lMBAddr);
                                VarReadble.sTag = VarReadble.sTag + "_W";
                                Var.sTag = "CFG_" + Var.sTag;
                                Var.bWriteableHMI = false;
                                VarWriteble.bWriteableHMI = false;
                                if (Var.AuthLevel >= 0)
                                    dev.arrVar.Add(VarReadble);
                                VarWriteble.lMBAddr = dev.arrVar.GetNext_Unused_MBAddrUnPresettable(CMappatore.LogicTypetoArea(Var.varTypeLogic, Var.psParam.ED.pnEdDatiStarbox), VarWriteble.lMBAddr);

                                dev.arrVar.Add(VarWriteble);
                                // After the swap, Var is the clone carrying the original tag,
                                // which nomevar still names, so addVarTraCfg and the block tree
                                // below use that clone. VarWriteble becomes the CFG_ variable.
                                var tmp  = VarWriteble;//PER SCAMBIARE DI POSIZIONE NELL'ARRAY BISOGNA USARE UNA VARIA BILE DI APPOGGIO							

                                VarWriteble = Var;
                                Var = tmp;
                                addVarTra(dev.arrVar, VarWriteble, extDev_1_scriitura_parametri, (int)SimulateVal.Val(dr.ItemArray[0].ToString().Trim()), (int)SimulateVal.Val(dr.ItemArray[1].ToString().Trim()), (int)SimulateVal.Val(dr.ItemArray[2].ToString().Trim()), true, false, 3);
                                addVarTra(dev.arrVar, Var, extDev_4_letture_continuita, (int)SimulateVal.Val(dr.ItemArray[0].ToString().Trim()), (int)SimulateVal.Val(dr.ItemArray[1].ToString().Trim()), (int)SimulateVal.Val(dr.ItemArray[2].ToString().Trim()), false, false, vartypetopriority(vartype));
                                if (Var.AuthLevel >= 0)
                                {
                                    addVarTra(dev.arrVar, VarReadble, extDev_4_letture_continuita, (int)SimulateVal.Val(dr.ItemArray[0].ToString().Trim()), (int)SimulateVal.Val(dr.ItemArray[1].ToString().Trim()), (int)SimulateVal.Val(dr.ItemArray[2].ToString().Trim()), true, false, 3);//IL TO FORZA A NON ESSERE LETTA MAI DIRETTAMENTE
                                    if (VarReadble.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.COIL)
                                    {
                                        VarReadble.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.BYTE;
                                    }
                                }

                                if (VarWriteble.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.COIL)
                                {
                                    VarWriteble.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.BYTE;
                                }
                            }

                            // Configuration rows are also packed into shared registers that device
                            // 3 reads and device 1 writes. addVarTraCfg does nothing for CFGREQ
                            // and CFGGO.
                            if (tcv != tipoCFGVAR.NOTCFG)
                            {
                                addVarTraCfg(tcv, dev.arrVar, Var, extDev_3_lettura_parametri, extDev_1_scriitura_parametri, (int)SimulateVal.Val(dr.ItemArray[0].ToString().Trim()), (int)SimulateVal.Val(dr.ItemArray[1].ToString().Trim()), (int)SimulateVal.Val(dr.ItemArray[2].ToString().Trim()));
                            }

                            if (Var.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.COIL)
                            {
                                Var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.BYTE;
                            }
                            // Finds the row's block and category sub-block, creating them only
                            // when absent. A block created here has no BLOCCHI descriptions.
                            cBlock cBlock = dev.blocks.Find(par => par.nome == dr.ItemArray[9].ToString().Trim());
                            if (cBlock == null)
                            {
                                cBlock = new cBlock(dr.ItemArray[9].ToString().Trim());
                                dev.blocks.Add(cBlock);
                            }

                            var subBlock = cBlock.subBlocks.Find(par => par.nome == vartypeStrTovarTipo(dr.ItemArray[8].ToString().Trim()));
                            if (subBlock == null)
                            {
                                subBlock = new cBlock(vartypeStrTovarTipo(dr.ItemArray[8].ToString().Trim()));
                                cBlock.subBlocks.Add(subBlock);
                            }



                            // PREBLK and PRESTR rows never appear in the tree, and neither do
                            // variables with an authorization level below -1.
                            if ((Var.AuthLevel >= -1) && tcv != tipoCFGVAR.PREBLK && tcv != tipoCFGVAR.PRESTR)
                            {
                                Boolean main;

                                varBlock.FunzioneVar fnz = getFunzioneVarfromString(dr.ItemArray[8].ToString().Trim(), dr.ItemArray[EV_ID].ToString().Trim(),out main);
                                                                
                                // CFGREQ and CFGGO rows skip category placement but can still be
                                // listed under PARAMETRI below.
                                if (!((dr.ItemArray[EV_ID].ToString().Trim() == "CFGREQ") ||
                                     (dr.ItemArray[EV_ID].ToString().Trim() == "CFGGO") ))
                                {
                                    // Non-main alarms and warnings go to the block's "alarm" or
                                    // "warning" sub-block; main ones attach directly to the block.
                                    if ((vartype == VARTYPE.ALLARME || vartype == VARTYPE.WARNING))
                                    {
                                        if (!main)
                                        {
                                            cBlock subalarmBlock;
                                            if (vartype == VARTYPE.ALLARME)
                                            {
                                                subalarmBlock = cBlock.subBlocks.Find(par => par.nome == "alarm");
                                                if (subalarmBlock == null)
                                                {
                                                    subalarmBlock = new cBlock("alarm");
                                                    cBlock.subBlocks.Add(subalarmBlock);
                                                }
                                            }
                                            else
                                            {
                                                subalarmBlock = cBlock.subBlocks.Find(par => par.nome == "warning");
                                                if (subalarmBlock == null)
                                                {
                                                    subalarmBlock = new cBlock("warning");
                                                    cBlock.subBlocks.Add(subalarmBlock);
                                                }
                                            }

                                            var varblock = cBlock.subVars.Find(par => par.psvarName == nomevar);
                                            if (varblock == null)
                                            {
                                                varblock = new varBlock(nomevar, fnz);
                                                varblock.tagvis = tagvis;
                                                subalarmBlock.subVars.Add(varblock);
                                            }
                                        }
                                        else
                                        {
                                            var varblock = cBlock.subVars.Find(par => par.psvarName == nomevar);
                                            if (varblock == null)
                                            {
                                                varblock = new varBlock(nomevar, fnz);
                                                varblock.tagvis = tagvis;
                                                cBlock.subVars.Add(varblock);
                                            }
                                        }
                                    }
                                    else if (!main)
                                    {
                                        // Parameter rows are not added to the PARAMETRI sub-block
                                        // here; they go under their instrument further down.
                                        if (subBlock.nome != getStrfromvartipo(VARTYPE.PARAMETRI))
                                        {
                                            var varblock = subBlock.subVars.Find(par => par.psvarName == nomevar);
                                            if (varblock == null)
                                            {
                                                varblock = new varBlock(nomevar, fnz);
                                                varblock.tagvis = tagvis;
                                                subBlock.subVars.Add(varblock);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Main variables such as ABLBLK attach directly to the
                                        // block, and generateXML writes these with element names
                                        // chosen by their function.
                                        var varblock = cBlock.subVars.Find(par => par.psvarName == nomevar);
                                        if (varblock == null)
                                        {
                                            varblock = new varBlock(nomevar, fnz);
                                            varblock.tagvis = tagvis;
                                            cBlock.subVars.Add(varblock);
                                        }
                                    }
                                }
                                // Parameters are grouped by instrument key. Those without an
                                // instrument go into an "ALTRI" sub-block with order 999 and
                                // description "Other".
                                if (vartypeStrTovarTipo(dr.ItemArray[8].ToString().Trim()) == getStrfromvartipo(VARTYPE.PARAMETRI))
                                {
                                    var subParamBlock = cBlock.subBlocks.Find(par => par.nome == getStrfromvartipo(VARTYPE.PARAMETRI));
                                    if (subParamBlock == null)
                                    {
                                        subParamBlock = new cBlock(getStrfromvartipo(VARTYPE.PARAMETRI));
                                        cBlock.subBlocks.Add(subParamBlock);
                                    }
                                    cBlock subBlockStrum;
                                    if (!string.IsNullOrEmpty(nomestrum))
                                    {
                                        subBlockStrum = subParamBlock.subBlocks.Find(par => par.nome == nomestrum);
                                        if (subBlockStrum == null)
                                        {
                                            subBlockStrum = new cBlock(nomestrum);
                                            subBlockStrum.descrizioneL1 = nomestrum;
                                            subBlockStrum.descrizioneL2 = nomestrum;
                                            subParamBlock.subBlocks.Add(subBlockStrum);
                                        }
                                    }
                                    else
                                    {
                                        nomestrum = "ALTRI";
                                        subBlockStrum = subParamBlock.subBlocks.Find(par => par.nome == nomestrum);
                                        if (subBlockStrum == null)
                                        {
                                            subBlockStrum = new cBlock(nomestrum);
                                            subBlockStrum.descrizioneL1 = "Other";
                                            subBlockStrum.ordine = 999; 
                                            subParamBlock.subBlocks.Add(subBlockStrum);
                                        }
                                    }

                                    var varblock = subBlockStrum.subVars.Find(par => par.psvarName == nomevar);
                                    if (varblock == null)
                                    {
                                        varblock = new varBlock(nomevar, fnz);
                                        varblock.tagvis = tagvis;
                                        subBlockStrum.subVars.Add(varblock);
                                    }

                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure in one row is logged and the loop moves on to the next
                            // row.
                            Logger.Log(MethodBase.GetCurrentMethod(), ex);
                        }

                    }
                }

                row += 1;
            }

            // Runs once, after every variable row has been placed.
            cBlock.removeIfEmpty(dev.arrVar, ref dev.blocks);

            #region  VARIABILI ESTESE
            // Optional sheet: any failure, including a missing sheet, is logged and the import
            // continues.
            try
            {
                gridXlsBlocchi = new OleDbDataAdapter("select * from [VARESTESE$]", connection);
                dataset = new DataSet();
                gridXlsBlocchi.Fill(dataset);
                row = 0;

                ripeti = string.Empty;

                foreach (DataRow dr in dataset.Tables[0].Rows)
                {
                    // Column 0 is an existing tag and column 1 a new name, followed by language
                    // triplets of description, discrete text and notes starting at column 2.
                    if ((row > 0) && (dr.ItemArray.Length > 7))
                    {
                        // A row naming an unknown tag is logged and skipped.
                        CManager.Variabile var = dev.arrVar.retExistVarName(dr.ItemArray[0].ToString().Trim());
                        if (var == null)
                        {
                            Logger.Log(MethodBase.GetCurrentMethod(), Configuratore.Properties.Resources.Variabilie_non_estraibile_nome + row + " " + dr.ItemArray[0].ToString().Trim());
                            row += 1;
                            continue;
                        }
                        // New names keep only letters and digits. The rename happens only when the
                        // result is non-empty and not already used. changeName also updates
                        // networks and blocks, while replaceTag_vis receives the raw cell text.
                        string newvarname = dr.ItemArray[1].ToString().Trim();
                        Regex reg = new Regex("[^A-Za-z0-9]");

                        newvarname = reg.Replace(newvarname, "");
                        newvarname.Replace('-', '_');

                        if (newvarname.Length > 0 && !dev.arrVar.existVarName(newvarname))
                        {
                            dev.arrVar.changeName((CVariabile)var, newvarname, dev.pcolRetiExt, dev.blocks);
                            CBlocks.cBlock.replaceTag_vis(newvarname, dr.ItemArray[1].ToString().Trim(), dev.blocks);
                        }

                        // Descriptions and notes overwrite the earlier ones even when the cells
                        // are empty.
                        var.sDescrizione = replaceOver128(dr.ItemArray[2 + emptyrow * 3].ToString().Trim());
                        var.sDescrizioneBis = replaceOver128(dr.ItemArray[2 + emptyrowBis * 3].ToString().Trim());

                        if (dr.ItemArray[3 + emptyrow * 3].ToString().Trim().Length > 0 || dr.ItemArray[3 + emptyrowBis * 3].ToString().Trim().Length > 0)
                        {

                            var.psParam.ED.setValL1xls(replaceOver128(dr.ItemArray[3 + emptyrow * 3].ToString().Trim()));
                            var.psParam.ED.setValL2xls(replaceOver128(dr.ItemArray[3 + emptyrowBis * 3].ToString().Trim()));
                            if (var.psParam.ED.pnEdDatiStarbox == CVariabile.EDSBVar.BV)
                            {
                                if (var.psParam.ED.discreteVal.Exists(p => p.value == 0))
                                {
                                    var.sDescStato0 = var.psParam.ED.discreteVal.Find(p => p.value == 0).desc;
                                    var.sDescStato0Bis = var.psParam.ED.discreteVal.Find(p => p.value == 0).descBis;
                                }
                                if (var.psParam.ED.discreteVal.Exists(p => p.value == 1))
                                {
                                    var.sDescStato1 = var.psParam.ED.discreteVal.Find(p => p.value == 1).desc;
                                    var.sDescStato1Bis = var.psParam.ED.discreteVal.Find(p => p.value == 1).descBis;
                                }
                            }
                            else
                                var.psParam.ED.discreteType = 1;
                        }
                        var.sNoteAgg = replaceOver128(dr.ItemArray[4 + emptyrow * 3].ToString().Trim());
                        var.sNoteAggBis = replaceOver128(dr.ItemArray[4 + emptyrowBis * 3].ToString().Trim());
                    }
                    row += 1;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
            #endregion

            ////BOTTONI EXCEL
            gridXlsBlocchi = new OleDbDataAdapter("select * from [TESTI$]", connection);
            // The TESTI sheet holds button texts: column 0 is the name, 1 the width, and 2 plus
            // the language index the text.
            dataset = new DataSet();
            gridXlsBlocchi.Fill(dataset);
            row = 0;
            ripeti = string.Empty;
            int buttondecwidth = 45;
            foreach (DataRow dr in dataset.Tables[0].Rows)
            {
                if (row > 0)
                {
                    if ((dr.ItemArray.Length > 1) && (dr.ItemArray[0].ToString().Trim().Length > 0) && (dr.ItemArray[2 + emptyrow].ToString().Trim().Length > 0) && (dr.ItemArray[2 + emptyrowBis].ToString().Trim().Length > 0))
                    {
                        try
                        {
                            // The width read from a row also applies to later rows; 0 falls back
                            // to 45.
                            if (dr.ItemArray.Length >= 4)
                                buttondecwidth = (int)SimulateVal.Val(dr.ItemArray[1].ToString());
                            if (buttondecwidth == 0)
                                buttondecwidth = 45;



                            // All buttons live under one "button" block with type 20 and order 99.
                            // Each name is created once, its texts are cut to the width, and
                            // replaceblockDesc copies them to same-named blocks that lack
                            // descriptions.
                            cBlock buttonBlock = dev.blocks.Find(par => par.nome == "button");
                            if (buttonBlock == null)
                            {
                                buttonBlock = new cBlock("button");
                                buttonBlock.tipo = 20;
                                buttonBlock.ordine = 99;
                                dev.blocks.Add(buttonBlock);
                            }

                            var buttonSubBlock = buttonBlock.subBlocks.Find(par => par.nome == dr.ItemArray[0].ToString().Trim());
                            if (buttonSubBlock == null)
                            {
                                buttonSubBlock = new cBlock(dr.ItemArray[0].ToString().Trim());
                                buttonBlock.subBlocks.Add(buttonSubBlock);
                                buttonSubBlock.tipo = 20;
                                buttonSubBlock.descrizioneL1 = dr.ItemArray[2 + emptyrow].ToString().Trim();
                                buttonSubBlock.descrizioneL2 = dr.ItemArray[2 + emptyrowBis].ToString().Trim();
                                if (buttondecwidth > 0 && buttonSubBlock.descrizioneL1.Length > buttondecwidth) buttonSubBlock.descrizioneL1 = buttonSubBlock.descrizioneL1.Substring(0, buttondecwidth);
                                if (buttondecwidth > 0 && buttonSubBlock.descrizioneL2.Length > buttondecwidth) buttonSubBlock.descrizioneL2 = buttonSubBlock.descrizioneL2.Substring(0, buttondecwidth);

                                replaceblockDesc(dev.blocks, buttonSubBlock.nome, buttonSubBlock.descrizioneL1, buttonSubBlock.descrizioneL2);
                            }

                        }
                        catch (Exception ex)
                        {
                            Logger.Log(MethodBase.GetCurrentMethod(), ex);
                        }
                    }
                }
                else
                {
                    // On the header row, fewer than four cells or an empty column 3 lowers both
                    // language indices by one, so 1 and 2 become 0 and 1.
                    if (dr.ItemArray.Length < 4)
                    {
                        emptyrow--;
                        emptyrowBis--;
                    }
                    else if (string.IsNullOrEmpty(dr.ItemArray[3].ToString().Trim()))
                    {
                        emptyrow--;
                        emptyrowBis--;
                    }
                }
                row += 1;
            }

            connection.Close();

            // Sorts the blocks and each block's children before the network setup.
            dev.blocks.Sort();
            foreach (var item in dev.blocks)
            {
                item.sort();
            }

            // The device tag becomes "starbox-plc" when both versions were found.
            if (!string.IsNullOrEmpty(starboxVersion) && !string.IsNullOrEmpty(plcVersion))
            {
                dev.tag = starboxVersion + "-" + plcVersion;
            }
            
            // NOT records that no VPN path is configured. The user can then choose manual setup
            // (Yes) or skip network configuration entirely.
            System.String[] listfile;
            bool NOT = false;
            bool skipNetwork = false;
            if (Program.sVPNFilePath() == string.Empty)
            {
                NOT = true;
                if (MessageBox.Show(Configuratore.Properties.Resources.Path_file_VPN_non_presente_pro, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    skipNetwork = true;
                }
            }

            if (!skipNetwork)
            {
                if (!NOT)
                {
                    // Automatic setup needs at least one VPN-Client-* file plus CA.crt in the VPN
                    // folder; otherwise the import ends with false.
                    listfile = System.IO.Directory.GetFiles(Program.sVPNFilePath(), "VPN-Client-*", SearchOption.TopDirectoryOnly);
                    if (listfile.Length > 0 && System.IO.Directory.GetFiles(Program.sVPNFilePath(), "CA.crt", SearchOption.TopDirectoryOnly).Length > 0)
                    {
                        // Loops until both the key and the certificate exist for the five-digit
                        // id, so id 42 needs VPN-Client-00042.key and .crt. With no id from the
                        // sheet (-1) the user is prompted straight away; otherwise the user is
                        // asked first, and No returns false.
                        while (!(listfile.Contains(Program.sVPNFilePath() + "VPN-Client-" + id.ToString("00000") + ".key") &&
                            listfile.Contains(Program.sVPNFilePath() + "VPN-Client-" + id.ToString("00000") + ".crt")))
                        {
                            if (id != -1 && MessageBox.Show(Configuratore.Properties.Resources.Vpn_File_non_trovato_Inserire_, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.YesNo) != DialogResult.Yes)
                            {
                                return false;
                            }
                            id = (int)SimulateVal.Val(Microsoft.VisualBasic.Interaction.InputBox(Configuratore.Properties.Resources.Inserire_identificativo_perife, Configuratore.Properties.Resources.Id_periferica, "19"));
                        }

                        CUtility.importaFileVpn(dev, true, listfile.First(p => p == (Program.sVPNFilePath() + "VPN-Client-" + id.ToString("00000") + ".key")), listfile.First(p => p == (Program.sVPNFilePath() + "VPN-Client-" + id.ToString("00000") + ".crt")), Program.sVPNFilePath() + "CA.crt");

                        // Matches the last part of ipFromid: id 300 gives 280 % 235 + 20 = 65.
                        dev.nIdRtuAddr = (id - 20) % 235 + 20;
                        dev.pbPublic = true;
                        dev.psPublic = ipFromid(id);
                        dev.psVPNIP = ipFromid(id);
                        dev.sDescrizione = "ID" + id;
                        
                        // Fixed VPN server, port 1194, keep-alive 30, a secondary VPN server and
                        // two DNS servers.
                        dev.pbVPNipFrmSrvr = true;
                        dev.pbVPN = true;
                        dev.psVPNServer = "vpnhub.example";
                        dev.pnVPN = 1194;
                        dev.pnVPNKeepAlive = 30;
                        dev.pbVPNServerSlave1 = true;
                        dev.psVPNIpServerSlave1 = "203.0.113.10";
                        dev.pnVPNPortSlave1 = 1194;
                        dev.pbDNS1 = true;
                        dev.pbDNS2 = true;
                        dev.psDNS1 = "8.8.8.8";
                        dev.psDNS2 = "208.67.222.222";

                        // TCP also gets a fixed secondary address and mask for the PLC link.
                        if (tipoRete == CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE)
                        {
                            dev.sIpSecondary = "172.24.183.241";
                            dev.sSubnetSecondary = "255.255.255.254";
                        }
                        
                        // Optionally overwrites the LAN address, mask and gateway with fixed
                        // values.
                        if (MessageBox.Show(Configuratore.Properties.Resources.Sovrascrivere_parametri_di_ret0, Configuratore.Properties.Resources.Rete_e_VPN, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            dev.psIPaddr = "192.168.0.234";
                            dev.pbSMask = true;
                            dev.psSMask = "255.255.255.0";
                            dev.pbDGW = true;
                            dev.psDGW = "192.168.0.254";
                        }
                    }
                    else
                    {
                        MessageBox.Show(Configuratore.Properties.Resources.Path_file_VPN_vuota);
                        return false;
                    }
                }
                // Manual setup without VPN files asks for the last part of the VPN address and
                // repeats until it lies between 1 and 254.
                if (NOT == true)
                {
                    if (MessageBox.Show(Configuratore.Properties.Resources.Sovrascrivere_parametri_di_ret, Configuratore.Properties.Resources.Rete_e_VPN, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (tipoRete == CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE)
                        {
                            dev.sIpSecondary = "172.24.183.241";
                            dev.sSubnetSecondary = "255.255.255.254";
                        }

                        do
                        {
                            mpistr = Microsoft.VisualBasic.Interaction.InputBox(Configuratore.Properties.Resources.Inserire_ultima_cifra_X_ID_VPN, "ID VPN", "");
                        }
                        while ((int)SimulateVal.Val(mpistr) < 1 || ((int)SimulateVal.Val(mpistr) > 254));

                        // Since the value is at most 254, the modulo leaves it unchanged and the
                        // RTU address equals that last part.
                        dev.nIdRtuAddr = (int)SimulateVal.Val(mpistr) % 65536;
                        dev.pbPublic = true;
                        dev.psPublic = "10.1.0." + (int)SimulateVal.Val(mpistr);
                        dev.psVPNIP = "10.1.0." + (int)SimulateVal.Val(mpistr);
                        dev.psIPaddr = "192.168.0.234";
                        dev.pbVPN = true;
                        dev.psVPNServer = "vpnhub.example";
                        dev.pnVPN = 1194;
                        dev.pnVPNKeepAlive = 30;
                        dev.pbVPNServerSlave1 = true;
                        dev.psVPNIpServerSlave1 = "203.0.113.10";
                        dev.pnVPNPortSlave1 = 1194;
                        dev.pbSMask = true;
                        dev.psSMask = "255.255.255.0";
                        dev.pbSMask = true;
                        dev.pbDGW = true;
                        dev.psDGW = "192.168.0.254";
                        dev.pbDNS1 = true;
                        dev.pbDNS2 = true;
                        dev.psDNS1 = "8.8.8.8";
                        dev.psDNS2 = "208.67.222.222";
                        CUtility.importaFileVpn(dev);

                    }
                }
            }

            // ripeti is cleared when VARESTESE and TESTI start, so only text gathered after the
            // last clear reaches this check.
            if (ripeti.Length > 0)
            {
                MessageBox.Show(Configuratore.Properties.Resources.Attenzione_alcune_variabili_no);
                Logger.Log(MethodBase.GetCurrentMethod(), ripeti);
            }

            return true;
        }

        /// <summary>
        /// Closes the language dialog. The cast works because the button is added directly to the
        /// form's controls.
        /// </summary>
        private static void ok_Click(Object sender, EventArgs e)
        {
            //chiudo la finestra
            var form = (System.Windows.Forms.Form)( (Button)sender).Parent;
            form.Close();
        }

        /// <summary>
        /// Walks the whole block tree recursively and fills in descriptions for blocks matching a
        /// button name. Existing descriptions are kept unless one of the two is empty.
        /// </summary>
        public static void replaceblockDesc(List<cBlock> blklist, string nome, string desc1, string desc2)
        {
            foreach (var item in blklist)
            {
                // A name matches exactly or after underscores become spaces, so "MAIN_PUMP" also
                // matches a block named "MAIN PUMP".
                if (item.nome == nome || item.nome == nome.Replace('_', ' '))
                {
                    if (string.IsNullOrEmpty(item.descrizioneL1) || string.IsNullOrEmpty(item.descrizioneL2))
                    {
                        item.descrizioneL1 = desc1;
                        item.descrizioneL2 = desc2;
                    }
                }
                // Recurses into every block, matching or not, so nested sub-blocks are reached
                // too.
                replaceblockDesc(item.subBlocks, nome, desc1, desc2);
            }


        }


        /// <summary>
        /// Adds one variable to an external device's frames. Reads share a frame per window and
        /// data block, and the frame grows to cover the variable. Writes always get a new
        /// single-variable frame at the absolute offset.
        /// </summary>
        public static void addVarTra(CListVar arrvar, CManager.Variabile vv, CExtDev ext, int db, int offsbyte, int offsbit, Boolean write = false, Boolean dirty = false, int priority = 3)
        {
            CTramaExt trame = null;

            if (!write)
            {
                // A read frame is reused when it starts at the same 200-byte window, uses the same
                // data block and has the bit of value 2 clear in its type. Write frames made in
                // this file (types 6 and 22) have that bit set.
                trame = ext.pcolTrame.Find(p => p.plFirstReg == offsbyte / CSAFE.MAXLENTRAMA * CSAFE.MAXLENTRAMA
                                                    && p.peFunzione == db && (p.peTipoTrama & 2) == 0);
                if (trame == null)
                {
                    trame = new CTramaExt();
                    // A new read frame starts with an empty length, plTimeFreq 20 and plTimeout
                    // 10; priority 0 lowers plTimeFreq to 6.
                    trame.peTipoTrama = 69 + CTramaExt.priorityTopeTipoTrama(priority);
                    trame.plFirstReg = offsbyte / CSAFE.MAXLENTRAMA * CSAFE.MAXLENTRAMA;
                    trame.pnNumDati = 0;
                    trame.peFunzione = db;
                    trame.plTimeFreq = 20;
                    trame.plTimeout = 10;
                    ext.pcolTrame.Add(trame);
                    if (priority == 0)
                    {
                        trame.plTimeFreq = 6;
                    }
                }
                // A more urgent variable (smaller number) raises an existing frame's priority: the
                // bits of value 128 and 256 are cleared and the new priority's code is added.
                // Raising to 0 also sets plTimeFreq to 6.
                if (priority < CTramaExt.peTipoTramaToPriority(trame.peTipoTrama))
                {
                    if (priority == 0)
                    {
                        trame.plTimeFreq = 6;
                    }
                    trame.peTipoTrama = ((trame.peTipoTrama | 384) ^ 384);
                    trame.peTipoTrama += (CTramaExt.priorityTopeTipoTrama(priority));
                }

                

                // The length only grows to cover this variable. For example a DWORD at offset 437
                // in window 400 sets pnNumDati to 37 + 4 = 41; COIL and BYTE add 1, the word types
                // and S5TIME add 2.
                if (trame.pnNumDati < ((offsbyte % CSAFE.MAXLENTRAMA) + 4))
                {
                    if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.COIL || vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.BYTE)
                    {
                        trame.pnNumDati = (offsbyte % CSAFE.MAXLENTRAMA) + 1;
                    }
                    else if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.WORD ||
                            vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.Signed_WORD ||
                            vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.Signed_WORD_byte_swap ||
                            vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.WORD_byte_swap ||
                            vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.S5TIME)
                        trame.pnNumDati = (offsbyte % CSAFE.MAXLENTRAMA) + 2;
                    else
                        trame.pnNumDati = (offsbyte % CSAFE.MAXLENTRAMA) + 4;
                }
                CExtDevice.varExt varE;
                // The variable is stored at its offset relative to the frame's first register.
                varE = new varExt(arrvar, vv.sTag, offsbyte % CSAFE.MAXLENTRAMA, offsbit, false);
                trame.addVar(varE);
            }
            else
            {
                // Write frame covering just this variable: a 12-byte offset INT gives plFirstReg
                // 12, pnNumDati 2 and a relative offset of 0.
                trame = new CTramaExt();
                trame.plFirstReg = offsbyte;
                if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.BYTE || vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.COIL)
                {
                    trame.pnNumDati = 1;
                }
                else if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.WORD ||
                            vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.Signed_WORD ||
                            vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.Signed_WORD_byte_swap
                            || vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.WORD_byte_swap
                            || vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.S5TIME)
                    trame.pnNumDati = 2;
                else
                    trame.pnNumDati = 4;

                // Presettable variables get type 22. Others get 6, or 22 when dirty is true, since
                // 6 + 16 = 22.
                if (vv.isPresettable())
                {
                    trame.peTipoTrama = 22;
                }
                else
                    trame.peTipoTrama = 6 + (dirty ? 16 : 0);
                trame.peFunzione = db;
                trame.plTimeFreq = 1;
                trame.plTimeout = 10;
                ext.pcolTrame.Add(trame);
                CExtDevice.varExt varE;
                varE = new varExt(arrvar, vv.sTag, 0, offsbit, false);
                trame.addVar(varE);
            }
            
        }

        /// <summary>
        /// Packs configuration bits and bytes into shared registers named
        /// "CFG_&lt;db&gt;_&lt;aligned offset&gt;_R" for reading (on ext) and "_W" for writing (on
        /// cfg). The _W preset accumulates each variable's preset at its bit position. CFGREQ and
        /// CFGGO rows leave everything unchanged.
        /// </summary>
        public static void addVarTraCfg(tipoCFGVAR tipo, CListVar arrvar, CManager.Variabile vv, CExtDev ext, CExtDev cfg, int db, int offsbyte, int offsbit, int priority = 3)
        {
            CTramaExt trame = null;

            int firstreg = 0;
            
            int rgByte;
            // Data block 100 uses smaller registers: byte 1 alone, bytes 2 to 3 as a word, other
            // bytes in four-byte groups. For example offset 3 gives width 2 and the name
            // "CFG_100_2_R"; other data blocks always use four bytes, so db 5 at offset 6 gives
            // "CFG_5_4_R".
            Boolean configMOD = db == 100;
            if (configMOD && offsbyte >= 2 && offsbyte < 4)
                rgByte = 2;
            else if (configMOD && offsbyte == 1)
                rgByte = 1;
            else
                rgByte = 4;

            // For data block 100, the write frame starts at register 1 and write offsets are
            // counted from it.
            if (configMOD)
            {
                firstreg = 1;
            }

            if (tipo != tipoCFGVAR.CFGREQ && tipo != tipoCFGVAR.CFGGO)
            {
                // The read frame is shared per window and data block, just as in addVarTra.
                trame = ext.pcolTrame.Find(p => p.plFirstReg == offsbyte / CSAFE.MAXLENTRAMA * CSAFE.MAXLENTRAMA
                            && p.peFunzione == db && (p.peTipoTrama & 2) == 0);
                
                if (trame == null)
                {
                    // New configuration read frames use the CTramaExt(325) constructor and
                    // plTimeFreq 100.
                    trame = new CTramaExt(325);
                    trame.plFirstReg = offsbyte / CSAFE.MAXLENTRAMA * CSAFE.MAXLENTRAMA;
                    trame.plTimeFreq = 100;
                    trame.pnNumDati = 0;
                    trame.peFunzione = db;

                    ext.pcolTrame.Add(trame);
                }
                // The read frame grows to the byte after a COIL or BYTE variable, or four bytes
                // past its offset otherwise.
                if (trame.pnNumDati < ((offsbyte % CSAFE.MAXLENTRAMA) + 4))
                {
                    if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.COIL || vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.BYTE)
                    {
                        trame.pnNumDati = (offsbyte % CSAFE.MAXLENTRAMA) + 1;
                    }
                    else
                        trame.pnNumDati = (offsbyte % CSAFE.MAXLENTRAMA) + 4;
                }

                // The read register is created once per aligned offset at start address 2200. Its
                // encoding follows its width: one byte, a byte-swapped word, or a byte-swapped
                // double word (a one-byte register in a four-byte group when the first variable is
                // COIL or BYTE).
                var VarRead = arrvar.Find(p => p.sTag == "CFG_" + db + "_" + (offsbyte / (rgByte) * (rgByte)) + "_R");
                if (VarRead == null)
                {
                    VarRead = arrvar.addnewVarVirtual(CVariabile.EDSBVar.LV,
                        "CFG_" + db + "_" + (offsbyte / (rgByte) * (rgByte)) + "_R", true, false, 2200);
                    if (rgByte == 4)
                    {
                        if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.COIL || vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.BYTE)
                        {
                            VarRead.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.BYTE;
                        }
                        else
                            VarRead.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.DWORD_byte_swap;
                    }
                    else if (rgByte == 1)
                    {
                        VarRead.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.BYTE;
                    }
                    else
                        VarRead.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.WORD_byte_swap;

                    CExtDevice.varExt varE = new varExt(arrvar, VarRead.sTag, (offsbyte / (rgByte) * (rgByte)) % CSAFE.MAXLENTRAMA, 0, false);
                    
                    trame.addVar(varE);
                }
                else if (rgByte == 4)
                {
                    // A register that started as one byte widens when later bytes are used: offset
                    // % 4 == 1 makes it a word, 2 or 3 makes it a double word.
                    if ((offsbyte % 4 == 1) && (VarRead.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.BYTE))
                    {
                        if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.COIL || vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.BYTE)
                        {
                            VarRead.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.WORD_byte_swap;
                        }
                    }
                    else if (offsbyte % 4 == 2 || offsbyte % 4 == 3)
                    {
                        if (VarRead.psParam.ED.pnEdDatiDEV != CVariabile.EDDevVar.DWORD_byte_swap)
                        {
                            VarRead.psParam.ED.pnEdDatiDEV = (CVariabile.EDDevVar.DWORD_byte_swap);
                        }
                    }
                }

                // Data block 100 writes one frame from register 1, sized so that offset 3 with a
                // BYTE gives 3 - 1 + 1 = 3 bytes.
                if (configMOD)
                {
                    CTramaExt trame_x = cfg.pcolTrame.Find(p => p.plFirstReg == firstreg
                                        && p.peFunzione == db && (p.peTipoTrama & 2) == 2);
                    if (trame_x == null)
                    {
                        trame_x = new CTramaExt();
                        trame_x.plFirstReg = firstreg;
                        trame_x.pnNumDati = 0;
                        trame_x.plTimeFreq = 1;
                        trame_x.peTipoTrama = 22;
                        trame_x.peFunzione = db;
                        cfg.pcolTrame.Add(trame_x);
                    }
                    if (trame_x.pnNumDati < ((offsbyte - firstreg) + 4))
                    {
                        if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.COIL || vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.BYTE)
                            trame_x.pnNumDati = offsbyte - firstreg + 1;
                        else
                            trame_x.pnNumDati = (offsbyte - firstreg) + 4;
                    }

                    // The write register for data block 100 is created once at start address 1024
                    // with preset 0; its frame offset is counted from register 1, so aligned
                    // offset 2 sits at 1.
                    var Var = arrvar.Find(p => p.sTag == "CFG_" + db + "_" + (offsbyte / (rgByte) * (rgByte)) + "_W");
                    if (Var == null)
                    {
                        Var = arrvar.addnewVarVirtual(CVariabile.EDSBVar.LV, "CFG_" + db + "_" + (offsbyte / (rgByte) * (rgByte)) + "_W", true, true, 1024);
                        if (rgByte == 4)
                        {
                            Var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.DWORD_byte_swap;
                        }
                        else if (rgByte == 1)
                        {
                            Var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.BYTE;
                        }
                        else
                            Var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.WORD_byte_swap;
                        CExtDevice.varExt varE1 = new varExt(arrvar, Var.sTag, (offsbyte / (rgByte) * (rgByte)) % CSAFE.MAXLENTRAMA - firstreg, 0, false);
                        Var.fPreset = 0;
                        trame_x.addVar(varE1);
                    }

                    // A COIL with a non-zero preset sets bit offsbit + (offsbyte % width) * 8; in
                    // a four-byte group, offset 6 bit 3 gives bit 19, i.e. 524288, which is OR'ed
                    // into the register preset.
                    if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.COIL)
                    {
                        if (vv.fPreset != 0)
                            Var.fPreset = (long)System.Math.Pow(2, offsbit + (offsbyte % rgByte) * 8) | (long)Var.fPreset;
                    }
                    else if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.BYTE)
                    {
                        // A BYTE preset's low eight bits are shifted by (offsbyte % width) * 8 and
                        // OR'ed in, so value 31 at offset 5 in a four-byte group adds 31 * 256 =
                        // 7936.
                        if (vv.fPreset != 0)
                            Var.fPreset = (long)System.Math.Pow(2, (offsbyte % rgByte) * 8) * ((long)vv.fPreset & 0xFF) | (long)Var.fPreset;
                    }
                    else
                    {
                        // Configuration variables of any other encoding only raise a message box;
                        // nothing is packed for them.
                        MessageBox.Show(Configuratore.Properties.Resources.Variabile_di_cgf_non_bit_e_non);
                    }
                    
                }
                else
                {
                    // Other data blocks write frames per 200-byte window, created with type 22 and
                    // plTimeFreq 1.
                    CTramaExt trame_x1 = cfg.pcolTrame.Find(p => p.plFirstReg == offsbyte / CSAFE.MAXLENTRAMA * CSAFE.MAXLENTRAMA
                                       && p.peFunzione == db && (p.peTipoTrama & 2) == 2);
                    if (trame_x1 == null)
                    {
                        trame_x1 = new CTramaExt();
                        trame_x1.plFirstReg = offsbyte / CSAFE.MAXLENTRAMA * CSAFE.MAXLENTRAMA;
                        trame_x1.pnNumDati = 0;
                        trame_x1.plTimeFreq = 1;
                        trame_x1.peTipoTrama = 22;
                        trame_x1.peFunzione = db;
                        cfg.pcolTrame.Add(trame_x1);
                    }
                    if (trame_x1.pnNumDati < ((offsbyte % CSAFE.MAXLENTRAMA) + 1))
                        if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.COIL || vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.BYTE)
                            trame_x1.pnNumDati = (offsbyte % CSAFE.MAXLENTRAMA) + 1;
                        else
                            trame_x1.pnNumDati = (offsbyte % CSAFE.MAXLENTRAMA) + 4;
                    // The write register uses four-byte alignment, so offsets 4 to 7 share
                    // "CFG_<db>_4_W".
                    var Var = arrvar.Find(p => p.sTag == "CFG_" + db + "_" + ((offsbyte / 4) * 4) + "_W");
                    if (Var == null)
                    {
                        Var = arrvar.addnewVarVirtual(CVariabile.EDSBVar.LV, "CFG_" + db + "_" + ((offsbyte / 4) * 4) + "_W", true, true, 1024);

                        if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.COIL || vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.BYTE)
                        {
                            Var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.BYTE;
                        }
                        else
                            Var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.DWORD_byte_swap;
                        CExtDevice.varExt varE1 = new varExt(arrvar, Var.sTag, ((offsbyte / 4) * 4) % CSAFE.MAXLENTRAMA, 0, false);
                        Var.fPreset = 0;
                        trame_x1.addVar(varE1);
                    }
                    else
                    {
                        // The write register widens the same way as the read register.
                        if(offsbyte%4 == 1 && Var.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.BYTE)
                        {
                            if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.COIL || vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.BYTE)
                            {
                                Var.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.WORD_byte_swap;
                            }
                        }
                        else if (offsbyte % 4 == 2 || offsbyte % 4 == 3)
                        {
                            if(Var.psParam.ED.pnEdDatiDEV != CVariabile.EDDevVar.DWORD_byte_swap)
                            {
                                Var.psParam.ED.pnEdDatiDEV = (CVariabile.EDDevVar.DWORD_byte_swap);
                            }
                        }
                    }

                    // Presets are packed as in the data-block-100 case, with the width fixed at 4.
                    if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.COIL)
                    {
                        if (vv.fPreset != 0)
                            Var.fPreset = (long)System.Math.Pow(2, offsbit + (offsbyte % 4) * 8) | (long)Var.fPreset;
                    }
                    else if (vv.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.BYTE)
                    {
                        if (vv.fPreset != 0)
                            Var.fPreset = (long)System.Math.Pow(2, (offsbyte % 4) * 8) * ((long)vv.fPreset & 0xFF) | (long)Var.fPreset;
                    }
                    else
                    {
                        MessageBox.Show(Configuratore.Properties.Resources.Variabile_di_cgf_non_bit_e_non);
                    }

                }
            }
            
        }



        /// <summary>
        /// Writes dev.blocks to safe.xml, replacing any existing file. The path is concatenated
        /// directly with the file name, so it must end with a separator; when omitted, the device's
        /// roaming path is used.
        /// </summary>
        public static void generateXML(CManager.Device dev,string pXMLPath=null)
        {
            int numblkXML=0;
            if (string.IsNullOrEmpty(pXMLPath))
                pXMLPath = dev.GetRoamingPath();
            if (!Directory.Exists(pXMLPath))
                Directory.CreateDirectory(pXMLPath);

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.IndentChars = "\t";            
            settings.NewLineChars = "\n";
            settings.OmitXmlDeclaration = true;
            if (File.Exists(pXMLPath + "safe.xml"))            
                File.Delete(pXMLPath + "safe.xml");
            
            XmlWriter writer = XmlWriter.Create(pXMLPath + "safe.xml", settings);
            writer.WriteStartElement("safe");
            // Blocks are written in sorted order.
            dev.blocks.Sort();
            foreach (var block in dev.blocks)
            {
                // Regular blocks are written only when some sub-block holds variables. "button"
                // and "othersVars" get their own sections.
                if (block.subVars.Count > 0 || block.subBlocks.Count > 0)
                {
                    if (block.subBlocks.Exists(p => p.subVars.Count > 0) && block.nome != "button" && block.nome != "othersVars")
                    {
                        writer.WriteStartElement("block");
                        // num counts only the blocks actually written, so parseXML's order follows
                        // this sequence.
                        writer.WriteElementString("num", XMLUtil.stringToxml(numblkXML));
                        numblkXML++;
                        writer.WriteElementString("id", XMLUtil.stringToxml(block.nome));
                        // Types below 32 are written as a space, because they are not printable
                        // letters.
                        if (block.tipo >= 32)
                            writer.WriteElementString("char", XMLUtil.stringToxml(((Char)block.tipo).ToString()));
                        else
                            writer.WriteElementString("char", XMLUtil.stringToxml(" "));
                        writer.WriteElementString("desc1", XMLUtil.stringToxml(block.descrizioneL1));
                        writer.WriteElementString("desc2", XMLUtil.stringToxml(block.descrizioneL2));



                        
                        // The five category sections are written in a fixed order: AI, DI, DO, AO,
                        // param. continue skips any section with no matching sub-block.
                        for(int i=0;i<5;i++)
                        {
                            switch (i)
                            {
                                case 0:
                                    VARTYPE ty = VARTYPE.INPUT_ANALOGICO;
                                    // The AI section merges the INPUT ANALOGICO and STATO
                                    // sub-blocks; the DI section below also merges the WARNING and
                                    // ALLARME names.
                                    if (!block.subBlocks.Exists(p => p.nome == getStrfromvartipo(ty) || p.nome == getStrfromvartipo(VARTYPE.STATO)))
                                        continue;
                                    writer.WriteStartElement(getVarTipoSigla(ty));
                                    foreach (var subBlock in block.subBlocks.FindAll(p => p.nome == getStrfromvartipo(ty) || p.nome == getStrfromvartipo(VARTYPE.STATO)))
                                    {
                                        foreach (var vv in subBlock.subVars)
                                        {
                                            writeVar(writer, dev, vv,false);
                                        }
                                    }
                                    writer.WriteEndElement();
                                    break;
                                case 1:
                                    VARTYPE ty1 = VARTYPE.INPUT_DIGITALE;
                                    if (!block.subBlocks.Exists(p => p.nome == getStrfromvartipo(ty1) || p.nome == getStrfromvartipo(VARTYPE.WARNING) || p.nome == getStrfromvartipo(VARTYPE.ALLARME)))
                                        continue;
                                    writer.WriteStartElement(getVarTipoSigla(ty1));
                                    foreach (var subBlock in block.subBlocks.FindAll(p => p.nome == getStrfromvartipo(ty1) || p.nome == getStrfromvartipo(VARTYPE.WARNING) || p.nome == getStrfromvartipo(VARTYPE.ALLARME)))
                                    {
                                        foreach (var vv in subBlock.subVars)
                                        {
                                            writeVar(writer, dev, vv,false);
                                        }
                                    }
                                    writer.WriteEndElement();
                                    break;
                                case 2:
                                    VARTYPE ty2 = VARTYPE.OUTPUT_DIGITALE;
                                    if (!block.subBlocks.Exists(p => p.nome == getStrfromvartipo(ty2)))
                                        continue;
                                    writer.WriteStartElement(getVarTipoSigla(ty2));
                                    foreach (var subBlock in block.subBlocks.FindAll(p => p.nome == getStrfromvartipo(ty2)))
                                    {
                                        foreach (var vv in subBlock.subVars)
                                        {
                                            writeVar(writer, dev, vv,false);
                                        }
                                    }
                                    writer.WriteEndElement();
                                    break;
                                case 3:
                                    VARTYPE ty3 = VARTYPE.OUTPUT_ANALOGICO;
                                    if (!block.subBlocks.Exists(p => p.nome == getStrfromvartipo(ty3)))
                                        continue;
                                    writer.WriteStartElement(getVarTipoSigla(ty3));
                                    foreach (var subBlock in block.subBlocks.FindAll(p => p.nome == getStrfromvartipo(ty3)))
                                    {
                                        foreach (var vv in subBlock.subVars)
                                        {
                                            writeVar(writer, dev, vv,false);
                                        }
                                    }
                                    writer.WriteEndElement();

                                    break;
                                case 4:
                                    VARTYPE ty4 = VARTYPE.PARAMETRI;
                                    if (!block.subBlocks.Exists(p => p.nome == getStrfromvartipo(ty4)))
                                        continue;
                                    writer.WriteStartElement(getVarTipoSigla(ty4));
                                    foreach (var subBlock in block.subBlocks.FindAll(p => p.nome == getStrfromvartipo(ty4)))
                                    {
                                        // Each instrument sub-block becomes a subB element with
                                        // its tag, descriptions and variables.
                                        foreach (var subBlock2 in subBlock.subBlocks)
                                        {
                                            writer.WriteStartElement("subB");
                                            writer.WriteElementString("tag", XMLUtil.stringToxml(subBlock2.nome));
                                            writer.WriteElementString("desc1", XMLUtil.stringToxml(subBlock2.descrizioneL1));
                                            writer.WriteElementString("desc2", XMLUtil.stringToxml(subBlock2.descrizioneL2));
                                            foreach (var vv in subBlock2.subVars)
                                            {
                                                writeVar(writer, dev, vv,false);
                                            }
                                            writer.WriteEndElement();
                                        }
                                    }
                                    writer.WriteEndElement();

                                    break;

                                default:
                                    break;
                            }
                        }

                        // Alarm and warning sub-blocks get their own sections after the
                        // categories.
                        if (block.subBlocks.Exists(p => p.nome == "alarm"))
                        {
                            writer.WriteStartElement("alarm");
                            foreach (var subBlock in block.subBlocks.FindAll(p => p.nome == "alarm"))
                            {
                                foreach (var vv in subBlock.subVars)
                                {
                                    writeVar(writer, dev, vv,false);
                                }
                            }
                            writer.WriteEndElement();
                        }

                        if (block.subBlocks.Exists(p => p.nome == "warning"))
                        {
                            writer.WriteStartElement("warning");
                            foreach (var subBlock in block.subBlocks.FindAll(p => p.nome == "warning"))
                            {
                                foreach (var vv in subBlock.subVars)
                                {
                                    writeVar(writer, dev, vv,false);
                                }
                            }
                            writer.WriteEndElement();
                        }
                        

                        // Block-level variables are written last, with main set so that writeVar
                        // names the element by function.
                        foreach (var vv in block.subVars)
                        {
                            writeVar(writer, dev, vv,true);
                        }

                        writer.WriteEndElement();
                    }
                    else if (block.nome == "button")
                    {
                        if (block.subBlocks.Count > 0)
                        {
                            writer.WriteStartElement("button");

                            foreach (var subBlock in block.subBlocks)
                            {
                                // Spaces in button names become underscores to form valid element
                                // names, and parseXML reads the names back in that form.
                                writer.WriteStartElement(subBlock.nome.Replace(' ','_'));
                                writer.WriteElementString("desc1", XMLUtil.stringToxml(subBlock.descrizioneL1));
                                writer.WriteElementString("desc2", XMLUtil.stringToxml(subBlock.descrizioneL2));
                                writer.WriteEndElement();
                            }

                            writer.WriteEndElement();
                        }
                    }
                    else if (block.nome == "othersVars")
                    {
                        // Internal variables are written per sub-block, normally "warning" and
                        // "alarm".
                        if (block.subBlocks.Count > 0)
                        {
                            writer.WriteStartElement("othersVars");

                            foreach (var subBlock in block.subBlocks)
                            {
                                writer.WriteStartElement(subBlock.nome.Replace(' ', '_'));
                                foreach (var vv in subBlock.subVars)
                                {
                                    writeVar(writer, dev, vv,false);
                                }
                                writer.WriteEndElement();
                            }

                            writer.WriteEndElement();
                        }
                    }
                }
            }

            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Flush();
            writer.Close();
        }

        /// <summary>
        /// Returns its argument unchanged. Every description, unit and name in readXls passes
        /// through it.
        /// </summary>
        public static string replaceOver128(string toCheck)
        {
            return toCheck;
        }

        /// <summary>
        /// Rebuilds blocks from safe.xml and returns false only when the file is missing. Blocks
        /// are appended to dev.blocks without clearing it, and variables are matched by index, so
        /// dev.arrVar must be in the order it had when the file was written.
        /// </summary>
        public static bool parseXML(ref CManager.Device dev,string pXMLPath=null)
        {
            if (string.IsNullOrEmpty(pXMLPath))
                pXMLPath = dev.GetRoamingPath();
            XmlDocument xmlDoc = new XmlDocument();
            if (!File.Exists(pXMLPath + "safe.xml"))
                return false;
            xmlDoc.Load(pXMLPath+"safe.xml");
            XmlNode xmlRoot = xmlDoc.SelectSingleNode("/safe");
            

            foreach (XmlNode xmlBlock in xmlRoot.ChildNodes)
            {
                CBlocks.cBlock newblock;
                //BLOCKS
                newblock = new CBlocks.cBlock("");
                
                // The order starts as the current block count and is replaced by the "num" element
                // when present. Unrecognised top-level elements still add a block with an empty
                // name.
                newblock.ordine = dev.blocks.Count;
                dev.blocks.Add(newblock);
                if (xmlBlock.Name.Trim() == "block")
                {
                    foreach (XmlNode xmlBlockNode in xmlBlock.ChildNodes)
                    {
                        if (xmlBlockNode.Name.Trim() == "id")
                            newblock.nome = XMLUtil.innerText(xmlBlockNode);
                        else if (xmlBlockNode.Name.Trim() == "char")
                            newblock.tipo = (XMLUtil.innerText(xmlBlockNode).Length <= 0) ? 0 : ((byte)XMLUtil.innerText(xmlBlockNode)[0]);
                        else if (xmlBlockNode.Name.Trim() == "desc1")
                            newblock.descrizioneL1 = XMLUtil.innerText(xmlBlockNode);
                        else if (xmlBlockNode.Name.Trim() == "desc2")
                            newblock.descrizioneL2 = XMLUtil.innerText(xmlBlockNode);
                        else if (xmlBlockNode.Name.Trim() == "num")
                            newblock.ordine = (int)SimulateVal.Val(XMLUtil.innerText(xmlBlockNode));
                        else
                        {
                            // Section names AI, DI, DO, AO and param become sub-blocks named by
                            // category label; AI therefore comes back as "INPUT ANALOGICO" even
                            // when it held states.
                            VARTYPE vartype = getVARTYPEfromSigla(xmlBlockNode.Name.Trim().Replace("\"", ""));
                            if (vartype != VARTYPE.NONE)
                            {
                                //SUBBLOCKS
                                if (vartype == VARTYPE.PARAMETRI)
                                {
                                    // "param" rebuilds the PARAMETRI group with one sub-block per
                                    // subB, taking tag and descriptions from its children.
                                    CBlocks.cBlock SubBlockParametri = new CBlocks.cBlock("");
                                    SubBlockParametri.nome = getStrfromvartipo(vartype);
                                    newblock.subBlocks.Add(SubBlockParametri);
                                    foreach (XmlNode xmlPararamStru in xmlBlockNode.ChildNodes)
                                    {
                                        CBlocks.cBlock subBlockParamStru;
                                        //SUBBLOCKS 2
                                        subBlockParamStru = new CBlocks.cBlock("");
                                        subBlockParamStru.nome = XMLUtil.innerText(xmlPararamStru.SelectSingleNode("tag"));
                                        subBlockParamStru.descrizioneL1 = XMLUtil.innerText(xmlPararamStru.SelectSingleNode("desc1"));
                                        subBlockParamStru.descrizioneL2 = XMLUtil.innerText(xmlPararamStru.SelectSingleNode("desc2"));
                                        SubBlockParametri.subBlocks.Add(subBlockParamStru);
                                        foreach (XmlNode xmlSubV in xmlPararamStru.ChildNodes)
                                        {
                                            if (xmlSubV.Name == "var")
                                                readVar(xmlSubV, subBlockParamStru, false, dev.arrVar);
                                        }
                                    }
                                }
                                else
                                {
                                    CBlocks.cBlock SubBlockFR = new CBlocks.cBlock("");
                                    SubBlockFR.nome = getStrfromvartipo(vartype);
                                    newblock.subBlocks.Add(SubBlockFR);
                                    foreach (XmlNode xmlSubV in xmlBlockNode.ChildNodes)
                                    {
                                        readVar(xmlSubV, SubBlockFR, false, dev.arrVar);
                                    }
                                }
                            }
                            else if (xmlBlockNode.Name.Trim() == "varAbil" || xmlBlockNode.Name.Trim() == "varPresent" || xmlBlockNode.Name.Trim() == "varAlarm")
                            {
                                // Only these three main element names are read back as block-level
                                // variables.
                                readVar(xmlBlockNode, newblock, true, dev.arrVar);
                            }
                            else
                            {
                                // Any other element, such as "alarm" or "warning", becomes a
                                // sub-block with that name, filled from its "var" children.
                                CBlocks.cBlock SubBlockAllarmi;
                                SubBlockAllarmi = new CBlocks.cBlock("");
                                SubBlockAllarmi.ordine = newblock.subBlocks.Count();
                                newblock.subBlocks.Add(SubBlockAllarmi);
                                SubBlockAllarmi.nome = xmlBlockNode.Name;
                                foreach (XmlNode xmlSubV in xmlBlockNode.ChildNodes)
                                {
                                    if (xmlSubV.Name == "var")
                                        readVar(xmlSubV, SubBlockAllarmi, false, dev.arrVar);
                                }
                            }
                        }

                    }
                }
                else if (xmlBlock.Name.Trim() == "button")
                {
                    // The button block is rebuilt with type 20, and descriptions are copied into
                    // same-named blocks that lack them.
                    newblock.nome = "button";
                    newblock.tipo = 20;
                    foreach (XmlNode xmlBot in xmlBlock.ChildNodes)
                    {
                        var subBot = new CBlocks.cBlock("");
                        subBot.ordine = newblock.subBlocks.Count();
                        newblock.subBlocks.Add(subBot);
                        subBot.nome = xmlBot.Name;
                        subBot.tipo = 20;

                        subBot.descrizioneL1 = XMLUtil.innerText(xmlBot.SelectSingleNode("desc1"));
                        subBot.descrizioneL2 = XMLUtil.innerText(xmlBot.SelectSingleNode("desc2"));
                        replaceblockDesc(dev.blocks, subBot.nome, subBot.descrizioneL1, subBot.descrizioneL2);

                    }
                }
                else if (xmlBlock.Name.Trim() == "othersVars")
                {
                    // othersVars sub-blocks are rebuilt from their element names with type 0.
                    newblock.nome = "othersVars";
                    foreach (XmlNode xmlBot in xmlBlock.ChildNodes)
                    {
                        var subBot = new CBlocks.cBlock("");
                        subBot.tipo = 0;
                        subBot.ordine = newblock.subBlocks.Count();
                        newblock.subBlocks.Add(subBot);
                        subBot.nome = xmlBot.Name;

                        foreach (XmlNode v in xmlBot.ChildNodes)
                        {
                            if (v.Name == "var")
                                readVar(v, subBot, false, dev.arrVar);
                        }

                    }
                }
            }
                        
            return true;
        }

        /// <summary>
        /// Creates a varBlock in subblk and links it to the variable at index "num" in arrVar. The
        /// varBlock is added before the lookup, so it stays in the tree even when no variable is
        /// found.
        /// </summary>
        public static void readVar(XmlNode subblkvar, cBlock subblk, bool main, CListVar arrVar)
        {
            varBlock varAbil = new varBlock();
            subblk.subVars.Add(varAbil);
            // For main entries the element name sets the function; non-main entries start as
            // general.
            if (main)
            {
                if (subblkvar.Name.Trim() == "varAbil")
                    varAbil.funzione = varBlock.FunzioneVar.configDisabMain;
                else if (subblkvar.Name.Trim() == "varPresent")
                    varAbil.funzione = varBlock.FunzioneVar.configPresentMain;
                else if (subblkvar.Name.Trim() == "varAlarm")
                    varAbil.funzione = varBlock.FunzioneVar.alarmMain;
                else if (subblkvar.Name.Trim() == "varWarning")
                    varAbil.funzione = varBlock.FunzioneVar.warning;
                else
                    varAbil.funzione = varBlock.FunzioneVar.general;

            }
            else
                varAbil.funzione = varBlock.FunzioneVar.general;

            CManager.Variabile v;
            XmlNode xmlnum = subblkvar.SelectSingleNode("num");
            // The index must point to the same variable generateXML saw, because it was written
            // from dev.arrVar.IndexOf.
            v=arrVar[(int)SimulateVal.Val(XMLUtil.innerText(xmlnum))];
            if (v != null)
            {
                varAbil.psvarName = v.sTag;
                CVariabile.readVar(subblkvar, v);
            }

            // Child elements are read after the variable: tag sets the visible tag.
            foreach (XmlNode subv in subblkvar.ChildNodes)
            {
                switch (subv.Name.Trim())
                {
                    
                    case "tag":
                        varAbil.tagvis = XMLUtil.innerText(subv);
                        break;
                    case "fnz":
                        // fnz, which writeVar always emits, overrides the function chosen from the
                        // element name.
                        varAbil.funzione = (varBlock.FunzioneVar)(int)SimulateVal.Val(XMLUtil.innerText(subv));
                        break;
                    
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Writes one block entry, skipping entries whose variable no longer exists in dev.arrVar.
        /// </summary>
        public static void writeVar(XmlWriter writer, CManager.Device dev, varBlock vv, bool main)
        {

            CManager.Variabile v = dev.arrVar.retExistVarName(vv.psvarName);
            if (v != null)
            {
                // For main entries the element name encodes the function: varAbil, varPresent,
                // varAlarm or varWarning, with var for anything else.
                if (main)
                {
                    if (vv.funzione == varBlock.FunzioneVar.configDisab || vv.funzione == varBlock.FunzioneVar.configDisabMain)
                        writer.WriteStartElement("varAbil");
                    else if (vv.funzione == varBlock.FunzioneVar.configPresent || vv.funzione == varBlock.FunzioneVar.configPresentMain)
                        writer.WriteStartElement("varPresent");
                    else if (vv.funzione == varBlock.FunzioneVar.alarm || vv.funzione == varBlock.FunzioneVar.alarmMain)
                        writer.WriteStartElement("varAlarm");
                    else if (vv.funzione == varBlock.FunzioneVar.warning)
                        writer.WriteStartElement("varWarning");
                    else
                        writer.WriteStartElement("var");
                }
                else
                    writer.WriteStartElement("var");

                // num is the variable's list index, the only key readVar uses to find it again.
                writer.WriteElementString("num", XMLUtil.stringToxml(dev.arrVar.IndexOf(v)));
                writer.WriteElementString("tag", XMLUtil.stringToxml(vv.tagvis));
                writer.WriteElementString("fnz", XMLUtil.stringToxml((int)vv.funzione));

                // When a "<tag>_W" copy exists and is writable from the HMI, its address is added
                // as "write".
                CManager.Variabile v1 = dev.arrVar.retExistVarName(v.sTag + "_W");
                if(v1!=null)
                {
                    if (v1.bWriteableHMI)                    
                        writer.WriteElementString("write", XMLUtil.stringToxml(dev.arrVar.retExistVarName(v.sTag + "_W").lMBAddr));                    
                }

                
                // The last argument is true for main entries and for alarm or warning functions.
                CVariabile.writeVar(writer, v, false, dev.arrVar,main|| (vv.funzione == varBlock.FunzioneVar.alarm || vv.funzione == varBlock.FunzioneVar.alarmMain || vv.funzione == varBlock.FunzioneVar.warning));

                writer.WriteEndElement();
            }
        }


        /// <summary>
        /// Builds the address from a peripheral id: the third part is (id - 20) / 235 % 256, the
        /// fourth is (id - 20) % 235 + 20. For example id 300 gives third part 1 and fourth part
        /// 65.
        /// </summary>
        public static string ipFromid(int id)
        {
            return "10.1." + ((id - 20) / 235 % 256) + "." + ((id - 20) % 235 + 20);
        }

        /// <summary>
        /// Inverse of ipFromid for ids of 20 and above: third part * 235 + fourth part, so 1 and 65
        /// give 300. The input needs at least four dot-separated parts.
        /// </summary>
        public static int idFromip(string ip)
        {
            string[] arrstr = ip.Split('.');
            return (int)SimulateVal.Val(arrstr[2]) * 235 + (int)SimulateVal.Val(arrstr[3]);
        }
    }
}
