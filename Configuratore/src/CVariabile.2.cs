/*
 * Holds the definition of one configurable variable: its logical and physical type, its address
 * lMBAddr, texts in two languages, alarm settings, five history slots and one parameter struct per
 * variable kind, all deep-copied through a chain of clone methods. Static helpers convert between
 * enum codes, seconds, resource strings and combo box items, and between terminal numbers,
 * addresses and ladder references. getParamVIS flattens a variable into a fixed 170-slot VisPar
 * array. setParamVIS compares an edited array against a fresh one and writes back only the changed
 * slots, so both methods must keep exactly the same slot layout. writeVar and readVar carry
 * descriptions, notes, units and state texts to and from XML.
 */
namespace Configuratore {
  using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using System.Xml;
using Configuratore.Properties;

  [Serializable]
public class CVariabile : IComparable<CVariabile>
  {
  public enum ECanTypeFis
  {
    NONE = -1,

    HARDWIRED = 0,
    ESPANSIONE = 1,
    VIRTUALE = 2,
  }

  /// <summary>
  /// The numeric values matter. CompareTo sorts variables by them, and getParamVIS offers BV, LV
  /// and FV as the raw codes 5, 7 and 6, which setParamVIS casts straight back to this enum.
  /// </summary>
  public enum ECanTypeLog
  {
    NONE = -1,

    DI = 0,
    AI = 1,
    DO = 2,
    AO = 3,
    CNT = 4,
    BV = 5,
    FV = 6,
    LV = 7,
    ED = 8
  }

  public enum ECanReadWriteType 
  {
    NONE = -1,
    READ = 0,
    WRITE = 1,
    READWRITE = 2
  }

  /// <summary>
  /// The values are neither contiguous nor sorted, for example 5, 6, 22, 38, 132.
  /// getDescCanType(int) therefore matches by scanning Enum.GetValues rather than casting, so an
  /// integer with no member, such as 10, falls through to its decimal text.
  /// </summary>
  public enum ECanTypeMorsettoAI
  {
    CTM_NONE = -1,

    CTM_0_20_MA = 0,
    CTM_4_20_MA = 1,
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
    CTM_CELLAPRESSIONE_16 = 68,
    CTM_CELLAPRESSIONE_8 = 132,
    CTM_5_5_V = 8,
    CTM_0_2_5_V = 9,
    CTM_0_2_5_V_ROCHESTER = 25
  }

  /// <summary>
  /// Builds a web ListItem with the localized description as text and the integer code as value.
  /// For example, CTM_4_20_MA gives the text "4-20 mA" and the value "1".
  /// </summary>
  public static ListItem getlistItem(ECanTypeMorsettoAI eCanTypeMorsettoAI)
    {
    return new ListItem(getDescCanType(eCanTypeMorsettoAI), ((int)eCanTypeMorsettoAI).ToString());
    }

  /// <summary>
  /// Current and voltage ranges return fixed literals and the other types return resource strings.
  /// A value outside the switch returns Enum.ToString, which is the member name or, for an
  /// undefined cast integer, its number.
  /// </summary>
  public static string getDescCanType(ECanTypeMorsettoAI eCanTypeMorsettoAI) {

    switch (eCanTypeMorsettoAI) {
    case ECanTypeMorsettoAI.CTM_NONE: return "NONE";
    case ECanTypeMorsettoAI.CTM_0_20_MA: return "0-20 mA";
    case ECanTypeMorsettoAI.CTM_4_20_MA: return "4-20 mA";
    case ECanTypeMorsettoAI.CTM_0_10_V: return "0-10 V";
    case ECanTypeMorsettoAI.CTM_0_5_V: return "0-5 V";
    case ECanTypeMorsettoAI.CTM_PT100: return Resources.PT100_PT1000;
    case ECanTypeMorsettoAI.CTM_POLY_REL_STS_BAR: return Resources.Polinomio_Rel_STS_bar;
    case ECanTypeMorsettoAI.CTM_POLY_REL_STS_mBAR: return Resources.Polinomio_Rel_STS_mbar;
    case ECanTypeMorsettoAI.CTM_POLY_REL_GEMS_BAR: return Resources.Polinomio_Rel_GEMS_bar;
    case ECanTypeMorsettoAI.CTM_POLY_ASS_STS_BAR: return Resources.Polinomio_Ass_STS_bar;
    case ECanTypeMorsettoAI.CTM_POLY_ASS_STS_mBAR: return Resources.Polinomio_Ass_STS_mbar;
    case ECanTypeMorsettoAI.CTM_POLY_ASS_GEMS_BAR: return Resources.Polinomio_Ass_GEMS_bar;
    case ECanTypeMorsettoAI.CTM_POLY_REL_GEMS_mBAR: return Resources.Polinomio_Rel_GEMS_mbar;
    case ECanTypeMorsettoAI.CTM_POLY_ASS_GEMS_mBAR: return Resources.Polinomio_Ass_GEMS_mbar;

    case ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_128: return Resources.Cella_7_5_mV_V;  //+7.5/-15.0 mV/V f.s.
    case ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_64: return Resources.Cella_15_mV_V;  //+/- 15 mV/V f.s.
    case ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_32: return Resources.Cella_30_mV_V;  //+/- 30 mV/V f.s.
    case ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_16: return Resources.Cella_60_mV_V;
    case ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_8: return Resources.Cella_120_mV_V;
    case ECanTypeMorsettoAI.CTM_5_5_V: return "-5+5 V";
    case ECanTypeMorsettoAI.CTM_0_2_5_V: return "0-2.5 V";
    case ECanTypeMorsettoAI.CTM_0_2_5_V_ROCHESTER: return "Rochester 0-2.5 V";
    default: return eCanTypeMorsettoAI.ToString();
    }
    }

  /// <summary>
  /// Looks the code up among the defined members, so only real members reach the switch. For
  /// example, 22 resolves to CTM_POLY_REL_STS_mBAR and its resource text, while 10 matches nothing
  /// and returns "10".
  /// </summary>
  public static string getDescCanType(int eCanTypeMorsettoAI) {
    foreach (ECanTypeMorsettoAI e in Enum.GetValues(typeof(ECanTypeMorsettoAI))) {
      if ((int)e == eCanTypeMorsettoAI) {
        return getDescCanType(e);
      }
      else { Console.WriteLine(e); }
    }
    return eCanTypeMorsettoAI.ToString();
    }

  /// <summary>
  /// Maps combo positions 0 to 5, in the order listComboDurata adds them, to durations. The enum's
  /// own numbers differ (WEEK1 is 0, HALFWEEK is 10), so a combo index must never be cast to
  /// EDurStor directly. Any other index falls back to WEEK1.
  /// </summary>
  public static EDurStor EDurStorfromIndex(int index) {
    switch (index) {
      case 0: return EDurStor.HALFWEEK;
      case 1: return EDurStor.WEEK1;
      case 2: return EDurStor.WEEK2;
      case 3: return EDurStor.WEEK3;
      case 4: return EDurStor.MONTH1;
      case 5: return EDurStor.MONTH2;
      default: return EDurStor.WEEK1;
    }
  }

  /// <summary>
  /// Inverse of EDurStorfromIndex. NONE or any undefined code selects index 1, the WEEK1 position,
  /// so the combo always gets a valid selection.
  /// </summary>
  public static int EDurStorGetIndex(EDurStor index) {
    switch (index) {
      case EDurStor.HALFWEEK: return 0;
      case EDurStor.WEEK1: return 1;
      case EDurStor.WEEK2: return 2;
      case EDurStor.WEEK3: return 3;
      case EDurStor.MONTH1: return 4;
      case EDurStor.MONTH2: return 5;
      default: return 1;
    }
  }

  /// <summary>
  /// The item order must stay HALFWEEK, WEEK1, WEEK2, WEEK3, MONTH1, MONTH2, because
  /// EDurStorfromIndex and EDurStorGetIndex translate by position.
  /// </summary>
  public static void listComboDurata(ref ComboBox durata) {
    durata.Items.Clear();
    durata.Items.Add(Resources.half_week);
    durata.Items.Add(Resources._1_week);
    durata.Items.Add(Resources._2_weeks);
    durata.Items.Add(Resources._3_weeks);
    durata.Items.Add(Resources._1_month);
    durata.Items.Add(Resources._2_months);
  }

  /// <summary>
  /// With nothing selected, 600 seconds goes through SecFreqStoretoCode and gives N600. Otherwise
  /// the selected item's text is matched back to its number of seconds.
  /// </summary>
  public static EFreqStor EFreqStorfromCombo(ComboBox frequenza) {
    if (frequenza.SelectedIndex < 0) {
      return PSHist.SecFreqStoretoCode(600);
    }
    return EFreqStorfromText(frequenza.Items[frequenza.SelectedIndex].ToString());
  }

  /// <summary>
  /// Matches the exact localized text, so the combo items must be the same Resources strings that
  /// listComboFrequenza adds. Text that matches nothing counts as 900 seconds (N900). For example,
  /// the text of Resources._2_min is at position 6 of desc, which gives 120 seconds and then N120.
  /// </summary>
  public static EFreqStor EFreqStorfromText(string SelectedText) {
    // desc and secondi are parallel arrays: a text at position n stands for secondi[n] seconds, so
    // an entry added to one must be added at the same position in the other.
    string[] desc = new string[] { Resources._5_sec, Resources._10_sec, Resources._15_sec, Resources._20_sec, Resources._30_sec, Resources._1_min, Resources._2_min, Resources._3_min, Resources._5_min, Resources._10_min, Resources._15_min, Resources._30_min, Resources._1_hour, Resources._1_day };
    int[] secondi = new int[] { 5, 10, 15, 20, 30, 60, 120, 180, 300, 600, 900, 1800, 3600, 86400 };
    int pos = Array.IndexOf(desc, SelectedText);
    return PSHist.SecFreqStoretoCode(pos >= 0 ? secondi[pos] : 900);
  }

  /// <summary>
  /// Selects the first item whose text converts to the requested code. When none matches, index 6
  /// is selected: the 2-minute item if the list was built with ltMin, or the 30-minute item without
  /// it. Both lists have at least eight items, so index 6 always exists.
  /// </summary>
  public static void EFreqStorSetIndex(ref ComboBox frequenza, EFreqStor index) {
    for (int i = 0; i < frequenza.Items.Count; i++) {
      if (index == EFreqStorfromText(frequenza.Items[i].ToString())) {
        frequenza.SelectedIndex = i;
        return;
      }
    }
    frequenza.SelectedIndex = 6;
  }

  /// <summary>
  /// The eight choices from one minute to one hour are always added. ltMin puts five shorter
  /// choices in front and day appends the daily one, so the list holds 8 to 14 items. This changes
  /// which text sits at each index, which EFreqStorSetIndex's fallback depends on.
  /// </summary>
  public static void listComboFrequenza(ref ComboBox frequenza, bool ltMin, bool day) {
    frequenza.Items.Clear();
    if (ltMin) {
      frequenza.Items.Add(Resources._5_sec);
      frequenza.Items.Add(Resources._10_sec);
      frequenza.Items.Add(Resources._15_sec);
      frequenza.Items.Add(Resources._20_sec);
      frequenza.Items.Add(Resources._30_sec);
    }
    frequenza.Items.Add(Resources._1_min);
    frequenza.Items.Add(Resources._2_min);
    frequenza.Items.Add(Resources._3_min);
    frequenza.Items.Add(Resources._5_min);
    frequenza.Items.Add(Resources._10_min);
    frequenza.Items.Add(Resources._15_min);
    frequenza.Items.Add(Resources._30_min);
    frequenza.Items.Add(Resources._1_hour);
    if (day) {
      frequenza.Items.Add(Resources._1_day);
    }
  }

  /// <summary>
  /// Analog input settings: the terminal type plus a linear scale in which plPuntiInf..plPuntiSup
  /// points correspond to dFondoScala_min..dFondoScala_max. The outer class's HF methods convert
  /// thresholds through this scale.
  /// </summary>
  [Serializable]
  public struct psParamAnalog
  {
    public ECanTypeMorsettoAI tipo;
    public double dFondoScala_min;
    public double dFondoScala_max;
    public int plPuntiInf;
    public int plPuntiSup;



    /// <summary>
    /// Every field is a value type, so this field-by-field copy gives the same result as plain
    /// struct assignment.
    /// </summary>
    public psParamAnalog clone()
    {
      return new psParamAnalog
      {
        tipo = this.tipo,
        dFondoScala_min = this.dFondoScala_min,
        dFondoScala_max = this.dFondoScala_max,
        plPuntiInf = this.plPuntiInf,
        plPuntiSup = this.plPuntiSup
      };
    }

    /// <summary>
    /// True only for the eight CTM_POLY_ codes, covering STS and GEMS, relative and absolute, bar
    /// and mbar; all other terminal types give false.
    /// </summary>
    public bool isPoly()
    {
      switch (this.tipo)
      {
        case ECanTypeMorsettoAI.CTM_POLY_REL_STS_BAR:
        case ECanTypeMorsettoAI.CTM_POLY_ASS_STS_BAR:
        case ECanTypeMorsettoAI.CTM_POLY_REL_STS_mBAR:
        case ECanTypeMorsettoAI.CTM_POLY_ASS_STS_mBAR:
        case ECanTypeMorsettoAI.CTM_POLY_REL_GEMS_BAR:
        case ECanTypeMorsettoAI.CTM_POLY_ASS_GEMS_BAR:

        case ECanTypeMorsettoAI.CTM_POLY_REL_GEMS_mBAR:
        case ECanTypeMorsettoAI.CTM_POLY_ASS_GEMS_mBAR:
          return true;
      }

      return false;
    }
    /// <summary>
    /// Narrower than isPoly: only the four STS codes, in both units and both relative and absolute.
    /// </summary>
    public bool isPolySts()
    {
      switch (this.tipo)
      {
        case ECanTypeMorsettoAI.CTM_POLY_REL_STS_BAR:
        case ECanTypeMorsettoAI.CTM_POLY_ASS_STS_BAR:
        case ECanTypeMorsettoAI.CTM_POLY_REL_STS_mBAR:
        case ECanTypeMorsettoAI.CTM_POLY_ASS_STS_mBAR:
          return true;
      }

      return false;
    }
    /// <summary>
    /// Only the four codes in bar, whether STS or GEMS; the mbar variants give false.
    /// </summary>
    public bool isPolyBar()
    {
      switch (this.tipo)
      {
        case ECanTypeMorsettoAI.CTM_POLY_REL_STS_BAR:
        case ECanTypeMorsettoAI.CTM_POLY_ASS_STS_BAR:
        case ECanTypeMorsettoAI.CTM_POLY_REL_GEMS_BAR:
        case ECanTypeMorsettoAI.CTM_POLY_ASS_GEMS_BAR:
          return true;
      }

      return false;
    }
  }

  /// <summary>
  /// bAbilita switches the feature on. fScostSup and fScostInf are thresholds in engineering units,
  /// which nPuntiSupHFScost/nPuntiInfHFScost and nIngSupHFScost/nIngInfHFScost convert to and from
  /// points.
  /// </summary>
  [Serializable]
  public struct HighFreq
  {
    public bool bAbilita;
    public double fScostSup;
    public double fScostInf;

    public HighFreq clone()
    {
      return new HighFreq
      {
        bAbilita = this.bAbilita,
        fScostSup = this.fScostSup,
        fScostInf = this.fScostInf
      };
    }
  }

  [Serializable]
  public struct psParamExp
  {
    public int pnIndexRete;
    public int pnIndexEsp;
    public int pnIndexTrama;
    public int pnMorsettoEsp;
    public ECanReadWriteType peReadWriteType;


    public psParamExp clone()
    {
      return new psParamExp
      {
        pnIndexRete = this.pnIndexRete,
        pnIndexEsp = this.pnIndexEsp,
        pnIndexTrama = this.pnIndexTrama,
        pnMorsettoEsp = this.pnMorsettoEsp,
        peReadWriteType = this.peReadWriteType
      };
    }
  };

  /// <summary>
  /// The numbers are not in declaration order (BV 0, LV 2, FV 3). getParamVIS offers the choices as
  /// BV, LV, FV with exactly these raw values, and setParamVIS casts the selection back.
  /// </summary>
  public enum EDSBVar
  {
    LV = 2,
    FV = 3,
    BV = 0
  };

  /// <summary>
  /// The values must stay contiguous from 0 up to S5TIME. getDesc_EdDevVar() and getVal_EdDevVar()
  /// walk the integers up to ENDOFENUM and assume that array index equals code.
  /// </summary>
  public enum EDDevVar
  {
    WORD = 0,
    WORD_byte_swap = 1,
    Signed_WORD = 2,
    Signed_WORD_byte_swap = 3,
    DWORD = 4,
    DWORD_word_swap = 5,
    DWORD_byte_swap = 6,
    DWORD_byte_word_swap = 7,
    Signed_DWORD = 8,
    Signed_DWORD_word_swap = 9,
    Signed_DWORD_byte_swap = 10,
    Signed_DWORD_byte_word_swap = 11,
    FLOAT = 12,
    FLOAT_word_swap = 13,
    FLOAT_byte_swap = 14,
    FLOAT_byte_word_swap = 15,
    COIL = 16,
    BYTE = 17,
    QWORD = 18,
    QWORD_word_swap = 19,
    QWORD_byte_swap = 20,
    QWORD_byte_word_swap = 21,
    QWORD_dword_swap = 22,
    QWORD_dword_word_swap = 23,
    QWORD_dword_byte_swap = 24,
    QWORD_dword_byte_word_swap = 25,
    SN_AURORA = 26,
    Alarm_CODE_word = 27,
    NA_W_Alarm_MASK = 28,
    NA_DW_Alarm_Mask = 29,
    NC_W_Alarm_MASK = 30,
    NC_DW_Alarm_Mask = 31,
    JB_State_AURORA = 32,
    DOUBLE = 33,
    DOUBLE_word_swap = 34,
    DOUBLE_byte_swap = 35,
    DOUBLE_byte_word_swap = 36,
    DOUBLE_dword_swap = 37,
    DOUBLE_dword_word_swap = 38,
    DOUBLE_dword_byte_swap = 39,
    DOUBLE_dword_byte_word_swap = 40,
    Alarm_CODE_byte = 41,
    WORDBYTE = 42,
    WORDBYTE_rev = 43,
    ASCII_NUM = 44,
    ALARM_CODE_3BIT = 45,
    FLOAT_S7 = 46,
    S5TIME = 47,
  };

  /// <summary>
  /// Settings for ED variables. discreteVal holds value/text pairs used when discreteType is 1
  /// (states) or 2 (bit mask), the two non-zero choices that getParamVIS offers. A default struct
  /// has discreteVal null, so the helpers below rely on the CVariabile constructor or clone having
  /// created the list.
  /// </summary>
  [Serializable]
  public struct psParamED
  {
    public EDSBVar pnEdDatiStarbox;
    public EDDevVar pnEdDatiDEV;
    public double pfEdFScala;
    public double pfEdFBase;
    public int discreteType;
    public List<DISCRETEVAL> discreteVal;

    /// <summary>
    /// Joins "value=desc" pairs, each followed by a comma, so the result ends with a comma. For
    /// example, entries {0,"Off"} and {1,"On"} give "0=Off,1=On,".
    /// </summary>
    public string getdiscreteL1Val() {
      string dsl1v = string.Empty;
      foreach (DISCRETEVAL i in discreteVal) {
        dsl1v += i.getStrValL1() + ",";
      }
      return dsl1v;
      }
    public string getdiscreteL2Val() {
      string dsl1v = string.Empty;
      foreach (DISCRETEVAL i in discreteVal) {
        dsl1v += i.getStrValL2() + ",";
      }
      return dsl1v;
    }

    /// <summary>
    /// Produces the same trailing-comma format with values only. setVal skips the empty last piece
    /// that the final comma produces when the string is split again.
    /// </summary>
    public string getVal() {
      string dsl1v = string.Empty;
      foreach (DISCRETEVAL i in discreteVal) {
        dsl1v += i.value.ToString() + ",";
      }
      return dsl1v;
    }
    /// <summary>
    /// Holds the descriptions only, in list order. It stays aligned by position with getVal, which
    /// setValL1 relies on when the user edits the text.
    /// </summary>
    public string getL1() {
      string dsl1v = string.Empty;
      foreach (DISCRETEVAL i in discreteVal) {
        dsl1v += i.desc + ",";
      }
      return dsl1v;
    }
    public string getL2() {
      string dsl1v = string.Empty;
      foreach (DISCRETEVAL i in discreteVal) {
        dsl1v += i.descBis + ",";
      }
      return dsl1v;
    }
    /// <summary>
    /// Rebuilds the whole list from a comma-separated value string, dropping blank pieces and
    /// giving every entry empty texts. setParamVIS then fills the texts by position with setValL1
    /// and setValL2. ds is a struct, so each Add stores a copy holding the value current at that
    /// moment.
    /// </summary>
    public void setVal( string tosplit) {
      string[] ss = tosplit.Split(',');
      discreteVal = new List<DISCRETEVAL>();
      DISCRETEVAL ds;
      ds.value = 0;
      ds.desc = string.Empty;
      ds.descBis = string.Empty;
      foreach (var item in ss) {
        if (string.IsNullOrWhiteSpace(item)) continue;
        ds.value = (long)SimulateVal.Val(item);
        discreteVal.Add(ds);
      }
      
    }
    /// <summary>
    /// Takes a single "value=text" pair; a piece that does not split into exactly two parts on '='
    /// is ignored. An unknown value is appended with an empty descBis. For an existing value, each
    /// entry whose desc differs is removed and re-added at the end with descBis kept. For example,
    /// {1="A"} plus "1=B" ends as {1="B"}.
    /// </summary>
    public void addValL1xls(string item) {
      if (item.Split('=').Length == 2) {
        long val = (long)SimulateVal.Val(item.Split('=')[0]);
        // After each replacement j is set to -1 so the scan restarts from index 0, because Remove
        // shifted the later entries. The loop ends once a full pass finds no entry for this value
        // with different text.
        if (discreteVal.Exists(p => p.value == val)) {for (int j = 0; j < discreteVal.Count; j++) {if (discreteVal[j].value == val) {if (discreteVal[j].desc != item.Split('=')[1].Trim()) {
                DISCRETEVAL dsx;
                dsx.value = discreteVal[j].value;
                dsx.descBis = discreteVal[j].descBis;
                dsx.desc = item.Split('=')[1].Trim();
                discreteVal.Remove(discreteVal[j]);
                discreteVal.Add(dsx);
                j = -1;
              }}}
          return;}else {
          DISCRETEVAL ds;
          ds.value = val;
          ds.desc = item.Split('=')[1].Trim();
          ds.descBis = "";
          discreteVal.Add(ds);
          }
      }
    }
    /// <summary>
    /// Applies only when the string contains a comma. A lone pair such as "1=A" splits into one
    /// piece and is ignored, while "1=A," yields two pieces and is added.
    /// </summary>
    public void setValL1xls(string tosplit) {
      string[] ss = tosplit.Split(',');
      if (ss.Length > 1) {
        foreach (var item in ss) {addValL1xls(item);}
      }
    }
    /// <summary>
    /// Mirror of addValL1xls for descBis. readVar calls both for each state, so an entry that the
    /// first call creates with an empty descBis has its descBis set by this second call.
    /// </summary>
    public void addValL2xls(string item) {
      if (item.Split('=').Length == 2) {
        long val = (long)SimulateVal.Val(item.Split('=')[0]);
        if (discreteVal.Exists(p => p.value == val)) {
          for (int j = 0; j < discreteVal.Count; j++) {
            if (discreteVal[j].value == val) {
              if (discreteVal[j].descBis != item.Split('=')[1].Trim()) {
                DISCRETEVAL dsx;
                dsx.value = discreteVal[j].value;
                dsx.descBis = item.Split('=')[1].Trim();
                dsx.desc = discreteVal[j].desc;
                discreteVal.Remove(discreteVal[j]);
                discreteVal.Add(dsx);
                j = -1;
              }
            }
          }
          return;
        } else {
          DISCRETEVAL ds;
          ds.value = val;
          ds.descBis = item.Split('=')[1].Trim();
          ds.desc = "";
          discreteVal.Add(ds);
        }
      }
    }
    /// <summary>
    /// Uses the same rule as setValL1xls: without a comma nothing is applied.
    /// </summary>
    public void setValL2xls(string tosplit) {
      string[] ss = tosplit.Split(',');
      if (ss.Length > 1) {
        foreach (var item in ss) { addValL2xls(item); }
      }
    }
    /// <summary>
    /// Assigns descriptions by position. Extra pieces stop at the list length and entries beyond
    /// the last piece keep their old text, so the empty piece after a trailing comma never creates
    /// an entry.
    /// </summary>
    public void setValL1(string tosplit) {
      string[] ss = tosplit.Split(',');
      for (int j = 0; j < ss.Length; j++) {
        if (j >= discreteVal.Count) { break; }
        DISCRETEVAL ds;
        ds.desc = ss[j];
        ds.descBis = discreteVal[j].descBis;
        ds.value = discreteVal[j].value;
        // DISCRETEVAL is a struct returned by value from the list indexer, so the element has to
        // be replaced whole; assigning discreteVal[j].desc directly is not allowed by the
        // compiler.
        discreteVal[j] = ds;
      }
    }
    public void setValL2(string tosplit) {
      string[] ss = tosplit.Split(',');
      for (int j=0; j<ss.Length;j++) {
        if (j >= discreteVal.Count) {break;}
        DISCRETEVAL  ds;
        ds.desc = discreteVal[j].desc;
        ds.descBis = ss[j];
        ds.value = discreteVal[j].value;
        discreteVal[j] = ds;
      }
    }
    /// <summary>
    /// One past the last member, S5TIME (47), so 48. It sizes the description and value arrays, so
    /// it must move whenever a member is appended to EDDevVar.
    /// </summary>
    private const EDDevVar ENDOFENUM = EDDevVar.S5TIME + 1;

    // restituisce array ordinato per CanVareType
    public static string[] getDesc_EdDevVar()
    {
      string[] desc = new string[(int)ENDOFENUM];
      for (int i = 0; i < (int)ENDOFENUM; i++)
        desc[i] = getDesc_EdDevVar((EDDevVar)i);
      return desc;
    }

    public static long[] getVal_EdDevVar()
    {
      long[] val = new long[(int)ENDOFENUM];
      for (int i = 0; i < (int)ENDOFENUM; i++)
        val[i] = (long)i;
      return val;
    }

    /// <summary>
    /// Returns the member name as text; any integer outside 0..47 cast to EDDevVar returns "?".
    /// </summary>
    public static string getDesc_EdDevVar(EDDevVar v)
    {
      switch (v)
      {
        case ((EDDevVar.WORD)): return "WORD";
        case ((EDDevVar.WORD_byte_swap)): return "WORD_byte_swap";
        case ((EDDevVar.Signed_WORD)): return "Signed_WORD";
        case ((EDDevVar.Signed_WORD_byte_swap)): return "Signed_WORD_byte_swap";
        case ((EDDevVar.DWORD)): return "DWORD";
        case ((EDDevVar.DWORD_word_swap)): return "DWORD_word_swap";
        case ((EDDevVar.DWORD_byte_swap)): return "DWORD_byte_swap";
        case ((EDDevVar.DWORD_byte_word_swap)): return "DWORD_byte_word_swap";
        case ((EDDevVar.Signed_DWORD)): return "Signed_DWORD";
        case ((EDDevVar.Signed_DWORD_word_swap)): return "Signed_DWORD_word_swap";
        case ((EDDevVar.Signed_DWORD_byte_swap)): return "Signed_DWORD_byte_swap";
        case ((EDDevVar.Signed_DWORD_byte_word_swap)): return "Signed_DWORD_byte_word_swap";
        case ((EDDevVar.FLOAT)): return "FLOAT";
        case ((EDDevVar.FLOAT_word_swap)): return "FLOAT_word_swap";
        case ((EDDevVar.FLOAT_byte_swap)): return "FLOAT_byte_swap";
        case ((EDDevVar.FLOAT_byte_word_swap)): return "FLOAT_byte_word_swap";
        case ((EDDevVar.COIL)): return "COIL";
        case ((EDDevVar.BYTE)): return "BYTE";
        case ((EDDevVar.QWORD)): return "QWORD";
        case ((EDDevVar.QWORD_word_swap)): return "QWORD_word_swap";
        case ((EDDevVar.QWORD_byte_swap)): return "QWORD_byte_swap";
        case ((EDDevVar.QWORD_byte_word_swap)): return "QWORD_byte_word_swap";
        case ((EDDevVar.QWORD_dword_swap)): return "QWORD_dword_swap";
        case ((EDDevVar.QWORD_dword_word_swap)): return "QWORD_dword_word_swap";
        case ((EDDevVar.QWORD_dword_byte_swap)): return "QWORD_dword_byte_swap";
        case ((EDDevVar.QWORD_dword_byte_word_swap)): return "QWORD_dword_byte_word_swap";
        case ((EDDevVar.SN_AURORA)): return "SN_AURORA";
        case ((EDDevVar.Alarm_CODE_word)): return "Alarm_CODE_word";
        case ((EDDevVar.NA_W_Alarm_MASK)): return "NA_W_Alarm_MASK";
        case ((EDDevVar.NA_DW_Alarm_Mask)): return "NA_DW_Alarm_Mask";
        case ((EDDevVar.NC_W_Alarm_MASK)): return "NC_W_Alarm_MASK";
        case ((EDDevVar.NC_DW_Alarm_Mask)): return "NC_DW_Alarm_Mask";
        case ((EDDevVar.JB_State_AURORA)): return "JB_State_AURORA";
        case ((EDDevVar.DOUBLE)): return "DOUBLE";
        case ((EDDevVar.DOUBLE_word_swap)): return "DOUBLE_word_swap";
        case ((EDDevVar.DOUBLE_byte_swap)): return "DOUBLE_byte_swap";
        case ((EDDevVar.DOUBLE_byte_word_swap)): return "DOUBLE_byte_word_swap";
        case ((EDDevVar.DOUBLE_dword_swap)): return "DOUBLE_dword_swap";
        case ((EDDevVar.DOUBLE_dword_word_swap)): return "DOUBLE_dword_word_swap";
        case ((EDDevVar.DOUBLE_dword_byte_swap)): return "DOUBLE_dword_byte_swap";
        case ((EDDevVar.DOUBLE_dword_byte_word_swap)): return "DOUBLE_dword_byte_word_swap";
        case ((EDDevVar.Alarm_CODE_byte)): return "Alarm_CODE_byte";
        case ((EDDevVar.WORDBYTE)): return "WORDBYTE";
        case ((EDDevVar.WORDBYTE_rev)): return "WORDBYTE_rev";
        case ((EDDevVar.ASCII_NUM)): return "ASCII_NUM";
        case ((EDDevVar.ALARM_CODE_3BIT)): return "ALARM_CODE_3BIT";
        case ((EDDevVar.FLOAT_S7)): return "FLOAT_S7";
        case ((EDDevVar.S5TIME)): return "S5TIME";
        default: return "?";
      }
    }

    /// <summary>
    /// Anything other than LV or FV, including an undefined code, is labelled "Bit".
    /// </summary>
    public static string getDesc_EdSBVar(EDSBVar v)
    {
      switch (v)
      {
        case ((EDSBVar.BV)): return "Bit";
        case ((EDSBVar.LV)): return "Long";
        case ((EDSBVar.FV)): return "Float";
        default: return "Bit";
      }
    }

    /// <summary>
    /// Unlike the other clones, this one must allocate a new list. A plain struct copy would share
    /// one List instance between the two variables, so editing the discrete values of one would
    /// change the other. It requires discreteVal to be non-null.
    /// </summary>
    public psParamED clone()
    {
      var pret = new psParamED();
      pret.pnEdDatiStarbox = this.pnEdDatiStarbox;
      pret.pnEdDatiDEV = this.pnEdDatiDEV;
      pret.pfEdFScala = this.pfEdFScala;
      pret.pfEdFBase = this.pfEdFBase;
      pret.discreteType = this.discreteType;
      pret.discreteVal = new List<DISCRETEVAL>();
      foreach (var val in this.discreteVal) {
        pret.discreteVal.Add(val.clone());
      }
      return pret;
    }
  };


  [Serializable]
  public struct psParamLV
  {
    public double pfLVFScala;

    public psParamLV clone()
    {
      return new psParamLV
      {
        pfLVFScala = this.pfLVFScala
      };
    }
  };

  /// <summary>
  /// One discrete value with its two texts. writeVar writes desc as desc1 and descBis as desc2,
  /// each falling back to the other when empty.
  /// </summary>
  [Serializable]
  public struct DISCRETEVAL
  {
    public long value;
    public string desc;
    public string descBis;

    public string getStrValL1() {
      return value.ToString() + "=" + desc;
    }
    public string getStrValL2() {
      return value.ToString() + "=" + descBis;
    }

    public DISCRETEVAL clone()
    {
      return new DISCRETEVAL
      {
        value = this.value,
        desc = this.desc,
        descBis = this.descBis
      };
    }
    
  };

  [Serializable]
  public struct psParamDO
  {
    public ETipoUscitaDigitale peTipoDO;
    public int plDurataImpulsoDO;

    public psParamDO clone()
    {
      return new psParamDO
      {
        peTipoDO = this.peTipoDO,
        plDurataImpulsoDO = this.plDurataImpulsoDO
      };
    }
  };

  /// <summary>
  /// derived holds linked variables in four slots. checkRitAlarm and nHist recurse into the slots
  /// that are not null.
  /// </summary>
  [Serializable]
  public struct psParamCNT
  {
    public int tipo;
    public int IntervalloFinestra;
    public double dPeso_Inpulso;
    public int bandierina;
    public bool bBandierina;
    public int filtroAntiRimbalzo;
    public CManager.Variabile[] derived;
    public int prescaler;
    public bool inverted;

    public psParamCNT clone()
    {
      var psParam = new psParamCNT();
      psParam.inverted = this.inverted;
      psParam.tipo = this.tipo;
      psParam.IntervalloFinestra = this.IntervalloFinestra;
      psParam.dPeso_Inpulso = this.dPeso_Inpulso;
      psParam.bandierina = this.bandierina;
      psParam.bBandierina = this.bBandierina;
      psParam.filtroAntiRimbalzo = this.filtroAntiRimbalzo;
      psParam.prescaler = this.prescaler;
      // The copy always gets four slots. Slots that are null in the source, or all of them when
      // the source array is null, stay null, and the others are cloned rather than shared.
      psParam.derived = new CManager.Variabile[4];
      for (int i = 0; i < psParam.derived.Length; i++)
      {
        if (this.derived != null)
        {
          if ((this.derived)[i] != null)
          {
            psParam.derived[i] = (this.derived)[i].clone();
          }
        }
      }
      return psParam;
    }
  };

  [Serializable]
  public struct psParamDO_AquaG_Log
  {
    public ETipoUscitaDigitale_ACQ peTipoDO;
    public int piIndiceMorsettoContatore;
    public double pdFattoreRipetizione;

    public psParamDO_AquaG_Log clone()
    {
      return new psParamDO_AquaG_Log
      {
        peTipoDO = this.peTipoDO,
        piIndiceMorsettoContatore = this.piIndiceMorsettoContatore,
        pdFattoreRipetizione = this.pdFattoreRipetizione
      };
    }

    /// <summary>
    /// All three values set here equal the zero default (ATTIV_MANUALE is 0), so the result matches
    /// default(psParamDO_AquaG_Log).
    /// </summary>
    public psParamDO_AquaG_Log(bool dummy = false)
    {
      this.peTipoDO = ETipoUscitaDigitale_ACQ.ATTIV_MANUALE;
      this.piIndiceMorsettoContatore = 0;
      this.pdFattoreRipetizione = 0.0;
    }
  };

  /// <summary>
  /// Groups every per-kind parameter set. Each variable carries all of them whatever its
  /// varTypeLogic, and clone deep-copies each one through its own clone.
  /// </summary>
  [Serializable]
  public struct PSParamTOT
  {
    public psParamAnalog ANL;
    public psParamExp EXP;
    public psParamED ED;
    public psParamLV LV;
    public psParamDO DO;
    public psParamCNT CNT;
    public HighFreq HF;
    public psParamDO_AquaG_Log DO_ACQ;

    public PSParamTOT clone()
    {
      return new PSParamTOT
      {
        ANL = this.ANL.clone(),
        EXP = this.EXP.clone(),
        ED = this.ED.clone(),
        LV = this.LV.clone(),
        DO = this.DO.clone(),
        CNT = this.CNT.clone(),
        HF = this.HF.clone(),
        DO_ACQ = this.DO_ACQ.clone()
      };
    }
  }

  /// <summary>
  /// One history configuration of a variable. The sample count is cached in numSample, and the
  /// storage interval and duration are codes that must be converted to seconds through the static
  /// helpers below.
  /// </summary>
  [Serializable]
  public struct PSHist
  {
    public bool enabled;
    public EHistType type;
    public EHistVarTypeSBOX varType;
    public EDurStor plDurata;
    /// <summary>
    /// Cached sample count. getnumSample computes it only while it is 0, so after plDurata or
    /// plTimeIntervalStore change the old count remains until setNumSample or setNumSampleHF
    /// overwrite it.
    /// </summary>
    private int numSample;
    public EFreqStor plTimeIntervalStore;
    public int plTimeSampling;
    public int plPagesize;

  /// <summary>
  /// Array elements such as CVariabile.psHist are zero-initialised and do not run this constructor.
  /// Their plDurata is WEEK1 and plTimeIntervalStore is N60, both code 0, rather than the MONTH1
  /// and N300 set here.
  /// </summary>
  public PSHist(int vidde = 0) {
    enabled = false;
    type = EHistType.MED;
    varType = EHistVarTypeSBOX.FLOAT;
    plDurata = EDurStor.MONTH1;
    numSample = 0;
    plTimeIntervalStore = EFreqStor.N300;
    plTimeSampling = 30;
    plPagesize = 0;
  }
  /// <summary>
  /// ritorna numero di secondi associato alla durata
  /// </summary>
  public static int getSecondi(EDurStor eDur) {
    // A day is fixed at 86400 s and a month at 30 days: WEEK1 604800, WEEK2 1209600, WEEK3
    // 1814400, MONTH1 2592000, MONTH2 5184000, HALFWEEK 302400. NONE and undefined codes count as
    // MONTH1.
    switch (eDur) {
      case EDurStor.WEEK1: return 7 * 86400;
      case EDurStor.WEEK2: return getSecondi(EDurStor.WEEK1) * 2;
      case EDurStor.WEEK3: return getSecondi(EDurStor.WEEK1) * 3;
      case EDurStor.MONTH1: return 30 * 86400;
      case EDurStor.MONTH2: return getSecondi(EDurStor.MONTH1) * 2;
      case EDurStor.HALFWEEK: return (int)(getSecondi(EDurStor.WEEK1) * 0.5);
      default: return getSecondi(EDurStor.MONTH1);
    }
  }

    /// <summary>
    /// Computes duration divided by interval in seconds. For example, MONTH1 with N300 gives
    /// 2592000 / 300 = 8640 samples.
    /// </summary>
    public int getnumSample() {
      if (numSample == 0)
        numSample = SecDuratafromCode(plDurata) / SecFreqStorefromCode(plTimeIntervalStore);
      return numSample;
    }

    /// <returns>Restituisce il numero di campioni estesi al kb successivo</returns>
    public long setNumSample(int maxlenhist, int lpesoHist, CManager.Device.HWV hwv) {
      // On AQL-like hardware with a storage interval other than daily, the duration is ignored.
      // maxlenhist is rounded up to a whole number of blocks of rest seconds and converted to
      // samples, and that count is also returned. Daily storage fixes 128 samples, and other
      // hardware uses duration divided by interval; both of these return 0.
      if (CManager.Device.isAqlLike(hwv)) {
        if (plTimeIntervalStore != EFreqStor.N86400) {
          long rest = 0;
          // rest is one hour's worth of samples times the samples per 1 KB (2 KB when lpesoHist
          // exceeds 1024), expressed in seconds. For example, N300 and lpesoHist 4 give
          // (3600/300)·(1024/4)·300 = 12·256·300 = 921600.
          rest = (3600 / SecFreqStorefromCode(plTimeIntervalStore)) * ((lpesoHist > 1024 ? (2 * 1024) : 1024) / lpesoHist) * SecFreqStorefromCode(plTimeIntervalStore);
          // Continuing the example: maxlenhist 1000000 is 1 block plus a remainder, so it rounds
          // up to 2 blocks. 2·921600 = 1843200 seconds, divided by 300 gives 6144 samples.
          numSample = (int)((maxlenhist / rest + (maxlenhist % rest == 0 ? 0 : 1)) * rest) / SecFreqStorefromCode(plTimeIntervalStore);
          return numSample;
        } else {
          numSample = 128;
          return 0;
        }
      } else {
        numSample = SecDuratafromCode(plDurata) / SecFreqStorefromCode(plTimeIntervalStore);
        return 0;
      }
    }
    /// <summary>
    /// Assigns fixed counts for high-frequency history. Hardware that is neither AQL-like nor SB2
    /// keeps whatever numSample held before.
    /// </summary>
    public void setNumSampleHF(CManager.Device.HWV hwv) {
      if (CManager.Device.isAqlLike(hwv)) {
        numSample = 1536;
      } else if (hwv == CManager.Device.HWV.SB2) {
        numSample = 15000;
      }
    }




    /// <summary>
    /// Dato un numero di secondi, restituisce il codice di Frequenza più vicino
    /// </summary>
    public static EFreqStor SecFreqStoretoCode(int secondi) {
      // Rounds down to the largest listed interval not above secondi, and anything under 10 gives
      // N5. For example, 250 gives N180, 600 gives N600, and 100000 gives N86400.
      if (secondi<10) { return EFreqStor.N5; }
      if (secondi < 15) { return EFreqStor.N10; }
      if (secondi < 20) { return EFreqStor.N15; }
      if (secondi < 30) { return EFreqStor.N20; }
      if (secondi < 60) { return EFreqStor.N30; }
      if (secondi < 120) { return EFreqStor.N60; }
      if (secondi < 180) { return EFreqStor.N120; }
      if (secondi < 300) { return EFreqStor.N180; }
      if (secondi < 600) { return EFreqStor.N300; }
      if (secondi < 900) { return EFreqStor.N600; }
      if (secondi < 1800) { return EFreqStor.N900; }
      if (secondi < 3600) { return EFreqStor.N1800; }
      if (secondi < 86400) { return EFreqStor.N3600; }
      return EFreqStor.N86400;
    }

    /// <summary>
    /// Dato un codice di frequenza restituisce la corrispondente quantità di secondi
    /// </summary>
    public static int SecFreqStorefromCode(EFreqStor code) {
      // The order of the checks does not matter because each code is tested for equality. NONE and
      // undefined codes return 600 seconds.
      if (code == EFreqStor.N60) { return 60; }
      if (code == EFreqStor.N120) { return 120; }
      if (code == EFreqStor.N180) { return 180; }
      if (code == EFreqStor.N300) { return 300; }
      if (code == EFreqStor.N600) { return 600; }
      if (code == EFreqStor.N900) { return 900; }
      if (code == EFreqStor.N1800) { return 1800; }
      if (code == EFreqStor.N3600) { return 3600; }
      if (code == EFreqStor.N30) { return 30; }
      if (code == EFreqStor.N20) { return 20; }
      if (code == EFreqStor.N15) { return 15; }
      if (code == EFreqStor.N10) { return 10; }
      if (code == EFreqStor.N5) { return 5; }
      if (code == EFreqStor.N86400) { return 86400; }
      return 600;
    }

    /// <summary>
    /// Dato un numero di secondi, restituisce il codice di durata più vicino
    /// </summary>
    public static EDurStor SecDuratatoNearCode(int secondi) {
      // Picks the nearest duration using midpoints between neighbours, with ties going to the
      // shorter one. The HALFWEEK/WEEK1 midpoint is (302400 + 604800) / 2 = 453600, so 453600 s
      // gives HALFWEEK and 453601 gives WEEK1.
      if (secondi <= (getSecondi(EDurStor.HALFWEEK) + getSecondi(EDurStor.WEEK1)) / 2) { return EDurStor.HALFWEEK; }
      if (secondi <= (getSecondi(EDurStor.WEEK1) + getSecondi(EDurStor.WEEK2)) / 2) { return EDurStor.WEEK1; }
      if (secondi <= (getSecondi(EDurStor.WEEK2) + getSecondi(EDurStor.WEEK3)) / 2) { return EDurStor.WEEK2; }
      if (secondi <= (getSecondi(EDurStor.WEEK3) + getSecondi(EDurStor.MONTH1)) / 2) { return EDurStor.WEEK3; }
      if (secondi <= (getSecondi(EDurStor.MONTH2) + getSecondi(EDurStor.MONTH1)) / 2) { return EDurStor.MONTH1; }
      return EDurStor.MONTH2;
    }

    /// <summary>
    /// Dato un codice di durata restituisce la corrispondente quantità di secondi
    /// </summary>
    public static int SecDuratafromCode(EDurStor code) { return getSecondi(code); }

    /// <summary>
    /// Maps a history type to its slot index, with a different layout per kind of variable. The
    /// counter layout matches the types that CheckHistVarFormat forces on counter slots: 0
    /// DELTA_PESATO, 1 DELTA_NON_PESATO, 2 IST. Types not listed give 0.
    /// </summary>
    public static int indexfromType(EHistType type, CManager.Variabile cCan) {
      // FV variables at addresses 6128..6158 use their own three-slot layout for IST, DP and
      // DPCORR.
      if (cCan.varTypeLogic == CVariabile.ECanTypeLog.FV && cCan.lMBAddr >= 6128 && cCan.lMBAddr < 6159) {
        switch (type) {
          case EHistType.IST: return 0;
          case EHistType.DP: return 1;
          case EHistType.DPCORR: return 2;
          default: return 0;
        }
      }
      // Any type other than FV in that address range, or CNT, takes the general layout: IST..MAX
      // become 0..3 and HF becomes 4.
      if (cCan.varTypeLogic == CVariabile.ECanTypeLog.CNT) {
        switch (type) {
          case EHistType.IST: return 2;
          case EHistType.DELTA_PESATO: return 0;
          case EHistType.DELTA_NON_PESATO: return 1;
          default: return 0;
        }
      } else {
        switch (type) {
          case EHistType.IST: return 0;
          case EHistType.MIN: return 1;
          case EHistType.MED: return 2;
          case EHistType.MAX: return 3;
          case EHistType.DELTA_PESATO: return 0;
          case EHistType.DELTA_NON_PESATO: return 0;
          case EHistType.HF: return 4;
          case EHistType.EXT: return 0;
          default: return 0;
        }
      }
    }

    /// <summary>
    /// Types without a resource text, such as DP or DPCORR, fall back to the enum name.
    /// </summary>
    public static string stringfromType(EHistType type) {
      switch (type) {
        case EHistType.IST: return Resources.Istantaneo;
        case EHistType.MIN: return Resources.Minimo;
        case EHistType.MED: return Resources.Medio0;
        case EHistType.MAX: return Resources.Massimo;
        case EHistType.DELTA_PESATO: return Resources.Pesato0;
        case EHistType.DELTA_NON_PESATO: return Resources.Delta;
        case EHistType.HF: return Resources.Alta_Frequenza;
        case EHistType.EXT: return Resources.Esterno;
        default: return type.ToString();
      }
    }

    /// <summary>
    /// These descriptions are parallel to durateVal. Both arrays must keep the order HALFWEEK,
    /// WEEK1, WEEK2, WEEK3, MONTH1, MONTH2 for a VisPar choice list to pair them correctly.
    /// </summary>
    public static string[] durateDesc() {
      string[] ret = new string[] { Resources.Mezza_settimana, Resources.Una_setimana, Resources.Due_settimane, Resources.Tre_settimane, Resources.Un_mese, Resources.Due_mesi };
      return ret;
    }
    public static long[] durateVal() { return new long[] { (long)EDurStor.HALFWEEK, (long)EDurStor.WEEK1, (long)EDurStor.WEEK2, (long)EDurStor.WEEK3, (long)EDurStor.MONTH1, (long)EDurStor.MONTH2 }; }

    /// <summary>
    /// These seven descriptions are parallel to frequenzeVal (N60, N300, N600, N900, N1800, N3600,
    /// N86400). Other intervals, such as the sub-minute codes, are not offered in this list.
    /// </summary>
    public static string[] frequenzeDesc() {
      string[] ret = new string[] { Resources.Minuto, Resources.Cinque_minuti, Resources.Dieci_minuti, Resources.Quarto_d_ora, Resources.Mezzora, Resources.Ora, Resources.Giorno };
      return ret;
    }
    public static long[] frequenzeVal() { return new long[] { (long)EFreqStor.N60, (long)EFreqStor.N300, (long)EFreqStor.N600, (long)EFreqStor.N900, (long)EFreqStor.N1800, (long)EFreqStor.N3600, (long)EFreqStor.N86400 }; }



    /// <summary>
    /// Copies the private cached numSample as well, so the copy reports the same count without
    /// recomputing it.
    /// </summary>
    public PSHist clone() {
    PSHist ret = new PSHist();
    ret.enabled = this.enabled;
    ret.type = this.type;
    ret.varType = this.varType;
    ret.plDurata = this.plDurata;
    ret.numSample = this.numSample;
    ret.plTimeIntervalStore = this.plTimeIntervalStore;
    ret.plTimeSampling = this.plTimeSampling;
    ret.plPagesize = this.plPagesize;
    return ret;
  }
}

  /// <summary>
  /// The numeric order is not the display order, since HALFWEEK is 10. The combo helpers therefore
  /// translate through explicit index maps.
  /// </summary>
  public enum EDurStor
  {
    NONE = -1,
    WEEK1 = 0,
    WEEK2 = 1,
    WEEK3 = 2,
    MONTH1 = 3,
    MONTH2 = 4,
    HALFWEEK = 10
  }

  /// <summary>
  /// The codes are not ordered by length: N30..N5 (7 to 11) and N120/N180 (12, 13) come after
  /// N86400. Compare intervals through SecFreqStorefromCode, never by code value.
  /// </summary>
  public enum EFreqStor
  {
    NONE = -1,
    N60 = 0,
    N300 = 1,
    N600 = 2,
    N900 = 3,
    N1800 = 4,
    N3600 = 5,
    N86400 = 6,
    N30 = 7,
    N20 = 8,
    N15 = 9,
    N10 = 10,
    N5 = 11,
    N120 = 12,
    N180 = 13
  }

  public enum EGenType
  {
    SYS = 0,
    VAR = 1,
    ATTR = 2,
    UNMAPP = 3,
    DERIV = 4,
    CNTD = 5
  }

  /// <summary>
  /// Values 0 to 3 double as psHist slot indexes: getParamVIS sets psHist[j].type = (EHistType)j
  /// for j from 0 to 3. HF and EXT lie far outside that range.
  /// </summary>
  public enum EHistType
    {
    NONE = -1,
    IST = 0,  // istantaneo
    MIN = 1,  // minimo
    MED = 2,  // medio
    MAX = 3,   // massimo
    DELTA_PESATO = 4,
    DELTA_NON_PESATO = 5,
    DP = 6,
    DPCORR = 7,
    HF = 254,
    EXT = 0xff
    }

  /// <summary>
  /// The member names are the same as in EHistVarTypeSBOX but some numbers differ. FLOAT is 3 here
  /// and 5 there, and FLOAT_X_10 is 4 here and 2 there. Values must always cross between the two
  /// through the name-based converters below.
  /// </summary>
  private enum EHistVarTypeDB
  {
    NONE = 0,
    SHORT = 1,
    LNG = 2,
    FLOAT = 3,
    FLOAT_X_10 = 4,
    FLOAT_X_100 = 5,
    FLOAT_X_1000 = 6,
    FLOAT_TO_SHORT = 7,
    FLOAT_X_10_SIG = 8,
    FLOAT_X_100_SIG = 9,
    FLOAT_X_1000_SIG = 10,
    FLOAT_TO_SHORT_SIG = 11
  }

  public enum EHistVarTypeSBOX
  {
    NONE = 0,
    SHORT = 1,
    LNG = 3,
    FLOAT = 5,
    FLOAT_X_10 = 2,
    FLOAT_X_100 = 4,
    FLOAT_X_1000 = 6,
    FLOAT_TO_SHORT = 7,
    FLOAT_X_10_SIG = 8,
    FLOAT_X_100_SIG = 9,
    FLOAT_X_1000_SIG = 10,
    FLOAT_TO_SHORT_SIG = 11
  }

  /// <summary>
  /// Dividing an address by this value gives the type group used by GetLogTypeFromLogicAddr and
  /// GetlogicNumber.
  /// </summary>
  private const int OFFS_HI_WORD = 65536; //2^16;

  /// <summary>
  /// Translates by member name. For example, SBOX FLOAT (5) becomes DB FLOAT and returns 3. An
  /// integer outside the enum stays at DB NONE and returns 0.
  /// </summary>
  public static int peVarTypeSBoxtoDB(EHistVarTypeSBOX vData)
  {
    EHistVarTypeDB eVar = EHistVarTypeDB.NONE;
    if (vData == EHistVarTypeSBOX.NONE)
      eVar = EHistVarTypeDB.NONE;
    else if (vData == EHistVarTypeSBOX.SHORT)
      eVar = EHistVarTypeDB.SHORT;
    else if (vData == EHistVarTypeSBOX.LNG)
      eVar = EHistVarTypeDB.LNG;
    else if (vData == EHistVarTypeSBOX.FLOAT)
      eVar = EHistVarTypeDB.FLOAT;
    else if (vData == EHistVarTypeSBOX.FLOAT_X_10)
      eVar = EHistVarTypeDB.FLOAT_X_10;
    else if (vData == EHistVarTypeSBOX.FLOAT_X_100)
      eVar = EHistVarTypeDB.FLOAT_X_100;
    else if (vData == EHistVarTypeSBOX.FLOAT_X_1000)
      eVar = EHistVarTypeDB.FLOAT_X_1000;
    else if (vData == EHistVarTypeSBOX.FLOAT_TO_SHORT)
      eVar = EHistVarTypeDB.FLOAT_TO_SHORT;
    else if (vData == EHistVarTypeSBOX.FLOAT_X_10_SIG)
      eVar = EHistVarTypeDB.FLOAT_X_10_SIG;
    else if (vData == EHistVarTypeSBOX.FLOAT_X_100_SIG)
      eVar = EHistVarTypeDB.FLOAT_X_100_SIG;
    else if (vData == EHistVarTypeSBOX.FLOAT_X_1000_SIG)
      eVar = EHistVarTypeDB.FLOAT_X_1000_SIG;
    else if (vData == EHistVarTypeSBOX.FLOAT_TO_SHORT_SIG)
      eVar = EHistVarTypeDB.FLOAT_TO_SHORT_SIG;

    return (int)eVar;
  }

  /// <summary>
  /// Reverse translation. DB 4 (FLOAT_X_10) returns SBOX FLOAT_X_10 (2), and an undefined integer
  /// returns NONE.
  /// </summary>
  public static EHistVarTypeSBOX peVarTypeSBoxfromDB(int eVarTypeDB)
  {
    EHistVarTypeDB EeVarTypeDB;
    EHistVarTypeSBOX eVar = EHistVarTypeSBOX.NONE;
    EeVarTypeDB = (EHistVarTypeDB)eVarTypeDB;

    if (EeVarTypeDB == EHistVarTypeDB.NONE)
      eVar = EHistVarTypeSBOX.NONE;
    else if (EeVarTypeDB == EHistVarTypeDB.SHORT)
      eVar = EHistVarTypeSBOX.SHORT;
    else if (EeVarTypeDB == EHistVarTypeDB.LNG)
      eVar = EHistVarTypeSBOX.LNG;
    else if (EeVarTypeDB == EHistVarTypeDB.FLOAT)
      eVar = EHistVarTypeSBOX.FLOAT;
    else if (EeVarTypeDB == EHistVarTypeDB.FLOAT_X_10)
      eVar = EHistVarTypeSBOX.FLOAT_X_10;
    else if (EeVarTypeDB == EHistVarTypeDB.FLOAT_X_100)
      eVar = EHistVarTypeSBOX.FLOAT_X_100;
    else if (EeVarTypeDB == EHistVarTypeDB.FLOAT_X_1000)
      eVar = EHistVarTypeSBOX.FLOAT_X_1000;
    else if (EeVarTypeDB == EHistVarTypeDB.FLOAT_TO_SHORT)
      eVar = EHistVarTypeSBOX.FLOAT_TO_SHORT;
    else if (EeVarTypeDB == EHistVarTypeDB.FLOAT_X_10_SIG)
      eVar = EHistVarTypeSBOX.FLOAT_X_10_SIG;
    else if (EeVarTypeDB == EHistVarTypeDB.FLOAT_X_100_SIG)
      eVar = EHistVarTypeSBOX.FLOAT_X_100_SIG;
    else if (EeVarTypeDB == EHistVarTypeDB.FLOAT_X_1000_SIG)
      eVar = EHistVarTypeSBOX.FLOAT_X_1000_SIG;
    else if (EeVarTypeDB == EHistVarTypeDB.FLOAT_TO_SHORT_SIG)
      eVar = EHistVarTypeSBOX.FLOAT_TO_SHORT_SIG;

    return eVar;
  }

  public enum ETipoUscitaDigitale
  {
    NONE = 0,
    STATO,
    IMPULSO,
  }

  public enum ETipoUscitaDigitale_ACQ
  {
    ATTIV_MANUALE = 0,
    RIPET_VOLUME,
  }

  /// <summary>
  /// Positions 0 to 3 match the PARAMALMFLOAT arrays and the labels given by getSglfromI.
  /// </summary>
  public enum ETipoSogliaAlm
  {
    NULL = -1,
    HH = 0, // ALTO ALTO
    H = 1, // ALTO
    L = 2, // BASSO
    LL = 3, // BASSO BASSO
  }

  [Serializable]
  public struct PARAMALMDIGIT
  {
    public bool bNC;

    public PARAMALMDIGIT clone()
    {
      return new PARAMALMDIGIT
      {
        bNC = this.bNC
      };
    }
  }

  /// <summary>
  /// pfSogliaAlm and pbAbilAlm are parallel arrays indexed 0..3 as HH, H, L, LL. The CVariabile
  /// constructor gives both a length of 4, and getParamVIS and setParamVIS index all four.
  /// </summary>
  [Serializable]
  public struct PARAMALMFLOAT
  {
    public double[] pfSogliaAlm;
    public bool[] pbAbilAlm;
    public double pfIsteresi;
    public bool bGiornoNotte;

    /// <summary>
    /// Index 0 gives HH, 1 gives H, 2 gives L, and any other value gives LL.
    /// </summary>
    public string getSglfromI(int i)
    {
      if (i == 0) return "HH";
      if (i == 1) return "H";
      if (i == 2) return "L";
      return "LL";
    }

    /// <summary>
    /// Array.Clone gives the copy its own arrays, so threshold edits on it do not reach the source.
    /// Both arrays must be non-null.
    /// </summary>
    public PARAMALMFLOAT clone()
    {
      return new PARAMALMFLOAT
      {
        pfSogliaAlm = (double[])this.pfSogliaAlm.Clone(),
        pbAbilAlm = (bool[])this.pbAbilAlm.Clone(),
        pfIsteresi = this.pfIsteresi,
        bGiornoNotte = this.bGiornoNotte
      };
    }
  }

  /// <summary>
  /// getParamVIS labels plRitardoAlmA and plRitardoAlmR with the activation and return delay
  /// resources. checkRitAlarm rounds both on AQL-like hardware.
  /// </summary>
  [Serializable]
  public struct PARAMALM
  {
    public int maskGrAzAlmA;
    public int maskGrAzAlmR;
    public int plRitardoAlmA;
    public int plRitardoAlmR;
    public PARAMALMDIGIT DIGIT;
    public PARAMALMFLOAT FLOAT;
    public bool bDisabilita;
    public int ALMPRIORITY;

    public PARAMALM clone()
    {
      return new PARAMALM
      {
        maskGrAzAlmA = this.maskGrAzAlmA,
        maskGrAzAlmR = this.maskGrAzAlmR,
        plRitardoAlmA = this.plRitardoAlmA,
        plRitardoAlmR = this.plRitardoAlmR,
        ALMPRIORITY = this.ALMPRIORITY,
        DIGIT = this.DIGIT.clone(),
        FLOAT = this.FLOAT.clone(),
        bDisabilita = this.bDisabilita
      };
    }
  }

  public PARAMALM psParamAlm;

  public bool bReadableHMI;
  public bool bWriteableHMI;
  public bool bDigHist;

  /// <summary>
  /// Stored as a double for every kind of variable. Digital variables keep 0 or 1 and long-format
  /// ones a whole number, as setParamVIS slot 13 converts.
  /// </summary>
  public double fPreset;

  public PSParamTOT psParam;

  public int nAddrPresent;

  public ECanTypeFis varTypeFisic;
  public ECanTypeLog varTypeLogic;
  public EGenType genType;
  public int idWzdDerivedSource;

  public string sTag;
  public string sNoteAgg;
  public string sNoteAggBis;
  public string sUmis;

  /// <summary>
  /// The meaning depends on varTypeLogic. For AI, AO, DO and DI it is the terminal number minus 1.
  /// For CNT it is 970 + 2·(terminal − 1), as getMBAddrfromMorsetto computes.
  /// </summary>
  public int lMBAddr;


  public string sDescrizione;
  public string sDescStato0;
  public string sDescStato1;

  public string sDescrizioneBis;
  public string sDescStato0Bis;
  public string sDescStato1Bis;

  public string lblGen1;
  public string lblGen2;
  public string lblGen3;
  public string lblGen4;

  public int AuthLevel;

  public bool bAllarme;

  /// <summary>
  /// Allocates the objects that the value-type fields need before use: the discrete list and the
  /// four-slot alarm arrays. Without them clone, sAllarme and the VisPar methods would dereference
  /// null.
  /// </summary>
  public CVariabile() {
    psParam.ED.discreteVal = new List<DISCRETEVAL>();
    psParamAlm.FLOAT.pfSogliaAlm = new double[4];
    psParamAlm.FLOAT.pbAbilAlm = new bool[4];
    psParamAlm.ALMPRIORITY = 0;
    genType = EGenType.VAR;
    sTag = string.Empty;
    // A single space counts as non-empty for string.IsNullOrEmpty, so writeVar emits um1 even when
    // no unit was entered.
    sUmis = " ";
    lMBAddr = 0;
    sDescrizione = string.Empty;
    sDescrizioneBis = string.Empty;
    sDescStato0 = string.Empty;
    sDescStato1 = string.Empty;
    sNoteAgg = string.Empty;
    sNoteAggBis = string.Empty;
    lblGen1 = string.Empty;
    lblGen2 = string.Empty;
    lblGen3 = string.Empty;
    lblGen4 = string.Empty;
    bAllarme = false;
    bReadableHMI = true;
    bWriteableHMI = false;
    bDigHist = false;
    fPreset = 0;
  }

  /// <summary>
  /// True for LV, and for ED unless it is stored as FV. False for AI, FV and every other type. An
  /// ED stored as BV also returns true, so callers check isDigital first.
  /// </summary>
  public bool isFormatLONGnotFloat() {
    var ret = false;
    if (this.varTypeLogic == CVariabile.ECanTypeLog.AI || this.varTypeLogic == CVariabile.ECanTypeLog.FV)
      ret = false;
    else if (this.varTypeLogic == CVariabile.ECanTypeLog.LV)
      ret = true;
    else if (this.varTypeLogic == CVariabile.ECanTypeLog.ED)
      if (this.psParam.ED.pnEdDatiStarbox == CVariabile.EDSBVar.FV)
        ret = false;
      else
        ret = true;
    return ret;
  }


  /// <summary>
  /// On AQL-like hardware, both alarm delays become multiples of 15 s with a minimum of 15. Values
  /// round to the nearest multiple: 22 gives (29/15)·15 = 15, 23 gives 30, 37 gives 30, and 38
  /// gives 45.
  /// </summary>
  public void checkRitAlarm(bool isAqlLike) {
    if (isAqlLike) {
      if (psParamAlm.plRitardoAlmA < 15) {
        psParamAlm.plRitardoAlmA = 15;
      } else {
        psParamAlm.plRitardoAlmA = ((psParamAlm.plRitardoAlmA + 7) / 15) * 15;
      }

      if (psParamAlm.plRitardoAlmR < 15) {
        psParamAlm.plRitardoAlmR = 15;
      } else {
        psParamAlm.plRitardoAlmR = ((psParamAlm.plRitardoAlmR + 7) / 15) * 15;
      }
    }
    // Counter variables pass the same flag on to each non-null derived variable.
    if (this.varTypeLogic == ECanTypeLog.CNT && this.psParam.CNT.derived != null) {
      for (int i = 0; i < this.psParam.CNT.derived.Length; i++) {
        if (this.psParam.CNT.derived[i] != null)
          this.psParam.CNT.derived[i].checkRitAlarm(isAqlLike);
      }
      foreach (var item in this.psParam.CNT.derived) {
        if (item != null)
          item.checkRitAlarm(isAqlLike);
        }
    }
  }

  /// <summary>
  /// Digital means DI, BV, or ED stored as BV; DO does not count as digital here.
  /// </summary>
  public bool isDigital() {
    bool ret = false;
    ret = false;
    if (this.varTypeLogic == ECanTypeLog.DI || this.varTypeLogic == ECanTypeLog.BV) {
      ret = true;
    } else if (this.varTypeLogic == ECanTypeLog.ED && this.psParam.ED.pnEdDatiStarbox == EDSBVar.BV) {
      ret = true;
    }
    return ret;
  }
  /// <summary>
  /// ED is neither virtual nor physical, so code that branches on these two checks must handle ED
  /// separately.
  /// </summary>
  public bool isVirtual() {
    return this.varTypeLogic == ECanTypeLog.BV || this.varTypeLogic == ECanTypeLog.LV || this.varTypeLogic == ECanTypeLog.FV;
  }

  public bool isFisic() {
    return this.varTypeLogic == ECanTypeLog.AI || this.varTypeLogic == ECanTypeLog.AO || this.varTypeLogic == ECanTypeLog.DI || this.varTypeLogic == ECanTypeLog.DO || this.varTypeLogic == ECanTypeLog.CNT;
  }

  public string GetTextTypeMorsetto() {
    return getDescCanType(psParam.ANL.tipo);
  }

  /// <summary>
  /// The quotient by 65536 identifies the type: 0 AI, 100 DI, 200 CNT, 300 DO, 400 AO, 500–503 FV,
  /// 600–603 LV, 700–703 BV, and any other value NONE. For example, 500·65536 + 12 = 32768012 gives
  /// FV.
  /// </summary>
  public static ECanTypeLog GetLogTypeFromLogicAddr(long logaddr) {
    long thtype = logaddr / OFFS_HI_WORD;
    if (thtype <= 300) {
      if (thtype <= 100) {
        if (thtype == 0) { return ECanTypeLog.AI; } else if (thtype == 100) { return ECanTypeLog.DI; }
      }
      else {
        if (thtype == 200) { return ECanTypeLog.CNT; } else if (thtype == 300) { return ECanTypeLog.DO; }
      }
    }else if (thtype <= 503) {
      if (thtype == 400) { return ECanTypeLog.AO; }
      else if (thtype == 500 || thtype == 501 || thtype == 502 || thtype == 503) { return ECanTypeLog.FV; }
    }else {
      if (thtype >= 600 && thtype <= 603) { return ECanTypeLog.LV; }
      else if (thtype >= 700 && thtype <= 703) { return ECanTypeLog.BV; }
    }
    return ECanTypeLog.NONE;
  }

  /// <summary>
  /// AI variables are numbered as FV, so they get 500 plus the high part of lMBAddr instead of the
  /// fixed 0.
  /// </summary>
  public int GetLogicNumber() {
    return GetlogicNumber(varTypeLogic == ECanTypeLog.AI ? ECanTypeLog.FV : varTypeLogic, lMBAddr, psParam.ED.pnEdDatiStarbox);
  }

  /// <summary>
  /// Returns the group number. AI, DI, CNT and AO get fixed values, while DO, FV, LV and BV get a
  /// base plus lMBAddr / 65536. Below 65536 that added part is 0, so an FV at address 4000 gives
  /// 500.
  /// </summary>
  public static int GetlogicNumber(CVariabile.ECanTypeLog varTypeLogic, int lMBAddr, CVariabile.EDSBVar pnEdDatiStarbox = EDSBVar.FV) {
    switch (varTypeLogic) {
    case ECanTypeLog.AI: return 0;
    case ECanTypeLog.DI: return 100;
    case ECanTypeLog.CNT: return 200;
    case ECanTypeLog.DO:return 300 + lMBAddr / OFFS_HI_WORD;
    case ECanTypeLog.AO: return 400;
    case ECanTypeLog.FV: return 500 + lMBAddr / OFFS_HI_WORD;
    case ECanTypeLog.LV: return 600 + lMBAddr / OFFS_HI_WORD;
    case ECanTypeLog.BV: return 700 + lMBAddr / OFFS_HI_WORD;
    // ED takes its base from the storage type. An undefined EDSBVar leaves the switch through
    // break and returns 0.
    case ECanTypeLog.ED:
      if (pnEdDatiStarbox == EDSBVar.LV) {
        return 600 + lMBAddr / OFFS_HI_WORD;
      }else if(pnEdDatiStarbox == EDSBVar.FV) {
        return 500 + lMBAddr / OFFS_HI_WORD;
      }else if (pnEdDatiStarbox == EDSBVar.BV) {
        return 700 + lMBAddr / OFFS_HI_WORD;
      }
      break;
    default: return 0;
    }
    return 0;
  }

  public string GetNomeTipo() {
    return GetNomeTipo(varTypeLogic);
  }

  public static string GetNomeTipo(CVariabile.ECanTypeLog varTypeLogic) {
    switch (varTypeLogic) {
    case ECanTypeLog.AI: return "AI";
    case ECanTypeLog.AO: return "AO";
    case ECanTypeLog.BV: return "BV";
    case ECanTypeLog.CNT: return "CNT";
    case ECanTypeLog.DI: return "DI";
    case ECanTypeLog.DO: return "DO";
    case ECanTypeLog.FV: return "FV";
    case ECanTypeLog.LV: return "LV";
    case ECanTypeLog.ED: return "ED"; 
    default: return "??";
    }
  }

  /// <summary>
  /// Delegates to CMappatore, using the area derived from the logical type and, for ED, the storage
  /// type, together with the current address.
  /// </summary>
  public bool isPresettable() {
    return CMappatore.canIsPresettable(CMappatore.LogicTypetoArea(varTypeLogic, this.psParam.ED.pnEdDatiStarbox), lMBAddr);
  }

  /// <summary>
  /// Writes one variable's texts. With writeHeadTail it wraps them in a var element whose num child
  /// is v's position in arrVar. Each paired text falls back to its counterpart when empty, so desc1
  /// and desc2 are both written whenever either text exists. Exceptions are logged and end the
  /// method.
  /// </summary>
  public static void writeVar(XmlWriter writer, CManager.Variabile v, bool writeHeadTail, CListVar arrVar, bool writeMB = false) {
      if (v != null) {
        if (writeHeadTail) {
          writer.WriteStartElement("var");
          try {
            writer.WriteElementString("num", XMLUtil.stringToxml(arrVar.IndexOf(v)));
          }catch(Exception ex) {
            Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex); return; 
          }
        }
        try {
          if (writeMB) { writer.WriteElementString("mb", XMLUtil.stringToxml(v.lMBAddr)); }
          // An AuthLevel of 0 or below is written as 2.
          writer.WriteElementString("secLev", XMLUtil.stringToxml(v.AuthLevel > 0 ? v.AuthLevel : 2));
          // For example, an empty sDescrizione with sDescrizioneBis "Pump" writes "Pump" as both
          // desc1 and desc2.
          writer.WriteElementString("desc1", XMLUtil.stringToxml(string.IsNullOrEmpty(v.sDescrizione) ? v.sDescrizioneBis : v.sDescrizione));
          writer.WriteElementString("desc2", XMLUtil.stringToxml(string.IsNullOrEmpty(v.sDescrizioneBis) ? v.sDescrizione : v.sDescrizioneBis));
          if (!string.IsNullOrEmpty(v.sNoteAgg) || !string.IsNullOrEmpty(v.sNoteAggBis)) {
            writer.WriteElementString("note1", XMLUtil.stringToxml(string.IsNullOrEmpty(v.sNoteAgg) ? v.sNoteAggBis : v.sNoteAgg));
            writer.WriteElementString("note2", XMLUtil.stringToxml(string.IsNullOrEmpty(v.sNoteAggBis) ? v.sNoteAgg : v.sNoteAggBis));
          }
          if (!string.IsNullOrEmpty(v.sUmis)) { writer.WriteElementString("um1", XMLUtil.stringToxml(v.sUmis)); }
          if (v.isDigital()) {
            // Two state elements are written only when state 0 and state 1 each have text in at
            // least one language; otherwise no state is written at all.
            if ((!string.IsNullOrEmpty(v.sDescStato0) || !string.IsNullOrEmpty(v.sDescStato0Bis)) && (!string.IsNullOrEmpty(v.sDescStato1) || !string.IsNullOrEmpty(v.sDescStato1Bis))) {
              writer.WriteStartElement("state");
              writer.WriteElementString("val", XMLUtil.stringToxml(0));
              writer.WriteElementString("desc1", XMLUtil.stringToxml(string.IsNullOrEmpty(v.sDescStato0) ? v.sDescStato0Bis : v.sDescStato0));
              writer.WriteElementString("desc2", XMLUtil.stringToxml(string.IsNullOrEmpty(v.sDescStato0Bis) ? v.sDescStato0 : v.sDescStato0Bis));
              writer.WriteEndElement();
              writer.WriteStartElement("state");
              writer.WriteElementString("val", XMLUtil.stringToxml(1));
              writer.WriteElementString("desc1", XMLUtil.stringToxml(string.IsNullOrEmpty(v.sDescStato1) ? v.sDescStato1Bis : v.sDescStato1));
              writer.WriteElementString("desc2", XMLUtil.stringToxml(string.IsNullOrEmpty(v.sDescStato1Bis) ? v.sDescStato1 : v.sDescStato1Bis));
              writer.WriteEndElement();
            }
          } else if (v.isFormatLONGnotFloat() && v.psParam.ED.discreteType == 1) {
            if (v.psParam.ED.discreteVal.Count > 0) {
              foreach (var i in v.psParam.ED.discreteVal) {
                writer.WriteStartElement("state");
                writer.WriteElementString("val", XMLUtil.stringToxml(i.value));
                writer.WriteElementString("desc1", XMLUtil.stringToxml(string.IsNullOrEmpty(i.desc) ? i.descBis : i.desc));
                writer.WriteElementString("desc2", XMLUtil.stringToxml(string.IsNullOrEmpty(i.descBis) ? i.desc : i.descBis));
                writer.WriteEndElement();
              }
            }
          }
        } catch (Exception ex) { Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex); return; }
        if (writeHeadTail) { writer.WriteEndElement(); }
      }
    }

  /// <summary>
  /// Applies the child elements written by writeVar to v; num and mb are read past without effect.
  /// With v null, every element is skipped. The first exception is logged and stops the remaining
  /// elements.
  /// </summary>
  public static void readVar(System.Xml.XmlNode subblkvar, CManager.Variabile v) {
    try {
      foreach (XmlNode var in subblkvar.ChildNodes) {
        switch (var.Name.Trim()) {
          case "desc1": if (v == null) continue; v.sDescrizione = XMLUtil.innerText(var); break;
          case "desc2": if (v == null) continue; v.sDescrizioneBis = XMLUtil.innerText(var); break;
          case "note1": if (v == null) continue; v.sNoteAgg = XMLUtil.innerText(var); break;
          case "note2": if (v == null) continue; v.sNoteAggBis = XMLUtil.innerText(var); break;
          case "um1": if (v == null) continue; v.sUmis = XMLUtil.innerText(var); break;
          case "state":if (v == null) continue;
            if (v.isDigital()) {
              XmlNode val = var.SelectSingleNode("val");
              // After trimming, only "0" selects state 0; any other val is stored as state 1.
              if (val.InnerText.Trim() == "0") {
                v.sDescStato0 = XMLUtil.innerText(var.SelectSingleNode("desc1"));
                v.sDescStato0Bis = XMLUtil.innerText(var.SelectSingleNode("desc2"));
              }else {
                v.sDescStato1 = XMLUtil.innerText(var.SelectSingleNode("desc1"));
                v.sDescStato1Bis = XMLUtil.innerText(var.SelectSingleNode("desc2"));
              }
            } else if(v.isFormatLONGnotFloat()) {
                v.psParam.ED.discreteType = 1;
                // For long-format variables each state switches discreteType to 1 and merges the
                // pair through the xls adders. A description containing '=' splits into more than
                // two pieces and is therefore not applied.
                v.psParam.ED.addValL1xls(XMLUtil.innerText(var.SelectSingleNode("val")) + "=" + XMLUtil.innerText(var.SelectSingleNode("desc1")));
                v.psParam.ED.addValL2xls(XMLUtil.innerText(var.SelectSingleNode("val")) + "=" + XMLUtil.innerText(var.SelectSingleNode("desc2")));
            }
            break;
          // The text goes through SimulateVal.Val and is truncated to int.
          case "secLev": if (v != null) { v.AuthLevel = (int)SimulateVal.Val(XMLUtil.innerText(var)); } break;
          default: break;
        }
      }
    } catch (Exception ex) { Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex); }
  }

  /// <summary>
  /// Returns the 1-based terminal number. CNT addresses step by 2 from 970, so 970 is terminal 1
  /// and 974 terminal 3. Types other than AI, AO, DO, DI and CNT return 0.
  /// </summary>
  public int getMorsetto() {
    if (this.varTypeLogic == ECanTypeLog.AI || this.varTypeLogic == ECanTypeLog.AO || this.varTypeLogic == ECanTypeLog.DO || this.varTypeLogic == ECanTypeLog.DI) {
      return this.lMBAddr + 1;
    } else if (this.varTypeLogic == ECanTypeLog.CNT) {
      return ((this.lMBAddr - 970) / 2 + 1);
    } else {
      return 0;
    }
  }

  public void setMBAddrfromMorsetto(int morsetto) {
    lMBAddr = getMBAddrfromMorsetto(morsetto, this.varTypeLogic);
  }

  /// <summary>
  /// Inverse of getMorsetto. For example, CNT terminal 3 gives (3−1)·2 + 970 = 974 and DI terminal
  /// 3 gives 2. Other types return 0.
  /// </summary>
  public static int getMBAddrfromMorsetto(int morsetto, CVariabile.ECanTypeLog varTypeLogic) {
    if (varTypeLogic == ECanTypeLog.AI || varTypeLogic == ECanTypeLog.AO || varTypeLogic == ECanTypeLog.DO || varTypeLogic == ECanTypeLog.DI) {
      return morsetto - 1;
    } else if (varTypeLogic == ECanTypeLog.CNT) {
      return ((morsetto - 1) * 2 + 970);
    } else {
      return 0;
    }
  }

  /// <summary>
  /// Five history slots. getParamVIS and setParamVIS edit slots 0 to 3, and nHist and sHistLev0
  /// iterate all five.
  /// </summary>
  public CVariabile.PSHist[] psHist = new PSHist[5];

  /// <summary>
  /// Forces a history type that the variable can support. Counters take their type from the slot
  /// index, EXT survives only for ED, LV, BV and FV, and HF survives only for AI with HF enabled.
  /// Everything else falls back to IST.
  /// </summary>
  public void CheckHistVarFormat(ref PSHist sHist, int index) {
    if (this.varTypeLogic == ECanTypeLog.CNT) {
      if (index == 0) {
        sHist.type = EHistType.DELTA_PESATO;
      } else if (index == 1) {
        sHist.type = EHistType.DELTA_NON_PESATO;
      } else {
        sHist.type = EHistType.IST;
      }
    }
    if (this.varTypeLogic != ECanTypeLog.ED && this.varTypeLogic != ECanTypeLog.LV && this.varTypeLogic != ECanTypeLog.BV && this.varTypeLogic != ECanTypeLog.FV && sHist.type == EHistType.EXT) {
      sHist.type = EHistType.IST;
    }
    if ((this.varTypeLogic != ECanTypeLog.AI || !this.psParam.HF.bAbilita) && sHist.type == EHistType.HF) {
      sHist.type = EHistType.IST;
    }
  }

  /// <summary>
  /// Counts the enabled histories and normalises each through CheckHistVarFormat as a side effect.
  /// Digital and AO variables contribute none of their own. Counters add the histories of their
  /// non-null derived variables recursively.
  /// </summary>
  public int nHist() {
    int ret = 0;
    if (!this.isDigital() && this.varTypeLogic != ECanTypeLog.AO) {
      for (int i = 0; i < this.psHist.Length; i++) {
        if (this.psHist[i].enabled) {
          this.CheckHistVarFormat(ref this.psHist[i], i);
          ret++;
        }
      }
    }
    if (this.varTypeLogic == ECanTypeLog.CNT && this.psParam.CNT.derived != null) {
      foreach (var item in this.psParam.CNT.derived) {
        if (item != null)
          ret += item.nHist();
      }
    }
    return ret;
  }

  /// <summary>
  /// Same count and same normalising side effect as nHist, but without recursing into a counter's
  /// derived variables.
  /// </summary>
  public int nHistLev0() { // senza contare quelli relativi ai divisori
    int ret = 0;
    if (!isDigital() && varTypeLogic != ECanTypeLog.AO) {
      for (int i = 0; i < psHist.Length; i++) {
        if (psHist[i].enabled) {
          CheckHistVarFormat(ref psHist[i], i);
          ret++;
        }
      }
    }
    return ret;
  }

  /// <summary>
  /// Produces one summary per enabled history, for example "MED(8640# 300s 10n) " for MONTH1, N300
  /// and a 30 s sampling period. The last figure is the interval divided by the sampling period and
  /// appears only for MIN, MED and MAX.
  /// </summary>
  public string sHistLev0() { // senza contare quelli relativi ai divisori
    string ret = "";
    if (!isDigital() && varTypeLogic != ECanTypeLog.AO) {
      for (int i = 0; i < psHist.Length; i++) {
        if (psHist[i].enabled) {
          if (psHist[i].plTimeSampling <= 0) {
            if (psHist[i].type == CVariabile.EHistType.MIN || psHist[i].type == CVariabile.EHistType.MED || psHist[i].type == CVariabile.EHistType.MAX) {
              psHist[i].plTimeSampling = 30;
            }
          }
          // A non-positive sampling period for MIN, MED and MAX was reset to 30 just above, so
          // this division has a non-zero divisor. getnumSample may fill the cached count here.
          ret += psHist[i].type + "(" + psHist[i].getnumSample() + "# " + CVariabile.PSHist.SecFreqStorefromCode(psHist[i].plTimeIntervalStore) + "s" + ((psHist[i].type == CVariabile.EHistType.MIN || psHist[i].type == CVariabile.EHistType.MED || psHist[i].type == CVariabile.EHistType.MAX) ? (" " + (CVariabile.PSHist.SecFreqStorefromCode(psHist[i].plTimeIntervalStore) / psHist[i].plTimeSampling) + "n") : "") + ") ";
        }
      }
    }

    return ret;
  }


  /// <summary>
  /// Converts fScostSup to points as (plPuntiSup − plPuntiInf) / (max − min) · (fScostSup − min).
  /// For example, points 0..10000, scale 0..10 and a threshold of 2.5 give 2500. Returns 0 when HF
  /// is off or the scale span is zero.
  /// </summary>
  public int nPuntiSupHFScost() {
    if (this.psParam.ANL.dFondoScala_max - this.psParam.ANL.dFondoScala_min != 0 && this.psParam.HF.bAbilita)
      return (int)((this.psParam.ANL.plPuntiSup - this.psParam.ANL.plPuntiInf) / (this.psParam.ANL.dFondoScala_max - this.psParam.ANL.dFondoScala_min) * (this.psParam.HF.fScostSup - this.psParam.ANL.dFondoScala_min));
    return 0;
  }
  public int nPuntiInfHFScost() {
      if (this.psParam.ANL.dFondoScala_max - this.psParam.ANL.dFondoScala_min != 0 && this.psParam.HF.bAbilita)
        return (int)((this.psParam.ANL.plPuntiSup - this.psParam.ANL.plPuntiInf) / (this.psParam.ANL.dFondoScala_max - this.psParam.ANL.dFondoScala_min) * (this.psParam.HF.fScostInf - this.psParam.ANL.dFondoScala_min));
      return 0;
  }

  /// <summary>
  /// Dato un numero di punti derivante dalla HF calcola il corrispondente Ingegneristico ed imposta la corrispondente variabile HF
  /// </summary>
  public void nIngSupHFScost(int punti) {
    // Inverse of nPuntiSupHFScost: with points 0..10000 and scale 0..10, 2500 points give 2.5.
    // When HF is off or the point span is zero, the threshold is set to 0 rather than left
    // unchanged.
    if ((this.psParam.ANL.plPuntiSup - this.psParam.ANL.plPuntiInf) != 0 && this.psParam.HF.bAbilita) {
      this.psParam.HF.fScostSup = (this.psParam.ANL.dFondoScala_max - this.psParam.ANL.dFondoScala_min) / (this.psParam.ANL.plPuntiSup - this.psParam.ANL.plPuntiInf) * punti + this.psParam.ANL.dFondoScala_min;
    } else
      this.psParam.HF.fScostSup = 0;
  }

  public void nIngInfHFScost(int punti) {
    if ((this.psParam.ANL.plPuntiSup - this.psParam.ANL.plPuntiInf) != 0 && this.psParam.HF.bAbilita)
      this.psParam.HF.fScostInf = (this.psParam.ANL.dFondoScala_max - this.psParam.ANL.dFondoScala_min) / (this.psParam.ANL.plPuntiSup - this.psParam.ANL.plPuntiInf) * punti + this.psParam.ANL.dFondoScala_min;
    else
      this.psParam.HF.fScostInf = 0;
  }

  /// <summary>
  /// For a DI, returns the counter in arrvar whose bandierina equals this input's terminal number.
  /// For any other type it returns null.
  /// </summary>
  public CManager.Variabile isDirezioneCnt(CListVar arrvar) {
    if (this.varTypeLogic == ECanTypeLog.DI) {
      return arrvar.Find(var => var.psParam.CNT.bandierina == this.getMorsetto() && var.varTypeLogic == ECanTypeLog.CNT); 
    } else {
      return null;
    }
  }
  /// <summary>
  /// With morsetto 0, the current address is treated as a 0-based input index, so lMBAddr 2 becomes
  /// 974 (terminal 3). Otherwise the given 1-based terminal sets the address. Either way alarming
  /// is switched off.
  /// </summary>
  public void DItoCNT(int morsetto = 0) {
    if (morsetto == 0) {
      this.varTypeLogic = CVariabile.ECanTypeLog.CNT;
      this.lMBAddr = this.lMBAddr * 2 + 970;
    } else {
      this.varTypeLogic = CVariabile.ECanTypeLog.CNT;
      this.lMBAddr = (morsetto - 1) * 2 + 970;
    }
    this.bAllarme = false;
  }

  /// <summary>
  /// Inverse of DItoCNT: 974 becomes (974 − 970) / 2 = 2, or the given terminal minus 1. bAllarme
  /// is left as it was.
  /// </summary>
  public void CNTtoDI(int morsetto = 0) {
    if (morsetto == 0) {
      this.varTypeLogic = CVariabile.ECanTypeLog.DI;
      this.lMBAddr = (this.lMBAddr - 970) / 2;
    } else {
      this.varTypeLogic = CVariabile.ECanTypeLog.DI;
      this.lMBAddr = (morsetto-1);
      }
  }


  public double rDeltaT;
  public double rDeltaV = 0.01;

/// <summary>
/// Applies only to DI terminals 1 to 6 on HWV.AQL itself, not to every AQL-like model.
/// </summary>
public static bool isToReversedDI(CManager.Device.HWV hw, CVariabile.ECanTypeLog logic, int morsetto) {
    if (morsetto <= 6 && morsetto > 0 && hw == CManager.Device.HWV.AQL && logic == ECanTypeLog.DI) {
      return true;
    } else {
      return false;
    }
  }

  /// <summary>
  /// Mirrors terminals 1 to 6 (1↔6, 2↔5, 3↔4) under the same conditions as isToReversedDI; any
  /// other input is returned unchanged.
  /// </summary>
  public static int convertMorsettoReversedDI(CManager.Device.HWV hw, CVariabile.ECanTypeLog logic, int morsetto) {
    if (morsetto <= 6 && morsetto > 0 && hw == CManager.Device.HWV.AQL && logic == ECanTypeLog.DI) {
      return 7 - morsetto;
    } else {
      return morsetto;
    }
  }
  /// <summary>
  /// Uses the same mirroring on 0-based addresses 0 to 5, so 0↔5 and 2↔3.
  /// </summary>
  public static int convertModbusReversedDI(CManager.Device.HWV hw, CVariabile.ECanTypeLog logic, int lMB) {
    if (lMB <= 5 && lMB >= 0 && hw == CManager.Device.HWV.AQL && logic == ECanTypeLog.DI) {
      return 5 - lMB;
    } else {
      return lMB;
    }
  }
  /// <summary>
  /// For CNT addresses 970 to 980 on AQL-like hardware, reflects the address within that window, so
  /// 970↔980 and 972↔978.
  /// </summary>
  public static int convertModbusReversedCNTold(CManager.Device.HWV hw, CVariabile.ECanTypeLog logic, int lMB) {
    if (lMB <= (970 + 10) && lMB >= 970 && CManager.Device.isAqlLike(hw) && logic == CVariabile.ECanTypeLog.CNT) {
      return 980 - (lMB - 970);
    } else {
      return lMB;
    }
  }

  public CMappatore.AREA area() {
    return CMappatore.LogicTypetoArea(varTypeLogic, psParam.ED.pnEdDatiStarbox);
  }
  public CMappatore.AREA areaOrig() {
    return CMappatore.LogicTypetoAreaOrig(varTypeLogic, psParam.ED.pnEdDatiStarbox);
  }

  /// <summary>
  /// Casts this to CManager.Variabile, so the instance must be of that type or the cast throws.
  /// </summary>
  public int getPuntiInfStandard(CManager.Device.HWV hwv) {
    return (int)CMappatore.getPuntiInfStandard((CManager.Variabile)this, hwv);
  }

  /// <summary>
  /// Restituisce il numero di punti in corrispondenza del Fondo Scala MAX dipendentemente dal tipo di ingresso AI o FV
  /// </summary>
  public int getPuntiSupStandard(CManager.Device.HWV hwv) {
    return (int)CMappatore.getPuntiSupStandard((CManager.Variabile)this, hwv);
  }

  /// <summary>
  /// Empty unless bAllarme is set. For thresholds 10, 5, 2, 1 with the second one disabled it gives
  /// "A 15(az 1), R 30(az 1), 10, (5), 2, 1, ": disabled thresholds appear in parentheses. Digital
  /// variables end with NC or NA instead of thresholds.
  /// </summary>
  public string sAllarme() {
    string risult = string.Empty;
    if (bAllarme) {
      if (psParamAlm.bDisabilita) {risult = "-Disab- ";}
      risult += "A " + this.psParamAlm.plRitardoAlmA + "(az " + psParamAlm.maskGrAzAlmA + "), R " + this.psParamAlm.plRitardoAlmR + "(az " + psParamAlm.maskGrAzAlmR + "), ";
      if (isDigital()) {
        risult += psParamAlm.DIGIT.bNC ? " NC" : "NA";
      } else {
        risult += psParamAlm.FLOAT.bGiornoNotte ? " N&D, " : "";
        for (int i = 0; i < psParamAlm.FLOAT.pbAbilAlm.Length; i++) {
          if (!psParamAlm.FLOAT.pbAbilAlm[i]) {risult += "(";}
          risult += psParamAlm.FLOAT.pfSogliaAlm[i];
          if (!psParamAlm.FLOAT.pbAbilAlm[i]) {risult += "), ";} else {risult += ", ";}
        }
      }
    }
    return risult;
  }

  /// <summary>
  /// Resets the analog point range to CMappatore's standard for this hardware, which changes the
  /// results of the HF conversion methods.
  /// </summary>
  public void setPuntiStandard(CManager.Device.HWV hwv) {
    {
      psParam.ANL.plPuntiInf = this.getPuntiInfStandard(hwv);
      psParam.ANL.plPuntiSup = this.getPuntiSupStandard(hwv);
    }
  }
  /// <summary>
  /// Returns "s" when tipo is 2. Otherwise it returns "s" for an even nId and "h" for an odd one.
  /// </summary>
  public static string oraMinutiContatore(int tipo, int nId) {
    if (tipo == 2) {
      return "s";
    }
    if ((nId % 2) == 0) {
      return "s";
    } else
      return "h";
  }

  /// <summary>
  /// IDs 0 to 7 have texts. 8, -1 and anything outside -1..8 give an empty string.
  /// </summary>
  public static string EMediaMobileLungDurata(int nID) {
    if (nID > 8 || nID < -1) { return string.Empty; }
    switch (nID) {
      case 0: return Resources._2_minuti;
      case 1: return Resources._5_minuti;
      case 2: return Resources._10_minuti;
      case 3: return Resources._15_minuti;
      case 4: return Resources._30_minuti;
      case 5: return Resources._60_minuti;
      case 6: return Resources._12_ore;
      case 7: return Resources._24_ore;
      default: return string.Empty;
    }
  }
  /// <summary>
  /// IDs 0 to 8 have texts, and 6 to 8 are the sub-minute ones. -1 and anything outside -1..8 give
  /// an empty string.
  /// </summary>
  public static string EMediaIst(int nID) {
    if (nID > 8 || nID < -1) { return string.Empty; }
    switch (nID) {
      case 0: return Resources._1_minuto;
      case 1: return Resources._2_minuti;
      case 2: return Resources._2_5_minuti;
      case 3: return Resources._5_minuti;
      case 4: return Resources._10_minuti;
      case 5: return Resources._15_minuti;
      case 6: return Resources._30_sec;
      case 7: return Resources._15_sec;
      case 8: return Resources._5_sec;
      default: return string.Empty;
    }
  }

  public VisPar[] getParamVIS(bool changeType, bool preservTagMb = false, List<int> usedI = null) {
    VisPar[] ret;
    getParamVIS(out ret, changeType, preservTagMb, usedI);
    return ret;
  }

  /// <summary>
  /// Fills fixed slot ranges: 0–4 identity and type, 5–8 unit or discrete or state texts, 10–13 HMI
  /// and preset, 20–22 ED device format, 50–63 alarm, 99–115 history, 151–153 and 160–163 extra
  /// fields. Each group ends by setting i to the slot before the next group (9, 19, 49, 98, 150),
  /// so the loop's i++ lands on that group's start. Unused slots stay null.
  /// </summary>
  public void getParamVIS(out VisPar[] visPar, bool changeTyp, bool preservTagMb = false, List<int> usedI = null) {
    visPar = new VisPar[getNumParamVIS()];
    for (int i = 0; i < visPar.Count(); i++) {
      if (usedI == null || usedI.Contains(i)) {
        switch (i) {
          case 0:
            visPar[i] = new VisPar(VisPar.TipoDato.VARNAME, Resources.Tag_Variabile, sTag, true, !preservTagMb);
            break;
          case 1:
            visPar[i] = new VisPar(VisPar.TipoDato.STRING, Resources.Descrizione_I_lingua, string.IsNullOrEmpty(sDescrizione) ? "" : sDescrizione);
            break;
          case 2:
            visPar[i] = new VisPar(VisPar.TipoDato.STRING, Resources.Descrizione_II_lingua, string.IsNullOrEmpty(sDescrizioneBis) ? "" : sDescrizioneBis);
            break;
          case 3:
            visPar[i] = new VisPar(VisPar.TipoDato.INT, Resources.Indirizzo_Modbus, lMBAddr, true, !this.isFisic() && !preservTagMb, false, true);
            break;
          case 4:
            if (this.varTypeLogic == ECanTypeLog.ED) {
              // 0, 2 and 3 are the EDSBVar codes of BV, LV and FV, and 5, 7 and 6 below are the
              // ECanTypeLog codes of BV, LV and FV. setParamVIS casts the chosen number straight
              // back to the enum.
              visPar[i] = new VisPar(Resources.Tipo, (int)psParam.ED.pnEdDatiStarbox, new string[] { psParamED.getDesc_EdSBVar(CVariabile.EDSBVar.BV), psParamED.getDesc_EdSBVar(CVariabile.EDSBVar.LV), psParamED.getDesc_EdSBVar(CVariabile.EDSBVar.FV) }, new long[] { 0, 2, 3 }, true, changeTyp && !preservTagMb, false, true);
            } else if (this.isVirtual()) {
              visPar[i] = new VisPar(Resources.Tipo, (int)this.varTypeLogic, new string[] { GetNomeTipo(ECanTypeLog.BV), GetNomeTipo(ECanTypeLog.LV), GetNomeTipo(ECanTypeLog.FV) }, new long[] { 5, 7, 6 }, true, changeTyp && !preservTagMb, false, true);
            } else {
              visPar[i] = new VisPar(Resources.Tipo, (int)this.varTypeLogic, new string[] { GetNomeTipo(this.varTypeLogic) }, new long[] { (int)this.varTypeLogic }, true, false);
            }
            break;
          case 5:
            // There are three layouts. A non-long or non-ED variable puts its unit in slot 5 and
            // leaves 6–8 empty. A long-format ED puts the discrete mode in 5, then either the unit
            // in 6 or values in 6 and descriptions in 7 and 8. A digital variable puts four state
            // texts in 5–8.
            if (!isDigital()) {
              if (!isFormatLONGnotFloat() || varTypeLogic != CVariabile.ECanTypeLog.ED) {
                visPar[i] = new VisPar(VisPar.TipoDato.STRING, Resources.Unità_di_misura, sUmis);
                i++;
                i++;
                i++;
              } else if (isFormatLONGnotFloat()) {
                visPar[i] = new VisPar(Resources.Modalità_valori_discreti, psParam.ED.discreteType, new string[] { Resources.Disabilitata, Resources.Stato, Resources.Maschera_di_bit }, new long[] { 0, 1, 2 }, true, true, false, true);
                i++;
                if (psParam.ED.discreteType < 1) {
                    visPar[i] = new VisPar(VisPar.TipoDato.STRING, Resources.Unità_di_misura, sUmis);
                    i++;
                    i++;
                } else {
                    if (psParam.ED.discreteType == 1) {
                      visPar[i] = new VisPar(VisPar.TipoDato.STRING, Resources.Valori_discreti_separati_da, psParam.ED.getVal(), true, true);
                   } else {
                    visPar[i] = new VisPar(VisPar.TipoDato.STRING, Resources.Bit_bitmask_da_1_separati_da, psParam.ED.getVal(), true, true);
                    }
                    i++;
                    visPar[i] = new VisPar(VisPar.TipoDato.STRING, Resources.Descrizioni_I_lingua_separate_, psParam.ED.getL1(), true, true);
                    i++;
                    visPar[i] = new VisPar(VisPar.TipoDato.STRING, Resources.Descrizioni_II_lingua_separate, psParam.ED.getL2(), true, true);
                  }
                }
            } else {
              visPar[i] = new VisPar(VisPar.TipoDato.STRING, Resources.Descrizione_I_lingua_stato_0, sDescStato0, 32, true, true);
              i++;
              visPar[i] = new VisPar(VisPar.TipoDato.STRING, Resources.Descrizione_II_lingua_stato_0, sDescStato0Bis, 32, true, true);
              i++;
              visPar[i] = new VisPar(VisPar.TipoDato.STRING, Resources.Descrizione_I_lingua_stato_1, sDescStato1, 32, true, true);
              i++;
              visPar[i] = new VisPar(VisPar.TipoDato.STRING, Resources.Descrizione_II_lingua_stato_1, sDescStato1Bis, 32, true, true);
            }
            // Jumps so the loop resumes at slot 10 whatever layout was used.
            i = 9;
            break;
          case 10:
            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Resources.Visualizza_HMI, bReadableHMI);
            break;
          case 11:
            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Resources.Modificabile_HMI, bWriteableHMI, true, this.varTypeLogic != ECanTypeLog.DI && this.varTypeLogic != ECanTypeLog.AI && this.varTypeLogic != ECanTypeLog.CNT);
            break;
          case 12:
            // Only virtual and ED variables bind the non-volatile flag to isPresettable; every
            // other kind shows false.
            if (this.isVirtual() || this.varTypeLogic == ECanTypeLog.ED) {
                visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Resources.Parametro_non_volatile, this.isPresettable(), true, !preservTagMb, false, true);
            } else {
                visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Resources.Parametro_non_volatile, false, true, false, false, true);
            }
            i++;
              // Slot 13 holds the preset with a type matching the variable: a bool that is true
              // when fPreset is 1 for digital, a long for long-format, and a double otherwise.
              // setParamVIS slot 13 reverses exactly these casts.
              if (this.isPresettable()) {
                if (this.isDigital())
                  visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Resources.Setta_a_1, (long)this.fPreset == 1, true, true);
                else if (this.isFormatLONGnotFloat())
                  visPar[i] = new VisPar(VisPar.TipoDato.INT, Resources.Valore_di_set, (long)this.fPreset, true, true);
                else
                visPar[i] = new VisPar(VisPar.TipoDato.DOUBLE, Resources.Valore_di_set, this.fPreset, true, true);
            }
            i = 19;
            break;
          case 20:
            if (this.varTypeLogic == CVariabile.ECanTypeLog.ED) {
              // Uses the full EDDevVar description and value arrays, whose index equals the code.
              visPar[i] = new VisPar(Resources.Formato_dati_dispositivo_ester, (int)this.psParam.ED.pnEdDatiDEV, CVariabile.psParamED.getDesc_EdDevVar(), CVariabile.psParamED.getVal_EdDevVar());
              i++;
              visPar[i] = new VisPar(VisPar.TipoDato.DOUBLE, Resources.Fattore_Moltiplicativo_scala, this.psParam.ED.pfEdFScala, true, true);
              i++;
              visPar[i] = new VisPar(VisPar.TipoDato.DOUBLE, Resources.Fattore_Additivo_base, this.psParam.ED.pfEdFBase, true, true);
            }
            i = 49;
            break;
          case 50:
          // With preservTagMb, the alarm and history groups are skipped and the loop continues at
          // slot 151.
          if (preservTagMb) {
            i = 150;
            break;
          }
          // Slot 50 holds the flag, 51 the priority, 52 and 53 the delays and 54 the disable
          // switch. A digital variable then has NC at 55. Others have enable/threshold pairs at
          // 55–62, with HH at 55/56 up to LL at 61/62, and the hysteresis at 63. The empty
          // increments keep i at 63 in every branch.
          visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Resources.Allarmato, this.bAllarme, true, this.varTypeLogic != ECanTypeLog.DO && this.varTypeLogic != ECanTypeLog.AO, false, true);
            if (this.bAllarme) {
              i++;
              visPar[i] = new VisPar(Resources.Priorità, this.psParamAlm.ALMPRIORITY, new string[] { "ALARM", "WARNING", "EVENT" }, new long[] { 0, 1, 2 });
              i++;
              visPar[i] = new VisPar(VisPar.TipoDato.INT, Resources.Tempo_attivazione_allarme_sec, this.psParamAlm.plRitardoAlmA, true, true);
              i++;
              visPar[i] = new VisPar(VisPar.TipoDato.INT, Resources.Tempo_rientro_allarme_sec, this.psParamAlm.plRitardoAlmR, true, true);
              i++;
              visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Resources.Disab_temporanea_Allarme, this.psParamAlm.bDisabilita, true, true);
              if (this.isDigital()) {
                i++;
                visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Resources.Normalmente_chiuso, this.psParamAlm.DIGIT.bNC, true, true);
                for (int j = 0; j < 8; j++) { i++; }
              } else {
                for (int j = 0; j < 4; j++) {
                  i++;
                  visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Resources.Abil_Soglia + this.psParamAlm.FLOAT.getSglfromI(j), this.psParamAlm.FLOAT.pbAbilAlm[j], true, true);
                  i++;
                  visPar[i] = new VisPar(VisPar.TipoDato.DOUBLE, Resources.Soglia + this.psParamAlm.FLOAT.getSglfromI(j), this.psParamAlm.FLOAT.pfSogliaAlm[j], true, true);
                }
                i++;
                visPar[i] = new VisPar(VisPar.TipoDato.DOUBLE, Resources.Isteresi0, this.psParamAlm.FLOAT.pfIsteresi, true, true);
              }
            } else
              for (int j = 0; j < 13; j++) { i++; }
            i = 98;
            break;
          case 99:
          if (this.isDigital()) {
            visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Resources.Storico0, bDigHist, true, true);
          }
            break;
          case 100:
            // Slots 100–115 form four groups of four for psHist[0..3]: enabled, interval, duration
            // and sampling period. Each slot's type is set to (EHistType)j, so the groups are IST,
            // MIN, MED and MAX in order, and IST leaves its sampling slot empty.
            if (!this.isDigital() && this.varTypeLogic != ECanTypeLog.AO) {
              for (int j = 0; j < 4; j++) {
                if (j != 0) { i++; }
                visPar[i] = new VisPar(VisPar.TipoDato.BOOL, Resources.Storico + CVariabile.PSHist.stringfromType((EHistType)j), this.psHist[j].enabled, true, true, false, true);
                if (this.psHist[j].enabled) {
                  i++;
                  this.psHist[j].type = (CVariabile.EHistType)j;
                  visPar[i] = new VisPar(Resources.Frequenza_Storicizzazione, (long)(int)this.psHist[j].plTimeIntervalStore, CVariabile.PSHist.frequenzeDesc(), CVariabile.PSHist.frequenzeVal());
                  i++;
                  visPar[i] = new VisPar(Resources.Durata_Storicizzazione, (long)(int)this.psHist[j].plDurata, CVariabile.PSHist.durateDesc(), CVariabile.PSHist.durateVal());
                  i++;
                  if (this.psHist[j].type == EHistType.MIN || this.psHist[j].type == EHistType.MED || this.psHist[j].type == EHistType.MAX) {
                    visPar[i] = new VisPar(VisPar.TipoDato.INT, Resources.Frequenza_sampling_sec, this.psHist[j].plTimeSampling, true, true);
                  }
                } else {
                  i++;
                  i++;
                  i++;
                }
              }
            }
            i = 150;
            break;
          case 151:
          visPar[i] = new VisPar(VisPar.TipoDato.INT, Resources.Livello_Autorizzazione, (long)AuthLevel, true, true);
          break;
          case 152:
          visPar[i] = new VisPar(VisPar.TipoDato.STRING, Resources.Note_I_lingua, this.sNoteAgg);
          break;
          case 153:
          visPar[i] = new VisPar(VisPar.TipoDato.STRING, Resources.Note_II_lingua, this.sNoteAggBis);
          break;
          case 160:
          visPar[i] = new VisPar(VisPar.TipoDato.STRING, Resources.Descrizione_Custom + "1", this.lblGen1, 100, true, true);
          break;
        case 161:
          visPar[i] = new VisPar(VisPar.TipoDato.STRING, Resources.Valore_Custom + "1", this.lblGen2, 100, true, true);
          break;
        case 162:
          visPar[i] = new VisPar(VisPar.TipoDato.STRING, Resources.Descrizione_Custom0 + "2", this.lblGen3, 100, true, true);
          break;
        case 163:
          visPar[i] = new VisPar(VisPar.TipoDato.STRING, Resources.Valore_Custom + "2", this.lblGen4, 100, true, true);
          break;
          
      }
      }
    }
  }

  /// <summary>
  /// Compares each edited slot with a freshly built array and applies only slots whose values
  /// differ as trimmed text; slots null on either side are skipped. Handlers that own several slots
  /// read their followers and jump i as getParamVIS does. After an applied slot whose VisPar has
  /// reqUpdateOnChange, the method returns and later slots are not applied in this call.
  /// </summary>
  public void setParamVIS(VisPar[] visPar, CManager.Device device, bool changetype) {
    VisPar[] visPar_now = this.getParamVIS(changetype);
    for (int i = 0; i < visPar.Count(); i++) {
      // k keeps the slot that entered the switch, because the handlers move i; the
      // reqUpdateOnChange check must look at that slot.
      int k = i;
      if (visPar_now[i] != null && visPar[i] != null && visPar_now[i].getval().ToString().Trim() != visPar[i].getval().ToString().Trim()) {
        switch (i) {
          case 0:
            // A new non-empty tag that already exists is incremented with CListVar.Incr until it
            // is unused. It is then passed to arrVar.changeName with the device's external
            // networks and blocks before sTag changes. An empty tag is ignored.
            string valnewtag = visPar[i].getval().ToString().Trim();
            if (valnewtag.Length > 0) {
              if (getParamVIS(changetype)[i].getval().ToString() != valnewtag) {
                while (device.arrVar.existVarName(valnewtag)) { valnewtag = CListVar.Incr(valnewtag, 1); }
              }
              device.arrVar.changeName(this, valnewtag, device.pcolRetiExt,device.blocks);
              sTag = valnewtag;
            }
            break;
          case 1:
            sDescrizione = visPar[i].getval().ToString();
            break;
          case 2:
            sDescrizioneBis = visPar[i].getval().ToString();
            break;
          case 3:
            // Only non-physical variables can be readdressed. The entered value is first moved
            // back by 2 for HR-area types and by 1 for others, and GetNext_Unused_MBAddr then
            // searches from there within the variable's area.
            if (!this.isFisic()) {
              int valaddrnew = (int)(long)visPar[i].getval();
              if ((int)(long)getParamVIS(changetype)[i].getval() != valaddrnew) {
                if (CMappatore.LogicTypetoArea(this.varTypeLogic, psParam.ED.pnEdDatiStarbox) == CMappatore.AREA.HR) { valaddrnew = valaddrnew - 2; } else { valaddrnew = valaddrnew - 1; }
                valaddrnew = device.arrVar.GetNext_Unused_MBAddr(CMappatore.LogicTypetoArea(this.varTypeLogic, psParam.ED.pnEdDatiStarbox), valaddrnew);
                this.lMBAddr = valaddrnew;
              }
            }
            break;
          case 4:
            if (this.varTypeLogic == ECanTypeLog.ED) {
              EDSBVar valnuovotipoED = (EDSBVar)((int)(long)visPar[i].getval());
              if (this.psParam.ED.pnEdDatiStarbox != valnuovotipoED) {
                // Only a change to or from BV searches for a new address, in the area of the new
                // type; a switch between LV and FV keeps lMBAddr.
                if (this.psParam.ED.pnEdDatiStarbox == EDSBVar.BV || valnuovotipoED == EDSBVar.BV) {
                  this.psParam.ED.pnEdDatiStarbox = valnuovotipoED;
                  if (CMappatore.LogicTypetoArea(this.varTypeLogic, this.psParam.ED.pnEdDatiStarbox) == CMappatore.AREA.HR) { this.lMBAddr -= 2; } else { this.lMBAddr -= 1; } this.lMBAddr = device.arrVar.GetNext_Unused_MBAddr(CMappatore.LogicTypetoArea(this.varTypeLogic, this.psParam.ED.pnEdDatiStarbox), this.lMBAddr);
                } else {
                  this.psParam.ED.pnEdDatiStarbox = valnuovotipoED;
                }
              }
            } else {
              ECanTypeLog valnuovotipo = (ECanTypeLog)((int)(long)visPar[i].getval());
              if (this.varTypeLogic != valnuovotipo) {
                if (this.varTypeLogic == ECanTypeLog.BV || valnuovotipo == ECanTypeLog.BV) {
                  this.varTypeLogic = valnuovotipo;
                  if (CMappatore.LogicTypetoArea(this.varTypeLogic, this.psParam.ED.pnEdDatiStarbox) == CMappatore.AREA.HR) { this.lMBAddr -= 2; } else { this.lMBAddr -= 1; } this.lMBAddr = device.arrVar.GetNext_Unused_MBAddr(CMappatore.LogicTypetoArea(this.varTypeLogic, this.psParam.ED.pnEdDatiStarbox), this.lMBAddr);
                } else {
                  this.varTypeLogic = valnuovotipo;
                }
              }
            }
            break;
          case 5:
            // Mirrors slot 5 of getParamVIS. A changed unit jumps past slots 6–8, and a changed
            // state-0 text reads all four state texts from slots 5–8 at once. A changed discrete
            // mode sets only discreteType and lets 6–8 be compared on their own.
            if (!isDigital()) {
              if (!isFormatLONGnotFloat() || varTypeLogic != CVariabile.ECanTypeLog.ED) {
                this.sUmis = visPar[i].getval().ToString();
                i = 9;
              } else if (isFormatLONGnotFloat()) {
                this.psParam.ED.discreteType = (int)((long)visPar[i].getval());
              }
            } else {
              this.sDescStato0 = visPar[i].getval().ToString();
              i++;
              this.sDescStato0Bis = visPar[i].getval().ToString();
              i++;
              this.sDescStato1 = visPar[i].getval().ToString();
              i++;
              this.sDescStato1Bis = visPar[i].getval().ToString();
              i = 9;
            }
            break;
          case 6:
            // For discrete modes, setVal rebuilds the list with empty texts, so both description
            // lists from slots 7 and 8 are applied by position in the same pass before jumping
            // past them.
            if (!isDigital() && isFormatLONGnotFloat()) {
              if (psParam.ED.discreteType < 1) {
                this.sUmis = visPar[i].getval().ToString();
              }
              else {
                this.psParam.ED.setVal((visPar[i].getval().ToString()));
                i++;
                this.psParam.ED.setValL1((visPar[i].getval().ToString()));
                i++;
                this.psParam.ED.setValL2((visPar[i].getval().ToString()));
                i = 9;
              }
            } else if (isDigital()) {
              this.sDescStato0Bis = visPar[i].getval().ToString();
            }
            break;
          case 7:
            if (isDigital()) {
              this.sDescStato1 = visPar[i].getval().ToString();
            } else if (isFormatLONGnotFloat() && psParam.ED.discreteType >= 1) {
              this.psParam.ED.setValL1(visPar[i].getval().ToString());
            }
            break;
          case 8:
            if (isDigital()) {
              this.sDescStato1Bis = visPar[i].getval().ToString();
            } else if (isFormatLONGnotFloat() && psParam.ED.discreteType >= 1) {
              this.psParam.ED.setValL2(visPar[i].getval().ToString());
            }
            break;
          case 10:
            this.bReadableHMI = (bool)visPar[i].getval();
            break;
          case 11:
            this.bWriteableHMI = (bool)visPar[i].getval();
            break;
          case 12:
            // Turning the non-volatile flag on or off moves the variable to the next free
            // presettable or non-presettable address of its area, starting from the current one.
            if (!this.isPresettable() && (bool)visPar[i].getval()) {
              this.lMBAddr = device.arrVar.GetNext_Unused_MBAddrPresettable(CMappatore.LogicTypetoArea(this.varTypeLogic, this.psParam.ED.pnEdDatiStarbox), this.lMBAddr);
            } else
            if (this.isPresettable() && !(bool)visPar[i].getval()) {
              this.lMBAddr = device.arrVar.GetNext_Unused_MBAddrUnPresettable(CMappatore.LogicTypetoArea(this.varTypeLogic, this.psParam.ED.pnEdDatiStarbox), this.lMBAddr);
            }
            break;
          case 13:
            // Reverses the casts used for slot 13 in getParamVIS. The jump to 19 happens even when
            // the variable is not presettable.
            if (this.isPresettable())
              if (this.isDigital())
                fPreset = (bool)visPar[i].getval() ? 1 : 0;
              else if (isFormatLONGnotFloat()) {
                fPreset = (double)((long)visPar[i].getval());
              } else {
                fPreset = (double)visPar[i].getval();
              }
            i = 19;
            break;
          case 20:
            if (this.varTypeLogic == ECanTypeLog.ED) {
              this.psParam.ED.pnEdDatiDEV = (EDDevVar)((int)((long)visPar[i].getval()));
            }
            break;
          case 21:
            if (this.varTypeLogic == ECanTypeLog.ED) {
              this.psParam.ED.pfEdFScala = (double)visPar[i].getval();
            }
            break;
          case 22:
            if (this.varTypeLogic == ECanTypeLog.ED) {
              this.psParam.ED.pfEdFBase = (double)visPar[i].getval();
            }
            i = 49;
            break;
          case 50:
            this.bAllarme = (bool)visPar[i].getval();
            break;
          case 51:
            // Slots 51 to 54 apply only while bAllarme is true, which slot 50 may have set earlier
            // in the same pass.
            if (this.bAllarme)
              this.psParamAlm.ALMPRIORITY = (int)((long)visPar[i].getval());
            break;
          case 52:
            if (this.bAllarme)
              this.psParamAlm.plRitardoAlmA = (int)((long)visPar[i].getval());
            break;
          case 53:
            if (this.bAllarme)
              this.psParamAlm.plRitardoAlmR = (int)((long)visPar[i].getval());
            break;
          case 54:
            if (this.bAllarme)
              psParamAlm.bDisabilita = (bool)visPar[i].getval();
            break;
          case 55:
            // A changed slot 55 reads all four enable/threshold pairs and the hysteresis in one
            // pass, slots 55 to 63. A digital variable reads only NC there. Both then jump to slot
            // 99.
            if (this.bAllarme) {
              if (this.isDigital())
                this.psParamAlm.DIGIT.bNC = (bool)visPar[i].getval();
              else {
                for (int j = 0; j < 4; j++) {
                  this.psParamAlm.FLOAT.pbAbilAlm[j] = (bool)visPar[i].getval();
                  i++;
                  this.psParamAlm.FLOAT.pfSogliaAlm[j] = (double)visPar[i].getval();
                  i++;
                }
                this.psParamAlm.FLOAT.pfIsteresi = (double)visPar[i].getval();
              }
            }
            i = 98;
            break;
          case 56:
          case 57:
          case 58:
          case 59:
          case 60:
          case 61:
          case 62:
          case 63:
            // When slot 55 was unchanged, each later slot is handled alone: odd offsets from 55
            // are thresholds, even offsets are enable flags, and 63 is the hysteresis. For
            // example, slot 58 sets pfSogliaAlm[1] and slot 57 sets pbAbilAlm[1].
            if (this.bAllarme && !this.isDigital()) {
              if (i == 63)
                this.psParamAlm.FLOAT.pfIsteresi = (double)visPar[i].getval();
              else if ((i - 55) % 2 == 1)
                this.psParamAlm.FLOAT.pfSogliaAlm[(i - 56) / 2] = (double)visPar[i].getval();
              else
                this.psParamAlm.FLOAT.pbAbilAlm[(i - 55) / 2] = (bool)visPar[i].getval();
            }
            break;
          case 99:
            if (this.isDigital())
              bDigHist = (bool)visPar[i].getval();
            else
              bDigHist = false;
            break;
          case 100:
          case 104:
          case 108:
          case 112:
            // (i − 100) / 4 selects the history, so slot 109 refers to psHist[2] and its interval.
            // The stored varType follows the format: LNG for enabled non-digital long-format
            // variables, FLOAT otherwise.
            this.psHist[(i - 100) / 4].enabled = (bool)visPar[i].getval();
            if (isFormatLONGnotFloat() && !this.isDigital() && this.psHist[(i - 100) / 4].enabled) {
              psHist[(i - 100) / 4].varType = EHistVarTypeSBOX.LNG;
            } else {
              psHist[(i - 100) / 4].varType = EHistVarTypeSBOX.FLOAT;
            }
            break;
          case 101:
          case 105:
          case 109:
          case 113:
            psHist[(i - 100) / 4].plTimeIntervalStore = (EFreqStor)((long)visPar[i].getval()); 
            break;
          case 102:
          case 106:
          case 110:
          case 114:
            psHist[(i - 100) / 4].plDurata = (EDurStor)((long)visPar[i].getval());
            break;
          case 103:
          case 107:
          case 111:
          case 115:
            psHist[(i - 100) / 4].plTimeSampling = (int)((long)visPar[i].getval());
            // A sampling period of 0 becomes 30, except in slot 103, which belongs to the IST
            // history. After the last slot, 115, the loop moves on to slot 151.
            if (psHist[(i - 100) / 4].plTimeSampling == 0 && i != 103)
              psHist[(i - 100) / 4].plTimeSampling = 30;
            if (i == 115)
              i = 150;
            break;
          case 151:
            this.AuthLevel = (int)((long)visPar[i].getval());
            break;
          case 152:
            this.sNoteAgg = visPar[i].getval().ToString();
            break;
          case 153:
            this.sNoteAggBis = visPar[i].getval().ToString();
            break;
          case 160:
            this.lblGen1 = visPar[i].getval().ToString();
            break;
        case 161:
          this.lblGen2 = visPar[i].getval().ToString();
          break;
        case 162:
          this.lblGen3 = visPar[i].getval().ToString();
          break;
        case 163:
          this.lblGen4 = visPar[i].getval().ToString();
          break;
      }
        if (visPar[k].reqUpdateOnChange) { return; }
      }
    }
  }

  /// <summary>
  /// Must stay above the highest slot that getParamVIS and setParamVIS use, which is 163.
  /// </summary>
  public int getNumParamVIS() {
    return 170;
  }

  /// <summary>
  /// Derives the ladder reference from the address with fixed per-type offsets. DI 3 gives "%I3",
  /// AI 2 gives "%W2, %L218, %F2", FV 4010 gives "%F5" and LV 1030 gives "%L19". Addresses outside
  /// the listed ranges give an empty string, and ED uses the BV, LV or FV rule according to its
  /// storage.
  /// </summary>
  public string GetLadderStr(CVariabile.ECanTypeLog varTypeLogic = CVariabile.ECanTypeLog.NONE) {
    if (varTypeLogic == ECanTypeLog.NONE) { varTypeLogic = this.varTypeLogic; }
    string mostra_descrizione_lad = null;

    mostra_descrizione_lad = "";
    if (varTypeLogic == CVariabile.ECanTypeLog.DI) {
      mostra_descrizione_lad = "%I" + lMBAddr;
    } else if (varTypeLogic == CVariabile.ECanTypeLog.AI) {
      mostra_descrizione_lad = "%W" + lMBAddr + ", %L" + (lMBAddr + 216) + ", %F" + lMBAddr;
    } else if (varTypeLogic == CVariabile.ECanTypeLog.DO) {
      mostra_descrizione_lad = "%Q" + lMBAddr;
    } else if (varTypeLogic == CVariabile.ECanTypeLog.AO) {
      mostra_descrizione_lad = "%A" + lMBAddr;
    } else if (varTypeLogic == CVariabile.ECanTypeLog.CNT) {
      mostra_descrizione_lad = "%L" + (this.getMorsetto()-1);
    } else if (varTypeLogic == ECanTypeLog.BV) {
      // BV addresses run from 1024 to 1523; for example, 1030 gives "%B6".
      if (lMBAddr >= 1024 && lMBAddr <= (1024 + 512 - 12 - 1)) {
        mostra_descrizione_lad = "%B" + (lMBAddr - 1024);
      }
    }else if (varTypeLogic == ECanTypeLog.FV) {
      if (lMBAddr >= 4000 && lMBAddr <= 6158) {
        // Inside the FV range, 4988 and 4990 are labelled "System LV". An LV at those two
        // addresses maps to %L1998 and %L1999 further down.
        if (lMBAddr != 4988 && lMBAddr != 4990) {
          mostra_descrizione_lad = "%F" + ((lMBAddr - 4000) / 2);
        }else {
          mostra_descrizione_lad = "System LV";
        }
      } else if (lMBAddr >= 1900 && lMBAddr <= (1900 + 31 - 1)) {
        // For example, 1904 gives "%L456 (float)", since 454 + (1904 − 1900) / 2 = 456.
        mostra_descrizione_lad = "%L" + (454 + ((lMBAddr - 1900) / 2)) + " (float)";
      }
    } else if (varTypeLogic == ECanTypeLog.LV) {
      if (lMBAddr >= 1024 && lMBAddr <= 3998) {
        if (lMBAddr >= 2000 && lMBAddr <= 2098) {
          mostra_descrizione_lad = "%L" + (((lMBAddr - 1024) / 2) + 16) + " PID1";
        } else
          if (lMBAddr >= 2100 && lMBAddr <= 2198) {
          mostra_descrizione_lad = "%L" + (((lMBAddr - 1024) / 2) + 16) + " PID2";
        } else {
          mostra_descrizione_lad = "%L" + (((lMBAddr - 1024) / 2) + 16);
        }
      } else if(lMBAddr == 4988 || lMBAddr == 4990) {
        mostra_descrizione_lad = "%L" + (((lMBAddr - 4988)/2) + 1998);
      }
    } else if (varTypeLogic == CVariabile.ECanTypeLog.ED) {
      if (isDigital()) {
        mostra_descrizione_lad = GetLadderStr(ECanTypeLog.BV);
      } else if (isFormatLONGnotFloat()) {
        mostra_descrizione_lad = GetLadderStr(ECanTypeLog.LV);
      } else {
        mostra_descrizione_lad = GetLadderStr(ECanTypeLog.FV);
      }
    }
    return mostra_descrizione_lad;
  }
  /// <summary>
  /// Sorts by ECanTypeLog value, then for ED by storage code (BV 0, LV 2, FV 3), then by address.
  /// For example, an AI (1) sorts before any DO (2) whatever their addresses.
  /// </summary>
  public int CompareTo(CVariabile b)
  {
    int dif = this.varTypeLogic.CompareTo(b.varTypeLogic);
    if (dif != 0)
      return dif;
    if (this.varTypeLogic != ECanTypeLog.ED)
      return this.lMBAddr.CompareTo(b.lMBAddr);

    dif = this.psParam.ED.pnEdDatiStarbox.CompareTo(b.psParam.ED.pnEdDatiStarbox);
    if (dif != 0)
      return dif;

    return this.lMBAddr.CompareTo(b.lMBAddr);
  }

}
}
