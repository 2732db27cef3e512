/*
 * Exposes a varBlock's settings as an ordered VisPar array and writes edited values back, with a
 * fixed index for each field. getNumParamVIS fixes the array length from the block's function:
 * VARTABLE blocks get five entries, ending with a suffix, and all others get four. getParamVIS and
 * setParamVIS must agree on that layout, since setParamVIS reads entries by index alone.
 */
using static Configuratore.CBlocks;
using System.Linq;
using Configuratore.Properties;
using static Configuratore.CBlocks.varBlock;

namespace Configuratore
{
    public static partial class PRITAZO
    {

        /// <summary>
        /// Sizes the array with getNumParamVIS, then fills each slot from the matching field, so
        /// index 1 always holds the function as a list choice.
        /// </summary>
        public static void getParamVIS(ref varBlock vb, out VisPar[] visPar)
        {
            var paramVIScount = getNumParamVIS(ref vb);
            visPar = new VisPar[paramVIScount];
            for (var i = 0; i < visPar.Count(); i++)
            {
                // VARTABLE layout: prefix, function, order, description, then suffix taken from
                // startingPadder.
                if (vb.funzione == FunzioneVar.VARTABLE)
                {
                    if (i == 0)
                        visPar[i] = new VisPar(VisPar.TipoDato.STRING, "Prefisso", vb.psvarName, true, true, false, false);
                    else if (i == 1)
                        visPar[i] = new VisPar(Resources.Funzione, (long)vb.funzione, varBlock.FunzioneVarToStringArray(), varBlock.FunzioneVarToDataArray(), true, false, true, false);
                    else if (i == 2)
                        visPar[i] = new VisPar(VisPar.TipoDato.INT, Resources.Ordine_nel_gruppo, vb.ordine, true, true, true, false);
                    else if (i == 3)
                        visPar[i] = new VisPar(VisPar.TipoDato.STRING, Resources.Descrizione, vb.tagvis, true, true, false, false);
                    else if (i == 4)
                        visPar[i] = new VisPar(VisPar.TipoDato.STRING, "Suffisso", vb.startingPadder, true, true, false, false);
                }
                else if (i == 0)
                    visPar[i] = new VisPar(VisPar.TipoDato.VARALL, Resources.Tag_Variabile, vb.psvarName, true, true, false, false);
                else if (i == 1)
                    visPar[i] = new VisPar(Resources.Funzione, (long)vb.funzione, varBlock.FunzioneVarToStringArray(), varBlock.FunzioneVarToDataArray(), true, true, true, false);
                else if (i == 2)
                    visPar[i] = new VisPar(VisPar.TipoDato.INT, Resources.Ordine_nel_gruppo, vb.ordine, true, true, true, false);
                else if (i == 3)
                    visPar[i] = new VisPar(VisPar.TipoDato.STRING, Resources.Visualizzazione_alternativa, vb.tagvis, true, true, false, false);
            }

        }
        /// <summary>
        /// Convenience form that returns the array built by the out overload.
        /// </summary>
        public static VisPar[] getParamVIS(ref varBlock vb)
        {
            getParamVIS(ref vb, out VisPar[] a);
            return a;
        }

        /// <summary>
        /// Copies values back by position, so visPar must come from getParamVIS for the same
        /// function layout.
        /// </summary>
        public static void setParamVIS(ref varBlock vb, VisPar[] visPar)
        {
            // A shorter array leaves the later fields unchanged, and entries past the layout's
            // last index are ignored.
            for (var i = 0; i < visPar.Count(); i++)
            {
                // vb.funzione is read again on every pass, so once index 1 changes it, indices 2
                // onward follow the new function's layout. For example, switching away from
                // VARTABLE drops the suffix at index 4.
                if (vb.funzione == FunzioneVar.VARTABLE)
                {
                    // Numeric values are unboxed as long before narrowing, so getval must return a
                    // boxed long or the cast throws. In the non-VARTABLE layout, index 0 is
                    // skipped and psvarName stays as it was.
                    if (i == 0)
                        vb.psvarName = visPar[i].getval().ToString();
                    else if (i == 1)
                        vb.funzione = (FunzioneVar)(long)visPar[i].getval();
                    else if (i == 2)
                        vb.ordine = (int)(long)visPar[i].getval();
                    else if (i == 3)
                        vb.tagvis = (string)visPar[i].getval();
                    else if (i == 4)
                        vb.startingPadder = (string)visPar[i].getval();
                }
                else if (i == 0)
                    continue;
                else if (i == 1)
                    vb.funzione = (FunzioneVar)(long)visPar[i].getval();
                else if (i == 2)
                    vb.ordine = (int)(long)visPar[i].getval();
                else if (i == 3)
                    vb.tagvis = (string)visPar[i].getval();
            }
        }


        /// <summary>
        /// Counts by the block's current function, for example 5 for VARTABLE and 4 for any other.
        /// </summary>
        public static int getNumParamVIS(ref varBlock vb) => getNumParamVIS(ref vb, vb.funzione);
        public static int getNumParamVIS(ref varBlock vb, FunzioneVar funzione)
        {
            if (funzione == FunzioneVar.VARTABLE)
                return 5;
            return 4;
        }
    }
}
