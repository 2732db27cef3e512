/*
 * Gives a device toolkit common exception types, Windows version and IoT edition detection,
 * unmanaged memory and bit helpers, and a per-receiver message queue. A wclMessageReceiver is
 * opened with Open, which sets up a hidden window, either on a dedicated thread with its own
 * message loop or on the calling thread, depending on wclMessageBroadcaster.SyncMethod. Post
 * clones each message into a locked list and posts a registered window message; the window
 * procedure then drains the list on the window's thread, raises OnMessage for each message and
 * disposes the copies. Close undoes Open, and Open must succeed before Post accepts anything.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Runtime.InteropServices;

namespace wclCommon
{
    /// <summary>
    /// Root of the toolkit's exception types; it and its subclasses carry no message or data of
    /// their own, so only the type tells them apart.
    /// </summary>
    public class wclException : Exception
    {
        public wclException()
        {

        }
    }

    public class wclEInvalidArgument : wclException
    {
        public wclEInvalidArgument()
        {

        }
    }

    public class wclECritical : wclException
    {
        public wclECritical()
        {

        }
    }

    public class wclEOutOfMemory : wclException
    {
        public wclEOutOfMemory()
        {

        }
    }

    /// <summary>
    /// Routes ICloneable.Clone through the abstract Duplicate, so each subclass decides which of
    /// its fields a copy keeps.
    /// </summary>
    public abstract class wclObject : ICloneable
    {
        protected abstract object Duplicate();

        public object Clone()
        {
            return this.Duplicate();
        }
    }

    /// <summary>
    /// Static class with helper methods and constants.
    /// </summary>
    public static class wclHelpers
    {
        public enum wclWinVer
        {
            verUnknown = 1,

            verWinXP,
            verWinVista,
            verWin7,
            verWin8,
            verWin81,
            verWin10,
        };

        private const short FACILITY_WIN32 = 7;

        /// <summary>
        /// Returns the raw handle from wclWinAPI.CreateMutex; the caller owns it. Own is passed as
        /// the initial-owner flag. With Unique set, the process id is appended as eight upper-case
        /// hex digits, so "Lock" in process 0x1A2B becomes "Lock00001A2B", giving each process its
        /// own mutex name.
        /// </summary>
        public static IntPtr CreateMutex(string Name, bool Unique, bool Own = false)
        {
            string name;
            if (Unique)
                name = Name + wclWinAPI.GetCurrentProcessId().ToString("X8");
            else
                name = Name;
            return wclWinAPI.CreateMutex(IntPtr.Zero, Own, name);
        }

        /// <summary>
        /// Pointer arithmetic sized to the process: 64-bit processes add through ToInt64, 32-bit
        /// ones through ToInt32. For example, p = 0x1000 and off = 16 give 0x1010; a negative off
        /// moves backwards.
        /// </summary>
        public static IntPtr IncPtr(IntPtr p, int off)
        {
            if (IntPtr.Size == 8)
                return new IntPtr(p.ToInt64() + off);
            else
                return new IntPtr(p.ToInt32() + off);
        }

        /// <summary>
        /// Writes zeros one byte at a time; a null pointer or a Size of zero or less leaves memory
        /// untouched.
        /// </summary>
        public static void ZeroHGlobal(IntPtr p, int Size)
        {
            if ((p != IntPtr.Zero) && (Size > 0))
            {
                for (int i = 0; i < Size; i++)
                {
                    Marshal.WriteByte(p, i, 0);
                }
            }
        }

        /// <summary>
        /// Reports allocation failure as IntPtr.Zero instead of an exception, and hands back
        /// zero-filled memory. The caller must release a non-zero result with Marshal.FreeHGlobal.
        /// </summary>
        public static IntPtr AllocHGlobal(int Size)
        {
            IntPtr res;

            try
            {
                res = Marshal.AllocHGlobal(Size);
            }
            catch
            {
                res = IntPtr.Zero;
            }
            if (res != IntPtr.Zero)
                ZeroHGlobal(res, Size);
            return res;
        }

        /// <summary>
        /// Builds an HRESULT from a Win32 error: the low 16 bits of the code, facility 7 in bits 16
        /// to 26, and the severity bit set. For example, 5 becomes 0x80070005. Zero and negative
        /// values are returned unchanged, so success stays 0 and existing HRESULTs pass through.
        /// </summary>
        public static int HResultFromWin32(int Win32Error)
        {
            if (Win32Error <= 0) 
                return Win32Error;
            else
                return (int)((Win32Error & 0xFFFF) | (FACILITY_WIN32 << 16) | 0x80000000);
        }

        /// <summary>
        /// Tests only bit 31, the HRESULT severity bit, so zero and every positive value count as
        /// success.
        /// </summary>
        public static bool Succeeded(int Status)
        {
            return (Status & 0x80000000) == 0;
        }

        public static bool Failed(int Status)
        {
            return (Status & 0x80000000) != 0;
        }

        /// <summary>
        /// Reads the file version of kernel32.dll and maps the major and minor numbers to a
        /// wclWinVer value. Any failed call or unlisted pair gives verUnknown, and Build stays 0
        /// except for Windows 10.
        /// </summary>
        public static wclWinVer wclGetWinVer(out ushort Build)
        {
            Build = 0;

            uint zeroHandle = 0;
            uint size = wclWinAPI.GetFileVersionInfoSize("kernel32.dll", ref zeroHandle);
            if (size > 0)
            {
                IntPtr ptr = AllocHGlobal((int)size);
                IntPtr infoBuf = IntPtr.Zero;
                if (ptr != IntPtr.Zero)
                {
                    try
                    {
                        if (wclWinAPI.GetFileVersionInfo("kernel32.dll", 0, size, ptr))
                        {
                            // infoSize starts at the structure size. VerQueryValue then replaces
                            // infoPtr with a pointer into the version block at ptr, which is why
                            // the structure is read before the finally block frees ptr.
                            uint infoSize = (uint)Marshal.SizeOf(typeof(wclWinAPI.VS_FIXEDFILEINFO));
                            IntPtr infoPtr = AllocHGlobal((int)infoSize);
                            infoBuf = infoPtr;
                            if ((infoPtr != IntPtr.Zero) && wclWinAPI.VerQueryValue(ptr, @"\", ref infoPtr, ref infoSize))
                            {
                                wclWinAPI.VS_FIXEDFILEINFO info = (wclWinAPI.VS_FIXEDFILEINFO)Marshal.PtrToStructure(infoPtr, typeof(wclWinAPI.VS_FIXEDFILEINFO));
                                // The high word of dwFileVersionMS is the major version and the
                                // low word the minor. For example, 0x00060001 gives 6.1, which is
                                // reported as Windows 7.
                                ushort ms = HiWord(info.dwFileVersionMS);
                                ushort ls = LoWord(info.dwFileVersionMS);
                                switch (ms)
                                {
                                    case 10:
                                        if (ls == 0)
                                        {
                                            // For Windows 10 the build comes from the high word of
                                            // dwFileVersionLS. For example, LS = 0x4A610000 gives
                                            // Build 0x4A61.
                                            Build = HiWord(info.dwFileVersionLS);
                                            return wclWinVer.verWin10;
                                        }
                                        break;

                                    case 6:
                                        switch (ls)
                                        {
                                            case 0:
                                                return wclWinVer.verWinVista;

                                            case 1:
                                                return wclWinVer.verWin7;

                                            case 2:
                                                return wclWinVer.verWin8;

                                            case 3:
                                                return wclWinVer.verWin81;
                                        }
                                        break;

                                    // Every 5.x minor version is reported as XP.
                                    case 5:
                                        return wclWinVer.verWinXP;
                                }
                            }
                        }
                    }
                    finally
                    {
                        Marshal.FreeHGlobal(ptr);
                        if (infoBuf != IntPtr.Zero)
                            Marshal.FreeHGlobal(infoBuf);
                    }
                }
            }

            return wclWinVer.verUnknown;
        }

        /// <summary>
        /// Returns true only when the ProductName value under the local machine's CurrentVersion
        /// key contains "IoT". The match is case-sensitive, and a failure to open, allocate or read
        /// leaves the result false.
        /// </summary>
        public static bool wclIsWinIot()
        {
            const string keyName = @"Software\Microsoft\Windows NT\CurrentVersion";
            const string keyValue = "ProductName";

            bool res = false;

            IntPtr hKey;
            if (wclWinAPI.RegOpenKey(wclWinAPI.HKEY_LOCAL_MACHINE, keyName, out hKey) == wclWinAPI.ERROR_SUCCESS)
            {
                // sizeof(char) is 2 in C#, so the buffer is 510 bytes, room for 255 UTF-16
                // characters. The same variable is passed by reference and receives the byte count
                // actually read.
                uint valueSize = 255 * (uint)sizeof(char);
                IntPtr valuePtr = AllocHGlobal((int)valueSize);
                if (valuePtr != IntPtr.Zero)
                {
                    if (wclWinAPI.RegQueryValueEx(hKey, keyValue, IntPtr.Zero, IntPtr.Zero, valuePtr, ref valueSize) == wclWinAPI.ERROR_SUCCESS)
                    {
                        res = Marshal.PtrToStringAuto(valuePtr).IndexOf("IoT") > -1;
                    }
                    Marshal.FreeHGlobal(valuePtr);
                }
                wclWinAPI.RegCloseKey(hKey);
            }
            return res;
        }

        /// <summary>
        /// Example: 0x12345678 gives LoWord 0x5678 and HiWord 0x1234. LoByte and HiByte split a
        /// 16-bit value the same way, so 0xABCD gives 0xCD and 0xAB.
        /// </summary>
        public static UInt16 LoWord(UInt32 nValue)
        {
            return (UInt16)(nValue & 0xFFFF);
        }

        public static UInt16 HiWord(UInt32 nValue)
        {
            return (UInt16)(nValue >> 16);
        }

        public static Byte LoByte(UInt16 nValue)
        {
            return (Byte)(nValue & 0xFF);
        }

        public static Byte HiByte(UInt16 nValue)
        {
            return (Byte)(nValue >> 8);
        }
    }

    /// <summary>
    /// Represents message sent by wclMessageBroadcaster.
    /// </summary>
    public class wclMessage : wclObject, IDisposable
    {
        /// <summary>
        /// Guards Dispose so that Free runs at most once, whether it is reached through Dispose or
        /// through the finalizer.
        /// </summary>
        private bool FDisposed;
        private byte FId;
        private byte FCategory;

        public const byte WCL_MSG_CATEGORY_SYSTEM = 1;      // System messages.
        public const byte WCL_MSG_CATEGORY_WIFI = 2;        // WiFi messages.
        public const byte WCL_MSG_CATEGORY_BLUETOOTH = 3;   // Bluetooth messages.
        public const byte WCL_MSG_CATEGORY_IRDA = 4;        // IrDA messages.
        public const byte WCL_MSG_CATEGORY_SERIAL = 5;      // Serial messages.
        public const byte WCL_MSG_CATEGORY_USB = 6;         // USB messages.
        public const byte WCL_MSG_CATEGORY_WII = 7;         // Wii messages.
        public const byte WCL_MSG_CATEGORY_KINECT = 8;      // Kinect messages.
        public const byte WCL_MSG_CATEGORY_CONNECTION = 9;  // Connection messages.
        /// <summary>
        /// Categories below this value are the predefined ones above; custom categories start here.
        /// </summary>
        public const byte WCL_MSG_CATEGORY_USER = 200;      // Use this as base when creating new message categories.

        public const byte WCL_MSG_ID_SYS_HARDWARE_CHANGED = 1;  // Hardware was added or removed from the system.

        /// <summary>
        /// The Disposing flag is not consulted, so Free runs in the same way from Dispose and from
        /// the finalizer. Overrides of Free must therefore not touch other managed objects.
        /// </summary>
        private void Dispose(bool Disposing)
        {
            if (FDisposed)
                return;

            Free();

            FDisposed = true;
        }

        /// <summary>
        /// Hook for subclasses to release their own resources; the base message holds none.
        /// </summary>
        protected virtual void Free()
        {

        }

        /// <summary>
        /// The base copy keeps only Id and Category. Post delivers clones, so a subclass that
        /// carries data must override this method. Without an override, a clone of a subclass is a
        /// plain wclMessage with the same Id and Category.
        /// </summary>
        protected override object Duplicate()
        {
            wclMessage msg = new wclMessage(FId, FCategory);
            return msg;
        }

        public wclMessage(byte Id, byte Category)
        {
            FId = Id;
            FCategory = Category;

            FDisposed = false;
        }

        ~wclMessage()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public byte Id
        {
            get
            {
                return FId;
            }
        }

        public byte Category
        {
            get
            {
                return FCategory;
            }
        }
    }

    /// <summary>
    /// Represents message from System category.
    /// </summary>
    public class wclSystemCategoryMessage : wclMessage
    {
        public wclSystemCategoryMessage(byte Id) : base(Id, WCL_MSG_CATEGORY_SYSTEM)
        {

        }
    }

    /// <summary>
    /// Carries one device arrival or removal in the system category under
    /// WCL_MSG_ID_SYS_HARDWARE_CHANGED. It overrides Duplicate, so the class GUIDs, the instance
    /// string and the Inserted flag survive the clone made by Post.
    /// </summary>
    public class wclHardwareChangeMessage : wclSystemCategoryMessage
    {
        private Guid FInterfaceClass;
        private Guid FDeviceClass;
        private string FInstance;
        private bool FInserted;

        protected override object Duplicate()
        {
            wclHardwareChangeMessage ms = new wclHardwareChangeMessage(FInterfaceClass, FDeviceClass, FInstance, FInserted);
            return ms;
        }

        public wclHardwareChangeMessage(Guid InterfaceClass, Guid DeviceClass, string Instance, bool Inserted) : base(WCL_MSG_ID_SYS_HARDWARE_CHANGED)
        {
            FInterfaceClass = InterfaceClass;
            FDeviceClass = DeviceClass;
            FInstance = Instance;
            FInserted = Inserted;
        }

        public Guid InterfaceClass
        {
            get
            {
                return FInterfaceClass;
            }
        }

        public Guid DeviceClass
        {
            get
            {
                return FDeviceClass;
            }
        }

        public string Instance
        {
            get
            {
                return FInstance;
            }
        }

        /// <summary>
        /// True when the device was added, false when it was removed.
        /// </summary>
        public bool Inserted
        {
            get
            {
                return FInserted;
            }
        }
    }

    /// <summary>
    /// Represents message from WiFi category.
    /// </summary>
    public class wclWiFiCategoryMessage : wclMessage
    {
        public wclWiFiCategoryMessage(byte Id) : base(Id, WCL_MSG_CATEGORY_WIFI)
        {

        }
    }

    /// <summary>
    /// Represents message from Bluetooth category.
    /// </summary>
    public class wclBluetoothCategoryMessage : wclMessage
    {
        public wclBluetoothCategoryMessage(byte Id) : base(Id, WCL_MSG_CATEGORY_BLUETOOTH)
        {

        }
    }

    /// <summary>
    /// Represents message from IrDA category.
    /// </summary>
    public class wclIrDACategoryMessage : wclMessage
    {
        public wclIrDACategoryMessage(byte Id) : base(Id, WCL_MSG_CATEGORY_IRDA)
        {

        }
    }

    /// <summary>
    /// Represents message from Serial category.
    /// </summary>
    public class wclSerialCategoryMessage : wclMessage
    {
        public wclSerialCategoryMessage(byte Id) : base(Id, WCL_MSG_CATEGORY_SERIAL)
        {

        }
    }

    /// <summary>
    /// Represents message from USB category.
    /// </summary>
    public class wclUsbCategoryMessage : wclMessage
    {
        public wclUsbCategoryMessage(byte Id) : base(Id, WCL_MSG_CATEGORY_USB)
        {

        }
    }

    /// <summary>
    /// Represents message from Wii category.
    /// </summary>
    public class wclWiiCategoryMessage : wclMessage
    {
        public wclWiiCategoryMessage(byte Id) : base(Id, WCL_MSG_CATEGORY_WII)
        {

        }
    }

    /// <summary>
    /// Represents message from Kinect category.
    /// </summary>
    public class wclKinectCategoryMessage : wclMessage
    {
        public wclKinectCategoryMessage(byte Id) : base(Id, WCL_MSG_CATEGORY_KINECT)
        {

        }
    }

    /// <summary>
    /// Represents message from Connection category.
    /// </summary>
    public class wclConnectionCategoryMessage : wclMessage
    {
        public wclConnectionCategoryMessage(byte Id) : base(Id, WCL_MSG_CATEGORY_CONNECTION)
        {

        }
    }

    /// <summary>
    /// Allows applications to send and receive messages.
    /// </summary>
    public class wclMessageReceiver
    {
        private const string WCL_MESSAGING_MESSAGE = "WCL_MESSAGING_MESSAGE";
        /// <summary>
        /// If message received with this wParam then need to call ProcessMessages.
        /// </summary>
        private static IntPtr WCL_MESSAGE_POST = new IntPtr(1);

        /// <summary>
        /// Snapshot of wclMessageBroadcaster.SyncMethod taken at Open. skNone means a private
        /// window thread; any other kind places the window on the thread that calls Open.
        /// </summary>
        private wclMessageSynchronizationKind FKind;
        /// <summary>
        /// Pending clones owned by the receiver. Access goes through the FMessagesCS lock, and
        /// every entry is disposed either after delivery or on Close.
        /// </summary>
        private List<wclMessage> FMessages;
        private object FMessagesCS;
        /// <summary>
        /// Managed id of the thread that called Open; Post with Sync set delivers directly only on
        /// this thread.
        /// </summary>
        private int FThreadId;

        private int FWndThreadId;
        private Thread FWndThread;
        private int FWndThreadResult;
        /// <summary>
        /// Manual-reset event that the window thread signals once window creation has finished, so
        /// that CreateSyncObj can wait for FWndThreadResult.
        /// </summary>
        private IntPtr FWndThreadEvent;

        private bool FListening;
        /// <summary>
        /// Registered message id. Zero means no synchronization object exists, and DestroySyncObj
        /// treats it that way.
        /// </summary>
        private UInt32 FMsg;
        private IntPtr FWnd;
        private IntPtr FOldWndProc;
        /// <summary>
        /// Keeps the delegate whose function pointer is installed as the window procedure, so the
        /// garbage collector cannot reclaim it while the window can still call it.
        /// </summary>
        private wclWinAPI.WindowProc FWndProc;

        public event wclMessageEvent OnMessage;

        /// <summary>
        /// Runs on the thread that owns FWnd. WM_CLOSE destroys the window. WM_DESTROY restores the
        /// original procedure and posts a quit message, which ends the GetMessage loop in WndThread
        /// when that thread owns the window.
        /// </summary>
        private IntPtr WndProc(IntPtr hwnd, UInt32 uMsg, IntPtr wParam, IntPtr lParam)
        {
            if ((uMsg == FMsg) && (wParam == WCL_MESSAGE_POST))
            {
                ProcessMessages();
                return IntPtr.Zero;
            }
            else
            {
                switch (uMsg)
                {
                    case wclWinAPI.WM_DESTROY:
                        DestroySyncWnd();
                        wclWinAPI.PostQuitMessage(0);
                        return IntPtr.Zero;

                    case wclWinAPI.WM_CLOSE:
                        wclWinAPI.wclDestroyWindow(FWnd);
                        return IntPtr.Zero;
                }
            }
            return wclWinAPI.DefWindowProc(hwnd, uMsg, wParam, lParam);
        }

        /// <summary>
        /// Body of the private window thread. It creates the window on this thread, so the window's
        /// messages are dispatched here, publishes the result, and signals the event before
        /// looping. If creation failed, the thread returns at once, which lets CreateSyncObj join
        /// it.
        /// </summary>
        private void WndThread()
        {
            FWndThreadResult = CreateSyncWnd();
            wclWinAPI.SetEvent(FWndThreadEvent);
            if (FWndThreadResult == wclWinAPI.ERROR_SUCCESS)
            {
                wclWinAPI.MSG msg;

                while (wclWinAPI.GetMessage(out msg, IntPtr.Zero, 0, 0))
                {
                    wclWinAPI.TranslateMessage(ref msg);
                    wclWinAPI.DispatchMessage(ref msg);
                }
            }
        }

        /// <summary>
        /// Returns ERROR_SUCCESS or an error code. On any failure FMsg is reset to 0, so
        /// DestroySyncObj later does nothing.
        /// </summary>
        private int CreateSyncObj()
        {
            FKind = wclMessageBroadcaster.SyncMethod;
            // RegisterWindowMessage returns the same id for the same string, so every receiver
            // shares one message number. The WCL_MESSAGE_POST wParam together with the target
            // window identifies a drain request.
            FMsg = wclWinAPI.RegisterWindowMessage(WCL_MESSAGING_MESSAGE);
            if (FMsg == 0)
                return wclErrors.WCL_E_MR_UNABLE_REGISTER_SYNC_OBJ;

            int res;
            if (FKind == wclMessageSynchronizationKind.skNone)
            {
                FWndThreadResult = 0;
                FWndThreadEvent = wclWinAPI.CreateEvent(IntPtr.Zero, true, false, null);
                if (FWndThreadEvent == IntPtr.Zero)
                    res = wclErrors.WCL_E_MR_UNABLE_CREATE_SYNC_OBJ;
                else
                {
                    try
                    {
                        FWndThread = new Thread(new ThreadStart(WndThread));
                    }
                    catch
                    {
                        FWndThread = null;
                    }
                    if (FWndThread == null)
                        res = wclErrors.WCL_E_MR_UNABLE_CREATE_SYNC_OBJ;
                    else
                    {
                        FWndThreadId = FWndThread.ManagedThreadId;
                        FWndThread.Start();
                        // Blocks Open until WndThread has stored FWndThreadResult, so the result
                        // read on the next line is the thread's own.
                        wclWinAPI.WaitForSingleObject(FWndThreadEvent, wclWinAPI.INFINITE);
                        res = FWndThreadResult;
                        if (res != wclWinAPI.ERROR_SUCCESS)
                        {
                            // After a failed window creation the thread has no message loop and
                            // ends by itself, so this Join returns.
                            FWndThread.Join();
                            FWndThread = null;
                            FWndThreadId = 0;
                        }
                    }
                    if (res != wclWinAPI.ERROR_SUCCESS)
                    {
                        wclWinAPI.CloseHandle(FWndThreadEvent);
                        FWndThreadEvent = IntPtr.Zero;
                    }
                }
            }
            else
                res = CreateSyncWnd();

            if (res != wclWinAPI.ERROR_SUCCESS)
                FMsg = 0;

            return res;
        }

        /// <summary>
        /// Creates the hidden window on the calling thread and subclasses it, saving the previous
        /// procedure so that DestroySyncWnd can restore it.
        /// </summary>
        private int CreateSyncWnd()
        {
            FWnd = wclWinAPI.wclCreateWindow("WindowForMessage");
            if (FWnd == IntPtr.Zero)
                return wclErrors.WCL_E_MR_UNABLE_CREATE_SYNC_OBJ;

            FWndProc = new wclWinAPI.WindowProc(WndProc);
            FOldWndProc = wclWinAPI.SetWindowLong(FWnd, wclWinAPI.GWLP_WNDPROC, Marshal.GetFunctionPointerForDelegate(FWndProc));
            return wclWinAPI.ERROR_SUCCESS;
        }

        /// <summary>
        /// For a private window thread, posts WM_CLOSE and waits for the thread to finish its loop.
        /// The wait is skipped when called on that thread, where joining would never return.
        /// Otherwise it tears the window down directly on the current thread.
        /// </summary>
        private int DestroySyncObj()
        {
            if (FMsg == 0)
                return wclWinAPI.ERROR_SUCCESS;

            if (FKind == wclMessageSynchronizationKind.skNone)
            {
                wclWinAPI.PostMessage(FWnd, wclWinAPI.WM_CLOSE, IntPtr.Zero, IntPtr.Zero);
                if (FWndThreadId != Thread.CurrentThread.ManagedThreadId)
                    FWndThread.Join();
                FWndThread = null;
                FWndThreadId = 0;

                wclWinAPI.CloseHandle(FWndThreadEvent);
                FWndThreadEvent = IntPtr.Zero;
                FWndThreadResult = 0;

                FMsg = 0;
                return wclWinAPI.ERROR_SUCCESS;
            }
            else
            {
                int res = DestroySyncWnd();
                FMsg = 0;
                return res;
            }
        }

        /// <summary>
        /// Restores the original window procedure before releasing the delegate. Only the skDefault
        /// kind destroys the window here; on the private thread the window is already being
        /// destroyed when this runs. Returns an error code when no window exists.
        /// </summary>
        private int DestroySyncWnd()
        {
            if (FWnd != IntPtr.Zero)
            {
                wclWinAPI.SetWindowLong(FWnd, wclWinAPI.GWLP_WNDPROC, FOldWndProc);
                FOldWndProc = IntPtr.Zero;
                FWndProc = null;
                if (FKind == wclMessageSynchronizationKind.skDefault)
                    wclWinAPI.wclDestroyWindow(FWnd);
                FWnd = IntPtr.Zero;
                return wclWinAPI.ERROR_SUCCESS;
            }
            return wclErrors.WCL_E_MR_SYNC_OBJ_NOT_CREATED;
        }

        /// <summary>
        /// Posts rather than sends, so the window thread drains the queue later and the caller
        /// never waits for the handlers.
        /// </summary>
        private int Synchronize()
        {
            if (wclWinAPI.PostMessage(FWnd, FMsg, WCL_MESSAGE_POST, IntPtr.Zero))
                return wclWinAPI.ERROR_SUCCESS;
            else
                return wclErrors.WCL_E_MR_UNABLE_SYNCHRONIZE;
        }

        /// <summary>
        /// This method removes message from queue and calls DoMessage method if Listening property returns True.
        /// </summary>
        private void ProcessMessages()
        {
            if (!FListening)
                return;

            List<wclMessage> msgs = new List<wclMessage>();
            try
            {
                lock (FMessagesCS)
                {
                    try
                    {
                        foreach (wclMessage msg in FMessages)
                        {
                            msgs.Add(msg);
                        }
                    }
                    finally
                    {
                        FMessages.Clear();
                    }
                }

                foreach (wclMessage msg in msgs)
                {
                    if (!FListening)
                        break;
                    DoMessage(msg);
                }
            }
            finally
            {
                foreach (wclMessage msg in msgs)
                {
                    msg.Dispose();
                }
                msgs.Clear();
            }
        }

        /// <summary>
        /// Called when new message posted to the queue and Listening returns True.
        /// </summary>
        /// <param name="Message">New message.</param>
        protected virtual void DoMessage(wclMessage Message)
        {
            if (OnMessage != null)
                OnMessage(Message);
        }

        /// <summary>
        /// Creates object instance.
        /// </summary>
        public wclMessageReceiver()
        {
            FMessages = new List<wclMessage>();
            FMessagesCS = new object();

            FListening = false;
            OnMessage = null;

            FMsg = 0;
            FWnd = IntPtr.Zero;
            FOldWndProc = IntPtr.Zero;
            FWndProc = null;

            FKind = wclMessageSynchronizationKind.skDefault;

            FWndThread = null;
            FWndThreadResult = 0;
            FWndThreadEvent = IntPtr.Zero;

            FThreadId = 0;
            FWndThreadId = 0;
        }

        /// <summary>
        /// Close queue for receiving and posting messages.
        /// </summary>
        /// <returns>Returns zero on success, error code otherwise.</returns>
        public int Close()
        {
            if (!FListening)
                return wclErrors.WCL_E_MR_CLOSED;

            lock (FMessagesCS)
            {
                FListening = false;
            }
            wclMessageBroadcaster.Unsubscribe(this);

            DestroySyncObj();

            foreach (wclMessage msg in FMessages)
            {
                msg.Dispose();
            }
            FMessages.Clear();

            FThreadId = 0;

            return wclWinAPI.ERROR_SUCCESS;
        }

        /// <summary>
        /// Open queue for posting and receiving.
        /// </summary>
        /// <returns>Returns zero on success, error code otherwise.</returns>
        public int Open()
        {
            if (FListening)
                return wclErrors.WCL_E_MR_OPENED;

            int res = CreateSyncObj();

            if (res == wclWinAPI.ERROR_SUCCESS)
            {
                FListening = true;
                FThreadId = Thread.CurrentThread.ManagedThreadId;

                res = wclMessageBroadcaster.Subscribe(this);
                if (res != wclWinAPI.ERROR_SUCCESS)
                {
                    DestroySyncObj();

                    FListening = false;
                    FThreadId = 0;
                }
            }

            return res;
        }

        /// <summary>
        /// Post message.
        /// </summary>
        /// <param name="Message">Message to post.</param>
        /// <param name="Sync">If True and called from the thread that opened the receiver, the message is processed immediately.</param>
        /// <returns>Returns zero on success, error code otherwise.</returns>
        public int Post(wclMessage Message, bool Sync = false)
        {
            if (Message == null)
                return wclErrors.WCL_E_INVALID_ARGUMENT;

            lock (FMessagesCS)
            {
                if (!FListening)
                    return wclErrors.WCL_E_MR_NOT_OPENED;

                if (Sync && (Thread.CurrentThread.ManagedThreadId == FThreadId))
                {
                    DoMessage(Message);
                    return wclWinAPI.ERROR_SUCCESS;
                }

                wclMessage msg = (wclMessage)Message.Clone();
                FMessages.Add(msg);

                int res = Synchronize();
                // If the notification cannot be posted, the clone is removed again, so nothing
                // stays queued without a drain request to deliver it.
                if (res != wclWinAPI.ERROR_SUCCESS)
                {
                    FMessages.Remove(msg);
                    msg.Dispose();
                }
                return res;
            }
        }

        /// <summary>
        /// Returns true if object is ready to receive messages, false otherwise.
        /// </summary>
        public bool Listening
        {
            get
            {
                return FListening;
            }
        }
    }
}
