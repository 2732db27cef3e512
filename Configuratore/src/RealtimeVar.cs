/*
 * Keeps one live reading per pair of logic type and address in a caller-owned list. Every
 * refreshValue overload goes through check, which finds the entry for the pair or appends a new
 * one, then stamps the time, the validity and one kind of value. Entries are updated in place, so
 * other holders of the same object see the new values.
 */
using System;
using System.Collections.Generic;

namespace Configuratore
{
    [Serializable]
    public class RealtimeVar
    {
        public CVariabile.ECanTypeLog eLogic;
        public string descr = "";
        public int address;
        public bool bValoreDigit;
        public double dValoreAnalog;
        public int iValorePunti;
        public bool bValid;
        public DateTime timestamp;

        public RealtimeVar()
        {
        }

        /// <summary>
        /// All fields are value types or strings, so the copy shares no mutable state with the
        /// original.
        /// </summary>
        public RealtimeVar clone()
        {
            return new RealtimeVar
            {
                eLogic = this.eLogic,
                descr = this.descr,
                address = this.address,
                bValoreDigit = this.bValoreDigit,
                dValoreAnalog = this.dValoreAnalog,
                iValorePunti = this.iValorePunti,
                bValid = this.bValid,
                timestamp = this.timestamp
            };
        }
        public static void refreshValue(ref List<RealtimeVar> rtList, CVariabile.ECanTypeLog eLogi, int addres, double valore, bool valid, DateTime ts, string desc ="")
        {
            RealtimeVar rtV = check(ref rtList, eLogi, addres, desc);
            rtV.timestamp = ts;
            rtV.dValoreAnalog = valore;
            rtV.bValid = valid;
        }
        public static void refreshValue(ref List<RealtimeVar> rtList, CVariabile.ECanTypeLog eLogi, int addres, bool valore, bool valid, DateTime ts, string desc = "")
        {
            RealtimeVar rtV = check(ref rtList, eLogi, addres, desc);
            rtV.timestamp = ts;
            rtV.bValoreDigit = valore;
            rtV.bValid = valid;
        }

        public static void refreshValue(ref List<RealtimeVar> rtList, CVariabile.ECanTypeLog eLogi, int addres, int valorePunti, int puntiCSI, int puntiCSS, double CSI, double CSS, bool valid, DateTime ts, string desc = "")
        {
            RealtimeVar rtV = check(ref rtList, eLogi, addres, desc);
            rtV.timestamp = ts;
            rtV.iValorePunti = valorePunti;
            rtV.bValid = valid;
            // Linear scaling of raw points to engineering units: with 2000 points on a 0 to 4000
            // point range mapped to 0 to 10, the result is 2000/4000 × 10 + 0 = 5.0. Equal point
            // limits give Infinity or NaN, since double division does not throw.
            rtV.dValoreAnalog = ((double)(valorePunti - puntiCSI) / (double)(puntiCSS - puntiCSI)) * (CSS - CSI) + CSI;
        }

        /// <summary>
        /// The list is changed in place by Add and never reassigned. An empty desc keeps the stored
        /// description; a non-empty one replaces it. Without any description the label defaults to
        /// the type name plus address + 1, so AI at address 0 becomes "AI1".
        /// </summary>
        private static RealtimeVar check(ref List<RealtimeVar> rtList, CVariabile.ECanTypeLog eLogi, int addres, string desc = "")
        {
            RealtimeVar rtV = rtList.Find(
                            delegate(RealtimeVar p)
                            {
                                return (p.eLogic == eLogi && p.address == addres);
                            });
            if (rtV == null)
            {
                rtV = new RealtimeVar();
                rtV.address = addres;
                rtV.eLogic = eLogi;
                rtList.Add(rtV);
            }
            if (desc != string.Empty && rtV.descr != desc) rtV.descr = desc;
            if (rtV.descr == string.Empty)
                rtV.descr = rtV.eLogic.ToString() + (rtV.address + 1).ToString();

            return rtV;
        }
    }
}
