/*
 * Builds a device's VIS parameter array, filling only a chosen index range or set. Each overload
 * sizes the array as getNumParamVIS plus one. It then calls PopolaParamVIS for each selected index
 * in ascending order, passing the same ram_fl, offset_acc and reggruppamento state by ref.
 */
using static Configuratore.CManager;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Configuratore
{
    public static partial class PRITAZO
    {
        public static void getParamVIS(ref Device d, out VisPar[] visPar, int min, int max)
        {
            // Unselected slots keep their default value, and if min exceeds max nothing is filled.
            visPar = new VisPar[getNumParamVIS(ref d) + 1];
            long[] ram_fl = new long[] { };
            // This state starts fresh on every call and carries from one filled index to the next.
            int offset_acc = 0x00, reggruppamento = 0;
            for (var i = 0; i < visPar.Count(); i++)
            {
                if (i >= min && i <= max)
                {
                    PopolaParamVIS(ref d, ref visPar, ref ram_fl, ref offset_acc, ref reggruppamento, i);
                }
                else if (i > max) { break; }
            }
        }

        public static void getParamVIS(ref Device d, out VisPar[] visPar, int[] vals)
        {
            visPar = new VisPar[getNumParamVIS(ref d) + 1];
            long[] ram_fl = new long[] { };
            int offset_acc = 0x00, reggruppamento = 0;
            for (var i = 0; i < visPar.Count(); i++)
            {
                // Indices in vals past the array are ignored, and duplicates add nothing, since
                // each index is visited once.
                if (vals.Contains(i))
                {
                    PopolaParamVIS(ref d, ref visPar, ref ram_fl, ref offset_acc, ref reggruppamento, i);
                }
            }
        }

        public static VisPar[] getParamVIS(ref Device d, int[] vals)
        {
            VisPar[] visPar;
            getParamVIS(ref d, out visPar, vals);
            return visPar;
        }

        public static VisPar[] getParamVIS(ref Device d, int min, int max)
        {
            VisPar[] visPar;
            getParamVIS(ref d, out visPar, min, max);
            return visPar;
        }
    }
}
