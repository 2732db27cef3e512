using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Threading;
using System.IO;
using Newtonsoft.Json;
using System.Windows.Forms;
using Microsoft.CSharp.RuntimeBinder;
using static Configuratore.CManager;
using static Configuratore.Program;

namespace Configuratore
{
    public static partial class CUtilityDesktop
    {
        public partial class LogicLab
        {
            static void Example()
            {
                PrintAllLogicLab();
                // start LogicLab.exe
                int useProject = 1;
                string exeFile = @"C:\Program Files (x86)\Axel PC Tools\LogicLab5\LogicLab.exe";
                string cmdLine;
                if (useProject != 0)
                    // create new project with chosen settings (project name, destination directory, target)
                    cmdLine = "/NEWPRJ:fast1 /DESTDIR:L:\\projects\\fast1 /TGT:StarboxSmart_1p0 /NOSPLASH";
                else
                    // open existing project
                    cmdLine = @"L:\projects\fast1\fast1.plcprj /NOSPLASH";

                Process process = Process.Start(exeFile, cmdLine);


                // get the com/automation interface, if not available quit
                object logicLab = null;
                for (int i = 0; i < 5; i++)
                {
                    Thread.Sleep(500); // 500ms
                    logicLab = GetLogicLabInstance(process.Id);
                    if (logicLab != null)
                        break;
                }
                if (logicLab == null)
                {
                    return;
                }

                // wait loading of all extensions
                AlFrameworkLib.AlCOMInterface alCOM = (AlFrameworkLib.AlCOMInterface)logicLab;
                while (!alCOM.ExtensionExists("logiclab"))
                    Thread.Sleep(500); // 500ms

                // wait for loading/creating before starting new command
                while (alCOM.CallFunction("logiclab.get_Opening"))
                    Thread.Sleep(500); // 500ms


                // ---------------- filling project example---------------------------------------------

                if(alCOM.CallFunction("logiclab.get_Opened"))
                {

                
                //Set these with your own data
                    string readText = File.ReadAllText("L:\\Payload.jsonStr");
                    bool importResult = alCOM.CallFunction("target.importVarsString", readText);
                }
            }


            public static string getJsonExportToLogicLab(Device dev)
                {
                    return JsonConvert.SerializeObject(f_exportToLogicLab(dev));
                }


            public class exportToLogicLab //esportazione verso LL
            {
                public string ip_rtu;
                public string tag_rtu;
                public string desc_rtu;
                public idCommerciale tipoComm;
                public List<VariabileSimple>  listVar;
            }


            public class VariabileSimple //esportazione verso LL
            {
                public string sTag;
                public string sDescrizione;
                public TypeLogic varTypeLogic;
                public string sUmis;
                public int lMBAddr;
                public bool doublesize = false;
                public ParamAnalog paramAnalog = null;//solo se analog
                public ParamCNT paramCNT = null;//solo se cnt
                public ParamDO paramDO = null;//solo se ouptut digitale
                public string pathGR;
            }


            public class ParamAnalog //esportazione verso LL
            {
                public TypeMorsettoAI tipo;//ordino per tipo di morsetto che sarebbe type Analog del RTU
                public double dFondoScala_min;
                public double dFondoScala_max;
                public int plPuntiInf;
                public int plPuntiSup;

            }

            public class ParamCNT //esportazione verso LL
            {
                public int tipo; //solo x cnt main
                public int IntervalloFinestra; //intervallo Ä finestra  //solo x cnt main
                public double dPeso_Inpulso;
                public int bandierina; //portealperto Ä banderina
                public bool bBandierina;
                public bool bDoppio;
                public int filtroAntiRimbalzo; //*** x cnt main
                public int prescaler;//*** x cnt main
                public bool inverted;
            }


            public class ParamDO //esportazione verso LL
            {
                public TipoUscitaDigitale peTipoDO;
                public int plDurataImpulsoDO;
            }
            private enum ROTMatchType
            {
                fullMatch = 0,
                startsWith = 1
            }
            public enum idCommerciale
            {
                NONE = -1,
                AQL_MONITOR = 0,
                AQL_T = 1,
                G_LOG = 2,
                SB2 = 3,
                SBSMART = 4,
                DEVISU = 5,
                G_LOG_PLUS = 6,
                TLOG = 7,
                SB_URM = 8,
                G_SMART = 9,
                G_MASTER = 10,
                AQL_SMART = 11,
                AQL_MASTER = 12,
                DEVISU_URM = 13,
                TANKLOG = 14,
                DEVISU_REPLICA = 15,
                AQUALOG_CNT_DEMO = 16,
                AQUALOG_PIQ2O = 17,
                TL_GATEWAY = 18,
                PP_GAS = 19,
                AQUALOG_MON_CNT = 20,
                AQUALOG_T_CNT = 21,
                C_LOG_VV = 22,
                C_LOG_PS = 23,
                GENIUS3 = 24,
                AQL_DISCOVERY = 25,
                DEVISU_VIRTUALIZER = 26,
                GLOG_SLIM = 27,
                GENIUS_SLIM = 28,
                SBSMART_PLUS = 29,
                DEVISU_PLUS = 30,
                SBSMART_URM = 31,
                AQUALOG_PIQPlus = 32,
                GENIUS_PPM = 33,
                PE_LOG = 34,
                AQL_DEVISU = 35,
                AQL_MON_PLUS = 36,
                GLOG_AW = 37,
                CP4_LOG = 38,
                AQUALOG_AW = 39,
                PQEVO = 40,
                SBSMART_ITG = 41,
                SB2_ITG = 42,
                GLOG_EVO = 44,
                PE_LOG_EVO = 45,
                PQEVO_THOR = 46,
                M_LOG_PLUS = 47
    }
    /// <summary>
    /// Class codes of CMappatore.isSys_Var_Attr_Unmapp_Deriv_CntD: 0 reserved system address,
    /// 1 physical or mapped, 2 attribute area, 3 unmapped, 4 derived block, 5 counter-derived block
    /// (the same numbers as CVariabile.eSystem_Gen_Deriv_Attr_Unm).
    /// </summary>
    public static class Enums
    {
        public enum WhoIs { syncD = 0, FisicoSys = 1, attrCntD = 2, Unmapp = 3, derivD = 4, cntD = 5 }
    }
    public enum TypeLogic
    {
        DI = 0,
        AI = 1,
        DO = 2,
        AO = 3,
        CNT = 4,
        BV = 5,
        FV = 6,
        LV = 7,

    }
    public enum TipoUscitaDigitale
    {
        STATO = 1,
        IMPULSO = 2
    }
    public enum TypeMorsettoAI
    {
        CTM_NONE = -1,
        CTM_0_20_MA = 0,
        CTM_4_20_MA = 1,
        CTM_0_20_MA_12V = 16,
        CTM_4_20_MA_12V = 17,
        CTM_0_20_MA_passivo = 32,
        CTM_4_20_MA_passivo = 33,
        CTM_0_10_V = 2,
        CTM_0_5_V = 3,
        CTM_PT100 = 5,
        CTM_POLY_REL_STS_BAR = 6,
        CTM_POLY_REL_STS_mBAR = 22,
        CTM_POLY_REL_GEMS_BAR = 38,
        CTM_POLY_REL_GEMS_mBAR = 54,
        CTM_POLY_ASS_STS_BAR = 7,
        CTM_POLY_ASS_STS_mBAR = 23,
        CTM_POLY_ASS_GEMS_BAR = 39,
        CTM_POLY_ASS_GEMS_mBAR = 55,
        CTM_CELLAPRESSIONE_128 = 4,
        CTM_CELLAPRESSIONE_64 = 20,
        CTM_CELLAPRESSIONE_32 = 36,
        CTM_CELLAPRESSIONE_16 = 52,
        CTM_CELLAPRESSIONE_8 = 68,
        CTM_5_5_V = 8,
        CTM_0_2_5_V = 9,
        CTM_0_2_5_V_ROCHESTER = 25,
        CTM_10_10_V = 10,
        CTM_NONCALIBRATO = 255
    }



    public static exportToLogicLab f_exportToLogicLab(Device dev)
            {

                       
                exportToLogicLab clsExportToLL = new exportToLogicLab();
                clsExportToLL.ip_rtu = dev.psIPaddr;
                clsExportToLL.tag_rtu = dev.tag;
                clsExportToLL.desc_rtu = dev.sDescrizione;
                clsExportToLL.tipoComm = (idCommerciale)dev.nTipoDevice;
                clsExportToLL.listVar = new List<VariabileSimple>();

                // var allVar stranissimo, dovrebbero uscire anche tutte quelle velocitÓ generali e le variabili di un device in sync!??!
                CListVar allVar = dev.arrVar.genAllVar(ref m_clsDBManager, dev);

                
                foreach (Variabile vv in allVar)
                {
                    VariabileSimple clsVarDaAggiungere = new VariabileSimple();
                    //******************************----------------TAG
                    clsVarDaAggiungere.sTag = vv.sTag;

                    //******************************----------------DESCRIZIONE
                    List<string> tmpListDesc = new List<string>() { vv.sDescrizione, vv.sUmis, vv.bAllarme ? "A" : "", vv.nHist() > 0 ? "H" : "", $"{vv.areaOrig()}@{vv.lMBAddr}" };
                    tmpListDesc.RemoveAll(p => string.IsNullOrWhiteSpace(p));
                    clsVarDaAggiungere.sDescrizione = String.Join(" - ", tmpListDesc);
                    clsVarDaAggiungere.varTypeLogic = (TypeLogic)vv.varTypelogictoStandard();

                    //Variabili escluse dall'esportazione
                    if ((vv.area() == CMappatore.AREA.HR && (vv.lMBAddr == 65456 || vv.lMBAddr == 9994 || vv.lMBAddr == 9992))
                        || (vv.area() == CMappatore.AREA.IR && vv.lMBAddr >= 854 && vv.lMBAddr <= 859))
                        continue;

                        //Azioni di rimappatura della area cNt in attrCnt,oppure aggiornamento del tag per le Liste UrmVeloci
                        TypeLogic varTypeLogicTouse = clsVarDaAggiungere.varTypeLogic;
                        int isSysVarAttrUnmappDeriv = dev.arrVar.cMap.isSys_Var_Attr_Unmapp_Deriv_CntD(vv.area(), vv.lMBAddr, dev, true);
                        //Caso in cui la var salvata nel DB era in AREA_AI ma la getTagList ha aggiunta a 4030+ perchŔ nel Dev era UC_ANALOG (aggiunge un offset sotto N' 2 posizioni dopo UC_ANALOG)
                        //Se la variabile Ŕ >= dea effettivo primo INDIRIZZIMAXCONTATORIENTITY=4000 e < indirizzo del primo file AttrCnt quindi ( 4000 tra la quale c'Ŕ ATTRAL 
                        //e abbiamo 1 paginetta di 15 lasciato vuota prima di ATTRCNT iniziato da 4031)
                        //e la var Ŕ di TipoFV (Varibiile AI salvata nel DB che possiamo dedurre essere SU Dev.UC_ANAL) estraiamoci la var e calcoliamo il tag originale di partenza e cambiamo il Tag !!! 
                        if (vv.lMBAddr >= 4000 && vv.lMBAddr < 4031 && vv.varTypeLogic == CVariabile.ECanTypeLog.FV)
                        {
                            //Saliamo indietro 2 volte, le altre var UC hanno 4000+UC+2 . Il RealAddr delle var UC_ANALOG ha 4002CNT, 4004FV, 4006LV
                            //Quindi salire indietro di 2 significa salire sulle var UC_ANALOG
                            Variabile varUCAnalog = allVar.FirstOrDefault(p => p.varTypeLogic == CVariabile.ECanTypeLog.AI && CMappatore.realMbAddress(p.varTypeLogic, p.lMBAddr, 0) == vv.lMBAddr);
                            if (varUCAnalog != null)
                            {
                                List<string> tmpListDesc2 = new List<string>() {    varUCAnalog.sDescrizione, varUCAnalog.sUmis, varUCAnalog.bAllarme ? "A" : "", varUCAnalog.nHist() > 0 ? "H" : "", $"{varUCAnalog.areaOrig()}@{vv.lMBAddr}"};
                                tmpListDesc2.RemoveAll(p => string.IsNullOrWhiteSpace(p));
                                clsVarDaAggiungere.sDescrizione = String.Join(" - ", tmpListDesc2);
                            }
                            else
                                varTypeLogicTouse = clsVarDaAggiungere.varTypeLogic;

                            //Se ne raccattiamo uno allora adesso la nostra variabile andrÓ messa come un AI . Mettiamolo Forzatamente 
                            //Non va messsa in Analog le FV,NON SarÓ ne un caso buono ne messa come entitÓ Analog 
                            isSysVarAttrUnmappDeriv = (int)Enums.WhoIs.FisicoSys;//forzo a trattarla come un AI fisico
                            varTypeLogicTouse = TypeLogic.AI;
                        }
                        else if (isSysVarAttrUnmappDeriv == (int)Enums.WhoIs.cntD) //Se hanno scoperto che Ŕ unCNT o ATTRCNT
                        {
                            isSysVarAttrUnmappDeriv = (int)Enums.WhoIs.FisicoSys;
                            varTypeLogicTouse = TypeLogic.CNT;
                        }

                        if (!(isSysVarAttrUnmappDeriv == (int)Enums.WhoIs.FisicoSys || clsVarDaAggiungere.varTypeLogic == TypeLogic.DO || clsVarDaAggiungere.varTypeLogic == TypeLogic.AO))//Se non Ŕ sys allora aggiungiamo Underscore
                        {
                            if (isSysVarAttrUnmappDeriv == (int)Enums.WhoIs.Unmapp   || ((isSysVarAttrUnmappDeriv == (int)Enums.WhoIs.attrCntD) && (!vv.isFisic()) ))
                                clsVarDaAggiungere.pathGR = "SYS"; //Se Unmapp o Ŕ AttrCntD ma la variabile Ŕ del cal o SYS o Alarm
                            else
                            {
                                clsVarDaAggiungere.pathGR = "SYS_";
                                if (isSysVarAttrUnmappDeriv == (int)Enums.WhoIs.attrCntD)
                                {
                                    if (clsVarDaAggiungere.varTypeLogic == TypeLogic.AI || clsVarDaAggiungere.varTypeLogic == TypeLogic.DI)
                                        varTypeLogicTouse = clsVarDaAggiungere.varTypeLogic;
                                }
                                else if (isSysVarAttrUnmappDeriv == (int)Enums.WhoIs.derivD)//Se invece Ŕ di tipo Derivato , cioŔ varie calM_ , sctDI andiamo a recuperare la Source e prendiamones il TypeLog
                                {

                                    CMappatore.AREA areasrc;
                                    int lmbAddrSrc;
                                    //Conversione da indirizzo destinazione ad indirizzo sorgente
                                    dev.arrVar.cMap.getAreaSrc(vv.lMBAddr, vv.area().ToString(), out areasrc, out lmbAddrSrc);
                                    //Ottenimento della variabile sorgente
                                    //cerco la variabile Sorgente nel DB
                                    if (areasrc != CMappatore.AREA.NONE)
                                    {
                                        Variabile varSrc = allVar.FirstOrDefault(p => p.area() == areasrc && CMappatore.realMbAddress(p.varTypeLogic, p.lMBAddr, 0) == lmbAddrSrc);
                                        if (varSrc != null)
                                        {
                                            varTypeLogicTouse = (TypeLogic)varSrc.varTypelogictoStandard();

                                            int isSysAttr_srcVar = dev.arrVar.cMap.isSys_Var_Attr_Unmapp_Deriv_CntD(varSrc.area(), varSrc.lMBAddr, dev, true);
                                            if (isSysAttr_srcVar == (int)Enums.WhoIs.syncD || isSysAttr_srcVar == (int)Enums.WhoIs.cntD)
                                                varTypeLogicTouse = TypeLogic.CNT; //Se la sorgente Ŕ un CNT converto in cnt.La rimazione si fa subito dopo
                                        }
                                        else
                                            varTypeLogicTouse = clsVarDaAggiungere.varTypeLogic;//Il caso in cui pescando la src della variabile non riesco ad individuare la src !!
                                    }
                                }


                                else if (isSysVarAttrUnmappDeriv == (int)Enums.WhoIs.syncD)
                                {
                                    //Se Ŕ SyncD , si presume Sia il BVCountPLS  e vada messa in Cnt
                                    if (vv.lMBAddr >= 1900 && vv.lMBAddr < 1931)
                                        varTypeLogicTouse = TypeLogic.CNT;
                                    else
                                        varTypeLogicTouse = TypeLogic.AI;
                                }
                                clsVarDaAggiungere.pathGR += tipoOrderUnderscoreLogicGroup(varTypeLogicTouse);
                            }//Fine Suffisso per Variabili NON SYS
                        }
                        else
                        {
                            //Per le Sys la mettiamo direttamente in gruppo
                            clsVarDaAggiungere.pathGR += tipoOrderUnderscoreLogicGroup(varTypeLogicTouse);
                        }

                    //******************************----------------UNITA' DI MISURA(solo per alcuni)

                    clsVarDaAggiungere.sUmis = vv.sUmis; //Se Ŕ alarm non esiste nessuna umis


                    //******************************----------------SALVO INDIRIZZO
                    clsVarDaAggiungere.lMBAddr = vv.lMBAddr;
                    clsVarDaAggiungere.doublesize = vv.doublePrecision;

                    //Param Analog
                    if (vv.isAnalog())
                    {

                        clsVarDaAggiungere.paramAnalog = new ParamAnalog();
                        clsVarDaAggiungere.paramAnalog.tipo = (TypeMorsettoAI)vv.psParam.ANL.tipo;
                        clsVarDaAggiungere.paramAnalog.dFondoScala_max = vv.psParam.ANL.dFondoScala_max;
                        clsVarDaAggiungere.paramAnalog.dFondoScala_min = vv.psParam.ANL.dFondoScala_min;
                        clsVarDaAggiungere.paramAnalog.plPuntiInf = vv.psParam.ANL.plPuntiInf;
                        clsVarDaAggiungere.paramAnalog.plPuntiSup = vv.psParam.ANL.plPuntiSup;
                    }

                    //var DO
                    else if (vv.varTypeLogic == CVariabile.ECanTypeLog.DO)
                    {
                        clsVarDaAggiungere.paramDO = new ParamDO();
                        clsVarDaAggiungere.paramDO.peTipoDO = (TipoUscitaDigitale)vv.psParam.DO.peTipoDO;
                        clsVarDaAggiungere.paramDO.plDurataImpulsoDO = vv.psParam.DO.plDurataImpulsoDO;
                    }

                    //var CNT
                    else if (vv.varTypeLogic == CVariabile.ECanTypeLog.CNT)
                    {
                        clsVarDaAggiungere.paramCNT = new ParamCNT();
                        clsVarDaAggiungere.paramCNT.tipo = vv.psParam.CNT.tipo;
                        clsVarDaAggiungere.paramCNT.IntervalloFinestra = vv.psParam.CNT.IntervalloFinestra;
                        clsVarDaAggiungere.paramCNT.dPeso_Inpulso = vv.psParam.CNT.dPeso_Inpulso;
                        clsVarDaAggiungere.paramCNT.bandierina = vv.psParam.CNT.bandierina;
                        clsVarDaAggiungere.paramCNT.bBandierina = vv.psParam.CNT.bBandierina;
                        clsVarDaAggiungere.paramCNT.bDoppio = vv.psParam.CNT.bDoppio;
                        clsVarDaAggiungere.paramCNT.filtroAntiRimbalzo = vv.psParam.CNT.filtroAntiRimbalzo;
                        clsVarDaAggiungere.paramCNT.prescaler = vv.psParam.CNT.prescaler;
                        clsVarDaAggiungere.paramCNT.inverted = vv.psParam.CNT.inverted;
                    }
                    

                    clsExportToLL.listVar.Add(clsVarDaAggiungere);


                    //per le variabili con ALLARME-aggiungo variabile  con tag _ALM e con indirizzo dell'allarme corrispondente.
                    if (vv.bAllarme)
                    {
                        dev.arrVar.cMap.setIndirizzo(CMappatore.realMbAddress(vv.varTypeLogic, vv.lMBAddr, 0), CMappatore.LogicTypeTostringArea(vv.varTypeLogic, vv.psParam.ED.pnEdDatiStarbox));

                        if (vv.varTypeLogic == CVariabile.ECanTypeLog.DI || vv.varTypeLogic == CVariabile.ECanTypeLog.BV || (vv.varTypeLogic == CVariabile.ECanTypeLog.ED && vv.psParam.ED.pnEdDatiStarbox == CVariabile.EPaEdDatiStarbox.NO_USE))
                        {
                            VariabileSimple clsAllarme = new VariabileSimple();


                            //Ultima logica dove non importa l'area di mappaggio della variabile su cui Ŕ montato il bit di allarme nŔ della var di allarme globale, quindi si va di default 65408 ed 65401
                            clsAllarme.varTypeLogic = TypeLogic.DI;
                            clsAllarme.sUmis = "";
                            clsAllarme.lMBAddr = dev.arrVar.cMap.indirizzoStatoAllarme[0];
                            clsAllarme.sTag = clsVarDaAggiungere.sTag + "_ALM";
                            string[] simpDesFirst = clsVarDaAggiungere.sDescrizione.Split(new string[] { " - " }, StringSplitOptions.None);
                            clsAllarme.sDescrizione = Properties.Resources.Allarme + " " + simpDesFirst[0] + " - IS@" + clsAllarme.lMBAddr;
                            clsAllarme.doublesize = false;
                            clsAllarme.pathGR = "ALM_" + clsVarDaAggiungere.pathGR ;

                            clsExportToLL.listVar.Add(clsAllarme);
                        }
                        else if (vv.varTypeLogic == CVariabile.ECanTypeLog.AI || vv.varTypeLogic == CVariabile.ECanTypeLog.CNT || vv.varTypeLogic == CVariabile.ECanTypeLog.FV || vv.varTypeLogic == CVariabile.ECanTypeLog.LV || (vv.varTypeLogic == CVariabile.ECanTypeLog.ED && vv.psParam.ED.pnEdDatiStarbox != CVariabile.EPaEdDatiStarbox.NO_USE))
                        {

                            for (int i = 0; i < 4; i++)
                            {
                                VariabileSimple clsAllarme = new VariabileSimple();

                                string txtAggiuntaDesc = "";
                                switch (i)
                                {
                                    case 0:
                                        txtAggiuntaDesc = "LL";
                                        break;
                                    case 1:
                                        txtAggiuntaDesc = "L";
                                        break;
                                    case 2:
                                        txtAggiuntaDesc = "H";
                                        break;
                                    case 3:
                                        txtAggiuntaDesc = "HH";
                                        break;
                                }
                                clsAllarme.varTypeLogic = TypeLogic.DI;
                                clsAllarme.sUmis = "";
                                clsAllarme.lMBAddr = dev.arrVar.cMap.indirizzoStatoAllarme[i];
                                clsAllarme.sTag = clsVarDaAggiungere.sTag + "_ALM" + txtAggiuntaDesc;
                                string[] simpDesFirst = clsVarDaAggiungere.sDescrizione.Split(new string[] { " - " }, StringSplitOptions.None);
                                clsAllarme.sDescrizione = Properties.Resources.Allarme + " " + simpDesFirst[0] + " - IS@" + clsAllarme.lMBAddr;
                                clsAllarme.doublesize = false;
                                clsAllarme.pathGR = "ALM_" + clsVarDaAggiungere.pathGR;
                                clsExportToLL.listVar.Add(clsAllarme);
                            }
                        }
                    }

                }


            //Li ordino per gruppo e poi per tag
            clsExportToLL.listVar = clsExportToLL.listVar.OrderBy(s => s.pathGR).ThenBy(s => s.sTag).ToList();

            return clsExportToLL;
        }



            public static string tipoOrderUnderscoreLogicGroup (TypeLogic tlTouseGroup)
            {
                return "" + tlTouseGroup.ToString();
            }





        }

    }
}
