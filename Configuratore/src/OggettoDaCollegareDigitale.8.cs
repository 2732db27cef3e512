/*
 * Nested predicate that picks variables by terminal number and counter-or-default logic type.
 */
#region Using directives

using System.Windows.Forms;
using Wincor.EBSDotNet.Components.Devices;

#endregion

namespace Configuratore
{
    public partial class OggettoDaCollegareDigitale : Form
    {
        #region Supporto

        private sealed class CounterTerminalMatcher
        {
            /// <summary>
            /// Zero-based index, compared against the one-based terminal number.
            /// </summary>
            public int terminalIndex;

            public CounterTerminalMatcher()
            {
            }

            public bool Matches(CManager.Variabile p)
            {
                // An unset logic type also matches; terminalIndex 2 matches terminal 3.
                return (p.varTypeLogic == default(CVariabile.ECanTypeLog) || p.varTypeLogic == CVariabile.ECanTypeLog.CNT) && p.getMorsetto() == this.terminalIndex + 1;
            }
        }

        #endregion
    }
}
