/*
 * Builds, for one Device, a list of RtuGenCan entries, each describing a value the device exposes
 * at a Modbus address. One static method runs a fixed series of independent checks on the device
 * model, option flags and configured analog inputs. Each check that passes appends its own run of
 * entries, so the result is every matching group joined in the order the checks appear. An entry
 * carries a name, a localized and an English description, unit text, scale bounds, an address, an
 * optional archive setting (cStor) and, for settings, the name of the Device member it maps to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using System.Xml.Schema;
using Renci.SshNet;
using System.Security.Cryptography;
using System.Net.Security;

namespace Configuratore
{
  public partial class CManager
  {
    /// <summary>
    /// Returns a new list on every call. Groups are appended in source order and nothing is sorted
    /// or de-duplicated, so one address or name can appear in more than one group when several
    /// checks pass for the same device. For example, SETPOINT at 17036 is built both by the
    /// regulator block and by the chart-comparison block. A device that matches no check gets an
    /// empty list, not null.
    /// </summary>
    public static List<RtuGenCan> regen_RtuGenCan(Device dev)
    {
      List<RtuGenCan> lstRegisters = new List<RtuGenCan>();
      // reg is a reused reference. Every block assigns a fresh RtuGenCan before filling it, which
      // keeps each added entry a distinct object; setting fields on reg without that new would
      // change the entry already in the list. The object created here is replaced before the first
      // add in every branch.
      RtuGenCan reg = new RtuGenCan();

      // Gas-quality values belong only to the G_LOG_PLUS, GLOG_EVO and M_LOG_PLUS models, and only
      // when enableEVC is also set; for any other model the flag is not consulted.
      if (dev.nTipoDevice == Device_Tipo.idCommerciale.G_LOG_PLUS || dev.nTipoDevice == Device_Tipo.idCommerciale.GLOG_EVO || dev.nTipoDevice == Device_Tipo.idCommerciale.M_LOG_PLUS)
      {
        if (dev.enableEVC)
        {
          // Every entry in this group is a float value (FV), is not archived (pbStorico false) and
          // is marked writable from the web. The entries differ only in name, unit, bounds,
          // address and the Device member they map to. psComment takes the localized resource
          // text, while psCommentBis holds a fixed English label.
          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "xCO2";
          reg.psComment = Configuratore.Properties.Resources.Frazione_molare_CO2;
          reg.psCommentBis = "CO2 mole fraction";
          reg.psUMIS = "%";
          // The mole-fraction and relative-density entries carry a 0-100 bound pair in percent;
          // the heating value, temperatures and pressures below leave both bounds at 0.0.
          reg.psFSInf = 0.0;
          reg.psFSSup = 100.0;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          // Addresses in this group advance by 2 from 18000 (18000, 18002 ... 18012), then jump to
          // 18020, 18030 and 18042. A new entry needs an address that doesn't overlap these.
          reg.plMBAddr = 18000;
          // memberNameDevice is the string CUtility.GetMemberName derives from the lambda. The
          // lambda names dev.CO2, and that string is what ties this entry to a Device field.
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.CO2);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "PCS";
          reg.psComment = Configuratore.Properties.Resources.Potere_calorifico;
          reg.psCommentBis = "Higher Heating Value";
          reg.psUMIS = "MJ/m3";
          reg.psFSInf = 0.0;
          reg.psFSSup = 0.0;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 18002;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.PCS);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "Drel";
          reg.psComment = Configuratore.Properties.Resources.Densità_relativa;
          reg.psCommentBis = "Relative density";
          reg.psUMIS = "%";
          reg.psFSInf = 0.0;
          reg.psFSSup = 100.0;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 18004;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.DREL);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "xH2";
          reg.psComment = Configuratore.Properties.Resources.Frazione_molare_H2;
          reg.psCommentBis = "H2 mole fraction";
          reg.psUMIS = "%";
          reg.psFSInf = 0.0;
          reg.psFSSup = 100.0;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 18006;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.H2);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "Tcb";
          reg.psComment = Configuratore.Properties.Resources.Temperatura_di_combustione;
          reg.psCommentBis = "Combustion temperature";
          // The unit is display text only; no value conversion happens in this method.
          reg.psUMIS = "°K";
          reg.psFSInf = 0.0;
          reg.psFSSup = 0.0;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 18008;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.Tcb);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "Tpcs";
          reg.psComment = Configuratore.Properties.Resources.Temperatura_di_riferimento_del0;
          reg.psCommentBis = "HHV reference temperature";
          reg.psUMIS = "°K";
          reg.psFSInf = 0.0;
          reg.psFSSup = 0.0;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 18010;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.Tpcs);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "Tb";
          reg.psComment = Configuratore.Properties.Resources.Temperatura_alle_condizioni_te;
          reg.psCommentBis = "Standard conditions temperature";
          reg.psUMIS = "°K";
          reg.psFSInf = 0.0;
          reg.psFSSup = 0.0;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 18012;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.Tb);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "Pb";
          reg.psComment = Configuratore.Properties.Resources.Pressione_alle_condizioni_term;
          reg.psCommentBis = "Standard conditions pressure";
          reg.psUMIS = "bar";
          reg.psFSInf = 0.0;
          reg.psFSSup = 0.0;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          // Pb sits at 18020, so 18014-18018 are not assigned by this group.
          reg.plMBAddr = 18020;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.Pb);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "xN2";
          reg.psComment = Configuratore.Properties.Resources.Frazione_molare_di_N2;
          reg.psCommentBis = "N2 mole fraction";
          reg.psUMIS = "%";
          reg.psFSInf = 0.0;
          reg.psFSSup = 100.0;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 18030;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.N2);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "Patm";
          reg.psComment = Configuratore.Properties.Resources.Pressione_atmosferica;
          reg.psCommentBis = "Atmospheric Pressure";
          reg.psUMIS = "bar";
          reg.psFSInf = 0.0;
          reg.psFSSup = 0.0;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          // Patm is bound to GLogPlus_PressioneAtmosferica rather than to a field named after the
          // register. Because the name comes from a lambda, renaming that member changes the
          // string stored here.
          reg.plMBAddr = 18042;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.GLogPlus_PressioneAtmosferica);
          lstRegisters.Add(reg);
        }

      }

      // Day and night start times are exposed for the nine listed models, whatever the EVC flag
      // says. PQEVO_THOR is also matched by two later checks, so it collects entries from this
      // block and from those.
      if (dev.nTipoDevice == Device_Tipo.idCommerciale.AQUALOG_AW
        || dev.nTipoDevice == Device_Tipo.idCommerciale.AQUALOG_T_CNT
        || dev.nTipoDevice == Device_Tipo.idCommerciale.AQUALOG_MON_CNT
        || dev.nTipoDevice == Device_Tipo.idCommerciale.BT290
        || dev.nTipoDevice == Device_Tipo.idCommerciale.BT290_SYNC
        || dev.nTipoDevice == Device_Tipo.idCommerciale.AQUALOG_PIQ2O
        || dev.nTipoDevice == Device_Tipo.idCommerciale.AQUALOG_PIQPlus
        || dev.nTipoDevice == Device_Tipo.idCommerciale.PQEVO
        || dev.nTipoDevice == Device_Tipo.idCommerciale.PQEVO_THOR)
      {
        reg = new RtuGenCan();
        // These four are long values (LV). The unit text shows the accepted range as a string, and
        // no psFSInf or psFSSup is set, so both keep whatever RtuGenCan starts them at.
        reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
        reg.psName = "DAY_HH";
        reg.psComment = Configuratore.Properties.Resources.Ora_inizio_giorno;
        reg.psCommentBis = "Day start hour";
        reg.psUMIS = "[0-23]";
        reg.pbStorico = false;
        reg.pbWriteOnWeb = true;
        // The four time entries use 19008, 19010, 19012 and 19014, two apart like the float
        // groups.
        reg.plMBAddr = 19008;
        reg.memberNameDevice = CUtility.GetMemberName(() => dev.oraInizioGiorno);
        lstRegisters.Add(reg);

        reg = new RtuGenCan();
        reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
        reg.psName = "DAY_MM";
        reg.psComment = Configuratore.Properties.Resources.Minuto_inizio_giorno;
        reg.psCommentBis = "Day start minute";
        reg.psUMIS = "[0-59]";
        reg.pbStorico = false;
        reg.pbWriteOnWeb = true;
        reg.plMBAddr = 19010;
        reg.memberNameDevice = CUtility.GetMemberName(() => dev.minutoInizioGiorno);
        lstRegisters.Add(reg);

        reg = new RtuGenCan();
        reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
        reg.psName = "NIGHT_HH";
        // Night start hour and minute map to oraFineGiorno and minutoFineGiorno, the end-of-day
        // fields. This mapping has no separate night field.
        reg.psComment = Configuratore.Properties.Resources.Ora_inizio_notte;
        reg.psCommentBis = "Night start hour";
        reg.psUMIS = "[0-23]";
        reg.pbStorico = false;
        reg.pbWriteOnWeb = true;
        reg.plMBAddr = 19012;
        reg.memberNameDevice = CUtility.GetMemberName(() => dev.oraFineGiorno);
        lstRegisters.Add(reg);

        reg = new RtuGenCan();
        reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
        reg.psName = "NIGHT_MM";
        reg.psComment = Configuratore.Properties.Resources.Minuto_inizio_notte;
        reg.psCommentBis = "Night start minute";
        reg.psUMIS = "[0-59]";
        reg.pbStorico = false;
        reg.pbWriteOnWeb = true;
        reg.plMBAddr = 19014;
        reg.memberNameDevice = CUtility.GetMemberName(() => dev.minutoFineGiorno);
        lstRegisters.Add(reg);
      }

      // For PQEVO_THOR an upper-variance entry is added, but only when at least one analog-input
      // (AI) variable is configured.
      if (dev.nTipoDevice == Device_Tipo.idCommerciale.PQEVO_THOR)
      {
        // Exists guards the lambda on the memberNameDevice line below, which reaches through the
        // first AI variable returned by FirstOrDefault. For a device with no AI input that
        // FirstOrDefault would yield null.
        if (dev.arrVar.Exists(p => p.varTypeLogic == CVariabile.ECanTypeLog.AI))
        {
          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "DELTA_SP";
          // Both description fields hold the same literal English text, unlike most entries, which
          // take psComment from the localized resources.
          reg.psComment = "Upper variance";
          reg.psCommentBis = "Upper variance";
          reg.psUMIS = "bar";
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17000;
          // The member path ends at psParam.HF.fScostSup, reached through the first AI variable in
          // arrVar order.
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.arrVar.FirstOrDefault(p => p.varTypeLogic == CVariabile.ECanTypeLog.AI).psParam.HF.fScostSup);
          lstRegisters.Add(reg);
        }
      }

      //Parametri reg
      int nREGFunzionamento = dev.REGFunzione;
      // The regulator group needs both conditions: the regulator toggled on (isRegolatoreToggled)
      // and an operating mode other than functioning_off. If either fails, the whole block is
      // skipped, including every schedule and pressure-drop entry below.
      if (dev.isRegolatoreToggled() && nREGFunzionamento != (int)CVariabile.ECANRegOperating.functioning_off)
      {
        // PCdbyMorsPv selects the terminal (morsetto) whose analog input is the regulated
        // pressure. Most entries in this block copy that input's unit and scale bounds.
        int lPOUTMorsetto = dev.PCdbyMorsPv;
        Variabile svar = null;
        // The variable must be an AI and must sit on exactly that terminal. If none matches, svar
        // stays null and the block adds nothing, even with the regulator active.
        svar = dev.arrVar.FirstOrDefault(p => p.varTypeLogic == CVariabile.ECanTypeLog.AI && p.getMorsetto() == lPOUTMorsetto);
        // p_hist starts disabled. When no usable archive setting is found, the entries below that
        // are normally archived then get no cStor.
        CVariabile.PSHist p_hist = new CVariabile.PSHist();
        p_hist.enabled = false;
        if (svar != null)
        {
          //Prima di tutto controllo se devo dumpare lo storico della variabile
          try
          {
            // Takes the first enabled archive setting of svar whose type is not HF and clones it.
            // If none exists, FirstOrDefault yields null. Any exception raised while cloning is
            // caught and p_hist keeps the disabled default. Out-of-memory goes to
            // Logger.CheckOutOfMemory.
            p_hist = svar.psHist.FirstOrDefault(p => p.enabled && p.type != CVariabile.EHistType.HF).clone();
          }
          catch (OutOfMemoryException) { Logger.CheckOutOfMemory(); }
          catch { }

          // The PID coefficients occupy 17000, 17002 and 17004 and bind to PCdKP, PCdKI and PCdKD.
          // They have no unit, and both bounds are 0.0.
          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "P_COEFF";
          reg.psComment = Configuratore.Properties.Resources.PID_Coefficiente_P;
          reg.psCommentBis = "P PID coefficient";
          reg.psUMIS = "";
          reg.psFSInf = 0.0;
          reg.psFSSup = 0.0;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17000;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.PCdKP);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "I_COEFF";
          reg.psComment = Configuratore.Properties.Resources.PID_Coefficiente_I;
          reg.psCommentBis = "I PID coefficient";
          reg.psUMIS = "";
          reg.psFSInf = 0.0;
          reg.psFSSup = 0.0;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17002;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.PCdKI);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "D_COEFF";
          reg.psComment = Configuratore.Properties.Resources.PID_Coefficiente_D;
          reg.psCommentBis = "D PID coefficient";
          reg.psUMIS = "";
          reg.psFSInf = 0.0;
          reg.psFSSup = 0.0;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17004;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.PCdKD);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "DEADBAND_MIN";
          reg.psComment = Configuratore.Properties.Resources.Banda_morta_Min0;
          reg.psCommentBis = "Min deadband";
          // Bit 1 of Flags_AWLog decides how the dead band is scaled. When set, it uses the
          // pressure variable's unit and full-scale range; when clear, it is a percentage from 0
          // to 100. For example, Flags_AWLog = 3 gives 3 & 2 = 2, so svar's unit applies;
          // Flags_AWLog = 1 gives 0, so percent applies.
          if ((dev.Flags_AWLog & 2) != 0)
          {
            reg.psUMIS = svar.sUmis;
            reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
            reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          }
          else
          {
            reg.psUMIS = "%";
            reg.psFSInf = 0.0;
            reg.psFSSup = 100.0;
          }
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17006;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.PCdBMMin);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "DEADBAND_MAX";
          reg.psComment = Configuratore.Properties.Resources.Banda_morta_Max0;
          reg.psCommentBis = "Max deadband";
          // Same bit-1 test as DEADBAND_MIN, so the two dead band entries are scaled alike.
          if ((dev.Flags_AWLog & 2) != 0)
          {
            reg.psUMIS = svar.sUmis;
            reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
            reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          }
          else
          {
            reg.psUMIS = "%";
            reg.psFSInf = 0.0;
            reg.psFSSup = 100.0;
          }
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17008;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.PCdBMMax);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "DOUT_MAX_TIME";
          reg.psComment = Configuratore.Properties.Resources.Max_tempo_di_attivazione_DOut;
          reg.psCommentBis = "DOut max activation time";
          // DOUT_MAX_TIME is given milliseconds as its unit and a 0-100 bound pair.
          reg.psUMIS = "ms";
          reg.psFSInf = 0.0;
          reg.psFSSup = 100.0;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          // 17012 follows DEADBAND_MAX at 17008, so 17010 is not assigned in this block.
          reg.plMBAddr = 17012;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.PCdMaxValIA);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          // From here on many entries copy svar's unit and full-scale limits
          // (dFondoScala_min/max), keeping them in the measured pressure's engineering range.
          // Changing that variable's scale changes the bounds of all of them.
          reg.psName = "EMERG_SG_MIN";
          reg.psComment = Configuratore.Properties.Resources.Soglia_emergenza_Min;
          reg.psCommentBis = "Emergency min threshold";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17014;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.PCdSPMin);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "EMERG_SG_MAX";
          reg.psComment = Configuratore.Properties.Resources.Soglia_emergenza_Max;
          reg.psCommentBis = "Emergency max threshold";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17016;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.PCdSPMax);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "HYSTERESIS";
          reg.psComment = Configuratore.Properties.Resources.Isteresi_Pressione;
          reg.psCommentBis = "Pressure hysteresis";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          // Hysteresis maps to PCdIP at 17018. 17020 is left unassigned before UPDATE_RATE at
          // 17022.
          reg.plMBAddr = 17018;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.PCdIP);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "UPDATE_RATE";
          reg.psComment = Configuratore.Properties.Resources.Tempo_di_aggiornamento_paramet;
          reg.psCommentBis = "Update parameters refresh rate";
          reg.psUMIS = "sec";
          // The refresh rate is a long value bounded 15 to 300 seconds.
          reg.psFSInf = 15.0;
          reg.psFSSup = 300.0;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17022;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.PCiRefresh);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "OUT_MAN";
          reg.psComment = Configuratore.Properties.Resources.Uscita_Manuale;
          reg.psCommentBis = "Manual output";
          // OUT_MAN reuses bit 1 of Flags_AWLog: set shows msec, clear shows [%]. Only the unit
          // text changes. No bounds are assigned, so they keep the RtuGenCan defaults.
          if ((dev.Flags_AWLog & 2) != 0)
          {
            reg.psUMIS = "msec";
          }
          else
          {
            reg.psUMIS = "[%]";
          }
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17024;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.PCiURMan);
          lstRegisters.Add(reg);

          // The emergency ON and OFF cycle counts are long values at 17026 and 17028, with no unit
          // and both bounds 0.0.
          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "NCYCLES_ON_EMERG";
          reg.psComment = Configuratore.Properties.Resources.Emergenza_Numero_di_cicli_ON;
          reg.psCommentBis = "Number of emergency ON cycles";
          reg.psUMIS = "";
          reg.psFSInf = 0.0;
          reg.psFSSup = 0.0;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17026;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.PCiNCycON);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "NCYCLES_OFF_EMERG";
          reg.psComment = Configuratore.Properties.Resources.Emergenza_Numero_di_cicli_OFF;
          reg.psCommentBis = "Number of emergency OFF cycles";
          reg.psUMIS = "";
          reg.psFSInf = 0.0;
          reg.psFSSup = 0.0;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17028;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.PCiNCycOFF);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          // SETPOINT is a runtime value, not a setting. It gets no memberNameDevice, and
          // pbWriteOnWeb is false further down.
          reg.psName = "SETPOINT";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_attuale;
          reg.psCommentBis = "Current Setpoint";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          // When p_hist was found, the entry is archived with a copy made by cloneToRtuGen, its
          // type forced to IST and archive index 29851. Otherwise pbStorico is not set here and
          // keeps the RtuGenCan default.
          if (p_hist.enabled)
          {
            reg.pbStorico = p_hist.enabled;
            reg.cStor = p_hist.cloneToRtuGen();
            reg.cStor.plHistIndex = 29851;
            reg.cStor.peType = CVariabile.EHistType.IST;
          }
          reg.pbWriteOnWeb = false;
          reg.plMBAddr = 17036;
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "SETPOINT_FIXED";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_fisso;
          reg.psCommentBis = "Fixed Setpoint";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          // SETPOINT_FIXED at 17040 is also the base of the flow-regulation table: the loop below
          // computes its addresses as 17040 + 4n and 17042 + 4n.
          reg.plMBAddr = 17040;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.SetPointDefault);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "OUT_AUTO";
          reg.psComment = Configuratore.Properties.Resources.Output_Automatico;
          reg.psCommentBis = "Automatic output";
          // OUT_AUTO is scaled -1000 to 1000 regardless of the pressure variable. It is archived
          // under index 29852 when p_hist is enabled.
          reg.psUMIS = "[-1000;1000]";
          reg.psFSInf = -1000.0;
          reg.psFSSup = 1000.0;
          if (p_hist.enabled)
          {
            reg.pbStorico = p_hist.enabled;
            reg.cStor = p_hist.cloneToRtuGen();
            reg.cStor.plHistIndex = 29852;
            reg.cStor.peType = CVariabile.EHistType.IST;
          }
          reg.pbWriteOnWeb = false;
          reg.plMBAddr = 17042;
          lstRegisters.Add(reg);

          // Ten flow-regulation points, each a setpoint and a flow. Point n takes four addresses:
          // the setpoint at 17040 + 4n and the flow two above.
          for (int nIndex = 1; nIndex <= 10; nIndex++)
          {
            reg = new RtuGenCan();
            reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
            reg.psName = "FLOWREG_SP" + nIndex.ToString();
            reg.psComment = Configuratore.Properties.Resources.Flow_regulation_Setpoint + " " + nIndex.ToString();
            reg.psCommentBis = "Flow regulation - Setpoint " + nIndex.ToString();
            reg.psUMIS = svar.sUmis;
            reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
            reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
            reg.pbStorico = false;
            reg.pbWriteOnWeb = true;
            // For n = 1 the setpoint lands at 17044, for n = 10 at 17080. The loop therefore fills
            // 17044-17082 and stops just below EMERG_PIN_THRESH at 17084.
            reg.plMBAddr = 17040 + (nIndex * 4);
            // The member name is built from the name returned for dev.SP1: its last character is
            // dropped and n is appended. If that name is SP1, n = 7 gives SP7 and n = 10 gives
            // SP10. This expects Device members that follow that pattern for 1 to 10.
            string sp1MemberName = CUtility.GetMemberName(() => dev.SP1);
            reg.memberNameDevice = sp1MemberName.Remove(sp1MemberName.Length - 1) + nIndex.ToString();
            lstRegisters.Add(reg);

            reg = new RtuGenCan();
            reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
            reg.psName = "FLOWREG_Q" + nIndex.ToString();
            reg.psComment = Configuratore.Properties.Resources.Flow_regulation_Portata + " " + nIndex.ToString();
            reg.psCommentBis = "Flow regulation - Flow " + nIndex.ToString();
            // Flow values are in lt/s with both bounds 0.0, unlike the setpoint of the same pair,
            // which takes svar's range.
            reg.psUMIS = "lt/s";
            reg.psFSInf = 0.0;
            reg.psFSSup = 0.0;
            reg.pbStorico = false;
            reg.pbWriteOnWeb = true;
            reg.plMBAddr = 17042 + (nIndex * 4);
            // Same trimming as for the setpoint: the name for dev.Q1 minus its last character,
            // plus n. So n = 4 gives Q4 when the base name is Q1.
            string q1MemberName = CUtility.GetMemberName(() => dev.Q1);
            reg.memberNameDevice = q1MemberName.Remove(q1MemberName.Length - 1) + nIndex.ToString();
            lstRegisters.Add(reg);
          }

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "EMERG_PIN_THRESH";
          reg.psComment = Configuratore.Properties.Resources.Emergenza_Soglia_P_IN;
          reg.psCommentBis = "P-IN Emergency threshold";
          // The P-IN emergency threshold and dead band take svar's unit but keep both bounds at
          // 0.0 instead of its full scale.
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = 0.0;
          reg.psFSSup = 0.0;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17084;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.SogliaPMONTEEmergenza);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "EMERG_PIN_DEADBAND";
          reg.psComment = Configuratore.Properties.Resources.Emergenza_Banda_morta_P_IN;
          reg.psCommentBis = "P-IN Emergency deadband";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = 0.0;
          reg.psFSSup = 0.0;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17086;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.IsteresiPMONTEEmergenza);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "SETPOINT_TIMER1";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_1;
          reg.psCommentBis = "Setpoint Timer 1";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          // Timer setpoints 1 and 2 sit at 17096 and 17098 and bind to SPF1 and SPF2.
          reg.plMBAddr = 17096;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.SPF1);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "SETPOINT_TIMER2";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_2;
          reg.psCommentBis = "Setpoint Timer 2";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17098;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.SPF2);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          // The boolean (BV) entries each map one bit of PCfunzione: the member name is followed
          // by '||' and the bit number. Their addresses are consecutive from 1024, so bit 0 is at
          // 1024, bit 1 at 1025, and so on.
          reg.peTypeLogic = CVariabile.ECanTypeLog.BV; //La variabile è di tipo Booleano e attivata alla 0^ funzione
          reg.psName = "SET_MAN";
          reg.psComment = Configuratore.Properties.Resources.Modalità_Manuale;
          reg.psCommentBis = "Manual mode";
          reg.psUMIS = "OFF|ON";
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 1024;
          // For SET_MAN the stored string is the PCfunzione member name plus '||0'; the bit number
          // matches the address offset from 1024.
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.PCfunzione) + "||0";
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.BV; //La variabile è di tipo Booleano e attivata alla 1^ funzione
          reg.psName = "SET_FIXED";
          reg.psComment = Configuratore.Properties.Resources.Modalità_Setpoint_Fisso;
          reg.psCommentBis = "Fixed Setpoint mode";
          reg.psUMIS = "OFF|ON";
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 1025;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.PCfunzione) + "||1";
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.BV; //La variabile è di tipo Booleano e attivata alla 2^ funzione
          reg.psName = "SET_TIMER";
          reg.psComment = Configuratore.Properties.Resources.Modalità_Setpoint_a_Fasce;
          reg.psCommentBis = "Timer mode";
          reg.psUMIS = "OFF|ON";
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 1026;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.PCfunzione) + "||2";
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.BV; //La variabile è di tipo Booleano e attivata alla 3^ funzione
          reg.psName = "SET_FLOWREG";
          reg.psComment = Configuratore.Properties.Resources.Modalità_Flow_Regulation;
          reg.psCommentBis = "Modulation mode";
          reg.psUMIS = "OFF|ON";
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 1027;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.PCfunzione) + "||3";
          lstRegisters.Add(reg);

          // The estimated pressure at CRP is a runtime value like SETPOINT: no member name, not
          // web-writable, and archived under index 29854 when p_hist is enabled. Its address 17296
          // follows the pressure-drop interval table, which ends at 17294.
          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "TABQPD_ESTIM_PCR_P";
          reg.psComment = Configuratore.Properties.Resources.Pressione_stimata_al_PCR;
          reg.psCommentBis = "Estimated pressure at CRP";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          if (p_hist.enabled)
          {
            reg.pbStorico = p_hist.enabled;
            reg.cStor = p_hist.cloneToRtuGen();
            reg.cStor.plHistIndex = 29854;
            reg.cStor.peType = CVariabile.EHistType.IST;
          }
          reg.pbWriteOnWeb = false;
          reg.plMBAddr = 17296;
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          // The self-learning day and night setpoints take svar's range and sit at 17252 and
          // 17254. Their start hours and minutes follow at 17256-17262.
          reg.psName = "SF_PCR_DAY_SP";
          reg.psComment = Configuratore.Properties.Resources.SelfLearn_Set_point_diurno_al_;
          reg.psCommentBis = "SelfLearn - Day setpoint at CRP";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17252;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.pcrSL_Day_SP_PPCR);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "SF_PCR_NIGHT_SP";
          reg.psComment = Configuratore.Properties.Resources.SelfLearn_Set_point_notturno_a;
          reg.psCommentBis = "SelfLearn - Nigth setpoint at CRP";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17254;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.pcrSL_Night_SP_PPCR);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "SF_PCR_START_DAY_HH";
          reg.psComment = Configuratore.Properties.Resources.SelfLearn_Inizio_fascia_diurna;
          reg.psCommentBis = "SelfLearn - Start day range at CRP [hh]";
          reg.psUMIS = "[0-23]";
          // Hour entries are bounded 0-23 and minute entries 0-59, given as integer literals.
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17256;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.pcrSL_Day_Hour_SP_PPCR);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "SF_PCR_START_DAY_MM";
          reg.psComment = Configuratore.Properties.Resources.SelfLearn_Inizio_fascia_diurna0;
          reg.psCommentBis = "SelfLearn - Start day range at CRP [mm]";
          reg.psUMIS = "[0-59]";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17258;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.pcrSL_Day_Min_SP_PPCR);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "SF_PCR_START_NIGHT_HH";
          reg.psComment = Configuratore.Properties.Resources.SelfLearn_Inizio_fascia_nottur;
          reg.psCommentBis = "SelfLearn - Start night range at CRP [hh]";
          reg.psUMIS = "[0-23]";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17260;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.pcrSL_Night_Hour_SP_PPCR);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "SF_PCR_START_NIGHT_MM";
          reg.psComment = Configuratore.Properties.Resources.SelfLearn_Inizio_fascia_nottur0;
          reg.psCommentBis = "SelfLearn - Start nigth range at CRP [mm]";
          reg.psUMIS = "[0-59]";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17262;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.pcrSL_Night_Min_SP_PPCR);
          lstRegisters.Add(reg);

          // Hours since the last table update, at 17248, between TABQPD_MAXPD at 17246 and
          // TABQPD_MAXQ at 17250.
          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "TABQPD_LASTUPDATE";
          reg.psComment = Configuratore.Properties.Resources.Tabella_perdita_di_carico_e_da;
          reg.psCommentBis = "Pressure drop table - Hours since last update";
          reg.psUMIS = "h";
          reg.psFSInf = 0.0;
          reg.psFSSup = 0.0;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17248;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.pcrSL_NumHourFromLastTableUpdate);
          lstRegisters.Add(reg);

          // Three pressure-drop intervals, each spanning six addresses: the start hour at 17278 +
          // 6(n-1), the start minute two above, the duration four above. For n = 1 this gives
          // 17278, 17280 and 17282; for n = 3 it gives 17290, 17292 and 17294.
          for (int nIndex = 1; nIndex <= 3; nIndex++)
          {
            reg = new RtuGenCan();
            reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
            reg.psName = "TABQPD_START_HH" + nIndex.ToString();
            reg.psComment = Configuratore.Properties.Resources.Tabella_perdita_di_carico_Iniz + " " + nIndex.ToString() + " [hh]";
            reg.psCommentBis = "Pressure drop table - Interval start " + nIndex.ToString() + " [hh]";
            reg.psUMIS = "h";
            reg.psFSInf = 0.0;
            reg.psFSSup = 23.0;
            reg.pbStorico = false;
            reg.pbWriteOnWeb = true;
            reg.plMBAddr = 17278 + 6 * (nIndex - 1);
            string incCallAccOra = CUtility.GetMemberName(() => dev.incCall_AccOra);
            // The incCall_AccOra member name is followed by '|[' and the zero-based interval
            // index, so n = 1 yields the name plus '|[0' and n = 3 yields the name plus '|[2'. The
            // chart-comparison block builds the same addresses with '|' alone.
            reg.memberNameDevice = incCallAccOra + "|[" + (nIndex - 1).ToString();
            lstRegisters.Add(reg);

            reg = new RtuGenCan();
            reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
            reg.psName = "TABQPD_START_MM" + nIndex.ToString();
            reg.psComment = Configuratore.Properties.Resources.Tabella_perdita_di_carico_Iniz + " " + nIndex.ToString() + " [mm]";
            reg.psCommentBis = "Pressure drop table - Interval start " + nIndex.ToString() + " [mm]";
            reg.psUMIS = "m";
            reg.psFSInf = 0.0;
            reg.psFSSup = 59.0;
            reg.pbStorico = false;
            reg.pbWriteOnWeb = true;
            reg.plMBAddr = 17280 + 6 * (nIndex - 1);
            string incCallAccMin = CUtility.GetMemberName(() => dev.incCall_AccMin);
            reg.memberNameDevice = incCallAccMin + "|[" + (nIndex - 1).ToString();
            lstRegisters.Add(reg);

            reg = new RtuGenCan();
            reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
            reg.psName = "TABQPD_DUR" + nIndex.ToString();
            reg.psComment = Configuratore.Properties.Resources.Tabella_perdita_di_carico_Dura + " " + nIndex.ToString();
            reg.psCommentBis = "Pressure drop table - Interval length " + nIndex.ToString();
            // Duration is in minutes with both bounds 0.0, unlike the start hour and minute, which
            // are bounded 0-23 and 0-59.
            reg.psUMIS = "min.";
            reg.psFSInf = 0.0;
            reg.psFSSup = 0.0;
            reg.pbStorico = false;
            reg.pbWriteOnWeb = true;
            reg.plMBAddr = 17282 + 6 * (nIndex - 1);
            string incCallAccDurata = CUtility.GetMemberName(() => dev.incCall_AccDurata);
            reg.memberNameDevice = incCallAccDurata + "|[" + (nIndex - 1).ToString();
            lstRegisters.Add(reg);
          }

          // The lower and upper valid pressure drops (17244, 17246) share svar's range. The
          // regulator's maximum flow at 17250 is in lt/s.
          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "TABQPD_MINPD";
          reg.psComment = Configuratore.Properties.Resources.Tabella_perdita_di_carico_Mini;
          reg.psCommentBis = "Pressure drop table - Lower valid pressure drop";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17244;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.pcrSL_DeltaPMin);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "TABQPD_MAXPD";
          reg.psComment = Configuratore.Properties.Resources.Tabella_perdita_di_carico_Mass;
          reg.psCommentBis = "Pressure drop table - Upper valid pressur drop";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17246;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.pcrSL_DeltaPMax);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "TABQPD_MAXQ";
          reg.psComment = Configuratore.Properties.Resources.Tabella_perdita_di_carico_Mass0;
          reg.psCommentBis = "Pressure drop table - Regulator upper flow";
          reg.psUMIS = "lt/s";
          reg.psFSInf = 0.0;
          reg.psFSSup = 0.0;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17250;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.pcrSL_Adaptive_Max_Flow_Reg);
          lstRegisters.Add(reg);

          // Self-learning is bit 4 of PCfunzione at 1028, and SMS closed loop is bit 5 at 1029,
          // continuing the 1024-plus-bit numbering.
          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.BV; //La variabile è di tipo Booleano e attivata alla 4^ funzione
          reg.psName = "SET_SELFLEARN";
          reg.psComment = Configuratore.Properties.Resources.Modalità_Self_Learning;
          reg.psCommentBis = "Self Learning mode";
          reg.psUMIS = "OFF|ON";
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 1028;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.PCfunzione) + "||4";
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.BV; //La variabile è di tipo Booleano e attivata alla 5^ funzione
          reg.psName = "SET_CLOSEDLOOPSMS";
          reg.psComment = Configuratore.Properties.Resources.Modalità_Closed_Loop_a_SMS;
          reg.psCommentBis = "SMS Closed Loop mode";
          reg.psUMIS = "OFF|ON";
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 1029;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.PCfunzione) + "||5";
          lstRegisters.Add(reg);

          // Real Time Critical Point is bit 7 at 1031. Bit 6 and address 1030 are not mapped in
          // this method.
          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.BV; //La variabile è di tipo Booleano e attivata alla 7^ funzione
          reg.psName = "SET_RTCP";
          // psComment joins the localized word from Modalità with a fixed English phrase.
          reg.psComment = Configuratore.Properties.Resources.Modalità + " Real Time Critical Point";
          reg.psCommentBis = "Real Time Critical Point mode";
          reg.psUMIS = "OFF|ON";
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 1031;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.PCfunzione) + "||7";
          lstRegisters.Add(reg);

          // The next two booleans map bits of incCall_bitmaskAbilChiamata instead of PCfunzione.
          // The suffix is '|&' plus a mask value rather than '||' plus a bit number: mask 1 is bit
          // 0 and mask 2 is bit 1.
          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.BV; //La variabile è di tipo Booleano e attivata alla 0^ funzione
          reg.psName = "EN_GET_PCR_HISTP";
          reg.psComment = Configuratore.Properties.Resources.Interrogazione_storico_pressio;
          reg.psCommentBis = "Historical pressure at CRP request";
          reg.psUMIS = "OFF|ON";
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 1032;
          // The member name is computed once here and reused by EN_ESTIM_PCR_P below.
          string incCallAbillCall = CUtility.GetMemberName(() => dev.incCall_bitmaskAbilChiamata);
          reg.memberNameDevice = incCallAbillCall + "|&1";
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.BV; //La variabile è di tipo Booleano e attivata alla 1^ funzione
          reg.psName = "EN_ESTIM_PCR_P";
          reg.psComment = Configuratore.Properties.Resources.Stima_pressione_al_PCR;
          reg.psCommentBis = "Pressure at CRP evaluation";
          reg.psUMIS = "OFF|ON";
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 1033;
          reg.memberNameDevice = incCallAbillCall + "|&2";
          lstRegisters.Add(reg);

          // UP_ERR_PCR and DOWN_ERR_PCR set no pbStorico, so they keep the RtuGenCan default. Both
          // are percentages from 0 to 100, at 17124 and 17130.
          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "UP_ERR_PCR";
          reg.psComment = Configuratore.Properties.Resources.Errore_Sup_al_PCR;
          reg.psCommentBis = "% Pressure Up error at CRP";
          reg.psUMIS = "%";
          reg.psFSInf = 0.0;
          reg.psFSSup = 100.0;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17124;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.pcrPercErrUp);
          lstRegisters.Add(reg);

          // P_PCR at 17126, between the two error percentages, is a runtime value archived under
          // index 29853 when p_hist is enabled. With SETPOINT, OUT_AUTO and TABQPD_ESTIM_PCR_P it
          // takes indexes 29851-29854, all cloned from the same p_hist.
          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "P_PCR";
          reg.psComment = Configuratore.Properties.Resources.Pressione_da_PCR;
          reg.psCommentBis = "Pressure from CRP";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          if (p_hist.enabled)
          {
            reg.pbStorico = p_hist.enabled;
            reg.cStor = p_hist.cloneToRtuGen();
            reg.cStor.plHistIndex = 29853;
            reg.cStor.peType = CVariabile.EHistType.IST;
          }
          reg.pbWriteOnWeb = false;
          reg.plMBAddr = 17126;
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "DOWN_ERR_PCR";
          reg.psComment = Configuratore.Properties.Resources.Errore_Inf_al_PCR;
          reg.psCommentBis = "% Pressure Down error at CRP";
          reg.psUMIS = "%";
          reg.psFSInf = 0.0;
          reg.psFSSup = 100.0;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17130;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.pcrPercErrDown);
          lstRegisters.Add(reg);

          // Ten pressure-drop table rows, each a flow, a pressure drop and a weight factor, six
          // addresses apart; row n starts at 17182 + 6(n-1). Row 1 uses 17182, 17184 and 17186;
          // row 10 uses 17236, 17238 and 17240, just below TABQPD_MINPD at 17244.
          for (int nIndex = 1; nIndex <= 10; nIndex++)
          {
            reg = new RtuGenCan();
            reg.peTypeLogic = CVariabile.ECanTypeLog.FV;
            reg.psName = "TABQPD_QRIF_" + nIndex.ToString();
            reg.psComment = Configuratore.Properties.Resources.Tabella_perdita_di_carico_Port + " " + nIndex.ToString();
            reg.psCommentBis = "Pressure drop table - Flow range " + nIndex.ToString();
            reg.psUMIS = "lt/s";
            reg.psFSInf = 0.0;
            reg.psFSSup = 0.0;
            reg.pbStorico = false;
            reg.pbWriteOnWeb = true;
            reg.plMBAddr = 17182 + 6 * (nIndex - 1);
            // The three table columns set no memberNameDevice, so this method ties them to no
            // Device member even though pbWriteOnWeb is true.
            lstRegisters.Add(reg);

            reg = new RtuGenCan();
            reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
            reg.psName = "TABQPD_PD_" + nIndex.ToString();
            reg.psComment = Configuratore.Properties.Resources.Tabella_perdita_di_carico_Valo + " " + nIndex.ToString();
            reg.psCommentBis = "Pressure drop table - Value range " + nIndex.ToString();
            // The pressure drop uses svar's unit and full scale. The flow column is in lt/s and
            // the weight factor has no unit; both of those keep their bounds at 0.0.
            reg.psUMIS = svar.sUmis;
            reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
            reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
            reg.pbStorico = false;
            reg.pbWriteOnWeb = true;
            reg.plMBAddr = 17184 + 6 * (nIndex - 1);
            lstRegisters.Add(reg);

            reg = new RtuGenCan();
            reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
            reg.psName = "TABQPD_WFACT_" + nIndex.ToString();
            reg.psComment = Configuratore.Properties.Resources.Tabella_perdita_di_carico_Peso + " " + nIndex.ToString();
            reg.psCommentBis = "Pressure drop table - Weight factor range " + nIndex.ToString();
            reg.psUMIS = "";
            reg.psFSInf = 0.0;
            reg.psFSSup = 0.0;
            reg.pbStorico = false;
            reg.pbWriteOnWeb = true;
            reg.plMBAddr = 17186 + 6 * (nIndex - 1);
            lstRegisters.Add(reg);
          }

          // First four working-day setpoints: SPRF1-SPRF4 at 17302-17308, each two above the
          // previous, all scaled like the pressure variable.
          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_WD_01";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Feriale + " 1";
          reg.psCommentBis = "Setpoint working day 1";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17302;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.SPRF1);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_WD_02";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Feriale + " 2";
          reg.psCommentBis = "Setpoint working day 2";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17304;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.SPRF2);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_WD_03";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Feriale + " 3";
          reg.psCommentBis = "Setpoint working day 3";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17306;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.SPRF3);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_WD_04";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Feriale + " 4";
          reg.psCommentBis = "Setpoint working day 4";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17308;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.SPRF4);
          lstRegisters.Add(reg);

          // Start hours and minutes of working-day ranges 1-4 alternate from 17310 to 17324: the
          // hour of range n at 17310 + 4(n-1), its minute two above, bound to OraBeginGiornoSPRFn
          // and MinBeginGiornoSPRFn. RAMP_DUR_MIN and RAMP_SP, added at the end of this block,
          // take the next slots, 17326 and 17328.
          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_WD_01";
          reg.psComment = Configuratore.Properties.Resources.Ora_feriale + " 1";
          reg.psCommentBis = "Working day range hour 1";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17310;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.OraBeginGiornoSPRF1);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_WD_01";
          reg.psComment = Configuratore.Properties.Resources.Minuto_feriale + " 1";
          reg.psCommentBis = "Working day range minute 1";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17312;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.MinBeginGiornoSPRF1);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_WD_02";
          reg.psComment = Configuratore.Properties.Resources.Ora_feriale + " 2";
          reg.psCommentBis = "Working day range hour 2";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17314;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.OraBeginGiornoSPRF2);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_WD_02";
          reg.psComment = Configuratore.Properties.Resources.Minuto_feriale + " 2";
          reg.psCommentBis = "Working day range minute 2";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17316;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.MinBeginGiornoSPRF2);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_WD_03";
          reg.psComment = Configuratore.Properties.Resources.Ora_feriale + " 3";
          reg.psCommentBis = "Working day range hour 3";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17318;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.OraBeginGiornoSPRF3);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_WD_03";
          reg.psComment = Configuratore.Properties.Resources.Minuto_feriale + " 3";
          reg.psCommentBis = "Working day range minute 3";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17320;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.MinBeginGiornoSPRF3);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_WD_04";
          reg.psComment = Configuratore.Properties.Resources.Ora_feriale + " 4";
          reg.psCommentBis = "Working day range hour 4";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17322;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.OraBeginGiornoSPRF4);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_WD_04";
          reg.psComment = Configuratore.Properties.Resources.Minuto_feriale + " 4";
          reg.psCommentBis = "Working day range minute 4";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17324;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.MinBeginGiornoSPRF4);
          lstRegisters.Add(reg);

          // Working-day setpoints 5-20 restart at 17336 and run two apart to 17366: setpoint n at
          // 17336 + 2(n-5). Addresses 17330-17334 are not used by this method.
          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_WD_05";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Feriale + " 5";
          reg.psCommentBis = "Setpoint working day 5";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17336;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.SPRF5);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_WD_06";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Feriale + " 6";
          reg.psCommentBis = "Setpoint working day 6";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17338;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.SPRF6);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_WD_07";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Feriale + " 7";
          reg.psCommentBis = "Setpoint working day 7";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17340;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.SPRF7);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_WD_08";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Feriale + " 8";
          reg.psCommentBis = "Setpoint working day 8";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17342;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.SPRF8);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_WD_09";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Feriale + " 9";
          reg.psCommentBis = "Setpoint working day 9";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17344;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.SPRF9);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_WD_10";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Feriale + " 10";
          reg.psCommentBis = "Setpoint working day 10";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17346;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.SPRF10);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_WD_11";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Feriale + " 11";
          reg.psCommentBis = "Setpoint working day 11";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17348;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.SPRF11);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_WD_12";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Feriale + " 12";
          reg.psCommentBis = "Setpoint working day 12";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17350;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.SPRF12);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_WD_13";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Feriale + " 13";
          reg.psCommentBis = "Setpoint working day 13";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17352;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.SPRF13);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_WD_14";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Feriale + " 14";
          reg.psCommentBis = "Setpoint working day 14";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17354;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.SPRF14);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_WD_15";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Feriale + " 15";
          reg.psCommentBis = "Setpoint working day 15";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17356;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.SPRF15);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_WD_16";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Feriale + " 16";
          reg.psCommentBis = "Setpoint working day 16";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17358;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.SPRF16);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_WD_17";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Feriale + " 17";
          reg.psCommentBis = "Setpoint working day 17";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17360;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.SPRF17);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_WD_18";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Feriale + " 18";
          reg.psCommentBis = "Setpoint working day 18";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17362;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.SPRF18);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_WD_19";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Feriale + " 19";
          reg.psCommentBis = "Setpoint working day 19";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17364;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.SPRF19);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_WD_20";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Feriale + " 20";
          reg.psCommentBis = "Setpoint working day 20";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17366;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.SPRF20);
          lstRegisters.Add(reg);

          // Ranges 5-20 continue the alternating layout: the hour of range n at 17368 + 4(n-5),
          // its minute two above. Range 20 therefore ends with its minute at 17430.
          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_WD_05";
          reg.psComment = Configuratore.Properties.Resources.Ora_feriale + " 5";
          reg.psCommentBis = "Working day range hour 5";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17368;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.OraBeginGiornoSPRF5);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_WD_05";
          reg.psComment = Configuratore.Properties.Resources.Minuto_feriale + " 5";
          reg.psCommentBis = "Working day range minute 5";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17370;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.MinBeginGiornoSPRF5);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_WD_06";
          reg.psComment = Configuratore.Properties.Resources.Ora_feriale + " 6";
          reg.psCommentBis = "Working day range hour 6";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17372;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.OraBeginGiornoSPRF6);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_WD_06";
          reg.psComment = Configuratore.Properties.Resources.Minuto_feriale + " 6";
          reg.psCommentBis = "Working day range minute 6";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17374;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.MinBeginGiornoSPRF6);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_WD_07";
          reg.psComment = Configuratore.Properties.Resources.Ora_feriale + " 7";
          reg.psCommentBis = "Working day range hour 7";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17376;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.OraBeginGiornoSPRF7);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_WD_07";
          reg.psComment = Configuratore.Properties.Resources.Minuto_feriale + " 7";
          reg.psCommentBis = "Working day range minute 7";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17378;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.MinBeginGiornoSPRF7);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_WD_08";
          reg.psComment = Configuratore.Properties.Resources.Ora_feriale + " 8";
          reg.psCommentBis = "Working day range hour 8";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17380;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.OraBeginGiornoSPRF8);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_WD_08";
          reg.psComment = Configuratore.Properties.Resources.Minuto_feriale + " 8";
          reg.psCommentBis = "Working day range minute 8";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17382;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.MinBeginGiornoSPRF8);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_WD_09";
          reg.psComment = Configuratore.Properties.Resources.Ora_feriale + " 9";
          reg.psCommentBis = "Working day range hour 9";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17384;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.OraBeginGiornoSPRF9);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_WD_09";
          reg.psComment = Configuratore.Properties.Resources.Minuto_feriale + "  9";
          reg.psCommentBis = "Working day range minute 9";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17386;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.MinBeginGiornoSPRF9);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_WD_10";
          reg.psComment = Configuratore.Properties.Resources.Ora_feriale + " 10";
          reg.psCommentBis = "Working day range hour 10";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17388;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.OraBeginGiornoSPRF10);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_WD_10";
          reg.psComment = Configuratore.Properties.Resources.Minuto_feriale + " 10";
          reg.psCommentBis = "Working day range minute 10";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17390;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.MinBeginGiornoSPRF10);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_WD_11";
          reg.psComment = Configuratore.Properties.Resources.Ora_feriale + " 11";
          reg.psCommentBis = "Working day range hour 11";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17392;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.OraBeginGiornoSPRF11);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_WD_11";
          reg.psComment = Configuratore.Properties.Resources.Minuto_feriale + " 11";
          reg.psCommentBis = "Working day range minute 11";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17394;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.MinBeginGiornoSPRF11);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_WD_12";
          reg.psComment = Configuratore.Properties.Resources.Ora_feriale + " 12";
          reg.psCommentBis = "Working day range hour 12";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17396;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.OraBeginGiornoSPRF12);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_WD_12";
          reg.psComment = Configuratore.Properties.Resources.Minuto_feriale + " 12";
          reg.psCommentBis = "Working day range minute 12";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17398;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.MinBeginGiornoSPRF12);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_WD_13";
          reg.psComment = Configuratore.Properties.Resources.Ora_feriale + " 13";
          reg.psCommentBis = "Working day range hour 13";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17400;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.OraBeginGiornoSPRF13);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_WD_13";
          reg.psComment = Configuratore.Properties.Resources.Minuto_feriale + " 13";
          reg.psCommentBis = "Working day range minute 13";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17402;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.MinBeginGiornoSPRF13);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_WD_14";
          reg.psComment = Configuratore.Properties.Resources.Ora_feriale + " 14";
          reg.psCommentBis = "Working day range hour 14";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17404;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.OraBeginGiornoSPRF14);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_WD_14";
          reg.psComment = Configuratore.Properties.Resources.Minuto_feriale + " 14";
          reg.psCommentBis = "Working day range minute 14";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17406;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.MinBeginGiornoSPRF14);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_WD_15";
          reg.psComment = Configuratore.Properties.Resources.Ora_feriale + " 15";
          reg.psCommentBis = "Working day range hour 15";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17408;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.OraBeginGiornoSPRF15);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_WD_15";
          reg.psComment = Configuratore.Properties.Resources.Minuto_feriale + " 15";
          reg.psCommentBis = "Working day range minute 15";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17410;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.MinBeginGiornoSPRF15);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_WD_16";
          reg.psComment = Configuratore.Properties.Resources.Ora_feriale + " 16";
          reg.psCommentBis = "Working day range hour 16";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17412;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.OraBeginGiornoSPRF16);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_WD_16";
          reg.psComment = Configuratore.Properties.Resources.Minuto_feriale + " 16";
          reg.psCommentBis = "Working day range minute 16";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17414;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.MinBeginGiornoSPRF16);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_WD_17";
          reg.psComment = Configuratore.Properties.Resources.Ora_feriale + " 17";
          reg.psCommentBis = "Working day range hour 17";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17416;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.OraBeginGiornoSPRF17);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_WD_17";
          reg.psComment = Configuratore.Properties.Resources.Minuto_feriale + " 17";
          reg.psCommentBis = "Working day range minute 17";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17418;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.MinBeginGiornoSPRF17);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_WD_18";
          reg.psComment = Configuratore.Properties.Resources.Ora_feriale + " 18";
          reg.psCommentBis = "Working day range hour 18";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17420;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.OraBeginGiornoSPRF18);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_WD_18";
          reg.psComment = Configuratore.Properties.Resources.Minuto_feriale + " 18";
          reg.psCommentBis = "Working day range minute 18";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17422;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.MinBeginGiornoSPRF18);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_WD_19";
          reg.psComment = Configuratore.Properties.Resources.Ora_feriale + " 19";
          reg.psCommentBis = "Working day range hour 19";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17424;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.OraBeginGiornoSPRF19);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_WD_19";
          reg.psComment = Configuratore.Properties.Resources.Minuto_feriale + " 19";
          reg.psCommentBis = "Working day range minute 19";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17426;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.MinBeginGiornoSPRF19);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_WD_20";
          reg.psComment = Configuratore.Properties.Resources.Ora_feriale + " 20";
          reg.psCommentBis = "Working day range hour 20";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17428;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.OraBeginGiornoSPRF20);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_WD_20";
          reg.psComment = Configuratore.Properties.Resources.Minuto_feriale + " 20";
          reg.psCommentBis = "Working day range minute 20";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17430;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.MinBeginGiornoSPRF20);
          lstRegisters.Add(reg);

          // Holiday setpoints 1-20 (FestSPRF1-FestSPRF20) run from 17432 to 17470, with setpoint n
          // at 17432 + 2(n-1).
          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_HOL_01";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Festiva + " 1";
          reg.psCommentBis = "Setpoint holiday 1";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17432;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestSPRF1);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_HOL_02";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Festiva + " 2";
          reg.psCommentBis = "Setpoint holiday 2";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17434;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestSPRF2);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_HOL_03";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Festiva + " 3";
          reg.psCommentBis = "Setpoint holiday 3";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17436;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestSPRF3);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_HOL_04";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Festiva + " 4";
          reg.psCommentBis = "Setpoint holiday 4";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17438;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestSPRF4);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_HOL_05";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Festiva + " 5";
          reg.psCommentBis = "Setpoint holiday 5";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17440;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestSPRF5);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_HOL_06";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Festiva + " 6";
          reg.psCommentBis = "Setpoint holiday 6";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17442;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestSPRF6);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_HOL_07";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Festiva + " 7";
          reg.psCommentBis = "Setpoint holiday 7";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17444;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestSPRF7);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_HOL_08";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Festiva + " 8";
          reg.psCommentBis = "Setpoint holiday 8";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17446;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestSPRF8);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_HOL_09";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Festiva + " 9";
          reg.psCommentBis = "Setpoint holiday 9";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17448;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestSPRF9);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_HOL_10";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Festiva + " 10";
          reg.psCommentBis = "Setpoint holiday 10";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17450;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestSPRF10);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_HOL_11";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Festiva + " 11";
          reg.psCommentBis = "Setpoint holiday 11";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17452;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestSPRF11);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_HOL_12";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Festiva + " 12";
          reg.psCommentBis = "Setpoint holiday 12";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17454;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestSPRF12);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_HOL_13";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Festiva + " 13";
          reg.psCommentBis = "Setpoint holiday 13";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17456;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestSPRF13);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_HOL_14";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Festiva + " 14";
          reg.psCommentBis = "Setpoint holiday 14";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17458;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestSPRF14);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_HOL_15";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Festiva + " 15";
          reg.psCommentBis = "Setpoint holiday 15";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17460;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestSPRF15);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_HOL_16";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Festiva + " 16";
          reg.psCommentBis = "Setpoint holiday 16";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17462;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestSPRF16);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_HOL_17";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Festiva + " 17";
          reg.psCommentBis = "Setpoint holiday 17";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17464;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestSPRF17);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_HOL_18";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Festiva + " 18";
          reg.psCommentBis = "Setpoint holiday 18";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17466;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestSPRF18);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_HOL_19";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Festiva + " 19";
          reg.psCommentBis = "Setpoint holiday 19";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17468;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestSPRF19);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "RANGESP_HOL_20";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Fascia_Festiva + " 20";
          reg.psCommentBis = "Setpoint holiday 20";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17470;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestSPRF20);
          lstRegisters.Add(reg);

          // Holiday ranges 1-20 alternate hour and minute from 17472: the hour of range n at 17472
          // + 4(n-1), its minute two above. Range 20's minute lands at 17550, the highest address
          // in the regulator block.
          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_HOL_01";
          reg.psComment = Configuratore.Properties.Resources.Ora_festiva + " 1";
          reg.psCommentBis = "Holiday range hour 1";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17472;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestOraBeginGiornoSPRF1);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_HOL_01";
          reg.psComment = Configuratore.Properties.Resources.Minuto_festivo + " 1";
          reg.psCommentBis = "Holiday range minute 1";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17474;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestMinBeginGiornoSPRF1);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_HOL_02";
          reg.psComment = Configuratore.Properties.Resources.Ora_festiva + " 2";
          reg.psCommentBis = "Holiday range hour 2";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17476;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestOraBeginGiornoSPRF2);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_HOL_02";
          reg.psComment = Configuratore.Properties.Resources.Minuto_festivo + " 2";
          reg.psCommentBis = "Holiday range minute 2";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17478;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestMinBeginGiornoSPRF2);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_HOL_03";
          reg.psComment = Configuratore.Properties.Resources.Ora_festiva + " 3";
          reg.psCommentBis = "Holiday range hour 3";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17480;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestOraBeginGiornoSPRF3);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_HOL_03";
          reg.psComment = Configuratore.Properties.Resources.Minuto_festivo + " 3";
          reg.psCommentBis = "Holiday range minute 3";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17482;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestMinBeginGiornoSPRF3);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_HOL_04";
          reg.psComment = Configuratore.Properties.Resources.Ora_festiva + " 4";
          reg.psCommentBis = "Holiday range hour 4";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17484;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestOraBeginGiornoSPRF4);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_HOL_04";
          reg.psComment = Configuratore.Properties.Resources.Minuto_festivo + " 4";
          reg.psCommentBis = "Holiday range minute 4";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17486;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestMinBeginGiornoSPRF4);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_HOL_05";
          reg.psComment = Configuratore.Properties.Resources.Ora_festiva + " 5";
          reg.psCommentBis = "Holiday range hour 5";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17488;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestOraBeginGiornoSPRF5);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_HOL_05";
          reg.psComment = Configuratore.Properties.Resources.Minuto_festivo + " 5";
          reg.psCommentBis = "Holiday range minute 5";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17490;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestMinBeginGiornoSPRF5);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_HOL_06";
          reg.psComment = Configuratore.Properties.Resources.Ora_festiva + " 6";
          reg.psCommentBis = "Holiday range hour 6";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17492;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestOraBeginGiornoSPRF6);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_HOL_06";
          reg.psComment = Configuratore.Properties.Resources.Minuto_festivo + " 6";
          reg.psCommentBis = "Holiday range minute 6";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17494;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestMinBeginGiornoSPRF6);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_HOL_07";
          reg.psComment = Configuratore.Properties.Resources.Ora_festiva + " 7";
          reg.psCommentBis = "Holiday range hour 7";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17496;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestOraBeginGiornoSPRF7);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_HOL_07";
          reg.psComment = Configuratore.Properties.Resources.Minuto_festivo + " 7";
          reg.psCommentBis = "Holiday range minute 7";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17498;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestMinBeginGiornoSPRF7);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_HOL_08";
          reg.psComment = Configuratore.Properties.Resources.Ora_festiva + " 8";
          reg.psCommentBis = "Holiday range hour 8";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17500;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestOraBeginGiornoSPRF8);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_HOL_08";
          reg.psComment = Configuratore.Properties.Resources.Minuto_festivo + " 8";
          reg.psCommentBis = "Holiday range minute 8";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17502;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestMinBeginGiornoSPRF8);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_HOL_09";
          reg.psComment = Configuratore.Properties.Resources.Ora_festiva + " 9";
          reg.psCommentBis = "Holiday range hour 9";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17504;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestOraBeginGiornoSPRF9);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_HOL_09";
          reg.psComment = Configuratore.Properties.Resources.Minuto_festivo + " 9";
          reg.psCommentBis = "Holiday range minute 9";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17506;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestMinBeginGiornoSPRF9);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_HOL_10";
          reg.psComment = Configuratore.Properties.Resources.Ora_festiva + " 10";
          reg.psCommentBis = "Holiday range hour 10";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17508;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestOraBeginGiornoSPRF10);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_HOL_10";
          reg.psComment = Configuratore.Properties.Resources.Minuto_festivo + " 10";
          reg.psCommentBis = "Holiday range minute 10";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17510;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestMinBeginGiornoSPRF10);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_HOL_11";
          reg.psComment = Configuratore.Properties.Resources.Ora_festiva + " 11";
          reg.psCommentBis = "Holiday range hour 11";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17512;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestOraBeginGiornoSPRF11);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_HOL_11";
          reg.psComment = Configuratore.Properties.Resources.Minuto_festivo + " 11";
          reg.psCommentBis = "Holiday range minute 11";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17514;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestMinBeginGiornoSPRF11);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_HOL_12";
          reg.psComment = Configuratore.Properties.Resources.Ora_festiva + " 12";
          reg.psCommentBis = "Holiday range hour 12";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17516;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestOraBeginGiornoSPRF12);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_HOL_12";
          reg.psComment = Configuratore.Properties.Resources.Minuto_festivo + " 12";
          reg.psCommentBis = "Holiday range minute 12";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17518;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestMinBeginGiornoSPRF12);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_HOL_13";
          reg.psComment = Configuratore.Properties.Resources.Ora_festiva + " 13";
          reg.psCommentBis = "Holiday range hour 13";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17520;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestOraBeginGiornoSPRF13);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_HOL_13";
          reg.psComment = Configuratore.Properties.Resources.Minuto_festivo + " 13";
          reg.psCommentBis = "Holiday range minute 13";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17522;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestMinBeginGiornoSPRF13);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_HOL_14";
          reg.psComment = Configuratore.Properties.Resources.Ora_festiva + " 14";
          reg.psCommentBis = "Holiday range hour 14";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17524;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestOraBeginGiornoSPRF14);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_HOL_14";
          reg.psComment = Configuratore.Properties.Resources.Minuto_festivo + " 14";
          reg.psCommentBis = "Holiday range minute 14";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17526;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestMinBeginGiornoSPRF14);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_HOL_15";
          reg.psComment = Configuratore.Properties.Resources.Ora_festiva + " 15";
          reg.psCommentBis = "Holiday range hour 15";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17528;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestOraBeginGiornoSPRF15);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_HOL_15";
          reg.psComment = Configuratore.Properties.Resources.Minuto_festivo + " 15";
          reg.psCommentBis = "Holiday range minute 15";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17530;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestMinBeginGiornoSPRF15);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_HOL_16";
          reg.psComment = Configuratore.Properties.Resources.Ora_festiva + " 16";
          reg.psCommentBis = "Holiday range hour 16";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17532;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestOraBeginGiornoSPRF16);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_HOL_16";
          reg.psComment = Configuratore.Properties.Resources.Minuto_festivo + " 16";
          reg.psCommentBis = "Holiday range minute 16";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17534;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestMinBeginGiornoSPRF16);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_HOL_17";
          reg.psComment = Configuratore.Properties.Resources.Ora_festiva + " 17";
          reg.psCommentBis = "Holiday range hour 17";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17536;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestOraBeginGiornoSPRF17);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_HOL_17";
          reg.psComment = Configuratore.Properties.Resources.Minuto_festivo + " 17";
          reg.psCommentBis = "Holiday range minute 17";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17538;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestMinBeginGiornoSPRF17);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_HOL_18";
          reg.psComment = Configuratore.Properties.Resources.Ora_festiva + "  18";
          reg.psCommentBis = "Holiday range hour 18";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17540;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestOraBeginGiornoSPRF18);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_HOL_18";
          reg.psComment = Configuratore.Properties.Resources.Minuto_festivo + " 18";
          reg.psCommentBis = "Holiday range minute 18";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17542;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestMinBeginGiornoSPRF18);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_HOL_19";
          reg.psComment = Configuratore.Properties.Resources.Ora_festiva + " 19";
          reg.psCommentBis = "Holiday range hour 19";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17544;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestOraBeginGiornoSPRF19);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_HOL_19";
          reg.psComment = Configuratore.Properties.Resources.Minuto_festivo + " 19";
          reg.psCommentBis = "Holiday range minute 19";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17546;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestMinBeginGiornoSPRF19);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEHH_HOL_20";
          reg.psComment = Configuratore.Properties.Resources.Ora_festiva + " 20";
          reg.psCommentBis = "Holiday range hour 20";
          reg.psUMIS = "h";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17548;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestOraBeginGiornoSPRF20);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RANGEMM_HOL_20";
          reg.psComment = Configuratore.Properties.Resources.Minuto_festivo + " 20";
          reg.psCommentBis = "Holiday range minute 20";
          reg.psUMIS = "min";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17550;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.FestMinBeginGiornoSPRF20);
          lstRegisters.Add(reg);

          // Ramp duration in minutes, bounded 0 to 1440, fills the slot at 17326 between
          // working-day ranges 1-4 and setpoints 5-20.
          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RAMP_DUR_MIN";
          reg.psComment = Configuratore.Properties.Resources.Durata_rampa;
          reg.psCommentBis = "Ramp duration";
          reg.psUMIS = "min";
          reg.psFSInf = 0.0;
          reg.psFSSup = 1440.0;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17326;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.DurataRampa);
          lstRegisters.Add(reg);

          // RAMP_SP at 17328 takes svar's range, binds to flagsSPFasce and is the last entry of
          // the regulator block.
          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "RAMP_SP";
          reg.psComment = Configuratore.Properties.Resources.Sp_a_rampa;
          reg.psCommentBis = "Ramp set point";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17328;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.flagsSPFasce);
          lstRegisters.Add(reg);

        }
      }

      //Check if PQEvo Thor
      if ((dev.expBitMask & (int)Device.RT_PQEVO_THOR_FMW_FEATURES.EXEFTR_CHART_COMPARISON) != 0)
      {
        // This block runs when the EXEFTR_CHART_COMPARISON bit of expBitMask is set, independent
        // of the model and of the regulator check above. It looks for the pressure input on the
        // same PCdbyMorsPv terminal.
        int lPOUTMorsetto = dev.PCdbyMorsPv;
        Variabile svar = null;
        svar = dev.arrVar.FirstOrDefault(p => p.varTypeLogic == CVariabile.ECanTypeLog.AI && p.getMorsetto() == lPOUTMorsetto);
        CVariabile.PSHist p_hist = new CVariabile.PSHist();
        p_hist.enabled = false;

        // Unlike the regulator block, a missing input on that terminal falls back to the AI
        // variable on terminal 1. The block is skipped only when neither exists.
        if (svar == null)
        {
          svar = dev.arrVar.FirstOrDefault(p => p.varTypeLogic == CVariabile.ECanTypeLog.AI && p.getMorsetto() == 1);
        }
        if (svar != null)
        {
          //Prima di tutto controllo se devo dumpare lo storico della variabile
          try
          {
            // Same archive lookup as in the regulator block; on any failure p_hist stays disabled.
            p_hist = svar.psHist.FirstOrDefault(p => p.enabled && p.type != CVariabile.EHistType.HF).clone();
          }
          catch (OutOfMemoryException) { Logger.CheckOutOfMemory(); }
          catch { }

          // Built exactly like the regulator block's SETPOINT, with address 17036 and archive
          // index 29851. A device passing both checks contributes one SETPOINT entry from each.
          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "SETPOINT";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_attuale;
          reg.psCommentBis = "Current Setpoint";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          if (p_hist.enabled)
          {
            reg.pbStorico = p_hist.enabled;
            reg.cStor = p_hist.cloneToRtuGen();
            reg.cStor.plHistIndex = 29851;
            reg.cStor.peType = CVariabile.EHistType.IST;
          }
          reg.pbWriteOnWeb = false;
          reg.plMBAddr = 17036;
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          // Day and night setpoints (pcrSPgiorno, pcrSPnotte) at 17142 and 17144 share svar's
          // range. Their start hours and minutes follow at 17146-17152.
          reg.psName = "SETPOINT_DAY";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Giorno;
          reg.psCommentBis = "Day Setpoint";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17142;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.pcrSPgiorno);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "SETPOINT_NIGHT";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_Notte;
          reg.psCommentBis = "Night Setpoint";
          reg.psUMIS = svar.sUmis;
          reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
          reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17144;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.pcrSPnotte);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "SETPOINT_DAY_HH";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_giorno_Ora_inizio;
          reg.psCommentBis = "Setpoint Day Start Hour";
          reg.psUMIS = "[0-23]";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17146;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.pcrOraBeginGiorno);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "SETPOINT_DAY_MM";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_giorno_Minuto_inizio;
          reg.psCommentBis = "Setpoint Day Start Minute";
          reg.psUMIS = "[0-59]";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17148;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.pcrMinutiBeginGiorno);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "SETPOINT_NIGHT_HH";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_notte_Ora_inizio;
          reg.psCommentBis = "Setpoint Night Start Hour";
          reg.psUMIS = "[0-23]";
          reg.psFSInf = 0;
          reg.psFSSup = 23;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17150;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.pcrOraEndGiorno);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "SETPOINT_NIGHT_MM";
          reg.psComment = Configuratore.Properties.Resources.Setpoint_notte_Minuto_inizio;
          reg.psCommentBis = "Setpoint Night Start Minute";
          reg.psUMIS = "[0-59]";
          reg.psFSInf = 0;
          reg.psFSSup = 59;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17152;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.pcrMinutiEndGiorno);
          lstRegisters.Add(reg);

          // This dead band is always a 0-100 percentage. The regulator block's dead bands can
          // switch to engineering units through Flags_AWLog; this one cannot.
          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
          reg.psName = "DEADBAND";
          reg.psComment = Configuratore.Properties.Resources.Banda_morta;
          reg.psCommentBis = "Deadband";
          reg.psUMIS = "%";
          reg.psFSInf = 0.0;
          reg.psFSSup = 100.0;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17154;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.pcrBandaMorta);
          lstRegisters.Add(reg);

          // The SM settings are the minimum interval in seconds at 17156, the daily maximum at
          // 17158 and the send condition at 17162. 17160 is left unassigned here.
          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "SM_MIN_TX_TIME";
          reg.psComment = Configuratore.Properties.Resources.Minimo_tempo_di_invio_SM;
          reg.psCommentBis = "SM Min Transmit Time Interval";
          reg.psUMIS = "sec";
          reg.psFSInf = 0.0;
          reg.psFSSup = 0.0;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17156;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.pcrTempoRetrySMS);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "SM_MAX_NR_DAY";
          reg.psComment = Configuratore.Properties.Resources.Massimo_numero_di_SM_al_giorno;
          reg.psCommentBis = "SM Max Number per Day";
          reg.psUMIS = "";
          reg.psFSInf = 0.0;
          reg.psFSSup = 0.0;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17158;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.pcrMaxNumSMSGiorno);
          lstRegisters.Add(reg);

          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "SM_TX_TIME_OUTOF";
          reg.psComment = Configuratore.Properties.Resources.Tempo_di_invio_SM;
          reg.psCommentBis = "SM Transmit time condition";
          reg.psUMIS = "";
          reg.psFSInf = 0.0;
          reg.psFSSup = 0.0;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 17162;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.pcrRitardoFuoriSoglia);
          lstRegisters.Add(reg);

          // Three connection times for the pressure-drop table use the same addresses as the
          // regulator block's interval starts: the hour at 17278 + 6(n-1), the minute two above.
          // No duration entry is added here.
          for (int nIndex = 1; nIndex <= 3; nIndex++)
          {
            reg = new RtuGenCan();
            reg.peTypeLogic = CVariabile.ECanTypeLog.LV;
            reg.psName = "TABQPD_CONNECT_HH" + nIndex.ToString();
            reg.psComment = Configuratore.Properties.Resources.Tabella_perdita_di_carico_Conn + " " + nIndex.ToString() + " [hh]";
            reg.psCommentBis = "Pressure drop table - Connection to regulator " + nIndex.ToString() + " [hh]";
            reg.psUMIS = "h";
            reg.psFSInf = 0;
            reg.psFSSup = 23;
            reg.pbStorico = false;
            reg.pbWriteOnWeb = true;
            reg.plMBAddr = 17278 + 6 * (nIndex - 1);
            string incCallAccOra = CUtility.GetMemberName(() => dev.incCall_AccOra);
            // Here the index follows a plain '|', so n = 2 gives the incCall_AccOra name plus
            // '|1'. The regulator block stores '|[1' for the same address.
            reg.memberNameDevice = incCallAccOra + "|" + (nIndex - 1).ToString();
            lstRegisters.Add(reg);

            reg = new RtuGenCan();
            reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
            reg.psName = "TABQPD_CONNECT_MM" + nIndex.ToString();
            reg.psComment = Configuratore.Properties.Resources.Tabella_perdita_di_carico_Conn + " " + nIndex.ToString() + " [mm]";
            reg.psCommentBis = "Pressure drop table - Connection to regulator " + nIndex.ToString() + " [mm]";
            reg.psUMIS = "m";
            reg.psFSInf = 0;
            reg.psFSSup = 59;
            reg.pbStorico = false;
            reg.pbWriteOnWeb = true;
            reg.plMBAddr = 17280 + 6 * (nIndex - 1);
            string incCallAccMin = CUtility.GetMemberName(() => dev.incCall_AccMin);
            reg.memberNameDevice = incCallAccMin + "|" + (nIndex - 1).ToString();
            lstRegisters.Add(reg);
          }
        }
      }

      //SE = GENIUS_PPM o EPLOG_xxxx
      if (dev.nTipoDevice == Device_Tipo.idCommerciale.GENIUS_PPM || dev.isEpLogLike())
      {
        // GENIUS_PPM and epLog-like devices get alarm entries only when temperature or pressure
        // alarming is enabled. With both PPL_Abill_temp and PPL_Abill_pres at 0, nothing from this
        // block is added.
        if (dev.PPL_Abill_temp != 0 || dev.PPL_Abill_pres != 0)
        {
          // The sampling time TACQ at 16002 is added whenever either alarm is enabled, before any
          // input lookup, so it appears even if the measuring variables are missing.
          reg = new RtuGenCan();
          reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
          reg.psName = "TACQ";
          reg.psComment = Configuratore.Properties.Resources.Tempo_di_acquisizione;
          reg.psCommentBis = "Sampling time";
          reg.psUMIS = "sec";
          reg.psFSInf = 0.0;
          reg.psFSSup = 0.0;
          reg.pbStorico = false;
          reg.pbWriteOnWeb = true;
          reg.plMBAddr = 16002;
          reg.memberNameDevice = CUtility.GetMemberName(() => dev.PPL_Freq);
          lstRegisters.Add(reg);


          // variabili pressione
          Variabile svar = null;
          // The pressure input here is always the one on terminal 1, not the one chosen by
          // PCdbyMorsPv.
          svar = dev.arrVar.FirstOrDefault(p => p.varTypeLogic == CVariabile.ECanTypeLog.AI && p.getMorsetto() == 1);
          CVariabile.PSHist p_hist = new CVariabile.PSHist();
          p_hist.enabled = false;
          if (svar != null)
          {
            //Prima di tutto controllo se devo dumpare lo storico della variabile
            try
            {
              // Takes the pressure variable's first enabled non-HF archive setting; on failure
              // p_hist stays disabled.
              p_hist = svar.psHist.FirstOrDefault(p => p.enabled && p.type != CVariabile.EHistType.HF).clone();
            }
            catch (OutOfMemoryException) { Logger.CheckOutOfMemory(); }
            catch { }

            // The low and high pressure thresholds (16004, 16006) are added separately, each when
            // its own enable flag, PPL_Abil_min or PPL_Abil_max, is non-zero.
            if (dev.PPL_Abil_min != 0)
            {
              reg = new RtuGenCan();
              reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
              reg.psName = "SGLP_MIN";
              reg.psComment = Configuratore.Properties.Resources.Soglia_minima_Pressione0;
              reg.psCommentBis = "Low threshold pressure";
              reg.psUMIS = svar.sUmis;
              reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
              reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
              reg.pbStorico = false;
              reg.pbWriteOnWeb = true;
              reg.plMBAddr = 16004;
              reg.memberNameDevice = CUtility.GetMemberName(() => dev.PPL_min);
              lstRegisters.Add(reg);
            }

            if (dev.PPL_Abil_max != 0)
            {
              reg = new RtuGenCan();
              reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
              reg.psName = "SGLP_MAX";
              reg.psComment = Configuratore.Properties.Resources.Soglia_massima_Pressione0;
              reg.psCommentBis = "High threshold pressure";
              reg.psUMIS = svar.sUmis;
              reg.psFSInf = svar.psParam.ANL.dFondoScala_min;
              reg.psFSSup = svar.psParam.ANL.dFondoScala_max;
              reg.pbStorico = false;
              reg.pbWriteOnWeb = true;
              reg.plMBAddr = 16006;
              reg.memberNameDevice = CUtility.GetMemberName(() => dev.PPL_max);
              lstRegisters.Add(reg);
            }

            // The out-of-threshold time requires pressure alarming itself. When p_hist was found
            // it is archived as a long (LNG) under index 29851. It sits at 17036.
            if (dev.PPL_Abill_pres != 0)
            {
              //solo se allarme in base a pressione
              reg = new RtuGenCan();
              reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
              reg.psName = "SGLP_FUORI";
              reg.psComment = Configuratore.Properties.Resources.Tempo_fuori_soglia;
              reg.psCommentBis = "Out of threshold time";
              reg.psUMIS = "sec";
              reg.psFSInf = 0.0;
              reg.psFSSup = 0.0;
              if (p_hist.enabled)
              {
                reg.pbStorico = true;
                reg.pbStorico = p_hist.enabled;
                reg.cStor = p_hist.cloneToRtuGen();
                reg.cStor.peType = CVariabile.EHistType.IST;
                reg.cStor.peVartype = CVariabile.EHistVarTypeSBOX.LNG;
                reg.cStor.plHistIndex = 29851;
              }
              reg.pbWriteOnWeb = false;
              reg.plMBAddr = 17036;
              lstRegisters.Add(reg);
            }
          }

          // Temperature comes from terminal 2 by default; epLog-like devices read it from terminal
          // 3.
          int nMorsettoTemp = 2;

          if (dev.isEpLogLike())
          {
            //Se epLog allora mappo al misuratore di temperatura
            nMorsettoTemp = 3;
          }

          Variabile v = null;
          // If no AI variable sits on that terminal, no temperature entries are added, even when
          // PPL_Abill_temp is set.
          v = dev.arrVar.FirstOrDefault(p => p.varTypeLogic == CVariabile.ECanTypeLog.AI && p.getMorsetto() == nMorsettoTemp);
          if (v != null)
          {
            //Prima di tutto controllo se devo dumpare lo storico della variabile
            try
            {
              // p_hist is shared with the pressure step above. When v yields no enabled non-HF
              // archive, the catch leaves p_hist as the pressure step set it, so SGLT_FUORI's
              // archive setting then follows the pressure variable, or stays disabled if that step
              // found none.
              p_hist = v.psHist.FirstOrDefault(p => p.enabled && p.type != CVariabile.EHistType.HF).clone();
            }
            catch (OutOfMemoryException) { Logger.CheckOutOfMemory(); }
            catch { }

            // All three temperature entries depend on PPL_Abill_temp alone; there are no separate
            // min and max enables as there are for pressure.
            if (dev.PPL_Abill_temp != 0)
            {
              reg = new RtuGenCan();
              reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
              reg.psName = "SGLT_MIN";
              reg.psComment = Configuratore.Properties.Resources.Soglia_minima_Temp_ambiente;
              reg.psCommentBis = "Low threshold temperature";
              reg.psUMIS = v.sUmis;
              reg.psFSInf = v.psParam.ANL.dFondoScala_min;
              reg.psFSSup = v.psParam.ANL.dFondoScala_max;
              reg.pbStorico = false;
              reg.pbWriteOnWeb = true;
              reg.plMBAddr = 16008;
              // The low and high temperature thresholds bind to PPL_temp_run and PPL_temp_spec at
              // 16008 and 16010, scaled by the temperature variable v.
              reg.memberNameDevice = CUtility.GetMemberName(() => dev.PPL_temp_run);
              lstRegisters.Add(reg);

              reg = new RtuGenCan();
              reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
              reg.psName = "SGLT_MAX";
              reg.psComment = Configuratore.Properties.Resources.Soglia_massima_Temp_ambiente;
              reg.psCommentBis = "High threshold temperature";
              reg.psUMIS = v.sUmis;
              reg.psFSInf = v.psParam.ANL.dFondoScala_min;
              reg.psFSSup = v.psParam.ANL.dFondoScala_max;
              reg.pbStorico = false;
              reg.pbWriteOnWeb = true;
              reg.plMBAddr = 16010;
              reg.memberNameDevice = CUtility.GetMemberName(() => dev.PPL_temp_spec);
              lstRegisters.Add(reg);

              // The out-of-temperature flag is archived as LNG under index 29852 when p_hist is
              // enabled, and sits at 17042.
              reg = new RtuGenCan();
              reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
              reg.psName = "SGLT_FUORI";
              reg.psComment = Configuratore.Properties.Resources.Flag_fuori_soglia_temperatura;
              reg.psCommentBis = "Out of temperature threshold flag";
              reg.psUMIS = "";
              reg.psFSInf = 0.0;
              reg.psFSSup = 0.0;
              if (p_hist.enabled)
              {
                reg.pbStorico = true;
                reg.pbStorico = p_hist.enabled;
                reg.cStor = p_hist.cloneToRtuGen();
                reg.cStor.peType = CVariabile.EHistType.IST;
                reg.cStor.peVartype = CVariabile.EHistVarTypeSBOX.LNG;
                reg.cStor.plHistIndex = 29852;
              }
              reg.pbWriteOnWeb = false;
              reg.plMBAddr = 17042;
              lstRegisters.Add(reg);
            }
          }
        }
      }

      // GENIUS_SLIM gets correction and compression factors only when some variable has an enabled
      // DELTA_CORRETTO archive.
      if (dev.nTipoDevice == Device_Tipo.idCommerciale.GENIUS_SLIM)
      {
        // Finds the first variable whose archive list has an enabled DELTA_CORRETTO entry. Null
        // means there is none, and the block is skipped.
        Variabile val = dev.arrVar.FirstOrDefault(p => p.psHist.Count(q => q.type == CVariabile.EHistType.DELTA_CORRETTO && q.enabled) > 0);
        if (val != null)
        {
          CVariabile.PSHist vPsHist = new CVariabile.PSHist();
          vPsHist.type = CVariabile.EHistType.HF;
          // val was chosen for holding such an entry, so FirstOrDefault finds one here, and its
          // clone replaces the HF placeholder set just above.
          vPsHist = val.psHist.FirstOrDefault(q => (q.type == CVariabile.EHistType.DELTA_CORRETTO && q.enabled)).clone();
          // The two factor entries are added only when the cloned setting's type is not HF.
          if (vPsHist.type != CVariabile.EHistType.HF)
          {
            reg = new RtuGenCan();
            reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
            // C_FACTOR (18900) and Z_FACTOR (18902) are archive-only: pbStorico true, not
            // web-writable, no member name. Both are archived as FLOAT with type IST, under
            // indexes 29851 and 29852.
            reg.psName = "C_FACTOR";
            reg.psComment = Configuratore.Properties.Resources.Fattore_di_correzione_C;
            reg.psCommentBis = "Correction factor C";
            reg.psUMIS = "";
            reg.psFSInf = 0.0;
            reg.psFSSup = 0.0;
            reg.pbStorico = true;
            reg.cStor = vPsHist.cloneToRtuGen();
            reg.cStor.peType = CVariabile.EHistType.IST;
            reg.cStor.peVartype = CVariabile.EHistVarTypeSBOX.FLOAT;
            reg.cStor.plHistIndex = 29851;
            reg.pbWriteOnWeb = false;
            reg.plMBAddr = 18900;
            lstRegisters.Add(reg);

            reg = new RtuGenCan();
            reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
            reg.psName = "Z_FACTOR";
            reg.psComment = Configuratore.Properties.Resources.Fattore_di_compressione_Z;
            reg.psCommentBis = "Compression factor Z";
            reg.psUMIS = "";
            reg.psFSInf = 0.0;
            reg.psFSSup = 0.0;
            reg.pbStorico = true;
            reg.cStor = vPsHist.cloneToRtuGen();
            reg.cStor.peType = CVariabile.EHistType.IST;
            reg.cStor.peVartype = CVariabile.EHistVarTypeSBOX.FLOAT;
            reg.cStor.plHistIndex = 29852;
            reg.pbWriteOnWeb = false;
            reg.plMBAddr = 18902;
            lstRegisters.Add(reg);
          }
        }
      }

      // CP4_LOG gets four archive entries for each configured analog input on terminals 1 to 6.
      if (dev.nTipoDevice == Device_Tipo.idCommerciale.CP4_LOG)
      {
        // nMorsetto is zero-based; the terminal searched is nMorsetto + 1.
        for (int nMorsetto = 0; nMorsetto < 6; nMorsetto++)
        {
          Variabile vr = null;
          vr = dev.arrVar.FirstOrDefault(p => p.varTypeLogic == CVariabile.ECanTypeLog.AI && p.getMorsetto() == nMorsetto + 1);
          if (vr != null)
          {
            CVariabile.PSHist vPsHist = new CVariabile.PSHist();
            vPsHist.type = CVariabile.EHistType.HF;
            // The first enabled archive setting of the input, of any type, is cloned. An input
            // whose setting is HF gets no entries.
            vPsHist = vr.psHist.FirstOrDefault(q => q.enabled).clone();
            if (vPsHist.type != CVariabile.EHistType.HF)
            {
              //lo faccio per tutti i morsetti che sono impostati nel misuratore
              reg = new RtuGenCan();
              reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
              // Names and descriptions come from the variable's own tag and texts plus a fixed
              // suffix. A tag P1, for example, gives P1_CTHSS, P1_CTHMM, P1_CTHHH and P1_CTHDD.
              reg.psName = vr.sTag + "_CTHSS";
              reg.psComment = vr.sDescrizione + " (storico 1 sec)";
              reg.psCommentBis = vr.sDescrizioneBis + " (archive 1 sec)";
              reg.psUMIS = vr.sUmis;
              reg.psFSInf = vr.psParam.ANL.dFondoScala_min;
              reg.psFSSup = vr.psParam.ANL.dFondoScala_max;
              reg.pbStorico = true;
              reg.cStor = vPsHist.cloneToRtuGen();
              reg.cStor.peType = CVariabile.EHistType.IST;
              reg.cStor.peVartype = CVariabile.EHistVarTypeSBOX.FLOAT;
              // Each terminal owns four archive indexes and eight addresses: from 29851 + 4m and
              // from 16900 + 8m, where m = nMorsetto. Terminal 1 (m = 0) uses 29851-29854 and
              // 16900-16906; terminal 6 (m = 5) uses 29871-29874 and 16940-16946.
              reg.cStor.plHistIndex = 29851 + (4 * nMorsetto);
              reg.pbWriteOnWeb = false;
              reg.plMBAddr = 16900 + (8 * nMorsetto);
              lstRegisters.Add(reg);

              reg = new RtuGenCan();
              reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
              reg.psName = vr.sTag + "_CTHMM";
              reg.psComment = vr.sDescrizione + " (storico 1 min)";
              reg.psCommentBis = vr.sDescrizioneBis + " (archive 1 min)";
              reg.psUMIS = vr.sUmis;
              reg.psFSInf = vr.psParam.ANL.dFondoScala_min;
              reg.psFSSup = vr.psParam.ANL.dFondoScala_max;
              reg.pbStorico = true;
              reg.cStor = vPsHist.cloneToRtuGen();
              reg.cStor.peType = CVariabile.EHistType.IST;
              reg.cStor.peVartype = CVariabile.EHistVarTypeSBOX.FLOAT;
              reg.cStor.plHistIndex = 29852 + (4 * nMorsetto);
              reg.pbWriteOnWeb = false;
              reg.plMBAddr = 16902 + (8 * nMorsetto);
              lstRegisters.Add(reg);

              reg = new RtuGenCan();
              reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
              reg.psName = vr.sTag + "_CTHHH";
              reg.psComment = vr.sDescrizione + " (storico 1 ora)";
              reg.psCommentBis = vr.sDescrizioneBis + " (archive 1 hour)";
              reg.psUMIS = vr.sUmis;
              reg.psFSInf = vr.psParam.ANL.dFondoScala_min;
              reg.psFSSup = vr.psParam.ANL.dFondoScala_max;
              reg.pbStorico = true;
              reg.cStor = vPsHist.cloneToRtuGen();
              reg.cStor.peType = CVariabile.EHistType.IST;
              reg.cStor.peVartype = CVariabile.EHistVarTypeSBOX.FLOAT;
              reg.cStor.plHistIndex = 29853 + (4 * nMorsetto);
              reg.pbWriteOnWeb = false;
              reg.plMBAddr = 16904 + (8 * nMorsetto);
              lstRegisters.Add(reg);

              reg = new RtuGenCan();
              reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
              reg.psName = vr.sTag + "_CTHDD";
              reg.psComment = vr.sDescrizione + " (storico 1 giorno)";
              reg.psCommentBis = vr.sDescrizioneBis + " (archive 1 day)";
              reg.psUMIS = vr.sUmis;
              reg.psFSInf = vr.psParam.ANL.dFondoScala_min;
              reg.psFSSup = vr.psParam.ANL.dFondoScala_max;
              reg.pbStorico = true;
              reg.cStor = vPsHist.cloneToRtuGen();
              reg.cStor.peType = CVariabile.EHistType.IST;
              reg.cStor.peVartype = CVariabile.EHistVarTypeSBOX.FLOAT;
              reg.cStor.plHistIndex = 29854 + (4 * nMorsetto);
              reg.pbWriteOnWeb = false;
              reg.plMBAddr = 16906 + (8 * nMorsetto);
              lstRegisters.Add(reg);
            }
          }
        }
      }

      //Solo per GLink
      if (dev.lora_enable == true)
      {
        // Radio link diagnostics are added whenever lora_enable is true, independent of the model.
        // Frequency, RSSI and spreading factor each get a newly built archive setting rather than
        // one cloned from a variable.
        reg = new RtuGenCan();
        reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
        reg.psName = "FREQUENCY";
        reg.psComment = Configuratore.Properties.Resources.Frequenza;
        reg.psCommentBis = "Frequency";
        reg.psUMIS = "MHz";
        reg.psFSInf = 0.0;
        reg.psFSSup = 0.0;
        reg.pbStorico = true;
        reg.pbWriteOnWeb = false;
        reg.plMBAddr = 18800;
        // The archive is enabled directly: IST type, FLOAT values, 24 samples. The index is 29851
        // for frequency, 29852 for RSSI and 29853 for SF.
        reg.cStor = new CVariabile.PSHistRtuGen();
        reg.cStor.enabled = true;
        reg.cStor.peType = CVariabile.EHistType.IST;
        reg.cStor.peVartype = CVariabile.EHistVarTypeSBOX.FLOAT;
        reg.cStor.plHistIndex = 29851;
        reg.cStor.plNumSamples = 24;
        // All three take the interval that CVariabile.PSHist.SecFreqStoretoCode returns for
        // lora_Frequenza_tx, so changing that device setting changes all three archives together.
        reg.cStor.plTimeInterval = CVariabile.PSHist.SecFreqStoretoCode(dev.lora_Frequenza_tx);
        lstRegisters.Add(reg);
        reg = new RtuGenCan();
        reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
        reg.psName = "RSSI";
        reg.psComment = "RSSI";
        reg.psCommentBis = "RSSI";
        reg.psUMIS = "dBm";
        reg.psFSInf = 0.0;
        reg.psFSSup = 0.0;
        reg.pbStorico = true;
        reg.pbWriteOnWeb = false;
        reg.plMBAddr = 18802;
        reg.cStor = new CVariabile.PSHistRtuGen();
        reg.cStor.enabled = true;
        reg.cStor.peType = CVariabile.EHistType.IST;
        reg.cStor.peVartype = CVariabile.EHistVarTypeSBOX.FLOAT;
        reg.cStor.plHistIndex = 29852;
        reg.cStor.plNumSamples = 24;
        reg.cStor.plTimeInterval = CVariabile.PSHist.SecFreqStoretoCode(dev.lora_Frequenza_tx);
        lstRegisters.Add(reg);
        reg = new RtuGenCan();
        reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
        reg.psName = "SF";
        reg.psComment = "SpreadingFactor";
        reg.psCommentBis = "SpreadingFactor";
        reg.psUMIS = "";
        // SF is the only radio entry with bounds set, 7 to 12.
        reg.psFSInf = 7.0;
        reg.psFSSup = 12.0;
        reg.pbStorico = true;
        reg.pbWriteOnWeb = false;
        reg.plMBAddr = 18804;
        reg.cStor = new CVariabile.PSHistRtuGen();
        reg.cStor.enabled = true;
        reg.cStor.peType = CVariabile.EHistType.IST;
        reg.cStor.peVartype = CVariabile.EHistVarTypeSBOX.FLOAT;
        reg.cStor.plHistIndex = 29853;
        reg.cStor.plNumSamples = 24;
        reg.cStor.plTimeInterval = CVariabile.PSHist.SecFreqStoretoCode(dev.lora_Frequenza_tx);
        lstRegisters.Add(reg);
      }

      // Position and GPS diagnostic values are added for PQEVO_THOR only, at 9980-9986, two apart.
      if (dev.nTipoDevice == Device_Tipo.idCommerciale.PQEVO_THOR)
      {
        reg = new RtuGenCan();
        reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
        reg.psName = "Latitude_SYS";
        reg.psComment = "Latitude";
        reg.psCommentBis = "Latitude";
        reg.psUMIS = "°";
        reg.psFSInf = 0.0;
        reg.psFSSup = 0.0;
        reg.pbStorico = false;
        reg.pbWriteOnWeb = false;
        // These four set no memberNameDevice and are neither archived nor web-writable.
        reg.plMBAddr = 9980;
        lstRegisters.Add(reg);

        reg = new RtuGenCan();
        reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
        reg.psName = "Longitude_SYS";
        reg.psComment = "Longitude";
        reg.psCommentBis = "Longitude";
        reg.psUMIS = "°";
        reg.psFSInf = 0.0;
        reg.psFSSup = 0.0;
        reg.pbStorico = false;
        reg.pbWriteOnWeb = false;
        reg.plMBAddr = 9982;
        lstRegisters.Add(reg);

        reg = new RtuGenCan();
        reg.peTypeLogic = CVariabile.ECanTypeLog.FV; //La variabile è di tipo Analogico
        reg.psName = "Altitude_SYS";
        reg.psComment = "Altitude";
        reg.psCommentBis = "Altitude";
        reg.psUMIS = "m";
        reg.psFSInf = 0.0;
        reg.psFSSup = 0.0;
        reg.pbStorico = false;
        reg.pbWriteOnWeb = false;
        reg.plMBAddr = 9984;
        lstRegisters.Add(reg);

        reg = new RtuGenCan();
        // DiagGPS_SYS is a long value with unit h, unlike the three float coordinates.
        reg.peTypeLogic = CVariabile.ECanTypeLog.LV; //La variabile è di tipo Analogico
        reg.psName = "DiagGPS_SYS";
        reg.psComment = "Assenza segnale GPS";
        reg.psCommentBis = "Assenza segnale GPS";
        reg.psUMIS = "h";
        reg.psFSInf = 0.0;
        reg.psFSSup = 0.0;
        reg.pbStorico = false;
        reg.pbWriteOnWeb = false;
        reg.plMBAddr = 9986;
        lstRegisters.Add(reg);
      }
      // The list holds every group whose condition passed, in the order of the checks above; it
      // can be empty.
      return lstRegisters;
    }
  }
}
