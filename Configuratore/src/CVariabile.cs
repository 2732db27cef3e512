/*
 * Models one configurable variable of a device. It holds the logic type (DI, AI, DO, AO, CNT, BV,
 * FV, LV, ED), the address lMBAddr, descriptions, alarm parameters and five history slots, with a
 * nested value struct for each parameter family. Each struct has a clone that rebuilds its arrays
 * and lists, so copies do not share them. Static helpers translate between enum codes, combo-box
 * positions, seconds and display text, and instance helpers derive terminal numbers, ladder labels
 * and packed logic numbers from varTypeLogic and lMBAddr. Counters can own derived variables in
 * psParam.CNT.derived, which checkRitAlarm, nHist and clone walk through, while writeVar and
 * readVar move descriptions, units, security level and state labels to and from XML.
 */
using System;
using System.Reflection;
using System.Web;
using System.Windows.Forms;
using System.Xml;
using static Configuratore.CVariabile;
using static System.Net.Mime.MediaTypeNames;
using static System.Windows.Forms.LinkLabel;

namespace Configuratore
{
  /// <summary>
  /// The Serializable attribute covers only CVariabile itself; each nested struct that travels
  /// inside it carries its own attribute, because the attribute is not inherited by nested or
  /// derived types.
  /// </summary>
  [Serializable]
  /// <summary>
  /// Classe che definisce la variabile di logica-campo di un HW
  /// </summary>
  public class CVariabile : IComparable<CVariabile>
  {
    /// <summary>
    /// Output mode kept in psParamDO.peTipoDO. NONE is the first member and therefore value 0, so a
    /// psParamDO that was never set reads as NONE rather than STATO.
    /// </summary>
    public enum ETipoUscitaDigitale
    {
      NONE,
      STATO,
      IMPULSO,
    };

    /// <summary>
    /// Destination codes stored in srcVar_typeDest by setSrcVar. Values are explicit and CNT is 20
    /// although declared second, so compare or persist by value, never by declaration position.
    /// NONE is 0, which is also what an instance holds before setSrcVar runs.
    /// </summary>
    public enum ECan_srcVar_typeDest
    {
      NONE = 0,
      CNT = 20,
      AI = 1,
      ALARM_DISABIL = 2,
      ALARM_SGL = 3,
      ALARM_ISTER = 4,
      ALARM_ABIL_SGL = 5,
      ALARM_NC = 6,
      ALAMR_NnD = 7,
      ALARM_RIT = 8,
      CNT_DR = 21,
      CNT_DRCLAMP = 22,
      CNTD_DCIST = 23,
    }

    /// <summary>
    /// Source-variable link filled by setSrcVar: logic type and address of the variable this one
    /// takes its value from. NONE and -1 mark "no source", and an ED source is stored already
    /// collapsed to BV, LV or FV.
    /// </summary>
    public CVariabile.ECanTypeLog srcVar_varTypeLogic = CVariabile.ECanTypeLog.NONE; //da usare con virtuali e cntd
    public int srcVar_lMBAddr = -1;  //da usare con virtuali
    public CVariabile.ECan_srcVar_typeDest srcVar_typeDest;

    
    /// <summary>
    /// Builds a one-entry list for a combo box bound to a single AI input type. Text comes from
    /// getDescCanType and Value is the numeric code as a string, so CTM_4_20_MA gives Text "4-20
    /// mA" and Value "1".
    /// </summary>
    public static System.Collections.Generic.List<CVariabile.ComboboxItem> getlistItem(CVariabile.ECanTypeMorsettoAI eCanTypeMorsettoAI)
    {
      System.Collections.Generic.List<CVariabile.ComboboxItem> liCombo = new System.Collections.Generic.List<ComboboxItem>();

      ComboboxItem cbItem = new ComboboxItem(CVariabile.getDescCanType(eCanTypeMorsettoAI), ((int)eCanTypeMorsettoAI).ToString());
      liCombo.Add(cbItem);
      return liCombo;
    }

    /// <summary>
    /// Restituisce il numero di byte occupati sul dispositivo esterno dal formato dato
    /// </summary>
    public static int numByteEDExtDev(CVariabile.EDDevVar eDDevVar)
    {
      // Width in bytes of each external-device format. Byte-sized codes give 1, word-sized codes 2
      // and the QWORD and DOUBLE families 8; every code without a case, including the DWORD,
      // Signed_DWORD and FLOAT variants and the mask and ASCII codes, falls to 4. A new EDDevVar
      // member of another width needs its own case here, or it will be counted as 4 bytes.
      switch (eDDevVar)
      {
        case CVariabile.EDDevVar.COIL:
        case CVariabile.EDDevVar.BYTE:
        case CVariabile.EDDevVar.Alarm_CODE_byte:
        case CVariabile.EDDevVar.ALARM_CODE_3BIT:
        case CVariabile.EDDevVar.BCDBYTE:
          return 1;
        case CVariabile.EDDevVar.WORD:
        case CVariabile.EDDevVar.WORD_byte_swap:
        case CVariabile.EDDevVar.Signed_WORD:
        case CVariabile.EDDevVar.Signed_WORD_byte_swap:
        case CVariabile.EDDevVar.Alarm_CODE_word:
        case CVariabile.EDDevVar.S5TIME:
        case CVariabile.EDDevVar.BCDWORD:
        case CVariabile.EDDevVar.BCDWORD_X:
          return 2;
        case CVariabile.EDDevVar.QWORD:
        case CVariabile.EDDevVar.QWORD_word_swap:
        case CVariabile.EDDevVar.QWORD_byte_swap:
        case CVariabile.EDDevVar.QWORD_byte_word_swap:
        case CVariabile.EDDevVar.QWORD_dword_swap:
        case CVariabile.EDDevVar.QWORD_dword_word_swap:
        case CVariabile.EDDevVar.QWORD_dword_byte_swap:
        case CVariabile.EDDevVar.QWORD_dword_byte_word_swap:
        case CVariabile.EDDevVar.DOUBLE:
        case CVariabile.EDDevVar.DOUBLE_word_swap:
        case CVariabile.EDDevVar.DOUBLE_byte_swap:
        case CVariabile.EDDevVar.DOUBLE_byte_word_swap:
        case CVariabile.EDDevVar.DOUBLE_dword_swap:
        case CVariabile.EDDevVar.DOUBLE_dword_word_swap:
        case CVariabile.EDDevVar.DOUBLE_dword_byte_swap:
        case CVariabile.EDDevVar.DOUBLE_dword_byte_word_swap:
          return 8;
        default:
          return 4;
      }
    }

    /// <summary>
    /// Instance form reading psParam.ED.pnEdDatiDEV. On a variable whose ED part was never set that
    /// field is 0, which is EDDevVar.WORD, so the result is 2.
    /// </summary>
    public int numByteEDExtDev()
    {
      return CVariabile.numByteEDExtDev(this.psParam.ED.pnEdDatiDEV);
    }

    /// <summary>
    /// Analog input settings: tipo picks the input type, dFondoScala_min and dFondoScala_max give
    /// the engineering range, and plPuntiInf and plPuntiSup give the raw point range mapped onto
    /// it. The HF helpers near the end of the class convert between the two ranges using these
    /// fields.
    /// </summary>
    [Serializable]
    /// <summary>
    /// Struttura con i parametri specifici di una variabile analogica
    /// </summary>
    public struct psParamAnalog
    {
      public CVariabile.ECanTypeMorsettoAI tipo;
      public double dFondoScala_min;
      public double dFondoScala_max;
      public int plPuntiInf;
      public int plPuntiSup;

      /// <summary>
      /// Every field is a value type, so the copy is field for field and equals plain struct
      /// assignment.
      /// </summary>
      public CVariabile.psParamAnalog clone()
      {
        CVariabile.psParamAnalog psParamAnalog;
        psParamAnalog.tipo = this.tipo;
        psParamAnalog.dFondoScala_min = this.dFondoScala_min;
        psParamAnalog.dFondoScala_max = this.dFondoScala_max;
        psParamAnalog.plPuntiInf = this.plPuntiInf;
        psParamAnalog.plPuntiSup = this.plPuntiSup;
        return psParamAnalog;
      }

      /// <summary>
      /// True for all eight polynomial codes: the REL and ASS variants of both sensor families,
      /// each in BAR and mBAR. isPolySts and isPolyBar below each test a four-code subset of these.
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
          default:

            return false;
        }
      }

      /// <summary>
      /// Only the four STS codes, in both BAR and mBAR units.
      /// </summary>
      public bool isPolySts()
      {
        CVariabile.ECanTypeMorsettoAI tmoAI = this.tipo;
        if ( tmoAI == CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_STS_BAR ||
             tmoAI == CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_STS_BAR ||

             tmoAI == CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_STS_mBAR ||
             tmoAI == CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_STS_mBAR
            )
        {
          return true;
        }
        return false;
      }

      /// <summary>
      /// Only the four BAR-unit codes from both families; the mBAR codes return false here even
      /// though isPoly accepts them.
      /// </summary>
      public bool isPolyBar()
      {
        CVariabile.ECanTypeMorsettoAI tmoAI = this.tipo;
        if ( tmoAI == CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_STS_BAR ||
             tmoAI == CVariabile.ECanTypeMorsettoAI.CTM_POLY_REL_GEMS_BAR ||

             tmoAI == CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_STS_BAR ||
             tmoAI == CVariabile.ECanTypeMorsettoAI.CTM_POLY_ASS_GEMS_BAR
            )
        {
          return true;
        }
        return false;
      }
    }

    /// <summary>
    /// High-frequency settings. fScostSup and fScostInf are in engineering units; nPuntiSupHFScost
    /// and nPuntiInfHFScost turn them into raw points, and nIngSupHFScost and nIngInfHFScost set
    /// them back from points.
    /// </summary>
    [Serializable]
    /// <summary>
    /// Struttura con i parametri specifici per l'Alta Frequenza
    /// </summary>
    public struct HighFreq
    {
      /// <summary>
      /// Indica se l'Alta frequenza è abilitata per la variabile
      /// </summary>
      public bool bAbilita;
      /// <summary>
      /// Scosta dalla realtà il fondo scala versi i positivi
      /// </summary>
      public double fScostSup;
      /// <summary>
      /// Scosta dalla realtà il fondo scala versi i negativi
      /// </summary>
      public double fScostInf;

      /// <summary>
      /// Value-only copy of the three fields.
      /// </summary>
      public CVariabile.HighFreq clone()
      {
        CVariabile.HighFreq highFreq;
        highFreq.bAbilita = this.bAbilita;
        highFreq.fScostSup = this.fScostSup;
        highFreq.fScostInf = this.fScostInf;
        return highFreq;
      }
    }

    /// <summary>
    /// Expansion mapping: the network, expander, frame and terminal indices locate the point on an
    /// expander, and peReadWriteType holds its access direction.
    /// </summary>
    [Serializable]
    /// <summary>
    /// Struttura con i parametri specifici per una variabile di tipo VIRTUALE
    /// </summary>
    public struct psParamExp
    {
      /// <summary>
      /// Indice della rete
      /// </summary>
      public int pnIndexRete;
      /// <summary>
      /// Indice dell'espansore
      /// </summary>
      public int pnIndexEsp;
      /// <summary>
      /// Indice della trama relativa all'espansore
      /// </summary>
      public int pnIndexTrama;
      /// <summary>
      /// Indice del morsetto dell'espansore a cui è mappata la variabile virtuale
      /// </summary>
      public int pnMorsettoEsp;

      /// <summary>
      /// Access direction for the mapped point. In ECanReadWriteType the default 0 is READ, not
      /// NONE.
      /// </summary>
      public CVariabile.ECanReadWriteType peReadWriteType;//IN/Out o Solo In o Solo Out

      /// <summary>
      /// The four indices and peReadWriteType are copied.
      /// </summary>
      public CVariabile.psParamExp clone()
      {
        CVariabile.psParamExp psParamExp = new CVariabile.psParamExp();
        psParamExp.pnIndexRete = this.pnIndexRete;
        psParamExp.pnIndexEsp = this.pnIndexEsp;
        psParamExp.pnIndexTrama = this.pnIndexTrama;
        psParamExp.pnMorsettoEsp = this.pnMorsettoEsp;
        psParamExp.peReadWriteType = this.peReadWriteType;
        return psParamExp;
      }
    }

    /// <summary>
    /// Struttura con i parametri specifici per una variabile di tipo logico-esteso
    /// </summary>
    [Serializable]
    public struct psParamED
    {
      /// <summary>
      /// Two formats for one value. pnEdDatiStarbox is how the value is held on the configured
      /// device (BV, LV, FV, LLV, DBL), and pnEdDatiDEV is how it is encoded on the external
      /// device. pfEdFScala and pfEdFBase hold scale and base, and ED_Virtual_Transform turns a
      /// zero scale into 1.
      /// </summary>
      public EDSBVar			pnEdDatiStarbox;
      public EDDevVar		pnEdDatiDEV;
      public double			pfEdFScala;
      public double			pfEdFBase;

      /// <summary>
      /// discreteType 1 turns on labelled values. writeVar emits discreteVal entries as state
      /// elements only when this is 1, and readVar sets it to 1 when it finds states on a
      /// long-format variable.
      /// </summary>
      public int discreteType;//0 none
      public System.Collections.Generic.List<DISCRETEVAL> discreteVal;
      /// <summary>
      /// Joins the entries as "value=desc," including a trailing comma, e.g. {(1,"On"),(2,"Off")}
      /// gives "1=On,2=Off,". A foreach over a null discreteVal throws, so the list must exist; the
      /// CVariabile constructor creates it.
      /// </summary>
      public string getdiscreteL1Val()
      {
        string ret = string.Empty;
        foreach (DISCRETEVAL v in discreteVal)
        {
          ret += v.getStrValL1() + ",";
        }
        return ret;
      }
      /// <summary>
      /// Same as getdiscreteL1Val but with descBis, e.g. "1=X,2=Y,".
      /// </summary>
      public string getdiscreteL2Val()
      {
        string ret = string.Empty;
        foreach (DISCRETEVAL v in discreteVal)
        {
          ret += v.getStrValL2() + ",";
        }
        return ret;
      }
      /// <summary>
      /// Values only, as "1,2,"; setVal parses this form back.
      /// </summary>
      public string getVal()
      {
        string ret = string.Empty;
        foreach (DISCRETEVAL v in discreteVal)
        {
          ret += v.value.ToString() + ",";
        }
        return ret;
      }

      /// <summary>
      /// Primary labels only, by position, e.g. "On,Off,"; setValL1 reads them back in the same
      /// order.
      /// </summary>
      public string getL1()
      {
        string ret = string.Empty;
        foreach (DISCRETEVAL v in discreteVal)
        {
          ret += v.desc + ",";
        }
        return ret;
      }

      /// <summary>
      /// Secondary labels in the same positional form, read back by setValL2.
      /// </summary>
      public string getL2()
      {
        string ret = string.Empty;
        foreach (DISCRETEVAL v in discreteVal)
        {
          ret += v.descBis + ",";
        }
        return ret;
      }

      /// <summary>
      /// Rebuilds the list from a comma-separated value string and discards all labels. Empty
      /// pieces are skipped, so the trailing comma from getVal does no harm: "1,2," gives two
      /// entries with values 1 and 2 and empty desc and descBis. Each piece goes through
      /// SimulateVal.Val and is cast to long, which drops any fraction.
      /// </summary>
      public void setVal(String tosplit)
      {
        string[] split = tosplit.Split(',');
        discreteVal = new System.Collections.Generic.List<DISCRETEVAL>();
        foreach (string s in split)
        {
          if (!string.IsNullOrEmpty(s))
          {
            DISCRETEVAL add;
            add.value = 0;
            add.desc = string.Empty;
            add.descBis = string.Empty;
            add.value = (long)Configuratore.SimulateVal.Val(s);
            discreteVal.Add(add);
          }
        }
      }
      /// <summary>
      /// Merges one "value=label" item into the primary labels. An item that does not split into
      /// exactly two parts on '=' is ignored. The label is trimmed, but the value part goes to
      /// SimulateVal.Val as it is.
      /// </summary>
      public void addValL1xls(string item)
      {
        if (item.Split('=').Length == 2)
        {
          long value = (long)SimulateVal.Val(item.Split('=')[0]);

          // When the value already exists, every entry with that value and a different desc is
          // replaced by a copy with the new desc, keeping descBis. The copy goes to the end of the
          // list, so entry order changes: [(1,"A"),(2,"B")] with "1=X" becomes [(2,"B"),(1,"X")].
          if (discreteVal.Exists(p => p.value == value))
          {
            for (int it = 0; it <discreteVal.Count;it++)
            {
              if (discreteVal[it].value == value && discreteVal[it].desc != item.Split('=')[1].Trim())
              {
                DISCRETEVAL dv;
                dv.value = discreteVal[it].value;
                dv.descBis = discreteVal[it].descBis;
                dv.desc = item.Split('=')[1].Trim();
                discreteVal.Remove(discreteVal[it]);
                discreteVal.Add(dv);
                // Removing and appending shifts indices, so the scan starts over; the for
                // increment turns -1 into 0. The loop ends once no entry with this value has a
                // different desc.
                it = -1;//ricomincio da 0
              }
            }
           
            return;
          }

          // A new value is appended with an empty secondary label, which addValL2xls can fill in
          // later.
          DISCRETEVAL add;
          add.value = value;
          add.desc = item.Split('=')[1].Trim();
          add.descBis = "";
          discreteVal.Add(add);
        }
      }
      /// <summary>
      /// Splits a comma list and merges each item. A string with no comma is ignored entirely:
      /// "1=A" alone adds nothing, while "1=A," adds value 1 and the empty piece after the comma
      /// fails the '=' test.
      /// </summary>
      public void setValL1xls(String tosplit)
      {
        if (tosplit.Split(',').Length > 1)
        {
          foreach (string s in tosplit.Split(','))
          {
            addValL1xls(s);
          }
        }

      }
      /// <summary>
      /// Mirror of addValL1xls for descBis. readVar calls addValL1xls first and then this with the
      /// same value, so the second call finds the entry and updates only its secondary label.
      /// </summary>
      public void addValL2xls(string item)
      {
        if (item.Split('=').Length == 2)
        {
          long value = (long)SimulateVal.Val(item.Split('=')[0]);

          if (discreteVal.Exists(p => p.value == value))
          {
            for (int it = 0; it < discreteVal.Count; it++)
            {
              if (discreteVal[it].value == value && discreteVal[it].descBis != item.Split('=')[1].Trim())
              {
                DISCRETEVAL dv;
                dv.value = discreteVal[it].value;
                dv.descBis = item.Split('=')[1].Trim();
                dv.desc = discreteVal[it].desc;
                discreteVal.Remove(discreteVal[it]);
                discreteVal.Add(dv);
                it = -1;//ricomincio da 0
              }
            }
            return;
          }

          // New values get an empty primary label.
          DISCRETEVAL add;
          add.value = value;
          add.descBis = item.Split('=')[1].Trim();
          add.desc = "";
          discreteVal.Add(add);
        }
      }
      /// <summary>
      /// Same comma rule as setValL1xls: without at least one comma nothing is merged.
      /// </summary>
      public void setValL2xls(String tosplit)
      {
        if (tosplit.Split(',').Length > 1)
        {
          foreach (string s in tosplit.Split(','))
          {
            addValL2xls(s);
          }
        }

      }

      /// <summary>
      /// Assigns labels by position: piece i becomes the desc of entry i, and values and descBis
      /// are unchanged. Pieces beyond the list are dropped, which also discards the empty piece
      /// after getL1's trailing comma. Entries beyond the last piece keep their old label.
      /// </summary>
      public void setValL1(String tosplit)
      {
        string[] split = tosplit.Split(',');

        for (int i = 0; i < split.Length; i++)
        {
          if (i >= discreteVal.Count)
            break;
          DISCRETEVAL add;
          add.desc = split[i];
          add.descBis = discreteVal[i].descBis;
          add.value = discreteVal[i].value;
          discreteVal[i] = add;
        }
      }
      /// <summary>
      /// Positional counterpart for descBis, with the same handling of extra or missing pieces.
      /// </summary>
      public void setValL2(String tosplit)
      {
        string[] split = tosplit.Split(',');
        for (int i = 0; i < split.Length; i++)
        {
          if (i >= discreteVal.Count)
            break;
          DISCRETEVAL add;
          add.desc = discreteVal[i].desc;
          add.descBis = split[i];
          add.value = discreteVal[i].value;
          discreteVal[i] = add;
        }
      }

      /// <summary>
      /// Label table indexed by the numeric EDDevVar code and sized by TOTEDDevVar (51). Codes 42
      /// and 43 have no enum member, so their slots read "?".
      /// </summary>
      public static string[] getDesc_EdDevVar()
      {
        string[] s = new string[CVariabile.TOTEDDevVar];
        for (int i = 0; i < CVariabile.TOTEDDevVar; i++)
        {
          s[i] = CVariabile.psParamED.getDesc_EdDevVar((EDDevVar)i);
        }
        return s;
      }
      /// <summary>
      /// Values 0..50, parallel to getDesc_EdDevVar, so a list position equals the EDDevVar code.
      /// </summary>
      public static long[] getVal_EdDevVar()
      {
        long[] l = new long[CVariabile.TOTEDDevVar];
        for (int i = 0; i < CVariabile.TOTEDDevVar; i++)
        {
          l[i] = i;
        }
        return l;
      }
      /// <summary>
      /// Display name for each format. It is mostly the enum name, but the BCD codes and two
      /// byte-swap codes get different text. A code with no case, such as 42, returns "?".
      /// </summary>
      public static string getDesc_EdDevVar(EDDevVar v)
      {
        switch (v)
        {
          case EDDevVar.WORD:
            return "WORD";
          case EDDevVar.WORD_byte_swap:
            return "WORD_byte_swap";
          case EDDevVar.Signed_WORD:
            return "Signed_WORD";
          case EDDevVar.Signed_WORD_byte_swap:
            return "Signed_WORD_byte_swap";
          case EDDevVar.DWORD:
            return "DWORD";
          case EDDevVar.DWORD_word_swap:
            return "DWORD_word_swap";
          case EDDevVar.DWORD_byte_swap:
            return "DWORD_byte_swap";
          case EDDevVar.DWORD_byte_word_swap:
            return "DWORD_byte_word_swap";
          case EDDevVar.Signed_DWORD:
            return "Signed_DWORD";
          case EDDevVar.Signed_DWORD_word_swap:
            return "Signed_DWORD_word_swap";
          case EDDevVar.Signed_DWORD_byte_swap:
            return "Signed_DWORD_byte_swap (STD Fast)";
          case EDDevVar.Signed_DWORD_byte_word_swap:
            return "Signed_DWORD_byte_word_swap";
          case EDDevVar.FLOAT:
            return "FLOAT";
          case EDDevVar.FLOAT_word_swap:
            return "FLOAT_word_swap";
          case EDDevVar.FLOAT_byte_swap:
            return "FLOAT_byte_swap (STD Fast)";
          case EDDevVar.FLOAT_byte_word_swap:
            return "FLOAT_byte_word_swap";
          case EDDevVar.COIL:
            return "COIL";
          case EDDevVar.BYTE:
            return "BYTE";
          case EDDevVar.QWORD:
            return "QWORD";
          case EDDevVar.QWORD_word_swap:
            return "QWORD_word_swap";
          case EDDevVar.QWORD_byte_swap:
            return "QWORD_byte_swap";
          case EDDevVar.QWORD_byte_word_swap:
            return "QWORD_byte_word_swap";
          case EDDevVar.QWORD_dword_swap:
            return "QWORD_dword_swap";
          case EDDevVar.QWORD_dword_word_swap:
            return "QWORD_dword_word_swap";
          case EDDevVar.QWORD_dword_byte_swap:
            return "QWORD_dword_byte_swap";
          case EDDevVar.QWORD_dword_byte_word_swap:
            return "QWORD_dword_byte_word_swap";
          case EDDevVar.SN_AURORA:
            return "SN_AURORA";
          case EDDevVar.Alarm_CODE_word:
            return "Alarm_CODE_word";
          case EDDevVar.NA_W_Alarm_MASK:
            return "NA_W_Alarm_MASK";
          case CVariabile.EDDevVar.NA_DW_Alarm_Mask:
            return "NA_DW_Alarm_Mask";
          case CVariabile.EDDevVar.NC_W_Alarm_MASK:
            return "NC_W_Alarm_MASK";
          case CVariabile.EDDevVar.NC_DW_Alarm_Mask:
            return "NC_DW_Alarm_Mask";
          case CVariabile.EDDevVar.JB_State_AURORA:
            return "JB_State_AURORA";
          case CVariabile.EDDevVar.DOUBLE:
            return "DOUBLE";
          case CVariabile.EDDevVar.DOUBLE_word_swap:
            return "DOUBLE_word_swap";
          case CVariabile.EDDevVar.DOUBLE_byte_swap:
            return "DOUBLE_byte_swap";
          case CVariabile.EDDevVar.DOUBLE_byte_word_swap:
            return "DOUBLE_byte_word_swap";
          case CVariabile.EDDevVar.DOUBLE_dword_swap:
            return "DOUBLE_dword_swap";
          case CVariabile.EDDevVar.DOUBLE_dword_word_swap:
            return "DOUBLE_dword_word_swap";
          case CVariabile.EDDevVar.DOUBLE_dword_byte_swap:
            return "DOUBLE_dword_byte_swap";
          case CVariabile.EDDevVar.DOUBLE_dword_byte_word_swap:
            return "DOUBLE_dword_byte_word_swap";
          case CVariabile.EDDevVar.Alarm_CODE_byte:
            return "Alarm_CODE_byte";
          case CVariabile.EDDevVar.ASCII_NUM:
            return "ASCII_NUM";
          case CVariabile.EDDevVar.ALARM_CODE_3BIT:
            return "ALARM_CODE_3BIT";
          case CVariabile.EDDevVar.FLOAT_S7:
            return "FLOAT_S7";
          case CVariabile.EDDevVar.S5TIME:
            return "S5TIME";
          case CVariabile.EDDevVar.BCDWORD:
            return "BCD word";
          case CVariabile.EDDevVar.BCDWORD_X:
            return "BCD word byte_swap";
          case CVariabile.EDDevVar.BCDBYTE:
            return "BCD byte";
          default:
            return "?";

        }
      }

      /// <summary>
      /// Device-side format label. The default shares the BV branch, so an unknown EDSBVar value
      /// shows as "Bit".
      /// </summary>
      public static string getDesc_EdSBVar(EDSBVar v)
      {
        switch (v)
        {

          case EDSBVar.FV:
            return "Float";
          case EDSBVar.LV:
            return "Long";
          case EDSBVar.DBL:
            return "Double";

          case EDSBVar.LLV:
            return "LongLong";

          default:
          case EDSBVar.BV:
            return "Bit";

        }
      }

      /// <summary>
      /// Deep copy: the scalars are copied and discreteVal is rebuilt entry by entry, so the copy's
      /// list can change without affecting the source. The source list must not be null, or the
      /// foreach throws.
      /// </summary>
      public CVariabile.psParamED clone()
      {
        CVariabile.psParamED psParamED;
        psParamED.pnEdDatiStarbox = this.pnEdDatiStarbox;
        psParamED.pnEdDatiDEV = this.pnEdDatiDEV;
        psParamED.pfEdFScala = this.pfEdFScala;
        psParamED.pfEdFBase = this.pfEdFBase;
        psParamED.discreteType = this.discreteType;
        psParamED.discreteVal = new System.Collections.Generic.List<DISCRETEVAL>();
        foreach (CVariabile.DISCRETEVAL dv in this.discreteVal)
        {
          psParamED.discreteVal.Add(dv.clone());
        }
        return psParamED;
      }
    }

    [Serializable]
    /// <summary>
    /// Struttura con i parametri specifici per una variabile di tipo logico non esteso
    /// </summary>
    public struct psParamLV
    {
      /// <summary>
      /// Fondo scala dato alla variabile LV per poterla utilizzare su HMI/Modbus/SD
      /// </summary>
      public double pfLVFScala;
      /// <summary>
      /// Single value field, copied as is.
      /// </summary>
      public CVariabile.psParamLV clone()
      {
        CVariabile.psParamLV psParamLV;
        psParamLV.pfLVFScala = this.pfLVFScala;
        return psParamLV;
      }
    }

    /// <summary>
    /// One labelled value of a long-format variable. value is the raw number, desc the
    /// primary-language label and descBis the secondary one; they match the desc1 and desc2
    /// elements that writeVar writes.
    /// </summary>
    [Serializable]
    public struct DISCRETEVAL
    {
      public long value;
      public string desc;
      public string descBis;

      /// <summary>
      /// The "value=desc" form, e.g. "3=Alarm"; this is the item form that addValL1xls parses back.
      /// </summary>
      public string getStrValL1()
      {
        return value.ToString()+"="+desc;
      }
      public string getStrValL2()
      {
        return value.ToString() + "=" + descBis;
      }

      /// <summary>
      /// The fields are values or immutable strings, so this copy is independent of the source.
      /// </summary>
      public CVariabile.DISCRETEVAL clone()
      {
        CVariabile.DISCRETEVAL DISCRETEVAL;
        DISCRETEVAL.value = this.value;
        DISCRETEVAL.desc = this.desc;
        DISCRETEVAL.descBis = this.descBis;
        return DISCRETEVAL;
      }
    }

    /// <summary>
    /// Digital output settings: peTipoDO chooses state or pulse output, and plDurataImpulsoDO holds
    /// the pulse length used when the output is a pulse.
    /// </summary>
    [Serializable]
    /// <summary>
    /// Struttura con i parametri specifici per una variabile di tipo digitale
    /// </summary>
    public struct psParamDO
    {
      /// <summary>
      /// indica se l'uscita digitale è di tipo stato o impulso
      /// </summary>
      public ETipoUscitaDigitale peTipoDO;

      /// <summary>
      /// indica la durata dell'impulso 
      /// </summary>
      public int plDurataImpulsoDO;

      public CVariabile.psParamDO clone()
      {
        CVariabile.psParamDO psParamDO;
        psParamDO.peTipoDO = this.peTipoDO;
        psParamDO.plDurataImpulsoDO = this.plDurataImpulsoDO;
        return psParamDO;
      }
    }

		/// <summary>
		/// Output modes for the logic-generated digital output settings below. ATTIV_MANUALE is 0
		/// and is therefore the default.
		/// </summary>
		public enum ETipoUscitaDigitale_ACQ
    {
			ATTIV_MANUALE,
			RIPET_VOLUME, 
			IMPULSO
    };

    [Serializable]
    /// <summary>
    /// Struttura con i parametri specifici per una variabile di tipo digitale, generata da logica aquaG
    /// </summary>
    public struct psParamDO_AquaG_Log
    {
			public CVariabile.ETipoUscitaDigitale_ACQ peTipoDO;

			public bool Energivoro;
			public int piIndiceMorsettoContatore;
			public double pdFattoreRipetizione; 
			/// <summary>
			/// The values set here match those of a zeroed struct, because ATTIV_MANUALE is 0, so
			/// default and constructed instances behave alike.
			/// </summary>
			public psParamDO_AquaG_Log(bool dummy=false)
      {
				Energivoro = false;
				peTipoDO = ETipoUscitaDigitale_ACQ.ATTIV_MANUALE;

				piIndiceMorsettoContatore = 0;
				pdFattoreRipetizione = 0;
      }


			/// <summary>
			/// Value copy of all four fields.
			/// </summary>
			public CVariabile.psParamDO_AquaG_Log clone()
			{
				CVariabile.psParamDO_AquaG_Log psParamDO_AquaG_Log;
				psParamDO_AquaG_Log.peTipoDO = this.peTipoDO;
				psParamDO_AquaG_Log.Energivoro = this.Energivoro;
				psParamDO_AquaG_Log.piIndiceMorsettoContatore = this.piIndiceMorsettoContatore;
				psParamDO_AquaG_Log.pdFattoreRipetizione = this.pdFattoreRipetizione;
				return psParamDO_AquaG_Log;
			}

		}

		/// <summary>
		/// Counter settings. bandierina holds a terminal number that isDirezioneCnt compares with a
		/// DI's getMorsetto. derived holds the variables generated for counter pairs, which
		/// checkRitAlarm, nHist and clone walk through.
		/// </summary>
		[Serializable]
    /// <summary>
    /// Struttura con i parametri specifici per una variabile di tipo contatore
    /// </summary>
    public struct psParamCNT
    {
      /// <summary>
      /// Indica la tipologia dell'ingresso digitale associato al contatore
      /// </summary>
      public int tipo;
      /// <summary>
      /// Indica se il contatore è di tipo semplice o Plus
      /// </summary>
      public int IntervalloFinestra;
      /// <summary>
      /// Indica il peso dell'impulso
      /// </summary>
      public double dPeso_Inpulso;
      /// <summary>
      /// Indica se il contatore è semplice o appartenente a una coppia di contatori direzionali
      /// </summary>
      public int bandierina;
      /// <summary>
      /// Indica se il contatore è una bandierina o no
      /// </summary>
      public bool bBandierina;
      /// <summary>
      /// Indica se i contatori direzionali sono a doppio impulso o no
      /// </summary>
      public bool bDoppio;
      /// <summary>
      /// Indica la durata del tempo di antirimbalzo di un ingresso (0/2/4/6) per i contatori standard
      /// </summary>
      public int filtroAntiRimbalzo;
      /// <summary>
      /// Variabili dedicate alle coppie di contatori direzionali
      /// </summary>
      public CManager.Variabile[] derived;

      public int prescaler;

      public bool inverted;

      /// <summary>
      /// Copies the scalars and rebuilds derived as a new four-slot array, cloning each non-null
      /// element through CManager.Variabile.clone with the given device; null slots stay null. The
      /// source array is read at indices 0..3, so it must hold at least four elements, and elements
      /// beyond four are not copied.
      /// </summary>
      public CVariabile.psParamCNT clone(CManager.Device device = null)
      {
        CVariabile.psParamCNT psParamCNT;
        psParamCNT.inverted = this.inverted;
        psParamCNT.tipo = this.tipo;
        psParamCNT.IntervalloFinestra = this.IntervalloFinestra;
        psParamCNT.dPeso_Inpulso = this.dPeso_Inpulso;
        psParamCNT.bandierina = this.bandierina;
        psParamCNT.bBandierina = this.bBandierina;
        psParamCNT.bDoppio = this.bDoppio;
        psParamCNT.filtroAntiRimbalzo = this.filtroAntiRimbalzo;
        psParamCNT.prescaler = this.prescaler;

        if (this.derived == null)
        {
          psParamCNT.derived = null;
        }
        else
        {
          psParamCNT.derived = new CManager.Variabile[4];
          for (int i = 0; i < psParamCNT.derived.Length; i++)
          {
            if (this.derived != null && this.derived[i] != null)
            {
              psParamCNT.derived[i] = ((CManager.Variabile)this.derived[i]).clone(device);
            }
          }
        }
        return psParamCNT;
      }
    }

    /// <summary>
    /// Struttura contenente il/i parametro-i di storico
    /// </summary>
    [Serializable]
    public struct PSHist
    {
      /// <summary>
      /// Indica se lo storico è abilitato o meno
      /// </summary>
      public bool enabled;
      /// <summary>
      /// Indice che sta a significare se lo storico è IST/MIN/MED/MAX/CONTATORE
      /// </summary>
      public EHistType type;
      /// <summary>
      /// Indice che indica se la variabile viene salvata come fixed/fixedLarge/Float
      /// </summary>
      public EHistVarTypeSBOX varType;
      /// <summary>
      /// Indice che indica la durata massima applicabile per il massimo storico applicabile per il massimo storico applicabile
      /// </summary>
      public EDurStor plDurata;
      /// <summary>
      ///  Quantità totale di dati che è possibile salvare: lettura
      /// </summary>
      public int numSample;
      /// <summary>
      /// Indice che indica quanto spesso salvare un dato
      /// </summary>
      public EFreqStor plTimeIntervalStore;
      /// <summary>
      /// Indice che indica quanto spesso campionare una variabile (circa) <= plTimeStoring
      /// </summary>
      public int plTimeSampling;
      /// <summary>
      /// size di una pagina di grafico in n campioni: solo lato lettura
      /// </summary>
      public int plPagesize;
      /// <summary>
      /// true se lo storico ha un timestamp (dipende dal type di storico cumulativo)
      /// </summary>
      public bool timestamp;

      /// <summary>
      /// Defaults for a slot created through this constructor: disabled, MED, FLOAT, one month
      /// kept, storing every 300 s, sampling every 30 s, and numSample 0 so that getnumSample
      /// computes it later. The psHist array field is filled with zeroed structs instead, which
      /// read as IST, WEEK1, N60 and varType NONE because those members are 0.
      /// </summary>
      public PSHist(int vidde = 0)
      {
        this.enabled = false;
        this.type = EHistType.MED;
        this.varType = EHistVarTypeSBOX.FLOAT;
        this.plDurata = EDurStor.MONTH1;
        this.numSample = 0;
        this.plTimeIntervalStore = EFreqStor.N300;
        this.plTimeSampling = 30;
        this.plPagesize = 0;
        this.timestamp = false;
      }

      /// <summary>
      /// Restituisce il numero di campioni da leggere
      /// </summary>
      /// <returns></returns>
      public int numSampleRead()
      {
        // Returns the stored count as it is. Unlike getnumSample it never computes one, so it is 0
        // until something sets numSample.
        return this.numSample;
      }

      #region lookup table

      /// <summary>
      /// Lookup table per EDurStor
      /// </summary>
      public static int getSecondi(EDurStor eDur)
      {
        // Duration in seconds, with a month fixed at 30 days: WEEK1 is 604800, HALFWEEK 302400,
        // MONTH1 2592000 and YEAR1 twelve months, 31104000. NONE and unknown codes fall back to
        // one month.
        switch (eDur)
        {
          case EDurStor.WEEK1:
            return 7 * 24 * 60 * 60;
          case EDurStor.WEEK2:
            return getSecondi(EDurStor.WEEK1) * 2;
          case EDurStor.WEEK3:
            return getSecondi(EDurStor.WEEK1) * 3;
          case EDurStor.MONTH1:
            return 30 * 24 * 60 * 60;
          case EDurStor.MONTH2:
            return getSecondi(EDurStor.MONTH1) * 2;
          case EDurStor.HALFWEEK:
            return getSecondi(EDurStor.WEEK1) / 2;
          case EDurStor.MONTH6:
            return getSecondi(EDurStor.MONTH1) * 6;
          case EDurStor.YEAR1:
            return getSecondi(EDurStor.MONTH1) * 12;
          default:
            return getSecondi(EDurStor.MONTH1);
        }
      }

      /// <summary>
      /// Shrinks plDurata until the sample count, duration divided by interval, fits in 65535. It
      /// steps down one combo position at a time through EDurStorGetIndex and EDurStorfromIndex,
      /// then sets over32k if the count is still above 32765. Example: YEAR1 at N300 gives 103680,
      /// so it steps to MONTH6 with 51840; that fits but is above 32765, so over32k is true and
      /// plDurata becomes MONTH6. HF slots are left untouched.
      /// </summary>
      public void checkSetMaxNumCampioniSB(out bool over32k)
      {
        over32k = false;
        if (this.type != CVariabile.EHistType.HF)
        {
          CVariabile.EDurStor tmpDur = this.plDurata;
          while (CVariabile.PSHist.SecDuratafromCode(tmpDur) / CVariabile.PSHist.SecFreqStorefromCode(this.plTimeIntervalStore) > 65535)
          {
            int index = CVariabile.EDurStorGetIndex(tmpDur);
            if (index > 0)
            {
              tmpDur = CVariabile.EDurStorfromIndex(index - 1);
            }
          }
          if (CVariabile.PSHist.SecDuratafromCode(tmpDur) / CVariabile.PSHist.SecFreqStorefromCode(this.plTimeIntervalStore) > 32765)
          {
            over32k = true;
          }
          // As a struct method it changes only the instance it is called on. Calling it on
          // psHist[i] updates the array element, while calling it on a copy taken out of the array
          // does not.
          this.plDurata = tmpDur;
        }
      }

      /// <summary>
      /// Computes the count on first use and caches it in numSample, where 0 means not yet
      /// computed: MONTH1 at N300 gives 2592000/300 = 8640. SecFreqStorefromCode never returns 0,
      /// so the division is always defined.
      /// </summary>
      public int getnumSample()
      {
        if (this.numSample == 0)
        {
          this.numSample = CVariabile.PSHist.SecDuratafromCode(this.plDurata) / CVariabile.PSHist.SecFreqStorefromCode(this.plTimeIntervalStore);
        }
        return this.numSample;
      }

      /// <summary>
      /// Sets numSample by hardware rules. On AQL-like hardware with an interval s below a day, it
      /// rounds maxlenhist up to whole blocks of len = (3600/s) × (1024 or 2048, divided by
      /// lpesoHist) × s, then divides by s. Example: s=300 and lpesoHist 4 give len = 12×256×300 =
      /// 921600; maxlenhist 2592000 needs 3 blocks, and 2764800/300 = 9216 is stored and returned.
      /// lpesoHist must be positive. A daily interval stores 128, other hardware stores
      /// duration/interval, and both return 0.
      /// </summary>
      public long setNumSample(int maxlenhist, int lpesoHist, CManager.DeviceMainInfo.HWV hwv)
      {
        if (CManager.DeviceMainInfo.isAqlLike(hwv))
        {
          if (this.plTimeIntervalStore != EFreqStor.N86400)
          {
            long len = 0;
            len = (3600 / SecFreqStorefromCode(this.plTimeIntervalStore)) * ((lpesoHist > 1024 ? 2048 : 1024) / lpesoHist) * SecFreqStorefromCode(this.plTimeIntervalStore);
            this.numSample = (int)((((maxlenhist / len) + ((maxlenhist % len) != 0 ? 1 : 0)) * len) / SecFreqStorefromCode(this.plTimeIntervalStore));
            return this.numSample;
          }
          else
          {
            this.numSample = 64 * 2;
            return 0;
          }
        }
        else
        {
          this.numSample = CVariabile.PSHist.SecDuratafromCode(this.plDurata) / CVariabile.PSHist.SecFreqStorefromCode(this.plTimeIntervalStore);
          return 0;
        }
      }
      /// <summary>
      /// Fixed HF sample counts: 1536 on AQL-like hardware and 15000 on SB2. Any other hardware
      /// leaves numSample unchanged.
      /// </summary>
      public void setNumSampleHF(CManager.DeviceMainInfo.HWV hwv)
      {
        if (CManager.DeviceMainInfo.isAqlLike(hwv))
        {
          this.numSample = 1536;
          return;
        }
        else if (hwv == CManager.DeviceMainInfo.HWV.SB2)
        {
          this.numSample = 15000;
          return;
        }
      }

      /// <summary>
      /// Rounds a number of seconds down to the largest supported interval not above it: 250 gives
      /// N180, 900 gives N900, 3599 gives N1800. Anything under 10, including 0 or negative values,
      /// gives N5, and 86400 or more gives N86400.
      /// </summary>
      public static EFreqStor SecFreqStoretoCode(int secondi)
      {
        if (secondi < 10)
        {
          return EFreqStor.N5;
        }
        if (secondi < 15)
        {
          return EFreqStor.N10;
        }
        if (secondi < 20)
        {
          return EFreqStor.N15;
        }
        if (secondi < 30)
        {
          return EFreqStor.N20;
        }
        if (secondi < 60)
        {
          return EFreqStor.N30;
        }
        if (secondi < 2 * 60)
        {
          return EFreqStor.N60;
        }
        if (secondi <  3 * 60)
        {
          return EFreqStor.N120;
        }
        if (secondi < 5 * 60)
        {
          return EFreqStor.N180;
        }
        if (secondi < 10 * 60)
        {
          return EFreqStor.N300;
        }
        if (secondi < 15 * 60)
        {
          return EFreqStor.N600;
        }
        if (secondi <  30 * 60)
        {
          return EFreqStor.N900;
        }
        if (secondi < 60 * 60)
        {
          return EFreqStor.N1800;
        }
        if (secondi < 24 * 60 * 60)
        {
          return EFreqStor.N3600;
        }
        return EFreqStor.N86400;
      }

      /// <summary>
      /// Inverse of SecFreqStoretoCode for exact values. NONE and unknown codes give 600, so
      /// callers that divide by this never divide by zero.
      /// </summary>
      public static int SecFreqStorefromCode(EFreqStor code)
      {
        switch (code)
        {
          case EFreqStor.N60:
            return 60;
          case EFreqStor.N120:
            return 120;
          case EFreqStor.N180:
            return 180;
          case EFreqStor.N300:
            return 300;
          case EFreqStor.N600:
            return 600;
          case EFreqStor.N900:
            return 900;
          case EFreqStor.N1800:
            return 1800;
          case EFreqStor.N3600:
            return 3600;
          case EFreqStor.N30:
            return 30;
          case EFreqStor.N20:
            return 20;
          case EFreqStor.N15:
            return 15;
          case EFreqStor.N10:
            return 10;
          case EFreqStor.N5:
            return 5;
          case EFreqStor.N86400:
            return 24 * 60 * 60;
          default:
            return 600;
        }
      }

      /// <summary>
      /// Picks the nearest duration code. The midpoint between neighbouring durations is the
      /// boundary, and ties go to the shorter one. Example: 20 days = 1728000 s is above the
      /// WEEK2/WEEK3 midpoint 1512000 and below the WEEK3/MONTH1 midpoint 2203200, so the result is
      /// WEEK3. Anything above the MONTH6/YEAR1 midpoint is YEAR1.
      /// </summary>
      public static EDurStor SecDuratatoNearCode(int secondi)
      {
        if (secondi <= (getSecondi(EDurStor.HALFWEEK) +  getSecondi(EDurStor.WEEK1)) / 2)
        {
          return EDurStor.HALFWEEK;
        }

        if (secondi <= (getSecondi(EDurStor.WEEK1) + getSecondi(EDurStor.WEEK2)) / 2)
        {
          return EDurStor.WEEK1;
        }

        if (secondi <= (getSecondi(EDurStor.WEEK2) + getSecondi(EDurStor.WEEK3)) / 2)
        {
          return EDurStor.WEEK2;
        }

        if (secondi <= (getSecondi(EDurStor.WEEK3) + getSecondi(EDurStor.MONTH1)) / 2)
        {
          return EDurStor.WEEK3;
        }

        if (secondi <= (getSecondi(EDurStor.MONTH2) + getSecondi(EDurStor.MONTH1)) / 2)
        {
          return EDurStor.MONTH1;
        }

        if (secondi <= (getSecondi(EDurStor.MONTH6) + getSecondi(EDurStor.MONTH2)) / 2)
        {
          return EDurStor.MONTH2;
        }

        if (secondi <= (getSecondi(EDurStor.YEAR1) + getSecondi(EDurStor.MONTH6)) / 2)
        {
          return EDurStor.MONTH6;
        }

        return EDurStor.YEAR1;
      }

      /// <summary>
      /// Alias of getSecondi, used by the sample-count computations.
      /// </summary>
      public static int SecDuratafromCode(EDurStor code)
      {
        return getSecondi(code);
      }

      /// <summary>
      /// Maps a history type to its psHist slot for the given variable, using one of three layouts.
      /// FV variables at lMBAddr 6128..6158 use IST 0, DP 1, DPCORR 2. Counters use DELTA_PESATO 0,
      /// DELTA_NON_PESATO 1, IST 2, DELTA_CORRETTO 3, the same layout CheckHistVarFormat enforces.
      /// All others use IST..MAX as slots 0..3 and put HF and EXT both in slot 4. Types not listed
      /// fall to slot 0.
      /// </summary>
      public static int indexfromType(EHistType type, CManager.Variabile cCan)
      {
        if ((cCan.varTypeLogic == CVariabile.ECanTypeLog.FV) && cCan.lMBAddr >= 6128 && cCan.lMBAddr < (6128 + 31))
        {
          switch (type)
          {
            case EHistType.IST:
              return 0;
            case EHistType.DP:
              return 1;
            case EHistType.DPCORR:
              return 2;
            default:
              return 0;
          }
        }
        else if (cCan.varTypeLogic == CVariabile.ECanTypeLog.CNT)
        {
          switch (type)
          {
            case EHistType.IST:
              return 2;
            case EHistType.DELTA_PESATO:
              return 0;
            case EHistType.DELTA_NON_PESATO:
              return 1;
            case EHistType.DELTA_CORRETTO:
              return 3;
            default:
              return 0;
          }
        }
        else
        {
          switch (type)
          {
            case EHistType.IST:
              return 0;
            case EHistType.MIN:
              return 1;
            case EHistType.MED:
              return 2;
            case EHistType.MAX:
              return 3;
            case EHistType.DELTA_PESATO:
              return 0;
            case EHistType.DELTA_NON_PESATO:
              return 0;
            case EHistType.HF:
              return 4;
            case EHistType.EXT:
              return 4;
            default:
              return 0;
          }
        }
      }

      /// <summary>
      /// Localized name from the resources. DP, DPCORR and NONE have no resource here and show
      /// their enum name.
      /// </summary>
      public static string stringfromType(CVariabile.EHistType type)
      {
        switch (type)
        {
          case EHistType.IST:
            return Properties.Resources.Istantaneo;
          case EHistType.MIN:
            return Properties.Resources.Minimo;
          case EHistType.MED:
            return Properties.Resources.Medio0;
          case EHistType.MAX:
            return Properties.Resources.Massimo;
          case EHistType.DELTA_PESATO:
            return Properties.Resources.Pesato0;
          case EHistType.DELTA_CORRETTO:
            return Properties.Resources.Delta_Corretto;
          case EHistType.DELTA_NON_PESATO:
            return Properties.Resources.Delta;
          case EHistType.HF:
            return Properties.Resources.Alta_Frequenza;
          case EHistType.EXT:
            return Properties.Resources.Esterno;
          default:
            return type.ToString();
        }
      }

      /// <summary>
      /// Parallel to durateVal: position 0 is the half week, whose value is 10 (HALFWEEK), followed
      /// by WEEK1..YEAR1 with values 0..6. The order matches EDurStorfromIndex.
      /// </summary>
      public static string[] durateDesc()
      {
        return new string[] { Properties.Resources.Mezza_settimana, Properties.Resources.Una_setimana, Properties.Resources.Due_settimane, Properties.Resources.Tre_settimane, Properties.Resources.Un_mese, Properties.Resources.Due_mesi, Properties.Resources._6_mesi, Properties.Resources._1_anno };
      }

      public static long[] durateVal()
      {
        return new long[] { 10, 0, 1, 2, 3, 4, 5, 6 };
      }

      /// <summary>
      /// The seconds-level entries are appended only when ist is true, after the daily entry, so
      /// positions 0..6 are the same in both lists. No 2- or 3-minute entry is offered here.
      /// </summary>
      public static string[] frequenzeDesc(bool ist = false)
      {
        if (!ist)
        {
          return new string[] { Properties.Resources.Minuto, Properties.Resources.Cinque_minuti, Properties.Resources.Dieci_minuti, Properties.Resources.Quarto_d_ora, Properties.Resources.Mezzora, Properties.Resources.Ora, Properties.Resources.Giorno };
        }
        return new string[] { Properties.Resources.Minuto, Properties.Resources.Cinque_minuti, Properties.Resources.Dieci_minuti, Properties.Resources.Quarto_d_ora, Properties.Resources.Mezzora, Properties.Resources.Ora, Properties.Resources.Giorno, Properties.Resources._5_sec, Properties.Resources._10_sec, Properties.Resources._15_sec, Properties.Resources._20_sec, Properties.Resources._30_sec };
      }

      /// <summary>
      /// Codes parallel to frequenzeDesc. The five appended codes run from 11 down to 7 because
      /// EFreqStor numbers N5 as 11 and N30 as 7, so 5 s maps to 11 and 30 s to 7.
      /// </summary>
      public static long[] frequenzeVal(bool ist = false)
      {
        if (!ist)
        {
          return new long[] { 0, 1, 2, 3, 4, 5, 6 };
        }
        return new long[] { 0, 1, 2, 3, 4, 5, 6, 11, 10, 9, 8, 7 };
      }

      #endregion lookup table

      /// <summary>
      /// Every field is a value type, so this is a full copy.
      /// </summary>
      public CVariabile.PSHist clone()
      {
        CVariabile.PSHist psHist;
        psHist.enabled = this.enabled;
        psHist.type = this.type;
        psHist.varType = this.varType;
        psHist.plDurata = this.plDurata;
        psHist.numSample = this.numSample;
        psHist.plTimeIntervalStore = this.plTimeIntervalStore;
        psHist.plTimeSampling = this.plTimeSampling;
        psHist.plPagesize = this.plPagesize;
        psHist.timestamp = this.timestamp;
        return psHist;
      }
      /// <summary>
      /// converte il PSHist locale in uno compatibile con PSHistRtu
      /// </summary>
      public CVariabile.PSHistRtuGen cloneToRtuGen()
      {
        CVariabile.PSHistRtuGen hist = new CVariabile.PSHistRtuGen();
        hist.enabled = this.enabled;
        hist.peType = this.type;
        hist.peVartype = this.varType;
        hist.plNumSamples = this.getnumSample();
        hist.plTimeInterval = this.plTimeIntervalStore;
        return hist;
      }


    }

    /// <summary>
    /// Indica se una variabile è Hardwired | Espansione | Virtuale
    /// </summary>
    public enum ECanTypeFis
    {
      /// <summary>
      /// NONE is -1, so an uninitialised ECanTypeFis field reads as HARDWIRED, the member with
      /// value 0.
      /// </summary>
      NONE = -1,
      HARDWIRED,
      ESPANSIONE,
      VIRTUALE,
      COIL,
      INTERNAL = HARDWIRED
    };

		/// <summary>
		/// The constructor does not set varTypeFisic, so it starts as HARDWIRED. genType starts as
		/// VAR here and is set to VAR again in the constructor.
		/// </summary>
		public ECanTypeFis varTypeFisic;
		public EGenType genType = EGenType.VAR;

    /// <summary>
    /// Indica se una variabile è digitale | analogica | ecc.
    /// </summary>
    public enum ECanTypeLog
    {
      /// <summary>
      /// The numeric values give CompareTo its sort order: NONE, DI, AI, DO, AO, CNT, BV, FV, LV,
      /// ED.
      /// </summary>
      NONE = -1,
      DI = 0,
      AI = 1,
      DO = 2,
      AO = 3,
      CNT = 4,
      BV = 5,
      FV = 6,
      LV = 7,
      ED = 8,
      DigIn = DI,
      DigOut = DO
    };

    public enum EGenType
    {
      SYS = 0,
      /// <summary>
      /// Normal variable
      /// </summary>
      VAR = 1,
      /// <summary>
      /// Generated by an attribute
      /// </summary>
      ATTR = 2,
      UNMAPP = 3,
      /// <summary>
      /// Derived from a counter
      /// </summary>
      DERIV = 4,
      CNTD = 5
    };

    /// <summary>
    /// Indica la "tipologia" dell'ingresso analogico del KRM 
    /// </summary>
    public enum ECanTypeMorsettoAI
    {
      /// <summary>
      /// Codes are not sequential, and declaration order differs from numeric order: CTM_0_10_V is
      /// 2 although declared after a member worth 33, and CTM_0_20_MA and CTM_4_20_MA take 0 and 1
      /// implicitly after CTM_NONE. Code that lists the members uses Enum.GetValues rather than a
      /// numeric range.
      /// </summary>
      CTM_NONE = -1,
      CTM_0_20_MA,
      CTM_4_20_MA,
      CTM_0_20_MA_12V = 16, //SB1
      CTM_4_20_MA_12V = 17, //SB1
      CTM_0_20_MA_passivo = 32, //SB2
      CTM_4_20_MA_passivo = 33, //SB2
      CTM_0_10_V = 2,
      CTM_0_5_V = 3,
      CTM_PT1000 = 5,
      CTM_PT100 = 11,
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

    /// <summary>
    /// True for the three 4-20 mA variants (plain, 12V and passivo); is0_20MA_like below does the
    /// same for 0-20 mA.
    /// </summary>
    public static bool is4_20MA_like(ECanTypeMorsettoAI typeMorsettoAI)
    {
      switch (typeMorsettoAI)
      {
        case ECanTypeMorsettoAI.CTM_4_20_MA:
        case ECanTypeMorsettoAI.CTM_4_20_MA_12V:
        case ECanTypeMorsettoAI.CTM_4_20_MA_passivo:
          return true;
      }
      return false;
    }

    public static bool is0_20MA_like(ECanTypeMorsettoAI typeMorsettoAI)
    {
      switch (typeMorsettoAI)
      {
        case ECanTypeMorsettoAI.CTM_0_20_MA:
        case ECanTypeMorsettoAI.CTM_0_20_MA_12V:
        case ECanTypeMorsettoAI.CTM_0_20_MA_passivo:
          return true;

      }
      return false;
    }

    /// <summary>
    /// Restituisce la descrizione del tipo di ingresso passato come parametro.
    /// </summary>
    /// <param name="eCanTypeMorsettoAI">Tipo di ingresso analogico</param>
    /// <returns>Stringa rappresentante la descrizione del tipo</returns>
    public static string getDescCanType(ECanTypeMorsettoAI eCanTypeMorsettoAI)
    {
      // Electrical ranges get fixed text, and polynomial and load-cell types get resource strings.
      // A value matching no test returns the enum's text, which is its number when no member has
      // that value.
      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_NONE) return "NONE";
      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_0_20_MA) return "0-20 mA";
      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_4_20_MA) return "4-20 mA";

      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_0_20_MA_12V) return "0-20 mA (12V)";
      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_4_20_MA_12V) return "4-20 mA (12V)";

      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_0_20_MA_passivo) return "0-20 mA (passivo)";
      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_4_20_MA_passivo) return "4-20 mA (passivo)";

      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_0_10_V) return "0-10 V";
      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_0_5_V) return "0-5 V";

      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_PT1000) return "PT1000";
      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_PT100) return "PT100";

      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_POLY_REL_STS_BAR) return Properties.Resources.Polinomio_Rel_STS_bar;
      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_POLY_REL_STS_mBAR) return Properties.Resources.Polinomio_Rel_STS_mbar;
      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_POLY_REL_GEMS_BAR) return Properties.Resources.Polinomio_Rel_GEMS_bar;
      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_POLY_REL_GEMS_mBAR) return Properties.Resources.Polinomio_Rel_GEMS_mbar;

      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_POLY_ASS_STS_BAR) return Properties.Resources.Polinomio_Ass_STS_bar;
      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_POLY_ASS_STS_mBAR) return Properties.Resources.Polinomio_Ass_STS_mbar;
      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_POLY_ASS_GEMS_BAR) return Properties.Resources.Polinomio_Ass_GEMS_bar;
      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_POLY_ASS_GEMS_mBAR) return Properties.Resources.Polinomio_Ass_GEMS_mbar;

      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_128) return Properties.Resources.Cella_7_5_mV_V;
      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_64) return Properties.Resources.Cella_15_mV_V;
      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_32) return Properties.Resources.Cella_30_mV_V;
      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_16) return Properties.Resources.Cella_60_mV_V;
      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_CELLAPRESSIONE_8) return Properties.Resources.Cella_120_mV_V;

      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_5_5_V) return "-5+5 V";
      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_0_2_5_V) return "0-2.5 V";
      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_0_2_5_V_ROCHESTER) return "Rochester 0-2.5 V";
      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_10_10_V) return "-10+10 V";

      if (eCanTypeMorsettoAI == ECanTypeMorsettoAI.CTM_NONCALIBRATO) return "UNCALIBRATED";

      return eCanTypeMorsettoAI.ToString();
    }

    /// <summary>
    /// Integer overload: it walks the declared members and delegates on the first match. A number
    /// with no member returns its decimal text, e.g. 99 gives "99". Each non-matching member it
    /// passes is also written to the console.
    /// </summary>
    public static string getDescCanType(int eCanTypeMorsettoAI)
    {
      foreach (CVariabile.ECanTypeMorsettoAI aAI in Enum.GetValues(typeof(CVariabile.ECanTypeMorsettoAI)))
      {
        if ((int)aAI == eCanTypeMorsettoAI)
        {
          return getDescCanType(aAI);
        }
        System.Console.WriteLine(aAI);
      }

      return eCanTypeMorsettoAI.ToString();
    }

    /// <summary>
    /// Indica le opzioni di Storico possibili per una variabile
    /// </summary>
    public enum EDurStor
    {
      /// <summary>
      /// WEEK1..YEAR1 are 0..6 and HALFWEEK is 10, while the combo lists HALFWEEK first. Convert
      /// with EDurStorfromIndex and EDurStorGetIndex rather than casting.
      /// </summary>
      NONE = -1,
      WEEK1 = 0,
      WEEK2 = 1,
      WEEK3 = 2,
      MONTH1 = 3,
      MONTH2 = 4,
      MONTH6 = 5,
      YEAR1 = 6,
      HALFWEEK = 10
    };

    /// <summary>
    /// restituisce l'EDurStor con index given (usata nelle combobox)
    /// </summary>
    public static CVariabile.EDurStor EDurStorfromIndex(int index)
    {
      // Combo position to duration, in the order of listComboDurata and durateDesc. Positions
      // outside 0..7 give WEEK1.
      switch (index)
      {
        case 0:
          return CVariabile.EDurStor.HALFWEEK;
        case 1:
          return CVariabile.EDurStor.WEEK1;
        case 2:
          return CVariabile.EDurStor.WEEK2;
        case 3:
          return CVariabile.EDurStor.WEEK3;
        case 4:
          return CVariabile.EDurStor.MONTH1;
        case 5:
          return CVariabile.EDurStor.MONTH2;
        case 6:
          return CVariabile.EDurStor.MONTH6;
        case 7:
          return CVariabile.EDurStor.YEAR1;
        default:
          return CVariabile.EDurStor.WEEK1;
      }
    }

    /// <summary>
    /// restituisce l'indice nella combobox dell'EDurStor dato
    /// </summary>
    public static int EDurStorGetIndex(CVariabile.EDurStor index)
    {
      // Inverse of EDurStorfromIndex. NONE and unknown durations give position 1, WEEK1.
      switch (index)
      {
        case CVariabile.EDurStor.HALFWEEK:
          return 0;
        case CVariabile.EDurStor.WEEK1:
          return 1;
        case CVariabile.EDurStor.WEEK2:
          return 2;
        case CVariabile.EDurStor.WEEK3:
          return 3;
        case CVariabile.EDurStor.MONTH1:
          return 4;
        case CVariabile.EDurStor.MONTH2:
          return 5;
        case CVariabile.EDurStor.MONTH6:
          return 6;
        case CVariabile.EDurStor.YEAR1:
          return 7;
        default:
          return 1;
      }
    }

    /// <summary>
    /// scriptura elementi combobox durate storici
    /// </summary>
    public static void  listComboDurata(ref ComboBox durata, CManager.DeviceMainInfo.HWV hwv)
    {
      // Fills the duration combo in the order EDurStorfromIndex expects. The 6-month and 1-year
      // entries exist only on SB-like hardware, so positions 6 and 7 are valid only there.
      durata.Items.Clear();

      durata.Items.Add(Properties.Resources.half_week);
      durata.Items.Add(Properties.Resources._1_week);
      durata.Items.Add(Properties.Resources._2_weeks);
      durata.Items.Add(Properties.Resources._3_weeks);
      durata.Items.Add(Properties.Resources._1_month);
      durata.Items.Add(Properties.Resources._2_months);
      
      if (CManager.DeviceMainInfo.isSBLike(hwv) )
      {
        durata.Items.Add(Properties.Resources._6_mesi);  
        durata.Items.Add(Properties.Resources._1_anno);            
      }
    }

    /// <summary>
    /// Indica le opzioni di frequenza di campionamento applicabili nella Max Freq dello storico
    /// </summary>
    public enum EFreqStor
    {
      /// <summary>
      ///  Indica se è il primo inserimento
      /// </summary>
      NONE = -1,
      /// <summary>
      ///  valore di frequenza di 1 minuti espresso in secondi
      /// </summary>
      N60,
      /// <summary>
      /// valore di frequenza di 5 minuti espresso in secondi
      /// </summary>
      N300,
      /// <summary>
      /// valore di frequenza di 10 minuti espresso in secondi
      /// </summary>
      N600,
      /// <summary>
      /// valore di frequenza di 15 minuti espresso in secondi
      /// </summary>
      N900,
      /// <summary>
      /// valore di frequenza di 30 minuti espresso in secondi
      /// </summary>
      N1800,
      /// <summary>
      /// valore di frequenza di 1 ora espresso in secondi
      /// </summary>
      N3600,
      /// <summary>
      /// valore di frequenza di 1 giorno espresso in secondi
      /// </summary>
      N86400,

      /// <summary>
      /// Members after N86400 carry explicit values 7..13, so numeric order is not time order: N30
      /// is 7, N5 is 11 and N120 is 12. Convert through SecFreqStorefromCode and
      /// SecFreqStoretoCode.
      /// </summary>
      N30 = 7,

      N20 = 8,
      N15 = 9,
      N10 = 10,
      N5 = 11,
      N120 = 12,
      N180 = 13
    };

    /// <summary>
    ///Scrittura delle frequenze di campionamento nella combobox
    /// </summary>
    public static CVariabile.EFreqStor EFreqStorfromCombo(ComboBox frequenza)
    {
      // Takes the selected item's text, matches it against the resource strings, turns it into
      // seconds and then into a code through SecFreqStoretoCode. With no selection the result is
      // N600; a selected text that matches nothing keeps 900 and gives N900. The match is on exact
      // text, so the items must be the resource strings added by listComboFrequenza.
      int indexEFreqStor = 900; //15 minuti
      if (frequenza.SelectedIndex >= 0)
      {
        string selTxt = frequenza.Items[frequenza.SelectedIndex].ToString();
        if (selTxt == Properties.Resources._5_sec)
        {
          indexEFreqStor = 5;
        }
        else if (selTxt == Properties.Resources._10_sec)
        {
          indexEFreqStor = 10;
        }
        else if (selTxt == Properties.Resources._15_sec)
        {
          indexEFreqStor = 15;
        }
        else if (selTxt == Properties.Resources._20_sec)
        {
          indexEFreqStor = 20;
        }
        else if (selTxt == Properties.Resources._30_sec)
        {
          indexEFreqStor = 30;
        }
        else if (selTxt == Properties.Resources._1_min)
        {
          indexEFreqStor = 60;
        }
        else if (selTxt == Properties.Resources._2_min)
        {
          indexEFreqStor = 60 * 2;
        }
        else if (selTxt == Properties.Resources._3_min)
        {
          indexEFreqStor = 60 * 3;
        }
        else if (selTxt == Properties.Resources._5_min)
        {
          indexEFreqStor = 300;
        }
        else if (selTxt == Properties.Resources._10_min)
        {
          indexEFreqStor = 600;
        }
        else if (selTxt == Properties.Resources._15_min)
        {
          indexEFreqStor = 900;
        }
        else if (selTxt == Properties.Resources._30_min)
        {
          indexEFreqStor = 1800;
        }
        else if (selTxt == Properties.Resources._1_hour)
        {
          indexEFreqStor = 3600;
        }
        else if (selTxt == Properties.Resources._1_day)
        {
          indexEFreqStor = 86400;
        }
      }
      else
      {
        indexEFreqStor = 600;
      }
      return CVariabile.PSHist.SecFreqStoretoCode(indexEFreqStor);
    }

    /// <summary>
    /// Text-only form of EFreqStorfromCombo. There is no "no selection" case here, and any text
    /// that matches no resource string gives N900.
    /// </summary>
    public static CVariabile.EFreqStor EFreqStorfromText(string SelectedText)
    {
      int indexEFreqStor = 900; //15 minuti
      
        string selTxt = SelectedText;
        if (selTxt == Properties.Resources._5_sec)
        {
          indexEFreqStor = 5;
        }
        else if (selTxt == Properties.Resources._10_sec)
        {
          indexEFreqStor = 10;
        }
        else if (selTxt == Properties.Resources._15_sec)
        {
          indexEFreqStor = 15;
        }
        else if (selTxt == Properties.Resources._20_sec)
        {
          indexEFreqStor = 20;
        }
        else if (selTxt == Properties.Resources._30_sec)
        {
          indexEFreqStor = 30;
        }
        else if (selTxt == Properties.Resources._1_min)
        {
          indexEFreqStor = 60;
        }
        else if (selTxt == Properties.Resources._2_min)
        {
          indexEFreqStor = 60 * 2;
        }
        else if (selTxt == Properties.Resources._3_min)
        {
          indexEFreqStor = 60 * 3;
        }
        else if (selTxt == Properties.Resources._5_min)
        {
          indexEFreqStor = 300; 
        }
        else if (selTxt == Properties.Resources._10_min)
        {
          indexEFreqStor = 600;
        }
        else if (selTxt == Properties.Resources._15_min)
        {
          indexEFreqStor = 900;
        }
        else if (selTxt == Properties.Resources._30_min)
        {
          indexEFreqStor = 1800;
        }
        else if (selTxt == Properties.Resources._1_hour)
        {
          indexEFreqStor = 3600;
        }
        else if (selTxt == Properties.Resources._1_day) 
        {
          indexEFreqStor = 86400; 
        }
     
      return CVariabile.PSHist.SecFreqStoretoCode(indexEFreqStor);
    }

    /// <summary>
    /// Selects the first item whose text maps to the wanted code. When none does, position 6 is
    /// selected: the 30-minute entry without seconds entries, or the 2-minute entry with them. The
    /// combo needs at least seven items, because ComboBox throws for an index beyond its items.
    /// </summary>
    public static void EFreqStorSetIndex(ref ComboBox frequenza, CVariabile.EFreqStor index)
    {
      for (int i = 0; i < frequenza.Items.Count; i++)
      {
        if (index == EFreqStorfromText(frequenza.Items[i].ToString()))
        {
          frequenza.SelectedIndex = i;
          return;
        }
      }

      frequenza.SelectedIndex = 6;
    }

    /// <summary>
    /// scrittura combobox minutofreqstoragemax
    /// </summary>
    public static void  listComboFrequenza(ref ComboBox frequenza, bool ltMin, bool day)
    {
      // Fills the frequency combo. With ltMin the five seconds entries come first and shift every
      // minute entry by 5; with day the daily entry is appended last. EFreqStorfromCombo and
      // EFreqStorSetIndex rely on these exact texts, not on positions.
      frequenza.Items.Clear();

      if (ltMin)
      {
        frequenza.Items.Add(Properties.Resources._5_sec);       //0
        frequenza.Items.Add(Properties.Resources._10_sec);      //1
        frequenza.Items.Add(Properties.Resources._15_sec);      //2
        frequenza.Items.Add(Properties.Resources._20_sec);      //3
        frequenza.Items.Add(Properties.Resources._30_sec);      //4
      }
      frequenza.Items.Add(Properties.Resources._1_min);         //ltMin==false?0:5
      frequenza.Items.Add(Properties.Resources._2_min);         //1+x
      frequenza.Items.Add(Properties.Resources._3_min);         //2+x
      frequenza.Items.Add(Properties.Resources._5_min);         //3+x
      frequenza.Items.Add(Properties.Resources._10_min);    //4+x
      frequenza.Items.Add(Properties.Resources._15_min);    //5+x
      frequenza.Items.Add(Properties.Resources._30_min);    //6+x
      frequenza.Items.Add(Properties.Resources._1_hour);    //7+x
      if (day)
      {
        frequenza.Items.Add(Properties.Resources._1_day);    //8+x
      }
    }

    /// <summary>
    /// Imposta la variabile sorgente a partire dalla variabile data
    /// </summary>
    public void setSrcVar(CManager.Variabile vv, CVariabile.ECan_srcVar_typeDest dest = CVariabile.ECan_srcVar_typeDest.NONE)
    {
      // Copies the type and address of vv into the srcVar fields. An ED source is collapsed the
      // same way as EDtoStandard: digital to BV, long to LV, anything else to FV. So an ED whose
      // pnEdDatiStarbox is LV is stored as LV.
      if (vv.varTypeLogic == CVariabile.ECanTypeLog.ED)
      {
        if (vv.isDigital())
          this.srcVar_varTypeLogic = CVariabile.ECanTypeLog.BV;
        else if (vv.isFormatLONGnotFloat())
          this.srcVar_varTypeLogic = CVariabile.ECanTypeLog.LV;
        else
          this.srcVar_varTypeLogic = CVariabile.ECanTypeLog.FV;
      }
      else
      {
        this.srcVar_varTypeLogic = vv.varTypeLogic;
      }
      this.srcVar_lMBAddr = vv.lMBAddr;
      this.srcVar_typeDest = dest;
    }

    /// <summary>
    /// Arrotonda i ritardi di allarme a multipli di 15 (minimo 15) se richiesto, anche per le variabili derivate
    /// </summary>
    public void checkRitAlarm(bool isLimitedTo15)
    {
      // Rounds both delays to the nearest multiple of 15, with a floor of 15: 14 becomes 15, 22
      // becomes (29/15)×15 = 15, and 23 becomes 30. Rounding a value already rounded gives the
      // same value, so repeated calls leave the delays unchanged.
      if (isLimitedTo15)
      {
        if (this.psParamAlm.plRitardoAlmA < 15)
          this.psParamAlm.plRitardoAlmA = 15;
        else
          this.psParamAlm.plRitardoAlmA = ((this.psParamAlm.plRitardoAlmA + 7) / 15) * 15;

        if (this.psParamAlm.plRitardoAlmR < 15)
          this.psParamAlm.plRitardoAlmR = 15;
        else
          this.psParamAlm.plRitardoAlmR = ((this.psParamAlm.plRitardoAlmR + 7) / 15) * 15;
      }
      // Counters pass the same rule on to each non-null derived variable, which in turn handles
      // its own derived ones.
      if (this.varTypeLogic == CVariabile.ECanTypeLog.CNT && this.psParam.CNT.derived != null)
      {
        for (int i = 0; i < this.psParam.CNT.derived.Length; i++)
        {
          if (this.psParam.CNT.derived[i] != null)
            this.psParam.CNT.derived[i].checkRitAlarm(isLimitedTo15);
        }
        foreach (CManager.Variabile v in this.psParam.CNT.derived)
        {
          if (v != null)
            v.checkRitAlarm(isLimitedTo15);
        }
      }
    }

    /// <summary>
    /// Unit letter for a counter. tipo 2 always gives "s"; otherwise an even nId gives "s" and an
    /// odd one "h", so (1, 3) gives "h".
    /// </summary>
    public static string oraMinutiContatore(int tipo, int nId)
    {
      if (tipo == 2)
      {
        return "s";
      }
      if (nId % 2 == 0)
      {
        return "s";
      }
      return "h";
    }

    /// <summary>
    /// Ids 0..7 map to window lengths from 2 minutes to 24 hours; -1, 8 and every other id give an
    /// empty string.
    /// </summary>
    public static string EMediaMobileLungDurata(int nID)
    {
      if (nID > 8 || nID < -1)
        return string.Empty;

      switch (nID)
      {
        case 0:return Properties.Resources._2_minuti;
        case 1:return Properties.Resources._5_minuti;
        case 2:return Properties.Resources._10_minuti;
        case 3:return Properties.Resources._15_minuti;
        case 4:return Properties.Resources._30_minuti;
        case 5:return Properties.Resources._60_minuti;
        case 6:return Properties.Resources._12_ore;
        case 7:return Properties.Resources._24_ore;
        default:return string.Empty;
      }
    }

    /// <summary>
    /// Ids 0..8 map to averaging times. Ids 6..8 are 30 s, 15 s and 5 s, so the list is not sorted
    /// by length. Other ids give an empty string.
    /// </summary>
    public static string EMediaIst(int nID)
    {
      if (nID > 8 || nID < -1)
        return string.Empty;

      switch (nID)
      {
        case 0: return Properties.Resources._1_minuto;
        case 1: return Properties.Resources._2_minuti;
        case 2: return Properties.Resources._2_5_minuti;
        case 3: return Properties.Resources._5_minuti;
        case 4: return Properties.Resources._10_minuti;
        case 5: return Properties.Resources._15_minuti;
        case 6: return Properties.Resources._30_sec;
        case 7: return Properties.Resources._15_sec;
        case 8: return Properties.Resources._5_sec;
        default: return string.Empty;
      }
    }
    #region legacy file

    /// <summary>
    /// Alarm settings shared by all types. A and R each have a delay, which checkRitAlarm rounds,
    /// and an action-group mask. DIGIT applies to digital variables and FLOAT to the rest, as
    /// sAllarme shows.
    /// </summary>
    [Serializable]
    public struct PARAMALM
    {
      //parametri comuni
      public int maskGrAzAlmA;
      public int maskGrAzAlmR;
      public int plRitardoAlmA;
      public int plRitardoAlmR;
      public PARAMALMDIGIT DIGIT;
      public PARAMALMFLOAT FLOAT;
      public bool bDisabilita;
      public int ALMPRIORITY;

      /// <summary>
      /// Deep copy: FLOAT.clone duplicates the threshold arrays, which must not be null; the
      /// constructor creates them with four elements.
      /// </summary>
      public CVariabile.PARAMALM clone()
      {
        CVariabile.PARAMALM pARAMALM;
        pARAMALM.maskGrAzAlmA = this.maskGrAzAlmA;
        pARAMALM.maskGrAzAlmR = this.maskGrAzAlmR;
        pARAMALM.plRitardoAlmA = this.plRitardoAlmA;
        pARAMALM.plRitardoAlmR = this.plRitardoAlmR;
        pARAMALM.ALMPRIORITY = this.ALMPRIORITY;
        pARAMALM.DIGIT = this.DIGIT.clone();
        pARAMALM.FLOAT = this.FLOAT.clone();
        pARAMALM.bDisabilita = this.bDisabilita;
        return pARAMALM;
      }
    }
    #endregion

    #region alarm relative
    /// <summary>
    /// HH..LL are 0..3, the same indices used by pfSogliaAlm, pbAbilAlm and getSglfromI; NULL (-1)
    /// lies outside the arrays.
    /// </summary>
    public enum ETipoSogliaAlm
    {
      NULL = -1,
      HH = 0,
      H = 1,
      L = 2,
      LL = 3
    };

    /// <summary>
    /// Indici di pfSogliaAlm / pbAbilAlm per nome (gli stessi di ETipoSogliaAlm)
    /// </summary>
    public enum ESoglieAllarmeAna
    {
      AltissimaSoglia = 0,
      AltaSoglia = 1,
      BassaSoglia = 2,
      BassissimaSoglia = 3
    };

    /// <summary>
    /// Maschere di TLog TData.Log_Flags: invio SMS dati contatori (bit 3-4) e analogici (bit 5-6)
    /// </summary>
    public enum LOG_FLAGS : uint
    {
      CNT_MASK = 0x18,
      CNT_MASK_OFF = 0x00,
      CNT_MASK_30MIN = 0x08,
      CNT_MASK_15MIN = 0x10,
      AN_MASK = 0x60,
      AN_MASK_OFF = 0x00,
      AN_MASK_30MIN = 0x20,
      AN_MASK_15MIN = 0x40
    };

    /// <summary>
    /// Funzione del regolatore di pressione (Device.REGFunzione: 0 disabilitata, 1 abilitata)
    /// </summary>
    public enum ECANRegOperating
    {
      functioning_off = 0,
      functioning_on = 1
    };

    [Serializable]
    public struct PARAMALMDIGIT
    {
      /// <summary>
      /// Indica se il contatto è NORMAL ON (NC) o normal OFF (NA)
      /// </summary>
      public bool bNC;

      public CVariabile.PARAMALMDIGIT clone()
      {
        CVariabile.PARAMALMDIGIT pARAMALMDIGIT;
        pARAMALMDIGIT.bNC = this.bNC;
        return pARAMALMDIGIT;
      }
    }

    [Serializable]
    public struct PARAMALMFLOAT
    {
      /// <summary>
      /// Four thresholds indexed HH, H, L, LL, with pbAbilAlm saying which are active. The
      /// CVariabile constructor creates both with length 4, and sAllarme walks the length of
      /// pbAbilAlm.
      /// </summary>
      public double[] pfSogliaAlm;
      public bool[] pbAbilAlm;
      public double pfIsteresi;
      public bool bGiornoNotte;

      /// <summary>
      /// Threshold name for indices 0..2; any other index, negatives included, returns "LL".
      /// </summary>
      public string getSglfromI(int i)
      {
        if (i == 0)
          return "HH";
        else if (i == 1)
          return "H";
        else if (i == 2)
          return "L";
        else return "LL";
      }

      /// <summary>
      /// Array.Clone copies the arrays, and because the elements are value types the copy is
      /// independent of the source. Both arrays must be non-null.
      /// </summary>
      public CVariabile.PARAMALMFLOAT clone()
      {
        CVariabile.PARAMALMFLOAT pARAMALMFLOAT;
        pARAMALMFLOAT.pfSogliaAlm = (double[])this.pfSogliaAlm.Clone();
        pARAMALMFLOAT.pbAbilAlm = (bool[])this.pbAbilAlm.Clone();
        pARAMALMFLOAT.pfIsteresi = this.pfIsteresi;
        pARAMALMFLOAT.bGiornoNotte = this.bGiornoNotte;
        return pARAMALMFLOAT;
      }
    }
    #endregion

    #region per genmodupdate
    [Serializable]
    public struct PSParamTOT
    {
      /// <summary>
      /// Holds the settings of every parameter family at once, whatever the logic type. Each family
      /// clones itself, and the device argument is needed only by CNT, to clone derived variables.
      /// </summary>
      public CVariabile.psParamAnalog ANL;
      public CVariabile.psParamExp EXP;
      public CVariabile.psParamED ED;
      public CVariabile.psParamLV LV;
      public CVariabile.psParamDO DO;
      public CVariabile.psParamCNT CNT;
      public CVariabile.HighFreq HF;

			public CVariabile.psParamDO_AquaG_Log DO_ACQ;

      /// <summary>
      /// The ED and CNT parts need their list and array in place: discreteVal non-null, and derived
      /// either null or at least four slots long. Otherwise this copy throws.
      /// </summary>
      public CVariabile.PSParamTOT clone(CManager.Device device = null)
      {
        CVariabile.PSParamTOT psParamTOT;
        psParamTOT.ANL = this.ANL.clone();
        psParamTOT.EXP = this.EXP.clone();
        psParamTOT.ED = this.ED.clone();
        psParamTOT.LV = this.LV.clone();
        psParamTOT.DO = this.DO.clone();
        psParamTOT.CNT = this.CNT.clone(device);
        psParamTOT.HF = this.HF.clone();
        psParamTOT.DO_ACQ = this.DO_ACQ.clone();
        return psParamTOT;
      }
    }

    /// <summary>
    /// READ is 0, so zeroed structs read as READ.
    /// </summary>
    public enum ECanReadWriteType
    {
      NONE = -1,
      READ = 0,
      WRITE = 1,
      READWRITE = 2,
    }

    [Serializable]
    public struct PSHistRtuGen
    {
      /// <summary>
      /// History description in the form built by PSHist.cloneToRtuGen, which never sets
      /// plHistIndex.
      /// </summary>
      public bool enabled;
      public EHistType peType;
      public EHistVarTypeSBOX peVartype;
      public int plNumSamples;
      public EFreqStor plTimeInterval;
      public long plHistIndex;
    }

    /// <summary>
    /// Slot types up to DELTA_CORRETTO are 0..8; HF and EXT sit at 254 and 255, apart from the
    /// others.
    /// </summary>
    public enum EHistType
    {
      NONE = -1,
      IST,
      MIN,
      MED,
      MAX,
      DELTA_PESATO,
      DELTA_NON_PESATO,
      DP,
      DPCORR,
      DELTA_CORRETTO,

      HF = 254,
      EXT = 255,
      BASE = IST,
      RAW = IST
    }

    /// <summary>
    /// Numbering stored in the database, with members 0..11 in declared order. It is private and
    /// used only by the two converters below.
    /// </summary>
    private enum EHistVarTypeDB  //in db siamo costretti a salvare i byte dei tipi di variabili per lo storico
    {
      NONE = 0,
      SHORT,
      LNG,
      FLOAT,
      FLOAT_X_10,
      FLOAT_X_100,
      FLOAT_X_1000,
      FLOAT_TO_SHORT,

      FLOAT_X_10_SIG,
      FLOAT_X_100_SIG,
      FLOAT_X_1000_SIG,
      FLOAT_TO_SHORT_SIG,
    }

    /// <summary>
    /// Device numbering of the same formats, which differs from the database order: LNG is 3 here
    /// but 2 in the database, and FLOAT is 5 here against 3. Always go through peVarTypeSBoxtoDB or
    /// peVarTypeSBoxfromDB.
    /// </summary>
    public enum EHistVarTypeSBOX
    {
      NONE = 0,
      SHORT = 1,  //molt 1
      LNG = 3,    //molt 1
      FLOAT = 5,  //molt 1
      FLOAT_X_10 = 2,
      FLOAT_X_100 = 4,
      FLOAT_X_1000 = 6,
      FLOAT_TO_SHORT = 7,

      FLOAT_X_10_SIG = 8,
      FLOAT_X_100_SIG = 9,
      FLOAT_X_1000_SIG = 10,
      FLOAT_TO_SHORT_SIG = 11,

      DWORD = 12,   //non presenti nel db: peVarTypeSBoxtoDB li salva come NONE
      DTFLT = 13
    }

    #endregion

    /// <summary>
    /// Converte il tipo di variabile storico dal formato del dispositivo a quello salvato su DB
    /// </summary>
    /// <param name="vData">Tipo di partenza</param>
    /// <returns>Tipo di partenza trasformato</returns>

    public static int peVarTypeSBoxtoDB(CVariabile.EHistVarTypeSBOX vData)
    {
      // Name-for-name translation: FLOAT_X_10, which is 2 on the device, becomes 4 in the
      // database. A value matching no member gives 0.
      CVariabile.EHistVarTypeDB vData1 = CVariabile.EHistVarTypeDB.NONE;
      if (vData == CVariabile.EHistVarTypeSBOX.NONE) vData1 = CVariabile.EHistVarTypeDB.NONE;
      else if (vData == CVariabile.EHistVarTypeSBOX.SHORT) vData1 = CVariabile.EHistVarTypeDB.SHORT;
      else if (vData == CVariabile.EHistVarTypeSBOX.LNG) vData1 = CVariabile.EHistVarTypeDB.LNG;
      else if (vData == CVariabile.EHistVarTypeSBOX.FLOAT) vData1 = CVariabile.EHistVarTypeDB.FLOAT;
      else if (vData == CVariabile.EHistVarTypeSBOX.FLOAT_X_10) vData1 = CVariabile.EHistVarTypeDB.FLOAT_X_10;
      else if (vData == CVariabile.EHistVarTypeSBOX.FLOAT_X_100) vData1 = CVariabile.EHistVarTypeDB.FLOAT_X_100;
      else if (vData == CVariabile.EHistVarTypeSBOX.FLOAT_X_1000) vData1 = CVariabile.EHistVarTypeDB.FLOAT_X_1000;
      else if (vData == CVariabile.EHistVarTypeSBOX.FLOAT_TO_SHORT) vData1 = CVariabile.EHistVarTypeDB.FLOAT_TO_SHORT;
      else if (vData == CVariabile.EHistVarTypeSBOX.FLOAT_X_10_SIG) vData1 = CVariabile.EHistVarTypeDB.FLOAT_X_10_SIG;
      else if (vData == CVariabile.EHistVarTypeSBOX.FLOAT_X_100_SIG) vData1 = CVariabile.EHistVarTypeDB.FLOAT_X_100_SIG;
      else if (vData == CVariabile.EHistVarTypeSBOX.FLOAT_X_1000_SIG) vData1 = CVariabile.EHistVarTypeDB.FLOAT_X_1000_SIG;
      else if (vData == CVariabile.EHistVarTypeSBOX.FLOAT_TO_SHORT_SIG) vData1 = CVariabile.EHistVarTypeDB.FLOAT_TO_SHORT_SIG;

      return (int)vData1;
    }

    /// <summary>
    /// Converte il tipo di variabile storico salvato su DB nel formato del dispositivo
    /// </summary>
    /// <param name="eVarTypeDB">tipo salvato su DB</param>
    /// <returns>tipo nel formato del dispositivo</returns>
    public static CVariabile.EHistVarTypeSBOX peVarTypeSBoxfromDB(int eVarTypeDB)
    {
      // Reverse translation: database 3 becomes FLOAT (5). Numbers above 11, or negative ones,
      // give NONE.
      CVariabile.EHistVarTypeDB vData;

      CVariabile.EHistVarTypeSBOX ret = CVariabile.EHistVarTypeSBOX.NONE;
      vData = (CVariabile.EHistVarTypeDB)eVarTypeDB;
      if (vData == CVariabile.EHistVarTypeDB.NONE) ret = CVariabile.EHistVarTypeSBOX.NONE;
      else if (vData == CVariabile.EHistVarTypeDB.SHORT) ret = CVariabile.EHistVarTypeSBOX.SHORT;
      else if (vData == CVariabile.EHistVarTypeDB.LNG) ret = CVariabile.EHistVarTypeSBOX.LNG;
      else if (vData == CVariabile.EHistVarTypeDB.FLOAT) ret = CVariabile.EHistVarTypeSBOX.FLOAT;
      else if (vData == CVariabile.EHistVarTypeDB.FLOAT_X_10) ret = CVariabile.EHistVarTypeSBOX.FLOAT_X_10;
      else if (vData == CVariabile.EHistVarTypeDB.FLOAT_X_100) ret = CVariabile.EHistVarTypeSBOX.FLOAT_X_100;
      else if (vData == CVariabile.EHistVarTypeDB.FLOAT_X_1000) ret = CVariabile.EHistVarTypeSBOX.FLOAT_X_1000;
      else if (vData == CVariabile.EHistVarTypeDB.FLOAT_TO_SHORT) ret = CVariabile.EHistVarTypeSBOX.FLOAT_TO_SHORT;
      else if (vData == CVariabile.EHistVarTypeDB.FLOAT_X_10_SIG) ret = CVariabile.EHistVarTypeSBOX.FLOAT_X_10_SIG;
      else if (vData == CVariabile.EHistVarTypeDB.FLOAT_X_100_SIG) ret = CVariabile.EHistVarTypeSBOX.FLOAT_X_100_SIG;
      else if (vData == CVariabile.EHistVarTypeDB.FLOAT_X_1000_SIG) ret = CVariabile.EHistVarTypeSBOX.FLOAT_X_1000_SIG;
      else if (vData == CVariabile.EHistVarTypeDB.FLOAT_TO_SHORT_SIG) ret = CVariabile.EHistVarTypeSBOX.FLOAT_TO_SHORT_SIG;
      return ret;
    }

    /// <summary>
    /// Memory area from the logic type plus the ED format. Set both fields first, since an ED
    /// variable's area depends on pnEdDatiStarbox.
    /// </summary>
    public CMappatore.AREA area()
    {
      return CMappatore.LogicTypetoArea( varTypeLogic , psParam.ED.pnEdDatiStarbox);
    }
    /// <summary>
    /// Same inputs as area, passed to CMappatore.LogicTypetoAreaOrig.
    /// </summary>
    public CMappatore.AREA areaOrig()
    {
      return CMappatore.LogicTypetoAreaOrig(varTypeLogic, psParam.ED.pnEdDatiStarbox);
    }
    /// <summary>
    /// utilizzata per l'ordinamento
    /// </summary>
    public int CompareTo(CVariabile b)
    {
      // Sort key: varTypeLogic first, then for ED the numeric pnEdDatiStarbox (BV 0, LV 2, FV 3,
      // LLV 18, DBL 19), then lMBAddr. An ED/BV at address 10 therefore sorts before an ED/LV at
      // address 5. A null argument throws.
      int ret = varTypeLogic.CompareTo(b.varTypeLogic);
      if (ret != 0)
        return ret;

      if (varTypeLogic == ECanTypeLog.ED)
        ret = psParam.ED.pnEdDatiStarbox.CompareTo(b.psParam.ED.pnEdDatiStarbox);
      else
        ret = 0;

      if (ret != 0)
        return ret;

      return lMBAddr.CompareTo(b.lMBAddr);
    }

    /// <summary>
    /// Variabile di stringa che contiene la descrizione del tag
    /// </summary>
    public string sTag = string.Empty;

    /// <summary>
    /// Parametri specifici della variabile
    /// </summary>
    public CVariabile.PSParamTOT psParam;

    /// <summary>
    /// Variabile di stringa che rappresenta l'unità di misura dell'ingresso
    /// </summary>
    public string sUmis = " ";
    /// <summary>
    /// Variabile intera che contiene il valore logico di memoria della variabile
    /// </summary>
    public int lMBAddr = 0;
    /// <summary>
    /// Indirizzo Modbus della variabile (lo stesso di lMBAddr)
    /// </summary>
    public int nAddr { get { return lMBAddr; } }
    /// <summary>
    /// Nome della variabile come lo riportano i blocchi (varBlock.psvarName), cioè sTag
    /// </summary>
    public string psvarName { get { return sTag; } }
    /// <summary>
    /// Classi restituite da CMappatore.isSys_Var_Attr_Unmapp_Deriv_CntD
    /// </summary>
    public enum eSystem_Gen_Deriv_Attr_Unm { Generic = 0, Modified = 1, Unmapped = 3, Derived = 4 };
    /// <summary>
    /// Variabile di stringa che contiene la "descrizione" dell'ingresso
    /// </summary>
    public string sDescrizione = string.Empty;
    /// <summary>
    /// Variabile di stringa che contiene la "descrizione" dell'ingresso (lingua secondaria)
    /// </summary>
    public string sDescrizioneBis = string.Empty;
    /// <summary>
    /// etichetta variabile SB
    /// </summary>
    public string lblGen1 = string.Empty;
    /// <summary>
    /// etichetta variabile SB
    /// </summary>
    public string lblGen2 = string.Empty;
    /// <summary>
    /// etichetta variabile SB
    /// </summary>
    public string lblGen3 = string.Empty;
    /// <summary>
    /// etichetta variabile SB
    /// </summary>
    public string lblGen4 = string.Empty;
    /// <summary>
    /// Variablile di stringa che contiene eventuali note aggiuntive alla variabile
    /// </summary>
    public string sNoteAgg = string.Empty;
    /// <summary>
    /// Variablile di stringa che contiene eventuali note aggiuntive alla variabile  (lingua secondaria)
    /// </summary>
    public string sNoteAggBis = string.Empty;

    /// <summary>
    /// indica il tipo logico della variabile
    /// </summary>
    public ECanTypeLog varTypeLogic;

    #region stati Digitali
    /// <summary>
    /// Variabile di stringa che rappresenta la descrizione dello stato 0
    /// </summary>
    public string sDescStato0 = "0";
    /// <summary>
    /// Variabile di stringa che rappresenta la descrizione dello stato 1
    /// </summary>
    public string sDescStato1 = "1";
    /// <summary>
    /// Variabile di stringa che rappresenta la descrizione dello stato 0 (lingua secondaria)
    /// </summary>
    public string sDescStato0Bis = "0";
    /// <summary>
    /// Variabile di stringa che rappresenta la descrizione dello stato 1 (lingua secondaria)
    /// </summary>
    public string sDescStato1Bis = "1";
    #endregion

    /// <summary>
    /// Variabile di tipo psHist (Storico) [0]= Istantaneo, [1]=Minimo, [2]=Medio, [3]=Massimo, [4]= HF
    /// </summary>
    public CVariabile.PSHist[] psHist = new CVariabile.PSHist[5];


    /// <summary>
    /// indica se è possibile visualizzare la lettura dell'ingresso sull'HMI
    /// </summary>
    public bool bReadableHMI = true;
    /// <summary>
    /// indica se è possibile configurare il presettaggio su HMI
    /// </summary>
    public bool bWriteableHMI = false;

    /// <summary>
    /// Security level written as secLev. writeVar writes 2 when this is 0 or less, and readVar
    /// reads the value back as it is.
    /// </summary>
    public int AuthLevel;

    /// <summary>
    /// indica se una variabile digitale deve rientrare o meno nelle variabili dello storico
    /// solo per DIG e CNT
    /// </summary>
    public bool bDigHist = false;

    #region alarm
    /// <summary>
    /// indica se l'ingresso ha associato un allarme o meno
    /// </summary>
    public bool bAllarme = false;

    public CVariabile.PARAMALM psParamAlm;
    #endregion


    /// <summary>
    /// Variabile che viene posta a 1 una volta che l'utente inserisce manualmente il numero di
    /// intervalli da plottare nello storico
    /// </summary>
    public bool bStoriciPrematurati = false;

    public bool doublePrecision = false;

    public int nAddrPresent;
    public bool disabled;
    public bool isURM;
    public bool btemp;
    public double rDeltaT;
    public int idWzdDerivedSource;
    public int n_AW_AttesaAI_50ms = 4;
    public double rDeltaV = 0.01;

    /// <summary>
    /// Logic numbers pack a type block in the quotient by 65536 and the address in the remainder;
    /// GetlogicNumber builds them and GetLogTypeFromLogicAddr reads them.
    /// </summary>
    private const int OFFS_HI_WORD = 65536;

    /// <summary>
    /// costruttore
    /// </summary>
    public CVariabile()
	{
        // Creates discreteVal and the two four-slot alarm arrays, which clone, sAllarme and the
        // discrete-value helpers use without null checks.
        psParam.ED.discreteVal = new System.Collections.Generic.List<DISCRETEVAL>();

        psParamAlm.FLOAT.pfSogliaAlm = new double[4];
		psParamAlm.FLOAT.pbAbilAlm = new bool[4];
		psParamAlm.ALMPRIORITY = 0;

		// Field initializers run before this body, so the values set here win. sDescStato0 and
		// sDescStato1 become empty while the Bis versions keep "0" and "1", and writeVar still
		// writes both states, with desc1 falling back to "0" and "1".
		this.genType = EGenType.VAR;

		this.sTag = string.Empty;
    
    this.sUmis = " ";
    this.lMBAddr = 0;
    
    this.sDescrizione = string.Empty;
    this.sDescrizioneBis = string.Empty;
    this.sDescStato0 = string.Empty;
    this.sDescStato1 = string.Empty;
    this.sNoteAgg = string.Empty;
    this.sNoteAggBis = string.Empty;
    this.lblGen1 = string.Empty;
    this.lblGen2 = string.Empty;
    this.lblGen3 = string.Empty;
    this.lblGen4 = string.Empty;
    this.bStoriciPrematurati = false;
    this.bAllarme = false;
    this.bReadableHMI = true;
    this.bWriteableHMI = false;
    this.bDigHist = false;
    this.doublePrecision = false;
    this.isURM = false;
    this.fPreset = 0;

    this.n_AW_AttesaAI_50ms = 4;
  }

    public AWCustomExp AWCustomExpVars = new AWCustomExp();

    /// <summary>
    /// Length of the EDDevVar label tables. It must stay one more than the highest EDDevVar code,
    /// BCDBYTE = 50.
    /// </summary>
    public const int TOTEDDevVar = 51;

    /// <summary>
    /// Text summary of the alarm, empty when bAllarme is false. For an analog variable with A 30
    /// (mask 1), R 15 (mask 0) and thresholds 10, 8, 2, 1 with the second one disabled, it gives "A
    /// 30(az 1), R 15(az 0),  hyst h, 10, (8), 2, 1, "; disabled thresholds appear in brackets.
    /// Digital variables end with " NC" or "NA", and a disabled alarm is prefixed "-Disab- ".
    /// </summary>
    public string sAllarme()
    {
      string ret = string.Empty;
      if (bAllarme)
      {
        if (psParamAlm.bDisabilita)
          ret = "-Disab- ";

        ret += "A " + psParamAlm.plRitardoAlmA.ToString() + "(az " + psParamAlm.maskGrAzAlmA.ToString() + "), "
                 + "R " + psParamAlm.plRitardoAlmR.ToString() + "(az " + psParamAlm.maskGrAzAlmR.ToString() + "), ";

        if (this.isDigital())
        {
          ret += psParamAlm.DIGIT.bNC ? " NC" : "NA";
        }
        else
        {
          ret += psParamAlm.FLOAT.bGiornoNotte ? " N&D, " : "";
          ret += " hyst " + CUtility.RoundToSignificantDigitsStr(psParamAlm.FLOAT.pfIsteresi, 5) + ", ";
          for (int i = 0; i < psParamAlm.FLOAT.pbAbilAlm.Length; i++)
          {
            if (!psParamAlm.FLOAT.pbAbilAlm[i])
                ret += "(";
            ret += psParamAlm.FLOAT.pfSogliaAlm[i].ToString();
            if (!psParamAlm.FLOAT.pbAbilAlm[i])
              ret += "), ";
            else
              ret += ", ";
          }
        }
      }

      return ret;
    }

    /// <summary>
    /// Casts this to CManager.Variabile for CMappatore, so an instance of any other type throws
    /// InvalidCastException. getPuntiSupStandard below does the same.
    /// </summary>
    public int getPuntiInfStandard(CManager.DeviceMainInfo.HWV hwv)
    {
      return (int)CMappatore.getPuntiInfStandard((CManager.Variabile)this, hwv);
    }

    public int getPuntiSupStandard(CManager.DeviceMainInfo.HWV hwv)
    {
      return (int)CMappatore.getPuntiSupStandard((CManager.Variabile)this, hwv);
    }

    /// <summary>
    /// Resets both raw point limits to the hardware standard. The exception is an AI on the
    /// terminal returned by getMorsettoUltrasonic while Ultrasoic_enable is true; its points are
    /// kept.
    /// </summary>
    public void setPuntiStandard(CManager.Device_Tipo.idCommerciale tipoDev, bool Ultrasoic_enable = true)
    {
      CManager.DeviceMainInfo.HWV hwv = CManager.Device_Tipo.gethwv(tipoDev);
      if (!(this.getMorsetto() == CManager.Device.getMorsettoUltrasonic(tipoDev)
        && this.varTypeLogic == ECanTypeLog.AI
        && Ultrasoic_enable)
        )
      {
        this.psParam.ANL.plPuntiInf = this.getPuntiInfStandard(hwv);
        this.psParam.ANL.plPuntiSup = this.getPuntiSupStandard(hwv);
      }
    }

    public string GetLadderStrOnlyReal(CVariabile.ECanTypeLog varTypeLogic = CVariabile.ECanTypeLog.NONE, int lMBAddr = -1)
    {

      // Ladder label for the given type and address, where NONE and -1 mean this variable's own
      // values. Addresses outside a type's known ranges give an empty string.
      if (varTypeLogic == CVariabile.ECanTypeLog.NONE)
        varTypeLogic = this.varTypeLogic;
      if (lMBAddr == -1)
        lMBAddr = this.lMBAddr;

      string ldStr = null;
      ldStr = "";
      if (varTypeLogic == CVariabile.ECanTypeLog.DI)
      {
        ldStr = "%I" + lMBAddr.ToString();
      }
      else if (varTypeLogic == CVariabile.ECanTypeLog.AI)
      {
        // AI lists three labels: word, long at address+216, and float. Address 3 gives "%W3,
        // %L219, %F3".
        ldStr = "%W" + lMBAddr.ToString() + ", %L" + (lMBAddr + 216).ToString() + ", %F" + lMBAddr.ToString();
      }
      else if (varTypeLogic == CVariabile.ECanTypeLog.DO)
      {
        ldStr = "%Q" + lMBAddr.ToString();
      }
      else if (varTypeLogic == CVariabile.ECanTypeLog.AO)
      {
        ldStr = "%A" + lMBAddr.ToString();
      }
      else if (varTypeLogic == CVariabile.ECanTypeLog.CNT)
      {
        // The counter label comes from this variable's own terminal, not from the lMBAddr
        // argument: terminal 3 gives "%L2".
        ldStr = "%L" + (this.getMorsetto() - 1).ToString();
      }
      else if (varTypeLogic == CVariabile.ECanTypeLog.BV)
      {
        // Addresses 1024..2023 map to %B0..%B999.
        if (lMBAddr >= 1024 && lMBAddr <= 1024 + 999)
        {
          ldStr = "%B" + (lMBAddr - 1024).ToString();
        }
      }
      else if (varTypeLogic == CVariabile.ECanTypeLog.FV)
      {
        // Floats take two addresses each, so 4010 gives "%F5". Addresses 4988 and 4990 are
        // excluded here and give an empty string.
        if (lMBAddr >= 4000 && lMBAddr < 4000 + 2159 && lMBAddr != 4988 && lMBAddr != 4990)
        {
          ldStr = "%F" + ((lMBAddr - 4000) / 2).ToString();
        }
      }
      else if (varTypeLogic == CVariabile.ECanTypeLog.LV)
      {
        if (lMBAddr >= 1024 && lMBAddr < 4000)
        {
          // Longs also take two addresses each, so 1100 gives "%L54". Addresses 2000..2098 get a
          // PID1 suffix and 2100..2198 a PID2 suffix: 2000 gives "%L504 PID1".
          if (lMBAddr >= 2000 && lMBAddr < 2099)
          {
            ldStr = "%L" + (((lMBAddr - 1024) / 2) + 16).ToString() + " PID1";
          }
          else if (lMBAddr >= 2100 && lMBAddr < 2199)
          {
            ldStr = "%L" + (((lMBAddr - 1024) / 2) + 16).ToString() + " PID2";
          }
          else
          {
            ldStr = "%L" + (((lMBAddr - 1024) / 2) + 16).ToString();
          }
        }
        else if (lMBAddr == 4988 || lMBAddr == 4990)
        {
          ldStr = "%L" + (((lMBAddr - 4988) / 2) + 1998).ToString();
        }
      }
      else if (varTypeLogic == CVariabile.ECanTypeLog.ED)
      {
        // ED is labelled as its collapsed type through GetLadderStr, which uses this variable's
        // own address and appends the general PID suffix.
        ldStr = GetLadderStr(this.EDtoStandard());
      }


      return ldStr;
    }

    /// <summary>
    /// Ladder label for this variable's own address, optionally read as another logic type. It
    /// differs from GetLadderStrOnlyReal for FV and LV: it names 4988 and 4990 "System LV", maps
    /// 1900..1930 to longs, and adds PID suffixes from CMappatore.isPIDGeneral instead of fixed
    /// ranges.
    /// </summary>
    public string GetLadderStr(CVariabile.ECanTypeLog varTypeLogic = CVariabile.ECanTypeLog.NONE)
    {
      if (varTypeLogic == CVariabile.ECanTypeLog.NONE)
        varTypeLogic = this.varTypeLogic;

      string ldStr = null;
      ldStr = "";
      if (varTypeLogic == CVariabile.ECanTypeLog.DI)
      {
        ldStr = "%I" + lMBAddr.ToString();
      }
      else if (varTypeLogic == CVariabile.ECanTypeLog.AI)
      {
        ldStr = "%W" + lMBAddr.ToString() + ", %L" + (lMBAddr + 216).ToString() + ", %F" + lMBAddr.ToString();
      }
      else if (varTypeLogic == CVariabile.ECanTypeLog.DO)
      {
        ldStr = "%Q" + lMBAddr.ToString();
      }
      else if (varTypeLogic == CVariabile.ECanTypeLog.AO)
      {
        ldStr = "%A" + lMBAddr.ToString();
      }
      else if (varTypeLogic == CVariabile.ECanTypeLog.CNT)
      {
        ldStr = "%L" + (this.getMorsetto() - 1).ToString();
      }
      else if (varTypeLogic == CVariabile.ECanTypeLog.BV)
      {
        if (lMBAddr >= 1024 && lMBAddr <= 1024 + 999)
        {
          ldStr = "%B" + (lMBAddr - 1024).ToString();
        }
      }
      else if (varTypeLogic == CVariabile.ECanTypeLog.FV)
      {
        if (lMBAddr >= 4000 && lMBAddr < 4000 + 2159)
        {
          if (lMBAddr != 4988 && lMBAddr != 4990)
            ldStr = "%F" + ((lMBAddr - 4000) / 2).ToString();
          else
            ldStr = "System LV";
        }
        else if (lMBAddr >= 1900 && lMBAddr < 1900 + 31)
        {
          // Two addresses per long, starting at 454: 1904 gives "%L456 (float)".
          ldStr = "%L" + (454 + (lMBAddr - 1900) / 2).ToString() + " (float)";
        }
      }
      else if (varTypeLogic == CVariabile.ECanTypeLog.LV)
      {
        if (lMBAddr >= 1024 && lMBAddr < 4000)
        {
          ldStr = "%L" + (((lMBAddr - 1024) / 2) + 16).ToString();
        }
        else if (lMBAddr == 4988 || lMBAddr == 4990)
        {
          ldStr = "%L" + (((lMBAddr - 4988) / 2) + 1998).ToString();
        }
      }
      else if (varTypeLogic == CVariabile.ECanTypeLog.ED)
      {
        ldStr = GetLadderStr(this.EDtoStandard());
      }
      // The suffix is computed from this.area() and lMBAddr, so it follows the variable's own type
      // even when another type was passed in.
      int PIDindex = CMappatore.isPIDGeneral(this.area(), lMBAddr);
      if (PIDindex > 0)
      {
        ldStr += " PID" + PIDindex.ToString();
      }
      return ldStr;
    }

    /// <summary>
    /// Restituisce il tipo logico corrispondente a un indirizzo logico
    /// </summary>
    public static CVariabile.ECanTypeLog GetLogTypeFromLogicAddr(long logaddr)
    {
      // Reads the type block from the quotient by 65536: 0 is AI, 100 DI, 200 CNT, 300 DO, 400 AO,
      // 500..503 FV, 600..603 LV and 700..703 BV. Example: 100×65536+5 = 6553605 gives DI. ED
      // never comes back, since GetlogicNumber encodes it as FV, LV or BV; any other block gives
      // NONE.
      long hi = logaddr / OFFS_HI_WORD;
      if (hi == 0)
        return CVariabile.ECanTypeLog.AI;
      if (hi == 100)
        return CVariabile.ECanTypeLog.DI;
      if (hi == 200)
        return CVariabile.ECanTypeLog.CNT;
      if (hi == 300)
        return CVariabile.ECanTypeLog.DO;
      if (hi == 400)
        return CVariabile.ECanTypeLog.AO;
      if (hi >= 500 && hi <= 503)
        return CVariabile.ECanTypeLog.FV;
      if (hi >= 600 && hi <= 603)
        return CVariabile.ECanTypeLog.LV;
      if (hi >= 700 && hi <= 703)
        return CVariabile.ECanTypeLog.BV;
      return CVariabile.ECanTypeLog.NONE;
    }

    /// <summary>
    /// Restituisce l'indirizzo logico della variabile
    /// </summary>
    public int GetLogicNumber(CManager.DeviceMainInfo.HWV hwv)
    {
      // Instance form passing this variable's type, address and ED format.
      return CVariabile.GetlogicNumber(hwv, varTypeLogic, lMBAddr, this.psParam.ED.pnEdDatiStarbox);
    }

    /// <summary>
    /// Normalises the type first. On SB-like hardware an AI at 4000..4031 counts as FV and an FV at
    /// 0..15 as AI; on other hardware the ranges are 4000..4063 and 0..31.
    /// </summary>
    public static int GetlogicNumber(CManager.DeviceMainInfo.HWV hwv, CVariabile.ECanTypeLog varTypeLogic, int lMBAddr, EDSBVar pnEdDatiStarbox = EDSBVar.FV)
    {
      if (CManager.DeviceMainInfo.isSBLike(hwv))
      {
        if ((lMBAddr >= 4000 && lMBAddr < (4000 + 2 * 16)) && varTypeLogic == CVariabile.ECanTypeLog.AI)
          varTypeLogic = CVariabile.ECanTypeLog.FV;
        else if ((lMBAddr >= 0 && lMBAddr < 16 && varTypeLogic == CVariabile.ECanTypeLog.FV))
          varTypeLogic = CVariabile.ECanTypeLog.AI;
      }
      else
      {
        if ((lMBAddr >= 4000 && lMBAddr < (4000 + 2 * 32)) && varTypeLogic == CVariabile.ECanTypeLog.AI)
          varTypeLogic = CVariabile.ECanTypeLog.FV;
        else if ((lMBAddr >= 0 && lMBAddr < 32 && varTypeLogic == CVariabile.ECanTypeLog.FV))
          varTypeLogic = CVariabile.ECanTypeLog.AI;
      }


      // Result = type block × 65536 + lMBAddr mod 65536, where FV, LV, BV and DO also add
      // lMBAddr/65536 to the block. Example: FV at 4010 gives 500×65536 + 4010 = 32772010.
      int logicNumber = 0;

      int log2 = lMBAddr % OFFS_HI_WORD;

      if (varTypeLogic == CVariabile.ECanTypeLog.AI)//AI
      {
        logicNumber = 0 * OFFS_HI_WORD;
      }
      if (varTypeLogic == CVariabile.ECanTypeLog.DI)//DI
      {
        logicNumber = 100 * OFFS_HI_WORD;
      }
      if (varTypeLogic == CVariabile.ECanTypeLog.CNT)//CNT
      {
        logicNumber = 200 * OFFS_HI_WORD;
      }
      if (varTypeLogic == CVariabile.ECanTypeLog.DO)//DO
      {
        logicNumber = (300 + (lMBAddr / OFFS_HI_WORD)) * OFFS_HI_WORD;
      }
      if (varTypeLogic == CVariabile.ECanTypeLog.AO)//AO
      {
        logicNumber = 400 * OFFS_HI_WORD;
      }
      if (varTypeLogic == CVariabile.ECanTypeLog.FV)//FV
      {
        logicNumber = (500 + (lMBAddr / OFFS_HI_WORD)) * OFFS_HI_WORD;
      }
      if (varTypeLogic == CVariabile.ECanTypeLog.LV)//LV
      {
        logicNumber = (600 + lMBAddr / OFFS_HI_WORD) * OFFS_HI_WORD;
      }
      if (varTypeLogic == CVariabile.ECanTypeLog.BV)//BV
      {
        logicNumber = (700 + lMBAddr / OFFS_HI_WORD) * OFFS_HI_WORD;
      }
      // ED takes its block from pnEdDatiStarbox. LLV and DBL set no block and end up in block 0,
      // like AI.
      if (varTypeLogic == CVariabile.ECanTypeLog.ED)//ED
      {
        if (pnEdDatiStarbox == CVariabile.EDSBVar.LV)
        {
          logicNumber = (600 + lMBAddr / OFFS_HI_WORD) * OFFS_HI_WORD;
        }
        else if (pnEdDatiStarbox == CVariabile.EDSBVar.FV)
        {
          logicNumber = (500 + lMBAddr / OFFS_HI_WORD) * OFFS_HI_WORD;
        }
        else if (pnEdDatiStarbox == CVariabile.EDSBVar.BV)
        {
          logicNumber = (700 + lMBAddr / OFFS_HI_WORD) * OFFS_HI_WORD;
        }
      }
      return log2 + logicNumber;
    }

    /// <summary>
    /// Indirizzo logico esteso: parola bassa lMBAddr % 65536, parola alta 100 per tipo (AI 0, DI 100,
    /// CNT 200, DO 300, AO 400, FV 500, LV 600, BV 700, ED secondo pnEdDatiStarbox) più l'eventuale
    /// parte alta di lMBAddr per DO, FV, LV, BV ed ED.
    /// </summary>
    public int CalcolaLogicAddrEsteso()
    {
      int logicHiWord = 0;
      int logicLoWord = lMBAddr % OFFS_HI_WORD;

      switch (varTypeLogic)
      {
        case ECanTypeLog.AI: logicHiWord = 0; break;
        case ECanTypeLog.DI: logicHiWord = 100; break;
        case ECanTypeLog.CNT: logicHiWord = 200; break;
        case ECanTypeLog.DO: logicHiWord = 300 + (lMBAddr / OFFS_HI_WORD); break;
        case ECanTypeLog.AO: logicHiWord = 400; break;
        case ECanTypeLog.FV: logicHiWord = 500 + (lMBAddr / OFFS_HI_WORD); break;
        case ECanTypeLog.LV: logicHiWord = 600 + (lMBAddr / OFFS_HI_WORD); break;
        case ECanTypeLog.BV: logicHiWord = 700 + (lMBAddr / OFFS_HI_WORD); break;
        case ECanTypeLog.ED:
          if (psParam.ED.pnEdDatiStarbox == EDSBVar.LV)
          {
            logicHiWord = 600 + (lMBAddr / OFFS_HI_WORD);
          }
          else if (psParam.ED.pnEdDatiStarbox == EDSBVar.FV)
          {
            logicHiWord = 500 + (lMBAddr / OFFS_HI_WORD);
          }
          else if (psParam.ED.pnEdDatiStarbox == EDSBVar.BV)
          {
            logicHiWord = 700 + (lMBAddr / OFFS_HI_WORD);
          }
          break;
        default: logicHiWord = 0; break;
      }
      return logicLoWord + (logicHiWord * OFFS_HI_WORD);
    }

    public string GetNomeTipo()
    {
      return GetNomeTipo(varTypeLogic);
    }

    /// <summary>
    /// Returns "??" for NONE and for any value outside the enum.
    /// </summary>
    public static string GetNomeTipo(CVariabile.ECanTypeLog varTypeLogic)
    {
      if (varTypeLogic == CVariabile.ECanTypeLog.AI) return "AI";
      if (varTypeLogic == CVariabile.ECanTypeLog.AO) return "AO";
      if (varTypeLogic == CVariabile.ECanTypeLog.BV) return "BV";
      if (varTypeLogic == CVariabile.ECanTypeLog.CNT) return "CNT";
      if (varTypeLogic == CVariabile.ECanTypeLog.DI) return "DI";
      if (varTypeLogic == CVariabile.ECanTypeLog.DO) return "DO";
      if (varTypeLogic == CVariabile.ECanTypeLog.FV) return "FV";
      if (varTypeLogic == CVariabile.ECanTypeLog.LV) return "LV";
      if (varTypeLogic == CVariabile.ECanTypeLog.ED) return "ED";
      return "??";
    }


    /// <summary>
    /// Every overload asks a CMappatore about the area built from type and ED format, plus lMBAddr.
    /// They differ only in where the mapper comes from, and the PID variant uses a static check.
    /// </summary>
    public bool isPresettable(CMappatore cmap)
    {
      return cmap.canIsPresettable(CMappatore.LogicTypetoArea(this.varTypeLogic, this.psParam.ED.pnEdDatiStarbox), this.lMBAddr);
    }

    public bool isPresettable(CManager.Device cDev)
    {
      return cDev.arrVar.cMap.canIsPresettable(CMappatore.LogicTypetoArea(this.varTypeLogic, this.psParam.ED.pnEdDatiStarbox), this.lMBAddr);
    }
    public bool isPresettable(CListVar arrVar)
    {
      return arrVar.cMap.canIsPresettable(CMappatore.LogicTypetoArea(this.varTypeLogic, this.psParam.ED.pnEdDatiStarbox), this.lMBAddr);
    }
    public bool isPresettablePID()
    {
      return CMappatore.canIsPresettablePID(CMappatore.LogicTypetoArea(this.varTypeLogic, this.psParam.ED.pnEdDatiStarbox), this.lMBAddr);
    }

    public double fPreset = 0;

    /// <summary>
    /// Writes the description data of v. With writeHeadTail the elements go inside a var element
    /// that starts with num, v's index in arrVar; otherwise they go into whatever element is open.
    /// Out-of-memory goes to Logger.CheckOutOfMemory and writing continues, while other exceptions
    /// are logged and end the method. A null v writes nothing.
    /// </summary>
    public static void writeVar(XmlWriter writer, CManager.Variabile v, bool writeHeadTail, CListVar arrVar, bool writeMB = false)
    {
      if (v != null)
      {
        if (writeHeadTail)
        {
          writer.WriteStartElement("var");
          try
          {
            writer.WriteElementString("num", XMLUtil.stringToxml(arrVar.IndexOf(v)));
          }
          catch (OutOfMemoryException)
          {
            Logger.CheckOutOfMemory();
          }
          catch (Exception ex1)
          {
            Logger.Log(MethodBase.GetCurrentMethod(), ex1);
            return;
          }
        }
        try
        {
          // mb is written only on request, and readVar has no case for it.
          if (writeMB==true)
          {
            writer.WriteElementString("mb", XMLUtil.stringToxml(v.lMBAddr));
          }
          //sono richiesti almeno 2
          writer.WriteElementString("secLev", XMLUtil.stringToxml(v.AuthLevel > 0 ? v.AuthLevel : 2));
          // Each language falls back to the other, so a variable with only sDescrizioneBis "Pump"
          // writes "Pump" as both desc1 and desc2. Notes and state labels below follow the same
          // rule.
          writer.WriteElementString("desc1", XMLUtil.stringToxml(string.IsNullOrEmpty(v.sDescrizione) ? v.sDescrizioneBis : v.sDescrizione));
          writer.WriteElementString("desc2", XMLUtil.stringToxml(string.IsNullOrEmpty(v.sDescrizioneBis) ? v.sDescrizione : v.sDescrizioneBis));
          // Notes are written only when at least one language has text.
          if (!(string.IsNullOrEmpty(v.sNoteAgg) && string.IsNullOrEmpty(v.sNoteAggBis)))
          {
            writer.WriteElementString("note1", XMLUtil.stringToxml(string.IsNullOrEmpty(v.sNoteAgg) ? v.sNoteAggBis : v.sNoteAgg));
            writer.WriteElementString("note2", XMLUtil.stringToxml(string.IsNullOrEmpty(v.sNoteAggBis) ? v.sNoteAgg : v.sNoteAggBis));
          }


          // The unit is skipped only when null or empty, so the default " " is written.
          if (!string.IsNullOrEmpty(v.sUmis))
          {
            writer.WriteElementString("um1", XMLUtil.stringToxml(v.sUmis));
          }


          // Digital variables write two state elements, val 0 and val 1, but only when both states
          // have a label in at least one language.
          if (v.isDigital())
          {
            if ((!string.IsNullOrEmpty(v.sDescStato0) || !string.IsNullOrEmpty(v.sDescStato0Bis)) &&
                (!string.IsNullOrEmpty(v.sDescStato1) || !string.IsNullOrEmpty(v.sDescStato1Bis))
               )
            {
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
          }
          else if (v.isFormatLONGnotFloat() && v.psParam.ED.discreteType == 1 && v.psParam.ED.discreteVal.Count > 0)
          {
            foreach (CVariabile.DISCRETEVAL d in v.psParam.ED.discreteVal)
            {
              writer.WriteStartElement("state");
              writer.WriteElementString("val", XMLUtil.stringToxml(d.value));
              writer.WriteElementString("desc1", XMLUtil.stringToxml(string.IsNullOrEmpty(d.desc) ? d.descBis : d.desc));
              writer.WriteElementString("desc2", XMLUtil.stringToxml(string.IsNullOrEmpty(d.descBis) ? d.desc : d.descBis));
              writer.WriteEndElement();
            }
          }
        }
        catch (OutOfMemoryException)
        {
          Logger.CheckOutOfMemory();
        }
        catch (Exception ex1)
        {
          Logger.Log(MethodBase.GetCurrentMethod(), ex1);
          return;
        }
        // Closes the var element opened above.
        if (writeHeadTail)
        {
          writer.WriteEndElement();
        }
      }
    }

    /// <summary>
    /// per ora solo per LV
    /// </summary>
    public static void readVar(XmlNode subblkvar, CManager.Variabile v)
    {
      // Applies the known child elements of subblkvar to v. Other names such as num or mb are
      // ignored, and a null v changes nothing. v's logic type and ED format must already be set,
      // because they decide whether a state element becomes a digital label or a discrete value.
      try
      {
        foreach (XmlNode smallBlk in subblkvar.ChildNodes)
        {
          switch (smallBlk.Name.Trim())
          {
            case "desc1":
              if (v != null)
                v.sDescrizione = XMLUtil.innerText(smallBlk);
              break;
            case "desc2":
              if (v != null)
                v.sDescrizioneBis = XMLUtil.innerText(smallBlk);
              break;
            case "note1":
              if (v != null)
                v.sNoteAgg = XMLUtil.innerText(smallBlk);
              break;
            case "note2":
              if (v != null)
                v.sNoteAggBis = XMLUtil.innerText(smallBlk);
              break;
            case "um1":
              if (v != null)
                v.sUmis = XMLUtil.innerText(smallBlk);
              break;
            case "state":
              if (v != null)
              {
                if (v.isDigital())
                {
                  // val "0" sets state 0, and any other value, not only "1", sets state 1. A state
                  // with no val child throws; the exception is logged and the remaining children
                  // are skipped.
                  if (smallBlk.SelectSingleNode("val").InnerText.Trim() == "0")
                  {
                    v.sDescStato0 = XMLUtil.innerText(smallBlk.SelectSingleNode("desc1"));
                    v.sDescStato0Bis = XMLUtil.innerText(smallBlk.SelectSingleNode("desc2"));
                  }
                  else
                  {
                    v.sDescStato1 = XMLUtil.innerText(smallBlk.SelectSingleNode("desc1"));
                    v.sDescStato1Bis = XMLUtil.innerText(smallBlk.SelectSingleNode("desc2"));
                  }
                }
                else if (v.isFormatLONGnotFloat())
                {
                  // Turns on discrete labels and merges the entry: addValL1xls creates or updates
                  // the primary label, then addValL2xls finds the same value and sets the
                  // secondary one. discreteVal must already exist.
                  v.psParam.ED.discreteType = 1;
                  v.psParam.ED.addValL1xls(XMLUtil.innerText(smallBlk.SelectSingleNode("val")) + "=" + XMLUtil.innerText(smallBlk.SelectSingleNode("desc1")));
                  v.psParam.ED.addValL2xls(XMLUtil.innerText(smallBlk.SelectSingleNode("val")) + "=" + XMLUtil.innerText(smallBlk.SelectSingleNode("desc2")));
                }
              }
              break;
            case "secLev":
              if (v != null)
              {
                // Parsed with SimulateVal.Val and truncated to int.
                v.AuthLevel = (int)SimulateVal.Val(XMLUtil.innerText(smallBlk));
              }
              break;
          }
        }
      }
      catch (OutOfMemoryException)
      {
        Logger.CheckOutOfMemory();
      }
      catch (Exception ex1)
      {
        Logger.Log(MethodBase.GetCurrentMethod(), ex1);
        return;
      }
    }

    /// <summary>
    /// Restituisce true se la variabile è di tipo LV:7 o ED:8 con pnEdDatiStarbox diverso da FV
    /// </summary>
    public bool isFormatLONGnotFloat()
    {
      // Long formats are LV, and ED whose device-side format is anything but FV, which includes
      // BV, LLV and DBL. Every other type, digital ones included, returns false. Callers that must
      // treat ED/BV as digital test isDigital first.
      bool ret = false;
      if (this.varTypeLogic == CVariabile.ECanTypeLog.AI || this.varTypeLogic == CVariabile.ECanTypeLog.FV)
      {
        ret = false;
      }
      else if (this.varTypeLogic == CVariabile.ECanTypeLog.LV)
      {
        ret = true;
      }
      else if (this.varTypeLogic == CVariabile.ECanTypeLog.ED)
      {

        if (this.psParam.ED.pnEdDatiStarbox == CVariabile.EDSBVar.FV)
        {
          ret = false;
        }
        else
        {
          ret = true;
        }
      }

      return ret;
    }

    public bool isAnalog()
    {
      return isAnalog(this.varTypeLogic);
    }

		/// <summary>
		/// Only AI and AO count as analog; FV and float ED variables do not.
		/// </summary>
		public static bool isAnalog(CVariabile.ECanTypeLog varTypeLogic)
		{
			
				bool ret = false;
				ret = false;
				if (varTypeLogic == CVariabile.ECanTypeLog.AI || varTypeLogic == CVariabile.ECanTypeLog.AO)
				{
					ret = true;
				}
        return ret;
		}

    public bool isDigital()
    {
      return isDigital(this.varTypeLogic, this.psParam.ED.pnEdDatiStarbox);
    }

    /// <summary>
    /// The default pnEdDatiStarbox is BV, so calling this with ED and no second argument returns
    /// true.
    /// </summary>
    public static bool isDigital(CVariabile.ECanTypeLog varTypeLogic, CVariabile.EDSBVar pnEdDatiStarbox = CVariabile.EDSBVar.BV)
    {
      bool ret = false;
      ret = false;
      if (varTypeLogic == CVariabile.ECanTypeLog.DI || varTypeLogic == CVariabile.ECanTypeLog.BV|| varTypeLogic == CVariabile.ECanTypeLog.DO)
      {
        ret = true;
      }
      else if (varTypeLogic == CVariabile.ECanTypeLog.ED && pnEdDatiStarbox == CVariabile.EDSBVar.BV)
      {
        ret = true;
      }
      return ret;
    }

    /// <summary>
    /// Only BV, LV and FV count. ED is not virtual, which is how ED_Virtual_Transform tells its two
    /// directions apart.
    /// </summary>
    public static bool isVirtual(CVariabile.ECanTypeLog varTypeLogic)
    {
      return varTypeLogic == CVariabile.ECanTypeLog.BV || varTypeLogic == CVariabile.ECanTypeLog.LV || varTypeLogic == CVariabile.ECanTypeLog.FV;
    }

    /// <summary>
    /// Toggles between a virtual type and ED. BV, LV and FV become ED with the matching device-side
    /// format, and a zero scale is set to 1; only BV also sets the external format to COIL. ED goes
    /// back through EDtoStandard. Example: FV with scale 0 becomes ED/FV with scale 1, and a second
    /// call makes it FV again.
    /// </summary>
    public void ED_Virtual_Transform()
    {
      if (isVirtual())
      {
        if (isDigital())
        {
          this.varTypeLogic = ECanTypeLog.ED;
          this.psParam.ED.pnEdDatiStarbox = EDSBVar.BV;
          this.psParam.ED.pnEdDatiDEV = EDDevVar.COIL;

          if (this.psParam.ED.pfEdFScala == 0)
            this.psParam.ED.pfEdFScala = 1;

        }
        else if (isFormatLONGnotFloat())
        {
          this.varTypeLogic = ECanTypeLog.ED;
          this.psParam.ED.pnEdDatiStarbox = EDSBVar.LV;

          if (this.psParam.ED.pfEdFScala == 0)
            this.psParam.ED.pfEdFScala = 1;
        }
        else
        {
          this.varTypeLogic = ECanTypeLog.ED;
          this.psParam.ED.pnEdDatiStarbox = EDSBVar.FV;

          if (this.psParam.ED.pfEdFScala == 0)
            this.psParam.ED.pfEdFScala = 1;

        }
      }
      else if (this.varTypeLogic == CVariabile.ECanTypeLog.ED)
      {
        this.varTypeLogic = this.EDtoStandard();
      }
    }
    /// <summary>
    /// Static form that forwards to the instance method.
    /// </summary>
    public static void ED_Virtual_Transform(ref CManager.Variabile vVar)
    {
      vVar.ED_Virtual_Transform();
    }

    public bool isVirtual()
    {
      return isVirtual(this.varTypeLogic);
    }

    /// <summary>
    /// The physical types: AI, AO, DI, DO and CNT.
    /// </summary>
    public bool isFisic()
    {
      if (this.varTypeLogic == CVariabile.ECanTypeLog.AI ||
      this.varTypeLogic == CVariabile.ECanTypeLog.AO ||
      this.varTypeLogic == CVariabile.ECanTypeLog.DI ||
      this.varTypeLogic == CVariabile.ECanTypeLog.DO ||
      this.varTypeLogic == CVariabile.ECanTypeLog.CNT)
      {
        return true;
      }
      else
      {
        return false;
      }
    }

		public static bool isFisic(CVariabile.ECanTypeLog varTypeLogic)
		{
				
					if (varTypeLogic == CVariabile.ECanTypeLog.AI ||
					varTypeLogic == CVariabile.ECanTypeLog.AO ||
					varTypeLogic == CVariabile.ECanTypeLog.DI ||
					varTypeLogic == CVariabile.ECanTypeLog.DO ||
					varTypeLogic == CVariabile.ECanTypeLog.CNT)
					{
						return true;
					}
					else
					{
						return false;
					}
				
		}



    /// <summary>
    /// For a DI, finds the counter whose bandierina equals this input's terminal: a DI at lMBAddr 3
    /// (terminal 4) matches a CNT with bandierina 4. Variables that are not DI, and DIs with no
    /// match, return null.
    /// </summary>
    public CManager.Variabile isDirezioneCnt(CListVar arrvar)
    {
      if (this.varTypeLogic == CVariabile.ECanTypeLog.DI)
      {
        return arrvar.Find(var => var.psParam.CNT.bandierina == this.getMorsetto() && var.varTypeLogic == CVariabile.ECanTypeLog.CNT);
      }
      return null;
    }

    /// <summary>
    /// Restituisce il morsetto su cui è montata la variabile FISICA sul DEVICE
    /// </summary>
    /// <returns>Numero del morsetto del DEVICE su cui è montato l'ingresso</returns>
    public int getMorsetto()
    {
      // Terminal numbers start at 1. I/O types use lMBAddr+1, and counters take two addresses per
      // terminal from 970, so 974 gives ((974-970)/2)+1 = 3. Other types return 0.
      // getMBAddrfromMorsetto is the inverse.
      if (this.varTypeLogic == CVariabile.ECanTypeLog.DI || this.varTypeLogic == CVariabile.ECanTypeLog.AI ||
          this.varTypeLogic == CVariabile.ECanTypeLog.AO || this.varTypeLogic == CVariabile.ECanTypeLog.DO)
      {
        return this.lMBAddr + 1;
      }
      else if (this.varTypeLogic == CVariabile.ECanTypeLog.CNT)
      {
        return ((this.lMBAddr - 970) / 2) + 1;
      }
      return 0;
    }

    /// <summary>
    /// Non-ED types come back unchanged here, whereas EDtoStandard would map DI to BV and AI to FV.
    /// </summary>
    public ECanTypeLog varTypelogictoStandard()
    {
      if (this.varTypeLogic == ECanTypeLog.ED)
        return EDtoStandard();
      else
        return this.varTypeLogic;
    }

    /// <summary>
    /// Order matters: ED/BV passes both isDigital and isFormatLONGnotFloat, so the digital test
    /// comes first. LLV and DBL collapse to LV. Non-ED types also get an answer, e.g. DI gives BV
    /// and AI gives FV.
    /// </summary>
    public ECanTypeLog EDtoStandard()
    {
      if (this.isDigital())
        return ECanTypeLog.BV;
      else if (this.isFormatLONGnotFloat())
        return ECanTypeLog.LV;
      else
        return ECanTypeLog.FV;
    }

    /// <summary>
    /// Turns a DI into a counter on the same terminal. With morsetto 0, DI address 2 becomes
    /// 2×2+970 = 974; with morsetto 3 the address is also 974. The alarm flag is cleared.
    /// </summary>
    public void DItoCNT(int morsetto = 0)
    {
      if (morsetto == 0)
      {
        this.varTypeLogic = CVariabile.ECanTypeLog.CNT;
        this.lMBAddr = this.lMBAddr * 2 + 970;
      }
      else
      {
        this.varTypeLogic = CVariabile.ECanTypeLog.CNT;
        this.lMBAddr = ((morsetto - 1) * 2 + 970);
      }
      this.bAllarme = false;
    }

    /// <summary>
    /// Reverse of DItoCNT: 974 gives (974-970)/2 = 2, or morsetto-1 when a terminal is given.
    /// bAllarme is left as it is, so an alarm cleared by DItoCNT stays cleared.
    /// </summary>
    public void CNTtoDI(int morsetto = 0)
    {
      if (morsetto == 0)
      {
        this.varTypeLogic = CVariabile.ECanTypeLog.DI;
        this.lMBAddr = (this.lMBAddr - 970) / 2;
      }
      else
      {
        this.varTypeLogic = CVariabile.ECanTypeLog.DI;
        this.lMBAddr = (int)(morsetto - 1);
      }
    }

    /// <summary>
    /// Restituisce il numero  di storici che deve avere la variabile 
    /// </summary>
    /// <returns>Numero dello storico</returns>
    public int nHist()
    {
      // Counts the enabled history slots of non-digital, non-AO variables and, for counters, adds
      // the counts of derived variables. Each counted slot is normalised in place by
      // CheckHistVarFormat, so calling this can change psHist types.
      int n = 0;
      if (!this.isDigital() && this.varTypeLogic != CVariabile.ECanTypeLog.AO)
      {
          for (int i = 0; i < this.psHist.Length; i++)
          {
            if (this.psHist[i].enabled)
            {
              this.CheckHistVarFormat(ref this.psHist[i], i);
              n++;
            }
          }
      }
      if (this.varTypeLogic == CVariabile.ECanTypeLog.CNT && this.psParam.CNT.derived != null)
      {
        foreach (CManager.Variabile v in this.psParam.CNT.derived)
        {
          if (v != null)
            n += v.nHist();
        }
      }
      return n;
    }

    /// <summary>
    /// Same count without derived variables.
    /// </summary>
    public int nHistLev0()
    {
      int n = 0;
      if (!this.isDigital() && this.varTypeLogic != CVariabile.ECanTypeLog.AO)
      {
        for (int i = 0; i < this.psHist.Length; i++)
        {
          if (this.psHist[i].enabled)
          {
            this.CheckHistVarFormat(ref this.psHist[i], i);
            n++;
          }
        }
      }
      return n;
    }

    /// <summary>
    /// One-line summary of the enabled slots, plus a flag for counts above 32766. MIN, MED and MAX
    /// slots with no sampling time get 30 s first. Example: MED, MONTH1, N300 with sampling 30
    /// gives "MED(8640# 300s 10n) ". getnumSample may store the computed count as it runs.
    /// </summary>
    public string sHistLev0(out bool over32k)
    {
      string str = "";
      over32k = false;
      if (!this.isDigital() && this.varTypeLogic != CVariabile.ECanTypeLog.AO)
      {
        for (int i = 0; i < this.psHist.Length; i++)
        {
          if (this.psHist[i].enabled)
          {
            if (this.psHist[i].plTimeSampling <= 0)
            {
              if (this.psHist[i].type == EHistType.MIN || this.psHist[i].type == EHistType.MED || this.psHist[i].type == EHistType.MAX)
              {
                this.psHist[i].plTimeSampling = 30;
              }
            }
            str += this.psHist[i].type.ToString() + "(" +
            this.psHist[i].getnumSample().ToString() + "# " +
          PSHist.SecFreqStorefromCode(this.psHist[i].plTimeIntervalStore).ToString() + "s" + ((
            this.psHist[i].type == EHistType.MIN || this.psHist[i].type == EHistType.MED || this.psHist[i].type == EHistType.MAX
            ) ?
          " " + (PSHist.SecFreqStorefromCode(this.psHist[i].plTimeIntervalStore) / this.psHist[i].plTimeSampling).ToString() +
          "n" : "")
          +
          ") ";

            if (this.psHist[i].getnumSample() > 32766)
              over32k = true;
          }
        }
      }
      return str;
    }

    /// <summary>
    /// Calculus HF
    /// </summary>
    /// <returns>Punti superiori massimi fsso HF </returns>
    public int nPuntiSupHFScost()
    {
      // Converts fScostSup from engineering units to raw points as
      // (plPuntiSup-plPuntiInf)/(max-min)×(fScostSup-min), truncated toward zero. Points 0..10000
      // over 0..10 with fScostSup 11 give 11000. plPuntiInf is not added. Returns 0 when HF is off
      // or the range is zero.
      if ((this.psParam.ANL.dFondoScala_max - this.psParam.ANL.dFondoScala_min) != 0 && this.psParam.HF.bAbilita)
      {
        return (int)((((double)(this.psParam.ANL.plPuntiSup - this.psParam.ANL.plPuntiInf)) / (this.psParam.ANL.dFondoScala_max - this.psParam.ANL.dFondoScala_min)) *
        (this.psParam.HF.fScostSup - this.psParam.ANL.dFondoScala_min));
      }
      else
      {
        return 0;
      }
    }

    /// <summary>
    /// Calculus HF
    /// </summary>
    /// <returns>Punti inferiori massimi fsso HF </returns>
    public int nPuntiInfHFScost()
    {
      // Same formula for fScostInf: fScostInf -1 with points 0..10000 over 0..10 gives -1000.
      if ((this.psParam.ANL.dFondoScala_max - this.psParam.ANL.dFondoScala_min) != 0 && this.psParam.HF.bAbilita)
      {
        return (int)((((double)(this.psParam.ANL.plPuntiSup - this.psParam.ANL.plPuntiInf)) / (this.psParam.ANL.dFondoScala_max - this.psParam.ANL.dFondoScala_min)) *
        (this.psParam.HF.fScostInf - this.psParam.ANL.dFondoScala_min));
      }
      else
      {
        return 0;
      }
    }

    /// <summary>
    /// Calculus HF: imposta lo scostamento superiore a partire dai punti
    /// </summary>
    public void nIngSupHFScost(int punti)
    {
      // Inverse of nPuntiSupHFScost: fScostSup = (max-min)/(plPuntiSup-plPuntiInf)×punti + min, so
      // 11000 points on the example range give 11. Sets 0 when HF is off or the point range is
      // zero.
      if ((this.psParam.ANL.plPuntiSup - this.psParam.ANL.plPuntiInf) != 0 && this.psParam.HF.bAbilita)
      {
        this.psParam.HF.fScostSup = (((double)(this.psParam.ANL.dFondoScala_max - this.psParam.ANL.dFondoScala_min)) / (this.psParam.ANL.plPuntiSup - this.psParam.ANL.plPuntiInf)) * punti + this.psParam.ANL.dFondoScala_min;
      }
      else
      {
        this.psParam.HF.fScostSup = 0;
      }
    }

    /// <summary>
    /// Calculus HF: imposta lo scostamento inferiore a partire dai punti
    /// </summary>
    public void nIngInfHFScost(int punti)
    {
      // Same inverse for fScostInf.
      if ((this.psParam.ANL.plPuntiSup - this.psParam.ANL.plPuntiInf) != 0 && this.psParam.HF.bAbilita)
      {
        this.psParam.HF.fScostInf = (((double)(this.psParam.ANL.dFondoScala_max - this.psParam.ANL.dFondoScala_min)) / (this.psParam.ANL.plPuntiSup - this.psParam.ANL.plPuntiInf)) * punti + this.psParam.ANL.dFondoScala_min;
      }
      else
      {
        this.psParam.HF.fScostInf = 0;
      }
    }

    /// <summary>
    /// Restituisce true se la variabile è di tipo DI ed è collegata ai morsetti 1-6 di AQL
    /// </summary>
    public static bool isToReversedDI(CManager.DeviceMainInfo.HWV hw, CVariabile.ECanTypeLog logic, int morsetto)
    {
      // True only for DI terminals 1..6 on hardware that is exactly AQL, not on every AQL-like
      // model.
      if (morsetto <= 6 &&
          morsetto > 0 &&
          hw == CManager.DeviceMainInfo.HWV.AQL &&
          logic == CVariabile.ECanTypeLog.DI
         )
        return true;
      return false;
    }

    /// <summary>
    /// Se la variabile è di tipo DI ed è collegata ai morsetti 1-6 di AQL ritorna 7 - morsetto, altrimenti morsetto
    /// </summary>
    public static int convertMorsettoReversedDI(CManager.DeviceMainInfo.HWV hw, CVariabile.ECanTypeLog logic, int morsetto)
    {
      // Mirrors those terminals, 1↔6, 2↔5, 3↔4; applying it twice gives back the original
      // terminal.
      if (morsetto <= 6 &&
          morsetto > 0 &&
          hw == CManager.DeviceMainInfo.HWV.AQL &&
          logic == CVariabile.ECanTypeLog.DI
         )
        return 7 - morsetto;
      return morsetto;
    }

    public static int convertModbusReversedDI(CManager.DeviceMainInfo.HWV hw, CVariabile.ECanTypeLog logic, int lMB)
    {
      // Same mirror on addresses 0..5: 0↔5, 1↔4, 2↔3.
      if (lMB <= 5 &&
          lMB >= 0 &&
          hw == CManager.DeviceMainInfo.HWV.AQL &&
          logic == CVariabile.ECanTypeLog.DI
         )
        return 5 - lMB;
      return lMB;
    }

    public static int convertModbusReversedCNTold(CManager.DeviceMainInfo.HWV hw, CVariabile.ECanTypeLog logic, int lMB)
    {
      // Mirrors counter addresses 970..980 on AQL-like hardware: 970↔980, 972↔978.
      if (lMB <= 970 + 10 &&
          lMB >= 970 &&
          CManager.DeviceMainInfo.isAqlLike(hw) &&
          logic == CVariabile.ECanTypeLog.CNT
         )
        return 970 + 10 - (lMB - 970);
      return lMB;
    }

    /// <summary>
    /// Imposta l'indirizzo della variabile a partire dal morsetto del DEVICE
    /// </summary>
    /// <param name="morsetto">Numero del morsetto del DEVICE</param>
    public void setMBAddrfromMorsetto(int morsetto)
    {
      this.lMBAddr = CVariabile.getMBAddrfromMorsetto(morsetto, this.varTypeLogic);
    }

    /// <summary>
    /// Inverse of getMorsetto: terminal 3 gives address 2 for I/O types and (3-1)×2+970 = 974 for
    /// counters. Other types give 0.
    /// </summary>
    public static int getMBAddrfromMorsetto(int morsetto, CVariabile.ECanTypeLog varTypeLogic)
    {
      if (varTypeLogic == CVariabile.ECanTypeLog.DI || varTypeLogic == CVariabile.ECanTypeLog.AI ||
          varTypeLogic == CVariabile.ECanTypeLog.AO || varTypeLogic == CVariabile.ECanTypeLog.DO)
      {
        return morsetto - 1;
      }
      else if (varTypeLogic == CVariabile.ECanTypeLog.CNT)
      {
        return ((morsetto - 1) * 2) + 970;
      }
      return 0;
    }

    /// <summary>
    /// Normalises a history slot type in three steps, applied in order. Counters get a type fixed
    /// by slot index, matching indexfromType. EXT on any type other than ED, LV, BV and FV becomes
    /// IST for AI and HF otherwise. Last, HF survives only on an AI with HF enabled, so a DI slot
    /// set to EXT goes EXT→HF→IST in one call.
    /// </summary>
    public void CheckHistVarFormat(ref CVariabile.PSHist sHist, int index)
    {
      if (this.varTypeLogic == CVariabile.ECanTypeLog.CNT)
      {
        if (index == 0)
        {
          sHist.type = CVariabile.EHistType.DELTA_PESATO;
        }
        else if (index == 1)
        {
          sHist.type = CVariabile.EHistType.DELTA_NON_PESATO;
        }
        else if (index == 3)
        {
          sHist.type = CVariabile.EHistType.DELTA_CORRETTO;
        }
        else
        {
          sHist.type = CVariabile.EHistType.IST;
        }
      }
      if (this.varTypeLogic != CVariabile.ECanTypeLog.ED && this.varTypeLogic != CVariabile.ECanTypeLog.LV && this.varTypeLogic != CVariabile.ECanTypeLog.BV && this.varTypeLogic != CVariabile.ECanTypeLog.FV)
      {
        if (sHist.type == CVariabile.EHistType.EXT)
        {
          if (this.varTypeLogic != CVariabile.ECanTypeLog.AI)
            sHist.type = CVariabile.EHistType.HF;
          else
            sHist.type = CVariabile.EHistType.IST;
        }
      }
      if (this.varTypeLogic != CVariabile.ECanTypeLog.AI || !this.psParam.HF.bAbilita)
      {
        if (sHist.type == CVariabile.EHistType.HF)
          sHist.type = CVariabile.EHistType.IST;
      }

    }

    /// <summary>
    /// Formato del dato sul dispositivo esterno
    /// </summary>
    public enum EDDevVar
    {
      /// <summary>
      /// Codes are explicit, and 42 and 43 are unused. TOTEDDevVar and the label tables assume the
      /// highest code is 50.
      /// </summary>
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
      ASCII_NUM = 44,
      ALARM_CODE_3BIT = 45,
      FLOAT_S7 = 46,
      S5TIME = 47,
      BCDWORD = 48,
      BCDWORD_X = 49,
      BCDBYTE = 50,
    }

    /// <summary>
    /// Formato del dato lato dispositivo configurato
    /// </summary>
    public enum EDSBVar
    {
      /// <summary>
      /// BV is 0, so a variable whose ED part was never set reports BV here. LLV and DBL are 18 and
      /// 19.
      /// </summary>
      LV = 2,
      FV = 3,
      BV = 0,
      DBL = 19,
      LLV = 18,
    }

    /// <summary>
    /// Uso del dato ED lato dispositivo: NO_USE è il formato bit (BV), cioè nessun valore numerico
    /// </summary>
    public static class EPaEdDatiStarbox
    {
      public const EDSBVar NO_USE = EDSBVar.BV;
    }

		/// <summary>
		/// Text of the analog input type, through getDescCanType.
		/// </summary>
		public string GetTextTypeMorsetto()
		{
			return CVariabile.getDescCanType(this.psParam.ANL.tipo);
		}

    /// <summary>
    /// Combo item that displays Text, since ComboBox shows ToString. Value carries the code, which
    /// getlistItem fills as a string.
    /// </summary>
    public class ComboboxItem
    {
      public string Text { get; set; }
      public object Value { get; set; }

      public ComboboxItem()
      {

      }

      public ComboboxItem(string text, object value)
      {
        Text = text;
        Value = value;
      }

      public override string ToString()
      {
        return Text;
      }
    }
  }
}
