/*
 * Win32 imports, structures, callbacks and constants used by the toolkit's message receiver,
 * message broadcaster, thread and WinRT helpers (kernel32, user32, advapi32, setupapi, version).
 * Only the members the toolkit calls are declared. wclCreateWindow/wclDestroyWindow make and
 * remove the hidden message-only window the callers subclass through SetWindowLong, and
 * GetProcAddress returns the export as a delegate of the given type (null when it is missing).
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace wclCommon
{
    public static class wclWinAPI
    {
        #region Constants

        public const int ERROR_SUCCESS = 0;
        public const UInt32 INFINITE = 0xFFFFFFFF;
        public static readonly IntPtr INVALID_HANDLE_VALUE = new IntPtr(-1);
        public static readonly IntPtr HKEY_LOCAL_MACHINE = new IntPtr(unchecked((int)0x80000002));

        public const int GWLP_WNDPROC = -4;
        private static readonly IntPtr HWND_MESSAGE = new IntPtr(-3);

        public const UInt32 WM_DESTROY = 0x0002;
        public const UInt32 WM_CLOSE = 0x0010;
        public const UInt32 WM_DEVICECHANGE = 0x0219;

        public const int DBT_DEVICEARRIVAL = 0x8000;
        public const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
        public const UInt32 DBT_DEVTYP_DEVICEINTERFACE = 0x00000005;

        public const UInt32 CR_SUCCESS = 0x00000000;
        public const UInt32 CM_NOTIFY_FILTER_FLAG_ALL_INTERFACE_CLASSES = 0x00000001;

        public static DEVPROPKEY DEVPKEY_Device_ClassGuid = new DEVPROPKEY(new Guid("a45c254e-df1c-4efd-8020-67d146a850e0"), 10);

        #endregion

        #region Structures

        [StructLayout(LayoutKind.Sequential)]
        public struct POINT
        {
            public Int32 x;
            public Int32 y;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct MSG
        {
            public IntPtr hwnd;
            public UInt32 message;
            public IntPtr wParam;
            public IntPtr lParam;
            public UInt32 time;
            public POINT pt;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct DEVPROPKEY
        {
            public Guid fmtid;
            public UInt32 pid;

            public DEVPROPKEY(Guid fmtid, UInt32 pid)
            {
                this.fmtid = fmtid;
                this.pid = pid;
            }
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct DEV_BROADCAST_HDR
        {
            public UInt32 dbch_size;
            public UInt32 dbch_devicetype;
            public UInt32 dbch_reserved;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct DEV_BROADCAST_DEVICEINTERFACE
        {
            public UInt32 dbcc_size;
            public UInt32 dbcc_devicetype;
            public UInt32 dbcc_reserved;
            public Guid dbcc_classguid;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
            public String dbcc_name;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SP_DEVINFO_DATA_32
        {
            public UInt32 cbSize;
            public Guid ClassGuid;
            public UInt32 DevInst;
            public UInt32 Reserved;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct SP_DEVINFO_DATA_64
        {
            public UInt32 cbSize;
            public Guid ClassGuid;
            public UInt32 DevInst;
            public UInt64 Reserved;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct VS_FIXEDFILEINFO
        {
            public UInt32 dwSignature;
            public UInt32 dwStrucVersion;
            public UInt32 dwFileVersionMS;
            public UInt32 dwFileVersionLS;
            public UInt32 dwProductVersionMS;
            public UInt32 dwProductVersionLS;
            public UInt32 dwFileFlagsMask;
            public UInt32 dwFileFlags;
            public UInt32 dwFileOS;
            public UInt32 dwFileType;
            public UInt32 dwFileSubtype;
            public UInt32 dwFileDateMS;
            public UInt32 dwFileDateLS;
        }

        public enum CM_NOTIFY_FILTER_TYPE : int
        {
            CM_NOTIFY_FILTER_TYPE_DEVICEINTERFACE = 0,
            CM_NOTIFY_FILTER_TYPE_DEVICEHANDLE = 1,
            CM_NOTIFY_FILTER_TYPE_DEVICEINSTANCE = 2
        }

        public enum CM_NOTIFY_ACTION : int
        {
            CM_NOTIFY_ACTION_DEVICEINTERFACEARRIVAL = 0,
            CM_NOTIFY_ACTION_DEVICEINTERFACEREMOVAL = 1,
            CM_NOTIFY_ACTION_DEVICEQUERYREMOVE = 2,
            CM_NOTIFY_ACTION_DEVICEQUERYREMOVEFAILED = 3,
            CM_NOTIFY_ACTION_DEVICEREMOVEPENDING = 4,
            CM_NOTIFY_ACTION_DEVICEREMOVECOMPLETE = 5,
            CM_NOTIFY_ACTION_DEVICECUSTOMEVENT = 6,
            CM_NOTIFY_ACTION_DEVICEINSTANCEENUMERATED = 7,
            CM_NOTIFY_ACTION_DEVICEINSTANCESTARTED = 8,
            CM_NOTIFY_ACTION_DEVICEINSTANCEREMOVED = 9
        }

        /// <summary>
        /// The filter's union is 400 bytes (the largest member, InstanceId, is 200 wide chars).
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct CM_NOTIFY_FILTER
        {
            public UInt32 cbSize;
            public UInt32 Flags;
            public CM_NOTIFY_FILTER_TYPE FilterType;
            public UInt32 Reserved;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 200)]
            public String InstanceId;
        }

        /// <summary>
        /// Read from the event data a CM_NOTIFY_CALLBACK receives for a device interface event:
        /// FilterType and Reserved, then the interface class GUID and the symbolic link that
        /// fills the rest of the block.
        /// </summary>
        public struct CM_NOTIFY_EVENT_DATA
        {
            public CM_NOTIFY_FILTER_TYPE FilterType;
            public UInt32 Reserved;
            public Guid ClassGuid;
            public String SymbolicLink;

            public CM_NOTIFY_EVENT_DATA(IntPtr pEventData, UInt32 EventDataSize)
            {
                FilterType = (CM_NOTIFY_FILTER_TYPE)Marshal.ReadInt32(pEventData, 0);
                Reserved = (UInt32)Marshal.ReadInt32(pEventData, 4);
                ClassGuid = (Guid)Marshal.PtrToStructure(new IntPtr(pEventData.ToInt64() + 8), typeof(Guid));
                Int32 Offset = 8 + Marshal.SizeOf(typeof(Guid));
                if (EventDataSize > Offset)
                    SymbolicLink = Marshal.PtrToStringUni(new IntPtr(pEventData.ToInt64() + Offset));
                else
                    SymbolicLink = "";
            }
        }

        #endregion

        #region Callbacks

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate IntPtr WindowProc(IntPtr hwnd, UInt32 uMsg, IntPtr wParam, IntPtr lParam);

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate UInt32 PCM_NOTIFY_CALLBACK(IntPtr hNotify, IntPtr Context, CM_NOTIFY_ACTION Action,
            IntPtr pEventData, UInt32 EventDataSize);

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate UInt32 PCM_Register_Notification(ref CM_NOTIFY_FILTER pFilter, IntPtr pContext,
            PCM_NOTIFY_CALLBACK pCallback, out IntPtr pNotifyContext);

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate UInt32 PCM_Unregister_Notification(IntPtr NotifyContext);

        [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
        public delegate UInt32 PCM_Locate_DevNode(out UInt32 pdnDevInst, String pDeviceID, UInt32 ulFlags);

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate UInt32 PCM_Get_DevNode_Property(UInt32 dnDevInst, ref DEVPROPKEY PropertyKey,
            ref UInt32 PropertyType, IntPtr PropertyBuffer, ref UInt32 PropertyBufferSize, UInt32 ulFlags);

        #endregion

        #region kernel32

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern IntPtr LoadLibrary(String lpFileName);

        [DllImport("kernel32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern Boolean FreeLibrary(IntPtr hModule);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        private static extern IntPtr GetProcAddress(IntPtr hModule, String lpProcName);

        /// <summary>
        /// Returns the export as a delegate of DelegateType, or null when the module or the export
        /// is missing.
        /// </summary>
        public static Delegate GetProcAddress(IntPtr hModule, String lpProcName, Type DelegateType)
        {
            if (hModule == IntPtr.Zero)
                return null;
            IntPtr Proc = GetProcAddress(hModule, lpProcName);
            if (Proc == IntPtr.Zero)
                return null;
            return Marshal.GetDelegateForFunctionPointer(Proc, DelegateType);
        }

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern IntPtr CreateEvent(IntPtr lpEventAttributes,
            [MarshalAs(UnmanagedType.Bool)] Boolean bManualReset, [MarshalAs(UnmanagedType.Bool)] Boolean bInitialState, String lpName);

        [DllImport("kernel32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern Boolean SetEvent(IntPtr hEvent);

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern IntPtr CreateMutex(IntPtr lpMutexAttributes, [MarshalAs(UnmanagedType.Bool)] Boolean bInitialOwner, String lpName);

        [DllImport("kernel32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern Boolean ReleaseMutex(IntPtr hMutex);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern UInt32 WaitForSingleObject(IntPtr hHandle, UInt32 dwMilliseconds);

        [DllImport("kernel32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern Boolean CloseHandle(IntPtr hObject);

        [DllImport("kernel32.dll")]
        public static extern UInt32 GetCurrentProcessId();

        #endregion

        #region user32

        [DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr CreateWindowEx(UInt32 dwExStyle, String lpClassName, String lpWindowName,
            UInt32 dwStyle, Int32 x, Int32 y, Int32 nWidth, Int32 nHeight, IntPtr hWndParent, IntPtr hMenu,
            IntPtr hInstance, IntPtr lpParam);

        [DllImport("user32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern Boolean DestroyWindow(IntPtr hWnd);

        /// <summary>
        /// Creates a hidden message-only window of the system STATIC class, named WindowName, on
        /// the calling thread. Returns IntPtr.Zero on failure.
        /// </summary>
        public static IntPtr wclCreateWindow(String WindowName)
        {
            return CreateWindowEx(0, "STATIC", WindowName, 0, 0, 0, 0, 0, HWND_MESSAGE, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
        }

        public static Boolean wclDestroyWindow(IntPtr hWnd)
        {
            if (hWnd == IntPtr.Zero)
                return false;
            return DestroyWindow(hWnd);
        }

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern IntPtr DefWindowProc(IntPtr hWnd, UInt32 Msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", EntryPoint = "SetWindowLongW", SetLastError = true)]
        private static extern Int32 SetWindowLong32(IntPtr hWnd, Int32 nIndex, Int32 dwNewLong);

        [DllImport("user32.dll", EntryPoint = "SetWindowLongPtrW", SetLastError = true)]
        private static extern IntPtr SetWindowLongPtr64(IntPtr hWnd, Int32 nIndex, IntPtr dwNewLong);

        /// <summary>
        /// SetWindowLong on 32-bit processes, SetWindowLongPtr on 64-bit ones; returns the previous value.
        /// </summary>
        public static IntPtr SetWindowLong(IntPtr hWnd, Int32 nIndex, IntPtr dwNewLong)
        {
            if (IntPtr.Size == 4)
                return new IntPtr(SetWindowLong32(hWnd, nIndex, dwNewLong.ToInt32()));
            return SetWindowLongPtr64(hWnd, nIndex, dwNewLong);
        }

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern Boolean GetMessage(out MSG lpMsg, IntPtr hWnd, UInt32 wMsgFilterMin, UInt32 wMsgFilterMax);

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern Boolean TranslateMessage(ref MSG lpMsg);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern IntPtr DispatchMessage(ref MSG lpMsg);

        [DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern Boolean PostMessage(IntPtr hWnd, UInt32 Msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern void PostQuitMessage(Int32 nExitCode);

        [DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern UInt32 RegisterWindowMessage(String lpString);

        [DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern IntPtr RegisterDeviceNotification(IntPtr hRecipient, IntPtr NotificationFilter, UInt32 Flags);

        [DllImport("user32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern Boolean UnregisterDeviceNotification(IntPtr Handle);

        #endregion

        #region setupapi

        [DllImport("setupapi.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern IntPtr SetupDiGetClassDevs(ref Guid ClassGuid, String Enumerator, IntPtr hwndParent, UInt32 Flags);

        [DllImport("setupapi.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern Boolean SetupDiEnumDeviceInfo(IntPtr DeviceInfoSet, UInt32 MemberIndex, IntPtr DeviceInfoData);

        [DllImport("setupapi.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern Boolean SetupDiGetDeviceInstanceId(IntPtr DeviceInfoSet, IntPtr DeviceInfoData,
            StringBuilder DeviceInstanceId, UInt32 DeviceInstanceIdSize, ref UInt32 RequiredSize);

        [DllImport("setupapi.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern Boolean SetupDiDestroyDeviceInfoList(IntPtr DeviceInfoSet);

        #endregion

        #region advapi32

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 RegOpenKey(IntPtr hKey, String lpSubKey, out IntPtr phkResult);

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 RegQueryValueEx(IntPtr hKey, String lpValueName, IntPtr lpReserved,
            IntPtr lpType, IntPtr lpData, ref UInt32 lpcbData);

        [DllImport("advapi32.dll")]
        public static extern Int32 RegCloseKey(IntPtr hKey);

        #endregion

        #region version

        [DllImport("version.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern UInt32 GetFileVersionInfoSize(String lptstrFilename, ref UInt32 lpdwHandle);

        [DllImport("version.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern Boolean GetFileVersionInfo(String lptstrFilename, UInt32 dwHandle, UInt32 dwLen, IntPtr lpData);

        [DllImport("version.dll", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern Boolean VerQueryValue(IntPtr pBlock, String lpSubBlock, ref IntPtr lplpBuffer, ref UInt32 puLen);

        #endregion
    }
}
