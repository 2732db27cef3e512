/*
 * Shows Win32 message boxes that stay above other windows, returning the user's choice as a
 * DialogResult. ShowInternal drives the work: GetEffectiveOwner picks the caller's owner or
 * creates a hidden topmost popup, PrepareOwnerWindow restores and focuses a real owner, and
 * ShowNativeMessageBox turns the Forms enums into user32 flags and maps the returned code back.
 * ExecuteOnUiThread hands work to the main owner form's thread or to the SynchronizationContext
 * that EnsureUiContext records once. Any failure other than out-of-memory is logged and answered
 * with MessageBox.Show, and a temporary owner is always destroyed in the finally block.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Configuratore
{
    public static partial class CUtility
    {
        public static partial class MessageBoxHelper
        {
            /// <summary>
            /// Guards only the one-time write of _uiContext in EnsureUiContext; reads of that field
            /// elsewhere take no lock.
            /// </summary>
            private static readonly object _syncRoot = new object();

            /// <summary>
            /// Declares user32 MessageBox and the return codes that MapResult turns into
            /// DialogResult values.
            /// </summary>
            private static class NativeMethods
            {
                public const int IDOK = 1;
                public const int IDCANCEL = 2;
                public const int IDABORT = 3;
                public const int IDRETRY = 4;
                public const int IDIGNORE = 5;
                public const int IDYES = 6;
                public const int IDNO = 7;
                public const int IDTRYAGAIN = 10;
                public const int IDCONTINUE = 11;

                /// <summary>
                /// CharSet.Auto binds to the Unicode entry point on current Windows; the call
                /// returns 0 when it fails, which MapResult turns into DialogResult.None.
                /// </summary>
                [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
                public static extern int MessageBox(IntPtr hWnd, string text, string caption, uint type);
            }

            /// <summary>
            /// Invisible zero-size popup that serves as owner when no usable window exists, so the
            /// box still has a topmost parent; its handle lives until Dispose.
            /// </summary>
            private sealed class TopMostMessageOwner : NativeWindow, IDisposable
            {
                /// <summary>
                /// The unchecked cast is needed because the high bit puts the hex literal above
                /// int.MaxValue.
                /// </summary>
                private const int WS_POPUP = unchecked((int)0x80000000);
                /// <summary>
                /// The tool-window style keeps the hidden owner off the taskbar and the Alt+Tab
                /// list.
                /// </summary>
                private const int WS_EX_TOOLWINDOW = 0x00000080;
                private const int WS_EX_TOPMOST = 0x00000008;

                private TopMostMessageOwner()
                {
                    var cp = new CreateParams
                    {
                        X = 0,
                        Y = 0,
                        Height = 0,
                        Width = 0,
                        Style = WS_POPUP,
                        ExStyle = WS_EX_TOOLWINDOW | WS_EX_TOPMOST
                    };

                    // The handle is created in the constructor, so every instance returned by
                    // Create already has a nonzero Handle when ShowNativeMessageBox reads it.
                    CreateHandle(cp);
                }

                public static TopMostMessageOwner Create()
                {
                    return new TopMostMessageOwner();
                }

                /// <summary>
                /// Destroys the native window; ShowInternal calls this from its finally block once
                /// the box has closed.
                /// </summary>
                public void Dispose()
                {
                    DestroyHandle();
                }
            }

            /// <summary>
            /// Keeps the first non-null context it sees, and calls from threads without a context
            /// do nothing. The outer test skips the lock once the field is set, and the inner test
            /// keeps the first value if two threads race.
            /// </summary>
            private static void EnsureUiContext()
            {
                if (_uiContext != null)
                {
                    return;
                }

                SynchronizationContext context = SynchronizationContext.Current;
                if (context == null)
                {
                    return;
                }

                lock (_syncRoot)
                {
                    if (_uiContext == null)
                    {
                        _uiContext = context;
                    }
                }
            }

            /// <summary>
            /// Prefers the main owner form: if its handle exists, Invoke runs the action on that
            /// form's thread and blocks for the result. Otherwise, when a captured context exists
            /// and differs from the current one, Send runs the action there synchronously and the
            /// closure fills result, which starts as None. If neither applies, the action runs on
            /// the calling thread.
            /// </summary>
            private static DialogResult ExecuteOnUiThread(Func<DialogResult> action)
            {
                if (_mainOwnerForm is Control ownerControl)
                {
                    if (IsControlUsable(ownerControl))
                    {
                        return ownerControl.InvokeRequired
                            ? (DialogResult)ownerControl.Invoke(action)
                            : action();
                    }
                }

                SynchronizationContext context = _uiContext;
                if (context != null && !ReferenceEquals(context, SynchronizationContext.Current))
                {
                    DialogResult result = DialogResult.None;
                    context.Send(_ => result = action(), null);
                    return result;
                }

                return action();
            }

            /// <summary>
            /// Tries candidates in a fixed order (preferred owner, main owner form,
            /// Form.ActiveForm, then any open form) and returns null if none qualifies.
            /// </summary>
            private static IWin32Window ResolveOwner(IWin32Window preferredOwner)
            {
                if (IsOwnerUsable(preferredOwner))
                {
                    return preferredOwner;
                }

                if (IsOwnerUsable(_mainOwnerForm))
                {
                    return _mainOwnerForm;
                }

                Form activeForm = Form.ActiveForm;
                if (IsOwnerUsable(activeForm))
                {
                    return activeForm;
                }

                // Application.OpenForms is walked only on the thread matching the captured
                // context; on any other thread the search ends at ActiveForm.
                if (IsOnUiThread())
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (IsOwnerUsable(form))
                        {
                            return form;
                        }
                    }
                }

                return null;
            }

            private static bool IsOnUiThread()
            {
                return _uiContext != null && ReferenceEquals(_uiContext, SynchronizationContext.Current);
            }

            /// <summary>
            /// A control counts only if it is alive and has a handle; any other non-null
            /// IWin32Window is accepted as it is, without checking its Handle.
            /// </summary>
            private static bool IsOwnerUsable(IWin32Window owner)
            {
                if (owner is Control ctrl)
                {
                    return IsControlUsable(ctrl);
                }

                return owner != null;
            }

            private static bool IsControlUsable(Control ctrl)
            {
                return ctrl != null && !ctrl.IsDisposed && ctrl.IsHandleCreated;
            }

            private static DialogResult ShowInternal(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            {
                TopMostMessageOwner temporaryOwner = null;

                try
                {
                    // When the given owner is unusable, a temporary owner is created and passed
                    // back through the out parameter, so the finally block can dispose it even if
                    // a later step throws.
                    IWin32Window effectiveOwner = GetEffectiveOwner(owner, out temporaryOwner);
                    // Only a caller-supplied owner is restored and focused; the hidden owner is
                    // left untouched.
                    PrepareOwnerWindow(effectiveOwner, temporaryOwner != null);
                    return ShowNativeMessageBox(effectiveOwner, text, caption, buttons, icon);
                }
                catch (OutOfMemoryException)
                {
                    // Out-of-memory is reported to Logger and rethrown rather than answered with a
                    // second dialog.
                    Logger.CheckOutOfMemory();
                    throw;
                }
                catch (Exception ex)
                {
                    Logger.Log(MethodBase.GetCurrentMethod(), ex, "Error showing MessageBox");
                    // The fallback shows the standard Forms dialog with no owner or native flags;
                    // if this call throws too, the exception leaves the method after the finally
                    // block runs.
                    return MessageBox.Show(text, caption, buttons, icon);
                }
                finally
                {
                    temporaryOwner?.Dispose();
                }
            }

            private static IWin32Window GetEffectiveOwner(IWin32Window owner, out TopMostMessageOwner temporaryOwner)
            {
                if (IsOwnerUsable(owner))
                {
                    temporaryOwner = null;
                    return owner;
                }

                temporaryOwner = TopMostMessageOwner.Create();
                return temporaryOwner;
            }

            private static void PrepareOwnerWindow(IWin32Window owner, bool isTemporaryOwner)
            {
                if (owner == null)
                {
                    return;
                }

                if (!isTemporaryOwner)
                {
                    // An owner that is not a control gives null here, so it skips the restore step
                    // but is still brought forward below.
                    Control ownerControl = owner as Control ?? owner as Form;

                    if (IsControlUsable(ownerControl))
                    {
                        // FindForm walks up the parent chain, so a top-level form gives null and
                        // the control itself is then used as the form.
                        Form ownerForm = ownerControl.FindForm() ?? ownerControl as Form;
                        if (IsControlUsable(ownerForm))
                        {
                            // A minimized form is restored first so the box appears over a visible
                            // window.
                            if (ownerForm.WindowState == FormWindowState.Minimized)
                            {
                                ownerForm.WindowState = FormWindowState.Normal;
                            }

                            ownerForm.Activate();
                        }
                    }

                    BringWindowToForeground(owner.Handle);
                }
            }

            /// <summary>
            /// Joins the target window's input queue to the foreground thread and to the calling
            /// thread, so that BringWindowToTop and SetForegroundWindow can take effect, then
            /// detaches them again.
            /// </summary>
            private static void BringWindowToForeground(IntPtr handle)
            {
                if (handle == IntPtr.Zero)
                {
                    return;
                }

                IntPtr foregroundWindow = GetForegroundWindow();
                uint targetThreadId = GetWindowThreadProcessId(handle, IntPtr.Zero);
                uint foregroundThreadId = GetWindowThreadProcessId(foregroundWindow, IntPtr.Zero);
                uint currentThreadId = GetCurrentThreadId();
                bool attachedToForeground = false;
                bool attachedToCurrent = false;

                try
                {
                    // A thread id of zero means the lookup failed; a thread is never attached to
                    // itself, because AttachThreadInput rejects that.
                    if (targetThreadId != 0 && foregroundThreadId != 0 && targetThreadId != foregroundThreadId)
                    {
                        attachedToForeground = AttachThreadInput(targetThreadId, foregroundThreadId, true);
                    }

                    if (targetThreadId != 0 && currentThreadId != targetThreadId)
                    {
                        attachedToCurrent = AttachThreadInput(targetThreadId, currentThreadId, true);
                    }

                    BringWindowToTop(handle);
                    ShowWindow(handle, 5); // SW_SHOW keeps the current size and position
                    SetForegroundWindow(handle);
                }
                finally
                {
                    // Each attachment is undone only if it succeeded, and in the finally block, so
                    // the input queues never stay joined after an exception.
                    if (attachedToForeground)
                    {
                        AttachThreadInput(targetThreadId, foregroundThreadId, false);
                    }

                    if (attachedToCurrent)
                    {
                        AttachThreadInput(targetThreadId, currentThreadId, false);
                    }
                }
            }

            /// <summary>
            /// Example: YesNo with Question gives 0x4 | 0x20 = 0x24; adding 0x50000 makes 0x50024,
            /// and with no owner handle the result is 0x52024. The default button is always
            /// Button1, which adds 0.
            /// </summary>
            private static DialogResult ShowNativeMessageBox(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            {
                uint nativeOptions = GetButtonFlag(buttons) | GetIconFlag(icon) | GetDefaultButtonFlag(MessageBoxDefaultButton.Button1);

                // With no window handle the box is made task-modal, so the calling thread's
                // top-level windows are disabled while it is open.
                if (owner == null || owner.Handle == IntPtr.Zero)
                {
                    nativeOptions |= 0x00002000; // MB_TASKMODAL
                }

                nativeOptions |= 0x00050000; // MB_TOPMOST | MB_SETFOREGROUND

                // Null text or caption is passed as an empty string.
                int result = NativeMethods.MessageBox(owner?.Handle ?? IntPtr.Zero, text ?? string.Empty, caption ?? string.Empty, nativeOptions);
                return MapResult(result);
            }

            /// <summary>
            /// Returns the user32 button-type code; OK and unrecognized values fall through to 0.
            /// </summary>
            private static uint GetButtonFlag(MessageBoxButtons buttons)
            {
                switch (buttons)
                {
                    case MessageBoxButtons.OKCancel:
                        return 0x00000001;
                    case MessageBoxButtons.AbortRetryIgnore:
                        return 0x00000002;
                    case MessageBoxButtons.YesNoCancel:
                        return 0x00000003;
                    case MessageBoxButtons.YesNo:
                        return 0x00000004;
                    case MessageBoxButtons.RetryCancel:
                        return 0x00000005;
                    default:
                        return 0x00000000;
                }
            }

            /// <summary>
            /// Error and Stop share Hand's value, Warning shares Exclamation's, and Information
            /// shares Asterisk's, so each pair lands on the same case; None and unrecognized values
            /// give 0.
            /// </summary>
            private static uint GetIconFlag(MessageBoxIcon icon)
            {
                switch (icon)
                {
                    case MessageBoxIcon.Hand:
                        return 0x00000010;
                    case MessageBoxIcon.Question:
                        return 0x00000020;
                    case MessageBoxIcon.Exclamation:
                        return 0x00000030;
                    case MessageBoxIcon.Asterisk:
                        return 0x00000040;
                    default:
                        return 0x00000000;
                }
            }

            private static uint GetDefaultButtonFlag(MessageBoxDefaultButton defaultButton)
            {
                switch (defaultButton)
                {
                    case MessageBoxDefaultButton.Button2:
                        return MB_DEFBUTTON2;
                    case MessageBoxDefaultButton.Button3:
                        return MB_DEFBUTTON3;
                    default:
                        return 0x00000000;
                }
            }

            /// <summary>
            /// IDTRYAGAIN also maps to Retry; any other code, including 0 from a failed call, gives
            /// None.
            /// </summary>
            private static DialogResult MapResult(int result)
            {
                switch (result)
                {
                    case NativeMethods.IDOK:
                        return DialogResult.OK;
                    case NativeMethods.IDCANCEL:
                        return DialogResult.Cancel;
                    case NativeMethods.IDABORT:
                        return DialogResult.Abort;
                    case NativeMethods.IDRETRY:
                        return DialogResult.Retry;
                    case NativeMethods.IDIGNORE:
                        return DialogResult.Ignore;
                    case NativeMethods.IDYES:
                        return DialogResult.Yes;
                    case NativeMethods.IDNO:
                        return DialogResult.No;
                    case NativeMethods.IDTRYAGAIN:
                        return DialogResult.Retry;
                    default:
                        return DialogResult.None;
                }
            }
        }
    }
}
