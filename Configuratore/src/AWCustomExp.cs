/*
 * Settings of an AW_LOG channel read from the generic expansion: expansion and register
 * address, Modbus area (2 IR, 3 HR), data format and scale. The data formats are the codes of
 * the external-device formats (CVariabile.EDDevVar) that the expansion reads; comboVars and
 * comboVals list them for the editor, and the two converters give the logic type of the
 * engineering-unit variable and the history format.
 */
using System;

namespace Configuratore
{
    [Serializable]
    public class AWCustomExp
    {
        public int IndirizzoEspansione = 1;
        public int IndirizzoVar = 0;
        public int AreaModbus = 3;
        public int FormatoDato = (int)CVariabile.EDDevVar.FLOAT;
        public int FondoScalaInf = 0;
        public int FondoScalaSup = 100;

        public static readonly string[] comboVars = new string[] { "WORD", "Signed WORD", "DWORD", "Signed DWORD", "FLOAT", "FLOAT word swap" };
        public static readonly int[] comboVals = new int[] {
            (int)CVariabile.EDDevVar.WORD, (int)CVariabile.EDDevVar.Signed_WORD,
            (int)CVariabile.EDDevVar.DWORD, (int)CVariabile.EDDevVar.Signed_DWORD,
            (int)CVariabile.EDDevVar.FLOAT, (int)CVariabile.EDDevVar.FLOAT_word_swap };

        public AWCustomExp clone()
        {
            return (AWCustomExp)this.MemberwiseClone();
        }

        private static bool isFloat(int formatoDato)
        {
            return formatoDato == (int)CVariabile.EDDevVar.FLOAT || formatoDato == (int)CVariabile.EDDevVar.FLOAT_word_swap;
        }

        /// <summary>
        /// FV for the float formats, LV for the integer ones
        /// </summary>
        public static CVariabile.ECanTypeLog GetTypeLogFromGenericExpVar(int formatoDato)
        {
            return isFloat(formatoDato) ? CVariabile.ECanTypeLog.FV : CVariabile.ECanTypeLog.LV;
        }

        /// <summary>
        /// FLOAT for the float formats, LNG for the integer ones
        /// </summary>
        public static CVariabile.EHistVarTypeSBOX GetEHistVarTypeSBOXFromGenericExpVar(int formatoDato)
        {
            return isFloat(formatoDato) ? CVariabile.EHistVarTypeSBOX.FLOAT : CVariabile.EHistVarTypeSBOX.LNG;
        }
    }
}
