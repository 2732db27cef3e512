/*
 * Translates logger register addresses into the attribute addresses that hold each one's alarm
 * settings, alarm states and history file numbers, using per-model row tables that initSB or
 * initAqualog load when an instance is built. setIndirizzo resets the shared indirizzo* fields,
 * finds the first attribute address in each target area, then lays the individual settings out
 * from there. Callers such as AutogenRespect_Alm_Hist read those fields straight after the call,
 * so an instance only ever holds the last result. Static members classify reserved and derived
 * addresses, add or remove system, alarm and counter-derived variables, and answer per-model
 * terminal, input-type and quality-index questions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Configuratore
{
    /// <summary>
    /// Instances carry state beyond the model tables: every setIndirizzo call overwrites the public
    /// indirizzo*, lunghezza* and numeroStorico fields. Reading them after a later lookup therefore
    /// gives that later lookup's values, and the classification helpers that call setIndirizzo
    /// internally overwrite them too.
    /// </summary>
    [Serializable()]
    public class CMappatore
    {
        /// <summary>
        /// Model id copied from the device. clone reads it to decide which table set to rebuild, so
        /// it has to be set before any init runs on a new instance.
        /// </summary>
        public CManager.Device_Tipo.idCommerciale nTipoDevice;

		/// <summary>
		/// AI-derived LV block: AI index n maps to AItoLVstart + 2n, so the 32 addresses 1424–1455
		/// hold 16 two-word values. The End constants in this class are the last address of a
		/// block, and the range checks use them with &lt;, which still admits the last even address
		/// (1454).
		/// </summary>
		public const int AItoLVstart = 1424;
        public const int AItoLVEnd = 1455;

        /// <summary>
        /// AI FV block with the same layout. realMbAddress turns AI index 3 into 4000 + 2 × 3 =
        /// 4006, and AutogenRespectiveAI places the _UI variable of each AI channel here.
        /// </summary>
        public const int AItoFVstart = 4000;
        public const int AItoFVEnd = 4031;


        /// <summary>
        /// Counter-derived FV addresses 6000–6159 split into five 32-word sub-blocks (IDOT, ADOT,
        /// POS, NEG, WS), two words per counter terminal, so each sub-block holds terminals 1–16.
        /// IDOT shares its start with the whole block. createFVfromCNT writes (terminal − 1) × 2 +
        /// sub-block start, and getMbSourcefromMbDeriv reads the sub-block back into orderCnt.
        /// </summary>
        public const int CNTtoFVstart = 6000;
        public const int CNTtoWS_FVstart = 6128;
        public const int CNTtoIDOT_FVstart = 6000;
        public const int CNTtoADOT_FVstart = 6032;
        public const int CNTtoPOS_FVstart = 6064;
        public const int CNTtoNEG_FVstart = 6096;
        public const int CNTtoFVEnd = 6159;
        public const int CNTtoWS_FVend = 6159;
        public const int CNTtoIDOT_FVend = 6031;
        public const int CNTtoADOT_FVend = 6063;
        public const int CNTtoPOS_FVend = 6095;
        public const int CNTtoNEG_FVend = 6127;

        /// <summary>
        /// LV copy of the ADOT values. isSys0_Deriv45_else_lessthan0 reports addresses from 1466 up
        /// to but not including 1497 as 5, and isSys_Deriv_retNextGood skips past the whole block
        /// to LadderAddrLVStart2 (1498).
        /// </summary>
        public const int CNTtoADOT_LVstart = 1466;
        public const int CNTtoADOT_LVend = 1497;

        /// <summary>
        /// Counter preset FV block, one two-word value per counter terminal; createFVfromCNT puts
        /// each counter's _PR variable here and getMbSourcefromMbDeriv maps an address here back to
        /// startIR[0] plus its offset.
        /// </summary>
        public const int CNTtoFvPresetStart = 1900;
        public const int CNTtoFvPresetEnd = 1931;

        /// <summary>
        /// Default presettable ranges read by canIsPresettable. The End values are exclusive there,
        /// so CO 1324–1722 and HR LV 1024–1423 qualify, and getFirstPresettable returns the Start
        /// values as the first candidate address.
        /// </summary>
        public const int ParamCODefaultStart = 1324;
        public const int ParamCODefaultEnd = 1723;

        public const int ParamHRLVDefaultStart = 1024;
        public const int ParamHRLVDefaultEnd = 1424;

        /// <summary>
        /// Second presettable HR range (65430 up to 65499). The display variables that
        /// chekVarDisplay creates start at ParamHRLVStart2 and run to 65438, inside it.
        /// </summary>
        public const int ParamHRLVStart2 = 65430;
        public const int ParamHRLVEnd2 = 65500;

        public const int ParamHRFVDefaultStart = 5000;
        public const int ParamHRFVDefaultEnd = 5500;

        /// <summary>
        /// PID parameter blocks. canIsPresettablePID accepts HR from 2000 up to but not including
        /// ParamHRPID2END (2199), and the PID1HR and PID2HR tables at the end of the class list
        /// addresses inside these blocks.
        /// </summary>
        public const int ParamHRPID1Start = 2000;
        public const int ParamHRPID1END = 2099;

        public const int ParamHRPID2Start = 2100;
        public const int ParamHRPID2END = 2199;


        /// <summary>
        /// Ranges that canIsLadderable accepts for BV, LV and FV variables, each end exclusive. The
        /// gaps between them are the reserved blocks: LV skips the AI-derived and ADOT LV addresses
        /// (1424–1497) and the presets (1900–1931); FV skips 4987–4991, where MB_LastConnetion and
        /// MB_TimeStamp sit. The AI FV block 4000–4031 lies below LadderAddrFVStart1.
        /// </summary>
        public const int LadderAddrLVStart1 = 1024;
        public const int LadderAddrLVSEnd1 = 1423;
        public const int LadderAddrLVStart2 = 1498;
        public const int LadderAddrLVSEnd2 = 1899;
        public const int LadderAddrLVStart3 = 1932;
        public const int LadderAddrLVSEnd3 = 3999;
        public const int LadderAddrFVStart1 = 4032;
        public const int LadderAddrFVSEnd1 = 4987;
        public const int LadderAddrFVStart2 = 4992;
        public const int LadderAddrFVSEnd2 = 5999;
        public const int LadderAddrBVStart1 = 1024;
        public const int LadderAddrBVSEnd1 = 2023;


        /// <summary>
        /// Fixed HR status addresses. isSys0_Deriv45_else_lessthan0 returns 0 for each of them,
        /// isSys_Deriv_retNextGood jumps past them to 10000, and checkDefaultVar creates one
        /// read-only LV variable at each.
        /// </summary>
        public const int MB_TIPO_MODEM = 9992;
        public const int MB_MOBILE_NETWORK = 9994;
        public const int MB_STATO_MODEM = 9996;
        public const int MB_SIGGSM = 9998;

        /// <summary>
        /// Fixed HR addresses in the gap between the two FV ladder ranges;
        /// isSys0_Deriv45_else_lessthan0 returns 0 for them and isSys_Deriv_retNextGood moves on to
        /// LadderAddrFVStart2 (4992).
        /// </summary>
        public const int MB_LastConnetion = 4988;
        public const int MB_TimeStamp = 4990;

        /// <summary>
        /// Fixed coils that checkDefaultVar creates and isSys0_Deriv45_else_lessthan0 reports as
        /// system (0). Together with the three disable coils below they occupy 1521–1525, and
        /// isSys_Deriv_retNextGood sends all five to 1526. MB_ONOFF is far away at 65003 and steps
        /// by one instead.
        /// </summary>
        public const int MB_DISAB_STORICI = 1524;
        public const int MB_ALLARME_STORICI = 1525;
        public const int MB_ONOFF = 65003;



        /// <summary>
        /// PID enable coils, 8 apart. isSys0_Deriv45_else_lessthan0 counts them as system only
        /// while excludePID is true, and PID1CO and PID2CO list further coils counted from these
        /// two.
        /// </summary>
        public const int MB_PID1 = 1324;
        public const int MB_PID2 = 1332;

        public const int MB_DisabAI_DI = 1523;
        public const int MB_DisabAI = 1521;
        public const int MB_DisabDI = 1522;

        /// <summary>
        /// MB_AbilitaCalibEsternaITG, ITG_SIMULVOLCORR and ITG_PRESETVOLT count as system addresses
        /// only for a non-null device whose isCommercialITG() is true, and checkDefaultVar adds
        /// their variables only for such devices; for any other device they fall through as
        /// ordinary addresses.
        /// </summary>
        public const int MB_AbilitaCalibEsternaITG = 1398;

        public const int ITG_SIMULVOLCORR = 1041;
        public const int ITG_PRESETVOLT = 1042;

        /// <summary>
        /// Extra presettable range copied from DeviceMainInfo for SB-like devices. canIsPresettable
        /// accepts start ≤ address &lt; start + length, so with both values at 0, as for every
        /// other model, the range is empty.
        /// </summary>
        public int customPresetCO_Start;
        public int customPresetCO_Len;

        public int customPresetHR_Start;
        public int customPresetHR_Len;

        #region definizione mappa Commerciale SB e mobile -inizio
        /* ########################################################    */
        /*                  Devices SB mobili e Solarbox                */
        /* ########################################################    */

        //number of rows per ogni area logica
        private int righeHR, righeCO, righeIS, righeIR;

        /// <summary>
        /// Size of one source address's attribute block in each target area. Both init methods use
        /// the same values: an HR source gets 20 HR words, 6 coils and 5 input-status bits.
        /// setIndirizzo copies the set for the source area into lunghezzaHR, lunghezzaCO and
        /// lunghezzaIS.
        /// </summary>
        private int dimensioneHRinHR, dimensioneHRinCO, dimensioneHRinIS;
        /// <summary>
        /// History numbers reserved per source address in the history-number space;
        /// isMappabileAndGetNumFileStorico multiplies the value index of an address within its row
        /// by these.
        /// </summary>
        private int dimensioneHRinFile;

        private int dimensioneCOinHR, dimensioneCOinCO, dimensioneCOinIS;

        private int dimensioneISinHR, dimensioneISinCO, dimensioneISinIS;

        private int dimensioneIRinFile, dimensioneCOinFile, dimensioneISinFile;

        #region dichiarazione aree
        #region HR start
        //Holding register

        private int[] startHR = new int[7];

        /// <summary>
        /// Parallel row tables for HR sources. Row i covers startHR[i] up to startHR[i] + 2 ×
        /// numberDWHR[i] − 1, because lengths count two-word values, and its attribute blocks begin
        /// at startHRAttrHR/CO/IS/File[i]. righeHR says how many rows the lookups scan, so rows
        /// past it are never read.
        /// </summary>
        private int[] numberDWHR = new int[7];

        private int[] startHRAttrHR = new int[7];

        private int[] startHRAttrCO = new int[7];

        private int[] startHRAttrIS = new int[7];

        private int[] startHRAttrFile = new int[7];

        //punto 7
        public int[] indirizzoSoglia = new int[4];
        /// <summary>
        /// Per-setting attribute addresses written by setIndirizzo and reset to -1 by clearAttr. A
        /// -1 left after a successful call means the source area has no such setting; thresholds,
        /// hysteresis and min/max/average, for example, exist only for HR sources.
        /// </summary>
        public int[] indirizzoRitardo = new int[2];
        public int[] indirizzoAbilitazioneSoglie = new int[4];
        public int[] indirizzoStatoAllarme = new int[4];
        public int[] numeroStorico = new int[5];		//Da non usare per devices SB mobili e Solarbox
        public int indirizzoIsteresi;
        public int indirizzoMin, indirizzoMax, indirizzoMedio;
        public int indirizzoLogicaInvertita;
        public int indirizzoDisattivaAllarme;
        public int indirizzoAbliGiornoNotte;

        public const int numeroStoricoHFStart = 65528;
        #endregion


        #region CO start
        //Coil

        private int[] startCO = new int[5];

        /// <summary>
        /// Coil row lengths count single addresses, one bit each, so a coil row covers startCO[i]
        /// to startCO[i] + numberBitCO[i] − 1 and offsets into it are not halved.
        /// </summary>
        private int[] numberBitCO = new int[5];

        private int[] startCOAttrHR = new int[5];

        private int[] startCOAttrCO = new int[5];

        private int[] startCOAttrIS = new int[5];

        private int[] startCOAttrFile = new int[5];

        public const int mbStoricoDP = 9160;
        public const int mbStoricoDPCORR = 9224;
        public const int mbStoricoDELTACORR = 9140;
        public const int mbStoricoDELTAMIS = 9120;

        #endregion

        #region IS start
        //Input Status

        private int[] startIS = new int[2];

        /// <summary>
        /// Input-status rows follow the coil layout: numberBitIS counts single addresses and only
        /// the first row is used by either table set.
        /// </summary>
        private int[] numberBitIS = new int[2];

        private int[] startISAttrHR = new int[2];

        private int[] startISAttrCO = new int[2];

        private int[] startISAttrIS = new int[2];

        private int[] startISAttrFile = new int[2];

        #endregion

        #region IR start
        //Input Register

        private int[] startIR = new int[1];

        /// <summary>
        /// One IR row whose length counts two-word values like the HR rows. Only a history-number
        /// start is kept for it, so IR addresses get history numbers but no alarm attribute
        /// addresses.
        /// </summary>
        private int[] numberDWIR = new int[1];

        private int[] startIRAttrFile = new int[1];

        #endregion
        #endregion
        /// <summary>
        /// Results of the last setIndirizzo: the first attribute address in each target area, -1
        /// when none was found, and the block length for the source area, 0 after clearAttr.
        /// </summary>
        public int indirizzoHRInizio;
        public int indirizzoHRFine;
        public int lunghezzaHR;

        public int indirizzoCOInizio;
        public int indirizzoCOFine;
        public int lunghezzaCO;

        public int indirizzoISInizio;
        public int indirizzoISFine;
        public int lunghezzaIS;


        /// <summary>
        /// Leaves every row count at zero, so every table lookup finds no row and returns -1, or -3
        /// for an odd HR address, until initSB or initAqualog runs. clone relies on this before
        /// choosing which init to call.
        /// </summary>
        public CMappatore()
        {
        }
        /// <summary>
        /// Loads the SB table set together with the device's custom preset ranges, or the Aqualog
        /// set. A device that is neither SB-like nor Aqualog-like gets no tables at all, as with
        /// the parameterless constructor.
        /// </summary>
        public CMappatore(CManager.DeviceMainInfo dev)
        {
            this.nTipoDevice = dev.nTipoDevice;
            if (dev.isSBLike())
            {
                initSB();
                // Custom preset ranges are copied only for SB-like devices; for the Aqualog path
                // they stay 0, which canIsPresettable treats as an empty range.
                this.customPresetCO_Start = dev.customPresetCO_Start;
                this.customPresetCO_Len = dev.customPresetCO_Len;
                this.customPresetHR_Start = dev.customPresetHR_Start;
                this.customPresetHR_Len = dev.customPresetHR_Len;
            }
            else if (dev.isAqlLike())
            {
                initAqualog();
            }
        }

        /// <summary>
        /// Rebuilds a fresh instance from nTipoDevice instead of copying the arrays, so the copy
        /// has the same tables and custom preset ranges but none of the indirizzo* values left by
        /// an earlier setIndirizzo; init starts with clearAttr, so they all read -1.
        /// </summary>
        public CMappatore clone()
        {
            CMappatore ret = new CMappatore();
            ret.nTipoDevice = this.nTipoDevice;
            if (CManager.DeviceMainInfo.isSBLike(ret.nTipoDevice))
            {
                ret.initSB();
                ret.customPresetCO_Start = customPresetCO_Start;
                ret.customPresetCO_Len = customPresetCO_Len;
                ret.customPresetHR_Start = customPresetHR_Start;
                ret.customPresetHR_Len = customPresetHR_Len;
            }
            else if (CManager.DeviceMainInfo.isAqlLike(ret.nTipoDevice))
            {
                ret.initAqualog();
            }
            return ret;
        }
        /// <summary>
        /// The HR-word attribute blocks are packed back to back: 20064 + 50 × 20 = 21064 is row 1's
        /// start, and the chain runs through rows 0–3, row 5 (55084 + 48 × 20 = 56044), the coil
        /// rows 0–1 and the input-status row. Rows 4 and 6 and coil row 2 form a second chain
        /// (65536 + 669 × 20 = 78916, row 6's start). Changing a row length means moving every
        /// later start in the same chain, or blocks will overlap.
        /// </summary>
        private void initSB()
        {
            clearAttr();
            // Row counts bound every lookup loop: SB scans 7 HR rows, 3 coil rows, 1 input-status
            // row and 1 IR row, which is every entry these tables fill.
            righeHR = 7; righeCO = 3; righeIS = 1; righeIR = 1;

            // Block sizes per source address: HR sources get 20 HR words, 6 coils and 5 status
            // bits; coil and input-status sources get 4 words, 4 coils and 2 bits. The File values
            // are history numbers per source, 5 for HR and 3 for coils and inputs.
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

            #region HR start
            //Holding register

            //startHR
            startHR[0] = 1024; //int32 area
            // Source rows 0 and 1 cover 1024–1123 and 1124–1423 back to back. Row 2 covers
            // 1496–1899, ending just below the preset block at 1900, and 1496 itself gets no
            // history number because isMappabileAndGetNumFileStorico refuses it.
            startHR[1] = 1124; //Measures LV
            startHR[2] = 1496; //free non proteggere

            // Row 3 spans 1932 + 2 × 1349 = 4630, so it also covers the AI FV block at 4000. Row 4
            // (4726 + 2 × 669 = 6064) ends where row 5 starts at CNTtoPOS_FVstart, so the source
            // rows run without a gap from 4726 to 6159.
            startHR[3] = LadderAddrLVStart3; //Cnt

            startHR[4] = 4726; //Cnt't - cnt actual value
            startHR[5] = CNTtoPOS_FVstart; //Cnt_derived
            // Row 6 starts at MB_SIGGSM and spans 9998 + 2 × 4669 = 19336, the same limit the
            // quality-index methods use for their last HR range.
            startHR[6] = MB_SIGGSM; //mb fixed addresses

            //dimHR
            numberDWHR[0] = 50; //
            numberDWHR[1] = 150; //
            numberDWHR[2] = 202; //

            numberDWHR[3] = 1349; //

            numberDWHR[4] = 669;
            numberDWHR[5] = 48;
            numberDWHR[6] = 4669;

            //startHRAttrHR
            startHRAttrHR[0] = 20064; //int32 area 
            // Row 1's HR block is 150 values × 20 words, 21064–24063, and row 2 starts at 24064
            // right after it.
            startHRAttrHR[1] = 21064; //Measures LV
            startHRAttrHR[2] = 24064; //free non proteggere

            startHRAttrHR[3] = 28104; //Cnt 

            startHRAttrHR[4] = 65536; //Cnt't
            startHRAttrHR[5] = 55084; //Cnt_derived
            startHRAttrHR[6] = 78916; //mb fixed addresses

            //startHRAttrCO
            startHRAttrCO[0] = 8000; //int32 area
            startHRAttrCO[1] = 8300; //Measures LV
            startHRAttrCO[2] = 9200; //free non proteggere

            startHRAttrCO[3] = 10412; //Cnt 

            startHRAttrCO[4] = 65536; //Cnt't
            startHRAttrCO[5] = 18506; //Cnt_derived
            startHRAttrCO[6] = 27750; //mb fixed addresses

            //startHRAttrIS
            startHRAttrIS[0] = 10000; //int32 area
            startHRAttrIS[1] = 10250; //Measures LV
            startHRAttrIS[2] = 11000; //free non proteggere

            startHRAttrIS[3] = 12010; //Cnt 

            startHRAttrIS[4] = 23473; //Cnt't
            startHRAttrIS[5] = 18755; //Cnt_derived
            startHRAttrIS[6] = 26818; //mb fixed addresses

            //startHRAttrFile
            startHRAttrFile[0] = 1; //	int32 area
            // History numbers start at 1 for row 0, and row 1 starts at 256 instead of 1 + 50 × 5,
            // leaving 251–255 unassigned. From row 1 on they are packed in the order rows 1–3, 5,
            // 4, 6, then coils, input status and IR: 9001 + 669 × 5 = 12346 is row 6's start.
            startHRAttrFile[1] = 256; //	Measures LV
            startHRAttrFile[2] = 1006; //	free non proteggere

            startHRAttrFile[3] = 2016; //	Cnt
            startHRAttrFile[4] = 9001; //	Cnt't
            startHRAttrFile[5] = 8761; //	Cnt' derived
            startHRAttrFile[6] = 12346; //	mb fixed addresses
            #endregion


            #region CO start
            //Coil
            startCO[0] = 1024; //Relais 		
            // Coil rows cover 1024–1999, 2235–2458 and 2459–6721; the quality-index methods use
            // the same limits for their coil ranges.
            startCO[1] = 2235; //Custom		
            startCO[2] = 2459; //free non proteggere

            numberBitCO[0] = 976;
            numberBitCO[1] = 224;
            numberBitCO[2] = 4263;

            // startCOAttrHR[0] continues the HR-word chain right after HR row 5, and coil row 2
            // follows HR row 6: 78916 + 4669 × 20 = 172296. The coil rows themselves chain with 4
            // words per coil, 56044 + 976 × 4 = 59948.
            startCOAttrHR[0] = 56044; //Relais
            startCOAttrHR[1] = 59948; //Custom
            startCOAttrHR[2] = 172296; //free non proteggere

            startCOAttrCO[0] = 18794; //Relais
            startCOAttrCO[1] = 22698; //Custom
            startCOAttrCO[2] = 69549; //free non proteggere

            startCOAttrIS[0] = 18995; //Relais
            startCOAttrIS[1] = 20947; //Custom
            startCOAttrIS[2] = 50163; //free non proteggere

            startCOAttrFile[0] = 35691; //	Relais
            startCOAttrFile[1] = 38619; //	Custom
            startCOAttrFile[2] = 39291; //	free non proteggere
            #endregion

            #region IS start
            //Input Status

            startIS[0] = 0; //	Generic DI

            // Input-status row 0 covers addresses 0–1038, one bit each; its history numbers start
            // at 52080 = 39291 + 4263 × 3, right after coil row 2.
            numberBitIS[0] = 1039;

            startISAttrHR[0] = 60844; //	Generic DI

            startISAttrCO[0] = 23594; //	Generic DI

            startISAttrIS[0] = 21395; //	Generic DI

            startISAttrFile[0] = 52080; //	Generic DI
            #endregion

            #region IR start
            //Input Register

            startIR[0] = 970; //	measure CNT

            // The IR row covers 970–1001 (16 two-word values). Its history numbers start at 55197
            // = 52080 + 1039 × 3, after the input-status ones, and getMbSourcefromMbDeriv adds
            // startIR[0] to counter-derived offsets.
            numberDWIR[0] = 16;

            startIRAttrFile[0] = 55197; //	measure CNT
            #endregion
        }
        /// <summary>
        /// Aqualog's HR rows are built from the derived-block constants: row 0 covers the presets
        /// 1900–1907, row 1 covers 4000–4127 and rows 2–5 cover parts of the counter-derived FV
        /// block. Block sizes match initSB, so offsets are computed the same way.
        /// </summary>
        private void initAqualog()
        {
            clearAttr();
            righeHR = 6;
            // No coil rows: every lookup loop over the coil tables runs zero times, so an Aqualog
            // coil address gets -1 in each area, and the negative coil values set below are never
            // read by the lookups in this class.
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

            #region HR start
            //Holding register

            //startHR

            startHR[0] = CNTtoFvPresetStart; //int32 area

            startHR[1] = AItoFVstart; //Analog HMI

            startHR[2] = CNTtoADOT_FVstart;
            startHR[3] = CNTtoPOS_FVstart; //Cnt_derived
            startHR[4] = CNTtoNEG_FVstart;
            startHR[5] = CNTtoWS_FVstart;

            //dimHR
            numberDWHR[0] = 4; //

            // Row 1 spans 64 two-word values, addresses 4000–4127.
            numberDWHR[1] = 64; //

            numberDWHR[2] = 10; //

            numberDWHR[3] = 4;
            numberDWHR[4] = 2;
            numberDWHR[5] = 6;

            //startHRAttrHR
            startHRAttrHR[0] = 20000; //int32 area 

            startHRAttrHR[1] = 20080; //Analog HMI
            startHRAttrHR[2] = 21360; //free non proteggere

            startHRAttrHR[3] = 21440;
            startHRAttrHR[4] = 21520;
            startHRAttrHR[5] = 21560;

            //startHRAttrCO
            startHRAttrCO[0] = 20000; //int32 area

            startHRAttrCO[1] = 20024; //Analog HMI
            startHRAttrCO[2] = 20408; //free non proteggere

            startHRAttrCO[3] = 20432;
            startHRAttrCO[4] = 20456;
            startHRAttrCO[5] = 20478;

            //startHRAttrIS
            startHRAttrIS[0] = 20000; //int32 area

            startHRAttrIS[1] = 20020; //Analog HMI
            startHRAttrIS[2] = 20340; //free non proteggere

            startHRAttrIS[3] = 20360;
            startHRAttrIS[4] = 20380;
            startHRAttrIS[5] = 20390;

            //startHRAttrFile
            startHRAttrFile[0] = 1; //	int32 area

            startHRAttrFile[1] = 256; //	Measures
            startHRAttrFile[2] = 576; //	free non proteggere

            startHRAttrFile[3] = 596;
            startHRAttrFile[4] = 616;
            startHRAttrFile[5] = 626;
            #endregion


            #region CO start
            //Coil
            startCO[0] = -1024; //Relais 		
            startCO[1] = -2235; //Custom		
            startCO[2] = -2459; //free non proteggere

            numberBitCO[0] = -976;
            numberBitCO[1] = -224;
            numberBitCO[2] = -4263;

            startCOAttrHR[0] = -56044; //Relais
            startCOAttrHR[1] = -59948; //Custom
            startCOAttrHR[2] = -172296; //free non proteggere

            startCOAttrCO[0] = -18794; //Relais
            startCOAttrCO[1] = -22698; //Custom
            startCOAttrCO[2] = -69549; //free non proteggere

            startCOAttrIS[0] = -18995; //Relais
            startCOAttrIS[1] = -20947; //Custom
            startCOAttrIS[2] = -50163; //free non proteggere

            startCOAttrFile[0] = -35691; //	Relais
            startCOAttrFile[1] = -38619; //	Custom
            startCOAttrFile[2] = -39291; //	free non proteggere
            #endregion

            #region IS start
            //Input Status

            startIS[0] = 0; //	Generic DI

            // 64 input-status addresses (0–63), with history numbers from 656 at 3 per bit.
            numberBitIS[0] = 64;

            startISAttrHR[0] = 21680; //	Generic DI

            startISAttrCO[0] = 20528; //	Generic DI

            startISAttrIS[0] = 20420; //	Generic DI

            startISAttrFile[0] = 656; //	Generic DI
            #endregion

            #region IR start
            //Input Register

            startIR[0] = 970; //	measure CNT

            // Six IR values (970–981) with history numbers from 848, which is 656 + 64 × 3, so
            // they follow the input-status history numbers directly.
            numberDWIR[0] = 6;

            startIRAttrFile[0] = 848; //	measure CNT
            #endregion
        }
        /// <summary>
        /// Resets every result field to -1 and the lengths to 0. setIndirizzo calls it at the start
        /// and again when its final result is negative, so a failed lookup leaves no partial result
        /// from this or an earlier call.
        /// </summary>
        private void clearAttr()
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
        /// Returns 0 when the address maps, otherwise the first negative code met: -1 no row, -2
        /// the address itself lies in an attribute area, -3 an odd HR address. A history number at
        /// or above zero resets the result to 0, so that step decides the outcome whenever it
        /// succeeds. "IR" gets only history numbers: the three area lookups return -1 for it. Any
        /// unknown area string leaves the lengths at 0.
        /// </summary>
        public int setIndirizzo(int Indirizzo, string fromarea)
        {
            clearAttr();
            int ret=0;

            // Lengths for the source area; lunghezzaHR is used right below to derive
            // indirizzoHRFine.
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


            #region area HR (equivalente a AI o AO)

            // Worked example for SB, HR source 1130: row 1 (1124–1423) matches, so the HR block
            // starts at 21064 + (1130 − 1124) / 2 × 20 = 21124 and ends at 21124 + 20 − 1 = 21143.
            indirizzoHRInizio = paramAreaHR(Indirizzo,fromarea);
            if (indirizzoHRInizio >= 0)
            {
                indirizzoHRFine = indirizzoHRInizio + lunghezzaHR - 1;

                // Two-word settings laid out from the block start: delays at 21124 and 21126, then
                // for HR sources four thresholds 21128–21134, hysteresis 21136, min 21138, max
                // 21140 and average 21142, filling the 20 words exactly. Coil and input-status
                // sources use only the two delays of their 4-word block.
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
            else if ((ret >= 0)) ret = indirizzoHRInizio;
            #endregion
            #region area CO (equivalente a IS o DO)

            // Same source 1130 in the coil block: 8300 + 3 × 6 = 8318 is the disable bit,
            // 8319–8322 enable the four thresholds and 8323 is indirizzoAbliGiornoNotte, six bits
            // in all.
            indirizzoCOInizio = paramAreaCO(Indirizzo,fromarea);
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
                    // Coil and input-status sources get only the disable bit and
                    // indirizzoLogicaInvertita right after it, two of their four coil slots.
                    indirizzoLogicaInvertita = indirizzoDisattivaAllarme + 1;
                }
            }
            else if ((ret >= 0)) ret = indirizzoCOInizio;
            #endregion
            #region area IS (equivalente a AI x HR,CO )

            // For source 1130 the input-status block starts at 10250 + 3 × 5 = 10265. HR sources
            // get four state bits 10265–10268; other sources only fill indirizzoStatoAllarme[0].
            indirizzoISInizio = paramAreaIS(Indirizzo,fromarea);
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
            else if ((ret >= 0)) ret = indirizzoISInizio;
            #endregion

            #region storico
            // History numbers for 1130: 256 + 3 × 5 = 271, then 272–275 for an HR source.
            // numeroStorico[0] and [1] are filled whenever the address is mappable; HR, IS and CO
            // sources also fill [2] and [3], and only HR fills [4].
            numeroStorico[0] = isMappabileAndGetNumFileStorico(Indirizzo,fromarea);

            if (numeroStorico[0] >= 0)
            {
                ret = 0;

                numeroStorico[1] = numeroStorico[0] + 1;
                if ((fromarea == "HR") || (fromarea == "IS") || (fromarea == "CO"))
                {
                    numeroStorico[2] = numeroStorico[1] + 1;
                    numeroStorico[3] = numeroStorico[2] + 1;

                    if (fromarea == "HR") numeroStorico[4] = numeroStorico[3] + 1;
                }
            }
            else if ((ret >= 0)) ret = numeroStorico[0];
            #endregion

            // Only a negative final result wipes the fields, so callers can test the return value
            // and then read indirizzo* straight away.
            if (ret < 0)
            {
                clearAttr();
            }

            return ret;
        }

        /// <summary>
        /// Converts the enum to the "HR"/"CO"/"IS"/"IR" string the lookups compare. AREA.NONE
        /// becomes an empty string, for which the string overload steps by 1, finds nothing
        /// mappable, walks the whole range and comes back to the start address.
        /// </summary>
        public int GetNextMBAddress(int Indirizzo, CMappatore.AREA fromarea, bool isDouble)
        {
            return GetNextMBAddress(Indirizzo, CMappatore.areaToString(fromarea), isDouble);
        }
        /// <summary>
        /// Steps forward to the next address that has a history number. The start itself is not
        /// returned unless the walk comes full circle, so SB HR 1124 gives 1126. Example from 1423:
        /// it rounds to 1424, then 1426 and onward are unmapped until row 2 begins at 1496, which
        /// is refused, so the result is 1498. The loop also ends when the address equals origAddr
        /// again.
        /// </summary>
        public int GetNextMBAddress(int Indirizzo, string fromarea, bool isDouble)
        {
            int dim = 0;
            if (fromarea == "HR")
            {
                // HR values are two words long, so an odd start is rounded up to the next even
                // address before stepping; double values step by 4, others by 2.
                if (Indirizzo % 2 != 0) Indirizzo ++;
                if (isDouble) dim = 4;
                else dim = 2;
            }
            else
            {
                dim = 1;
            }
            int origAddr = Indirizzo;
            do
            {
                // Wrap-around: past 65534 the address becomes −dim, and the += below turns it into
                // 0, so the search continues from the bottom of the range.
                if (Indirizzo > 65534) Indirizzo = -1 * dim;
                Indirizzo += dim;
            } while ((Indirizzo!=origAddr)&&(isMappabileAndGetNumFileStorico(Indirizzo, fromarea) < 0)) ;            
            return Indirizzo;
        }
        /// <summary>
        /// Returns the first history number of a source address, -1 when no row of its area covers
        /// it, and -3 for an odd HR address. HR and IR offsets are halved because those rows count
        /// two-word values; coil and input-status offsets are not. Address 1496 is refused in HR
        /// for every model, and it is the start of SB row 2.
        /// </summary>
        private int isMappabileAndGetNumFileStorico(int Indirizzo, string fromarea)
        {
            int i;
            int ret=-1;
            bool ok=false;
            if (fromarea == "HR")
            {
                // -3 marks an odd HR address, which no HR row accepts as the start of a value.
                if (Indirizzo % 2 > 0) return -3;
                for (i=0; i<=righeHR-1; i++)
                    if ((startHR[i] <= Indirizzo) && (startHR[i]+(numberDWHR[i]*2-1) >=Indirizzo) && (Indirizzo != 1496)) { ok=true; break;}
                // Halving turns the address offset into a value index: SB address 4006 is value
                // (4006 − 1932) / 2 = 1037 of row 3, so its history number is 2016 + 1037 × 5 =
                // 7201.
                if (ok) ret = startHRAttrFile[i] + ((Indirizzo-startHR[i])/2)*dimensioneHRinFile;
            }
            else if (fromarea == "IR")
            {
                for (i=0; i<=righeIR-1; i++)
                    if ((startIR[i] <= Indirizzo) && (startIR[i]+(numberDWIR[i]*2-1) >=Indirizzo)) { ok=true; break;}
                // IR also counts two-word values: SB address 974 gives 55197 + 2 × 2 = 55201, and
                // 975 maps to the same number.
                if (ok) ret = startIRAttrFile[i] + ((Indirizzo-startIR[i])/2)*dimensioneIRinFile ;
            }
            else if (fromarea == "CO")
            {
                for (i=0; i<=righeCO-1; i++)
                    if ((startCO[i] <= Indirizzo) && (startCO[i]+numberBitCO[i]-1 >=Indirizzo)) { ok=true; break;}
                // Coil 1030 on SB: 35691 + 6 × 3 = 35709.
                if (ok) ret = startCOAttrFile[i] + (Indirizzo-startCO[i])*dimensioneCOinFile ;
            }
            else if (fromarea == "IS")
            {
                for (i=0; i<=righeIS-1; i++)
                    if ((startIS[i] <= Indirizzo) && (startIS[i]+numberBitIS[i]-1 >=Indirizzo)) { ok=true; break;}
                // Input status 5 on SB: 52080 + 5 × 3 = 52095.
                if (ok) ret = startISAttrFile[i] + (Indirizzo-startIS[i])*dimensioneISinFile ;
            }
            return ret;
        }
        /// <summary>
        /// First HR attribute word of a source address: the row's start plus the offset times the
        /// per-source block size, so coil 1030 on SB gives 56044 + 6 × 4 = 56068. When no row
        /// matches and the address itself lies inside an HR or coil attribute area, the result
        /// becomes -2 instead of -1; input-status sources never get -2 because isAreaAttributi only
        /// checks HR and CO.
        /// </summary>
        private int paramAreaHR(int Indirizzo, string fromarea)
        {
            int i;
            int ret = -1;
            bool ok = false;
            if (fromarea == "HR")
            {
                // -3 is final: the -2 check at the end only replaces a -1.
                if (Indirizzo % 2 > 0) ret=-3;
                else
                {
                    for (i = 0; i <= righeHR - 1; i++)
                        if ((startHR[i] <= Indirizzo) && (startHR[i] + (numberDWHR[i] * 2 - 1) >= Indirizzo)) { ok = true; break; }
                    if (ok) ret = startHRAttrHR[i] + ((Indirizzo - startHR[i]) / 2) * dimensioneHRinHR;
                }
            }
            else if (fromarea == "CO")
            {
                for (i = 0; i <= righeCO - 1; i++)
                    if ((startCO[i] <= Indirizzo) && (startCO[i] + numberBitCO[i] - 1 >= Indirizzo)) { ok = true; break; }
                if (ok) ret = startCOAttrHR[i] + (Indirizzo - startCO[i]) * dimensioneCOinHR;
            }
            else if (fromarea == "IS")
            {
                for (i = 0; i <= righeIS - 1; i++)
                    if ((startIS[i] <= Indirizzo) && (startIS[i] + numberBitIS[i] - 1 >= Indirizzo)) { ok = true; break; }
                if (ok) ret = startISAttrHR[i] + (Indirizzo - startIS[i]) * dimensioneISinHR;
            }
            if ((ret == -1) && (isAreaAttributi(Indirizzo, fromarea) == -2))
            {
                ret = -2;
            }
            return ret;
        }
        /// <summary>
        /// Same search as paramAreaHR, but into the coil attribute blocks with the coil counts per
        /// source (6 for HR, 4 for coils and inputs); coil 1030 on SB gives 18794 + 6 × 4 = 18818.
        /// </summary>
        private int paramAreaCO(int Indirizzo, string fromarea)
        {
            int i;
            int ret=-1;

            bool ok=false;
            if (fromarea == "HR")
            {
                if (Indirizzo % 2 > 0) ret=-3;
                else
                {
                    for (i=0; i<=righeHR-1; i++)
                        if ((startHR[i] <= Indirizzo) && (startHR[i]+(numberDWHR[i]*2-1) >=Indirizzo)) { ok=true; break;}
                    if (ok) ret = startHRAttrCO[i] + ((Indirizzo-startHR[i])/2)*dimensioneHRinCO;
                }
            }
            else if (fromarea == "CO")
            {
                for (i=0; i<=righeCO-1; i++)
                    if ((startCO[i] <= Indirizzo) && (startCO[i]+numberBitCO[i]-1 >=Indirizzo)) { ok=true; break;}
                if (ok) ret = startCOAttrCO[i] + (Indirizzo-startCO[i])*dimensioneCOinCO;
            }
            else if (fromarea == "IS")
            {
                for (i=0; i<=righeIS-1; i++)
                    if ((startIS[i] <= Indirizzo) && (startIS[i]+numberBitIS[i]-1 >=Indirizzo)) { ok=true; break;}
                if (ok) ret = startISAttrCO[i] + (Indirizzo-startIS[i])*dimensioneISinCO ;
            }
            if ((ret == -1) && (isAreaAttributi(Indirizzo, fromarea) == -2))
            {
                ret = -2;
            }

            return ret;
        }
        /// <summary>
        /// Same search into the input-status blocks with sizes 5, 2 and 2; coil 1030 on SB gives
        /// 18995 + 6 × 2 = 19007.
        /// </summary>
        private int paramAreaIS(int Indirizzo, string fromarea)
        {
            int i;
            int ret=-1;
            bool ok=false;
            
            if (fromarea == "HR")
            {
                if (Indirizzo % 2 > 0) ret=-3;
                else
                {
                    for (i=0; i<=righeHR-1; i++)
                        if ((startHR[i] <= Indirizzo) && (startHR[i]+(numberDWHR[i]*2-1) >=Indirizzo)) { ok=true; break;}
                    if (ok) ret = startHRAttrIS[i] + ((Indirizzo-startHR[i])/2)*dimensioneHRinIS;
                }
            }
            else if (fromarea == "CO")
            {
                for (i = 0; i <= righeCO - 1; i++)
                    if ((startCO[i] <= Indirizzo) && (startCO[i] + numberBitCO[i] - 1 >= Indirizzo)) { ok = true; break; }
                if (ok) ret = startCOAttrIS[i] + (Indirizzo-startCO[i])*dimensioneCOinIS ;
            }
            else if (fromarea == "IS")
            {
                for (i = 0; i <= righeIS - 1; i++)
                    if ((startIS[i] <= Indirizzo) && (startIS[i] + numberBitIS[i] - 1 >= Indirizzo)) { ok = true; break; }
                if (ok) ret = startISAttrIS[i] + (Indirizzo-startIS[i])*dimensioneISinIS ;
            }

            if ((ret == -1) && (isAreaAttributi(Indirizzo, fromarea) == -2))
            {
                ret = -2;
            }

            return ret;
        }

        /// <summary>
        /// Drops the source area and address the full overload reports, for the paramArea methods
        /// that only need the -2 test.
        /// </summary>
        private int isAreaAttributi(int Indirizzo, string area)
        {
            AREA areasrc_notused;
            int mbaddsrc_notused;
            return isAreaAttributi(Indirizzo, area, out areasrc_notused, out mbaddsrc_notused);
        }

        /// <summary>
        /// Public entry to the reverse lookup: given an attribute address in "HR" or "CO", reports
        /// which area and source address own it, with -2 as the hit code and 0 for no hit.
        /// </summary>
        public int getAreaSrc(int Indirizzo, string area, out AREA areasrc, out int mbaddsrc)
        {
            return isAreaAttributi(Indirizzo, area, out areasrc, out mbaddsrc);
        }
        /// <summary>
        /// Reverse of paramAreaHR and paramAreaCO: scans the HR, then coil, then input-status rows
        /// whose attribute block in the given target area contains Indirizzo, returning -2 on the
        /// first hit and 0 otherwise. Example on SB: HR word 21124 lies in row 1's block
        /// (21064–24063), so the source is 1124 + (21124 − 21064) / 20 × 2 = 1130. Areas other than
        /// "HR" and "CO" always give 0 with AREA.NONE.
        /// </summary>
        private int isAreaAttributi(int Indirizzo, string area, out AREA areasrc, out int mbaddsrc)
        {
            areasrc = AREA.NONE;
            int i;
            int ret = 0;
            mbaddsrc = 0;
            if (area == "HR")
            {
                #region HR start
                //Holding register
                for (i = 0; i <= righeHR - 1; i++)
                    if ((startHRAttrHR[i] <= Indirizzo) && (startHRAttrHR[i] + (numberDWHR[i] * dimensioneHRinHR - 1) >= Indirizzo))
                    {
                        ret = -2;
                        areasrc = CMappatore.AREA.HR;
                        // Any exception here is swallowed after an OutOfMemoryException is passed
                        // to Logger.CheckOutOfMemory; mbaddsrc then keeps 0, ret stays -2 and the
                        // loop still stops.
                        try
                        {
                            mbaddsrc = startHR[i] + (Indirizzo - startHRAttrHR[i]) / dimensioneHRinHR * 2;
                        }
                        catch (Exception e)
                        {
                            if (e is System.OutOfMemoryException)
                            {
                                Logger.CheckOutOfMemory();
                            }
                            else { }
                        }
                        break;
                    }
                if (ret != -2)
                {
                    for (i = 0; i <= righeCO - 1; i++)
                        if ((startCOAttrHR[i] <= Indirizzo) && (startCOAttrHR[i] + (numberBitCO[i] * dimensioneCOinHR - 1) >= Indirizzo))
                        {
                            ret = -2;
                            areasrc = CMappatore.AREA.CO;
                            try
                            {
                                // Coil sources are one address each, so the offset is divided by
                                // the block size without doubling: HR attribute word 56068 gives
                                // 1024 + (56068 − 56044) / 4 = 1030.
                                mbaddsrc = startCO[i] + (Indirizzo - startCOAttrHR[i]) / dimensioneCOinHR;
                            }
                            catch (Exception e)
                            {
                                if (e is System.OutOfMemoryException)
                                {
                                    Logger.CheckOutOfMemory();
                                }
                                else { }
                            }
                            break;
                        }
                }
                if (ret != -2)
                {
                    for (i = 0; i <= righeIS - 1; i++)
                        if ((startISAttrHR[i] <= Indirizzo) && (startISAttrHR[i] + (numberBitIS[i] * dimensioneISinHR - 1) >= Indirizzo))
                        {
                            ret = -2;
                            areasrc = CMappatore.AREA.IS;
                            try
                            {
                                mbaddsrc = startIS[i] + (Indirizzo - startISAttrHR[i]) / dimensioneISinHR;
                            }
                            catch (Exception e)
                            {
                                if (e is System.OutOfMemoryException)
                                {
                                    Logger.CheckOutOfMemory();
                                }
                                else { }
                            }
                            break;
                        }
                }
                #endregion
            }
            else if (area == "CO")
            {
                #region CO start
                //Coil
                for (i = 0; i <= righeHR - 1; i++)
                    if ((startHRAttrCO[i] <= Indirizzo) && (startHRAttrCO[i] + (numberDWHR[i] * dimensioneHRinCO - 1) >= Indirizzo))
                    {
                        ret = -2;
                        areasrc = CMappatore.AREA.HR;
                        try
                        {
                            // Integer division runs before the doubling, so every coil inside one
                            // source's 6-coil block maps back to the same even HR address: SB coil
                            // 8318 to 8323 all give 1124 + 3 × 2 = 1130.
                            mbaddsrc = startHR[i] + (Indirizzo - startHRAttrCO[i]) / dimensioneHRinCO * 2;
                        }
                        catch (Exception e)
                        {
                            if (e is System.OutOfMemoryException)
                            {
                                Logger.CheckOutOfMemory();
                            }
                            else { }
                        }
                        break;
                    }
                if (ret != -2)
                {
                    for (i = 0; i <= righeCO - 1; i++)
                        if ((startCOAttrCO[i] <= Indirizzo) && (startCOAttrCO[i] + (numberBitCO[i] * dimensioneCOinCO - 1) >= Indirizzo))
                        {
                            ret = -2;
                            areasrc = CMappatore.AREA.CO;
                            try
                            {
                                mbaddsrc = startCO[i] + (Indirizzo - startCOAttrCO[i]) / dimensioneCOinHR;
                            }
                            catch (Exception e)
                            {
                                if (e is System.OutOfMemoryException)
                                {
                                    Logger.CheckOutOfMemory();
                                }
                                else { }
                            }
                            break;
                        }
                }
                if (ret != -2)
                {
                    for (i = 0; i <= righeIS - 1; i++)
                        if ((startISAttrCO[i] <= Indirizzo) && (startISAttrCO[i] + (numberBitIS[i] * dimensioneISinCO - 1) >= Indirizzo))
                        {
                            ret = -2;
                            areasrc = CMappatore.AREA.IS;
                            try
                            {
                                mbaddsrc = startIS[i] + (Indirizzo - startISAttrCO[i]) / dimensioneISinCO;
                            }
                            catch (Exception e)
                            {
                                if (e is System.OutOfMemoryException)
                                {
                                    Logger.CheckOutOfMemory();
                                }
                                else { }
                            }
                            break;
                        }
                }
                #endregion
            }
            return ret;
        }
     
        #endregion 

        /// <summary>
        /// Shortcut from a logic type to the area string the lookups expect, e.g. DO gives "CO", AI
        /// gives "HR" and an unmapped type gives an empty string.
        /// </summary>
        public  static string LogicTypeTostringArea(CVariabile.ECanTypeLog typeLogic, CVariabile.EDSBVar formato_dati = CVariabile.EDSBVar.BV)
        {
            return areaToString(LogicTypetoArea(typeLogic,formato_dati));
        }
        /// <summary>
        /// NONE and any other value give an empty string, which matches no branch in the lookups,
        /// so they return -1 or 0.
        /// </summary>
        public static string areaToString(CMappatore.AREA area)
        {
            switch (area)
            {
                case (CMappatore.AREA.IS): return "IS";
                case (CMappatore.AREA.CO): return "CO";
                case (CMappatore.AREA.HR): return "HR";
                case (CMappatore.AREA.IR): return "IR";
                default: return "";
            }
        }

        /// <summary>
        /// AI maps to HR, matching realMbAddress, which moves AI indexes into the HR FV block at
        /// 4000. ED follows its data format: CO for BV and HR for anything else. Types not listed
        /// give AREA.NONE.
        /// </summary>
        public static AREA LogicTypetoArea(CVariabile.ECanTypeLog typeLogic,CVariabile.EDSBVar formato_dati = CVariabile.EDSBVar.BV)
        {
            switch (typeLogic)
            {
                case CVariabile.ECanTypeLog.DI: return CMappatore.AREA.IS;
                case CVariabile.ECanTypeLog.AI: return CMappatore.AREA.HR;
                case CVariabile.ECanTypeLog.DO: return CMappatore.AREA.CO;
                case CVariabile.ECanTypeLog.AO: return CMappatore.AREA.HR; //
                case CVariabile.ECanTypeLog.CNT: return CMappatore.AREA.IR;
                    

                case CVariabile.ECanTypeLog.BV: return CMappatore.AREA.CO;
                case CVariabile.ECanTypeLog.FV: return CMappatore.AREA.HR;
                case CVariabile.ECanTypeLog.LV: return CMappatore.AREA.HR;
                case CVariabile.ECanTypeLog.ED:
                    {
                        if (formato_dati == CVariabile.EDSBVar.BV)
                            return CMappatore.AREA.CO;
                        else return CMappatore.AREA.HR;
                    }
                default: return CMappatore.AREA.NONE;
            }
        }
        /// <summary>
        /// Differs from LogicTypetoArea only for AI, which maps to IR here instead of HR.
        /// </summary>
        public static AREA LogicTypetoAreaOrig(CVariabile.ECanTypeLog typeLogic, CVariabile.EDSBVar formato_dati = CVariabile.EDSBVar.BV)
        {
            switch (typeLogic)
            {
                case CVariabile.ECanTypeLog.DI: return CMappatore.AREA.IS;
                case CVariabile.ECanTypeLog.AI: return CMappatore.AREA.IR;
                case CVariabile.ECanTypeLog.DO: return CMappatore.AREA.CO;
                case CVariabile.ECanTypeLog.AO: return CMappatore.AREA.HR; //
                case CVariabile.ECanTypeLog.CNT: return CMappatore.AREA.IR;


                case CVariabile.ECanTypeLog.BV: return CMappatore.AREA.CO;
                case CVariabile.ECanTypeLog.FV: return CMappatore.AREA.HR;
                case CVariabile.ECanTypeLog.LV: return CMappatore.AREA.HR;
                case CVariabile.ECanTypeLog.ED:
                    {
                        if (formato_dati == CVariabile.EDSBVar.BV)
                            return CMappatore.AREA.CO;
                        else return CMappatore.AREA.HR;
                    }
                default: return CMappatore.AREA.NONE;
            }
        }

        /* AREA FOR mbaddsrc*/
        public enum AREA : int
        {
            /// <summary>
            /// NONE is -1, apart from the four real areas numbered from 0.
            /// </summary>
            NONE=-1, IS=0, IR=1, CO=2, HR=3,
            /// <summary>
            /// Bit memory area, addressed bit by bit like CO; no variable of this version maps to it.
            /// </summary>
            BM=4
    };

        /// <summary>
        /// AI channel indexes below AItoFVstart become their FV address, index n → 4000 + 2n (3 →
        /// 4006). Values already at or above 4000 pass through, so a second call returns the same
        /// value. Other types keep their address, and formato_dati is not read.
        /// </summary>
        public static int realMbAddress(CVariabile.ECanTypeLog typeLogic, int lmbAddress, int formato_dati = 0)
        {
            if (typeLogic == CVariabile.ECanTypeLog.AI)
            {
                if (lmbAddress < AItoFVstart) return lmbAddress * 2 + AItoFVstart;
                else return lmbAddress;
            }
            return lmbAddress;
        }
        /// <summary>
        /// Inverse for AI: 4006 → (4006 − 4000) / 2 = 3. An odd address rounds down to the same
        /// index, and values below 4000 pass through unchanged.
        /// </summary>
        public static int UNrealMbAddress(CVariabile.ECanTypeLog typeLogic, int lmbAddress, int formato_dati = 0)
        {
            if (typeLogic == CVariabile.ECanTypeLog.AI)
            {
                if (lmbAddress >= AItoFVstart)
                    return (lmbAddress - AItoFVstart) / 2;
                else return lmbAddress;
            }
            return lmbAddress;
        }
        /// <summary>
        /// Maps setIndirizzo's result to a class code: 1 when the address maps, 2 when it lies
        /// inside an attribute area (-2), 3 for other failures (-1 no row, -3 odd HR). Only CO and
        /// HR are checked; other areas give 1. As a side effect the indirizzo* fields now hold this
        /// address's layout.
        /// </summary>
        private int isSys_Var_Attr_Unmapp_Deriv_CntDLocal(CMappatore.AREA areavirtual, int lmbAddress)
        {
            int retval;
            if ((areavirtual == CMappatore.AREA.CO) || (areavirtual == CMappatore.AREA.HR))
            {
                retval = this.setIndirizzo(lmbAddress, CMappatore.areaToString(areavirtual));
                if (retval<0)
                {
                    if (retval == -2){
                        retval = 2;
                    } else{
                        retval = 3;
                    }
                }
                else retval = 1;
            }
            else return 1;
            return retval;
        }
        /// <summary>
        /// Combined class code: 0 for fixed system addresses, 4 or 5 for derived blocks, otherwise
        /// the 1/2/3 code from the table lookup. IS and IR addresses always give 1.
        /// </summary>
        public int isSys_Var_Attr_Unmapp_Deriv_CntD( CMappatore.AREA areavirtual, int lmbAddress, CManager.Device dev, bool excludePID = true)
        {
            if ((areavirtual == CMappatore.AREA.CO) || (areavirtual == CMappatore.AREA.HR))
            {
                // System and derived codes win over the table lookup, so SB address 4006 is
                // reported as 4 even though SB row 3 covers it.
                int retval = this.isSys0_Deriv45_else_lessthan0(areavirtual, lmbAddress, dev, excludePID);
                if (retval < 0)
                    return isSys_Var_Attr_Unmapp_Deriv_CntDLocal(areavirtual, lmbAddress);
                else return retval;
            }
            else
            {
                return 1;
            }
        }
        /// <summary>
        /// Typed form: physical types (DI, DO, AI, AO, CNT) always get 1, because the typed
        /// classifier returns -1 for them; BV, and ED stored as BV, are looked up as coils; every
        /// other type as HR.
        /// </summary>
        public int isSys_Var_Attr_Unmapp_Deriv_CntD(CVariabile.ECanTypeLog typeLogic, int lmbAddress, CManager.Device dev, CVariabile.EDSBVar FormatoEd = CVariabile.EDSBVar.BV, bool excludePID = true)
        {
            int retval = this.isSys0_Deriv45_else_lessthan0(typeLogic, lmbAddress, dev,FormatoEd, excludePID);
            if (retval < 0)
            {
                if((typeLogic == CVariabile.ECanTypeLog.DI) || (typeLogic == CVariabile.ECanTypeLog.DO) || (typeLogic == CVariabile.ECanTypeLog.AI) || 
                    (typeLogic == CVariabile.ECanTypeLog.AO) || (typeLogic == CVariabile.ECanTypeLog.CNT))
                    return 1;
                else if(((FormatoEd == CVariabile.EDSBVar.BV) && (typeLogic == CVariabile.ECanTypeLog.ED)) || (typeLogic == CVariabile.ECanTypeLog.BV))
                    return isSys_Var_Attr_Unmapp_Deriv_CntDLocal(CMappatore.AREA.CO, lmbAddress);
                else
                    return isSys_Var_Attr_Unmapp_Deriv_CntDLocal(CMappatore.AREA.HR, lmbAddress);
            }
            return retval;
        }
        /// <summary>
        /// Returns 0 for reserved system addresses, 4 for the AI-derived LV and FV blocks and the
        /// counter preset block, 5 for the counter-derived FV block and the ADOT LV block, and -1
        /// otherwise. Every area other than CO takes the HR branch. Examples: 1430 gives 4, 6036
        /// gives 5, MB_SIGGSM gives 0.
        /// </summary>
        public int isSys0_Deriv45_else_lessthan0(CMappatore.AREA areavirtual, int lmbAddress, CManager.Device dev, bool excludePID = true)
        {
            if (areavirtual == CMappatore.AREA.CO)
            {
                // With excludePID false, MB_PID1 and MB_PID2 fall through to -1 like any
                // unreserved coil.
                if ((lmbAddress == MB_DISAB_STORICI) ||
                    (lmbAddress == MB_ALLARME_STORICI) ||
                    (lmbAddress == MB_ONOFF) ||
                    (excludePID && (lmbAddress == MB_PID1)) ||
                    (excludePID && (lmbAddress == MB_PID2)) ||
                    (lmbAddress == MB_DisabAI_DI) ||
                    (lmbAddress == MB_DisabAI) ||
                    (lmbAddress == MB_DisabDI))
                    return 0;
                else if((lmbAddress == MB_AbilitaCalibEsternaITG) ||
                    (lmbAddress == ITG_SIMULVOLCORR) ||
                    (lmbAddress == ITG_PRESETVOLT))
                {
                    // Without a device, or when isCommercialITG() is false, these three coils fall
                    // through to -1.
                    if(dev != null && dev.isCommercialITG())
                        return 0;
                }

                return -1;
            }
            else
            {
                // Ends are exclusive: 1454 gives 4 but 1455 does not. CNTtoADOT_LVend is 1497, so
                // 1496 still gives 5 even though it is the start of SB row 2.
                if (((lmbAddress >= AItoLVstart) && (lmbAddress < AItoLVEnd)) ||
                    ((lmbAddress >= AItoFVstart) && (lmbAddress < AItoFVEnd)) ||
                    ((lmbAddress >= CNTtoFvPresetStart) && (lmbAddress < CNTtoFvPresetEnd)))
                    return 4;

                else if (((lmbAddress >= CNTtoFVstart) && (lmbAddress < CNTtoFVEnd)) ||
                    ((lmbAddress >= CNTtoADOT_LVstart) && (lmbAddress < CNTtoADOT_LVend)))
                    return 5;
                else if (lmbAddress == MB_SIGGSM ||
                    lmbAddress == MB_LastConnetion ||
                    lmbAddress == MB_TimeStamp ||
                    lmbAddress == MB_STATO_MODEM ||
                    lmbAddress == MB_TIPO_MODEM ||
                    lmbAddress == MB_MOBILE_NETWORK)
                    return 0;
                else if ((lmbAddress == MB_AbilitaCalibEsternaITG) ||
                    (lmbAddress == ITG_SIMULVOLCORR) ||
                    (lmbAddress == ITG_PRESETVOLT))
                {
                    if (dev != null && dev.isCommercialITG())
                        return 0;
                }
                return -1;
            }
        }
        /// <summary>
        /// Physical types return -1 so the caller decides for them; BV, and ED with BV format, are
        /// checked as coils; every other type as HR.
        /// </summary>
        public int isSys0_Deriv45_else_lessthan0(CVariabile.ECanTypeLog typeLogic, int lmbAddress, CManager.Device dev, CVariabile.EDSBVar FormatoEd = CVariabile.EDSBVar.BV, bool excludePID = true)
        {
            int retval;
            if ((typeLogic == CVariabile.ECanTypeLog.DI) || (typeLogic == CVariabile.ECanTypeLog.DO) || (typeLogic == CVariabile.ECanTypeLog.AI)
                || (typeLogic == CVariabile.ECanTypeLog.AO) || (typeLogic == CVariabile.ECanTypeLog.CNT))
                retval = -1;
            else if(((FormatoEd == CVariabile.EDSBVar.BV) && (typeLogic == CVariabile.ECanTypeLog.ED)) || (typeLogic == CVariabile.ECanTypeLog.BV))
                return this.isSys0_Deriv45_else_lessthan0(CMappatore.AREA.CO, lmbAddress, dev, excludePID);
            else
                return this.isSys0_Deriv45_else_lessthan0(CMappatore.AREA.HR, lmbAddress, dev, excludePID);
            return retval;
        }
        /// <summary>
        /// Returns the first address after the reserved or derived block containing lmbAddress, or
        /// lmbAddress itself when it is in none. Examples in HR: 1430 → 1456, 1470 → 1498, 4010 →
        /// 4032, 6040 → 6160, MB_SIGGSM → 10000, 4988 → 4992.
        /// </summary>
        public static int isSys_Deriv_retNextGood(CMappatore.AREA areavirtual, int lmbAddress, CManager.Device dev)
        {
            int retval = lmbAddress;
            if (areavirtual == CMappatore.AREA.CO)
            {
                // The five coils 1521–1525 all jump to 1526. PID and MB_ONOFF coils step by one,
                // with no excludePID switch here. For ITG-commercial devices 1398 leads to 1399,
                // and 1041 and 1042 both lead to 1043.
                if ((lmbAddress == MB_DISAB_STORICI) ||
                    (lmbAddress == MB_ALLARME_STORICI) ||
                    (lmbAddress == MB_DisabAI_DI) ||
                    (lmbAddress == MB_DisabAI) ||
                    (lmbAddress == MB_DisabDI))
                    retval = 1526;
                else if ((lmbAddress == MB_ONOFF) ||
                           (lmbAddress == MB_PID1) ||
                           (lmbAddress == MB_PID2))
                    retval = lmbAddress + 1;
                else if ((lmbAddress == MB_AbilitaCalibEsternaITG) && (dev != null && dev.isCommercialITG()))
                {
                    retval = lmbAddress + 1;
                }
                else if ((lmbAddress == ITG_SIMULVOLCORR || lmbAddress == ITG_PRESETVOLT) &&
                         (dev != null && dev.isCommercialITG()))
                {
                    retval = ITG_PRESETVOLT + 1;
                }
            }
            else
            {
                if ((lmbAddress >= AItoLVstart) && (lmbAddress < AItoLVEnd))
                    retval = AItoLVEnd + 1;
                else if ((lmbAddress >= CNTtoADOT_LVstart) && (lmbAddress < CNTtoADOT_LVend))
                    retval = LadderAddrLVStart2;
                else if ((lmbAddress >= AItoFVstart) && (lmbAddress < AItoFVEnd))
                    retval = LadderAddrFVStart1;
                else if ((lmbAddress >= CNTtoFVstart) && (lmbAddress < CNTtoFVEnd))
                    retval = 6000 + 160;
                else if ((lmbAddress == MB_SIGGSM) ||
                        (lmbAddress == MB_STATO_MODEM) ||
                        (lmbAddress == MB_TIPO_MODEM) ||
                        (lmbAddress == MB_MOBILE_NETWORK))
                    retval = 10000;
                else if ((lmbAddress == MB_LastConnetion) || (lmbAddress == MB_TimeStamp))
                    retval = LadderAddrFVStart2;
            }
            return retval;
        }
        /// <summary>
        /// FormatoEd is an int here: 0 sends ED to the coil branch and any other value to HR.
        /// Physical types return the address unchanged.
        /// </summary>
        public static int isSys_Deriv_retNextGood(CVariabile.ECanTypeLog typeLogic, int lmbAddress, CManager.Device device,int FormatoEd = 0)
        {
            int retval = lmbAddress;
            if ((typeLogic == CVariabile.ECanTypeLog.DI) || (typeLogic == CVariabile.ECanTypeLog.DO) || (typeLogic == CVariabile.ECanTypeLog.AI)
                || (typeLogic == CVariabile.ECanTypeLog.AO) || (typeLogic == CVariabile.ECanTypeLog.CNT))
                return retval;

            if (((FormatoEd == 0) && (typeLogic == CVariabile.ECanTypeLog.ED)) || (typeLogic == CVariabile.ECanTypeLog.BV))
                retval = CMappatore.isSys_Deriv_retNextGood(CMappatore.AREA.CO, lmbAddress, device);
            else
                retval = CMappatore.isSys_Deriv_retNextGood(CMappatore.AREA.HR, lmbAddress, device);
            
            return retval;
        }
        /// <summary>
        /// Inverse of the derived layouts: AI LV or FV addresses give the AI index ((1430 − 1424) /
        /// 2 = 3); counter-derived FV addresses give an IR address and set orderCnt to the
        /// sub-block (0 WS, 1 ADOT, 2 POS, 3 NEG); preset addresses give an IR address with
        /// orderCnt -1. Unmatched addresses return 0 with orderCnt -1.
        /// </summary>
        public int getMbSourcefromMbDeriv(int lmbAddress,out int orderCnt)
        {
            int mbsrc = 0;
            orderCnt = -1;
            if ((lmbAddress >= AItoLVstart) && (lmbAddress < AItoLVEnd))
                mbsrc = (lmbAddress - AItoLVstart) / 2;
            else if ((lmbAddress >= AItoFVstart) && (lmbAddress < AItoFVEnd))
                mbsrc = (lmbAddress - AItoFVstart) / 2;
            else
                if ((lmbAddress >= CNTtoFVstart) && (lmbAddress < CNTtoFVEnd))
                {
                    #region pos e neg

                    // Both sides use two words per counter, so the offset carries over unhalved:
                    // 6036 (terminal 3) gives orderCnt 1 and startIR[0] + 4, which is 974 with the
                    // SB tables.
                    if ((lmbAddress >= CNTtoADOT_FVstart) && (lmbAddress < CNTtoADOT_FVend))
                    {
                        orderCnt = 1;
                        mbsrc = startIR[0]+lmbAddress - CNTtoADOT_FVstart;
                    } else
                    if ((lmbAddress >= CNTtoPOS_FVstart) && (lmbAddress < CNTtoPOS_FVend))
                    {
                        orderCnt =2;
                        mbsrc = startIR[0]+lmbAddress - CNTtoPOS_FVstart;
                    }else
                    if ((lmbAddress >= CNTtoNEG_FVstart) && (lmbAddress < CNTtoNEG_FVend))
                    {
                        orderCnt =3;
                        mbsrc = startIR[0]+lmbAddress - CNTtoNEG_FVstart;
                    }else
                    if ((lmbAddress >= CNTtoWS_FVstart) && (lmbAddress < CNTtoWS_FVend))
                    {
                        orderCnt =0;
                        mbsrc = startIR[0] + lmbAddress - CNTtoWS_FVstart;
                    }
                    #endregion
                }
                else if ((lmbAddress >= CNTtoFvPresetStart) && (lmbAddress < CNTtoFvPresetEnd))
                {
                    // Preset addresses map the same way without a sub-block, so orderCnt stays -1:
                    // 1904 gives startIR[0] + 4.
                    mbsrc = startIR[0] + lmbAddress - CNTtoFvPresetStart;                    
                }
            return mbsrc;
        }
        /// <summary>
        /// True when the address lies in a ladder range for its type: BV 1024–2022; LV 1024–1422,
        /// 1498–1898 or 1932–3998; FV 4032–4986 or 4992–5998. Any other type gives false. An LV at
        /// 1424 is false because it is in the AI-derived block.
        /// </summary>
        public static bool canIsLadderable(CVariabile.ECanTypeLog peTypeLogic,int mbAddr)
        {
            bool canisfloat = false;
            if ((peTypeLogic == CVariabile.ECanTypeLog.BV && mbAddr >= LadderAddrBVStart1 && mbAddr < LadderAddrBVSEnd1) ||
                (peTypeLogic == CVariabile.ECanTypeLog.LV &&
                    ((mbAddr >= LadderAddrLVStart1 && mbAddr < LadderAddrLVSEnd1) ||
                       (mbAddr >= LadderAddrLVStart2 && mbAddr < LadderAddrLVSEnd2) ||
                       (mbAddr >= LadderAddrLVStart3 && mbAddr < LadderAddrLVSEnd3)
                    )) ||
                (peTypeLogic == CVariabile.ECanTypeLog.FV &&
                    ((mbAddr >= LadderAddrFVStart1 && mbAddr < LadderAddrFVSEnd1) ||
                       (mbAddr >= LadderAddrFVStart2 && mbAddr < LadderAddrFVSEnd2)
                    )
                )
                )
            {
                canisfloat = true;
            }
            else
            {
                canisfloat = false;
            }

            return canisfloat;
        }
        /// <summary>
        /// Instance method because the custom ranges come from the device this mapper was built
        /// for. HR does not separate LV from FV here: any HR address in the LV defaults,
        /// 65430–65499, the custom range, the FV defaults (5000–5499) or the PID blocks passes.
        /// Areas other than CO and HR give false.
        /// </summary>
        public bool canIsPresettable(CMappatore.AREA area,int mbAddr)
        {
            bool canIspreset = false;
            if (
                (
                    (area == CMappatore.AREA.CO) &&
                    ((mbAddr >= ParamCODefaultStart && mbAddr < ParamCODefaultEnd) ||
                     (mbAddr >= this.customPresetCO_Start && mbAddr < this.customPresetCO_Start + this.customPresetCO_Len))
                ) ||
                (
                    (area == CMappatore.AREA.HR) &&
                    ((mbAddr >= ParamHRLVDefaultStart && mbAddr < ParamHRLVDefaultEnd) ||
                     (mbAddr >= ParamHRLVStart2 && mbAddr < ParamHRLVEnd2) ||
                     (mbAddr >= this.customPresetHR_Start && mbAddr < this.customPresetHR_Start + this.customPresetHR_Len)
                    )
                )
                || (
                    (area == CMappatore.AREA.HR) && ((mbAddr >= ParamHRFVDefaultStart && mbAddr < ParamHRFVDefaultEnd) || canIsPresettablePID(area, mbAddr))
                )
                )
            {
                canIspreset = true;
            }
            else
            {
                canIspreset = false;
            }
            return canIspreset;
        }
        /// <summary>
        /// Accepts HR 2000 up to 2198: PID1 opens the range and ParamHRPID2END is the exclusive
        /// end, so both PID blocks pass.
        /// </summary>
        public static bool canIsPresettablePID(CMappatore.AREA area, int mbAddr)
        {
            bool canIspreset = false;
            if (

                    (area == CMappatore.AREA.HR) &&
                    ((mbAddr >= ParamHRPID1Start && mbAddr < ParamHRPID2END) )                
                )
            {
                canIspreset = true;
            }
            else
            {
                canIspreset = false;
            }
            return canIspreset;
        }
        /// <summary>
        /// Returns 1 or 2 when the address is in the PID1 or PID2 table for its area, else 0; PID1
        /// is checked first. Example: CO 1333 (MB_PID2 + 1) gives 2.
        /// </summary>
        public static int isPIDGeneral(CMappatore.AREA area, int mbAddr)
        {
            if (area == CMappatore.AREA.HR)
            {
                if( PID1HR.Contains(mbAddr) )
                    return 1;
                else if(PID2HR.Contains(mbAddr))
                    return 2;
                else return 0;
            }
            else if(area == CMappatore.AREA.CO)
            {
                if (PID1CO.Contains(mbAddr))
                    return 1;
                else if (PID2CO.Contains(mbAddr))
                    return 2;
                else return 0;
            }
            else return 0;
        }

        /// <summary>
        /// Start of the default presettable range: 1324 for CO, 1024 for HR integers, 5000 for HR
        /// floats, and 0 for other areas.
        /// </summary>
        public static int getFirstPresettable(CMappatore.AREA area,bool isfloat)
        {
            if (area == CMappatore.AREA.CO)
                return ParamCODefaultStart;
            else if (area == CMappatore.AREA.HR)
            {
                if (!isfloat)
                    return ParamHRLVDefaultStart;
                else
                    return ParamHRFVDefaultStart;
            }
            return 0;
            
        }
        /// <summary>
        /// Convenience overloads: those without lNewMbAddress pass -1, which skips the custom
        /// address path, and all pass bReorder true.
        /// </summary>
        public void AutogenRespect_Alm_Hist(System.Collections.Generic.List<CManager.Variabile> gcolCanali, CManager.Variabile  CCan,bool changename,bool cancella, int lNewMbAddress)
        {
            AutogenRespect_Alm_Hist(gcolCanali, CCan, changename, cancella, lNewMbAddress,true);
        }
        public void AutogenRespect_Alm_Hist(System.Collections.Generic.List<CManager.Variabile> gcolCanali, CManager.Variabile CCan, bool changename, bool cancella)
        {
            AutogenRespect_Alm_Hist(gcolCanali, CCan, changename, cancella, -1, true);
        }
        public void AutogenRespect_Alm_Hist(System.Collections.Generic.List<CManager.Variabile> gcolCanali, CManager.Variabile CCan, bool changename)
        {
            AutogenRespect_Alm_Hist(gcolCanali, CCan, changename, false, -1, true);
        }
        public void AutogenRespect_Alm_Hist(System.Collections.Generic.List<CManager.Variabile> gcolCanali, CManager.Variabile CCan)
        {
            AutogenRespect_Alm_Hist(gcolCanali, CCan, false, false, -1, true);
        }

        /// <summary>
        /// When CCan.bAllarme is set, appends one attribute variable per alarm setting: delays as
        /// LV, enables and flags as BV, thresholds and hysteresis as FV for analog channels;
        /// digital channels get delays, disable and NC only. Addresses come from setIndirizzo on
        /// CCan's address, or from lNewMbAddress when it maps, while presets, tags and descriptions
        /// always come from CCan. Nothing is added if CCan's own address does not map.
        /// </summary>
        public void AutogenRespect_Alm_Hist(System.Collections.Generic.List<CManager.Variabile> gcolCanali,CManager.Variabile  CCan,bool changename,bool cancella,int lNewMbAddress, bool bReorder)
        {
            CManager.Variabile tappoAlm = new CManager.Variabile();

            // Slots 0–12 hold the settings in fixed order: 0–1 delays, 2 disable, 3 NC or the
            // first enable, 4–6 the other enables, 7 indirizzoAbliGiornoNotte, 8–11 thresholds, 12
            // hysteresis.
            int[] lindirizzoLogicoMap = new int[13];
            int[] lindirizzoLogicoMapCustom = new int[13];

            string[] stag = new string[13];
            string[] sDescrizione = new string[13];
            string[] sDescStato0 = new string[13];			
            string[] sDescStato1 = new string[13];
            double[] value=new double[13];
            bool[] lWriteableHMI = new bool[13];
            
            CVariabile.ECan_srcVar_typeDest[] typesource = new CVariabile.ECan_srcVar_typeDest[13];

            int i = 0;
            bool cusmizedAddr = false;
            // Up to three slot ranges, one per type in tlogic: range j lists the slots created as
            // tlogic[j], so slots 0–1 become LV, the middle range BV and slots 8–12 FV.
            int[] startingValue = new int[3];
            int[] endingValue = new int[3];

            CVariabile.ECanTypeLog[] tlogic = new CVariabile.ECanTypeLog[3];

            tlogic[0] = CVariabile.ECanTypeLog.LV; tlogic[1] = CVariabile.ECanTypeLog.BV; tlogic[2] = CVariabile.ECanTypeLog.FV;
            int j = 0;
            int sizeGen = 0;
            #region  Allarmi custom

            // The custom address is resolved first and copied into lindirizzoLogicoMapCustom
            // because the setIndirizzo call for CCan's own address below overwrites the indirizzo*
            // fields.
            if (lNewMbAddress >= 0)
            {
                // AI indexes become FV addresses, as CCan.lMBAddr does below, so both lookups run
                // against the HR tables.
                lNewMbAddress = CMappatore.realMbAddress(CCan.varTypeLogic, lNewMbAddress, 0);
                if(this.setIndirizzo(lNewMbAddress, LogicTypeTostringArea(CCan.varTypeLogic,CCan.psParam.ED.pnEdDatiStarbox)) >= 0)
                {
                // Ritardi Allarme a/r
                lindirizzoLogicoMapCustom[0] = indirizzoRitardo[0];
                // lWriteableHMI and typesource are shared with the default path below, which
                // writes the same values again for each slot.
                lWriteableHMI[0] = true;
                typesource[0] = CVariabile.ECan_srcVar_typeDest.ALARM_RIT; //Ritardo allarme attivazione

                lindirizzoLogicoMapCustom[1] = indirizzoRitardo[1];
                lWriteableHMI[1] = true;
                typesource[1] = CVariabile.ECan_srcVar_typeDest.ALARM_RIT; //Ritardo allarme disattivazione

                // Disabilita
                lindirizzoLogicoMapCustom[2] = indirizzoDisattivaAllarme;
                lWriteableHMI[2] = true;
                typesource[2] = CVariabile.ECan_srcVar_typeDest.ALARM_DISABIL;

                if (CCan.isDigital())
                {
                    lindirizzoLogicoMapCustom[3] = indirizzoLogicaInvertita;
                    lWriteableHMI[3] = true;
                    typesource[3] = CVariabile.ECan_srcVar_typeDest.ALARM_NC;

                    lWriteableHMI[4] = false;
                    lWriteableHMI[5] = false;
                    lWriteableHMI[6] = false;
                    lWriteableHMI[7] = false;
                    lWriteableHMI[8] = false;
                    lWriteableHMI[9] = false;
                    lWriteableHMI[10] = false;
                }
                else
                {
                    lindirizzoLogicoMapCustom[3] = this.indirizzoAbilitazioneSoglie[0];
                    lWriteableHMI[3] = true;
                    typesource[3] = CVariabile.ECan_srcVar_typeDest.ALARM_ABIL_SGL;

                    lindirizzoLogicoMapCustom[4] = this.indirizzoAbilitazioneSoglie[1];
                    lWriteableHMI[4] = true;
                    typesource[4] = CVariabile.ECan_srcVar_typeDest.ALARM_ABIL_SGL;

                    lindirizzoLogicoMapCustom[5] = this.indirizzoAbilitazioneSoglie[2];
                    lWriteableHMI[5] = true;
                    typesource[5] = CVariabile.ECan_srcVar_typeDest.ALARM_ABIL_SGL;

                    lindirizzoLogicoMapCustom[6] = this.indirizzoAbilitazioneSoglie[3];
                    lWriteableHMI[6] = true;
                    typesource[6] = CVariabile.ECan_srcVar_typeDest.ALARM_ABIL_SGL;

                    lindirizzoLogicoMapCustom[7] = this.indirizzoAbliGiornoNotte;
                    lWriteableHMI[7] = true;
                    typesource[7] = CVariabile.ECan_srcVar_typeDest.ALAMR_NnD;

                    // soglie allarmi
                    lindirizzoLogicoMapCustom[8] = this.indirizzoSoglia[0];

                    lWriteableHMI[8] = true;
                    typesource[8] = CVariabile.ECan_srcVar_typeDest.ALARM_SGL;

                    lindirizzoLogicoMapCustom[9] = this.indirizzoSoglia[1];
                    lWriteableHMI[9] = true;
                    typesource[9] = CVariabile.ECan_srcVar_typeDest.ALARM_SGL;

                    lindirizzoLogicoMapCustom[10] = this.indirizzoSoglia[2];
                    lWriteableHMI[10] = true;
                    typesource[10] = CVariabile.ECan_srcVar_typeDest.ALARM_SGL;

                    lindirizzoLogicoMapCustom[11] = this.indirizzoSoglia[3];
                    lWriteableHMI[11] = true;
                    typesource[11] = CVariabile.ECan_srcVar_typeDest.ALARM_SGL;

                    lindirizzoLogicoMapCustom[12] = this.indirizzoIsteresi;
                    lWriteableHMI[12] = true;
                    typesource[12] = CVariabile.ECan_srcVar_typeDest.ALARM_ISTER;
                }
                // cusmizedAddr becomes true only when the custom address maps; otherwise the
                // generated variables use CCan's own layout.
                cusmizedAddr = true;
                }
                else cusmizedAddr = false;
            }
            else cusmizedAddr = false;

            // Lays out CCan's own attribute addresses; if this fails nothing is generated, even
            // when a custom address was resolved above.
            if(this.setIndirizzo(CMappatore.realMbAddress(CCan.varTypeLogic, CCan.lMBAddr, 0),LogicTypeTostringArea(CCan.varTypeLogic,CCan.psParam.ED.pnEdDatiStarbox)) >= 0)
            {
                // Ritardi Allarme a/r
            lindirizzoLogicoMap[0] = this.indirizzoRitardo[0];
            // Tags are appended to CCan.sTag, so a channel T1 gets T1_DA and T1_DR for the two
            // delays.
            stag[0] = "_DA";
            sDescrizione[0] = Configuratore.Properties.Resources.Ritardo_allarme;
            lWriteableHMI[0] = true;

            value[0] = CCan.psParamAlm.plRitardoAlmA;
            typesource[0] = CVariabile.ECan_srcVar_typeDest.ALARM_RIT; //Ritardo allarme attivazione

            lindirizzoLogicoMap[1] = this.indirizzoRitardo[1];
            stag[1] = "_DR";
            sDescrizione[1] = Configuratore.Properties.Resources.Ritardo_rientro;
            lWriteableHMI[1] = true;
            value[1] = CCan.psParamAlm.plRitardoAlmR;
            typesource[1] = CVariabile.ECan_srcVar_typeDest.ALARM_RIT; //Ritardo allarme disattivazione

            // Slots 0–1 form the first range, later created as LV with unit s.
            startingValue[sizeGen] = 0;
            endingValue[sizeGen] = 1;
            sizeGen++;

            // Disabilita
            lindirizzoLogicoMap[2] = this.indirizzoDisattivaAllarme;
            stag[2] = "_DIS";
            sDescrizione[2] = Configuratore.Properties.Resources.Disabilitata + " " + Configuratore.Properties.Resources.Allarme;
            sDescStato0[2] = Configuratore.Properties.Resources.No;
            sDescStato1[2] = Configuratore.Properties.Resources.Si;
            lWriteableHMI[2] = true;
            
            // Presets are 1 or 0 for the boolean settings and the stored numbers for delays and
            // thresholds; they become fPreset of the generated variable.
            value[2] = CCan.psParamAlm.bDisabilita == true ? 1 : 0;
            typesource[2] = CVariabile.ECan_srcVar_typeDest.ALARM_DISABIL;

            // Digital channels use the coil right after the disable bit for NC; setIndirizzo fills
            // indirizzoLogicaInvertita only for CO and IS sources.
            if (CCan.isDigital())
            {
                lindirizzoLogicoMap[3] = this.indirizzoLogicaInvertita;
                stag[3] = "_NC";
				sDescrizione[3] = Configuratore.Properties.Resources.Stato_riposo;
                sDescStato0[3] = Configuratore.Properties.Resources.Aperto;
                sDescStato1[3] = Configuratore.Properties.Resources.Chiuso;
                lWriteableHMI[3] = true;
                
                value[3] = CCan.psParamAlm.DIGIT.bNC == true ? 1 : 0;
                typesource[3] = CVariabile.ECan_srcVar_typeDest.ALARM_NC;

                // Second range is slots 2–3 (disable and NC) as BV. sizeGen stays 2 after this, so
                // no FV range follows for digital channels.
                startingValue[sizeGen] = 2;
                endingValue[sizeGen] = 3;
                sizeGen++;

                lWriteableHMI[4] = false;
                lWriteableHMI[5] = false;
                lWriteableHMI[6] = false;
                lWriteableHMI[7] = false;
                lWriteableHMI[8] = false;
                lWriteableHMI[9] = false;
                lWriteableHMI[10] = false;

                startingValue[sizeGen] = 4;
                endingValue[sizeGen] = 0;
            }
            else
            {
                // Analog channels: slots 3–6 enable the four thresholds and slot 7 is
                // indirizzoAbliGiornoNotte. When bGiornoNotte is set the labels switch to the
                // giorno/notte resources.
                lindirizzoLogicoMap[3] = this.indirizzoAbilitazioneSoglie[0];
                stag[3] = "_ABHH";
                sDescrizione[3] = CCan.psParamAlm.FLOAT.bGiornoNotte ? Configuratore.Properties.Resources.Abil_alm_giorno_H : Configuratore.Properties.Resources.Abil_allarme_HH;
                sDescStato1[3] = Configuratore.Properties.Resources.Abilitato;
                sDescStato0[3] = Configuratore.Properties.Resources.Disabilitato;
                lWriteableHMI[3] = true;
                
                value[3] = CCan.psParamAlm.FLOAT.pbAbilAlm[0] == true ? 1 : 0;
                typesource[3] = CVariabile.ECan_srcVar_typeDest.ALARM_ABIL_SGL;
            

                lindirizzoLogicoMap[4] = this.indirizzoAbilitazioneSoglie[1];
                stag[4] = "_ABH";
                sDescrizione[4] = CCan.psParamAlm.FLOAT.bGiornoNotte ? Configuratore.Properties.Resources.Abil_alm_notte_H : Configuratore.Properties.Resources.Abil_allarme_H;
                sDescStato1[4] = Configuratore.Properties.Resources.Abilitato;
                sDescStato0[4] = Configuratore.Properties.Resources.Disabilitato;
                lWriteableHMI[4] = true;
                
                value[4] = CCan.psParamAlm.FLOAT.pbAbilAlm[1] == true ? 1 : 0;
                typesource[4] = CVariabile.ECan_srcVar_typeDest.ALARM_ABIL_SGL;

                lindirizzoLogicoMap[5] = this.indirizzoAbilitazioneSoglie[2];
                stag[5] = "_ABL";
                sDescrizione[5] = CCan.psParamAlm.FLOAT.bGiornoNotte ? Configuratore.Properties.Resources.Abil_alm_giorno_L : Configuratore.Properties.Resources.Abil_allarme_L;
                sDescStato1[5] = Configuratore.Properties.Resources.Abilitato;
                sDescStato0[5] = Configuratore.Properties.Resources.Disabilitato;
                lWriteableHMI[5] = true;
                
                value[5] = CCan.psParamAlm.FLOAT.pbAbilAlm[2] == true ? 1 : 0;
                typesource[5] = CVariabile.ECan_srcVar_typeDest.ALARM_ABIL_SGL;

                lindirizzoLogicoMap[6] = this.indirizzoAbilitazioneSoglie[3];
                stag[6] = "_ABLL";
                sDescrizione[6] = CCan.psParamAlm.FLOAT.bGiornoNotte ? Configuratore.Properties.Resources.Abil_alm_notte_L : Configuratore.Properties.Resources.Abil_allarme_LL;
                sDescStato1[6] = Configuratore.Properties.Resources.Abilitato;
                sDescStato0[6] = Configuratore.Properties.Resources.Disabilitato;
                lWriteableHMI[6] = true;
                
                value[6] = CCan.psParamAlm.FLOAT.pbAbilAlm[3] == true ? 1 : 0;
                typesource[6] = CVariabile.ECan_srcVar_typeDest.ALARM_ABIL_SGL;

                lindirizzoLogicoMap[7] = this.indirizzoAbliGiornoNotte;
                stag[7] = "_NnD";
                sDescrizione[7] = Configuratore.Properties.Resources.Funz_GiornoNotte;
                sDescStato1[7] = Configuratore.Properties.Resources.Abilitato;
                sDescStato0[7] = Configuratore.Properties.Resources.Disabilitato;
                lWriteableHMI[7] = true;
                
                value[7] = CCan.psParamAlm.FLOAT.bGiornoNotte == true ? 1 : 0;
                typesource[7] = CVariabile.ECan_srcVar_typeDest.ALAMR_NnD;

                // Slots 2–7 become BV with their state descriptions; slots 8–12 below become FV
                // with the channel's unit.
                startingValue[sizeGen] = 2;
                endingValue[sizeGen] = 7;
                sizeGen++;
                // soglie allarmi
                lindirizzoLogicoMap[8] = this.indirizzoSoglia[0];
                stag[8] = "_SGHH";
                sDescrizione[8] = CCan.psParamAlm.FLOAT.bGiornoNotte ? Configuratore.Properties.Resources.Soglia_giorno_H : Configuratore.Properties.Resources.Soglia_HH;
                lWriteableHMI[8] = true;

                value[8] = CCan.psParamAlm.FLOAT.pfSogliaAlm[0];
                typesource[8] = CVariabile.ECan_srcVar_typeDest.ALARM_SGL;

                lindirizzoLogicoMap[9] = this.indirizzoSoglia[1];
                stag[9] = "_SGH";
                sDescrizione[9] = CCan.psParamAlm.FLOAT.bGiornoNotte ? Configuratore.Properties.Resources.Soglia_notte_H : Configuratore.Properties.Resources.Soglia_H;
                lWriteableHMI[9] = true;

                value[9] = CCan.psParamAlm.FLOAT.pfSogliaAlm[1];
                typesource[9] = CVariabile.ECan_srcVar_typeDest.ALARM_SGL;

                lindirizzoLogicoMap[10] = this.indirizzoSoglia[2];
                stag[10] = "_SGL";
                sDescrizione[10] = CCan.psParamAlm.FLOAT.bGiornoNotte ? Configuratore.Properties.Resources.Soglia_giorno_L : Configuratore.Properties.Resources.Soglia_L;
                lWriteableHMI[10] = true;

                value[10] = CCan.psParamAlm.FLOAT.pfSogliaAlm[2];
                typesource[10] = CVariabile.ECan_srcVar_typeDest.ALARM_SGL;

                lindirizzoLogicoMap[11] = this.indirizzoSoglia[3];
                stag[11] = "_SGLL";
                sDescrizione[11] = CCan.psParamAlm.FLOAT.bGiornoNotte ? Configuratore.Properties.Resources.Soglia_notte_L : Configuratore.Properties.Resources.Soglia_LL;
                lWriteableHMI[11] = true;
                
                value[11] = CCan.psParamAlm.FLOAT.pfSogliaAlm[3];
                typesource[11] = CVariabile.ECan_srcVar_typeDest.ALARM_SGL;

                lindirizzoLogicoMap[12] = this.indirizzoIsteresi;
                stag[12] = "_IST";
                sDescrizione[12] = Configuratore.Properties.Resources.Isteresi;
                lWriteableHMI[12] = true;
                
                value[12] = CCan.psParamAlm.FLOAT.pfIsteresi;
                typesource[12] = CVariabile.ECan_srcVar_typeDest.ALARM_ISTER;

                startingValue[sizeGen] = 8;
                endingValue[sizeGen] = 12;
                sizeGen++;
            }

            // Nothing is generated unless the channel has alarms enabled, although the addresses
            // above were still computed and the indirizzo* fields overwritten.
            if (CCan.bAllarme)
            {
                for (j = 0; j < sizeGen; j++)
                {
                    for (i = startingValue[j]; i <= endingValue[j]; i++)
                    {
                        tappoAlm = new CManager.Variabile();
                        // Each attribute is a virtual ATTR variable readable on the HMI;
                        // writability comes from its slot.
                        tappoAlm.genType = CVariabile.EGenType.ATTR;
                        // setSrcVar ties each attribute to CCan with the setting type from the
                        // same slot as its address.
                        tappoAlm.setSrcVar(CCan, typesource[i]);
                        tappoAlm.sTag = CCan.sTag + stag[i];

                        tappoAlm.varTypeFisic = CVariabile.ECanTypeFis.VIRTUALE;
                        tappoAlm.bReadableHMI = true;
                        tappoAlm.bWriteableHMI = lWriteableHMI[i];
                        tappoAlm.fPreset = value[i];

                        // Only BV attributes take state texts, from the slot's sDescStato0/1,
                        // which are set for slots 2–7.
                        if (tlogic[j] == CVariabile.ECanTypeLog.BV)
                        {
                            tappoAlm.varTypeLogic = CVariabile.ECanTypeLog.BV;
                            tappoAlm.sDescStato0 = sDescStato0[i];
                            tappoAlm.sDescStato1 = sDescStato1[i];
                        }
                        else
                        {
                            tappoAlm.varTypeLogic = tlogic[j];
                        }
                        
                        // With a resolved custom address every slot takes the custom map; both
                        // maps hold the same settings in the same slot order because both come
                        // from the same setIndirizzo layout.
                        if (cusmizedAddr)
                        {
                            tappoAlm.lMBAddr = lindirizzoLogicoMapCustom[i];
                        }
                        else
                        {
                            tappoAlm.lMBAddr = lindirizzoLogicoMap[i];
                        }

                         
                        // Description is the slot label plus CCan's description, or its tag when
                        // the description is blank after trimming spaces; sDescrizioneBis follows
                        // the same rule with CCan.sDescrizioneBis.
                        if (CCan.sDescrizione.Trim(new char[] { ' ' }).Length > 0)
                        {
                            tappoAlm.sDescrizione = sDescrizione[i].Trim() + " " + CCan.sDescrizione;
                        }
                        else
                        {
                            tappoAlm.sDescrizione = sDescrizione[i].Trim() + " " + CCan.sTag;
                        }

                        if (CCan.sDescrizioneBis.Trim(new char[] { ' ' }).Length > 0)
                        {
                            tappoAlm.sDescrizioneBis = sDescrizione[i].Trim() + " " + CCan.sDescrizioneBis;
                        }
                        else
                        {
                            tappoAlm.sDescrizioneBis = sDescrizione[i].Trim() + " " + CCan.sTag;
                        }
                        // Delays get unit s; FV thresholds and hysteresis copy the channel's unit
                        // text and id. BV attributes get no unit.
                        if (tlogic[j] != CVariabile.ECanTypeLog.BV)
                        {
                            if (typesource[i] == CVariabile.ECan_srcVar_typeDest.ALARM_RIT)
                            {
                                tappoAlm.sUmis = "s";
                            }
                            else
                            {
                                
                                tappoAlm.sUmis = CCan.sUmis;
                                tappoAlm.nUmis = CCan.nUmis;
                            }
                        }
                        gcolCanali.Add(tappoAlm);
                    }
                }
            }
            #endregion
            }
        }
        /// <summary>
        /// Parametri di configurazione speciali presenti su tutti i registratori della famiglia SB
        /// </summary>
        /// <param name="gcolCanali"></param>
        public static void delVarTZ(CListVar gcolCanali)
        {
            // Removes the two HR variables at 65440 and 65442 that chekVarTZ creates.
            delVar(65440,CMappatore.AREA.HR,gcolCanali);
            delVar(65442,CMappatore.AREA.HR,gcolCanali);
        }
        /// <summary>
        /// Removes the three LV variables at 65444–65448 and the three coils 65006–65008 that
        /// chekVarSB creates.
        /// </summary>
        public static void delVarSB(CListVar gcolCanali)
        {
            delVar(65444,CMappatore.AREA.HR,gcolCanali);
            delVar(65446,CMappatore.AREA.HR, gcolCanali);
            delVar(65448,CMappatore.AREA.HR, gcolCanali);

            delVar(65006,CMappatore.AREA.CO, gcolCanali);
            delVar(65007,CMappatore.AREA.CO, gcolCanali);
            delVar(65008,CMappatore.AREA.CO, gcolCanali);
        }
        /// <summary>
        /// Counterpart of chekVarDisplay: removes the five HR settings from ParamHRLVStart2 to
        /// 65438 and the coils 65004 and 65005.
        /// </summary>
        public static void delVarDisplay(CListVar gcolCanali)
        {
            delVar(ParamHRLVStart2, CMappatore.AREA.HR, gcolCanali);
            delVar(65432, CMappatore.AREA.HR, gcolCanali);
            delVar(65434, CMappatore.AREA.HR, gcolCanali);
            delVar(65436, CMappatore.AREA.HR, gcolCanali);
            delVar(65438, CMappatore.AREA.HR, gcolCanali);

            delVar(65004, CMappatore.AREA.CO, gcolCanali);
            delVar(65005, CMappatore.AREA.CO, gcolCanali);
        }

        /// <summary>
        /// Adds each system variable only when no HR variable exists at its address, so calling it
        /// again leaves existing variables and their settings untouched. TimeZone and
        /// TimeZoneCenter default to 60 min; Sys_Lang takes its preset from the device.
        /// </summary>
        public static void chekVarTZ(CListVar arrVar,CManager.Device dev)
        {
            if (arrVar.retExistVar_deprec(CMappatore.AREA.HR, 65440) == null)
            {
                CManager.Variabile tappoTH = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "TimeZone", true, dev, true, 65440, true, null);
                tappoTH.genType = CVariabile.EGenType.SYS;
                tappoTH.fPreset = 60;
                tappoTH.sUmis = "min";
                tappoTH.bWriteableHMI = true;
            }
            if (arrVar.retExistVar_deprec(CMappatore.AREA.HR, 65442) == null)
            {
                CManager.Variabile tappoTC = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "TimeZoneCenter", true, dev, true, 65442, true, null);
                tappoTC.genType = CVariabile.EGenType.SYS;
                tappoTC.fPreset = 60;
                tappoTC.sUmis = "min";
                tappoTC.bWriteableHMI = true;
            }
            if (arrVar.retExistVar_deprec(CMappatore.AREA.HR, 65456) == null)
            {
                CManager.Variabile tappoTL = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "Sys_Lang", true, dev, true, 65456, true, null);
                tappoTL.genType = CVariabile.EGenType.SYS;
                tappoTL.fPreset = dev.Sys_Lang;
                tappoTL.sUmis = "IT|EN";
                tappoTL.bWriteableHMI = true;
            }
        }

        /// <summary>
        /// Same add-if-missing pattern for three read-only LV values with preset 0 and three
        /// read-only coils; the coils carry descriptions and state texts instead of units.
        /// </summary>
        public static void chekVarSB(CListVar arrVar, CManager.Device dev)
        {
            if (arrVar.retExistVar_deprec(CMappatore.AREA.HR, 65444) == null)
            {
                CManager.Variabile tappo = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "RXBytesMobileMonth", true, dev, true, 65444, true, null);
                tappo.genType = CVariabile.EGenType.SYS;
                tappo.fPreset = 0;
                tappo.sUmis = "bytes";
                tappo.bWriteableHMI = false;
            }
            if (arrVar.retExistVar_deprec(CMappatore.AREA.HR, 65446) == null)
            {
                CManager.Variabile tappo = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "TXBytesMobileMonth", true, dev, true, 65446, true, null);
                tappo.genType = CVariabile.EGenType.SYS;
                tappo.fPreset = 0;
                tappo.sUmis = "bytes";
                tappo.bWriteableHMI = false;
            }
            if (arrVar.retExistVar_deprec(CMappatore.AREA.HR, 65448) == null)
            {
                CManager.Variabile tappo = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "MonthMobileMonth", true, dev, true, 65448, true, null);
                tappo.genType = CVariabile.EGenType.SYS;
                tappo.fPreset = 0;
                tappo.sUmis = "1-12";
                tappo.bWriteableHMI = false;
            }

            if (arrVar.retExistVar_deprec(CMappatore.AREA.CO, 65006) == null)
            {
                CManager.Variabile tappo = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "MBCenterConnected", true, dev, false, 65006, true, null);
                tappo.genType = CVariabile.EGenType.SYS;
                tappo.sDescrizione = "Modbus Center Connected";
                tappo.bWriteableHMI = false;
            }

            if (arrVar.retExistVar_deprec(CMappatore.AREA.CO, 65007) == null)
            {
                CManager.Variabile tappo = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "Sys_ComulAlarm", true, dev, false, 65007, true, null);
                tappo.genType = CVariabile.EGenType.SYS;
                tappo.sDescrizione = "Alarms presence";
                tappo.sDescStato0 = "no";
                tappo.sDescStato1 = "YES";
                tappo.sNoteAgg = "Value is YES when at least one alarm is active on the device";
                tappo.bWriteableHMI = false;
            }
            if (arrVar.retExistVar_deprec(CMappatore.AREA.CO, 65008) == null)
            {
                CManager.Variabile tappo = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "Sys_ComulWarning", true, dev, false, 65008, true, null);
                tappo.genType = CVariabile.EGenType.SYS;
                tappo.sDescrizione = "Warning presence";
                tappo.sDescStato0 = "no";
                tappo.sDescStato1 = "YES";
                tappo.sNoteAgg = "Value is YES when at least one warning is active on the device";
                tappo.bWriteableHMI = false;
            }
        }

        /// <summary>
        /// Display settings, all writable: brightness presets 80, 50 and 10 %, sleep times 600 and
        /// 3600 s. The two coils at 65004 and 65005 are hidden from the HMI through bReadableHMI
        /// false.
        /// </summary>
        public static void chekVarDisplay(CListVar arrVar, CManager.Device dev)
        {
            if (arrVar.retExistVar_deprec(CMappatore.AREA.HR, ParamHRLVStart2) == null)
            {
                CManager.Variabile tappo = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "DispBright", true, dev, true, ParamHRLVStart2, true, null);
                tappo.genType = CVariabile.EGenType.SYS;
                tappo.fPreset = 80;
                tappo.sUmis = "%";
                tappo.bWriteableHMI = true;
            }
            if (arrVar.retExistVar_deprec(CMappatore.AREA.HR, 65432) == null)
            {
                CManager.Variabile tappo = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "DispBrightSleep1", true, dev, true, 65432, true, null);
                tappo.genType = CVariabile.EGenType.SYS;
                tappo.fPreset = 50;
                tappo.sUmis = "%";
                tappo.bWriteableHMI = true;
            }
            if (arrVar.retExistVar_deprec(CMappatore.AREA.HR, 65434) == null)
            {
                CManager.Variabile tappo = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "DispBrightSleep2", true, dev, true, 65434, true, null);
                tappo.genType = CVariabile.EGenType.SYS;
                tappo.fPreset = 10;
                tappo.sUmis = "%";
                tappo.bWriteableHMI = true;
            }
            if (arrVar.retExistVar_deprec(CMappatore.AREA.HR, 65436) == null)
            {
                CManager.Variabile tappo = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "TimeDispSleep1", true, dev, true, 65436, true, null);
                tappo.genType = CVariabile.EGenType.SYS;
                tappo.fPreset = 600;
                tappo.sUmis = "sec";
                tappo.bWriteableHMI = true;
            }
            if (arrVar.retExistVar_deprec(CMappatore.AREA.HR, 65438) == null)
            {
                CManager.Variabile tappo = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "TimeDispSleep2", true, dev, true, 65438, true, null);
                tappo.genType = CVariabile.EGenType.SYS;
                tappo.fPreset = 3600;
                tappo.sUmis = "sec";
                tappo.bWriteableHMI = true;
            }

            if (arrVar.retExistVar_deprec(CMappatore.AREA.CO, 65004) == null)
            {
                CManager.Variabile tappo = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "DisableDispSleep1", true, dev, false, 65004, true, null);
                tappo.genType = CVariabile.EGenType.SYS;
                tappo.bReadableHMI = false;
            }
            if (arrVar.retExistVar_deprec(CMappatore.AREA.CO, 65005) == null)
            {
                CManager.Variabile tappo = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "DisableDispSleep2", true, dev, false, 65005, true, null);
                tappo.genType = CVariabile.EGenType.SYS;
                tappo.bReadableHMI = false;
            }
        }


        /// <summary>
        /// Removes the three HR variables that checkVarCPU adds at 65450, 65452 and 65454.
        /// </summary>
        public static void delVarCPU(CListVar gcolCanali)
        {
            delVar(65450, CMappatore.AREA.HR, gcolCanali);
            delVar(65452, CMappatore.AREA.HR, gcolCanali);
            delVar(65454, CMappatore.AREA.HR, gcolCanali);
        }

        

        /// <summary>
        /// Adds the three load values if missing; unlike the other check methods it sets
        /// bReadableHMI and leaves bWriteableHMI untouched.
        /// </summary>
        public static void checkVarCPU(CListVar arrVar, CManager.Device dev)
        {
            if (arrVar.retExistVar_deprec(CMappatore.AREA.HR, 65450) == null)
            {
                CManager.Variabile tappo0 = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "CPU_avg_load_1m", true, dev, false, 65450, true, null);
                tappo0.sDescrizione = "CPU avg. load 1m";
                tappo0.genType = CVariabile.EGenType.SYS;
                tappo0.sUmis = "%";
                tappo0.bReadableHMI = true;
            }
            if (arrVar.retExistVar_deprec(CMappatore.AREA.HR, 65452) == null)
            {
                CManager.Variabile tappo1 = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "CPU_avg_load_5m", true, dev, false, 65452, true, null);
                tappo1.sDescrizione = "CPU avg. load 5m";
                tappo1.genType = CVariabile.EGenType.SYS;
                tappo1.sUmis = "%";
                tappo1.bReadableHMI = true;
            }
            if (arrVar.retExistVar_deprec(CMappatore.AREA.HR, 65454) == null)
            {
                CManager.Variabile tappo2 = arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "CPU_avg_load_15m", true, dev, false, 65454, true, null);
                tappo2.sDescrizione = "CPU avg. load 15m";
                tappo2.genType = CVariabile.EGenType.SYS;
                tappo2.sUmis = "%";
                tappo2.bReadableHMI = true;
            }
        }

        /// <summary>
        ///       Variabili comuni a tutti i device
        /// </summary>
        /// <param name="mbAddr"></param>
        /// <param name="tLogic"></param>
        /// <param name="gcolCanali"></param>

        public static void delVar(long mbAddr, CVariabile.ECanTypeLog tLogic, CListVar gcolCanali, CVariabile.EDSBVar formato_dati = CVariabile.EDSBVar.BV)
        {
            // Resolves the area from the logic type first, so an AI at 4006 is looked up in HR.
            delVar(mbAddr, CMappatore.LogicTypetoArea(tLogic, formato_dati), gcolCanali);
        }

        /// <summary>
        /// Removes only the first variable with this address and area; any duplicate stays in the
        /// list.
        /// </summary>
        public static void delVar(long mbAddr, CMappatore.AREA area, CListVar gcolCanali)
        {
            CManager.Variabile tappov = gcolCanali.FirstOrDefault(p=>p.lMBAddr == mbAddr && p.area() == area);
            if(tappov != null)
                gcolCanali.Remove(tappov);
        }

        /// <summary>
        /// Removes all thirteen variables that checkDefaultVar can add, whatever the device type.
        /// </summary>
        public static void delDefaultVar(CListVar gcolCanali)
        {
            delVar(MB_DisabAI, CMappatore.AREA.CO, gcolCanali);
            delVar(MB_DisabDI, CMappatore.AREA.CO, gcolCanali);
            delVar(MB_DisabAI_DI, CMappatore.AREA.CO, gcolCanali);

            delVar(MB_AbilitaCalibEsternaITG, CMappatore.AREA.CO, gcolCanali);
            delVar(ITG_SIMULVOLCORR, CMappatore.AREA.CO, gcolCanali);
            delVar(ITG_PRESETVOLT, CMappatore.AREA.CO, gcolCanali);

            delVar(MB_DISAB_STORICI, CMappatore.AREA.CO, gcolCanali);
            delVar(MB_ALLARME_STORICI, CMappatore.AREA.CO, gcolCanali);
            delVar(MB_ONOFF, CMappatore.AREA.CO, gcolCanali);

            delVar(MB_TIPO_MODEM, CMappatore.AREA.HR, gcolCanali);
            delVar(MB_MOBILE_NETWORK, CMappatore.AREA.HR, gcolCanali);
            delVar(MB_SIGGSM, CMappatore.AREA.HR, gcolCanali);
            delVar(MB_STATO_MODEM, CMappatore.AREA.HR, gcolCanali);
        }
        /// <summary>
        ///      Questa è una routine da far CMARA in fase di abbinamento del dispositivo in fase di lettura      
        /// </summary>
        /// <param name="gcolCanali"></param>

        public static void checkDefaultVar(CListVar gcolCanali, CManager.Device dev)
        {
            // Builds default system variables from rows 0–9, plus rows 10–12 for ITG-commercial
            // devices, and adds each only if no variable with the same logic type and address
            // exists. All are virtual, readable and not writable on the HMI.
            CManager.Variabile CCan;
            int n_var=0;
            int i = 0;
            
            string[] stag,sDesc,sDesc1,spresetLo,spresetHi,sDescLo,sDescHi;
            int[] nmCorrMorsetto;
            CVariabile.ECanTypeFis[] tty0;	
            CVariabile.ECanTypeLog[] ty1;		
            int[] cntvar;

            int [] tdescstati = null;

            // n_var is the last row index, so arrays hold n_var + 1 entries and the loop runs
            // inclusive: 13 rows for ITG-commercial devices, 10 otherwise.
            if (dev != null && dev.isCommercialITG())
            {
                n_var = 12;
            }else { n_var = 9; }
          

            stag = new string[(n_var + 1)];
            sDesc = new string[(n_var + 1)];
            sDesc1 = new string[(n_var + 1)];
            spresetLo = new string[(n_var + 1)];
            spresetHi = new string[(n_var + 1)];
            sDescLo = new string[(n_var + 1)];
            sDescHi = new string[(n_var + 1)];
            List<CVariabile.DISCRETEVAL>[] arrCust = new List<CVariabile.DISCRETEVAL>[(n_var + 1)];
            tty0 = new CVariabile.ECanTypeFis[(n_var + 1)];		//tipo variabile
            ty1 = new CVariabile.ECanTypeLog[(n_var + 1)];		//tipo logico
            tdescstati = new int[(n_var + 1)];
            cntvar = new int[(n_var + 1)];
            nmCorrMorsetto = new int[(n_var + 1)];

            for (i = 0; i <= n_var; i++)
            {
                // Defaults for rows that do not set them, such as the LV rows 6–9, whose state
                // texts stay "0" and "1".
                spresetLo[i] = "0";
                spresetHi[i] = "1";
                sDescLo[i] = "0";
                sDescHi[i] = "1";

                switch (i)
                {
                    case 0:		//AI
                        {
                            stag[i] = "AI__DISABLE_READ";
                            sDesc[i] = Configuratore.Properties.Resources.Lettura + " AI";
                            sDesc1[i] = "AI read";
                            sDescLo[i] = Configuratore.Properties.Resources.Abilitata;
                            sDescHi[i] = Configuratore.Properties.Resources.Disabilitata;
                            spresetLo[i] = "Enabled";
                            spresetHi[i] = "Disabled";
                            nmCorrMorsetto[i] = MB_DisabAI;
                            tty0[i] = CVariabile.ECanTypeFis.VIRTUALE;
                            ty1[i] = CVariabile.ECanTypeLog.BV;
                            tdescstati[i] = 0;
                            cntvar[i] = 0;
                            break;
                        }
                    case 1:		//DI
                        {
                            stag[i] = "DI__DISABLE_READ";
                            sDesc[i] = Configuratore.Properties.Resources.Lettura + " DI";
                            sDesc1[i] = "DI read";
                            sDescLo[i] = Configuratore.Properties.Resources.Abilitata;
                            sDescHi[i] = Configuratore.Properties.Resources.Disabilitata;
                            spresetLo[i] = "Enabled";
                            spresetHi[i] = "Disabled";
                            nmCorrMorsetto[i] = MB_DisabDI;
                            tty0[i] = CVariabile.ECanTypeFis.VIRTUALE;
                            ty1[i] = CVariabile.ECanTypeLog.BV;
                            tdescstati[i] = 0;
                            cntvar[i] = 0;
                            break;
                        }
                    case 2:		//AI_DI
                        {
                            stag[i] = "AIDI__DISABLE_READ";
                            sDesc[i] = Configuratore.Properties.Resources.Lettura + " AI/DI";
                            sDesc1[i] = "AI/DI read";
                            sDescLo[i] = Configuratore.Properties.Resources.Abilitata;
                            sDescHi[i] = Configuratore.Properties.Resources.Disabilitata;
                            spresetLo[i] = "Enabled";
                            spresetHi[i] = "Disabled";
                            nmCorrMorsetto[i] = MB_DisabAI_DI;
                            tty0[i] = CVariabile.ECanTypeFis.VIRTUALE;
                            ty1[i] = CVariabile.ECanTypeLog.BV;
                            tdescstati[i] = 0;
                            cntvar[i] = 0;

                            break;
                        }


                    case 3:		//FLAGSTORICO
                        {
                            stag[i] = "FlagDisabStorici";
                            sDesc[i] = Configuratore.Properties.Resources.Disabilitazione_storicizzazion;
                            sDesc1[i] = "Logging Execution";
                            sDescLo[i] = Configuratore.Properties.Resources.Abilitata;
                            sDescHi[i] = Configuratore.Properties.Resources.Disabilitata;
                            spresetLo[i] = "Enabled";
                            spresetHi[i] = "Disabled";
                            nmCorrMorsetto[i] = MB_DISAB_STORICI;
                            tty0[i] = CVariabile.ECanTypeFis.VIRTUALE;
                            ty1[i] = CVariabile.ECanTypeLog.BV;
                            tdescstati[i] = 0;
                            cntvar[i] = 0;
                            break;
                        }
                    case 4:		//MASCHERA_ALARMI_HIST
                        {
                            stag[i] = "ALMStorici";
                            sDesc[i] = Configuratore.Properties.Resources.Allarme_storicizzazione;
                            sDesc1[i] = "Logging Alarm";
                            sDescLo[i] = Configuratore.Properties.Resources.OK;
                            sDescHi[i] = Configuratore.Properties.Resources.Allarme;
                            spresetLo[i] = "OK";
                            spresetHi[i] = "ALARM";
                            nmCorrMorsetto[i] = MB_ALLARME_STORICI;
                            tty0[i] = CVariabile.ECanTypeFis.VIRTUALE;
                            ty1[i] = CVariabile.ECanTypeLog.BV;
                            tdescstati[i] = 0;
                            cntvar[i] = 0;
                            break;
                        }
                    case 5:		//VALIDITA'
                        {
                            stag[i] = "ONOFF";
                            sDesc[i] = Configuratore.Properties.Resources.Validità_dei_dati;
                            sDesc1[i] = "Validity";
                            // State texts are reversed for this row: 0 is ALARM and 1 is OK.
                            sDescLo[i] = Configuratore.Properties.Resources.Allarme;
                            sDescHi[i] = "OK";
                            spresetLo[i] = "ALARM";
                            spresetHi[i] = "OK";
                            nmCorrMorsetto[i] = MB_ONOFF;
                            tty0[i] = CVariabile.ECanTypeFis.VIRTUALE;
                            ty1[i] = CVariabile.ECanTypeLog.BV;
                            tdescstati[i] = 0;
                            cntvar[i] = 1;
                            break;
                        }
                    case 6:		//MODEM STATE
                        {
                            stag[i] = "ModemState";
                            sDesc[i] = "Modem State";
                            sDesc1[i] = "Modem State";
                            nmCorrMorsetto[i] = MB_STATO_MODEM;
                            tty0[i] = CVariabile.ECanTypeFis.VIRTUALE;
                            ty1[i] = CVariabile.ECanTypeLog.LV;
                            tdescstati[i] = 0;
                            // LV rows with a non-empty list become discrete variables
                            // (discreteType 1 below) whose values carry these descriptions; row 7
                            // has no list and stays a plain value.
                            arrCust[i] = new List<CVariabile.DISCRETEVAL>();
                            CVariabile.DISCRETEVAL elVal;
                            elVal = new CVariabile.DISCRETEVAL();
                            elVal.desc = "RESET";
                            elVal.descBis = "RESET";
                            elVal.value = 0;
                            arrCust[i].Add(elVal);

                            elVal = new CVariabile.DISCRETEVAL();
                            elVal.desc = "SET_CFG";
                            elVal.descBis = "SET_CFG";
                            elVal.value = 1;
                            arrCust[i].Add(elVal);

                            elVal = new CVariabile.DISCRETEVAL();
                            elVal.desc = "WAIT_RING";
                            elVal.descBis = "WAIT_RING";
                            elVal.value = 2;
                            arrCust[i].Add(elVal);

                            elVal = new CVariabile.DISCRETEVAL();
                            elVal.desc = "SEND_ATD";
                            elVal.descBis = "SEND_ATD";
                            elVal.value = 3;
                            arrCust[i].Add(elVal);

                            elVal = new CVariabile.DISCRETEVAL();
                            elVal.desc = "WAIT_CONNECT";
                            elVal.descBis = "WAIT_CONNECT";
                            elVal.value = 4;
                            arrCust[i].Add(elVal);

                            elVal = new CVariabile.DISCRETEVAL();
                            elVal.desc = "GET_PROTOCOL";
                            elVal.descBis = "GET_PROTOCOL";
                            elVal.value = 5;
                            arrCust[i].Add(elVal);

                            elVal = new CVariabile.DISCRETEVAL();
                            elVal.desc = "SEND_SMS";
                            elVal.descBis = "SEND_SMS";
                            elVal.value = 6;
                            arrCust[i].Add(elVal);

                            elVal = new CVariabile.DISCRETEVAL();
                            elVal.desc = "SOFT_RESET";
                            elVal.descBis = "SOFT_RESET";
                            elVal.value = 7;
                            arrCust[i].Add(elVal);

                            elVal = new CVariabile.DISCRETEVAL();
                            elVal.desc = "STARTING";
                            elVal.descBis = "STARTING";
                            elVal.value = 100;
                            arrCust[i].Add(elVal);

                            elVal = new CVariabile.DISCRETEVAL();
                            elVal.desc = "SERIALERROR";
                            elVal.descBis = "SERIALERROR";
                            elVal.value = 101;
                            arrCust[i].Add(elVal);

                            elVal = new CVariabile.DISCRETEVAL();
                            elVal.desc = "FDERROR";
                            elVal.descBis = "FDERROR";
                            elVal.value = 102;
                            arrCust[i].Add(elVal);

                            elVal = new CVariabile.DISCRETEVAL();
                            elVal.desc = "START_PPP_SRV";
                            elVal.descBis = "START_PPP_SRV";
                            elVal.value = 501;
                            arrCust[i].Add(elVal);

                            elVal = new CVariabile.DISCRETEVAL();
                            elVal.desc = "START_PPP";
                            elVal.descBis = "START_PPP";
                            elVal.value = 511;
                            arrCust[i].Add(elVal);

                            elVal = new CVariabile.DISCRETEVAL();
                            elVal.desc = "NATIVETCP";
                            elVal.descBis = "NATIVETCP";
                            elVal.value = 512;
                            arrCust[i].Add(elVal);

                            elVal = new CVariabile.DISCRETEVAL();
                            elVal.desc = "NOT_PPP_FILE";
                            elVal.descBis = "NOT_PPP_FILE";
                            elVal.value = 513;
                            arrCust[i].Add(elVal);

                            elVal = new CVariabile.DISCRETEVAL();
                            elVal.desc = "PPP_FILE";
                            elVal.descBis = "PPP_FILE";
                            elVal.value = 514;
                            arrCust[i].Add(elVal);

                            break;
                        }
                    case 7:
                        {
                            stag[i] = "GsmSigStr";
                            sDesc[i] = Configuratore.Properties.Resources.Livello_segnale_GSM;
                            sDesc1[i] = "GSM sig. Lev.";
                            nmCorrMorsetto[i] = MB_SIGGSM;
                            tty0[i] = CVariabile.ECanTypeFis.VIRTUALE;
                            ty1[i] = CVariabile.ECanTypeLog.LV;
                            tdescstati[i] = 0;
                            break;
                        }
                    case 8:
                        {
                            stag[i] = "ModemType";
                            sDesc[i] = "Modem Model";
                            sDesc1[i] = "Modello Modem";
                            nmCorrMorsetto[i] = MB_TIPO_MODEM;
                            tty0[i] = CVariabile.ECanTypeFis.VIRTUALE;
                            ty1[i] = CVariabile.ECanTypeLog.LV;
                            tdescstati[i] = 0;
                            arrCust[i] = new List<CVariabile.DISCRETEVAL>();
                            CVariabile.DISCRETEVAL elVal;
                            elVal = new CVariabile.DISCRETEVAL();
                            elVal.desc = "Non rilevato";
                            elVal.descBis = "Not Detected";
                            elVal.value = 0;
                            arrCust[i].Add(elVal);

                            elVal = new CVariabile.DISCRETEVAL();
                            elVal.desc = "Telit GL-865 (2G)";
                            elVal.descBis = "Telit GL-865 (2G)";
                            elVal.value = 1;
                            arrCust[i].Add(elVal);

                            elVal = new CVariabile.DISCRETEVAL();
                            elVal.desc = "Telit LE910-EU1 (4G/2G)";
                            elVal.descBis = "Telit LE910-EU1 (4G/2G)";
                            elVal.value = 2;
                            arrCust[i].Add(elVal);

                            elVal = new CVariabile.DISCRETEVAL();
                            elVal.desc = "Telit LE910C1-EU (LTE 4G/3G/2G)";
                            elVal.descBis = "Telit LE910C1-EU (LTE 4G/3G/2G)";
                            elVal.value = 3;
                            arrCust[i].Add(elVal);
                            break;
                        }
                    case 9:
                        {
                            stag[i] = "MobileNetwork";
                            sDesc[i] = "Mobile Network";
                            sDesc1[i] = "Rete Mobile";
                            nmCorrMorsetto[i] = MB_MOBILE_NETWORK;
                            tty0[i] = CVariabile.ECanTypeFis.VIRTUALE;
                            ty1[i] = CVariabile.ECanTypeLog.LV;
                            tdescstati[i] = 0;
                            arrCust[i] = new List<CVariabile.DISCRETEVAL>();
                            CVariabile.DISCRETEVAL elVal;
                            elVal = new CVariabile.DISCRETEVAL();
                            elVal.desc = "Auto (2G/3G/4G)";
                            elVal.descBis = "Auto (2G/3G/4G)";
                            elVal.value = 0;
                            arrCust[i].Add(elVal);

                            elVal = new CVariabile.DISCRETEVAL();
                            elVal.desc = "Downgrade 3G";
                            elVal.descBis = "Downgrade 3G";
                            elVal.value = 1;
                            arrCust[i].Add(elVal);

                            elVal = new CVariabile.DISCRETEVAL();
                            elVal.desc = "Downgrade 2G";
                            elVal.descBis = "Downgrade 2G";
                            elVal.value = 2;
                            arrCust[i].Add(elVal);
                            break;
                        }
                    case 10:		//Abilitazione Calibrazione esterna
                        {
                            stag[i] = "Abilita_calibrazione_esterna";
                            sDesc[i] = Configuratore.Properties.Resources.Abilita_calibrazione_esterna;
                            sDesc1[i] = "Abilita calibrazione esterna";
                            sDescLo[i] = Configuratore.Properties.Resources.Abilitata;
                            sDescHi[i] = Configuratore.Properties.Resources.Disabilitata;
                            spresetLo[i] = "Enabled";
                            spresetHi[i] = "Disabled";
                            nmCorrMorsetto[i] = MB_AbilitaCalibEsternaITG;
                            tty0[i] = CVariabile.ECanTypeFis.VIRTUALE;
                            ty1[i] = CVariabile.ECanTypeLog.BV;
                            tdescstati[i] = 0;
                            cntvar[i] = 0;
                            break;
                        }
                    case 11:		//BIT registro per modificare lo stato volumi dei totalizzatori per applicazione corretta NON TOCCARE
                        {
                            stag[i] = "Abilita_sim_correttore_vol";
                            sDesc[i] = Configuratore.Properties.Resources.Abilita_simulazione_correttore_volumi;
                            sDesc1[i] = "Abilita simulazione correttore volumi";
                            sDescLo[i] = Configuratore.Properties.Resources.Abilitata;
                            sDescHi[i] = Configuratore.Properties.Resources.Disabilitata;
                            spresetLo[i] = "Enabled";
                            spresetHi[i] = "Disabled";
                            nmCorrMorsetto[i] = ITG_SIMULVOLCORR;
                            tty0[i] = CVariabile.ECanTypeFis.VIRTUALE;
                            ty1[i] = CVariabile.ECanTypeLog.BV;
                            tdescstati[i] = 0;
                            cntvar[i] = 0;
                            break;
                        }
                    case 12:		//BIT registro per che scatena la precarica dei valori dei totalizzatori volumi allo stato di partenza
                        {
                            stag[i] = "Effettua_preset_totaliz_vol";
                            sDesc[i] = Configuratore.Properties.Resources.Effettua_preset_totalizzatori_volume;
                            sDesc1[i] = "Effettua preset totalizzatori volume";
                            sDescLo[i] = Configuratore.Properties.Resources.Abilitata;
                            sDescHi[i] = Configuratore.Properties.Resources.Disabilitata;
                            spresetLo[i] = "Enabled";
                            spresetHi[i] = "Disabled";
                            nmCorrMorsetto[i] = ITG_PRESETVOLT;
                            tty0[i] = CVariabile.ECanTypeFis.VIRTUALE;
                            ty1[i] = CVariabile.ECanTypeLog.BV;
                            tdescstati[i] = 0;
                            cntvar[i] = 0;
                            break;
                        }
                }

                // sDescrizione takes the sDesc1 text and sDescrizioneBis the sDesc text; the fixed
                // preset strings become sDescStato0/1 and the resource texts the Bis pair.
                CCan = new CManager.Variabile();
                CCan.sTag = stag[i];
                if (arrCust[i] != null)
                {
                    if (arrCust[i].Count > 0)
                    {
                        CCan.psParam.ED.discreteType = 1;
                        CCan.psParam.ED.discreteVal = arrCust[i];
                        
                    }
                }
                CCan.sDescrizione = sDesc1[i];
                CCan.sDescrizioneBis = sDesc[i];
               
                CCan.sDescStato0 = spresetLo[i];
                CCan.sDescStato1 = spresetHi[i];

                CCan.sDescStato0Bis = sDescLo[i];
                CCan.sDescStato1Bis = sDescHi[i];

                CCan.varTypeFisic = tty0[i];
                CCan.varTypeLogic = ty1[i];
                CCan.lMBAddr = nmCorrMorsetto[i];
                CCan.bReadableHMI = true;
                CCan.bWriteableHMI = false;
                CCan.genType=CVariabile.EGenType.SYS;
                // Existence is tested by logic type and address, not by area.
                if(!gcolCanali.Exists(p=>p.varTypeLogic == CCan.varTypeLogic && p.lMBAddr == CCan.lMBAddr))
                    gcolCanali.Add(CCan);
            }
        }
        /// <summary>
        /// Adds the variables derived from a counter channel and returns one summary line per
        /// variable added, or an empty string when mCan is null or not a CNT. Each FV sits at
        /// (terminal − 1) × 2 plus its block start; for terminal 3: _WS 6132, _PR 1904, _ADOT 6036,
        /// _TOTP 6068, _TOTN 6100, plus for SB-like models a DI _IS at address 2.
        /// </summary>
        public static string createFVfromCNT(ref CSQLGlobal m_clsDBManager, CListVar gcolCanali,CManager.Variabile mCan, CManager.Device_Tipo.idCommerciale idcommerciale)
        {
            string sret = null;
            CManager.Variabile newCan = null;
            
            sret = "";
            //corr cnt
            if (mCan!=null && mCan.varTypeLogic == CVariabile.ECanTypeLog.CNT)
            {
                #region cnt weighted

                // _WS exists only when derived[0] is configured; it takes that entry's history and
                // alarm settings and is read-only on the HMI.
                if (mCan.psParam.CNT.derived[0] != null)
                {

                    newCan = new CManager.Variabile();
                    newCan.genType = CVariabile.EGenType.CNTD;
                    newCan.setSrcVar(mCan, CVariabile.ECan_srcVar_typeDest.CNT);
                    newCan.psHist = mCan.psParam.CNT.derived[0].psHist;
                    newCan.psParamAlm = mCan.psParam.CNT.derived[0].psParamAlm;
                    newCan.bAllarme = mCan.psParam.CNT.derived[0].bAllarme;

                    newCan.bReadableHMI = true;
                    newCan.bWriteableHMI = false;

                    // Tags are the counter tag plus a suffix, trimmed of spaces: _WS, _PR, _IS,
                    // _ADOT, _TOTP, _TOTN.
                    newCan.sTag = Convert.ToString(mCan.sTag + "_WS").Trim(new char[] { ' ' });
                    if (!String.IsNullOrWhiteSpace(mCan.sDescrizione))
                    {
                        newCan.sDescrizione = mCan.sDescrizione.Trim(new char[] { ' ' });
                    }
                    else
                    {
                        newCan.sDescrizione = mCan.sTag.Trim(new char[] { ' ' });
                    }

                    newCan.varTypeFisic = CVariabile.ECanTypeFis.VIRTUALE;
                    newCan.varTypeLogic = CVariabile.ECanTypeLog.FV;
                    newCan.nUmis = mCan.nUmis;
                    newCan.sUmis = mCan.sUmis;
                    // WS block at 6128: terminal 3 gives (3 − 1) × 2 + 6128 = 6132.
                    newCan.lMBAddr = (mCan.getMorsetto() - 1) * 2 + CMappatore.CNTtoWS_FVstart;

                    gcolCanali.Add(newCan);

                    sret += Configuratore.Properties.Resources.Pesato_WS + newCan.lMBAddr.ToString() + System.Environment.NewLine;
                }
                #endregion
                
                #region pos e neg

                // _PR is always created, writable on the HMI and without alarms.
                newCan = new CManager.Variabile();
                newCan.genType = CVariabile.EGenType.DERIV;
                newCan.setSrcVar(mCan, CVariabile.ECan_srcVar_typeDest.CNT);
                newCan.bAllarme = false;

                newCan.bReadableHMI = true;
                newCan.bWriteableHMI = true;

                newCan.sTag = Convert.ToString(mCan.sTag + "_PR").Trim(new char[] { ' ' });
                if (mCan.sDescrizione.Length > 0)
                {
                    newCan.sDescrizione = Configuratore.Properties.Resources.Preset + mCan.sDescrizione.Trim(new char[] { ' ' });
                }
                else
                {
                    newCan.sDescrizione = Configuratore.Properties.Resources.Preset +mCan.sTag.Trim(new char[] { ' ' });
                }
                newCan.nUmis = mCan.nUmis;
                newCan.sUmis = mCan.sUmis;

                newCan.varTypeFisic = CVariabile.ECanTypeFis.VIRTUALE;
                newCan.varTypeLogic = CVariabile.ECanTypeLog.FV;
                newCan.lMBAddr = (mCan.getMorsetto() - 1) * 2 + CMappatore.CNTtoFvPresetStart;

                gcolCanali.Add(newCan);

                sret += Configuratore.Properties.Resources.Preset_PR + newCan.lMBAddr.ToString() + System.Environment.NewLine;
                #region IS
                // The _IS input is added only for SB-like models; bWriteableHMI keeps its default.
                if (CManager.DeviceMainInfo.isSBLike(idcommerciale))
                {
                    newCan = new CManager.Variabile();
                    newCan.genType = CVariabile.EGenType.DERIV;
                    newCan.setSrcVar(mCan, CVariabile.ECan_srcVar_typeDest.CNT);
                    newCan.bAllarme = false;

                    newCan.bReadableHMI = true;

                    newCan.sTag = Convert.ToString(mCan.sTag + "_IS").Trim(new char[] { ' ' });

                    if (mCan.sDescrizione.Length > 0)
                    {
                        newCan.sDescrizione = Configuratore.Properties.Resources.Stato_morsetto + mCan.sDescrizione.Trim(new char[] { ' ' });
                    }
                    else
                    {
                        newCan.sDescrizione = Configuratore.Properties.Resources.Stato_morsetto + mCan.sTag.Trim(new char[] { ' ' });
                    }

                    newCan.varTypeFisic = CVariabile.ECanTypeFis.HARDWIRED;
                    newCan.varTypeLogic = CVariabile.ECanTypeLog.DI;
                    // Zero-based DI address: terminal 3 gives input 2.
                    newCan.lMBAddr = mCan.getMorsetto() - 1;

                    gcolCanali.Add(newCan);

                    sret += Configuratore.Properties.Resources.Stato_morsetto + "_CNT" + newCan.lMBAddr.ToString() + System.Environment.NewLine;
                }
                #endregion
                
                // ADOT needs a counter tipo above 0 and derived[1]; TOTP and TOTN also need
                // bandierina above 0 and their own derived entries.
                if (mCan.psParam.CNT.tipo > 0)
                {
                    #region ADOT
                    if (mCan.psParam.CNT.derived[1] != null)
                    {
                        newCan = new CManager.Variabile();
                        newCan.genType = CVariabile.EGenType.CNTD;
                        newCan.setSrcVar(mCan, CVariabile.ECan_srcVar_typeDest.CNT);
                        newCan.psHist = mCan.psParam.CNT.derived[1].psHist;
                        newCan.psParamAlm = mCan.psParam.CNT.derived[1].psParamAlm;
                        newCan.bAllarme = mCan.psParam.CNT.derived[1].bAllarme;

                        newCan.bReadableHMI = true;
                        newCan.bWriteableHMI = false;
                        newCan.sTag = Convert.ToString(mCan.sTag + "_ADOT").Trim(new char[] { ' ' });
                        // Unit is the counter unit per oraMinutiContatore's time unit; its numeric
                        // id is looked up only when a DB manager is given and isOmnia() is false,
                        // otherwise nUmis keeps its default.
                        newCan.sUmis = mCan.sUmis + "/" + CVariabile.oraMinutiContatore(mCan.psParam.CNT.tipo,mCan.psParam.CNT.IntervalloFinestra);
                        if (m_clsDBManager != null && !m_clsDBManager.isOmnia())
                        {
                            newCan.nUmis = CManager.UnitaMisuraAllinea(ref m_clsDBManager, newCan.sUmis);
                        }

                        // SB-like models whose derived[1] has a description get the channel name
                        // plus the Portata resource for isCommercialAcqua or isCommercialGas
                        // models, or "(medio temporale)" for others; every other case appends the
                        // Medio resource.
                        if (mCan.psParam.CNT.derived[1].sDescrizione.Length > 0 && CManager.DeviceMainInfo.isSBLike(idcommerciale))
                        {
                            string descAdotPriv = String.Empty;
                            if (mCan.sDescrizione.Length > 0)
                            {
                                descAdotPriv = mCan.sDescrizione.Trim(new char[] { ' ' });
                            }
                            else
                            {
                                descAdotPriv = mCan.sTag.Trim(new char[] { ' ' });
                            }
                            if (CManager.DeviceMainInfo.isCommercialAcqua(idcommerciale) || CManager.DeviceMainInfo.isCommercialGas(idcommerciale))
                            {
                                newCan.sDescrizione = descAdotPriv + " (" + Configuratore.Properties.Resources.Portata + ")"; 
                            }
                            else
                            {
                                newCan.sDescrizione = descAdotPriv + " (medio temporale)";
                            }
                        }
                        else if (mCan.sDescrizione.Length > 0)
                        {
                            newCan.sDescrizione = mCan.sDescrizione.Trim(new char[] { ' ' }) + " " + Configuratore.Properties.Resources.Medio;
                        }
                        else
                        {
                            newCan.sDescrizione = mCan.sTag.Trim(new char[] { ' ' }) + " " + Configuratore.Properties.Resources.Medio;
                        }

                        newCan.varTypeFisic = CVariabile.ECanTypeFis.VIRTUALE;
                        newCan.varTypeLogic = CVariabile.ECanTypeLog.FV;
                        newCan.lMBAddr = (mCan.getMorsetto() - 1) * 2 + CMappatore.CNTtoADOT_FVstart;

                        gcolCanali.Add(newCan);

                        sret += Configuratore.Properties.Resources.Med_Deriv_Tempo_ADOT + newCan.lMBAddr.ToString() + System.Environment.NewLine;
                    }
                    #endregion

                    //bandierina
                    if (mCan.psParam.CNT.bandierina > 0)
                    {
                        #region TOTP
                        if (mCan.psParam.CNT.derived[2] != null)
                        {
                            newCan = new CManager.Variabile();
                            newCan.genType = CVariabile.EGenType.CNTD;
                            newCan.setSrcVar(mCan, CVariabile.ECan_srcVar_typeDest.CNT);
                            newCan.psHist = mCan.psParam.CNT.derived[2].psHist;
                            newCan.psParamAlm = mCan.psParam.CNT.derived[2].psParamAlm;
                            newCan.bAllarme = mCan.psParam.CNT.derived[2].bAllarme;

                            newCan.bReadableHMI = true;
                            newCan.bWriteableHMI = false;
                            newCan.sTag = Convert.ToString(mCan.sTag + "_TOTP").Trim(new char[] { ' ' });

                            newCan.nUmis = mCan.nUmis;
                            newCan.sUmis = mCan.sUmis;

                            if (mCan.sDescrizione.Length > 0)
                            {
                                newCan.sDescrizione = Configuratore.Properties.Resources.Positivi + mCan.sDescrizione.Trim(new char[] { ' ' });
                            }
                            else
                            {
                                newCan.sDescrizione = Configuratore.Properties.Resources.Positivi + mCan.sTag.Trim(new char[] { ' ' });
                            }

                            newCan.varTypeFisic = CVariabile.ECanTypeFis.VIRTUALE;
                            newCan.varTypeLogic = CVariabile.ECanTypeLog.FV;
                            newCan.lMBAddr = (mCan.getMorsetto() - 1) * 2 + CMappatore.CNTtoPOS_FVstart;

                            gcolCanali.Add(newCan);
                            sret += Configuratore.Properties.Resources.Tot_positivi_TOTP + newCan.lMBAddr.ToString() + System.Environment.NewLine;
                        }
                        #endregion
                        #region TOTN
                        if (mCan.psParam.CNT.derived[3] != null)
                        {
                            newCan = new CManager.Variabile();
                            newCan.genType = CVariabile.EGenType.CNTD;
                            newCan.setSrcVar(mCan, CVariabile.ECan_srcVar_typeDest.CNT);
                            newCan.psHist = mCan.psParam.CNT.derived[3].psHist;
                            newCan.psParamAlm = mCan.psParam.CNT.derived[3].psParamAlm;
                            newCan.bAllarme = mCan.psParam.CNT.derived[3].bAllarme;

                            newCan.bReadableHMI = true;
                            newCan.bWriteableHMI = false;
                            newCan.nUmis = mCan.nUmis;
                            newCan.sUmis = mCan.sUmis;

                            newCan.sTag = Convert.ToString(mCan.sTag + "_TOTN").Trim(new char[] { ' ' });
                            if (mCan.sDescrizione.Length > 0)
                            {
                                newCan.sDescrizione = Configuratore.Properties.Resources.Negativi + mCan.sDescrizione.Trim(new char[] { ' ' });
                            }
                            else
                            {
                                newCan.sDescrizione = Configuratore.Properties.Resources.Negativi + mCan.sTag.Trim(new char[] { ' ' });
                            }

                            newCan.varTypeFisic = CVariabile.ECanTypeFis.VIRTUALE;
                            newCan.varTypeLogic = CVariabile.ECanTypeLog.FV;
                            newCan.lMBAddr = (mCan.getMorsetto() - 1) * 2 + CMappatore.CNTtoNEG_FVstart;

                            gcolCanali.Add(newCan);
                            sret += Configuratore.Properties.Resources.Tot_negativi_TOTN + newCan.lMBAddr.ToString() + System.Environment.NewLine;
                        }
                        #endregion
                    }
                }
                #endregion
            }
            
            return sret;

        }


        /// <summary>
        /// Lower value for an analog input, chosen by hardware version then input type. 4–20
        /// mA-like types give 13107 on SB2, 0x3400 on isAqlLike hardware, 792 on SB3 and SB3PLUS
        /// and 780 on any other version; all other types give 0, except 0x100 on isAqlLike
        /// hardware.
        /// </summary>
        public static long getPuntiInfStandard(CManager.Variabile var1, CManager.DeviceMainInfo.HWV hwv)
        {
            long ret = 0;

            if (hwv == CManager.DeviceMainInfo.HWV.SB2)
            {
                if (CVariabile.is4_20MA_like(var1.psParam.ANL.tipo))
                {
                    ret = 13107;
                }
                else if (CVariabile.is0_20MA_like(var1.psParam.ANL.tipo) || (var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_0_10_V))
                {
                    ret = 0;
                }
                else if (var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_0_5_V)
                {
                    ret = 0;
                }
                else
                {
                    ret = 0;
                }
            }
            else if (CManager.DeviceMainInfo.isAqlLike(hwv))
            {
                if (CVariabile.is4_20MA_like(var1.psParam.ANL.tipo))
                {
                    ret = 0x3400;
                }
                else if (CVariabile.is0_20MA_like(var1.psParam.ANL.tipo) || (var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_0_10_V))
                {
                    ret = 0x100;
                }
                else if (var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_0_5_V)
                {
                    ret = 0x100;
                }
                else
                {
                    ret = 0x100;
                }
            }
            else if (hwv == CManager.DeviceMainInfo.HWV.SB3 || hwv == CManager.DeviceMainInfo.HWV.SB3PLUS)
            {
                if (CVariabile.is4_20MA_like(var1.psParam.ANL.tipo))
                {
                    ret = 792;
                }
                else
                {
                    ret = 0;
                }
            }
            else
            {
                if (CVariabile.is0_20MA_like(var1.psParam.ANL.tipo) || (var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_0_10_V))
                {
                    ret = 0;
                }
                else if (CVariabile.is4_20MA_like(var1.psParam.ANL.tipo))
                {
                    ret = 780;
                }
                else if (var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_0_5_V)
                {
                    ret = 0;
                }
                else
                {
                    ret = 0;
                }
            }
            return ret;
        }

        /// <summary>
        /// Upper value paired with getPuntiInfStandard: 65535 (0xffff) for every type on SB2 and
        /// isAqlLike hardware, 3960 for 4–20 mA-like and 4095 otherwise on SB3 and SB3PLUS, and
        /// 4095 on other versions except 2047 for CTM_0_5_V.
        /// </summary>
        public static long getPuntiSupStandard(CManager.Variabile var1, CManager.DeviceMainInfo.HWV hwv)
        {
            long ret = 0;

            if (hwv == CManager.DeviceMainInfo.HWV.SB2)
            {
                if (CVariabile.is4_20MA_like(var1.psParam.ANL.tipo))
                {
                    ret = 65535;
                }
                else if (CVariabile.is0_20MA_like(var1.psParam.ANL.tipo) || (var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_0_10_V))
                {
                    ret = 65535;
                }
                else if (var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_0_5_V)
                {
                    ret = 65535;
                }
                else
                {
                    ret = 65535;
                }


            }
            else if (CManager.DeviceMainInfo.isAqlLike(hwv))
            {
                if (CVariabile.is4_20MA_like(var1.psParam.ANL.tipo))
                {
                    ret = 0xffff;
                }
                else if (CVariabile.is0_20MA_like(var1.psParam.ANL.tipo) || (var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_0_10_V))
                {
                    ret = 0xffff;
                }
                else if (var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_0_5_V)
                {
                    ret = 0xffff;
                }
                else
                {
                    ret = 0xffff;
                }
            }
            else if (hwv == CManager.DeviceMainInfo.HWV.SB3 || hwv == CManager.DeviceMainInfo.HWV.SB3PLUS)
            {
                if (CVariabile.is4_20MA_like(var1.psParam.ANL.tipo))
                {
                    ret = 3960;
                }
                else
                {
                    ret = 4095;
                }
            }
            else
            {
                if (CVariabile.is0_20MA_like(var1.psParam.ANL.tipo) || (var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_0_10_V))
                {
                    ret = 4095;
                }
                else if (CVariabile.is4_20MA_like(var1.psParam.ANL.tipo))
                {
                    ret = 4095;
                }
                else if (var1.psParam.ANL.tipo == CVariabile.ECanTypeMorsettoAI.CTM_0_5_V)
                {
                    ret = 2047;
                }
                else
                {
                    ret = 4095;
                }
            }

            return ret;
        }


        /// <summary>
        /// Returns false for terminals a model does not use; everything not listed is enabled.
        /// Examples: AQUALOG_T_CNT digital inputs 5–8 and analog inputs 4–5, SB3 digital inputs
        /// 4–8, SB3PLUS digital inputs 6–8, EPLOG_EVO_FIO analog input 2. TLOG skips every rule.
        /// Outputs are disabled only by the PORTATA_STRAMAZZO rule, which disables every terminal
        /// above 6.
        /// </summary>
        public static bool isMorsettoEnabled(CManager.Device_Tipo.idCommerciale tipoComm, int nMorsetto, bool analogico, bool uscita, int gLogExp = 0, int Flags_AWLog = 00)
        {
            if (tipoComm == CManager.Device_Tipo.idCommerciale.AQUALOG_T_CNT)
            {
				if ((!analogico) && (!uscita))
                {
                    if (nMorsetto >= 5 && nMorsetto <= 8) { return false; }
                }
                else if (analogico && (!uscita))
                {
                    if (nMorsetto >= 4 && nMorsetto <= 5) { return false; }
                }

            }
            else if(tipoComm == CManager.Device_Tipo.idCommerciale.C_LOG_VV)
            {
				if ((!analogico) && (!uscita))
                {
                    if (nMorsetto > 1) { return false; }
                }
                else if (analogico && (!uscita))
                {
                    if (nMorsetto > 2) { return false; }
                }

            }
            else if(tipoComm == CManager.Device_Tipo.idCommerciale.C_LOG_PS)
            {
				if ((!analogico) && (!uscita))
                {
                    if (nMorsetto > 3) { return false; }
                }
                else if (analogico && (!uscita))
                {
                    if (nMorsetto > 3) { return false; }
                }

            }
            else if (tipoComm != CManager.Device_Tipo.idCommerciale.TLOG)
            {
                // Version checks go through Device_Tipo.gethwv, so every id with SB3 hardware
                // shares the SB3 rule.
                if (CManager.Device_Tipo.gethwv(tipoComm) == CManager.DeviceMainInfo.HWV.SB3)
                {
                    if ((!analogico) && (!uscita))
                    {
                        if (nMorsetto > 3 && nMorsetto <= 8) { return false; }
                        return true;
                    }
                    return true;
                }
                else if (CManager.Device_Tipo.gethwv(tipoComm) == CManager.DeviceMainInfo.HWV.SB3PLUS)
                {
                    if ((!analogico) && (!uscita))
                    {
                        if (nMorsetto > 5 && nMorsetto <= 8) { return false; }
                        return true;
                    }
                    return true;
                }
                else if (CManager.DeviceMainInfo.isAW_LOG(tipoComm) && ((Flags_AWLog & (int)CManager.Device.AW_BITMASK.ULTRASONIC) != 0))
                {
                    if ((nMorsetto >= 10 && nMorsetto <= 13) && (analogico) && (!uscita)) { return false; }
                    
                }
                else if (CManager.DeviceMainInfo.isAW_LOG(tipoComm) && ((Flags_AWLog & (int)CManager.Device.AW_BITMASK.PORTATA_STRAMAZZO) != 0))
                {
                    if (nMorsetto > 6) { return false; }
                    return true;
                }
                else if (tipoComm == CManager.Device_Tipo.idCommerciale.EPLOG_EVO_FIO)
                {
                    if ((analogico) && (!uscita) && (nMorsetto == 2))  { return false; }
                }
            }
            return true;
        }
        /// <summary>
        /// SB3 and SB3PLUS digital inputs 9–16 get a label pairing them with AI n − 8, so terminal
        /// 10 gives "DI 10 (AI  2)"; SB3PLUS inputs 4 and 5 get an EXP suffix. Anything else
        /// returns defstring. getMorsettoColor marks the same terminals.
        /// </summary>
        public static string getMorsettoDescr(CManager.Device_Tipo.idCommerciale tipoComm, int nMorsetto, bool analogico, bool uscita, string defstring)
        {
            string sret = defstring;
            if (CManager.Device_Tipo.gethwv(tipoComm) == CManager.DeviceMainInfo.HWV.SB3)
            {
                if ((!analogico) && (!uscita))
                {
                    if (nMorsetto >= 9 && nMorsetto <= 16) { return "DI " + nMorsetto.ToString() + " (AI  " + (nMorsetto - 8).ToString() + ")"; }
                }
            }
            else if (CManager.Device_Tipo.gethwv(tipoComm) == CManager.DeviceMainInfo.HWV.SB3PLUS)
            {
                if ((!analogico) && (!uscita))
                {
                    if (nMorsetto >= 9 && nMorsetto <= 16) { return "DI " + nMorsetto.ToString() + " (AI  " + (nMorsetto - 8).ToString() + ")"; }
                    else if ((nMorsetto == 4) || (nMorsetto == 5)) { return "DI " + nMorsetto.ToString() + " (EXP)"; }
                }
            }
            return sret;
        }
        /// <summary>
        /// Colours the same terminals that getMorsettoDescr relabels: dark olive green for DI 9–16,
        /// dark cyan for the SB3PLUS inputs 4 and 5, black otherwise.
        /// </summary>
        public static System.Drawing.Color getMorsettoColor(CManager.Device_Tipo.idCommerciale tipoComm, int nMorsetto, bool analogico, bool uscita)
        {
            System.Drawing.Color retcolor = System.Drawing.Color.Black;

            if (CManager.Device_Tipo.gethwv(tipoComm) == CManager.DeviceMainInfo.HWV.SB3)
            {
                if ((!analogico) && (!uscita))
                {
                    if (nMorsetto >= 9 && nMorsetto <= 16) { retcolor = System.Drawing.Color.DarkOliveGreen; }
                }
            }
            else if (CManager.Device_Tipo.gethwv(tipoComm) == CManager.DeviceMainInfo.HWV.SB3PLUS)
            {
                
                if ((!analogico) && (!uscita))
                {
                    if (nMorsetto >= 9 && nMorsetto <= 16) { retcolor = System.Drawing.Color.DarkOliveGreen; }
                    else if ((nMorsetto == 4) || (nMorsetto == 5)) { retcolor = System.Drawing.Color.DarkCyan; }
                }
                
            }
            return retcolor;
        }
        /// <summary>
        /// Terminal count of a logic type for a model, from its hardware version; types not listed
        /// give 0 (AO on SB3, for example). AQL_DISCOVERY is tested by id before the general AQL
        /// check so it gets its own counts. Where CNT falls through to DI, counters share the DI
        /// count.
        /// </summary>
        public static int GetNumMorsettiFromDevice(CManager.Device_Tipo.idCommerciale commerciale, CVariabile.ECanTypeLog Typ, int gLogExp = 0)
        {
            int nmorsetti=0;
            if( CManager.Device_Tipo.gethwv(commerciale)== CManager.DeviceMainInfo.HWV.SB2)
            {
                switch(Typ)
                {
                    case CVariabile.ECanTypeLog.AI: nmorsetti = 8; break;
                    case CVariabile.ECanTypeLog.CNT: 
                    case CVariabile.ECanTypeLog.DI: nmorsetti = 16; break;
                    case CVariabile.ECanTypeLog.DO: nmorsetti = 8; break;
                    case CVariabile.ECanTypeLog.AO: nmorsetti = 2; break;
                }
            }
            else if( CManager.Device_Tipo.gethwv(commerciale)== CManager.DeviceMainInfo.HWV.SB3)
            {
                switch(Typ)
                {
                    case CVariabile.ECanTypeLog.AI: nmorsetti = 8; break;
                    case CVariabile.ECanTypeLog.CNT: nmorsetti = 3; break;
                    case CVariabile.ECanTypeLog.DI: nmorsetti = 16; break;
                    case CVariabile.ECanTypeLog.DO: nmorsetti = 2;  break;
                }
            }
            else if (CManager.Device_Tipo.gethwv(commerciale) == CManager.DeviceMainInfo.HWV.SB3PLUS)
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: nmorsetti = 8; break;
                    case CVariabile.ECanTypeLog.CNT: nmorsetti = 3; break;
                    case CVariabile.ECanTypeLog.DI: nmorsetti = 16; break;
                    case CVariabile.ECanTypeLog.DO: nmorsetti = 6; break;
                }
            }
            else if(commerciale == CManager.Device_Tipo.idCommerciale.AQL_DISCOVERY)
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: nmorsetti = 1; break;
                    case CVariabile.ECanTypeLog.CNT:
                    case CVariabile.ECanTypeLog.DI: nmorsetti = 0; break;
                    case CVariabile.ECanTypeLog.DO: nmorsetti = 0; break;
                }
            }
            else if(CManager.Device_Tipo.gethwv(commerciale) == CManager.DeviceMainInfo.HWV.AQL)
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: nmorsetti = 7; break;
                    case CVariabile.ECanTypeLog.CNT:
                    case CVariabile.ECanTypeLog.DI: nmorsetti = 6; break;
                    case CVariabile.ECanTypeLog.DO: nmorsetti = 2; break;
                }
            }
            else if(CManager.Device_Tipo.gethwv(commerciale) == CManager.DeviceMainInfo.HWV.PQ)
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: nmorsetti = 1; break;
                    case CVariabile.ECanTypeLog.CNT:
                    case CVariabile.ECanTypeLog.DI: nmorsetti = 2; break;
                    case CVariabile.ECanTypeLog.DO: nmorsetti = 0; break;
                }
            }
            else if (CManager.Device_Tipo.gethwv(commerciale) == CManager.DeviceMainInfo.HWV.PQPLUS)
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: nmorsetti = 2; break;
                    case CVariabile.ECanTypeLog.CNT:
                    case CVariabile.ECanTypeLog.DI: nmorsetti = 2; break;
                    case CVariabile.ECanTypeLog.DO: nmorsetti = 0; break;
                }
            }
            else if(CManager.Device_Tipo.gethwv(commerciale) == CManager.DeviceMainInfo.HWV.PQEVO)
            {
                switch (Typ)
                {
                    // PQEVO_THOR has one analog input, other PQEVO models four.
                    case CVariabile.ECanTypeLog.AI: nmorsetti = commerciale == CManager.Device_Tipo.idCommerciale.PQEVO_THOR?1: 4; break;
                    case CVariabile.ECanTypeLog.CNT:
                    case CVariabile.ECanTypeLog.DI: nmorsetti = 2; break;
                    case CVariabile.ECanTypeLog.DO: nmorsetti = 0; break;
                }
            }
            else if(CManager.Device_Tipo.gethwv(commerciale) == CManager.DeviceMainInfo.HWV.AQLT)
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: nmorsetti = 2; break;
                    case CVariabile.ECanTypeLog.CNT:
                    case CVariabile.ECanTypeLog.DI: nmorsetti = 6; break;
                    case CVariabile.ECanTypeLog.DO: nmorsetti = 2; break;
                }
            }
            else if (CManager.DeviceMainInfo.isAW_LOG(commerciale))
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: nmorsetti = 11 + 2; break;
                    case CVariabile.ECanTypeLog.CNT: nmorsetti = 4; break;
                    case CVariabile.ECanTypeLog.DI: nmorsetti = 10; break;
                    case CVariabile.ECanTypeLog.DO: nmorsetti = 4; break;
                    case CVariabile.ECanTypeLog.AO: nmorsetti = 0; break;
                }
                // Any positive gLogExp adds the AW_LOG expansion maximum, so AI goes from 13 to 13
                // + 15 = 28.
                if (gLogExp > 0)
                {
                    nmorsetti += GetMaxMorsettiFromDevice_AWLOG(Typ);
                }

            }
            else if (CManager.Device_Tipo.gethwv(commerciale) == CManager.DeviceMainInfo.HWV.GLOGPlus)
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: nmorsetti = 3 + 4; break;
                    case CVariabile.ECanTypeLog.CNT: nmorsetti = 4; break;
                    case CVariabile.ECanTypeLog.DI: nmorsetti = 10; break;
                    case CVariabile.ECanTypeLog.DO: nmorsetti = 4; break;
                    case CVariabile.ECanTypeLog.AO: nmorsetti = 0; break;
                }
                // Any positive gLogExp adds the counts of every GLOGEXPnBITMASK value, whatever
                // bits gLogExp holds.
                if (gLogExp > 0)
                {
                    foreach (CManager.Device.GLOGEXPnBITMASK val in Enum.GetValues(typeof(CManager.Device.GLOGEXPnBITMASK)))
                    {
                        nmorsetti += GetNumMorsettiFromDevice(Typ, val);
                    }

                }
            }
            else if (CManager.Device_Tipo.gethwv(commerciale) == CManager.DeviceMainInfo.HWV.CP4_LOG)
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: nmorsetti = 4 + 2; break;
                    case CVariabile.ECanTypeLog.CNT: nmorsetti = 4; break;
                    case CVariabile.ECanTypeLog.DI: nmorsetti = 10; break;
                    case CVariabile.ECanTypeLog.DO: nmorsetti = 4; break;
                    case CVariabile.ECanTypeLog.AO: nmorsetti = 0; break;
                }
            }
            else if (CManager.Device_Tipo.gethwv(commerciale) == CManager.DeviceMainInfo.HWV.TL_GATEWAY)
            {
                // TL_GATEWAY has no terminals of its own; with gLogExp positive it sums the counts
                // of the main configuration set in gLogExp (TL_5, TL_15 and TL_20 exclude each
                // other) and of every other TL_Config_Main value, fitted or not.
                nmorsetti = 0;
                if (gLogExp > 0)
                {
                    foreach (CManager.Device.TL_Config_Main val in Enum.GetValues(typeof(CManager.Device.TL_Config_Main)))
                    {
                        if ((val != CManager.Device.TL_Config_Main.TL_5 && val != CManager.Device.TL_Config_Main.TL_15 && val != CManager.Device.TL_Config_Main.TL_20) || CManager.Device.has_TLGTW_Exp(val, gLogExp))
                            nmorsetti += GetNumMorsettiFromDevice(Typ, val);
                    }

                }
            }
            else if (CManager.Device_Tipo.gethwv(commerciale) == CManager.DeviceMainInfo.HWV.TLOG)
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: nmorsetti = 4 + 0; break;
                    case CVariabile.ECanTypeLog.CNT: nmorsetti = 4; break;
                    case CVariabile.ECanTypeLog.DI: nmorsetti = 8; break;
                    case CVariabile.ECanTypeLog.DO: nmorsetti = 0; break;
                    case CVariabile.ECanTypeLog.AO: nmorsetti = 0; break;
                }
            }
            else if (CManager.Device_Tipo.gethwv(commerciale) == CManager.DeviceMainInfo.HWV.TANKLOG)
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: nmorsetti = 2 + 0; break;
                    case CVariabile.ECanTypeLog.CNT: nmorsetti = 0; break;
                    case CVariabile.ECanTypeLog.DI: nmorsetti = 0; break;
                    case CVariabile.ECanTypeLog.DO: nmorsetti = 0; break;
                    case CVariabile.ECanTypeLog.AO: nmorsetti = 0; break;
                }
            }
            else if (CManager.Device_Tipo.gethwv(commerciale) == CManager.DeviceMainInfo.HWV.GLOG_SLIM)
            {
                switch (Typ)
                {
                    // GLOG_SLIM counts depend on the id: isEpLogLike models have 3 AI and no DO,
                    // EPLOG_EVO_FIO has no counters, and the rest have 2 of each.
                    case CVariabile.ECanTypeLog.AI:
                        {
                            if (CManager.DeviceMainInfo.isEpLogLike(commerciale))
                            {
                                nmorsetti = 1 + 2; break;
                            }
                            else
                            {
                                nmorsetti = 2 + 0; break;
                            }
                        }
                    case CVariabile.ECanTypeLog.CNT:
                        {
                            if (commerciale == CManager.Device_Tipo.idCommerciale.EPLOG_EVO_FIO)
                            {
                                nmorsetti = 0; break;
                            }
                            else
                            {
                                nmorsetti = 2 + 0; break;
                            }
                        }
                    case CVariabile.ECanTypeLog.DI: nmorsetti = 2 + 0; break;
                    case CVariabile.ECanTypeLog.DO:
                        {
                            if (CManager.DeviceMainInfo.isEpLogLike(commerciale))
                            {
                                nmorsetti = 0; break;
                            }
                            else
                            {
                                nmorsetti = 2 + 0; break;
                            }
                        }
                    case CVariabile.ECanTypeLog.AO: nmorsetti = 0; break;
                }
            }
            return nmorsetti;
        }
        /// <summary>
        /// Terminals added by one AW_LOG expansion; only T_MON adds digital and output terminals,
        /// the others add analog inputs only.
        /// </summary>
        public static int GetNumMorsettiFromDevice(CVariabile.ECanTypeLog Typ, CManager.Device.AW_BITMASK expTipo)
        {
            int nmorsetti = 0;
            if ((expTipo == CManager.Device.AW_BITMASK.CARICA_BATTERIA))
            {
                if (Typ == CVariabile.ECanTypeLog.AI) nmorsetti = 15;
            }
            else if (expTipo == CManager.Device.AW_BITMASK.SONDA_SA8345 || expTipo == CManager.Device.AW_BITMASK.SONDA_KELLER)
            {
                if (Typ == CVariabile.ECanTypeLog.AI) nmorsetti = 8;
            }
            else if (expTipo == CManager.Device.AW_BITMASK.T_MON)
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: nmorsetti = 8; break;
                    case CVariabile.ECanTypeLog.DI: nmorsetti = 16; break;
                    case CVariabile.ECanTypeLog.DO: nmorsetti = 8; break;
                    case CVariabile.ECanTypeLog.AO: nmorsetti = 2; break;
                }
            }
            else if (expTipo == CManager.Device.AW_BITMASK.ULTRASONIC)
            {
                if (Typ == CVariabile.ECanTypeLog.AI) nmorsetti = 1;
            }
            else if (expTipo == CManager.Device.AW_BITMASK.PORTATA_STRAMAZZO)
            {
                if (Typ == CVariabile.ECanTypeLog.AI) nmorsetti = 2;
            }
            else if (expTipo == CManager.Device.AW_BITMASK.GENERIC)
            {
                if (Typ == CVariabile.ECanTypeLog.AI) nmorsetti = 10;
            }
            return nmorsetti;
        }
        /// <summary>
        /// On the SA8345 and KELLER probes only terminals 2–4 are enabled; 1 and 5–8 return false,
        /// and any other number stays enabled.
        /// </summary>
        public static bool isMorsettoEnabled(CVariabile.ECanTypeLog Typ, CManager.Device.AW_BITMASK expTipo, int morsetto)
        {
            if ((expTipo == CManager.Device.AW_BITMASK.SONDA_SA8345) || (expTipo == CManager.Device.AW_BITMASK.SONDA_KELLER))
            {
                {
                    switch (morsetto)
                    {
                        case 1:
                        case 5:
                        case 6:
                        case 7:
                        case 8: return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Default label is the Morsetto0 resource plus the number. Probe expansions label
        /// terminals 1–8 by quantity, and PORTATA_STRAMAZZO and ULTRASONIC label their first
        /// terminals "Level-X", with "Flow" on terminal 2 for PORTATA_STRAMAZZO.
        /// </summary>
        public static string labeblEmpty_Morsetto(CVariabile.ECanTypeLog Typ, CManager.Device.AW_BITMASK expTipo, int morsetto)
        {
            string sret = Configuratore.Properties.Resources.Morsetto0.Trim() + " " + morsetto.ToString();
            if ((expTipo == CManager.Device.AW_BITMASK.SONDA_SA8345) || (expTipo == CManager.Device.AW_BITMASK.SONDA_KELLER))
            {
                {
                    switch (morsetto)
                    {
                        case 1: return "Level";
                        case 2: return "Temp";
                        case 3: return "Conduc";
                        case 4: return "pH";
                        case 5: return "Redox";
                        case 6: return "O2";
                        case 7: return "ISE";
                        case 8: return "Torbidity";
                    }
                }
            }
            if (expTipo == CManager.Device.AW_BITMASK.SONDA_KELLER)
            {
                {
                    switch (morsetto)
                    {
                        case 1: return "Level";
                        case 2: return "Temp";
                        case 3: return "Conduc";
                        case 4: return "Pressione";
                        case 5: return "Redox";
                        case 6: return "O2";
                        case 7: return "ISE";
                        case 8: return "Torbidity";
                    }
                }
            }
            else if (expTipo == CManager.Device.AW_BITMASK.PORTATA_STRAMAZZO)
            {
                switch (morsetto)
                {
                    case 1: return "Level-X";
                    case 2: return "Flow";
                }
            }
            else if (expTipo == CManager.Device.AW_BITMASK.ULTRASONIC)
            {
                if (morsetto == 1) return "Level-X";
            }
                return sret;
        }
        /// <summary>
        /// Largest extra count any AW_LOG expansion adds per type, used by the device count when
        /// gLogExp is positive; CNT and other types add 0.
        /// </summary>
        public static int GetMaxMorsettiFromDevice_AWLOG(CVariabile.ECanTypeLog Typ)
        {
            int nmorsetti = 0;
            switch (Typ)
            {
                case CVariabile.ECanTypeLog.AI:
                    nmorsetti += 15;
                    break;

                case CVariabile.ECanTypeLog.DI:
                    nmorsetti += 16;
                    break;

                case CVariabile.ECanTypeLog.DO:
                    nmorsetti += 8;
                    break;

                case CVariabile.ECanTypeLog.AO:
                    nmorsetti += 2;
                    break;

            }
            return nmorsetti;
        }


        /// <summary>
        /// Terminals added by each GLOGEXPnBITMASK expansion; MX3000 and SICK add three analog
        /// inputs each.
        /// </summary>
        public static int GetNumMorsettiFromDevice(CVariabile.ECanTypeLog Typ, CManager.Device.GLOGEXPnBITMASK expTipo)
        {
            int nmorsetti = 0;
            if (expTipo == CManager.Device.GLOGEXPnBITMASK.CAT)
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: nmorsetti = 3; break;
                    case CVariabile.ECanTypeLog.DI: nmorsetti = 8; break;
                    case CVariabile.ECanTypeLog.DO: nmorsetti = 4; break;
                }
            }
            else if (expTipo == CManager.Device.GLOGEXPnBITMASK.IO_PACK)
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: nmorsetti = 4; break;
                }
            }
            else if (expTipo == CManager.Device.GLOGEXPnBITMASK.T_MON)
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: nmorsetti = 8; break;
                    case CVariabile.ECanTypeLog.DI: nmorsetti = 16; break;
                    case CVariabile.ECanTypeLog.DO: nmorsetti = 8; break;
                    case CVariabile.ECanTypeLog.AO: nmorsetti = 2; break;
                }
            }
            else if (expTipo == CManager.Device.GLOGEXPnBITMASK.IO_PACK2)
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: nmorsetti = 4; break;
                    case CVariabile.ECanTypeLog.DI: nmorsetti = 4; break;
                    case CVariabile.ECanTypeLog.DO: nmorsetti = 2; break;
                }
            }
            else if ((expTipo == CManager.Device.GLOGEXPnBITMASK.MX3000) || (expTipo == CManager.Device.GLOGEXPnBITMASK.SICK))
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: nmorsetti = 3; break;

                }
            }
            return nmorsetti;
        }
        /// <summary>
        /// Aqualog SA8345 probe: only terminals 2–4 are enabled, as in the AW_LOG version.
        /// </summary>
        public static bool isMorsettoEnabled(CVariabile.ECanTypeLog Typ, CManager.Device.AQLEXPnBITMASK expTipo, int morsetto)
        {
            if ((expTipo == CManager.Device.AQLEXPnBITMASK.SONDA_SA8345))
            {
                {
                    switch (morsetto)
                    {
                        case 1:
                        case 5:
                        case 6:
                        case 7:
                        case 8: return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// SA8345 probe labels match the AW_LOG version; TOBIDITA labels its single terminal; other
        /// expansions keep the default label.
        /// </summary>
        public static string labeblEmpty_Morsetto(CVariabile.ECanTypeLog Typ, CManager.Device.AQLEXPnBITMASK expTipo, int morsetto)
        {
            string sret = Configuratore.Properties.Resources.Morsetto0.Trim() + " " + morsetto.ToString();
            if ((expTipo == CManager.Device.AQLEXPnBITMASK.SONDA_SA8345))
            {
                {
                    switch (morsetto)
                    {
                        case 1: return "Level";
                        case 2: return "Temp";
                        case 3: return "Conduc";
                        case 4: return "pH";
                        case 5: return "Redox";
                        case 6: return "O2";
                        case 7: return "ISE";
                        case 8: return "Torbidity";
                    }
                }
            }
            if (expTipo == CManager.Device.AQLEXPnBITMASK.TOBIDITA)
            {
                {
                    switch (morsetto)
                    {
                        case 1: return "Torbidity";
                    }
                }
            }
            return sret;
        }
        /// <summary>
        /// PQ expansions label terminal 1 "Ultrasonic" and, for PORTATA_STRAMAZZO, terminal 2
        /// "Flow".
        /// </summary>
        public static string labeblEmpty_Morsetto(CVariabile.ECanTypeLog Typ, CManager.Device.PQ_BITMASK expTipo, int morsetto)
        {
            string sret = Configuratore.Properties.Resources.Morsetto0.Trim() + " " + morsetto.ToString();
            if (expTipo == CManager.Device.PQ_BITMASK.PORTATA_STRAMAZZO)
            {
                switch (morsetto)
                {
                    case 1: return "Ultrasonic";
                    case 2: return "Flow";
                    
                }
            }
            else if (expTipo == CManager.Device.PQ_BITMASK.ULTRASONIC)
            {
                if (morsetto == 1)  return "Ultrasonic";
            }
            return sret;
        }
        /// <summary>
        /// PQ expansions add analog inputs only: 2 for PORTATA_STRAMAZZO, 1 for ULTRASONIC.
        /// </summary>
        public static int GetNumMorsettiFromDevice(CVariabile.ECanTypeLog Typ, CManager.Device.PQ_BITMASK expTipo)
        {
            int nmorsetti = 0;
            if (expTipo == CManager.Device.PQ_BITMASK.PORTATA_STRAMAZZO)
            {
                if (Typ == CVariabile.ECanTypeLog.AI) nmorsetti = 2;
                
            }
            else if (expTipo == CManager.Device.PQ_BITMASK.ULTRASONIC)
            {
                if (Typ == CVariabile.ECanTypeLog.AI) nmorsetti = 1;
            }
            return nmorsetti;
        }
        /// <summary>
        /// Aqualog expansions: SA8345 adds 8 analog inputs, TOBIDITA 1.
        /// </summary>
        public static int GetNumMorsettiFromDevice(CVariabile.ECanTypeLog Typ, CManager.Device.AQLEXPnBITMASK expTipo)
        {
            int nmorsetti = 0;
            if ((expTipo == CManager.Device.AQLEXPnBITMASK.SONDA_SA8345)) 
            {
                if (Typ == CVariabile.ECanTypeLog.AI) nmorsetti = 8;
            }
            else if ((expTipo == CManager.Device.AQLEXPnBITMASK.TOBIDITA))
            {
                if (Typ == CVariabile.ECanTypeLog.AI) nmorsetti = 1;
            }
            return nmorsetti;
        }

        /// <summary>
        /// Terminals of each gateway configuration value. The T_MON variants add 8 AI, 8 DO and 2
        /// AO, 16 DI except T_MON_4 with 14, and only T_MON_1 adds 2 counters. T_POWER adds 2 AI;
        /// other values add nothing.
        /// </summary>
        public static int GetNumMorsettiFromDevice(CVariabile.ECanTypeLog Typ, CManager.Device.TL_Config_Main expTipo)
        {
            int nmorsetti = 0;
            if (expTipo == CManager.Device.TL_Config_Main.TL_5)
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: nmorsetti += 4; break;
                    case CVariabile.ECanTypeLog.DI: nmorsetti += 8; break;
                    case CVariabile.ECanTypeLog.DO: nmorsetti += 2; break;
                    case CVariabile.ECanTypeLog.CNT: nmorsetti += 2; break;
                }
            }
            else if (expTipo == CManager.Device.TL_Config_Main.TL_15)
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: nmorsetti += 8; break;
                    case CVariabile.ECanTypeLog.DI: nmorsetti += 16; break;
                    case CVariabile.ECanTypeLog.DO: nmorsetti += 8; break;
                    case CVariabile.ECanTypeLog.CNT: nmorsetti += 2; break;
                }
            }
            else if (expTipo == CManager.Device.TL_Config_Main.TL_20)
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: nmorsetti += 8; break;
                    case CVariabile.ECanTypeLog.DI: nmorsetti += 32; break;
                    case CVariabile.ECanTypeLog.DO: nmorsetti += 8; break;
                    case CVariabile.ECanTypeLog.CNT: nmorsetti += 2; break;
                }
            }
            else if ((expTipo == CManager.Device.TL_Config_Main.T_MON_1) ||
                (expTipo == CManager.Device.TL_Config_Main.T_MON_2) ||
                (expTipo == CManager.Device.TL_Config_Main.T_MON_3) ||
                (expTipo == CManager.Device.TL_Config_Main.T_MON_4)
                )
            {
                switch (Typ)
                {
                    case CVariabile.ECanTypeLog.AI: nmorsetti += 8; break;
                    case CVariabile.ECanTypeLog.DI: nmorsetti += expTipo == CManager.Device.TL_Config_Main.T_MON_4 ? 14 : 16; break;
                    case CVariabile.ECanTypeLog.DO: nmorsetti += 8; break;
                    case CVariabile.ECanTypeLog.AO: nmorsetti += 2; break;
                    case CVariabile.ECanTypeLog.CNT: nmorsetti += expTipo == CManager.Device.TL_Config_Main.T_MON_1 ? 2 : 0; break;
                }
            }

            else
            {
                if ((expTipo == CManager.Device.TL_Config_Main.T_POWER) && (Typ == CVariabile.ECanTypeLog.AI))
                {
                    nmorsetti += 2;
                }
            }
            return nmorsetti;
        }
        /// <summary>
        /// Per Aqualog e SB
        /// </summary>
        /// <param name="nTipo"></param>
        /// <param name="nMorsetto"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<CVariabile.ComboboxItem> getListItemECanTypeMorsettoAI(CManager.Device_Tipo.idCommerciale nTipo, int nMorsetto,bool uscita = false)
        {
            // Each allowed type may expand to several combo entries, hence AddRange; order follows
            // getListECanTypeMorsettoAI.
            System.Collections.Generic.List<CVariabile.ECanTypeMorsettoAI> l_e = getListECanTypeMorsettoAI(nTipo, nMorsetto, uscita);

            System.Collections.Generic.List<CVariabile.ComboboxItem> l_c = new System.Collections.Generic.List<CVariabile.ComboboxItem>();

            
            foreach (CVariabile.ECanTypeMorsettoAI e in l_e)
            {
                
                l_c.AddRange(CVariabile.getlistItem(e));
                
            }

            return l_c;
        }

        /// <summary>
        /// True when the terminal can act as a counter: AW_LOG terminals up to 10, GLOGPlus and
        /// CP4_LOG up to 10 except 7, TL_GATEWAY up to 2, or up to 6 with a T_MON_1 expansion,
        /// C_LOG_PS only terminal 1, and other models up to their CNT count (3 on SB3).
        /// </summary>
        public static bool isCounter(CManager.Device_Tipo.idCommerciale commerciale, int nMorsetto, int glogexp)
        {
            if (CManager.DeviceMainInfo.isAW_LOG(commerciale))
            {
                if (nMorsetto <= 10)
                {
                    return true;
                }
                else return false;
            }
            else if (CManager.Device_Tipo.gethwv(commerciale) == CManager.DeviceMainInfo.HWV.GLOGPlus || CManager.Device_Tipo.gethwv(commerciale) == CManager.DeviceMainInfo.HWV.CP4_LOG)
            {
                if (nMorsetto <= 10 && nMorsetto != 7)
                {
                    return true;
                }
                else return false;
            }
            else if (CManager.Device_Tipo.gethwv(commerciale) == CManager.DeviceMainInfo.HWV.TL_GATEWAY)
            {
                if (nMorsetto <= 2)
                {
                    return true;
                }
                else if (CManager.Device.has_TLGTW_Exp(CManager.Device.TL_Config_Main.T_MON_1, glogexp))
                {
                    if (nMorsetto <= 6)
                    {
                        return true;
                    }
                    else return false;
                }
                else return false;
            }
            else if (commerciale == CManager.Device_Tipo.idCommerciale.C_LOG_PS)
            {
                if (nMorsetto == 1)
                {
                    return true;
                }
                else return false;
            }
            else if (nMorsetto <= GetNumMorsettiFromDevice(commerciale, CVariabile.ECanTypeLog.CNT, 0))
            {
                return true;
            }
            else return false;
        }
        /// <summary>
        /// isAvgCounter rules: AW_LOG terminals up to 6; AQL, AQLT, GLOGPlus and CP4_LOG only
        /// terminals 1 and 2; never on TL_GATEWAY; every terminal on other models.
        /// </summary>
        public static bool isAvgCounter(CManager.Device_Tipo.idCommerciale commerciale, int nMorsetto)
        {
            if (CManager.DeviceMainInfo.isAW_LOG(commerciale))
            {
                if (nMorsetto <= 6)
                {
                    return true;
                }
                else return false;
            }
            else
            {
                CManager.DeviceMainInfo.HWV _hwv = CManager.Device_Tipo.gethwv(commerciale);
                if (_hwv == CManager.DeviceMainInfo.HWV.AQL || _hwv == CManager.DeviceMainInfo.HWV.AQLT)
                {
                    if (nMorsetto == 1 || nMorsetto == 2) return true;
                    else return false;
                }
                else if (_hwv == CManager.DeviceMainInfo.HWV.TL_GATEWAY)
                {
                    return false;
                }
                else if (_hwv == CManager.DeviceMainInfo.HWV.GLOGPlus || _hwv == CManager.DeviceMainInfo.HWV.CP4_LOG)
                {
                    if (nMorsetto == 1 || nMorsetto == 2) return true;
                    else return false;
                }
                else return true;
            }
        }
        /// <summary>
        /// Per Aqualog e SB
        /// </summary>
        /// <param name="nTipo"></param>
        /// <param name="nMorsetto"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<CVariabile.ECanTypeMorsettoAI> getListECanTypeMorsettoAI(CManager.Device_Tipo.idCommerciale nTipo, int nMorsetto,bool uscita = false)
        {
            // Allowed analog input types by hardware version and terminal. A terminal with no rule
            // yields an empty list, e.g. terminal 23 on a non-AW_LOG GLOGPlus input.
            CManager.DeviceMainInfo.HWV hwv = CManager.Device_Tipo.gethwv(nTipo);
            System.Collections.Generic.List<CVariabile.ECanTypeMorsettoAI> l_e = new System.Collections.Generic.List<CVariabile.ECanTypeMorsettoAI>();

            // AQL, PQ and PQPLUS: terminals 1–3 take pressure-cell and polynomial types, 7 takes
            // CTM_PT1000, all others CTM_4_20_MA or CTM_0_2_5_V.
            if ((hwv == CManager.DeviceMainInfo.HWV.AQL) || (hwv == CManager.DeviceMainInfo.HWV.PQ) || (hwv == CManager.DeviceMainInfo.HWV.PQPLUS))
            {
                if (nMorsetto == 1 || nMorsetto == 2 || nMorsetto == 3)
                {
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_128);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_64);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_32);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_16);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_8);
					l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_STS_BAR);
					l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_STS_mBAR);
					l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_GEMS_BAR);
					l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_GEMS_mBAR);
					l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_STS_BAR);
					l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_STS_mBAR);
					l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_GEMS_BAR);
					l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_GEMS_mBAR);
				}
                else if (nMorsetto == 7)
                {
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_PT1000);
                }
                else
                {
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_0_2_5_V);
                }
            }
            else if (hwv == CManager.DeviceMainInfo.HWV.PQEVO)
            {
                // PQEVO: terminals 1 and 2 take the pressure-cell and polynomial list; others take
                // CTM_4_20_MA and CTM_4_20_MA_passivo.
                if (nMorsetto == 1 || nMorsetto == 2)
                {
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_128);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_64);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_32);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_16);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_8);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_STS_BAR);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_STS_mBAR);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_GEMS_BAR);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_GEMS_mBAR);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_STS_BAR);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_STS_mBAR);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_GEMS_BAR);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_GEMS_mBAR);
                }
                else
                {
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA_passivo);
                    
                }
            }
            else if (hwv == CManager.DeviceMainInfo.HWV.AQLT)
            {
                // AQLT accepts the same list on every terminal.
                l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_128);
                l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_64);
                l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_32);
                l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_16);
                l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_8);
                l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA);
                l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_0_10_V);
                l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_STS_BAR);
                l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_STS_mBAR);
                l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_GEMS_BAR);
                l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_GEMS_mBAR);
                l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_STS_BAR);
                l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_STS_mBAR);
                l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_GEMS_BAR);
                l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_GEMS_mBAR);
            }
            else if ((hwv == CManager.DeviceMainInfo.HWV.GLOGPlus) || (hwv == CManager.DeviceMainInfo.HWV.CP4_LOG))
            {
                if (!uscita)
                {
                    if (nMorsetto == 1 || nMorsetto == 2 || nMorsetto == 3)
                    {
                        l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_128);
                        l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_64);
                        l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_32);
                        l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_16);
                        l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_8);
                        l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_STS_BAR);
                        l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_STS_mBAR);
                        l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_GEMS_BAR);
                        l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_GEMS_mBAR);
                        l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_STS_BAR);
                        l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_STS_mBAR);
                        l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_GEMS_BAR);
                        l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_GEMS_mBAR);
                    }
                    else if (nMorsetto == 4 || nMorsetto == 5)
                    {
                        l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_PT1000);
                        l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_PT100);
                    }
                    else if (nMorsetto == 6 || nMorsetto == 7)
                    {
                        // AW_LOG models get nothing from this branch for terminals 6–7; the AW_LOG
                        // block below gives 6–13 the three 4–20 mA variants, so both rules must
                        // change together.
                        if (!CManager.DeviceMainInfo.isAW_LOG(nTipo))
                        {
                            l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA);
                            l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_0_5_V);
                        }
                    }
                    // AW_LOG terminals from 14 up take CTM_4_20_MA or CTM_0_5_V.
                    if (CManager.DeviceMainInfo.isAW_LOG(nTipo))
                    {
                        if (nMorsetto >= 6 && nMorsetto <= 13)
                        {
                            l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA);
                            l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA_12V);
                            l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA_passivo);
                        }
                        else if (nMorsetto >= 14)
                        {
                            l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA);
                            l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_0_5_V);
                        }
                    }
                    else
                    {
                        // AQL_MON_PLUS accepts only CTM_4_20_MA on 8–16; other models follow the
                        // per-terminal rules below.
                        if (nTipo == CManager.Device_Tipo.idCommerciale.AQL_MON_PLUS)
                        {
                            if (nMorsetto >= 8 && nMorsetto <= 16)
                            {
                                l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA);
                            }
                        }
                        else if ((nMorsetto == 8 || nMorsetto == 9))
                        {
                            l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA);
                            l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_0_10_V);
                        }
                        else if (nMorsetto == 10)
                        {
                            l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_5_5_V);
                        }
                        else if (nMorsetto >= 11 && nMorsetto <= 18)
                        {
                            l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA);
                            l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_0_10_V);
                        }
                        else if (nMorsetto >= 19 && nMorsetto <= 22)
                        {
                            l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA);
                            l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_0_5_V);
                            l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_0_10_V);
                            l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_10_10_V);
                        }
                    }
                }
                else
                {
                    // Outputs on GLOGPlus and CP4_LOG take only CTM_0_10_V.
                    if (uscita)
                    {
                        l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_0_10_V);
                    }
                }
            }
            else if (nTipo == CManager.Device_Tipo.idCommerciale.C_LOG_PS)
            {
                l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA);
            }
            else if (nTipo == CManager.Device_Tipo.idCommerciale.C_LOG_VV)
            {
                l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA);
            }
            else if (hwv == CManager.DeviceMainInfo.HWV.TLOG)
            {
                l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA);
            }
            else if (hwv == CManager.DeviceMainInfo.HWV.GLOG_SLIM)
            {
                // On isEpLogLike models terminal 2 is treated as terminal 1, so it gets the
                // pressure-cell list.
                if (CManager.DeviceMainInfo.isEpLogLike(nTipo) && nMorsetto == 2)
                {
                    nMorsetto = 1;
                }
                if (nMorsetto == 1)
                {
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_128);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_64);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_32);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_16);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_8);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_STS_BAR);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_STS_mBAR);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_GEMS_BAR);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_GEMS_mBAR);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_STS_BAR);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_STS_mBAR);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_GEMS_BAR);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_GEMS_mBAR);
                }
                else
                {
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_PT1000);
                }
            }
            else if (hwv == CManager.DeviceMainInfo.HWV.TANKLOG)
            {
                l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_0_2_5_V_ROCHESTER);
            }

            else if (hwv == CManager.DeviceMainInfo.HWV.SB2)
            {
                // SB2 inputs take three types plus CTM_0_10_V and outputs only CTM_0_10_V; the
                // final branch, reached by any version not matched above, does the same with
                // CTM_4_20_MA alone for inputs.
                if (!uscita)
                {
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_0_20_MA);
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_0_5_V);
                }
                l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_0_10_V);
            }
            else
            {
                //SB3
                if (!uscita)
                {
                    l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_4_20_MA);
                }
                l_e.Add(CVariabile.ECanTypeMorsettoAI.CTM_0_10_V);
            }

            return l_e;
        }
        /// <summary>
        /// Per Aqualog e SB
        /// </summary>
        /// <param name="nTipo"></param>
        /// <param name="nMorsetto"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<int> getListIntECanTypeMorsettoAI(CManager.Device_Tipo.idCommerciale nTipo, int nMorsetto, bool uscita = false) 
        {
            // Same list as enum integer values, in the same order.
            System.Collections.Generic.List<CVariabile.ECanTypeMorsettoAI> l_e = getListECanTypeMorsettoAI(nTipo, nMorsetto, uscita);

            System.Collections.Generic.List<int> l_i = new System.Collections.Generic.List<int>();

            foreach (CVariabile.ECanTypeMorsettoAI e in l_e)
            {
                l_i.Add((int)e);
            }
            return l_i;
        }
        /// <summary>
        /// Per Aqualog e SB
        /// </summary>
        /// <param name="nTipo"></param>
        /// <param name="nMorsetto"></param>
        /// <returns></returns>
        public static string getListStringECanTypeMorsettoAI(CManager.Device_Tipo.idCommerciale nTipo, int nMorsetto, bool uscita = false)
        {
            // Comma-joined integer codes with no trailing comma, so values a and b give "a,b"; an
            // empty list gives an empty string.
            string s = String.Empty;

            System.Collections.Generic.List<int> l_i = getListIntECanTypeMorsettoAI(nTipo, nMorsetto, uscita);

            foreach (int e in l_i)
            {
                s += e.ToString() + ",";
            }
            if (s != String.Empty)
                s = s.Substring(0,s.Length-1);
            return s;
        }

        /// <summary>
        /// Adds the derived variables of an AI channel whose lMBAddr is its index n: an LV _x100 at
        /// 1424 + 2n only for SB-like models whose AI count exceeds n, and always a _UI at 4000 +
        /// 2n. For n = 3 these are 1430 and 4006.
        /// </summary>
        public static void AutogenRespectiveAI(System.Collections.Generic.List<CManager.Variabile> gcolCanali,CManager.Variabile tCanaleAI, CManager.Device device)
        {
            CManager.Variabile var1 = new CManager.Variabile();

            //automatiche
            if (tCanaleAI.lMBAddr < GetNumMorsettiFromDevice(device.nTipoDevice, CVariabile.ECanTypeLog.AI, 0) && CManager.DeviceMainInfo.isSBLike(CManager.Device_Tipo.gethwv(device.nTipoDevice)))
            {
                var1 = new CManager.Variabile();
                var1.sTag = tCanaleAI.sTag + "_x100";
                var1.genType = CVariabile.EGenType.DERIV;
                var1.setSrcVar(tCanaleAI, CVariabile.ECan_srcVar_typeDest.AI);

                var1.varTypeFisic = CVariabile.ECanTypeFis.VIRTUALE;
                var1.varTypeLogic = CVariabile.ECanTypeLog.LV;
                // Index 3 gives 3 × 2 + 1424 = 1430; getMbSourcefromMbDeriv maps it back to 3.
                var1.lMBAddr = tCanaleAI.lMBAddr * 2 + CMappatore.AItoLVstart;
                var1.psParam.LV.pfLVFScala = 1;
                var1.sUmis = tCanaleAI.sUmis;
                if (tCanaleAI.sDescrizione.Trim(new char[] { ' ' }).Length > 0)
                {
                    var1.sDescrizione = tCanaleAI.sDescrizione + "_x100";
                }
                else
                {
                    var1.sDescrizione = tCanaleAI.sTag + "_x100";
                }

                gcolCanali.Add(var1);
            }
            //canale unità ingegneristiche

            var1 = new CManager.Variabile();
            var1.sTag = tCanaleAI.sTag + "_UI";

            var1.setSrcVar(tCanaleAI, CVariabile.ECan_srcVar_typeDest.AI);
            var1.genType = CVariabile.EGenType.DERIV;
            var1.varTypeFisic = CVariabile.ECanTypeFis.VIRTUALE;
            // _UI is FV unless the device has the GENERIC AW expansion and either
            // Version_AWHasNewGenericExp() is true or its version is empty; then the type comes
            // from the channel's AWCustomExpVars.FormatoDato.
            if (device.has_AWLog_Exp(CManager.Device.AW_BITMASK.GENERIC ))
            {
                if (device.Version_AWHasNewGenericExp() || String.IsNullOrEmpty(device.version))
                {
                    var1.varTypeLogic = AWCustomExp.GetTypeLogFromGenericExpVar(tCanaleAI.AWCustomExpVars.FormatoDato);
                }
                else
                {
                    var1.varTypeLogic = CVariabile.ECanTypeLog.FV;
                }
            }
            else
            {
                var1.varTypeLogic = CVariabile.ECanTypeLog.FV;
            }
            var1.lMBAddr = tCanaleAI.lMBAddr * 2 + CMappatore.AItoFVstart;

            var1.sDescrizione = tCanaleAI.sDescrizione;
            var1.sDescrizioneBis = tCanaleAI.sDescrizioneBis;
            
            var1.sUmis = tCanaleAI.sUmis;
            // _UI carries the source's full-scale limits and both descriptions, while _x100 gets
            // an LV scale of 1 and a description suffixed _x100.
            var1.psParam.ANL.dFondoScala_min = tCanaleAI.psParam.ANL.dFondoScala_min;
            var1.psParam.ANL.dFondoScala_max = tCanaleAI.psParam.ANL.dFondoScala_max;

            gcolCanali.Add(var1);
        }

        /// <summary>
        /// Picks the SB or the other index layout by hardware version. For every range both layouts
        /// share, the SB value is 99999 plus the other one: CO 1024 gives 101751 against 1752.
        /// </summary>
        public static int setQualityAddress(CManager.DeviceMainInfo.HWV hwv, CMappatore.AREA area, int _ChannelMBAddress)
        {
            if (CManager.DeviceMainInfo.isSBLike(hwv))
            {
                return setQualityAddressSB(area, _ChannelMBAddress);
            }
            else
            {
                return setQualityAddressAQL(area, _ChannelMBAddress);
            }
        }
        /// <summary>
        /// Each range's base is the running count of entries before it, in the order HR rows 0–3,
        /// coils 1024–1999 and 2235–2458, input status, IR 0–255, IR 970–1001, HR 4726–6063, coils
        /// 2459–6721, HR 6064–6159 and HR from 9998; CO starts at 1751 = 50 + 150 + 202 + 1349.
        /// Unmatched addresses give 0.
        /// </summary>
        public static int setQualityAddressAQL(CMappatore.AREA area, int _ChannelMBAddress)
        {
            int _QualityIndex = 0;
            switch (area)
            {
                case CMappatore.AREA.HR:
                    if (_ChannelMBAddress >= 1024 && _ChannelMBAddress < 1124)
                    {
                        _QualityIndex = ((_ChannelMBAddress - 1024) / 2) + 1;
                    }
                    else if (_ChannelMBAddress >= 1124 && _ChannelMBAddress < 1424)
                    {
                        // HR 1130 gives 50 + (1130 − 1124) / 2 + 1 = 54; 1131 shares that index
                        // because HR ranges count two-word values.
                        _QualityIndex = 50 + ((_ChannelMBAddress - 1124) / 2) + 1;
                    }
                    else if (_ChannelMBAddress >= 1496 && _ChannelMBAddress < CMappatore.CNTtoFvPresetStart)
                    {
                        _QualityIndex = 200 + ((_ChannelMBAddress - 1496) / 2) + 1;
                    }
                    else if (_ChannelMBAddress >= LadderAddrLVStart3 && _ChannelMBAddress < 4630)
                    {
                        // The HR limits are initSB's rows: 1932 + 2 × 1349 = 4630 ends row 3, so
                        // addresses 1424–1495, 1900–1931 and 4630–4725 match no range.
                        _QualityIndex = 402 + ((_ChannelMBAddress - LadderAddrLVStart3) / 2) + 1;
                    }
                    else if (_ChannelMBAddress >= 4726 && _ChannelMBAddress < CMappatore.CNTtoPOS_FVstart)
                    {
                        _QualityIndex = 4262 + ((_ChannelMBAddress - 4726) / 2) + 1;
                    }
                    else if (_ChannelMBAddress >= CMappatore.CNTtoPOS_FVstart && _ChannelMBAddress < 6160)
                    {
                        _QualityIndex = 9194 + ((_ChannelMBAddress - CMappatore.CNTtoPOS_FVstart) / 2) + 1;
                    }
                    else if (_ChannelMBAddress >= CMappatore.MB_SIGGSM && _ChannelMBAddress < (19336))
                    {
                        // 9998 + 2 × 4669 = 19336 ends SB row 6; MB_SIGGSM itself gives 9242 + 0 +
                        // 1 = 9243.
                        _QualityIndex = 9242 + ((_ChannelMBAddress - CMappatore.MB_SIGGSM) / 2) + 1;
                    }
                    break;

                case CMappatore.AREA.CO:
                    if(_ChannelMBAddress >= 1024 && _ChannelMBAddress < CMappatore.ParamHRPID1Start)
                    {
                        // Coils take one index per address: 1030 gives 1751 + 6 + 1 = 1758.
                        _QualityIndex = 1751 + _ChannelMBAddress - 1024 + 1;
                    }
                    else if(_ChannelMBAddress >= 2235 && _ChannelMBAddress < 2459)
                    {
                        _QualityIndex = 2727 + _ChannelMBAddress - 2235 + 1;
                    }
                    else if (_ChannelMBAddress >= 2459 && _ChannelMBAddress < 6722)
                    {
                        _QualityIndex = 4931 + _ChannelMBAddress - 2459 + 1;
                    }
                    break;

                case CMappatore.AREA.IS:
                    if (_ChannelMBAddress >= 0 && _ChannelMBAddress < 1039)
                    {
                        _QualityIndex = 2951 + _ChannelMBAddress + 1;
                    }
                    break;

                case CMappatore.AREA.IR:
                    if (_ChannelMBAddress >= 0 && _ChannelMBAddress < 256)
                    {
                        // IR 0–255 take one index per address, IR 970–1001 one per pair of
                        // addresses.
                        _QualityIndex = 3990 + _ChannelMBAddress + 1;
                    }
                    else if (_ChannelMBAddress >= 970 && _ChannelMBAddress < 1002)
                    {
                        _QualityIndex = 4246 + ((_ChannelMBAddress - 970) / 2) + 1;
                    }
                    break;
            }

            return _QualityIndex;

        }

        /// <summary>
        /// Same running count based at 100000 and zero-based, so HR 1130 gives 100050 + 3 = 100053.
        /// HR and coil addresses below 1024 get indexes from 113911 and 114935, which continue the
        /// count after the last HR range (109242 + 4669 = 113911). Unmatched addresses give 262143.
        /// </summary>
        public static int setQualityAddressSB(CMappatore.AREA area,int address)
        {
            int _Quality_Index = 262143;

            switch (area)
            {
                case CMappatore.AREA.HR:
                    {
                        if (address < 1024)
                        {
                            // HR addresses below 1024 take one index per address rather than one
                            // per pair.
                            _Quality_Index = 113911 + address;
                        }
                        else if (address >= 1024 && address < 1124)
                        {
                            _Quality_Index = 
                                                100000 + ((address - 1024) / 2);
                        }
                        else if (address >= 1124 && address < 1424)
                        {
                            _Quality_Index = 
                                                100050 + ((address - 1124) / 2);
                        }
                        else if (address >= 1496 && address < CMappatore.CNTtoFvPresetStart)
                        {
                            _Quality_Index = 
                                                100200 + ((address - 1496) / 2);
                        }
                        else if (address >= LadderAddrLVStart3 && address < 4630)
                        {
                            _Quality_Index = 
                                                100402 + ((address - LadderAddrLVStart3) / 2);
                        }
                        else if (address >= 4726 && address < CMappatore.CNTtoPOS_FVstart)
                        {
                            _Quality_Index = 
                                                104262 + ((address - 4726) / 2);
                        }
                        else if (address >= CMappatore.CNTtoPOS_FVstart && address < 6160)
                        {
                            _Quality_Index = 
                                                109194 + ((address - CMappatore.CNTtoPOS_FVstart) / 2);
                        }
                        else if (address >= CMappatore.MB_SIGGSM && address < (19336))
                        {
                            _Quality_Index = 
                                                109242 + ((address - CMappatore.MB_SIGGSM) / 2);
                        }

                        break;
                    }

                case CMappatore.AREA.CO:
                    {
                        if (address < 1024)
                        {
                            _Quality_Index = 114935 + address;
                        }
                        else if (address >= 1024 && address < (CMappatore.ParamHRPID1Start))
                        {
                            _Quality_Index = 
                                                101751 + address - 1024;
                        }
                        else if (address >= 2235 && address < 2459)
                        {
                            _Quality_Index = 
                                                102727 + address - 2235;
                        }
                        else if (address >= 2459 && address < 6722)
                        {
                            _Quality_Index = 
                                                104931 + address - 2459;
                        }

                        break;
                    }
                case CMappatore.AREA.IS:
                    {
                        if (address >= 0 && address < 1039)
                        {
                            _Quality_Index = 
                                                102951 + address;
                        }

                        break;
                    }
                case CMappatore.AREA.IR:
                    {
                        if (address >= 0 && address < 256)
                        {
                            _Quality_Index = 
                                                103990 + address;
                        }
                        else if (address >= 970 && address < 1002)
                        {
                            _Quality_Index = 
                                                104246 + ((address - 970) / 2);
                        }

                        break;
                    }
            }

            return _Quality_Index;
        }
        /// <summary>
        /// Coils of each PID block, counted from MB_PID1 and MB_PID2; every entry falls in the
        /// default CO presettable range 1324–1722.
        /// </summary>
        private static readonly int[] PID1CO = { MB_PID1, MB_PID1 + 1, MB_PID1 + 4, MB_PID1 + 5, MB_PID1 + 6, MB_PID1 + 32 };
        private static readonly int[] PID2CO = { MB_PID2, MB_PID2 + 1, MB_PID2 + 4, MB_PID2 + 5, MB_PID2 + 6, MB_PID2 + 25 };
        /// <summary>
        /// HR addresses of PID1: two in the LV default range plus offsets in the PID1 block from
        /// 2000; every entry passes canIsPresettable for HR, and isPIDGeneral checks this table
        /// before PID2HR.
        /// </summary>
        private static readonly int[] PID1HR =
        {
            1080,1132, ParamHRPID1Start,ParamHRPID1Start +2, ParamHRPID1Start +4, 
            ParamHRPID1Start +6, ParamHRPID1Start +8,ParamHRPID1Start+18,ParamHRPID1Start+22,ParamHRPID1Start + 32,
            ParamHRPID1Start + 34, ParamHRPID1Start + 36, ParamHRPID1Start + 38,ParamHRPID1Start + 40,ParamHRPID1Start + 42,
            ParamHRPID1Start + 44,ParamHRPID1Start + 48,ParamHRPID1Start + 56,ParamHRPID1Start + 60
        };
        /// <summary>
        /// PID2 counterpart with the same offsets from 2100 and its own two LV addresses, 1130 and
        /// 1134.
        /// </summary>
        private static readonly int[] PID2HR = { 1130, 1134, ParamHRPID2Start , ParamHRPID2Start + 2, ParamHRPID2Start + 4, 
            ParamHRPID2Start + 6, ParamHRPID2Start + 8, ParamHRPID2Start + 18, ParamHRPID2Start + 22,
            ParamHRPID2Start + 32, ParamHRPID2Start + 34, ParamHRPID2Start + 36, ParamHRPID2Start + 38,
            ParamHRPID2Start + 40, ParamHRPID2Start + 42, ParamHRPID2Start + 44, ParamHRPID2Start + 48, 
            ParamHRPID2Start + 56,ParamHRPID2Start + 60};
    }


}
