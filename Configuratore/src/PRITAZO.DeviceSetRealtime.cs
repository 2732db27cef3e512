/*
 * Pushes VIS parameter values to a device and builds VisPar arrays from realtime variables. Each
 * setParamVIS overload first reads the current values through getParamVIS and calls
 * ImpostaParamVis only for indices whose read and desired values differ, so unchanged parameters
 * are not rewritten. The getParamVIS overloads over a RealtimeVar list map each variable to one
 * VisPar, in list order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using static Configuratore.VisPar;

namespace Configuratore
{
    public static partial class PRITAZO
    {
        /// <summary>
        /// Writes only the indices listed in vals. An exception at one index is logged with that
        /// index, and the loop goes on to the next index.
        /// </summary>
        public static void setParamVIS(ref CManager.Device d, VisPar[] visPar, int[] vals)
        {
            VisPar[] visparread = getParamVIS(ref d, vals);
            // res is shared by reference across every ImpostaParamVis call in this loop, starting
            // at -1.
            int res = -1;
            for (int i = 0; i < visPar.Count(); i++)
            {
                try
                {
                    // Indices not in vals are skipped even when visPar has an entry there.
                    if (vals.Contains(i))
                    {
                        if (visparread[i] != null)
                        {

                            if (visPar[i] != null)
                            {
                                // Values are compared as trimmed text, so a value whose text
                                // differs only by surrounding spaces counts as unchanged and is
                                // not written.
                                if (visparread[i].getval().ToString().Trim() != visPar[i].getval().ToString().Trim())
                                {
                                    ImpostaParamVis(ref d, ref visPar, ref res, i);
                                }
                            }
                        }

                    }



                }
                catch (Exception ex)
                {
                    Logger.Log(MethodBase.GetCurrentMethod(), "error inde = " + i.ToString() + " " + ex);
                }
            }
        }
        /// <summary>
        /// Same as the list overload, but the indices are the inclusive range min to max.
        /// </summary>
        public static void setParamVIS(ref CManager.Device d, VisPar[] visPar,int min,int max)
        {
            VisPar[] visparread = getParamVIS(ref d, min, max);
            int res = -1;
            int i;
            for (i = 0; i < visPar.Count(); i++)
            {
                try
                {
                    // The range is inclusive: min 10 and max 12 check indices 10, 11 and 12.
                    if (i >= min && i <= max)
                    {
                        if (visparread[i] != null)
                        {

                            if (visPar[i] != null)
                            {
                                if (visparread[i].getval().ToString().Trim() != visPar[i].getval().ToString().Trim())
                                {
                                    ImpostaParamVis(ref d, ref visPar, ref res, i);
                                    // The loop stops after the first changed parameter that has
                                    // reqUpdateOnChange set, so later indices in the range are not
                                    // written by this call.
                                    if(visPar[i].reqUpdateOnChange) // nel caso ci sono stati cabiamneti di allarmi blocchi etc ..  devo leggere di nuovo tutto 
                                    {
                                        break; // esco dal ciclo 
                                    }
                                }
                            }
                        }

                    }

                }
                catch (Exception ex)
                {
                    Logger.Log(MethodBase.GetCurrentMethod(), "error inde = " + i.ToString() + " " + ex);
                }
            }
        }

        public static int getNumParamVIS(ref CManager.Device d)
        {
            // Returns a fixed count and never reads the device.
            return 1637;
        }
        public static VisPar[] getParamVIS(ref List<RealtimeVar> rtList)
        {
            getParamVIS(out VisPar[] visPar, ref rtList);
            return visPar;
        }

        public static void getParamVIS(out VisPar[] visPar, ref List<RealtimeVar> rtList)
        {
            // The array has one slot per RealtimeVar, filled in list order.
            visPar = new VisPar[rtList.Count];
            int cnt = 0;
            foreach (RealtimeVar r in rtList)
            {
                // DI and BV variables become INT entries holding 1 or 0. All others become DOUBLE
                // entries holding the analog value.
                if (r.eLogic == CVariabile.ECanTypeLog.DI || r.eLogic == CVariabile.ECanTypeLog.BV)
                {
                    // An invalid variable keeps its value, but " - NOTVALID -" is appended to its
                    // description.
                    visPar[cnt] = new VisPar(VisPar.TipoDato.INT,r.descr + (r.bValid?"":"- NOTVALID -"),r.bValoreDigit == true ? 1 : 0, true, true, false, false);
                }
                else
                {
                    visPar[cnt] = new VisPar(VisPar.TipoDato.DOUBLE, r.descr + (r.bValid ? "" : "- NOTVALID -"), r.dValoreAnalog, true, true, false, false);
                }


                cnt++;
            }
        }
    }
}
