/*
 * The entry points and state of CUtility.MessageBoxHelper (CUtility.MessageBoxHelper.ShowInternal.cs has the work): Show with
 * or without an owner, SetMainOwnerForm, the main owner form and the UI SynchronizationContext the
 * helper captures, the MB_DEFBUTTON flags and the user32 calls BringWindowToForeground makes.
 * Show records the calling thread's context, then runs ShowInternal on the UI thread.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Configuratore
{
    public static partial class CUtility
    {
        public static partial class MessageBoxHelper
        {
            private const uint MB_DEFBUTTON2 = 0x00000100;
            private const uint MB_DEFBUTTON3 = 0x00000200;

            /// <summary>
            /// First SynchronizationContext seen by Show or SetMainOwnerForm (EnsureUiContext).
            /// </summary>
            private static SynchronizationContext _uiContext;

            /// <summary>
            /// The program's main window, preferred as owner and as UI thread (SetMainOwnerForm).
            /// </summary>
            private static IWin32Window _mainOwnerForm;

            /// <summary>
            /// Called once by Program with the main window; also records the UI context.
            /// </summary>
            public static void SetMainOwnerForm(IWin32Window owner)
            {
                _mainOwnerForm = owner;
                EnsureUiContext();
            }

            public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            {
                return Show(null, text, caption, buttons, icon);
            }

            public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            {
                EnsureUiContext();
                return ExecuteOnUiThread(() => ShowInternal(ResolveOwner(owner), text, caption, buttons, icon));
            }

            [DllImport("user32.dll")]
            private static extern IntPtr GetForegroundWindow();

            [DllImport("user32.dll")]
            private static extern uint GetWindowThreadProcessId(IntPtr hWnd, IntPtr lpdwProcessId);

            [DllImport("kernel32.dll")]
            private static extern uint GetCurrentThreadId();

            [DllImport("user32.dll")]
            private static extern bool AttachThreadInput(uint idAttach, uint idAttachTo, bool fAttach);

            [DllImport("user32.dll")]
            private static extern bool BringWindowToTop(IntPtr hWnd);

            [DllImport("user32.dll")]
            private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

            [DllImport("user32.dll")]
            private static extern bool SetForegroundWindow(IntPtr hWnd);
        }
    }
}
