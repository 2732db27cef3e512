/*
 * Maps channel MB addresses to the addresses of their alarm attributes, their historical-file
 * slots and their quality channels, and creates the derived and system variables tied to a
 * channel. initSB or initAqualog first loads row tables into static arrays. setIndirizzo then runs
 * paramAreaHR, paramAreaCO, paramAreaIS and numFileStorico over those tables and leaves its
 * results in public static fields. Each setIndirizzo call clears and rewrites those fields, so
 * callers such as AutogenRespect_Alm_Hist copy them before the next lookup. Fixed derived and
 * system blocks are classified by range tests alone, and the remaining methods count terminals and
 * list analog input types per device.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;

namespace Configuratore
{
    public static class CMappatore
    {
        /// <summary>
        /// Numeric values run NONE = -1, IS = 0, IR = 1, CO = 2, HR = 3. areaToString turns each
        /// one into the two-letter key that the string-based lookups compare against, and turns
        /// NONE into an empty string, which matches none of them.
        /// </summary>
        public enum AREA { NONE = -1, IS = 0, IR, CO, HR }

        /// <summary>
        /// The start and end pairs below bound blocks of derived addresses. The range tests in
        /// isSys0_Deriv45_else_lessthan0, isSys_Deriv_retNextGood and getMbSourcefromMbDeriv use
        /// start &lt;= address &lt; end, so an end value itself falls outside its block. This block
        /// holds 16 two-word slots: AutogenRespectiveAI places AI channel n at 0x0590 + 2n, so n =
        /// 15 lands on 0x05AE.
        /// </summary>
        public const int AItoLVstart = 0x0590; /// MB_CHANNELS_DEF LV di allarme degli AI
        public const int AItoLVEnd = 0x05AF; /// MB_CHANNELS_DEF LV di allarme degli AI
        /// <summary>
        /// Holds the AI float derivations. realMbAddress and AutogenRespectiveAI both compute
        /// 0x0FA0 + 2n for AI channel n. UNrealMbAddress and getMbSourcefromMbDeriv take the offset
        /// and divide it by two, so 0x0FA6 gives channel 3.
        /// </summary>
        public const int AItoFVstart = 0x0FA0; /// MB_CHANNELS_DEF FV
        public const int AItoFVEnd = 0x0FBF; /// MB_CHANNELS_DEF FV
        /// <summary>
        /// The counter float block 0x1770 to 0x180F is split into five 32-address sub-blocks, one
        /// per derivation kind, with two addresses per counter terminal. CNTtoFVstart has the same
        /// value as CNTtoIDOT_FVstart, so the whole block and its first sub-block start at the same
        /// address.
        /// </summary>
        public const int CNTtoFVstart = 0x1770; //6000 dec = 1770h /// MB_CHANNELS_ DER GENERICO
        public const int CNTtoWS_FVstart = 0x17F0; //6128 dec = 17F0h /// MB_CHANNELS_ DER WS
        /// <summary>
        /// The sub-block starts are 0x20 apart: 6000, 6032, 6064, 6096 and 6128. Terminal m's
        /// derivation of each kind sits at start + 2(m - 1), which is how createFVfromCNT places
        /// the ADOT, POS, NEG and WS variables.
        /// </summary>
        public const int CNTtoIDOT_FVstart = 0x1770; //6000 FV /// MB_CHANNELS_
        public const int CNTtoADOT_FVstart = 0x1790; //6032 FV /// MB_CHANNELS_
        public const int CNTtoPOS_FVstart = 0x17B0; //6064 FV /// MB_CHANNELS_
        public const int CNTtoNEG_FVstart = 0x17D0; //6096 FV /// MB_CHANNELS_
        public const int CNTtoFVEnd = 0x180F; //6159 FV /// MB_CHANNELS_
        /// <summary>
        /// Has the same value as CNTtoFVEnd. getMbSourcefromMbDeriv bounds the WS sub-block with
        /// CNTtoFVEnd, and under the exclusive test the last WS address it matches is 0x180E, which
        /// is terminal 16.
        /// </summary>
        public const int CNTtoWS_FVend = 0x180F;
        /// <summary>
        /// Each sub-block end is its start plus 0x1F. Because the tests use &lt; end, the ADOT test
        /// accepts 0x1790 to 0x17AE, which still covers terminal 16 at 0x1790 + 30.
        /// </summary>
        public const int CNTtoIDOT_FVend = 0x178F; //6031 FV /// MB_CHANNELS_
        public const int CNTtoADOT_FVend = 0x17AF; //6063 FV /// MB_CHANNELS_
        public const int CNTtoPOS_FVend = 0x17CF; //6095 FV /// MB_CHANNELS_
        public const int CNTtoNEG_FVend = 0x17EF; //6127 FV /// MB_CHANNELS_
        /// <summary>
        /// Counter ADOT level block of 32 addresses. isSys0_Deriv45_else_lessthan0 reports an
        /// address here as 5, and isSys_Deriv_retNextGood skips past the block to 1498.
        /// </summary>
        public const int CNTtoADOT_LVstart = 0x05BA; //1466 /// MB_CHANNELS_ 
        public const int CNTtoADOT_LVend = 0x05D9; //1497 /// MB_CHANNELS_ 
        /// <summary>
        /// Counter preset block. createFVfromCNT puts terminal m's _PR variable at 0x076C + 2(m -
        /// 1). getMbSourcefromMbDeriv maps an address in this block back to startIR[0] plus the
        /// same offset, and isSys0_Deriv45_else_lessthan0 reports it as 4.
        /// </summary>
        public const int CNTtoFvPresetStart = 0x076C; //1900 /// MB_CHANNELS_
        public const int CNTtoFvPresetEnd = 0x078B; //1931 /// MB_CHANNELS_
        /// <summary>
        /// These ranges are tested by canIsPresettable, and their starts are returned by
        /// getFirstPresettable. BV uses CO 1325 to 1722, LV uses HR 1024 to 1422 plus the second
        /// range below, and FV uses HR 5000 to 5498; the end is excluded in every test.
        /// </summary>
        public const int ParamCODefaultStart = 0x052D; //1325 /// MB_CHANNELS_ PARAM CO
        public const int ParamCODefaultEnd = 0x06BB; //1723 /// MB_CHANNELS_ PARAM CO
        /// <summary>
        /// This is also the start that getFirstPresettable returns for non-float HR, the first HR
        /// row start in initSB, and the base of the first HR block in both quality formulas.
        /// </summary>
        public const int ParamHRLVDefaultStart = 0x0400; //1024 /// MB_CHANNELS_ PARAM HR
        public const int ParamHRLVDefaultEnd = 0x058F; //1423 /// MB_CHANNELS_ PARAM HR
        /// NUOBO FIRMWARE!
        public const int ParamHRLVStart2 = 0xFF96; //65430
        /// <summary>
        /// The second LV presettable range is 65430 to 65448. The display variables that
        /// chekVarDisplay creates at 65430 to 65442 all fall inside it, so canIsPresettable(LV,
        /// address) is true for each of them.
        /// </summary>
        public const int ParamHRLVEnd2 = 0xFFA9; //65449
        /// <summary>
        /// Start returned by getFirstPresettable for HR when isfloat is true.
        /// </summary>
        public const int ParamHRFVDefaultStart = 0x1388; //5000 /// MB_CHANNELS_ PARAM HR_FV
        public const int ParamHRFVDefaultEnd = 0x157B; //5499 /// MB_CHANNELS_ PARAM HR_FV
        /// <summary>
        /// Row tables for HR channels, one row per contiguous address block; initSB fills seven
        /// rows and initAqualog six. Row i covers startHR[i] to startHR[i] + 2*numberDWHR[i] - 1,
        /// two addresses per channel. startHRAttrHR, startHRAttrCO and startHRAttrIS give the row's
        /// first attribute address in each area, and startHRAttrFile gives its first historical
        /// slot. The per-channel strides are the dimensioneHRin* fields. In initSB the rows chain
        /// end to start, for example 0x0400 + 2*50 = 0x0464 = startHR[1].
        /// </summary>
        private static int[] startHR = new int[7];
        private static int[] numberDWHR = new int[7];
        private static int[] startHRAttrHR = new int[7];
        private static int[] startHRAttrCO = new int[7];
        private static int[] startHRAttrIS = new int[7];
        private static int[] startHRAttrFile = new int[7];

        /// <summary>
        /// CO rows use the same layout, but each CO address is one channel. Row i therefore covers
        /// startCO[i] to startCO[i] + numberBitCO[i] - 1 with no halving; in initSB row 0 runs from
        /// 0x0400 up to 0x07CF.
        /// </summary>
        private static int[] startCO = new int[5];
        private static int[] numberBitCO = new int[5];
        private static int[] startCOAttrHR = new int[5];
        private static int[] startCOAttrCO = new int[5];
        private static int[] startCOAttrIS = new int[5];
        private static int[] startCOAttrFile = new int[5];

        /// <summary>
        /// IS rows have one channel per address, like CO. Both init methods use a single row
        /// starting at 0.
        /// </summary>
        private static int[] startIS = new int[2];
        private static int[] numberBitIS = new int[2];
        private static int[] startISAttrHR = new int[2];
        private static int[] startISAttrCO = new int[2];
        private static int[] startISAttrIS = new int[2];
        private static int[] startISAttrFile = new int[2];
        /// <summary>
        /// IR has only a historical-file mapping. numFileStorico treats IR channels as two
        /// addresses wide, so the initSB row at 0x03CA with 16 entries covers 0x03CA to 0x03E9.
        /// </summary>
        private static int[] startIR = new int[1];
        private static int[] numberDWIR = new int[1];
        private static int[] startIRAttrFile = new int[1];
        /// <summary>
        /// These are outputs of setIndirizzo, and clearAttr resets every entry to -1. So -1 means
        /// the attribute does not exist for the last channel looked up, or that the lookup failed.
        /// indirizzoSoglia holds four addresses two apart, indirizzoRitardo holds two,
        /// indirizzoAbilitazioneSoglie holds four bits, indirizzoStatoAllarme holds up to four
        /// bits, and numeroStorico holds up to five consecutive file numbers.
        /// </summary>
        public static int[] indirizzoSoglia = new int[4];
        public static int[] indirizzoRitardo = new int[2];
        public static int[] indirizzoAbilitazioneSoglie = new int[4];
        public static int[] indirizzoStatoAllarme = new int[4];
        public static int[] numeroStorico = new int[5];
        /// <summary>
        /// Row counts that the lookups actually scan. Each loop runs i from 0 to righe - 1, so a
        /// count of 0, which initAqualog sets for CO, disables every CO row without touching the
        /// arrays. A count must not exceed its array size (7, 5, 2 or 1).
        /// </summary>
        private static int righeHR, righeCO, righeIS, righeIR;
        /// <summary>
        /// Per-channel strides. dimensioneXinY is how many attribute addresses one X channel uses
        /// in area Y, and dimensioneXinFile is how many historical slots it uses. setIndirizzo
        /// copies the values for the source area into lunghezzaHR, lunghezzaCO and lunghezzaIS.
        /// isAreaAttributi multiplies them by the row sizes to get the length of each attribute
        /// block.
        /// </summary>
        private static int dimensioneHRinHR;
        private static int dimensioneHRinCO;
        private static int dimensioneHRinIS;
        private static int dimensioneCOinHR;
        private static int dimensioneCOinCO;
        private static int dimensioneCOinIS;
        private static int dimensioneISinHR;
        private static int dimensioneISinCO;
        private static int dimensioneISinIS;
        private static int dimensioneHRinFile;
        private static int dimensioneIRinFile;
        private static int dimensioneCOinFile;
        private static int dimensioneISinFile;
        /// <summary>
        /// Single-address outputs of setIndirizzo. clearAttr resets them to -1 and resets the
        /// lunghezza fields to 0. indirizzoHRFine = indirizzoHRInizio + lunghezzaHR - 1 marks the
        /// channel's last HR attribute address.
        /// </summary>
        public static int indirizzoIsteresi;
        public static int indirizzoMin;
        public static int indirizzoMax;
        public static int indirizzoMedio;
        public static int indirizzoLogicaInvertita;
        public static int indirizzoDisattivaAllarme;
        public static int indirizzoAbliGiornoNotte;
        public static int indirizzoHRInizio;
        public static int indirizzoHRFine;
        public static int lunghezzaHR;
        public static int indirizzoCOInizio;
        public static int indirizzoCOFine;
        public static int lunghezzaCO;
        public static int indirizzoISInizio;
        public static int indirizzoISFine;
        public static int lunghezzaIS;

        #region Attributi virtuali di segnali fisici

        // ---------------------------------------------
        /// MB_CHANNELS_DEF
        public const int MB_SIGGSM = 9998;
        /// MB_CHANNELS_DEF
        public const int MB_LastConnetion = 4988;
        /// MB_CHANNELS_DEF
        public const int MB_TimeStamp = 4990;
        /// MB_CHANNELS_DEF
        public const int MB_DISAB_STORICI = 1524;
        /// MB_CHANNELS_DEF
        public const int MB_ALLARME_STORICI = 1525;
        /// MB_CHANNELS_DEF
        public const int MB_ONOFF = 65003;
        /// MB_CHANNELS_DEF
        public const int MB_PID1 = 1324;
        /// MB_CHANNELS_DEF
        public const int MB_PID2 = 1332;
        /// MB_CHANNELS_DEF
        public const int MB_DisabAI_DI = 1523;
        // ---------------------------------------------

        #endregion

        #region "Storici"

        /// MB_CHANNELS_DEF
        public const int numeroStoricoHFStart = 0xFFF8;

        /// MB_CHANNELS_DEF
        /// start indirizzo di mapping degli storici per i campionamenti periodici in CPU
        public const int mbStoricoDP = 0x23C8; //9160
        /// Start indirizzo di mapping degli storici per i campionamenti in digit di correzione in CPU
        public const int mbStoricoDPCORR = 0x2408; //9224 

        #endregion

        /// <summary>
        /// Loads the tables for the SB layout: seven HR rows, three CO rows, one IS row and one IR
        /// row. Each HR channel uses 20, 6 and 5 attribute addresses in HR, CO and IS, and five
        /// historical slots. clearAttr runs first, so no result computed under the previous layout
        /// survives. The row boundaries reappear as the block limits in setQualityAddressSB and
        /// setQualityAddressAQL, for example 0x0464, 0x076C, 0x1216 and 0x4B88.
        /// </summary>
        public static void initSB()
        {
            clearAttr();

            // Only rows 0 to righe - 1 of each table take part in lookups. In this layout every HR
            // row is used, plus three CO rows, one IS row and one IR row.
            righeHR = 7;
            righeCO = 3;
            righeIS = 1;
            righeIR = 1;
            // Worked example of these strides: HR channel 0x0404 has index (0x0404 - 0x0400) / 2 =
            // 2 in row 0. Its HR attributes therefore start at 0x4E60 + 2*20 = 20104, its CO bits
            // at 0x1F40 + 2*6 = 8012, and its IS bits at 0x2710 + 2*5 = 10010.
            dimensioneHRinHR = 20;
            dimensioneHRinCO = 6;
            dimensioneHRinIS = 5;

            dimensioneCOinHR = 4;
            dimensioneCOinCO = 4;
            dimensioneCOinIS = 2;

            dimensioneISinHR = 4;
            dimensioneISinCO = 4;
            dimensioneISinIS = 2;

            // Channel index k in HR row 0 gets file number 1 + 5k. So HR 0x0404 gets 11, and
            // setIndirizzo fills numeroStorico with 11 to 15.
            dimensioneHRinFile = 5;
            dimensioneIRinFile = 2;
            dimensioneCOinFile = 3;
            dimensioneISinFile = 3;

            // Each HR row ends where the next one starts, except at two gaps. Row 3 ends at 0x078C
            // + 2*1349 = 0x1216 while row 4 starts at 0x1276, and row 5 ends at 0x1810 while row 6
            // starts at 0x270E.
            startHR[0] = 0x0400;
            startHR[1] = 0x0464;
            startHR[2] = 0x05D8;
            startHR[3] = 0x078C;
            /// MB_CHANNELS_DEF
            startHR[4] = 0x1276;
            startHR[5] = 0x17B0;
            startHR[6] = 0x270E;
            // CO row 0 ends at 0x07D0, so CO addresses from there up to 0x08BA are not mapped.
            // Rows 1 and 2 are contiguous: 0x08BB + 224 = 0x099B. The IS row starts at address 0.
            startCO[0] = 0x0400;
            startCO[1] = 0x08BB;
            startCO[2] = 0x099B;
            startIS[0] = 0x0000;
            startIR[0] = 0x03CA;

            // Channel counts per row. HR counts are in two-address channels, so row 1's 150
            // channels cover 0x0464 to 0x058F, ending just before AItoLVstart.
            numberDWHR[0] = 50;
            numberDWHR[1] = 150;
            numberDWHR[2] = 202;
            numberDWHR[3] = 1349;
            numberDWHR[4] = 669;
            numberDWHR[5] = 48;
            numberDWHR[6] = 4669;
            // CO and IS counts are one per address: CO row 2 covers 0x099B to 0x1A41, and the IS
            // row covers 0 to 0x040E.
            numberBitCO[0] = 976;
            numberBitCO[1] = 224;
            numberBitCO[2] = 4263;
            numberBitIS[0] = 1039;
            numberDWIR[0] = 16;

            // First HR attribute address for each row. Consecutive rows step by numberDWHR *
            // dimensioneHRinHR, for example 0x4E60 + 50*20 = 0x5248 for row 1 and 0x5248 + 150*20
            // = 0x5E00 for row 2. isAreaAttributi uses the same product to recognise these blocks.
            startHRAttrHR[0] = 0x4E60;
            startHRAttrHR[1] = 0x5248;
            startHRAttrHR[2] = 0x5E00;
            startHRAttrHR[3] = 0x6DC8;
            startHRAttrHR[4] = 0x10000;
            startHRAttrHR[5] = 0xD72C;
            startHRAttrHR[6] = 0x13444;
            // First HR attribute address for each CO and IS row. Each CO or IS channel takes
            // dimensioneCOinHR or dimensioneISinHR = 4 addresses, so CO 0x0401 gets 0xDAEC + 4.
            startCOAttrHR[0] = 0xDAEC;
            startCOAttrHR[1] = 0xEA2C;
            startCOAttrHR[2] = 0x2A108;
            startISAttrHR[0] = 0xEDAC;

            // First CO attribute bit for each row. HR rows step by numberDWHR * 6, for example
            // 0x1F40 + 50*6 = 0x206C.
            startHRAttrCO[0] = 0x1F40;
            startHRAttrCO[1] = 0x206C;
            startHRAttrCO[2] = 0x23F0;
            startHRAttrCO[3] = 0x28AC;
            startHRAttrCO[4] = 0x10000;
            startHRAttrCO[5] = 0x484A;
            startHRAttrCO[6] = 0x6C66;
            startCOAttrCO[0] = 0x496A;
            startCOAttrCO[1] = 0x58AA;
            startCOAttrCO[2] = 0x10FAD;
            startISAttrCO[0] = 0x5C2A;

            // First IS attribute bit for each row. HR rows step by numberDWHR * 5, for example
            // 0x2710 + 50*5 = 0x280A.
            startHRAttrIS[0] = 0x2710;
            startHRAttrIS[1] = 0x280A;
            startHRAttrIS[2] = 0x2AF8;
            startHRAttrIS[3] = 0x2EEA;
            startHRAttrIS[4] = 0x5BB1;
            startHRAttrIS[5] = 0x4943;
            startHRAttrIS[6] = 0x68C2;
            startCOAttrIS[0] = 0x4A33;
            startCOAttrIS[1] = 0x51D3;
            startCOAttrIS[2] = 0xC3F3;
            startISAttrIS[0] = 0x5393;

            // First historical slot for each row, stepping by numberDWHR * 5 for HR rows, for
            // example 0x0100 + 150*5 = 0x03EE for row 2.
            startHRAttrFile[0] = 0x0001;
            startHRAttrFile[1] = 0x0100;
            startHRAttrFile[2] = 0x03EE;
            startHRAttrFile[3] = 0x07E0;
            startHRAttrFile[4] = 0x2329;
            startHRAttrFile[5] = 0x2239;
            startHRAttrFile[6] = 0x303A;
            startCOAttrFile[0] = 0x8B6B;
            startCOAttrFile[1] = 0x96DB;
            startCOAttrFile[2] = 0x997B;
            startISAttrFile[0] = 0xCB70;

            // Base of the IR historical slots. IR channels take two slots each
            // (dimensioneIRinFile), so the IR channel at 0x03CC gets 0xD79D + 2.
            startIRAttrFile[0] = 0xD79D;
        }

        /// <summary>
        /// Loads the tables for the other layout, clearing the shared results first as initSB does.
        /// Its six HR rows start at the preset, AI float, ADOT, POS, NEG and WS blocks, so in this
        /// layout those derived addresses themselves carry attributes and historical slots. righeCO
        /// is 0, so no CO row is ever scanned, and a CO lookup in setIndirizzo can only end
        /// negative.
        /// </summary>
        public static void initAqualog()
        {
            clearAttr();

            // Row counts for this layout: CO is 0, and IS and IR keep one row each.
            righeHR = 6;
            righeCO = 0;
            righeIS = 1;
            righeIR = 1;
            dimensioneHRinHR = 20;
            dimensioneHRinCO = 6;
            dimensioneHRinIS = 5;

            dimensioneCOinHR = 4;
            dimensioneCOinCO = 4;
            dimensioneCOinIS = 2;

            dimensioneISinHR = 4;
            dimensioneISinCO = 4;
            dimensioneISinIS = 2;

            dimensioneHRinFile = 5;
            dimensioneIRinFile = 2;
            dimensioneCOinFile = 3;
            dimensioneISinFile = 3;

            // The HR row starts equal CNTtoFvPresetStart, AItoFVstart, CNTtoADOT_FVstart,
            // CNTtoPOS_FVstart, CNTtoNEG_FVstart and CNTtoWS_FVstart, in that order.
            startHR[0] = 0x076C;
            startHR[1] = 0x0FA0;
            startHR[2] = 0x1790;
            startHR[3] = 0x17B0;
            startHR[4] = 0x17D0;
            startHR[5] = 0x17F0;
            // Because righeCO is 0, no loop reads the CO entries set here, including the CO
            // attribute and file bases below.
            startCO[0] = -1024;
            startCO[1] = -2235;
            startCO[2] = -2459;
            startIS[0] = 0x0000;
            startIR[0] = 0x03CA;

            // Channel counts per row: 4 presets, 64 AI floats, then 4, 4, 2 and 6 counter floats,
            // each two addresses wide. Row 1 therefore spans 0x0FA0 to 0x101F.
            numberDWHR[0] = 4;
            numberDWHR[1] = 64;
            numberDWHR[2] = 4;
            numberDWHR[3] = 4;
            numberDWHR[4] = 2;
            numberDWHR[5] = 6;
            numberBitCO[0] = -976;
            numberBitCO[1] = -224;
            numberBitCO[2] = -4263;
            // The layout has 64 IS channels starting at address 0, and 6 IR channels starting at
            // 0x03CA, which cover 0x03CA to 0x03D5.
            numberBitIS[0] = 64;
            numberDWIR[0] = 6;


            // HR attribute bases. Rows step by numberDWHR * 20, for example 0x4E20 + 4*20 = 0x4E70
            // and 0x4E70 + 64*20 = 0x5370.
            startHRAttrHR[0] = 0x4E20;
            startHRAttrHR[1] = 0x4E70;
            startHRAttrHR[2] = 0x5370;
            startHRAttrHR[3] = 0x53C0;
            startHRAttrHR[4] = 0x5410;
            startHRAttrHR[5] = 0x5438;
            startCOAttrHR[0] = -56044;
            startCOAttrHR[1] = -59948;
            startCOAttrHR[2] = -172296;
            startISAttrHR[0] = 0x54B0;

            // CO attribute bases. Rows step by numberDWHR * 6, for example 0x4E20 + 4*6 = 0x4E38.
            startHRAttrCO[0] = 0x4E20;
            startHRAttrCO[1] = 0x4E38;
            startHRAttrCO[2] = 0x4FB8;
            startHRAttrCO[3] = 0x4FD0;
            startHRAttrCO[4] = 0x4FE8;
            startHRAttrCO[5] = 0x4FFE;
            startCOAttrCO[0] = -18794;
            startCOAttrCO[1] = -22698;
            startCOAttrCO[2] = -69549;
            startISAttrCO[0] = 0x5030;

            // IS attribute bases, stepping by numberDWHR * 5, for example 0x4E20 + 4*5 = 0x4E34.
            startHRAttrIS[0] = 0x4E20;
            startHRAttrIS[1] = 0x4E34;
            startHRAttrIS[2] = 0x4F74;
            startHRAttrIS[3] = 0x4F88;
            startHRAttrIS[4] = 0x4F9C;
            startHRAttrIS[5] = 0x4FA6;
            startCOAttrIS[0] = -18995;
            startCOAttrIS[1] = -20947;
            startCOAttrIS[2] = -50163;
            startISAttrIS[0] = 0x4FC4;

            // Historical slot bases. For example, the AI float row starts at 0x0100 + 64*5 =
            // 0x0240.
            startHRAttrFile[0] = 0x0001;
            startHRAttrFile[1] = 0x0100;
            startHRAttrFile[2] = 0x0240;
            startHRAttrFile[3] = 0x0254;
            startHRAttrFile[4] = 0x0268;
            startHRAttrFile[5] = 0x0272;
            startCOAttrFile[0] = -35691;
            startCOAttrFile[1] = -38619;
            startCOAttrFile[2] = -39291;

            startISAttrFile[0] = 0x0290;

            startIRAttrFile[0] = 0x0350;
        }

        /// <summary>
        /// Resets every setIndirizzo output to -1 and the three lengths to 0. It runs at the start
        /// of each lookup and of each init method, and again when a lookup fails. As a result, a
        /// negative setIndirizzo result never leaves partial addresses in the shared fields.
        /// </summary>
        private static void clearAttr()
        {
            indirizzoHRInizio = -1;
            indirizzoHRFine = -1;
            lunghezzaHR = 0;
            indirizzoCOInizio = -1;
            indirizzoCOFine = -1;
            lunghezzaCO = 0;
            indirizzoISInizio = -1;
            indirizzoISFine = -1;
            lunghezzaIS = 0;
            indirizzoDisattivaAllarme = -1;
            indirizzoAbliGiornoNotte = -1;
            indirizzoSoglia[0] = -1;
            indirizzoSoglia[1] = -1;
            indirizzoSoglia[2] = -1;
            indirizzoSoglia[3] = -1;
            indirizzoRitardo[0] = -1;
            indirizzoRitardo[1] = -1;
            indirizzoIsteresi = -1;
            indirizzoMin = -1;
            indirizzoMax = -1;
            indirizzoMedio = -1;
            indirizzoLogicaInvertita = -1;
            indirizzoAbilitazioneSoglie[0] = -1;
            indirizzoAbilitazioneSoglie[1] = -1;
            indirizzoAbilitazioneSoglie[2] = -1;
            indirizzoAbilitazioneSoglie[3] = -1;
            indirizzoStatoAllarme[0] = -1;
            indirizzoStatoAllarme[1] = -1;
            indirizzoStatoAllarme[2] = -1;
            indirizzoStatoAllarme[3] = -1;
            numeroStorico[0] = -1;
            numeroStorico[1] = -1;
            numeroStorico[2] = -1;
            numeroStorico[3] = -1;
            numeroStorico[4] = -1;
        }

        /// <summary>
        /// Looks up one channel and fills the shared attribute fields. fromarea selects the lengths
        /// and which attributes are laid out. HR sources get the full set of HR words, CO bits and
        /// IS bits. CO and IS sources get the indirizzoRitardo pair, indirizzoDisattivaAllarme and
        /// indirizzoLogicaInvertita. Returns 0 when the historical-file lookup succeeds; otherwise
        /// it returns the first negative code met: -1 not mapped, -2 the address is itself an
        /// attribute, -3 odd HR address. On a negative result every field is cleared again.
        /// </summary>
        public static int setIndirizzo(int Indirizzo, string fromarea)
        {
            // The result stays 0 while every part succeeds. A failing part stores its code only
            // while the result is still non-negative, so the code of the first failure is the one
            // kept.
            int localEsito = 0; /// se tutto ok va 0 altrimenti mette il risultato
            // Clears the previous lookup's results before computing new ones. Fields that the
            // source area does not lay out, such as indirizzoSoglia for CO or IS sources,
            // therefore read -1.
            clearAttr();

            #region Dimensione DM/AT in base alla provenienza da area virtuale
            // Attribute lengths per source area. An area other than HR, CO or IS, such as IR or an
            // empty string, leaves them at 0.
            if (fromarea == "HR")
            {
                lunghezzaHR = dimensioneHRinHR;
                lunghezzaCO = dimensioneHRinCO;
                lunghezzaIS = dimensioneHRinIS;
            }
            else if (fromarea == "CO")
            {
                lunghezzaHR = dimensioneCOinHR;
                lunghezzaCO = dimensioneCOinCO;
                lunghezzaIS = dimensioneCOinIS;
            }
            else if (fromarea == "IS")
            {
                lunghezzaHR = dimensioneISinHR;
                lunghezzaCO = dimensioneISinCO;
                lunghezzaIS = dimensioneISinIS;
            }
            #endregion
            /// fa l'indirizzamento per le aree dei parametri
            indirizzoHRInizio = paramAreaHR(Indirizzo, fromarea);
            // The HR attributes start with the two indirizzoRitardo words, two addresses apart.
            // For HR sources the rest follow at steps of 2. With start 20104: indirizzoRitardo
            // 20104 and 20106, indirizzoSoglia 20108 to 20114, then indirizzoIsteresi 20116,
            // indirizzoMin 20118, indirizzoMax 20120 and indirizzoMedio 20122. This exactly fills
            // the 20 addresses up to indirizzoHRFine = 20123.
            if (indirizzoHRInizio >= 0)
            {
                indirizzoHRFine = (indirizzoHRInizio + (lunghezzaHR - 1));
                indirizzoRitardo[0] = indirizzoHRInizio;
                indirizzoRitardo[1] = indirizzoRitardo[0] + 2;

                if (fromarea == "HR")
                {
                    indirizzoSoglia[0] = indirizzoRitardo[1] + 2;
                    indirizzoSoglia[1] = indirizzoSoglia[0] + 2;
                    indirizzoSoglia[2] = indirizzoSoglia[1] + 2;
                    indirizzoSoglia[3] = indirizzoSoglia[2] + 2;
                    indirizzoIsteresi = indirizzoSoglia[3] + 2;
                    indirizzoMin = indirizzoIsteresi + 2;
                    indirizzoMax = indirizzoMin + 2;
                    indirizzoMedio = indirizzoMax + 2;
                }
            }
            else if (localEsito >= 0)
            {
                // This is the first possible failure, and localEsito is still 0 at this point. So
                // the HR code (-1, -2 or -3) becomes the result, unless the file lookup below
                // succeeds.
                localEsito = indirizzoHRInizio;
            }

            indirizzoCOInizio = paramAreaCO(Indirizzo, fromarea);
            // The first CO bit is indirizzoDisattivaAllarme. HR sources then take four
            // indirizzoAbilitazioneSoglie bits and indirizzoAbliGiornoNotte, six bits in all, for
            // example 8012 to 8017. CO and IS sources take one indirizzoLogicaInvertita bit after
            // it.
            if (indirizzoCOInizio >= 0)
            {
                indirizzoDisattivaAllarme = indirizzoCOInizio;
                if (fromarea == "HR")
                {
                    indirizzoAbilitazioneSoglie[0] = indirizzoDisattivaAllarme + 1;
                    indirizzoAbilitazioneSoglie[1] = indirizzoAbilitazioneSoglie[0] + 1;
                    indirizzoAbilitazioneSoglie[2] = indirizzoAbilitazioneSoglie[1] + 1;
                    indirizzoAbilitazioneSoglie[3] = indirizzoAbilitazioneSoglie[2] + 1;
                    indirizzoAbliGiornoNotte = indirizzoAbilitazioneSoglie[3] + 1;
                }
                else if (fromarea == "CO" || fromarea == "IS")
                {
                    indirizzoLogicaInvertita = indirizzoDisattivaAllarme + 1;
                }
            }
            else if (localEsito >= 0)
            {
                // Stored only when no earlier failure was recorded.
                localEsito = indirizzoCOInizio;
            }

            indirizzoISInizio = paramAreaIS(Indirizzo, fromarea);
            // HR sources get four consecutive indirizzoStatoAllarme bits, for example 10010 to
            // 10013. CO and IS sources get only the first one.
            if (indirizzoISInizio >= 0)
            {
                indirizzoStatoAllarme[0] = indirizzoISInizio;
                if (fromarea == "HR")
                {
                    indirizzoStatoAllarme[1] = indirizzoStatoAllarme[0] + 1;
                    indirizzoStatoAllarme[2] = indirizzoStatoAllarme[1] + 1;
                    indirizzoStatoAllarme[3] = indirizzoStatoAllarme[2] + 1;
                }
            }
            else if (localEsito >= 0)
            {
                localEsito = indirizzoISInizio;
            }

            // The file numbers are consecutive: two for IR, four for CO and IS, and five for HR.
            // Under initSB, HR channel 0x0404 gets 11 to 15.
            numeroStorico[0] = numFileStorico(Indirizzo, fromarea);
            if (numeroStorico[0] >= 0)
            {
                // A file number that is found resets the result to 0, even if an attribute lookup
                // above failed. IR sources reach a result of 0 this way, with only
                // numeroStorico[0] and [1] set, because none of the attribute lookups has an IR
                // branch.
                localEsito = 0; /// se tutto ok metto localEsito = 0
                numeroStorico[1] = numeroStorico[0] + 1;
                if (fromarea == "HR" || fromarea == "IS" || fromarea == "CO")
                {
                    numeroStorico[2] = numeroStorico[1] + 1;
                    numeroStorico[3] = numeroStorico[2] + 1;
                    if (fromarea == "HR")
                    {
                        numeroStorico[4] = numeroStorico[3] + 1;
                    }
                }
            }
            else if (localEsito >= 0)
            {
                // When every attribute was found but there is no file number, this code still
                // makes the result negative. Under initSB, HR address 1496 takes this path and
                // ends fully cleared.
                localEsito = numeroStorico[0];
            }

            /// se trova tutto stampa altrimenti mette gli attributi a false e ritorna un valore negativo
            if (localEsito < 0)
            {
                // Wipes the partial results, so a caller that reads the fields after a negative
                // return sees only -1 values and zero lengths.
                clearAttr();
            }

            return localEsito;
        }

        /// <summary>
        /// Converts the area to its string key. NONE becomes an empty string, for which
        /// numFileStorico never finds a slot.
        /// </summary>
        public static int GetNextMBAddress(int Indirizzo, Configuratore.CMappatore.AREA fromarea)
        {
            return Configuratore.CMappatore.GetNextMBAddress(Indirizzo, Configuratore.CMappatore.areaToString(fromarea));
        }

        /// <summary>
        /// Searches upward from the given address for the next address that has a historical file
        /// slot. It steps by 2 in HR, after rounding an odd start up to even, and by 1 elsewhere.
        /// The loop ends on a matching address or when it comes back to first_Address. Under
        /// initSB, HR 0x0462 is the last channel of row 0, so the search returns 0x0464, the first
        /// channel of row 1.
        /// </summary>
        public static int GetNextMBAddress(int Indirizzo, string fromarea)
        {
            int increment;
            int first_Address = Indirizzo;
            if (fromarea == "HR")
            {
                if ((Indirizzo % 2) != 0)
                {
                    Indirizzo++;
                }
                increment = 2;
            }
            else
            {
                increment = 1;
            }

            do
            {
                // Once the address has passed 65534, setting it to -increment makes the following
                // += produce 0, so the scan restarts from address 0.
                if (Indirizzo > 65534)
                {
                    Indirizzo = (-1 * increment);
                }
                Indirizzo += increment;
            }
            while ((Indirizzo != first_Address) && (numFileStorico(Indirizzo, fromarea) < 0));

            return Indirizzo;
        }


        /// <summary>
        /// Returns the first historical file number of a channel. It finds the row of the source
        /// area that contains the address, then adds the channel's index in that row times the
        /// per-channel slot count to the row's base. HR and IR channels are two addresses wide, so
        /// their offset is halved; CO and IS have one channel per address. Returns -1 when no row
        /// matches or the area has no branch. Under initSB, CO 0x0405 gives 0x8B6B + 5*3.
        /// </summary>
        private static int numFileStorico(int Indirizzo, string fromarea)
        {
            int i;
            int localEsito = -1;
            bool trovato = false;

            if (fromarea == "HR")
            {
                // An odd HR address is rejected with -3 before any row is scanned.
                if ((Indirizzo % 2) > 0)
                {
                    localEsito = -3;
                }
                else
                {
                    for (i = 0; i <= (righeHR - 1); i++)
                    {
                        // Rows are tested in order, and the first row containing the address wins.
                        // Address 1496 never matches; under initSB it is 0x05D8, the first channel
                        // of row 2, so that one channel gets no file number while its neighbours
                        // do.
                        if (startHR[i] <= Indirizzo && (startHR[i] + (numberDWHR[i] * 2)) > Indirizzo && Indirizzo!=1496 /*la stringa CDMA dei telit non sara' storicizzata*/)
                        {
                            trovato = true;
                            break;
                        }
                    }
                    if (trovato == true)
                    {
                        // Worked example under initSB: 0x0468 is in row 1, so it gets 0x0100 +
                        // ((0x0468 - 0x0464) / 2) * 5 = 256 + 10 = 266.
                        localEsito = startHRAttrFile[i] + (((Indirizzo - startHR[i]) / 2) * dimensioneHRinFile);
                    }
                }
            }
            else if (fromarea == "IR")
            {
                for (i = 0; i <= (righeIR - 1); i++)
                {
                    if (startIR[i] <= Indirizzo && (startIR[i] + (numberDWIR[i] * 2)) > Indirizzo)
                    {
                        trovato = true;
                        break;
                    }
                }
                if (trovato == true)
                {
                    // IR offsets are halved like HR offsets, but there is no odd-address check, so
                    // integer division gives 0x03CA and 0x03CB the same slot.
                    localEsito = startIRAttrFile[i] + (((Indirizzo - startIR[i]) / 2) * dimensioneIRinFile);
                }
            }
            else if (fromarea == "CO")
            {
                for (i = 0; i <= (righeCO - 1); i++)
                {
                    if (startCO[i] <= Indirizzo && (startCO[i] + numberBitCO[i]) > Indirizzo)
                    {
                        trovato = true;
                        break;
                    }
                }
                if (trovato == true)
                {
                    // CO and IS offsets are not halved, because each address is its own channel.
                    localEsito = startCOAttrFile[i] + ((Indirizzo - startCO[i]) * dimensioneCOinFile);
                }
            }
            else if (fromarea == "IS")
            {
                for (i = 0; i <= (righeIS - 1); i++)
                {
                    if (startIS[i] <= Indirizzo && (startIS[i] + numberBitIS[i]) > Indirizzo)
                    {
                        trovato = true;
                        break;
                    }
                }
                if (trovato == true)
                {
                    localEsito = startISAttrFile[i] + ((Indirizzo - startIS[i]) * dimensioneISinFile);
                }
            }

            return localEsito;
        }

        /// nell'area relativa da cui stiamo proveniendo, parametrizzo l'indirizzo passato
        /// ricavato con cNumRigheHF, in base al file letto, in modo da passare al chiamante
        /// X[i]- l'indirizzo varidico in cui mappo la variabile, oppure
        /// X[i]- un uno negativo se l'indirizzo varidico va all'attributo '_SBA'
        private static int paramAreaHR(int Indirizzo, string fromarea)
        {
            // Computes the first HR attribute address of a channel in the given source area. It
            // uses the same row search as numFileStorico, but with the HR attribute bases and
            // strides. When nothing is found, -1 is returned, or -2 if the address lies inside one
            // of the attribute blocks themselves. An odd HR address gives -3 and keeps it, because
            // only -1 triggers the attribute test.
            int i, localEsito;
            bool trovato;

            localEsito = -1;
            trovato = false;

            if (fromarea == "HR")
            {
                if ((Indirizzo % 2) > 0)
                {
                    localEsito = -3;
                }
                else
                {
                    for (i = 0; i <= (righeHR - 1); i++)
                    {
                        if (startHR[i] <= Indirizzo && (startHR[i] + (numberDWHR[i] * 2)) > Indirizzo)
                        {
                            trovato = true;
                            break;
                        }
                    }
                    if (trovato == true)
                    {
                        // Worked example under initSB: HR 0x0404 gives 0x4E60 + 2 * 20 = 20104.
                        localEsito = startHRAttrHR[i] + (((Indirizzo - startHR[i]) / 2) * dimensioneHRinHR);
                    }
                }
            }
            else if (fromarea == "CO")
            {
                for (i = 0; i <= (righeCO - 1); i++)
                {
                    if (startCO[i] <= Indirizzo && (startCO[i] + numberBitCO[i]) > Indirizzo)
                    {
                        trovato = true;
                        break;
                    }
                }
                if (trovato == true)
                {
                    // Each CO channel takes dimensioneCOinHR = 4 HR attribute addresses, so under
                    // initSB, CO 0x0401 gives 0xDAEC + 4.
                    localEsito = startCOAttrHR[i] + ((Indirizzo - startCO[i]) * dimensioneCOinHR);
                }
            }
            else if (fromarea == "IS")
            {
                for (i = 0; i <= (righeIS - 1); i++)
                {
                    if (startIS[i] <= Indirizzo && (startIS[i] + numberBitIS[i]) > Indirizzo)
                    {
                        trovato = true;
                        break;
                    }
                }
                if (trovato == true)
                {
                    localEsito = startISAttrHR[i] + ((Indirizzo - startIS[i]) * dimensioneISinHR);
                }
            }

            // Separates an address that is itself an attribute (-2) from one that is simply
            // unmapped (-1). isSys_Var_Attr_Unmapp_Deriv_CntDLocal turns these two codes into 2
            // and 3. Only HR and CO source addresses can come back as -2, because isAreaAttributi
            // has no branch for IS or IR.
            if (localEsito == -1)
            {
                if (isAreaAttributi(Indirizzo, fromarea) == -2)
                {
                    localEsito = -2;
                }
            }

            return localEsito;
        }

        /// nell'area relativa da cui stiamo proveniendo, parametrizzo l'indirizzo passato
        /// ricavato con cNumRigheHF, in base al file letto, in modo da passare al chiamante
        /// X[i]- l'indirizzo varidico in cui mappo la variabile, oppure
        /// X[i]- un uno negativo se l'indirizzo varidico va all'attributo '_SBA'
        private static int paramAreaCO(int Indirizzo, string fromarea)
        {
            // Same search as paramAreaHR, returning the first CO attribute bit: 6 bits per HR
            // channel, and 4 per CO or IS channel.
            int i, localEsito;
            bool trovato;

            localEsito = -1;
            trovato = false;

            if (fromarea == "HR")
            {
                if ((Indirizzo % 2) > 0)
                {
                    localEsito = -3;
                }
                else
                {
                    for (i = 0; i <= (righeHR - 1); i++)
                    {
                        if (startHR[i] <= Indirizzo && (startHR[i] + (numberDWHR[i] * 2)) > Indirizzo)
                        {
                            trovato = true;
                            break;
                        }
                    }
                    if (trovato == true)
                    {
                        // Worked example under initSB: HR 0x0404 gives 0x1F40 + 2 * 6 = 8012.
                        localEsito = startHRAttrCO[i] + (((Indirizzo - startHR[i]) / 2) * dimensioneHRinCO);
                    }
                }
            }
            else if (fromarea == "CO")
            {
                for (i = 0; i <= (righeCO - 1); i++)
                {
                    if (startCO[i] <= Indirizzo && (startCO[i] + numberBitCO[i]) > Indirizzo)
                    {
                        trovato = true;
                        break;
                    }
                }
                if (trovato == true)
                {
                    localEsito = startCOAttrCO[i] + ((Indirizzo - startCO[i]) * dimensioneCOinCO);
                }
            }
            else if (fromarea == "IS")
            {
                for (i = 0; i <= (righeIS - 1); i++)
                {
                    if (startIS[i] <= Indirizzo && (startIS[i] + numberBitIS[i]) > Indirizzo)
                    {
                        trovato = true;
                        break;
                    }
                }
                if (trovato == true)
                {
                    localEsito = startISAttrCO[i] + ((Indirizzo - startIS[i]) * dimensioneISinCO);
                }
            }
            // Same promotion from -1 to -2 as in paramAreaHR, decided by the source area's
            // attribute blocks.
            if (localEsito == -1)
            {
                if (isAreaAttributi(Indirizzo, fromarea) == -2)
                {
                    localEsito = -2;
                }
            }
            return localEsito;
        }

        /// nell'area relativa da cui stiamo proveniendo, parametrizzo l'indirizzo passato
        /// ricavato con cNumRigheHF, in base al file letto, in modo da passare al chiamante
        /// X[i]- l'indirizzo varidico in cui mappo la variabile, oppure
        /// X[i]- un uno negativo se l'indirizzo varidico va all'attributo '_SBA'
        private static int paramAreaIS(int Indirizzo, string fromarea)
        {
            // Same search again, for the first IS attribute bit: 5 per HR channel, and 2 per CO or
            // IS channel.
            int i, localEsito;
            bool trovato;

            localEsito = -1;
            trovato = false;

            if (fromarea == "HR")
            {
                if ((Indirizzo % 2) > 0)
                {
                    localEsito = -3;
                }
                else
                {
                    for (i = 0; i <= (righeHR - 1); i++)
                    {
                        if (startHR[i] <= Indirizzo && (startHR[i] + (numberDWHR[i] * 2)) > Indirizzo)
                        {
                            trovato = true;
                            break;
                        }
                    }
                    if (trovato == true)
                    {
                        // Worked example under initSB: HR 0x0404 gives 0x2710 + 2 * 5 = 10010.
                        localEsito = startHRAttrIS[i] + (((Indirizzo - startHR[i]) / 2) * dimensioneHRinIS);
                    }
                }
            }
            else if (fromarea == "CO")
            {
                for (i = 0; i <= (righeCO - 1); i++)
                {
                    if (startCO[i] <= Indirizzo && (startCO[i] + numberBitCO[i]) > Indirizzo)
                    {
                        trovato = true;
                        break;
                    }
                }
                if (trovato == true)
                {
                    localEsito = startCOAttrIS[i] + ((Indirizzo - startCO[i]) * dimensioneCOinIS);
                }
            }
            else if (fromarea == "IS")
            {
                for (i = 0; i <= (righeIS - 1); i++)
                {
                    if (startIS[i] <= Indirizzo && (startIS[i] + numberBitIS[i]) > Indirizzo)
                    {
                        trovato = true;
                        break;
                    }
                }
                if (trovato == true)
                {
                    localEsito = startISAttrIS[i] + ((Indirizzo - startIS[i]) * dimensioneISinIS);
                }
            }
            // The attribute check depends on the source area passed in, not on IS being the target
            // of this method.
            if (localEsito == -1)
            {
                if (isAreaAttributi(Indirizzo, fromarea) == -2)
                {
                    localEsito = -2;
                }
            }
            return localEsito;
        }

        /// se l'indirizzamento non è andato a buon fine prima, controllo se l'indirizzo varidico è infine
        /// uno di quelli di attributo, se lo è metto localEsito a -2
        private static int isAreaAttributi(int Indirizzo, string area)
        {
            // Returns -2 when the address falls inside any attribute block of the given area, and
            // 0 otherwise. Each block starts at a row's attribute base and is as long as the row's
            // channel count times the per-channel stride; for example, HR row 0 under initSB
            // covers 0x4E60 to 0x4E60 + 50*20 - 1. For "HR" the HR-area blocks of HR, CO and IS
            // rows are checked, and for "CO" the CO-area blocks. Any other area gives 0.
            int i;
            int localEsito = 0;

            if (area == "HR")
            {
                for (i = 0; i <= (righeHR - 1); i++)
                {
                    if (startHRAttrHR[i] <= Indirizzo && (startHRAttrHR[i] + (numberDWHR[i] * dimensioneHRinHR)) > Indirizzo)
                    {
                        localEsito = -2;
                        break;
                    }
                }
                // Each break leaves only its own loop, so the later loops still run, but they can
                // only set the same -2.
                for (i = 0; i <= (righeCO - 1); i++)
                {
                    if (startCOAttrHR[i] <= Indirizzo && (startCOAttrHR[i] + (numberBitCO[i] * dimensioneCOinHR)) > Indirizzo)
                    {
                        localEsito = -2;
                        break;
                    }
                }
                for (i = 0; i <= (righeIS - 1); i++)
                {
                    if (startISAttrHR[i] <= Indirizzo && (startISAttrHR[i] + (numberBitIS[i] * dimensioneISinHR)) > Indirizzo)
                    {
                        localEsito = -2;
                        break;
                    }
                }
            }
            else if (area == "CO")
            {
                for (i = 0; i <= (righeHR - 1); i++)
                {
                    if (startHRAttrCO[i] <= Indirizzo && (startHRAttrCO[i] + (numberDWHR[i] * dimensioneHRinCO)) > Indirizzo)
                    {
                        localEsito = -2;
                        break;
                    }
                }
                for (i = 0; i <= (righeCO - 1); i++)
                {
                    if (startCOAttrCO[i] <= Indirizzo && (startCOAttrCO[i] + (numberBitCO[i] * dimensioneCOinCO)) > Indirizzo)
                    {
                        localEsito = -2;
                        break;
                    }
                }
                for (i = 0; i <= (righeIS - 1); i++)
                {
                    if (startISAttrCO[i] <= Indirizzo && (startISAttrCO[i] + (numberBitIS[i] * dimensioneISinCO)) > Indirizzo)
                    {
                        localEsito = -2;
                        break;
                    }
                }
            }
            return localEsito;
        }

        /// <summary>
        /// Returns the area key for a logic type: AI gives "HR" and DI gives "IS". This is the key
        /// that setIndirizzo and the other string-based lookups expect.
        /// </summary>
        public static string LogicTypeTostringArea(CVariabile.ECanTypeLog typeLogic, CVariabile.EDSBVar formato_dati = CVariabile.EDSBVar.BV)
        {
            CMappatore.AREA area = LogicTypetoArea(typeLogic, formato_dati);
            return areaToString(area);
        }

        /// <summary>
        /// NONE and any value not listed give an empty string, which every string-based lookup
        /// treats as unmapped.
        /// </summary>
        public static string areaToString(CMappatore.AREA area)
        {
            switch (area)
            {
                case CMappatore.AREA.IS:
                    return "IS";
                case CMappatore.AREA.CO:
                    return "CO";
                case CMappatore.AREA.HR:
                    return "HR";
                case CMappatore.AREA.IR:
                    return "IR";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Gives the area of each logic type. For ED it depends on the data format: BV format means
        /// a CO bit, and any other format means an HR word. Types not listed give NONE.
        /// </summary>
        public static CMappatore.AREA LogicTypetoArea(CVariabile.ECanTypeLog typeLogic, CVariabile.EDSBVar formato_dati = CVariabile.EDSBVar.BV)
        {
            switch (typeLogic)
            {
                case CVariabile.ECanTypeLog.DI: return CMappatore.AREA.IS; //mettendo area 2(CO) aqualog
                case CVariabile.ECanTypeLog.AI: return CMappatore.AREA.HR;
                case CVariabile.ECanTypeLog.DO: return CMappatore.AREA.CO;
                case CVariabile.ECanTypeLog.AO: return CMappatore.AREA.HR;
                case CVariabile.ECanTypeLog.CNT: return CMappatore.AREA.IR;
                case CVariabile.ECanTypeLog.BV: return CMappatore.AREA.CO;
                case CVariabile.ECanTypeLog.FV: return CMappatore.AREA.HR;
                case CVariabile.ECanTypeLog.LV: return CMappatore.AREA.HR;
                case CVariabile.ECanTypeLog.ED:
                    {
                        if (formato_dati == CVariabile.EDSBVar.BV)
                            return CMappatore.AREA.CO;
                        else
                            return CMappatore.AREA.HR;
                    }
                default: return CMappatore.AREA.NONE;
            };
        }

        /// <summary>
        /// Same table as LogicTypetoArea, except that AI maps to IR here instead of HR.
        /// </summary>
        public static CMappatore.AREA LogicTypetoAreaOrig(CVariabile.ECanTypeLog typeLogic, CVariabile.EDSBVar formato_dati = CVariabile.EDSBVar.BV)
        {
            switch (typeLogic)
            {
                case CVariabile.ECanTypeLog.DI: return CMappatore.AREA.IS;
                case CVariabile.ECanTypeLog.AI: return CMappatore.AREA.IR;
                case CVariabile.ECanTypeLog.DO: return CMappatore.AREA.CO;
                case CVariabile.ECanTypeLog.AO: return CMappatore.AREA.HR;
                case CVariabile.ECanTypeLog.CNT: return CMappatore.AREA.IR;
                case CVariabile.ECanTypeLog.BV: return CMappatore.AREA.CO;
                case CVariabile.ECanTypeLog.FV: return CMappatore.AREA.HR;
                case CVariabile.ECanTypeLog.LV: return CMappatore.AREA.HR;
                case CVariabile.ECanTypeLog.ED:
                    {
                        if (formato_dati == CVariabile.EDSBVar.BV)
                            return CMappatore.AREA.CO;
                        else
                            return CMappatore.AREA.HR;
                    }
                default: return CMappatore.AREA.NONE;
            };
        }

        /// <summary>
        /// Only AI addresses are translated, from a channel index to its float-block word at 0x0FA0
        /// + 2n; for example, 3 gives 4006. Every other type passes through unchanged.
        /// </summary>
        public static int realMbAddress(CVariabile.ECanTypeLog typeLogic, int lmbAddress, int formato_dati = 0)
        {
            switch (typeLogic)
            {
                case CVariabile.ECanTypeLog.AI:
                    return lmbAddress * 2 + CMappatore.AItoFVstart;
                default:
                    return lmbAddress;
            };
        }

        /// <summary>
        /// Inverse of realMbAddress for AI: (4006 - 0x0FA0) / 2 = 3. Other types pass through
        /// unchanged.
        /// </summary>
        public static int UNrealMbAddress(CVariabile.ECanTypeLog typeLogic, int lmbAddress, int formato_dati = 0)
        {
            switch (typeLogic)
            {
                case CVariabile.ECanTypeLog.AI:
                    return (lmbAddress - CMappatore.AItoFVstart) / 2;
                default:
                    return lmbAddress;
            };
        }


        ///return canale sys, 0 --> Locale,   1 --> plc
        private static int isSys_Var_Attr_Unmapp_Deriv_CntDLocal(CMappatore.AREA areavirtual, int lmbAddress)
        {
            // Classifies a CO or HR address by running setIndirizzo on it. A found address gives
            // 1, an attribute address (-2) gives 2, and any other failure gives 3. Other areas
            // give 1 without a lookup. The call rewrites the shared attribute fields as a side
            // effect.
            int localreturn = 0;
            if ((areavirtual == CMappatore.AREA.CO) || (areavirtual == CMappatore.AREA.HR))
            {
                localreturn = CMappatore.setIndirizzo(lmbAddress, CMappatore.areaToString(areavirtual));
                if (localreturn < 0)
                {
                    if (localreturn == -2)
                        localreturn = 2;
                    else
                        localreturn = 3;
                }
                else
                    localreturn = 1;
            }
            else
                return 1;
            return localreturn;
        }

        /// <summary>
        /// Checks the fixed system and derived blocks first (results 0, 4 or 5) and falls back to
        /// the table lookup only when none matches. So those fixed addresses never go through
        /// setIndirizzo and never disturb the shared fields. IS and IR give 1 directly. For
        /// example, HR 0x0596 lies in the AI level block and returns 4 without a lookup.
        /// </summary>
        public static int isSys_Var_Attr_Unmapp_Deriv_CntD(CMappatore.AREA areavirtual, int lmbAddress)
        {
            if ((areavirtual == CMappatore.AREA.CO) || (areavirtual == CMappatore.AREA.HR))
            {
                int localreturn = isSys0_Deriv45_else_lessthan0(areavirtual, lmbAddress);
                if (localreturn < 0)
                {
                    return isSys_Var_Attr_Unmapp_Deriv_CntDLocal(areavirtual, lmbAddress);
                }
                else
                    return localreturn;
            }
            else
                return 1;
            ///return canale sys, 3 --> sys non trovato nuovo --> sys precedente,
            ///                   2 --> attributo, 1 --> mappato, 0 --> derivato, 
            ///                   4 --> derivato su var fisica, 5 --> derivato su var inesistente
        }



        ///return canale sys, 0 --> Locale,   1 --> plc, 
        public static int isSys_Var_Attr_Unmapp_Deriv_CntD(CVariabile.ECanTypeLog typeLogic, int lmbAddress, CVariabile.EDSBVar FormatoEd = CVariabile.EDSBVar.BV)
        {
            // Does the same classification by logic type. The physical types DI, AI, DO, AO and
            // CNT get -1 from the fixed-block check and then 1. For the other types the condition
            // reads (ED with BV format) or BV, because && binds tighter than ||. Those types use
            // the CO lookup, and all remaining types use the HR lookup.
            int localreturn;
            /// se ritorna --1 setta l'aria.
            localreturn = isSys0_Deriv45_else_lessthan0(typeLogic, lmbAddress, FormatoEd);
            if (localreturn < 0)
            {
                switch (typeLogic)
                {
                    case CVariabile.ECanTypeLog.DI:
                    case CVariabile.ECanTypeLog.AI:
                    case CVariabile.ECanTypeLog.DO:
                    case CVariabile.ECanTypeLog.AO:
                    case CVariabile.ECanTypeLog.CNT:
                        { localreturn = 1; }
                        break;
                    default:
                        if (FormatoEd == CVariabile.EDSBVar.BV && typeLogic == CVariabile.ECanTypeLog.ED || (typeLogic == CVariabile.ECanTypeLog.BV))
                        { localreturn = isSys_Var_Attr_Unmapp_Deriv_CntDLocal(CMappatore.AREA.CO, lmbAddress); }
                        else
                        { localreturn = isSys_Var_Attr_Unmapp_Deriv_CntDLocal(CMappatore.AREA.HR, lmbAddress); }
                        break;

                }
            }
            return localreturn;
        }


        ///return canale sys, 0 --> Locale,   1 --> plc

        #region isSys0_Deriv45
        public static int isSys0_Deriv45_else_lessthan0(CMappatore.AREA areavirtual, int lmbAddress)
        {
            // Classifies an address by its fixed value alone. In CO, the six listed addresses
            // 1523, 1524, 1525, 1324, 1332 and 65003 give 0. In any other area, the AI level, AI
            // float and counter preset blocks give 4, the counter float and ADOT level blocks give
            // 5, and 9998, 4988 and 4990 give 0. Anything else gives -1, which tells callers to
            // use the table lookup.
            if (areavirtual == CMappatore.AREA.CO)
            {
                if (lmbAddress == CMappatore.MB_DISAB_STORICI || lmbAddress == CMappatore.MB_ALLARME_STORICI || lmbAddress == CMappatore.MB_ONOFF || lmbAddress == MB_PID1 || lmbAddress == MB_PID2 || lmbAddress == MB_DisabAI_DI)
                {
                    return 0;
                }
                else return -1;
            }
            else
            {
                if ((lmbAddress >= AItoLVstart && lmbAddress < AItoLVEnd) ||
                    (lmbAddress >= AItoFVstart && lmbAddress < AItoFVEnd) ||
                    (lmbAddress >= CNTtoFvPresetStart && lmbAddress < CNTtoFvPresetEnd))
                {
                    { return 4; }
                }
                else if ((lmbAddress >= CNTtoFVstart && lmbAddress < CNTtoFVEnd) ||
                        (lmbAddress >= CNTtoADOT_LVstart && lmbAddress < CNTtoADOT_LVend))
                {
                    { return 5; }
                }
                else if (lmbAddress == CMappatore.MB_SIGGSM ||
                        lmbAddress == CMappatore.MB_LastConnetion || lmbAddress == CMappatore.MB_TimeStamp)
                {
                    return 0;
                }
                else return -1;
            }
        }

        ///return canale sys, 0 --> Locale,   1 --> plc
        public static int isSys0_Deriv45_else_lessthan0(CVariabile.ECanTypeLog typeLogic, int lmbAddress, CVariabile.EDSBVar FormatoEd = CVariabile.EDSBVar.BV)
        {
            // Physical types always give -1. ED with BV format, and BV, use the CO rules; every
            // other type uses the HR rules. The && is evaluated before the ||.
            int localreturn;
            switch (typeLogic)
            {
                case CVariabile.ECanTypeLog.DI:
                case CVariabile.ECanTypeLog.AI:
                case CVariabile.ECanTypeLog.DO:
                case CVariabile.ECanTypeLog.AO:
                case CVariabile.ECanTypeLog.CNT:
                    localreturn = -1;
                    break;
                default:
                    if (FormatoEd == CVariabile.EDSBVar.BV && typeLogic == CVariabile.ECanTypeLog.ED || (typeLogic == CVariabile.ECanTypeLog.BV))
                    {
                        localreturn = isSys0_Deriv45_else_lessthan0(CMappatore.AREA.CO, lmbAddress);
                    }
                    else
                    {
                        localreturn = isSys0_Deriv45_else_lessthan0(CMappatore.AREA.HR, lmbAddress);
                    }
                    break;
            }
            return localreturn;
        }
        #endregion


        //ritorna il numero successivo del primo canale buono e quindi 
        //          se non e' sys  ritorna il prettesso indirizzo,
        //          se e' l'ultimo sys ritorna il primo address non sys successivo
        //          gli SB non hanno canali sys
        public static int isSys_Deriv_retNextGood(CMappatore.AREA areavirtual, int lmbAddress)
        {
            // Returns the first address after the fixed block that contains lmbAddress, or
            // lmbAddress itself when it lies in no block. In HR and other non-CO areas, each
            // result is the block end plus one step. The AI level block (ending 1455) leads to
            // 1456, the ADOT level block (1497) to 1498, AI float (4031) to 4032, counter float
            // (6159) to 6160, 9998 to 10000, and 4988 or 4990 to 4992.
            int localreturn = lmbAddress;
            if (areavirtual == CMappatore.AREA.CO)
            {
                if (lmbAddress == CMappatore.MB_DISAB_STORICI || lmbAddress == CMappatore.MB_ALLARME_STORICI || lmbAddress == MB_DisabAI_DI)
                {
                    // The CO addresses 1523 to 1525 are adjacent, so all three skip to 1526. The
                    // single addresses 65003, 1324 and 1332 move on by one.
                    localreturn = 1526;
                }
                else if (lmbAddress == CMappatore.MB_ONOFF || lmbAddress == MB_PID1 || lmbAddress == MB_PID2)
                {
                    localreturn = lmbAddress + 1;
                }
            }
            else
            {
                if (lmbAddress >= AItoLVstart && lmbAddress < AItoLVEnd)
                {
                    localreturn = 1456;
                }
                else if (lmbAddress >= CNTtoADOT_LVstart && lmbAddress < CNTtoADOT_LVend)
                {
                    localreturn = 1498;
                }
                else if (lmbAddress >= AItoFVstart && lmbAddress < AItoFVEnd)
                {
                    localreturn = 4032;
                }
                else if (lmbAddress >= CNTtoFVstart && lmbAddress < CNTtoFVEnd)
                {
                    localreturn = 6160;
                }
                else if (lmbAddress == CMappatore.MB_SIGGSM)
                {
                    localreturn = 10000;
                }
                else if (lmbAddress == CMappatore.MB_LastConnetion || lmbAddress == CMappatore.MB_TimeStamp)
                {
                    localreturn = 4992;
                }
            }
            return localreturn;
        }

        ///return canale sys, 4 --> sys non trovato nuovo --> sys precedente,
        ///                   2 --> attributo, 1-->mappato, 0-->derivato

        ///return canale sys, 0 --> Locale,   1 --> plc
        public static int isSys_Deriv_retNextGood(CVariabile.ECanTypeLog typeLogic, int lmbAddress, int FormatoEd = 0)
        {
            // Physical types are returned unchanged. Here the format is an int: ED with format 0,
            // or BV, selects the CO rules, and every other case uses the HR rules.
            int localreturn = lmbAddress;
            switch (typeLogic)
            {
                case CVariabile.ECanTypeLog.DI:
                case CVariabile.ECanTypeLog.AI:
                case CVariabile.ECanTypeLog.DO:
                case CVariabile.ECanTypeLog.AO:
                case CVariabile.ECanTypeLog.CNT:
                    { }
                    break;
                default:
                    if (FormatoEd == 0 && typeLogic == CVariabile.ECanTypeLog.ED || (typeLogic == CVariabile.ECanTypeLog.BV))
                    { localreturn = isSys_Deriv_retNextGood(CMappatore.AREA.CO, lmbAddress); }
                    else
                    { localreturn = isSys_Deriv_retNextGood(CMappatore.AREA.HR, lmbAddress); }                    //Deriv
                    break;

            }
            return localreturn;
        }

        /// <summary>
        /// Reverses the derived-address layouts. AI level and float addresses give the AI channel
        /// index, (address - block start) / 2. Counter float and preset addresses give an IR
        /// address: startIR[0] plus the offset inside the sub-block, so the result depends on an
        /// init method having run. orderCnt is set to 1 for ADOT, 2 for POS, 3 for NEG and 0 for
        /// WS. AI and preset addresses leave it at -1.
        /// </summary>
        public static int getMbSourcefromMbDeriv(int lmbAddress, out int orderCnt)
        {
            // 0 is also the result for AI channel 0. So a return of 0 with orderCnt -1 does not by
            // itself show whether the address matched.
            int lmbAddressSrc = 0;
            /// ATTENZIONE non ritrova le destinazioni  di word di controllo  on-off Pid1, pid2,... per le derivazioni su int, sono anche male allineate.
            ///         Bool di controllo Pid1 e Pid2 e On-off non è mappabile, quindi non sarò destinazioni mappate.
            ///         da vedere se ci fossero problemi, altrimenti da rilassare i controlli! per scrivere.   

            orderCnt = -1;
            // Worked example for the AI level block: 0x0594 gives (0x0594 - 0x0590) / 2 = 2.
            if (lmbAddress >= CMappatore.AItoLVstart && lmbAddress < CMappatore.AItoLVEnd)
            {
                lmbAddressSrc = (lmbAddress - CMappatore.AItoLVstart) / 2;
            }
            else if (lmbAddress >= CMappatore.AItoFVstart && lmbAddress < CMappatore.AItoFVEnd)
            {
                // The AI float block is halved the same way: 0x0FA6 gives 3, matching
                // UNrealMbAddress.
                lmbAddressSrc = (lmbAddress - CMappatore.AItoFVstart) / 2;
            }
            else if (lmbAddress >= CNTtoFVstart && lmbAddress < CNTtoFVEnd)
            {
                // The sub-block tests are nested inside the whole counter block. An address in the
                // IDOT part passes the outer test but none of the inner ones, so it returns 0 with
                // orderCnt -1.
                if (lmbAddress >= CMappatore.CNTtoADOT_FVstart && lmbAddress < CMappatore.CNTtoADOT_FVend)
                {
                    orderCnt = 1;
                    // createFVfromCNT puts terminal 3's _ADOT at 0x1790 + 4, and this line maps it
                    // to startIR[0] + 4. That is 974 with the 0x03CA that both init methods set.
                    lmbAddressSrc = CMappatore.startIR[0] + lmbAddress - CMappatore.CNTtoADOT_FVstart;
                }
                else if (lmbAddress >= CMappatore.CNTtoPOS_FVstart && lmbAddress < CMappatore.CNTtoPOS_FVend)
                {
                    orderCnt = 2;
                    lmbAddressSrc = CMappatore.startIR[0] + lmbAddress - CMappatore.CNTtoPOS_FVstart;
                }
                else if (lmbAddress >= CMappatore.CNTtoNEG_FVstart && lmbAddress < CMappatore.CNTtoNEG_FVend)
                {
                    orderCnt = 3;
                    lmbAddressSrc = CMappatore.startIR[0] + lmbAddress - CMappatore.CNTtoNEG_FVstart;
                }
                else if (lmbAddress >= CMappatore.CNTtoWS_FVstart && lmbAddress < CMappatore.CNTtoFVEnd)
                {
                    // The WS test is bounded by CNTtoFVEnd, which has the same value as
                    // CNTtoWS_FVend.
                    orderCnt = 0;
                    lmbAddressSrc = CMappatore.startIR[0] + lmbAddress - CMappatore.CNTtoWS_FVstart;
                }
            }
            else if (lmbAddress >= CNTtoFvPresetStart && lmbAddress < CNTtoFvPresetEnd)
            {
                // A preset address 0x076C + 2(m - 1) maps to startIR[0] + 2(m - 1), the same IR
                // offset that the counter's float derivations map to. orderCnt stays -1.
                lmbAddressSrc = CMappatore.startIR[0] + lmbAddress - CMappatore.CNTtoFvPresetStart;
            }

            return lmbAddressSrc;
        }

        public static bool canIsPresettable(CVariabile.ECanTypeLog peTypeLogic, int mbAddr)
        {
            // Returns true when the address is in the presettable range for its type: BV in 1325
            // to 1722, LV in 1024 to 1422 or 65430 to 65448, FV in 5000 to 5498. Any other type
            // gives false. For example, LV 65440 is presettable, while LV 1423 falls just past the
            // range.
            bool localreturn = false;
            if (peTypeLogic == CVariabile.ECanTypeLog.BV && (mbAddr >= ParamCODefaultStart && mbAddr < ParamCODefaultEnd)
                || (peTypeLogic == CVariabile.ECanTypeLog.LV && ((mbAddr >= ParamHRLVDefaultStart && mbAddr < ParamHRLVDefaultEnd) || (mbAddr >= ParamHRLVStart2 && mbAddr < ParamHRLVEnd2)))
                || (peTypeLogic == CVariabile.ECanTypeLog.FV & (mbAddr >= ParamHRFVDefaultStart && mbAddr < ParamHRFVDefaultEnd))
                )
            { localreturn = true; }
            else localreturn = false;
            return localreturn;
        }

        public static bool canIsPresettable(CMappatore.AREA area, int mbAddr)
        {
            // Area version of the check. CO uses the BV range, and HR accepts all three word
            // ranges, because both LV and FV live in HR.
            bool localreturn = false;
            if (area == CMappatore.AREA.CO && (mbAddr >= ParamCODefaultStart && mbAddr < ParamCODefaultEnd)
                || (area == CMappatore.AREA.HR && ((mbAddr >= ParamHRLVDefaultStart && mbAddr < ParamHRLVDefaultEnd) || (mbAddr >= ParamHRLVStart2 && mbAddr < ParamHRLVEnd2)))
                || (area == CMappatore.AREA.HR & (mbAddr >= ParamHRFVDefaultStart && mbAddr < ParamHRFVDefaultEnd))
                )
            { localreturn = true; }
            else localreturn = false;
            return localreturn;
        }

        /// <summary>
        /// Returns the start of the first presettable range: the CO range for CO, and for HR either
        /// the LV or the FV range depending on isfloat. Other areas give 0. The second LV range at
        /// 65430 is never returned.
        /// </summary>
        public static int getFirstPresettable(CMappatore.AREA area, bool isfloat)
        {
            if (area == CMappatore.AREA.CO)
            { return CMappatore.ParamCODefaultStart; }
            else if (area == CMappatore.AREA.HR)
            {
                if (!isfloat)
                { return CMappatore.ParamHRLVDefaultStart; }
                else
                { return CMappatore.ParamHRFVDefaultStart; }
            }
            else { return 0; }
        }

        /// <summary>
        /// Convenience overloads. Any argument left out defaults to changename = false, cancella =
        /// false, lNewMbAddress = -1 (no new address) and bReorder = true.
        /// </summary>
        public static void AutogenRespect_Alm_Hist(System.Collections.Generic.List<CManager.Variabile> gcolCanali, CManager.Variabile CCan)
        { AutogenRespect_Alm_Hist(gcolCanali, CCan, false, false, -1); }

        public static void AutogenRespect_Alm_Hist(System.Collections.Generic.List<CManager.Variabile> gcolCanali, CManager.Variabile CCan, bool changename)
        { AutogenRespect_Alm_Hist(gcolCanali, CCan, changename, false, -1); }

        public static void AutogenRespect_Alm_Hist(System.Collections.Generic.List<CManager.Variabile> gcolCanali, CManager.Variabile CCan, bool changename, bool cancella)
        { AutogenRespect_Alm_Hist(gcolCanali, CCan, changename, cancella, -1); }

        public static void AutogenRespect_Alm_Hist(System.Collections.Generic.List<CManager.Variabile> gcolCanali, CManager.Variabile CCan, bool changename, bool cancella, int lNewMbAddress)
        { AutogenRespect_Alm_Hist(gcolCanali, CCan, changename, cancella, lNewMbAddress, true); }
        /// <summary>
        /// Autogenerasse le variabili derivate di CCan e li inserisce nella lista di Variabili passata
        /// </summary>
        /// <param name="gcolCanali">lista di Variabili dove dosposizionare le variabili derivate di Ccan</param>
        /// <param name="CCan">Variabile principale su cui piazzare le derivate</param>
        /// <param name="bReorder">voglio riordinare le var</param>
        public static void AutogenRespect_Alm_Hist(System.Collections.Generic.List<CManager.Variabile> gcolCanali, CManager.Variabile CCan, bool changename, bool cancella, int lNewMbAddress, bool bReorder)
        {
            // Builds CCan's alarm attribute variables from a 13-row table. Rows 0-1 are the
            // indirizzoRitardo pair and row 2 is indirizzoDisattivaAllarme. Digital channels add
            // only row 3, indirizzoLogicaInvertita. Analog channels instead add rows 3-7 for the
            // four indirizzoAbilitazioneSoglie bits and indirizzoAbliGiornoNotte, rows 8-11 for
            // indirizzoSoglia and row 12 for indirizzoIsteresi. Rows are created in groups, LV
            // then BV then FV, and only when CCan.bAllarme is set.
            CManager.Variabile CDeriv = new CManager.Variabile();
            int[] address = new int[13];
            string[] tagsuffix = new string[13];
            string[] desc = new string[13];
            string[] desc1 = new string[13];
            string[] desc2 = new string[13];
            bool[] bwriteable = new bool[13];
            int[] lnewaddresses = new int[13];
            bool[] bchangename = new bool[13];
            bool[] bhistorical = new bool[13];
            int ind3 = 0;
            bool bdoit;
            // sti and stf hold the first and last row of each group, indexed like logtypes. ind3
            // is the last group used: 1 for digital channels and 2 for analog ones.
            int[] sti = new int[3];
            int[] stf = new int[3];
            CVariabile.ECanTypeLog[] logtypes = new CVariabile.ECanTypeLog[3];
            logtypes[0] = CVariabile.ECanTypeLog.LV;
            logtypes[1] = CVariabile.ECanTypeLog.BV;
            logtypes[2] = CVariabile.ECanTypeLog.FV;
            int indtyp = 0, nrow = 0;

            // When a new address is given, its attributes are looked up first and copied into
            // lnewaddresses, because the lookup for CCan's current address below overwrites the
            // shared fields. bdoit then makes every created variable take its address from
            // lnewaddresses.
            if (lNewMbAddress >= 0)
            {
                // For AI channels the new address is turned into its float-block word, in the same
                // way as the current address below.
                lNewMbAddress = CMappatore.realMbAddress(CCan.varTypeLogic, lNewMbAddress);
                if (CMappatore.setIndirizzo(lNewMbAddress, CMappatore.LogicTypeTostringArea(CCan.varTypeLogic, CCan.psParam.ED.pnEdDatiStarbox)) >= 0)
                {
                    /// inserimento degli attributi della nuova var nell'array.
                    lnewaddresses[0] = CMappatore.indirizzoRitardo[0];
                    bchangename[0] = true;
                    bhistorical[0] = true;
                    lnewaddresses[1] = CMappatore.indirizzoRitardo[1];
                    bchangename[1] = true;
                    bhistorical[1] = true;
                    lnewaddresses[2] = CMappatore.indirizzoDisattivaAllarme;
                    bchangename[2] = true;
                    bhistorical[2] = true;
                    if (CCan.isDigital())
                    {
                        lnewaddresses[3] = CMappatore.indirizzoLogicaInvertita;
                        bchangename[3] = true;
                        bhistorical[3] = false;

                        bchangename[4] = false;
                        bchangename[5] = false;
                        bchangename[6] = false;
                        bchangename[7] = false;
                        bchangename[8] = false;
                        bchangename[9] = false;
                        bchangename[10] = false;
                    }
                    else
                    {
                        lnewaddresses[3] = CMappatore.indirizzoAbilitazioneSoglie[0];
                        bchangename[3] = true;
                        bhistorical[3] = true;
                        lnewaddresses[4] = CMappatore.indirizzoAbilitazioneSoglie[1];
                        bchangename[4] = true;
                        bhistorical[4] = true;
                        lnewaddresses[5] = CMappatore.indirizzoAbilitazioneSoglie[2];
                        bchangename[5] = true;
                        bhistorical[5] = true;
                        lnewaddresses[6] = CMappatore.indirizzoAbilitazioneSoglie[3];
                        bchangename[6] = true;
                        bhistorical[6] = true;
                        lnewaddresses[7] = CMappatore.indirizzoAbliGiornoNotte;
                        bchangename[7] = true;
                        bhistorical[7] = true;
                        lnewaddresses[8] = CMappatore.indirizzoSoglia[0];
                        bchangename[8] = true;
                        bhistorical[8] = true;
                        lnewaddresses[9] = CMappatore.indirizzoSoglia[1];
                        bchangename[9] = true;
                        bhistorical[9] = true;
                        lnewaddresses[10] = CMappatore.indirizzoSoglia[2];
                        bchangename[10] = true;
                        bhistorical[10] = true;
                        lnewaddresses[11] = CMappatore.indirizzoSoglia[3];
                        bchangename[11] = true;
                        bhistorical[11] = true;
                        lnewaddresses[12] = CMappatore.indirizzoIsteresi;
                        bchangename[12] = true;
                        bhistorical[12] = true;
                    }
                    bdoit = true;
                }
                else bdoit = false;
            }
            else bdoit = false;


            // Looks up CCan's current address. If this lookup fails nothing is added, even when
            // the new-address lookup succeeded. The fields read below are the ones this call has
            // just set.
            if (CMappatore.setIndirizzo(CMappatore.realMbAddress(CCan.varTypeLogic, CCan.lMBAddr), CMappatore.LogicTypeTostringArea(CCan.varTypeLogic, CCan.psParam.ED.pnEdDatiStarbox)) >= 0)
            {
                /// inserimento degli attributi nell'array.
                address[0] = CMappatore.indirizzoRitardo[0];
                tagsuffix[0] = "_DA";
                desc[0] = Properties.Resources.Ritardo_allarme;
                bwriteable[0] = true;
                address[1] = CMappatore.indirizzoRitardo[1];
                tagsuffix[1] = "_DR";
                desc[1] = Properties.Resources.Ritardo_rientro;
                bwriteable[1] = true;
                // Group 0 (LV) is always rows 0-1.
                sti[0] = 0;
                stf[0] = 1;
                address[2] = CMappatore.indirizzoDisattivaAllarme;
                tagsuffix[2] = "_DIS";
                desc[2] = Properties.Resources.Disabilitazione_allarme;
                // For indirizzoDisattivaAllarme, state 0 is described as Abilitato and state 1 as
                // Disabilitato.
                desc1[2] = Properties.Resources.Abilitato;
                desc2[2] = Properties.Resources.Disabilitato;
                bwriteable[2] = true;
                if (CCan.isDigital())
                {
                    address[3] = CMappatore.indirizzoLogicaInvertita;
                    tagsuffix[3] = "_NC";
                    desc[3] = Properties.Resources.Stato_riposo;
                    desc1[3] = Properties.Resources.Aperto;
                    desc2[3] = Properties.Resources.Chiuso;
                    bwriteable[3] = true;
                    // Digital layout: group 1 (BV) is rows 2-3, and ind3 = 1 ends the loop before
                    // group 2. The group 2 bounds set here, 4 to 0, would select no row anyway.
                    sti[1] = 2;
                    stf[1] = 3;
                    ind3 = 1;
                    bwriteable[4] = false;
                    bwriteable[5] = false;
                    bwriteable[6] = false;
                    bwriteable[7] = false;
                    bwriteable[8] = false;
                    bwriteable[9] = false;
                    bwriteable[10] = false;
                    sti[2] = 4;
                    stf[2] = 0;
                }
                else
                {
                    address[3] = CMappatore.indirizzoAbilitazioneSoglie[0];
                    tagsuffix[3] = "_ABHH";
                    // For the enable bits the descriptions are the other way round from row 2:
                    // state 0 is Disabilitato and state 1 is Abilitato. When bGiornoNotte is set,
                    // the labels switch to the giorno and notte resources.
                    desc[3] = CCan.psParamAlm.FLOAT.bGiornoNotte ? Properties.Resources.Abil_alm_giorno_H : Properties.Resources.Abil_allarme_HH;
                    desc2[3] = Properties.Resources.Abilitato;
                    desc1[3] = Properties.Resources.Disabilitato;
                    bwriteable[3] = true;
                    address[4] = CMappatore.indirizzoAbilitazioneSoglie[1];
                    tagsuffix[4] = "_ABH";
                    desc[4] = CCan.psParamAlm.FLOAT.bGiornoNotte ? Properties.Resources.Abil_alm_notte_H : Properties.Resources.Abil_allarme_H;
                    desc2[4] = Properties.Resources.Abilitato;
                    desc1[4] = Properties.Resources.Disabilitato;
                    bwriteable[4] = true;
                    address[5] = CMappatore.indirizzoAbilitazioneSoglie[2];
                    tagsuffix[5] = "_ABL";
                    desc[5] = CCan.psParamAlm.FLOAT.bGiornoNotte ? Properties.Resources.Abil_alm_giorno_L : Properties.Resources.Abil_allarme_L;
                    desc2[5] = Properties.Resources.Abilitato;
                    desc1[5] = Properties.Resources.Disabilitato;
                    bwriteable[5] = true;
                    address[6] = CMappatore.indirizzoAbilitazioneSoglie[3];
                    tagsuffix[6] = "_ABLL";
                    desc[6] = CCan.psParamAlm.FLOAT.bGiornoNotte ? Properties.Resources.Abil_alm_notte_L : Properties.Resources.Abil_allarme_LL;
                    desc2[6] = Properties.Resources.Abilitato;
                    desc1[6] = Properties.Resources.Disabilitato;
                    bwriteable[6] = true;
                    address[7] = CMappatore.indirizzoAbliGiornoNotte;
                    tagsuffix[7] = "_NnD";
                    desc[7] = Properties.Resources.Funz_GiornoNotte;
                    desc2[7] = Properties.Resources.Abilitato;
                    desc1[7] = Properties.Resources.Disabilitato;
                    bwriteable[7] = true;
                    // Analog layout: group 1 (BV) is rows 2-7, and group 2 (FV) is rows 8-12.
                    sti[1] = 2;
                    stf[1] = 7;
                    address[8] = CMappatore.indirizzoSoglia[0];
                    tagsuffix[8] = "_SGHH";
                    desc[8] = CCan.psParamAlm.FLOAT.bGiornoNotte ? Properties.Resources.Soglia_giorno_H : Properties.Resources.Soglia_HH;
                    bwriteable[8] = true;
                    address[9] = CMappatore.indirizzoSoglia[1];
                    tagsuffix[9] = "_SGH";
                    desc[9] = CCan.psParamAlm.FLOAT.bGiornoNotte ? Properties.Resources.Soglia_notte_H : Properties.Resources.Soglia_H;
                    bwriteable[9] = true;
                    address[10] = CMappatore.indirizzoSoglia[2];
                    tagsuffix[10] = "_SGL";
                    desc[10] = CCan.psParamAlm.FLOAT.bGiornoNotte ? Properties.Resources.Soglia_giorno_L : Properties.Resources.Soglia_L;
                    bwriteable[10] = true;
                    address[11] = CMappatore.indirizzoSoglia[3];
                    tagsuffix[11] = "_SGLL";
                    desc[11] = CCan.psParamAlm.FLOAT.bGiornoNotte ? Properties.Resources.Soglia_notte_L : Properties.Resources.Soglia_LL;
                    bwriteable[11] = true;
                    address[12] = CMappatore.indirizzoIsteresi;
                    tagsuffix[12] = "_IST";
                    desc[12] = Properties.Resources.Isteresi;
                    bwriteable[12] = true;
                    sti[2] = 8;
                    stf[2] = 12;
                    ind3 = 2;
                }
                // Walks the rows of each group in use. A row's logic type comes from its group, so
                // rows 0-1 are LV, the bit rows are BV, and rows 8-12 are FV.
                if (CCan.bAllarme)
                {
                    for (indtyp = 0; indtyp <= ind3; indtyp++)
                    {
                        for (nrow = sti[indtyp]; nrow <= stf[indtyp]; nrow++)
                        {
                            CDeriv = new Configuratore.CManager.Variabile();
                            CDeriv.genType = CVariabile.EGenType.ATTR;
                            CDeriv.sTag = CCan.sTag + tagsuffix[nrow];
                            CDeriv.varTypeFisic = CVariabile.ECanTypeFis.VIRTUALE;
                            CDeriv.bReadableHMI = true;
                            CDeriv.bWriteableHMI = bwriteable[nrow];

                            // Only BV rows get the two state descriptions.
                            if (logtypes[indtyp] == CVariabile.ECanTypeLog.BV)
                            {
                                CDeriv.varTypeLogic = CVariabile.ECanTypeLog.BV;
                                CDeriv.sDescStato0 = desc1[nrow];
                                CDeriv.sDescStato1 = desc2[nrow];
                            }
                            else
                                CDeriv.varTypeLogic = logtypes[indtyp];
                            if (bdoit)
                                CDeriv.lMBAddr = lnewaddresses[nrow];
                            else
                                CDeriv.lMBAddr = address[nrow];

                            // The description is the row's resource text followed by CCan's
                            // description, or by its tag when the description is blank after
                            // trimming spaces. The second description follows the same rule.
                            if (CCan.sDescrizione.Trim(' ').Length > 0)
                                CDeriv.sDescrizione = desc[nrow] + CCan.sDescrizione;
                            else CDeriv.sDescrizione = desc[nrow] + CCan.sTag;

                            if (CCan.sDescrizioneBis.Trim(' ').Length > 0)
                                CDeriv.sDescrizioneBis = desc[nrow] + CCan.sDescrizioneBis;
                            else CDeriv.sDescrizioneBis = desc[nrow] + CCan.sTag;
                            // Each variable is appended without checking gcolCanali for an
                            // existing entry at the same address.
                            gcolCanali.Add(CDeriv);

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the display variables that chekVarDisplay creates, matching by address and area.
        /// Each delVar call removes at most one match.
        /// </summary>
        public static void delVarDisplay(CListVar gcolCanali)
        {
            delVar(65430, CMappatore.AREA.HR, gcolCanali); // Brightness
            delVar(65432, CMappatore.AREA.HR, gcolCanali); // BrightnessSleep1
            delVar(65434, CMappatore.AREA.HR, gcolCanali); // BrightnessSleep2
            delVar(65436, CMappatore.AREA.HR, gcolCanali); // TimeDispSleep1
            delVar(65438, CMappatore.AREA.HR, gcolCanali); // TimeDispSleep2
            delVar(65440, CMappatore.AREA.HR, gcolCanali); // TimeZone
            delVar(65442, CMappatore.AREA.HR, gcolCanali); // TimeZoneCenter
            delVar(65004, CMappatore.AREA.CO, gcolCanali); // DisableDispSleep1
            delVar(65005, CMappatore.AREA.CO, gcolCanali); // DisableDispSleep2
        }

        /// <summary>
        /// Adds each display system variable only when no variable exists at its address in that
        /// area, so repeated calls do not duplicate them and existing ones keep their settings. The
        /// HR entries are LV words at the even addresses 65430 to 65442, with fPreset values 80,
        /// 50, 10, 600, 3600, 60 and 60. The two CO entries at 65004 and 65005 are BV bits.
        /// </summary>
        public static void chekVarDisplay(CListVar arrVar)
        {
            CManager.Variabile exVar = null;
            // Brightness
            exVar = arrVar.retExistVar(CMappatore.AREA.HR, CMappatore.ParamHRLVStart2);
            if (exVar == null)
            {
                // The arguments after the tag go to CListVar.addnewVarVirtual unchanged. The
                // returned variable is then marked SYS and given its preset, unit and HMI write
                // flag.
                exVar = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "DispBright", true, true, CMappatore.ParamHRLVStart2, true);
                exVar.genType = CVariabile.EGenType.SYS;
                exVar.fPreset = 80;
                exVar.sUmis = "%";
                exVar.bWriteableHMI = true;
            }
            // Brigthness Sleep 1
            exVar = null;
            exVar = arrVar.retExistVar(CMappatore.AREA.HR, 65432);
            if (exVar == null)
            {
                exVar = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "DispBrightSleep1", true, true, 65432, true);
                exVar.genType = CVariabile.EGenType.SYS;
                exVar.fPreset = 50;
                exVar.sUmis = "%";
                exVar.bWriteableHMI = true;
            }
            // Brigthness Sleep 2
            exVar = null;
            exVar = arrVar.retExistVar(CMappatore.AREA.HR, 65434);
            if (exVar == null)
            {
                exVar = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "DispBrightSleep2", true, true, 65434, true);
                exVar.genType = CVariabile.EGenType.SYS;
                exVar.fPreset = 10;
                exVar.sUmis = "%";
                exVar.bWriteableHMI = true;
            }
            // Time Disp Sleep1
            exVar = null;
            exVar = arrVar.retExistVar(CMappatore.AREA.HR, 65436);
            if (exVar == null)
            {
                exVar = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "TimeDispSleep1", true, true, 65436, true);
                exVar.genType = CVariabile.EGenType.SYS;
                exVar.fPreset = 600;
                exVar.sUmis = "sec";
                exVar.bWriteableHMI = true;
            }
            // Time Disp Sleep2
            exVar = null;
            exVar = arrVar.retExistVar(CMappatore.AREA.HR, 65438);
            if (exVar == null)
            {
                exVar = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "TimeDispSleep2", true, true, 65438, true);
                exVar.genType = CVariabile.EGenType.SYS;
                exVar.fPreset = 3600;
                exVar.sUmis = "sec";
                exVar.bWriteableHMI = true;
            }
            // Time Zone
            exVar = null;
            exVar = arrVar.retExistVar(CMappatore.AREA.HR, 65440);
            if (exVar == null)
            {
                exVar = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "TimeZone", true, true, 65440, true);
                exVar.genType = CVariabile.EGenType.SYS;
                exVar.fPreset = 60;
                exVar.sUmis = "min";
                exVar.bWriteableHMI = true;
            }
            // Time Zone Center
            exVar = null;
            exVar = arrVar.retExistVar(CMappatore.AREA.HR, 65442);
            if (exVar == null)
            {
                exVar = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "TimeZoneCenter", true, true, 65442, true);
                exVar.genType = CVariabile.EGenType.SYS;
                exVar.fPreset = 60;
                exVar.sUmis = "min";
                exVar.bWriteableHMI = true;
            }
            // Disable Sleep 1
            exVar = null;
            exVar = arrVar.retExistVar(CMappatore.AREA.CO, 65004);
            if (exVar == null)
            {
                // Each CO bit is set unreadable on the HMI after it is created.
                exVar = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "DisableDispSleep1", true, false, 65004, true);
                exVar.genType = CVariabile.EGenType.SYS;
                exVar.bReadableHMI = false;
            }
            // Disable Sleep 2
            exVar = null;
            exVar = arrVar.retExistVar(CMappatore.AREA.CO, 65005);
            if (exVar == null)
            {
                exVar = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "DisableDispSleep2", true, false, 65005, true);
                exVar.genType = CVariabile.EGenType.SYS;
                exVar.bReadableHMI = false;
            }
        }
        /// <summary>
        /// Counterpart of checkVarCPU: removes the HR variables at 65450, 65452 and 65454.
        /// </summary>
        public static void delVarCPU(CListVar gcolCanali)
        {
            delVar(65450, CMappatore.AREA.HR, gcolCanali); // CPU_avg_load_1m
            delVar(65452, CMappatore.AREA.HR, gcolCanali); // CPU_avg_load_5m
            delVar(65454, CMappatore.AREA.HR, gcolCanali); // CPU_avg_load_15m
        }

        /// <summary>
        /// Adds the three load LV variables at 65450, 65452 and 65454 when they are missing. Each
        /// one is marked SYS, readable on the HMI and given % units. A variable already at one of
        /// those addresses is left as it is.
        /// </summary>
        public static void checkVarCPU(CListVar arrVar)
        {
            CManager.Variabile exVar = null;
            // CPU_avg_load_1m
            exVar = arrVar.retExistVar(CMappatore.AREA.HR, 65450);
            if (exVar == null)
            {
                exVar = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "CPU_avg_load_1m", true, false, 65450, true);
                exVar.sDescrizione = "CPU avg. load 1m";
                exVar.genType = CVariabile.EGenType.SYS;
                exVar.sUmis = "%";
                exVar.bReadableHMI = true;
            }
            // CPU_avg_load_5m
            exVar = null;
            exVar = arrVar.retExistVar(CMappatore.AREA.HR, 65452);
            if (exVar == null)
            {
                exVar = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "CPU_avg_load_5m", true, false, 65452, true);
                exVar.sDescrizione = "CPU avg. load 5m";
                exVar.genType = CVariabile.EGenType.SYS;
                exVar.sUmis = "%";
                exVar.bReadableHMI = true;
            }
            // CPU_avg_load_15m
            exVar = null;
            exVar = arrVar.retExistVar(CMappatore.AREA.HR, 65454);
            if (exVar == null)
            {
                exVar = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "CPU_avg_load_15m", true, false, 65454, true);
                exVar.sDescrizione = "CPU avg. load 15m";
                exVar.genType = CVariabile.EGenType.SYS;
                exVar.sUmis = "%";
                exVar.bReadableHMI = true;
            }
        }


        /// <summary>
        /// Removes the first variable whose address matches and whose area equals the one derived
        /// from tLogic and formato_dati. Because areas are compared, the same address number can
        /// exist in different areas without being confused.
        /// </summary>
        public static void delVar(long mbAddr, CVariabile.ECanTypeLog tLogic, CListVar gcolCanali, CVariabile.EDSBVar formato_dati = CVariabile.EDSBVar.BV)
        {
            CManager.Variabile tCanP = gcolCanali.FirstOrDefault(p => p.lMBAddr == mbAddr && p.area() == LogicTypetoArea(tLogic, formato_dati));
            if (tCanP != null)
                gcolCanali.Remove(tCanP);
        }

        /// <summary>
        /// Same removal with the area given directly. Nothing happens when no variable matches.
        /// </summary>
        public static void delVar(long mbAddr, CMappatore.AREA area, CListVar gcolCanali)
        {
            CManager.Variabile tCanP = gcolCanali.FirstOrDefault(p => p.lMBAddr == mbAddr && p.area() == area);
            if (tCanP != null)
                gcolCanali.Remove(tCanP);
        }

        /// <summary>
        /// Removes from CO the variables at 1524, 1525, 65003 and 9998. The first three are the
        /// ones checkDefaultVar adds.
        /// </summary>
        public static void delDefaultVar(CListVar gcolCanali)
        {
            delVar(1524, CMappatore.AREA.CO, gcolCanali);
            delVar(1525, CMappatore.AREA.CO, gcolCanali);
            delVar(65003, CMappatore.AREA.CO, gcolCanali);
            delVar(9998, CMappatore.AREA.CO, gcolCanali);
        }

        /// <summary>
        /// Makes sure the three CO flags at 1524, 1525 and 65003 exist. They are built from
        /// parallel arrays of nRow + 1 = 3 rows and are marked SYS.
        /// </summary>
        public static void checkDefaultVar(CListVar gcolCanali)
        {
            /// check presenza analogiche base e comunicazione
            int nRow;
            string[] strTag, strDesc, desc1, desc2;
            int[] lMBAddr;
            CVariabile.ECanTypeFis[] fisTyp;
            CVariabile.ECanTypeLog[] logTyp;
            int[] bool_desc1;
            int n;

            nRow = 2;

            strTag = new string[nRow + 1];
            strDesc = new string[nRow + 1];
            desc1 = new string[nRow + 1];
            desc2 = new string[nRow + 1];
            lMBAddr = new int[nRow + 1];
            fisTyp = new CVariabile.ECanTypeFis[nRow + 1];
            logTyp = new CVariabile.ECanTypeLog[nRow + 1];
            bool_desc1 = new int[nRow + 1];

            strTag[0] = "FlagDisabStorici";
            strDesc[0] = Properties.Resources.Disabilitazione_storicizzazion;
            desc1[0] = Properties.Resources.Abilitata;
            desc2[0] = Properties.Resources.Disabilitata;
            lMBAddr[0] = CMappatore.MB_DISAB_STORICI;
            fisTyp[0] = CVariabile.ECanTypeFis.VIRTUALE;
            logTyp[0] = CVariabile.ECanTypeLog.BV;
            bool_desc1[0] = 0;

            strTag[1] = "ALMStorici";
            strDesc[1] = Properties.Resources.Allarme_storicizzazione;
            desc1[1] = Properties.Resources.OK;
            desc2[1] = Properties.Resources.Allarme;
            lMBAddr[1] = CMappatore.MB_ALLARME_STORICI;
            fisTyp[1] = CVariabile.ECanTypeFis.VIRTUALE;
            logTyp[1] = CVariabile.ECanTypeLog.BV;
            bool_desc1[1] = 0;

            strTag[2] = "ONOFF";
            strDesc[2] = Properties.Resources.Validità_dei_dati;
            desc1[2] = Properties.Resources.Allarme;
            desc2[2] = "OK";
            lMBAddr[2] = CMappatore.MB_ONOFF;
            fisTyp[2] = CVariabile.ECanTypeFis.VIRTUALE;
            logTyp[2] = CVariabile.ECanTypeLog.BV;
            bool_desc1[2] = 0;

            CManager.Variabile tCan = null;
            // Each row builds a new variable with both HMI flags off.
            for (n = 0; n <= nRow; n++)
            {
                tCan = new CManager.Variabile();
                tCan.sTag = strTag[n];
                tCan.sDescrizione = strDesc[n];

                tCan.sDescStato0 = desc1[n];
                tCan.sDescStato1 = desc2[n];

                tCan.varTypeFisic = fisTyp[n];
                tCan.varTypeLogic = logTyp[n];
                tCan.lMBAddr = lMBAddr[n];
                tCan.bReadableHMI = false;
                tCan.bWriteableHMI = false;
                tCan.genType = CVariabile.EGenType.SYS;

                // A row is added only when no variable has the same logic type and address. Unlike
                // delVar, this check does not compare areas.
                if (!gcolCanali.Exists(p => p.varTypeLogic == tCan.varTypeLogic && p.lMBAddr == tCan.lMBAddr)) gcolCanali.Add(tCan);
            }
        }

        /// <summary>
        /// creo le variabili dei floaty di conteggi permanenti
        /// </summary>
        /// <param name="mCan">la var da cui parte</param>
        public static string createFVfromCNT(CListVar gcolCanali, CManager.Variabile mCan, CManager.Device.HWV hwv)
        {
            // Creates the float variables derived from a counter channel and returns text listing
            // each one with its address, one per line. The text is empty when mCan is null or is
            // not a counter. The preset is always created. WS, ADOT, POS and NEG are created only
            // when their derived[] entry exists. ADOT, POS and NEG also need tipo 1 or 2, and POS
            // and NEG need bandierina > 0. Each address is the sub-block start + 2(terminal - 1).
            string lres = null;
            CManager.Variabile tCanP = null;
            lres = "";
            if (mCan != null && mCan.varTypeLogic == CVariabile.ECanTypeLog.CNT)
            {
                #region Conteggio pesato
                
                    // The WS variable copies the history settings, alarm parameters and alarm flag
                    // from derived[0], so those settings pass to the new variable.
                    if (mCan.psParam.CNT.derived[0] != null)
                    {
                        tCanP = new CManager.Variabile();
                        tCanP.genType = CVariabile.EGenType.CNTD;
                        tCanP.psHist = mCan.psParam.CNT.derived[0].psHist;
                        tCanP.psParamAlm = mCan.psParam.CNT.derived[0].psParamAlm;
                        tCanP.bAllarme = mCan.psParam.CNT.derived[0].bAllarme;
                        tCanP.bReadableHMI = true;
                        tCanP.bWriteableHMI = false;
                        tCanP.sTag = Convert.ToString(mCan.sTag + "_WS").Trim(' ');
                        if (mCan.sDescrizione.Length > 0)
                        {
                            tCanP.sDescrizione = mCan.sDescrizione.Trim(' ');
                        }
                        else
                        { tCanP.sDescrizione = mCan.sTag.Trim(' '); }
                        tCanP.varTypeFisic = CVariabile.ECanTypeFis.VIRTUALE;
                        tCanP.varTypeLogic = CVariabile.ECanTypeLog.FV;
                        tCanP.nUmis = mCan.nUmis;
                        tCanP.sUmis = mCan.sUmis;
                        // Worked example: terminal 1 gives 0x17F0 = 6128, and terminal 16 gives
                        // 0x17F0 + 30 = 6158, the last WS address.
                        tCanP.lMBAddr = (mCan.getMorsetto() - 1) * 2 + CMappatore.CNTtoWS_FVstart;
                        gcolCanali.Add(tCanP);
                        lres = lres + Properties.Resources.Pesato_WS + tCanP.lMBAddr + Environment.NewLine;
                    }



                    // The preset variable is not tied to any derived[] entry. It is writable on
                    // the HMI and carries no alarm.
                    tCanP = new CManager.Variabile();
                    tCanP.genType = CVariabile.EGenType.DERIV;
                    tCanP.bAllarme = false;
                    tCanP.bReadableHMI = true;
                    tCanP.bWriteableHMI = true;
                    tCanP.sTag = Convert.ToString(mCan.sTag + "_PR").Trim(' '); 
                    if (mCan.sDescrizione.Length > 0)
                    {
                        tCanP.sDescrizione = Properties.Resources.Preset + mCan.sDescrizione.Trim(' ');  
                    }
                    else
                    { tCanP.sDescrizione = Properties.Resources.Preset + mCan.sTag.Trim(' '); }
                    tCanP.nUmis = mCan.nUmis;
                    tCanP.sUmis = mCan.sUmis;
                    tCanP.varTypeFisic = CVariabile.ECanTypeFis.VIRTUALE;
                    tCanP.varTypeLogic = CVariabile.ECanTypeLog.FV;
                    tCanP.lMBAddr = (mCan.getMorsetto() - 1) * 2 + CMappatore.CNTtoFvPresetStart;
                    // Entries are appended without searching gcolCanali first, so calling this
                    // method again adds them again.
                    gcolCanali.Add(tCanP);
                    lres = lres + Properties.Resources.Preset_PR + tCanP.lMBAddr + Environment.NewLine;
                #endregion

                if (mCan.psParam.CNT.tipo == 1 || mCan.psParam.CNT.tipo == 2)
                {
                    /// analogica medio
                    if (mCan.psParam.CNT.derived[1] != null)
                    {
                        tCanP = new CManager.Variabile();
                        tCanP.genType = CVariabile.EGenType.CNTD;
                        tCanP.psHist = mCan.psParam.CNT.derived[1].psHist;
                        tCanP.psParamAlm = mCan.psParam.CNT.derived[1].psParamAlm;
                        tCanP.bAllarme = mCan.psParam.CNT.derived[1].bAllarme;
                        tCanP.bReadableHMI = true;
                        tCanP.bWriteableHMI = false;
                        // il tag delle sorgenti in aggiunta al tag base
                        tCanP.sTag = Convert.ToString(mCan.sTag + "_ADOT").Trim(' ');
                        // The ADOT unit is the counter's unit followed by "/" and the text that
                        // oraMinutiContatore returns for the counter's tipo and window. nUmis is
                        // recomputed from that text rather than copied.
                        tCanP.sUmis = mCan.sUmis + "/" + CVariabile.oraMinutiContatore(mCan.psParam.CNT.tipo, mCan.psParam.CNT.IntervalloFinestra);
                        tCanP.nUmis = CManager.UnitaMisuraAllinea(tCanP.sUmis);
                        // Description priority: derived[1]'s own text first, then the counter's
                        // description plus the Medio resource, then the tag plus the same
                        // resource.
                        if (mCan.psParam.CNT.derived[1].sDescrizione.Length > 0)
                            tCanP.sDescrizione = mCan.psParam.CNT.derived[1].sDescrizione;
                        else if (mCan.sDescrizione.Length > 0)
                            tCanP.sDescrizione = mCan.sDescrizione.Trim(' ') + " " + Properties.Resources.Medio;
                        else tCanP.sDescrizione = mCan.sTag.Trim(' ') + " " + Properties.Resources.Medio;
                        tCanP.varTypeFisic = CVariabile.ECanTypeFis.VIRTUALE;
                        tCanP.varTypeLogic = CVariabile.ECanTypeLog.FV;
                        tCanP.lMBAddr = (mCan.getMorsetto() - 1) * 2 + CMappatore.CNTtoADOT_FVstart;
                        gcolCanali.Add(tCanP);
                        lres = lres + Properties.Resources.Med_Deriv_Tempo_ADOT + tCanP.lMBAddr + Environment.NewLine;
                    }

                    if (mCan.psParam.CNT.bandierina > 0)
                    {
                        ///digitale positive
                        if (mCan.psParam.CNT.derived[2] != null)
                        {
                            tCanP = new CManager.Variabile();
                            tCanP.genType = CVariabile.EGenType.CNTD;
                            tCanP.psHist = mCan.psParam.CNT.derived[2].psHist;
                            tCanP.psParamAlm = mCan.psParam.CNT.derived[2].psParamAlm;
                            tCanP.bAllarme = mCan.psParam.CNT.derived[2].bAllarme;
                            tCanP.bReadableHMI = true;
                            tCanP.bWriteableHMI = false;
                            // il tag delle sorgenti in aggiunta al tag base
                            tCanP.sTag = Convert.ToString(mCan.sTag + "_TOTP").Trim(' ');
                            tCanP.nUmis = mCan.nUmis;
                            tCanP.sUmis = mCan.sUmis;
                            if (mCan.sDescrizione.Length > 0)
                                tCanP.sDescrizione = Properties.Resources.Positivi + mCan.sDescrizione.Trim(' ');
                            else tCanP.sDescrizione = Properties.Resources.Positivi + mCan.sTag.Trim(' ');
                            tCanP.varTypeFisic = CVariabile.ECanTypeFis.VIRTUALE;
                            tCanP.varTypeLogic = CVariabile.ECanTypeLog.FV;
                            // Worked example: terminal 3 gives 0x17B0 + 4 = 0x17B4, which
                            // getMbSourcefromMbDeriv maps back with orderCnt 2.
                            tCanP.lMBAddr = (mCan.getMorsetto() - 1) * 2 + CMappatore.CNTtoPOS_FVstart;
                            gcolCanali.Add(tCanP);
                            lres = lres + Properties.Resources.Tot_positivi_TOTP + tCanP.lMBAddr + Environment.NewLine;
                        }

                        ///digitale negative
                        if (mCan.psParam.CNT.derived[3] != null)
                        {
                            tCanP = new CManager.Variabile();
                            tCanP.genType = CVariabile.EGenType.CNTD;
                            tCanP.psHist = mCan.psParam.CNT.derived[3].psHist;
                            tCanP.psParamAlm = mCan.psParam.CNT.derived[3].psParamAlm;
                            tCanP.bAllarme = mCan.psParam.CNT.derived[3].bAllarme;
                            tCanP.bReadableHMI = true;
                            tCanP.bWriteableHMI = false;
                            tCanP.nUmis = mCan.nUmis;
                            tCanP.sUmis = mCan.sUmis;
                            // il tag delle sorgenti in aggiunta al tag base
                            tCanP.sTag = Convert.ToString(mCan.sTag + "_TOTN").Trim(' ');
                            if (mCan.sDescrizione.Length > 0)
                                tCanP.sDescrizione = Properties.Resources.Negativi + mCan.sDescrizione.Trim(' ');
                            else tCanP.sDescrizione = Properties.Resources.Negativi + mCan.sTag.Trim(' ');
                            tCanP.varTypeFisic = CVariabile.ECanTypeFis.VIRTUALE;
                            tCanP.varTypeLogic = CVariabile.ECanTypeLog.FV;
                            tCanP.lMBAddr = (mCan.getMorsetto() - 1) * 2 + CMappatore.CNTtoNEG_FVstart;
                            gcolCanali.Add(tCanP);
                            lres = lres + Properties.Resources.Tot_negativi_TOTN + tCanP.lMBAddr + Environment.NewLine;
                        }
                    }
                }
            }
            return lres;
        }

        #region Parametri Start/End della mappatura delle analogiche

        public static long getPuntiInfStandard(CManager.Variabile var1, CManager.Device.HWV hwv)
        {
            // Returns the lower raw bound of an analog input for the given hardware and input
            // type. SB2 is tested first, then the isAqlLike family, then SB3, then a default
            // table. In the SB2, isAqlLike and default branches, the enum's default value is
            // handled like CTM_0_10_V. For example, SB3 with 4-20 mA gives 792, and the default
            // table with 4-20 mA gives 780.
            long localreturn = 0;
            if (hwv == CManager.Device.HWV.SB2)
            {
                if (var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA)
                {
                    localreturn = 13107;
                }
                else if (var1.psParam.ANL.tipo == default(CVariabile.ECanTypeMorsettoAI) || var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_0_10_V)
                {
                    localreturn = 0;
                }
                else if (var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_0_5_V)
                {
                    localreturn = 0;
                }
                else
                {
                    localreturn = 0;
                }
            }
            else if (CManager.Device.isAqlLike(hwv))
            {
                if (var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA)
                {
                    localreturn = 13312;
                }
                else if (var1.psParam.ANL.tipo == default(CVariabile.ECanTypeMorsettoAI) || var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_0_10_V)
                {
                    localreturn = 256;
                }
                else if (var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_0_5_V)
                {
                    localreturn = 256;
                }
                else
                {
                    localreturn = 256;
                }
            }
            else if (hwv == CManager.Device.HWV.SB3)
            {
                if (var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA)
                {
                    localreturn = 792;
                }
                else
                {
                    localreturn = 0;
                }
            }
            else if (var1.psParam.ANL.tipo == default(CVariabile.ECanTypeMorsettoAI) || var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_0_10_V)
            {
                localreturn = 0;
            }
            else if (var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA)
            {
                localreturn = 780;
            }
            else if (var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_0_5_V)
            {
                localreturn = 0;
            }
            else
            {
                localreturn = 0;
            }
            return localreturn;

        }

        public static long getPuntiSupStandard(CManager.Variabile var1, CManager.Device.HWV hwv)
        {
            // Returns the upper raw bound, with the same branch order as getPuntiInfStandard.
            // Together the two give, for example, 792 to 3960 for SB3 with 4-20 mA and 0 to 2047
            // for a default-table 0-5 V input.
            long localreturn = 0;
            if (hwv == CManager.Device.HWV.SB2)
            {
                if (var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA)
                {
                    localreturn = 65535;
                }
                else if (var1.psParam.ANL.tipo == default(CVariabile.ECanTypeMorsettoAI) || var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_0_10_V)
                {
                    localreturn = 65535;
                }
                else if (var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_0_5_V)
                {
                    localreturn = 65535;
                }
                else
                {
                    localreturn = 65535;
                }
            }
            else if (CManager.Device.isAqlLike(hwv))
            {
                if (var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA)
                {
                    localreturn = 65535;
                }
                else if (var1.psParam.ANL.tipo == default(CVariabile.ECanTypeMorsettoAI) || var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_0_10_V)
                {
                    localreturn = 65535;
                }
                else if (var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_0_5_V)
                {
                    localreturn = 65535;
                }
                else
                {
                    localreturn = 65535;
                }
            }
            else if (hwv == CManager.Device.HWV.SB3)
            {
                if (var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA)
                {
                    localreturn = 3960;
                }
                else
                {
                    localreturn = 4095;
                }
            }
            else if (var1.psParam.ANL.tipo == default(CVariabile.ECanTypeMorsettoAI) || var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_0_10_V)
            {
                localreturn = 4095;
            }
            else if (var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA)
            {
                localreturn = 4095;
            }
            else if (var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_0_5_V)
            {
                localreturn = 2047;
            }
            else
            {
                localreturn = 4095;
            }
            return localreturn;

        }

        #endregion

        public static bool isMorsettoEnabled(CManager.Device_Tipo.idCommerciale tipoComm, int nMorsetto, bool segnale, bool uscita, int gLogExp = 0)
        {
            // Returns false only for the listed combinations of device, terminal and flags. Every
            // other device, and every call with uscita true, returns true. For example, on
            // AQUALOG_T_CNT terminal 6 with both flags false is disabled, while terminal 4 is
            // enabled.
            if (tipoComm == CManager.Device_Tipo.idCommerciale.AQUALOG_T_CNT)
            {
                if (segnale == false && uscita == false && (nMorsetto >= 5 && nMorsetto <= 8))
                { return false; }
                else if (segnale == true && uscita == false && (nMorsetto >= 3 && nMorsetto <= 5))
                { return false; }
            }
            else if (tipoComm == CManager.Device_Tipo.idCommerciale.C_LOG_VV)
            {
                // With uscita false, C_LOG_VV allows only terminals up to 1 when segnale is false,
                // and only terminals up to 2 when segnale is true.
                if (segnale == false && uscita == false && nMorsetto > 1)
                { return false; }
                else if (segnale == true && uscita == false && nMorsetto >= 3)
                { return false; }
            }
            else if (tipoComm == CManager.Device_Tipo.idCommerciale.C_LOG_PS)
            {
                if (segnale == false && uscita == false && nMorsetto > 3)
                { return false; }
                else if (segnale == true && uscita == false && nMorsetto > 3) //sarà la uscita di C_log che non è presente sullo sb
                { return false; }
            }
            else if ((tipoComm == CManager.Device_Tipo.idCommerciale.TLOG))
            {
                if (segnale == true && uscita == false && nMorsetto >= 3)
                { return false; }
            }
            return true;
        }

        public static int GetNumMorsettiFromDevice(CManager.Device_Tipo.idCommerciale commerciale, CVariabile.ECanTypeLog Typ, int gLogExp = 0)
        {
            // Returns the number of terminals of one logic type on a device, chosen by hardware
            // kind. AQL_DISCOVERY is tested by product before the AQL hardware check. A type
            // missing from a branch's switch gives 0. GLOGPlus and TL_GATEWAY add expansion
            // terminals when gLogExp > 0.
            int localreturn = 0;

            if (CManager.Device_Tipo.gethwv(commerciale) == CManager.Device.HWV.SB2)
            {
                switch (Typ)
                {
                    // SB2 counts: DI and CNT both give 16.
                    case CVariabile.ECanTypeLog.AI: localreturn = 8; break;
                    case CVariabile.ECanTypeLog.DI:
                    case CVariabile.ECanTypeLog.CNT:
                        localreturn = 16; break;
                    case CVariabile.ECanTypeLog.DO: localreturn = 8; break;
                    case CVariabile.ECanTypeLog.AO: localreturn = 2; break;
                };
            }
            if (CManager.Device_Tipo.gethwv(commerciale) == CManager.Device.HWV.SB3)
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: localreturn = 8; break;
                    case CVariabile.ECanTypeLog.DI:
                    case CVariabile.ECanTypeLog.CNT:
                        localreturn = 3; break;
                    case CVariabile.ECanTypeLog.DO: localreturn = 2; break;
                };
            }
            else if (commerciale == CManager.Device_Tipo.idCommerciale.AQL_DISCOVERY)
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: localreturn = 1; break;
                    case CVariabile.ECanTypeLog.DI:
                    case CVariabile.ECanTypeLog.CNT:
                        localreturn = 0; break;
                    case CVariabile.ECanTypeLog.DO: localreturn = 0; break;
                };
            }
            else if (CManager.Device_Tipo.gethwv(commerciale) == CManager.Device.HWV.AQL)
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: localreturn = 7; break;
                    case CVariabile.ECanTypeLog.DI:
                    case CVariabile.ECanTypeLog.CNT:
                        localreturn = 6; break;
                    case CVariabile.ECanTypeLog.DO: localreturn = 2; break;
                };
            }
            else if (CManager.Device_Tipo.gethwv(commerciale) == CManager.Device.HWV.PQ)
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: localreturn = 1; break;
                    case CVariabile.ECanTypeLog.DI:
                    case CVariabile.ECanTypeLog.CNT:
                        localreturn = 2; break;
                    case CVariabile.ECanTypeLog.DO: localreturn = 0; break;
                }
            }
            else if (CManager.Device_Tipo.gethwv(commerciale) == CManager.Device.HWV.AQLT)
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: localreturn = 2; break;
                    case CVariabile.ECanTypeLog.DI:
                    case CVariabile.ECanTypeLog.CNT:
                        localreturn = 6; break;
                    case CVariabile.ECanTypeLog.DO: localreturn = 2; break;
                }
            }
            else if (CManager.Device_Tipo.gethwv(commerciale) == CManager.Device.HWV.GLOGPlus)
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: localreturn = 7; break;
                    case CVariabile.ECanTypeLog.CNT: localreturn = 4; break;
                    case CVariabile.ECanTypeLog.DI: localreturn = 10; break;
                    case CVariabile.ECanTypeLog.DO: localreturn = 4; break;
                    case CVariabile.ECanTypeLog.AO: localreturn = 0; break;
                }

                /// controllo eventuali espanzioni GLOG+ EXP
                if (gLogExp > 0)
                {
                    // Every GLOGEXPnBITMASK value is added, whatever bits gLogExp holds. If CAT,
                    // IO_PACK and T_MON are each defined once, the AI total is 7 + 3 + 0 + 4 = 14.
                    foreach (CManager.Device.GLOGEXPnBITMASK eTyp in Enum.GetValues(typeof(CManager.Device.GLOGEXPnBITMASK)))
                    {
                        localreturn = localreturn + GetNumMorsettiFromDevice(Typ, eTyp);
                    }
                }
            }
            else if (CManager.Device_Tipo.gethwv(commerciale) == CManager.Device.HWV.TL_GATEWAY)
            {
                // TL_GATEWAY has no base terminals, so every terminal comes from expansions.
                localreturn = 0;

                /// controllo eventuali espanzioni TL_GATEWAY
                if (gLogExp > 0)
                {
                    // When gLogExp > 0, expansions other than TL_5, TL_15 and TL_20 are always
                    // counted. Those three are counted only when has_TLGTW_Exp reports them for
                    // gLogExp.
                    foreach (CManager.Device.TL_Config_Main eTyp in Enum.GetValues(typeof(CManager.Device.TL_Config_Main)))
                    {
                        // TL_5, TL_15 e TL_20 si escludono: conta solo quella impostata
                        if ((eTyp != CManager.Device.TL_Config_Main.TL_5 && eTyp != CManager.Device.TL_Config_Main.TL_15 && eTyp != CManager.Device.TL_Config_Main.TL_20) || CManager.Device.has_TLGTW_Exp(eTyp, gLogExp))
                            localreturn = localreturn + GetNumMorsettiFromDevice(Typ, eTyp);
                    }
                }
            }

            else
            {
                if (CManager.Device_Tipo.gethwv(commerciale) == CManager.Device.HWV.TLOG)
                {
                    switch (Typ)
                    {
                        case CVariabile.ECanTypeLog.AI: localreturn = 4; break;
                        case CVariabile.ECanTypeLog.CNT: localreturn = 4; break;
                        case CVariabile.ECanTypeLog.DI: localreturn = 8; break;
                        case CVariabile.ECanTypeLog.DO: localreturn = 0; break;
                        case CVariabile.ECanTypeLog.AO: localreturn = 0; break;
                    }
                }
                else if (CManager.Device_Tipo.gethwv(commerciale) == CManager.Device.HWV.TANKLOG)
                {
                    switch (Typ)
                    {
                        case CVariabile.ECanTypeLog.AI: localreturn = 2; break;
                        case CVariabile.ECanTypeLog.CNT: localreturn = 0; break;
                        case CVariabile.ECanTypeLog.DI: localreturn = 0; break;
                        case CVariabile.ECanTypeLog.DO: localreturn = 0; break;
                        case CVariabile.ECanTypeLog.AO: localreturn = 0; break;
                    }
                }
            }
            return localreturn;
        }

        public static int GetfirstMorsettoFromDevice(CVariabile.ECanTypeLog Typ, CManager.Device.GLOGEXPnBITMASK expTipo)
        {
            // Returns the first terminal number, counted from 1, of the given expansion for a
            // type. It takes the G_LOG_PLUS base count, adds the counts of the expansions
            // enumerated before the given one, and adds one. If the expansion has no terminals of
            // that type, it returns 0. With a base of 7 AI terminals, and CAT and IO_PACK before
            // T_MON in the enum, AI on T_MON starts at 7 + 3 + 0 + 1 = 11.
            int localreturn = GetNumMorsettiFromDevice(CManager.Device_Tipo.idCommerciale.G_LOG_PLUS, Typ); //ritorna 0 se Typ è AO

            int tMorsExp;
            foreach (CManager.Device.GLOGEXPnBITMASK eTyp in Enum.GetValues(typeof(CManager.Device.GLOGEXPnBITMASK)))
            {
                tMorsExp = GetNumMorsettiFromDevice(Typ, eTyp);
                if (eTyp == expTipo)
                {
                    if (tMorsExp > 0)
                        localreturn++;
                    else
                        localreturn = 0;
                    break;
                }
                else
                {
                    localreturn = localreturn + tMorsExp;
                }
            }

            return localreturn;
        }

        public static int GetfirstMorsettoFromDevice(CVariabile.ECanTypeLog Typ, CManager.Device.TL_Config_Main expTipo)
        {
            // Same search over TL_Config_Main, except that TL_5 and TL_15 are skipped: they add
            // nothing to the running total. When expTipo is one of them, the loop ends without a
            // match and returns the total of all the other expansions. TL_20 is still counted.
            int localreturn = GetNumMorsettiFromDevice(CManager.Device_Tipo.idCommerciale.TL_GATEWAY, Typ); //ritorna 0 se Typ è AO

            int tMorsExp;
            foreach (CManager.Device.TL_Config_Main eTyp in Enum.GetValues(typeof(CManager.Device.TL_Config_Main)))
            {
                if (eTyp != CManager.Device.TL_Config_Main.TL_15 && eTyp != CManager.Device.TL_Config_Main.TL_5)
                {
                    tMorsExp = GetNumMorsettiFromDevice(Typ, eTyp);
                    if (eTyp == expTipo)
                    {
                        if (tMorsExp > 0)
                            localreturn++;
                        else
                            localreturn = 0;
                        break;
                    }
                    else
                    {
                        localreturn = localreturn + tMorsExp;
                    }
                }
            }

            return localreturn;
        }

        public static int GetNumMorsettiFromDevice(CVariabile.ECanTypeLog Typ, CManager.Device.GLOGEXPnBITMASK expTipo)
        {
            // Terminal counts for each GLOGEXPnBITMASK expansion. Kinds and types that are not
            // listed give 0.
            int localreturn = 0;
            if (expTipo == CManager.Device.GLOGEXPnBITMASK.CAT) // gestione analogica CAT
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: localreturn = 3; break;
                    case CVariabile.ECanTypeLog.DI: localreturn = 8; break;
                    case CVariabile.ECanTypeLog.DO: localreturn = 4; break;
                }
            }
            else if (expTipo == CManager.Device.GLOGEXPnBITMASK.IO_PACK) // gestione digitale Pakref
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.DI: localreturn = 4; break;
                }
            }
            else if (expTipo == CManager.Device.GLOGEXPnBITMASK.T_MON)
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: localreturn = 4; break;
                    case CVariabile.ECanTypeLog.DI: localreturn = 16; break;
                    case CVariabile.ECanTypeLog.DO: localreturn = 8; break;
                    case CVariabile.ECanTypeLog.AO: localreturn = 2; break;
                }
            }

            return localreturn;
        }

        public static int GetNumMorsettiFromDevice(CVariabile.ECanTypeLog Typ, CManager.Device.TL_Config_Main expTipo)
        {
            // Terminal counts for each TL_Config_Main expansion. T_MON_1 and T_MON_2 share one
            // table, and kinds or types that are not listed give 0.
            int localreturn = 0;
            if (expTipo == CManager.Device.TL_Config_Main.TL_5) // gestione analogica 
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: localreturn = 4; break;
                    case CVariabile.ECanTypeLog.DI: localreturn = 8; break;
                    case CVariabile.ECanTypeLog.DO: localreturn = 2; break;
                    case CVariabile.ECanTypeLog.CNT: localreturn = 2; break;
                }
            }
            else if (expTipo == CManager.Device.TL_Config_Main.TL_15) // gestione analogica 
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: localreturn = 8; break;
                    case CVariabile.ECanTypeLog.DI: localreturn = 16; break;
                    case CVariabile.ECanTypeLog.DO: localreturn = 8; break;
                    case CVariabile.ECanTypeLog.CNT: localreturn = 2; break;
                }
            }
            else if (expTipo == CManager.Device.TL_Config_Main.TL_20) // gestione analogica 
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: localreturn = 8; break;
                    case CVariabile.ECanTypeLog.DI: localreturn = 32; break;
                    case CVariabile.ECanTypeLog.DO: localreturn = 8; break;
                    case CVariabile.ECanTypeLog.CNT: localreturn = 2; break;
                }
            }
            else if (expTipo == CManager.Device.TL_Config_Main.T_MON_1 || expTipo == CManager.Device.TL_Config_Main.T_MON_2) // gestione analogica 
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: localreturn = 4; break;
                    case CVariabile.ECanTypeLog.DI: localreturn = 16; break;
                    case CVariabile.ECanTypeLog.DO: localreturn = 8; break;
                    case CVariabile.ECanTypeLog.AO: localreturn = 2; break;
                }
            }

            return localreturn;
        }
        
        public static List<System.Web.UI.WebControls.ListItem> getListItemECanTypeMorsettoAI(CManager.Device.HWV hwv, int nMorsetto, bool uscita = false)
        {
            // Returns the list items for the analog input types a terminal can be set to, chosen
            // by hardware kind and terminal number. On GLOGPlus, SB2 and hardware not listed, an
            // output terminal is offered only CTM_0_10_V. AQL, PQ, AQLT, TLOG and TANKLOG ignore
            // uscita.
            List<System.Web.UI.WebControls.ListItem> lres;
            lres = new List<ListItem>();

            // AQL and PQ share one layout. Terminals 1-3 offer the CELLAPRESSIONE and POLY types,
            // terminal 7 offers only PT100, and every other terminal offers 4-20 mA or 0-2.5 V.
            if (hwv == CManager.Device.HWV.AQL || hwv == CManager.Device.HWV.PQ)
            {
                if (nMorsetto == 1 || nMorsetto == 2 || nMorsetto == 3)
                {
                    lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_128));
                    lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_64));
                    lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_32));
                    lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_16));
                    lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_8));

                    lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_STS_BAR));
                    lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_STS_mBAR));
                    lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_GEMS_BAR));
                    lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_GEMS_mBAR));

                    lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_STS_BAR));
                    lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_STS_mBAR));
                    lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_GEMS_BAR));
                    lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_GEMS_mBAR));
                }
                else if (nMorsetto == 7)
                {
                    lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_PT100));
                }
                else
                {
                    lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA));
                    lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_0_2_5_V));
                }
            }
            else if (hwv == CManager.Device.HWV.AQLT)
            {
                lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_128));
                lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_64));
                lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_32));
                lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_16));
                lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_8));

                lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA));
                lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_0_10_V));

                lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_STS_BAR));
                lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_STS_mBAR));
                lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_GEMS_BAR));
                lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_GEMS_mBAR));

                lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_STS_BAR));
                lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_STS_mBAR));
                lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_GEMS_BAR));
                lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_GEMS_mBAR));
            }
            else if (hwv == CManager.Device.HWV.GLOGPlus)
            {
                if (uscita == false) // morsetto non di uscita
                {
                    // GLOGPlus input terminals by number: 1-3 offer the CELLAPRESSIONE and POLY
                    // types, 4-5 PT100, 6-7 4-20 mA or 0-5 V, 8-9 and 11-14 4-20 mA or 0-10 V, 10
                    // only CTM_5_5_V, and higher numbers only 0-10 V.
                    if (nMorsetto == 1 || nMorsetto == 2 || nMorsetto == 3)
                    {
                        lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_128));
                        lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_64));
                        lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_32));
                        lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_16));
                        lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_8));

                        lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_STS_BAR));
                        lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_STS_mBAR));
                        lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_GEMS_BAR));
                        lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_GEMS_mBAR));

                        lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_STS_BAR));
                        lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_STS_mBAR));
                        lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_GEMS_BAR));
                        lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_GEMS_mBAR));
                    }
                    else if (nMorsetto == 4 || nMorsetto == 5)
                    {
                        lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_PT100));
                    }
                    else if (nMorsetto == 6 || nMorsetto == 7)
                    {
                        lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA));
                        lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_0_5_V));
                    }
                    else if (nMorsetto == 8 || nMorsetto == 9)
                    {
                        lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA));
                        lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_0_10_V));
                    }
                    else if (nMorsetto == 10)
                    {
                        lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_5_5_V));
                    }
                    else if (nMorsetto == 11 || nMorsetto == 12 || nMorsetto == 13 || nMorsetto == 14)
                    {
                        lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA));
                        lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_0_10_V));
                    }
                    else
                    {
                        lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_0_10_V));
                    }
                }
                else // morsetto di uscita
                {
                    lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_0_10_V));
                }
            }
            // check se concentra T
            else if (hwv == CManager.Device.HWV.TLOG)
            {
                lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA));
            }
            else if (hwv == CManager.Device.HWV.TANKLOG)
            {
                lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_0_2_5_V_ROCHESTER));
            }
            else if (hwv == CManager.Device.HWV.SB2)
            {
                if (uscita == false)
                {
                    lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA));
                    lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_0_5_V));
                }
                lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_0_10_V));
            }
            else
            {
                if (uscita == false)
                {
                    lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA));
                }
                lres.Add(CVariabile.getlistItem(CVariabile.ECanTypeMorsettoAI.CTM_0_10_V));
            }

            return lres;
        }

        public static bool isCounter(CManager.Device_Tipo.idCommerciale commerciale, int nMorsetto)
        {
            // Decides whether a terminal can be a counter. On GLOGPlus it can for terminals up to
            // 10 except 7, and on TL_GATEWAY for terminals 1-2. On other devices it can for any
            // terminal up to the CNT count from GetNumMorsettiFromDevice. Only an upper bound is
            // tested, so 0 or a negative terminal number also returns true.
            if (CManager.Device_Tipo.gethwv(commerciale) == CManager.Device.HWV.GLOGPlus)
            {
                if (nMorsetto <= 10 && nMorsetto != 7)
                    return true;
                else
                    return false;
            }
            else if (CManager.Device_Tipo.gethwv(commerciale) == CManager.Device.HWV.TL_GATEWAY)
            {
                if (nMorsetto <= 2)
                    return true;
                else
                    return false;
            }
            else
            {
                if (nMorsetto <= CMappatore.GetNumMorsettiFromDevice(commerciale, CVariabile.ECanTypeLog.CNT)) 
                   return true;
                else
                    return false;
            }
        }

        public static bool isAvgCounter(CManager.Device.HWV hwv,int nMorsetto )
        {
            // Returns true for terminals 1-2 on AQL and AQLT, and for 1, 2, 9 and 10 on GLOGPlus.
            // It returns false for every TL_GATEWAY terminal and true for every terminal on other
            // hardware.
            if (hwv == CManager.Device.HWV.AQL || hwv == CManager.Device.HWV.AQLT)
            {
                if (nMorsetto == 1 || nMorsetto == 2)
                    return true;
                else
                    return false;
            }
            else if (hwv == CManager.Device.HWV.TL_GATEWAY)
            {
                return false;
            }
            else if (hwv == CManager.Device.HWV.GLOGPlus)
            {
                if (nMorsetto == 1 || nMorsetto == 2 || nMorsetto == 9 || nMorsetto == 10)
                    return true;
                else
                    return false;
            }
            else
            {
                return true;
            }
        }

        public static List<int> getListIntECanTypeMorsettoAI(CManager.Device.HWV hwv, int nMorsetto, bool uscita = false, int gLogExp = 0)
        {
            // Returns numeric type codes for the terminal's selectable inputs, chosen by hardware
            // kind, terminal number and uscita, in the order they are added.
            // getListStringECanTypeMorsettoAI joins them into one string.
            List<int> lres;
            lres = new List<int>();

            if (hwv == CManager.Device.HWV.AQL || hwv == CManager.Device.HWV.PQ)
            {
                if (nMorsetto == 1 || nMorsetto == 2 || nMorsetto == 3)
                {
                    lres.Add(4);
                    lres.Add(20);
                    lres.Add(36);
                    lres.Add(68);
                    lres.Add(132);

                    lres.Add(6);
                    lres.Add(22);
                    lres.Add(38);
                    lres.Add(54);

                    lres.Add(7);
                    lres.Add(23);
                    lres.Add(39);
                    lres.Add(55);
                }
                else if (nMorsetto == 7)
                {
                    lres.Add(5);
                }
                else
                {
                    lres.Add(1);
                    lres.Add(9);
                }
            }
            else if (hwv == CManager.Device.HWV.AQLT)
            {
                lres.Add(4);
                lres.Add(20);
                lres.Add(36);
                lres.Add(68);
                lres.Add(132);

                lres.Add(1);
                lres.Add(2);

                lres.Add(6);
                lres.Add(22);
                lres.Add(38);
                lres.Add(54);

                lres.Add(7);
                lres.Add(23);
                lres.Add(39);
                lres.Add(55);
            }
            else if (hwv == CManager.Device.HWV.GLOGPlus)
            {
                if (uscita == false) // morsetto non di uscita
                {
                    if (nMorsetto == 1 || nMorsetto == 2 || nMorsetto == 3)
                    {
                        lres.Add(4);
                        lres.Add(20);
                        lres.Add(36);
                        lres.Add(68);
                        lres.Add(132);

                        lres.Add(6);
                        lres.Add(22);
                        lres.Add(38);
                        lres.Add(54);

                        lres.Add(7);
                        lres.Add(23);
                        lres.Add(39);
                        lres.Add(55);
                    }
                    else if (nMorsetto == 4 || nMorsetto == 5)
                    {
                        lres.Add(5);
                    }
                    else if (nMorsetto == 6 || nMorsetto == 7)
                    {
                        lres.Add(1);
                        lres.Add(3);
                    }
                    else if (nMorsetto == 8 || nMorsetto == 9)
                    {
                        lres.Add(1);
                        lres.Add(2);
                    }
                    else if (nMorsetto == 10)
                    {
                        lres.Add(8);
                    }
                    else if (nMorsetto == 11 || nMorsetto == 12 || nMorsetto == 13 || nMorsetto == 14)
                    {
                        lres.Add(1);
                        lres.Add(2);
                    }
                }
                else // morsetto di uscita
                {
                    lres.Add(2);
                }
            }
            else if (hwv == CManager.Device.HWV.TLOG)
            {
                lres.Add(1);
            }
            else if (hwv == CManager.Device.HWV.TANKLOG)
            {
                lres.Add(25);
            }
            else if (hwv == CManager.Device.HWV.SB2)
            {
                if (uscita == false)
                {
                    lres.Add(1);
                    lres.Add(3);
                }
                lres.Add(2);
            }
            else
            {
                if (uscita == false)
                {
                    lres.Add(1);
                }
                lres.Add(2);
            }

            return lres;
        }

        
        public static string getListStringECanTypeMorsettoAI(CManager.Device.HWV hwv, int nMorsetto, bool uscita = false)
        {
            // Joins the codes with commas and removes the trailing one. An SB2 input terminal
            // gives "1,3,2", an SB2 output gives "2", and an empty list gives "".
            string lres = string.Empty;

            List<int> listInt = getListIntECanTypeMorsettoAI(hwv, nMorsetto, uscita, 0);
            foreach (int tVar in listInt)
            {
                lres = lres + tVar.ToString() + ",";
            }
            if (lres != string.Empty)
            { lres = lres.Substring(0, lres.Length - 1); }

            return lres;
        }

        /// <summary>
        /// Autogenerasse le variabili derivate Delle AI e Li inserisce nella lista di Variabili passata
        /// </summary>
        /// <param name="gcolCanali">L'elenco delle variabili esistenti</param>
        /// <param name="tCanaleAI">La variabile su cui piazzare le variabili derivate.</param>
        public static void AutogenRespectiveAI(System.Collections.Generic.List<CManager.Variabile> gcolCanali, CManager.Variabile tCanaleAI)
        {
            // For an AI channel with index n below 16, creates two derived variables and copies
            // the channel's unit to both. One is an LV word at 0x0590 + 2n tagged _x100, with
            // pfLVFScala set to 1; the other is an FV word at 0x0FA0 + 2n tagged _UI. For n = 3
            // they are 0x0596 and 0x0FA6. With n at most 15 the LV address stays at or below
            // 0x05AE, inside the AI level block. The list is not searched for existing entries.
            CManager.Variabile tCanP = new CManager.Variabile();
            /// derivati per morsetto analogico, sia SB che CPU

            if (tCanaleAI.lMBAddr < 16) //limite morsetti delle sb in Configurazione02CollabHelp
            {
                /// creo la derivata di LV degli AI dello SB o della CPU
                tCanP = new CManager.Variabile();
                tCanP.sTag = Convert.ToString(tCanaleAI.sTag + "_x100");
                tCanP.genType = CVariabile.EGenType.DERIV;
                tCanP.varTypeFisic = CVariabile.ECanTypeFis.VIRTUALE;
                tCanP.varTypeLogic = CVariabile.ECanTypeLog.LV;
                tCanP.lMBAddr = (tCanaleAI.lMBAddr) * 2 + CMappatore.AItoLVstart;
                tCanP.psParam.LV.pfLVFScala = 1;
                tCanP.sUmis = tCanaleAI.sUmis;
                if (tCanaleAI.sDescrizione.Trim(' ').Length > 0)
                    tCanP.sDescrizione = Convert.ToString(tCanaleAI.sDescrizione + "_x100");
                else tCanP.sDescrizione = Convert.ToString(tCanaleAI.sTag + "_x100");
                gcolCanali.Add(tCanP);


                /// creo la derivata di FV degli AI dello SB o della CPU
                tCanP = new CManager.Variabile();
                tCanP.sTag = Convert.ToString(tCanaleAI.sTag + "_UI");
                tCanP.genType = CVariabile.EGenType.DERIV;
                tCanP.varTypeFisic = CVariabile.ECanTypeFis.VIRTUALE;
                tCanP.varTypeLogic = CVariabile.ECanTypeLog.FV;
                tCanP.lMBAddr = (tCanaleAI.lMBAddr) * 2 + CMappatore.AItoFVstart;
                tCanP.sUmis = tCanaleAI.sUmis;
                gcolCanali.Add(tCanP);

            }

        }



        /// <summary>
        /// Funzione per ottenere il valore del MB relativo al canale di Qualità del valore richiesto
        /// </summary>
        /// <param name="area">L'area di appartenenza del canale</param>
        /// <param name="_ChannelMBAddress">Il momento dell'indirizzo</param>
        /// <returns>0 se l'indirizzo è errato, i MB in caso sia corretto.</returns>
        public static int setQualityAddress(CManager.Device.HWV hwv, CMappatore.AREA area, int _ChannelMBAddress)
        {
            // Chooses the SB or the AQL formula using isSBLike. Wherever the AQL formula matches
            // an address, its result equals the SB result minus 99999; for example, HR 0x0468
            // gives 100052 on SB and 53 on AQL. Addresses that match nothing give 262143 on SB and
            // 0 on AQL.
            if (CManager.Device.isSBLike(hwv))
            {
                return CMappatore.setQualityAddressSB(area, _ChannelMBAddress);
            }
            else
            {
                return CMappatore.setQualityAddressAQL(area, _ChannelMBAddress);
            }
        }

        public static int setQualityAddressAQL(CMappatore.AREA area, int _ChannelMBAddress)
        {
            // Computes the quality address for the AQL layout, counted from 1 within each block.
            // The HR and CO blocks are the initSB HR and CO rows; HR offsets are halved and CO and
            // IS offsets are not. IR covers 0 to 0xFF one per address, and the 0x03CA row halved.
            // The result is 0 when no block matches, which includes HR and CO addresses below
            // 0x0400.
            int _QualityMBAddress = 0;
            switch (area) //rvedere Indirizzi qualita aqualog
            {
                case CMappatore.AREA.HR:
                    // Block 1 is HR row 0, 0x0400 to 0x0463. For example, 0x0404 gives (4 / 2) + 1
                    // = 3.
                    if (_ChannelMBAddress >= CMappatore.ParamHRLVDefaultStart && _ChannelMBAddress < 0x0464)
                    {
                        _QualityMBAddress = (_ChannelMBAddress - CMappatore.ParamHRLVDefaultStart) / 2 + 1; //0+1=1
                    }
                    else if (_ChannelMBAddress >= 0x0464 && _ChannelMBAddress < CMappatore.AItoLVstart)
                    {
                        _QualityMBAddress = 50 + ((_ChannelMBAddress - 0x0464) / 2) + 1;  //50
                    }
                    else if (_ChannelMBAddress >= 0x05D8 && _ChannelMBAddress < CMappatore.CNTtoFvPresetStart)
                    {
                        _QualityMBAddress = 200 + ((_ChannelMBAddress - 0x05D8) / 2 + 1); //200
                    }
                    else if (_ChannelMBAddress >= 0x078C && _ChannelMBAddress < 0x1216)
                    {
                        // Worked example for HR row 3: 0x0790 gives 402 + (4 / 2 + 1) = 405.
                        _QualityMBAddress = 0x192 + ((_ChannelMBAddress - 0x078C) / 2 + 1); //402
                    }
                    else if (_ChannelMBAddress >= 0x1276 && _ChannelMBAddress < CMappatore.CNTtoPOS_FVstart)
                    {
                        // HR row 4 runs from 0x1276 up to 0x17AF and includes the IDOT and ADOT
                        // sub-blocks. For example, 0x1770 (6000) gives 4262 + 637 + 1 = 4900.
                        _QualityMBAddress = 0x10A6 + ((_ChannelMBAddress - 0x1276) / 2 + 1); //4262
                    }
                    else if (_ChannelMBAddress >= CMappatore.CNTtoPOS_FVstart && _ChannelMBAddress < 0x1810)
                    {
                        // The POS, NEG and WS sub-blocks form HR row 5. For example, 0x17F0, the
                        // first WS address, gives 9194 + 32 + 1 = 9227.
                        _QualityMBAddress = 0x23EA + ((_ChannelMBAddress - CMappatore.CNTtoPOS_FVstart) / 2) + 1;  //9194
                    }
                    else if (_ChannelMBAddress >= CMappatore.MB_SIGGSM && _ChannelMBAddress < 0x4B88)
                    {
                        // HR row 6 starts at 9998. For example, 10000 gives 9242 + 1 + 1 = 9244.
                        _QualityMBAddress = 0x241A + ((_ChannelMBAddress - CMappatore.MB_SIGGSM) / 2) + 1; //9242
                    }

                    break;
                case CMappatore.AREA.CO:
                    // The CO blocks follow the initSB CO rows: 0x0400 to 0x07CF, 0x08BB to 0x099A,
                    // and 0x099B to 0x1A41. For example, 0x0400 gives 0x06D7 + 1 = 1752.
                    if (_ChannelMBAddress >= CMappatore.ParamHRLVDefaultStart && _ChannelMBAddress < 0x07D0)
                    {
                        _QualityMBAddress = 0x06d7 + _ChannelMBAddress - CMappatore.ParamHRLVDefaultStart + 1;
                    }
                    else if (_ChannelMBAddress >= 0x08BB && _ChannelMBAddress < 0x099B)
                    {
                        _QualityMBAddress = 0x0AA7 + _ChannelMBAddress - 0x08BB + 1;
                    }
                    else if (_ChannelMBAddress >= 0x099B && _ChannelMBAddress < 0x1A42)
                    {
                        _QualityMBAddress = 0x1343 + _ChannelMBAddress - 0x099B + 1; // 4931
                    }
                    break;
                case CMappatore.AREA.IS:
                    if (_ChannelMBAddress >= 0x0000 && _ChannelMBAddress < 0x040F)
                    {
                        // The IS block covers 0 to 0x040E. For example, address 0 gives 0x0B87 + 1
                        // = 2952.
                        _QualityMBAddress = 0x0B87 + _ChannelMBAddress + 1;
                    }
                    break;
                case CMappatore.AREA.IR:
                    if (_ChannelMBAddress >= 0x0000 && _ChannelMBAddress < 0x0100)
                    {
                        _QualityMBAddress = 0x0F96 + _ChannelMBAddress + 1;
                    }
                    else if (_ChannelMBAddress >= 0x03CA && _ChannelMBAddress < 0x03EA)
                    {
                        // The IR row at 0x03CA to 0x03E9 is halved. For example, 0x03CC gives 4246
                        // + 1 + 1 = 4248.
                        _QualityMBAddress = 0x1096 + ((_ChannelMBAddress - 0x03CA) / 2 + 1); //4246
                    }
                    break;
            }
            return _QualityMBAddress;
        }

        public static int setQualityAddressSB(CMappatore.AREA area, int address)
        {

            // Computes the quality address for the SB layout, counted from 0 within each block. It
            // starts from 262143, which is returned when nothing matches. Unlike the AQL version,
            // HR and CO addresses below 0x0400 have their own block, with one quality address per
            // address.
            int _QualityMBAddress = 262143; 
            switch (area) //rvedere Indirizzi qualita' sb
            {
                case CMappatore.AREA.HR:
                    if (address < 0x0400)
                    {
                        // Worked example: HR 0x0010 gives 113911 + 16 = 113927.
                        _QualityMBAddress = 0x1BCF7 + address;  //113911
                    }
                    else if (address >= CMappatore.ParamHRLVDefaultStart && address < 0x0464)
                    {
                        // Worked example: 0x0404 gives 100000 + (4 / 2) = 100002, which is the AQL
                        // result 3 plus 99999.
                        _QualityMBAddress = 0x186A0 + ((address - CMappatore.ParamHRLVDefaultStart) / 2);  //100000
                    }
                    else if (address >= 0x0464 && address < CMappatore.AItoLVstart)
                    {
                        _QualityMBAddress = 0x186D2 + ((address - 0x0464) / 2);  //100050
                    }
                    else if (address >= 0x05D8 && address < CMappatore.CNTtoFvPresetStart)
                    {
                        _QualityMBAddress = 0x18768 + ((address - 0x05D8) / 2);  //100200
                    }
                    else if (address >= 0x078C && address < 0x1216)
                    {
                        _QualityMBAddress = 0x18832 + ((address - 0x078C) / 2);  //100402
                    }
                    else if (address >= 0x1276 && address < CMappatore.CNTtoPOS_FVstart)
                    {
                        _QualityMBAddress = 0x19746 + ((address - 0x1276) / 2);  //104262
                    }
                    else if (address >= CMappatore.CNTtoPOS_FVstart && address < 0x1810)
                    {
                        _QualityMBAddress = 0x1AA8A + ((address - CMappatore.CNTtoPOS_FVstart) / 2);  //109194
                    }
                    else if (address >= CMappatore.MB_SIGGSM && address < 0x4B88)
                    {
                        _QualityMBAddress = 0x1AABA + ((address - CMappatore.MB_SIGGSM) / 2);  //109242
                    }


                    break;
                case CMappatore.AREA.CO:
                    if (address < 0x0400)
                    {
                        // CO addresses below 0x0400 map one to one from 114935, so 0x0005 gives
                        // 114940.
                        _QualityMBAddress = 0x1C0F7 + address;  //114935
                    }
                    else if (address >= CMappatore.ParamHRLVDefaultStart && address < 0x07D0)
                    {
                        // Worked example: CO 0x0401 gives 101751 + 1 = 101752.
                        _QualityMBAddress = 0x18D77 + (address - CMappatore.ParamHRLVDefaultStart);  //101751
                    }
                    else if (address >= 0x08BB && address < 0x099B)
                    {
                        _QualityMBAddress = 0x19147 + (address - 0x08BB);  //102727
                    }
                    else if (address >= 0x099B && address < 0x1A42)
                    {
                        _QualityMBAddress = 0x199E3 + (address - 0x099B);  //104931
                    }
                    break;
                case CMappatore.AREA.IS:
                    if (address >= 0x0000 && address < 0x040F)
                    {
                        // Worked example: IS address 10 gives 102951 + 10 = 102961.
                        _QualityMBAddress = 0x19227 + address;  //102951
                    }
                    break;
                case CMappatore.AREA.IR:
                    if (address >= 0x0000 && address < 0x0100)
                    {
                        _QualityMBAddress = 0x19636 + address; //103990
                    }
                    else if (address >= 0x03CA && address < 0x03EA)
                    {
                        // Worked example: IR 0x03CC gives 104246 + (2 / 2) = 104247.
                        _QualityMBAddress = 0x19736 + ((address - 0x03CA) / 2); //104246
                    }
                    break;
            }
            return _QualityMBAddress;
        }

    }
}
