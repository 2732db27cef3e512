/*
 * Keeps one shared instance that delivers messages to subscribed receivers and turns
 * device-interface arrival and removal into wclHardwareChangeMessage broadcasts. The first
 * successful Subscribe creates the instance. RefCnt counts subscriptions plus Broadcast calls
 * still delivering, and the instance is disposed when it returns to zero. The constructor starts a
 * worker thread that creates a hidden window and registers it for device notifications, through
 * the Configuration Manager on Windows IoT and through RegisterDeviceNotification elsewhere. That
 * thread then pumps messages until Dispose posts WM_CLOSE. Static state is guarded by a named
 * mutex, and the receiver list is guarded by a Monitor on FReceiversCS.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace wclCommon
{

public class wclMessageBroadcaster : IDisposable
{

  /// <summary>
  /// Subscribe, Unsubscribe, Broadcast and SetSyncMethod each open this named mutex and wait on it
  /// before reading or changing Broadcaster, RefCnt or SyncMethod.
  /// </summary>
  private const String WCL_MESSAGE_BROADCASTER_MUTEX = "WCL_MESSAGE_BROADCASTER_MUTEX";

  /// <summary>
  /// Result codes returned by the static methods and stored in FError; zero means success.
  /// </summary>
  private const Int32 WCL_E_SUCCESS                            = 0x00000000;
  private const Int32 WCL_E_INVALID_ARGUMENT                   = 0x00010000;
  private const Int32 WCL_E_OUT_OF_MEMORY                      = 0x00010001;
  private const Int32 WCL_E_MESSAGE_RECEIVER_EXISTS            = 0x00012000;
  private const Int32 WCL_E_MESSAGE_RECEIVER_NOT_EXISTS        = 0x00012001;
  private const Int32 WCL_E_CANNOT_CREATE_EVENT                = 0x00012002;
  private const Int32 WCL_E_CANNOT_CREATE_THREAD               = 0x00012003;
  private const Int32 WCL_E_WINDOW_CREATE_FAIL                 = 0x00012004;
  private const Int32 WCL_E_CANNOT_REGISTER_HARDWARE_CHANGE    = 0x00012005;
  private const Int32 WCL_E_CANNOT_CREATE_MUTEX                = 0x00012006;
  private const Int32 WCL_E_CANNOT_FIND_BROADCASTER            = 0x00012007;
  private const Int32 WCL_E_INTERNAL_ERROR                     = 0x00012008;
  private const Int32 WCL_E_CANNOT_CHANGE_SYNCHRONIZATION_KIND = 0x00012009;

  /// <summary>
  /// With DIGCF_DEVICEINTERFACE, SetupDiGetClassDevs accepts a device instance ID as its
  /// enumerator. DEVICE_NOTIFY_ALL_INTERFACE_CLASSES makes the registration cover every interface
  /// class instead of the filter's class GUID.
  /// </summary>
  private const UInt32 DIGCF_ALLCLASSES                    = 0x00000004;
  private const UInt32 DIGCF_DEVICEINTERFACE               = 0x00000010;
  private const UInt32 DEVICE_NOTIFY_ALL_INTERFACE_CLASSES = 0x00000004;

  /// <summary>
  /// Shared instance, set by the first successful Subscribe and cleared by whichever call drops
  /// RefCnt to zero.
  /// </summary>
  static private wclMessageBroadcaster Broadcaster     = null;
  /// <summary>
  /// Subscribed receivers plus Broadcast calls currently delivering; changed only while the named
  /// mutex is held.
  /// </summary>
  static private Int32                 RefCnt          = 0;

  private Boolean                  FDisposed;
  private List<wclMessageReceiver> FReceivers;
  /// <summary>
  /// Lock object for FReceivers, held for every add, remove and delivery pass.
  /// </summary>
  private Object                   FReceiversCS;

  /// <summary>
  /// Set only on Windows IoT; a non-zero value tells WndProc that the registration must be undone
  /// with CM_Unregister_Notification.
  /// </summary>
  private IntPtr                         FCfgMgrDll;
  /// <summary>
  /// Holding the callback delegate in a field keeps it from being collected while native code still
  /// holds a pointer to it.
  /// </summary>
  private wclWinAPI.PCM_NOTIFY_CALLBACK  FCb;
  private wclWinAPI.PCM_Register_Notification FCM_Register_Notification;
  private wclWinAPI.PCM_Unregister_Notification FCM_Unregister_Notification;
  private wclWinAPI.PCM_Locate_DevNode FCM_Locate_DevNode;
  private wclWinAPI.PCM_Get_DevNode_Property FCM_Get_DevNode_Property;

  /// <summary>
  /// Registration handle from either API; zero means nothing is registered.
  /// </summary>
  private IntPtr               FDevNotify;
  private Thread               FThread;
  private IntPtr               FThreadEvent;
  private IntPtr               FWnd;
  private IntPtr               FOldWndProc;
  /// <summary>
  /// Kept referenced for as long as it is installed as the window procedure, so the garbage
  /// collector cannot free the delegate under the native window.
  /// </summary>
  private wclWinAPI.WindowProc FWndProc;
  /// <summary>
  /// Written by the worker thread before it signals FThreadEvent and read by the constructor after
  /// the wait, so the constructor sees the final value.
  /// </summary>
  private Int32                FError;

  /// <summary>
  /// Can be changed only through SetSyncMethod, and only while no shared instance exists.
  /// </summary>
  internal static wclMessageSynchronizationKind SyncMethod = wclMessageSynchronizationKind.mskLock;

  /// <summary>
  /// Configuration Manager callback that repackages an arrival or removal into the same
  /// DEV_BROADCAST_DEVICEINTERFACE layout as RegisterDeviceNotification, so both paths share the
  /// WM_DEVICECHANGE handling in WndProc. Context is the window handle passed at registration.
  /// Other actions are ignored, and the callback always returns 0.
  /// </summary>
  private UInt32 DeviceChangeNotification(
    IntPtr hNotify, IntPtr Context, wclWinAPI.CM_NOTIFY_ACTION Action,
    IntPtr pEventData, UInt32 EventDataSize)
  {

    if ((Action == wclWinAPI.CM_NOTIFY_ACTION.CM_NOTIFY_ACTION_DEVICEINTERFACEARRIVAL) ||
        (Action == wclWinAPI.CM_NOTIFY_ACTION.CM_NOTIFY_ACTION_DEVICEINTERFACEREMOVAL))
    {
      IntPtr WParam;
      if (Action == wclWinAPI.CM_NOTIFY_ACTION.CM_NOTIFY_ACTION_DEVICEINTERFACEARRIVAL)
        WParam = new IntPtr(wclWinAPI.DBT_DEVICEARRIVAL);
      else
        WParam = new IntPtr(wclWinAPI.DBT_DEVICEREMOVECOMPLETE);
      wclWinAPI.CM_NOTIFY_EVENT_DATA Data = new wclWinAPI.CM_NOTIFY_EVENT_DATA(pEventData, EventDataSize);
      UInt32 Size = (UInt32) Marshal.SizeOf(typeof(wclWinAPI.DEV_BROADCAST_DEVICEINTERFACE));
      IntPtr Buffer = wclHelpers.AllocHGlobal((Int32) Size);
      if (Buffer != IntPtr.Zero)
      {
        wclWinAPI.DEV_BROADCAST_DEVICEINTERFACE DevIntf = new wclWinAPI.DEV_BROADCAST_DEVICEINTERFACE();
        DevIntf.dbcc_size = Size;
        DevIntf.dbcc_devicetype = wclWinAPI.DBT_DEVTYP_DEVICEINTERFACE;
        DevIntf.dbcc_classguid = Data.ClassGuid;
        DevIntf.dbcc_name = Data.SymbolicLink;
        Marshal.StructureToPtr(DevIntf, Buffer, false);
        // SendMessage returns only after the window procedure has handled the message, so the
        // buffer can be freed right after it.
        wclWinAPI.SendMessage(Context, wclWinAPI.WM_DEVICECHANGE, WParam, Buffer);
        Marshal.FreeHGlobal(Buffer);
      }
    }

    return 0;
  }

  /// <summary>
  /// Frees cfgmgr32 if it is loaded and clears every pointer. It runs at construction, after a
  /// failed IoT registration and after unregistering in WM_DESTROY. Leaving FCfgMgrDll at zero
  /// switches WndProc to UnregisterDeviceNotification.
  /// </summary>
  private void InitCfgMgrPointers()
  {
    if (FCfgMgrDll != IntPtr.Zero)
    {
      wclWinAPI.FreeLibrary(FCfgMgrDll);
      FCfgMgrDll = IntPtr.Zero;
    }
    FCb = null;
    FCM_Register_Notification = null;
    FCM_Unregister_Notification = null;
    FCM_Locate_DevNode = null;
    FCM_Get_DevNode_Property = null;
  }

  /// <summary>
  /// Lists the devices that expose IntfClass and are limited to the DevName instance, then compares
  /// each instance ID in upper case with DevName. On the first match it copies that device's class
  /// GUID. It returns false when the list cannot be built, memory is short or no ID matches, and
  /// DevClass then stays Guid.Empty.
  /// </summary>
  private Boolean GetDevClassSetupApi(Guid IntfClass, String DevName, out Guid DevClass)
  {
    DevClass = Guid.Empty;
    Boolean Res = false;

    IntPtr hDevs = wclWinAPI.SetupDiGetClassDevs(ref IntfClass, DevName, IntPtr.Zero, DIGCF_ALLCLASSES | DIGCF_DEVICEINTERFACE);
    if (hDevs != wclWinAPI.INVALID_HANDLE_VALUE)
    {
      IntPtr DevData;

      // SP_DEVINFO_DATA has different aligment
      if (IntPtr.Size == 4)
      {
        wclWinAPI.SP_DEVINFO_DATA_32 Data32 = new wclWinAPI.SP_DEVINFO_DATA_32();
        // cbSize must match the marshalled size for the running bitness before
        // SetupDiEnumDeviceInfo will fill the structure.
        Data32.cbSize = (UInt32) Marshal.SizeOf(Data32);
        DevData = wclHelpers.AllocHGlobal((Int32) Data32.cbSize);
        if (DevData != IntPtr.Zero)
          Marshal.StructureToPtr(Data32, DevData, false);
      }
      else
      {
        wclWinAPI.SP_DEVINFO_DATA_64 Data64 = new wclWinAPI.SP_DEVINFO_DATA_64();
        Data64.cbSize = (UInt32) Marshal.SizeOf(Data64);
        DevData = wclHelpers.AllocHGlobal((Int32) Data64.cbSize);
        if (DevData != IntPtr.Zero)
          Marshal.StructureToPtr(Data64, DevData, false);
      }

      if (DevData != IntPtr.Zero)
      {
        UInt32 Len;
        // Enumeration ends when SetupDiEnumDeviceInfo returns false past the last device, or at
        // the first match.
        for (UInt32 I = 0; wclWinAPI.SetupDiEnumDeviceInfo(hDevs, I, DevData); I++)
        {
          Len = 0;
          StringBuilder Id = new StringBuilder(255);
          if (wclWinAPI.SetupDiGetDeviceInstanceId(hDevs, DevData, Id, 255*2, ref Len))
          {
            // The comparison is case sensitive against the upper-cased ID, so DevName must already
            // be upper case to match.
            if (Id.ToString().ToUpper() == DevName)
            {
              Res = true;

              if (IntPtr.Size == 4)
              {
                wclWinAPI.SP_DEVINFO_DATA_32 Data32 = (wclWinAPI.SP_DEVINFO_DATA_32) Marshal.PtrToStructure(DevData, typeof(wclWinAPI.SP_DEVINFO_DATA_32));
                DevClass = Data32.ClassGuid;
              }
              else
              {
                wclWinAPI.SP_DEVINFO_DATA_64 Data64 = (wclWinAPI.SP_DEVINFO_DATA_64) Marshal.PtrToStructure(DevData, typeof(wclWinAPI.SP_DEVINFO_DATA_64));
                DevClass = Data64.ClassGuid;
              }

              break;
            }
          }
        }

        Marshal.FreeHGlobal(DevData);
      }

      wclWinAPI.SetupDiDestroyDeviceInfoList(hDevs);
    }

    return Res;
  }

  /// <summary>
  /// Locates the device node by its instance ID and reads DEVPKEY_Device_ClassGuid into a
  /// GUID-sized buffer. It returns true only when both calls return CR_SUCCESS. It relies on
  /// ThreadProc having loaded the four cfgmgr32 pointers.
  /// </summary>
  private Boolean GetDevClassCfgMgrApi(String DevName, out Guid DevClass)
  {
    DevClass = Guid.Empty;
    UInt32 Len = (UInt32) Marshal.SizeOf(typeof(Guid));
    IntPtr Buffer = wclHelpers.AllocHGlobal((Int32) Len);
    if (Buffer == IntPtr.Zero)
      return false;
    UInt32 Inst;
    UInt32 Res = FCM_Locate_DevNode(out Inst, DevName, 0x00000001);
    if (Res == wclWinAPI.CR_SUCCESS)
    {
      UInt32 PropType = 0;
      Res = FCM_Get_DevNode_Property(Inst, ref wclWinAPI.DEVPKEY_Device_ClassGuid, ref PropType, Buffer, ref Len, 0);
      if (Res == wclWinAPI.CR_SUCCESS)
        DevClass = (Guid) Marshal.PtrToStructure(Buffer, typeof(Guid));
    }
    Marshal.FreeHGlobal(Buffer);
    return Res == wclWinAPI.CR_SUCCESS;
  }

  /// <summary>
  /// Runs on the worker thread. WM_CLOSE destroys the window, and WM_DESTROY then unregisters
  /// notifications, restores the original procedure and posts quit, which ends the loop in
  /// ThreadProc. Device changes become broadcasts.
  /// </summary>
  private IntPtr WndProc(IntPtr hwnd, uint uMsg, IntPtr wParam, IntPtr lParam)
  {

    switch (uMsg)
    {
      case wclWinAPI.WM_CLOSE:
        wclWinAPI.wclDestroyWindow(FWnd);
        break;

      case wclWinAPI.WM_DESTROY:
        if (FDevNotify != IntPtr.Zero)
        {
          // A loaded cfgmgr32 means the handle came from CM_Register_Notification, so it must be
          // released by the matching call.
          if (FCfgMgrDll != IntPtr.Zero)
          {
            FCM_Unregister_Notification(FDevNotify);
            InitCfgMgrPointers();
          }
          else
            wclWinAPI.UnregisterDeviceNotification(FDevNotify);
          FDevNotify = IntPtr.Zero;
        }
        // The original procedure is restored before FWndProc is released, so the window never
        // points at a collected delegate.
        wclWinAPI.SetWindowLong(FWnd, wclWinAPI.GWLP_WNDPROC, FOldWndProc);
        FOldWndProc = IntPtr.Zero;
        FWndProc = null;
        FWnd = IntPtr.Zero;

        wclWinAPI.PostQuitMessage(0);
        break;

      case wclWinAPI.WM_DEVICECHANGE:
        if ((wParam.ToInt32() == wclWinAPI.DBT_DEVICEARRIVAL) ||
            (wParam.ToInt32() == wclWinAPI.DBT_DEVICEREMOVECOMPLETE))
        {
          // Only the common header is read first; the full interface structure is read only after
          // the device type confirms that layout.
          wclWinAPI.DEV_BROADCAST_HDR Hdr = (wclWinAPI.DEV_BROADCAST_HDR) Marshal.PtrToStructure(lParam, typeof(wclWinAPI.DEV_BROADCAST_HDR));
          if (Hdr.dbch_devicetype == wclWinAPI.DBT_DEVTYP_DEVICEINTERFACE)
          {
            wclWinAPI.DEV_BROADCAST_DEVICEINTERFACE DevIntf = (wclWinAPI.DEV_BROADCAST_DEVICEINTERFACE) Marshal.PtrToStructure(lParam, typeof(wclWinAPI.DEV_BROADCAST_DEVICEINTERFACE));
            Boolean Attached = (wParam.ToInt32() == wclWinAPI.DBT_DEVICEARRIVAL);

            Guid DevIntfClass = DevIntf.dbcc_classguid;

            String DevName = DevIntf.dbcc_name;
            // remove prefix "\\?\"
            if (DevName.Length > 4)
            {
              // Worked example: "\\?\USB#VID_1234&PID_5678#0001#{guid}" loses its prefix, is cut
              // at the last '#' to "USB#VID_1234&PID_5678#0001", then becomes
              // "USB\VID_1234&PID_5678\0001", which is the upper-case instance ID both lookups
              // expect.
              DevName = DevName.Substring(4, DevName.Length - 4);
              if (DevName.Length > 1)
              {
                // remove suffix
                Int32 Index = DevName.LastIndexOf('#');
                if (Index > -1)
                { 
                  DevName = DevName.Substring(0, Index);
                  DevName = DevName.Replace('#', '\\');
                  DevName = DevName.ToUpper();
                }
              }
            }

            Boolean Res;
            Guid DevClass;
            // Windows IoT uses the Configuration Manager lookup; other systems use SetupDi with
            // the interface class.
            if (wclHelpers.wclIsWinIot())
              Res = GetDevClassCfgMgrApi(DevName, out DevClass);
            else
              Res = GetDevClassSetupApi(DevIntfClass, DevName, out DevClass);
            if (Res)
            {
              // Broadcast takes the named mutex, so this worker thread can block there briefly. If
              // it drops RefCnt to zero, it disposes this instance from its own thread.
              using (wclHardwareChangeMessage Message = new wclHardwareChangeMessage(DevIntfClass, DevClass, DevName, Attached))
                Broadcast(Message);
            }
          }
        }
        break;

      default:
        return wclWinAPI.DefWindowProc(hwnd, uMsg, wParam, lParam);

    }

    return IntPtr.Zero;
  }

  /// <summary>
  /// Creates the window and registers notifications. It records the outcome in FError, signals the
  /// constructor, and enters the message loop only on success.
  /// </summary>
  private void ThreadProc()
  {
    FWnd = wclWinAPI.wclCreateWindow("WindowForMessage");
 
    if (FWnd == IntPtr.Zero)
      FError = WCL_E_WINDOW_CREATE_FAIL;
    else
    {
      if (wclHelpers.wclIsWinIot())
      {
        // Windows IoT support doesn't have intefaces for SetupDe*
        // We should use Configuration Manager API
        FCfgMgrDll = wclWinAPI.LoadLibrary("cfgmgr32.dll");
        if (FCfgMgrDll != IntPtr.Zero)
        {
          FCM_Register_Notification = (wclWinAPI.PCM_Register_Notification) wclWinAPI.GetProcAddress(FCfgMgrDll, "CM_Register_Notification", typeof(wclWinAPI.PCM_Register_Notification));
          FCM_Unregister_Notification = (wclWinAPI.PCM_Unregister_Notification) wclWinAPI.GetProcAddress(FCfgMgrDll, "CM_Unregister_Notification", typeof(wclWinAPI.PCM_Unregister_Notification));
          FCM_Locate_DevNode = (wclWinAPI.PCM_Locate_DevNode) wclWinAPI.GetProcAddress(FCfgMgrDll, "CM_Locate_DevNodeW", typeof(wclWinAPI.PCM_Locate_DevNode));
          FCM_Get_DevNode_Property = (wclWinAPI.PCM_Get_DevNode_Property) wclWinAPI.GetProcAddress(FCfgMgrDll, "CM_Get_DevNode_PropertyW", typeof(wclWinAPI.PCM_Get_DevNode_Property));
          // All four entry points must resolve; otherwise FDevNotify stays zero and the library is
          // freed below.
          if ((FCM_Register_Notification != null) && (FCM_Unregister_Notification != null) && (FCM_Locate_DevNode != null) && (FCM_Get_DevNode_Property != null))
          {
            wclWinAPI.CM_NOTIFY_FILTER Param = new wclWinAPI.CM_NOTIFY_FILTER();
            Param.cbSize = (UInt32) Marshal.SizeOf(typeof(wclWinAPI.CM_NOTIFY_FILTER));
            Param.Flags = wclWinAPI.CM_NOTIFY_FILTER_FLAG_ALL_INTERFACE_CLASSES;
            FCb = new wclWinAPI.PCM_NOTIFY_CALLBACK(DeviceChangeNotification);
            // FWnd is passed as the context, which DeviceChangeNotification receives and uses as
            // its SendMessage target.
            UInt32 Res = FCM_Register_Notification(ref Param, FWnd, FCb, out FDevNotify);
            if (Res != wclWinAPI.CR_SUCCESS)
              FDevNotify = IntPtr.Zero;
          }

          if (FDevNotify == IntPtr.Zero)
            InitCfgMgrPointers();
        }
      }
      else
      {
        wclWinAPI.DEV_BROADCAST_DEVICEINTERFACE DevIntf = new wclWinAPI.DEV_BROADCAST_DEVICEINTERFACE();
        DevIntf.dbcc_size = (UInt32) Marshal.SizeOf(DevIntf);
        DevIntf.dbcc_devicetype = wclWinAPI.DBT_DEVTYP_DEVICEINTERFACE;
        IntPtr NotifyFilter = wclHelpers.AllocHGlobal(Marshal.SizeOf(DevIntf));
        if (NotifyFilter == IntPtr.Zero)
          FError = WCL_E_OUT_OF_MEMORY;
        else
        {
          try
          {
            Marshal.StructureToPtr(DevIntf, NotifyFilter, false);

            // The filter carries no class GUID; the all-classes flag makes the registration cover
            // every interface class.
            FDevNotify = wclWinAPI.RegisterDeviceNotification(FWnd, NotifyFilter, DEVICE_NOTIFY_ALL_INTERFACE_CLASSES);
          }
          finally
          {
            Marshal.FreeHGlobal(NotifyFilter);
          }
        }
      }

      // Either registration path ends here on failure: the window is destroyed and the constructor
      // sees WCL_E_CANNOT_REGISTER_HARDWARE_CHANGE.
      if (FDevNotify == IntPtr.Zero)
      {
        wclWinAPI.wclDestroyWindow(FWnd);
        FWnd = IntPtr.Zero;

        FError = WCL_E_CANNOT_REGISTER_HARDWARE_CHANGE;
      }
      else
      {
        // The window is subclassed only after registration succeeds, so a failed setup never
        // leaves the delegate installed.
        FWndProc = new wclWinAPI.WindowProc(WndProc);

        FOldWndProc = wclWinAPI.SetWindowLong(FWnd, wclWinAPI.GWLP_WNDPROC,
          Marshal.GetFunctionPointerForDelegate(FWndProc));

        FError = WCL_E_SUCCESS;
      }
    }

    // Set after FError is final; the constructor is blocked on this event until then.
    wclWinAPI.SetEvent(FThreadEvent);

    // GetMessage returns false after PostQuitMessage in WM_DESTROY, which ends the thread and lets
    // Dispose's Join return.
    if (FError == WCL_E_SUCCESS)
    {
      wclWinAPI.MSG Msg;
      while (wclWinAPI.GetMessage(out Msg, IntPtr.Zero, 0, 0))
      {
        wclWinAPI.TranslateMessage(ref Msg);
        wclWinAPI.DispatchMessage(ref Msg);
      }
    }
  }

  /// <summary>
  /// Rejects a receiver already in the list with WCL_E_MESSAGE_RECEIVER_EXISTS and leaves the list
  /// unchanged.
  /// </summary>
  private Int32 InternalSubscribe(wclMessageReceiver Receiver)
  {
    Monitor.Enter(FReceiversCS);
    try
    {
      if (FReceivers.IndexOf(Receiver) > -1)
        return WCL_E_MESSAGE_RECEIVER_EXISTS;
      FReceivers.Add(Receiver);
    }
    finally
    {
      Monitor.Exit(FReceiversCS);
    }

    return WCL_E_SUCCESS;
  }

  /// <summary>
  /// Returns WCL_E_MESSAGE_RECEIVER_NOT_EXISTS when the receiver is not in the list; otherwise
  /// removes its single entry.
  /// </summary>
  private Int32 InternalUnsubscribe(wclMessageReceiver Receiver)
  {
    Monitor.Enter(FReceiversCS);
    try
    {
      Int32 Index = FReceivers.IndexOf(Receiver);
      if (Index == -1)
        return WCL_E_MESSAGE_RECEIVER_NOT_EXISTS;
      FReceivers.RemoveAt(Index);
    }
    finally
    {
      Monitor.Exit(FReceiversCS);
    }

    return WCL_E_SUCCESS;
  }

  /// <summary>
  /// Example: the first receiver creates the instance and moves RefCnt from 0 to 1, and a second
  /// moves it to 2. A duplicate returns WCL_E_MESSAGE_RECEIVER_EXISTS without counting. If adding
  /// fails while RefCnt is 0, the new instance is disposed so none is left without subscribers.
  /// </summary>
  internal static Int32 Subscribe(wclMessageReceiver Receiver)
  {
    if (Receiver == null)
      return WCL_E_INVALID_ARGUMENT;

    IntPtr Mutex = wclHelpers.CreateMutex(WCL_MESSAGE_BROADCASTER_MUTEX, true, false);
    if (Mutex == IntPtr.Zero)
      return WCL_E_CANNOT_CREATE_MUTEX;

    try
    {
      wclWinAPI.WaitForSingleObject(Mutex, wclWinAPI.INFINITE);

      try
      {
        Int32 Res;

        // A failed constructor is reported through FError; that instance is disposed and the error
        // returned.
        if (Broadcaster == null)
        {
          Broadcaster = new wclMessageBroadcaster();
          Res = Broadcaster.FError;
          if (Res != WCL_E_SUCCESS)
          {
            Broadcaster.Dispose();
            Broadcaster = null;
          }
        }
        else
          Res = WCL_E_SUCCESS;

        if (Res == WCL_E_SUCCESS)
        {
          Res = Broadcaster.InternalSubscribe(Receiver);
          if (Res == WCL_E_SUCCESS)
            RefCnt++;
          else
          {
            if (RefCnt == 0)
            {
              Broadcaster.Dispose();
              Broadcaster = null;
            }
          }
        }

        return Res;
      }
      finally
      {
        wclWinAPI.ReleaseMutex(Mutex);
      }
    }
    finally
    {
      wclWinAPI.CloseHandle(Mutex);
    }
  }

  internal static Int32 Unsubscribe(wclMessageReceiver Receiver)
  {
    if (Receiver == null)
      return WCL_E_INVALID_ARGUMENT;

    IntPtr Mutex = wclHelpers.CreateMutex(WCL_MESSAGE_BROADCASTER_MUTEX, true, false);
    if (Mutex == IntPtr.Zero)
      return WCL_E_CANNOT_CREATE_MUTEX;

    try
    {
      wclWinAPI.WaitForSingleObject(Mutex, wclWinAPI.INFINITE);

      wclMessageBroadcaster Temp = null;

      try
      {
        if (Broadcaster == null)
          return WCL_E_CANNOT_FIND_BROADCASTER;

        // A live instance with no count is inconsistent. RefCnt is set to 1 and
        // WCL_E_INTERNAL_ERROR returned.
        if (RefCnt <= 0)
        {
          RefCnt = 1;
          return WCL_E_INTERNAL_ERROR;
        }

        Int32 Res = Broadcaster.InternalUnsubscribe(Receiver);
        if (Res == WCL_E_SUCCESS)
        {
          RefCnt--;
          if (RefCnt == 0)
          {
            Temp = Broadcaster;
            Broadcaster = null;
          }
        }

        return Res;
      }
      finally
      {
        wclWinAPI.ReleaseMutex(Mutex);
        // Disposal happens after the mutex is released, because it joins the worker thread, which
        // may itself be waiting on this mutex inside Broadcast.
        if (Temp != null)
          Temp.Dispose();
      }
    }
    finally
    {
      wclWinAPI.CloseHandle(Mutex);
    }
  }

  /// <summary>
  /// Every receiver gets the same message through Post under FReceiversCS, so subscription changes
  /// wait until the pass completes.
  /// </summary>
  private void InternalBroadcast(wclMessage Message)
  {
    Monitor.Enter(FReceiversCS);
    try
    {
      foreach (wclMessageReceiver Receiver in FReceivers)
        Receiver.Post(Message, false);
    }
    finally
    {
      Monitor.Exit(FReceiversCS);
    }
  }

  /// <summary>
  /// A second call returns at once. Posting WM_CLOSE makes the window procedure unregister and end
  /// the loop. The join is skipped on the worker thread itself, where it could never finish. The
  /// managed list is cleared only on an explicit Dispose, not from the finalizer.
  /// </summary>
  private void Dispose(Boolean Disposing)
  {
    if (FDisposed)
      return;

    if (FThread != null)
    {
      wclWinAPI.PostMessage(FWnd, wclWinAPI.WM_CLOSE, IntPtr.Zero, IntPtr.Zero);
      if (FThread != Thread.CurrentThread)
        FThread.Join();
      FThread = null;
    }

    if (Disposing)
    {
      FReceiversCS = null;
      FReceivers.Clear();
      FReceivers = null;
    }

    FDisposed = true;
  }

  /// <summary>
  /// Returns with FError describing the setup; Subscribe checks it and discards an instance that
  /// failed.
  /// </summary>
  public wclMessageBroadcaster()
  {
    FDisposed = false;

    FReceivers = new List<wclMessageReceiver>();
    FReceiversCS = new Object();

    FCfgMgrDll = IntPtr.Zero;
    InitCfgMgrPointers();

    FDevNotify = IntPtr.Zero;
    FWndProc = null;
    FOldWndProc = IntPtr.Zero;

    FThreadEvent = wclWinAPI.CreateEvent(IntPtr.Zero, true, false, null);
    if (FThreadEvent == IntPtr.Zero)
      FError = WCL_E_CANNOT_CREATE_EVENT;
    else
    {
      FError = WCL_E_SUCCESS;

      try
      {
        FThread = new Thread(ThreadProc);
      }
      catch
      {
        FThread = null;
      }

      if (FThread == null)
        FError = WCL_E_CANNOT_CREATE_THREAD;
      else
      {
        FThread.Start();

        // On failure ThreadProc never entered its loop, so the Join below returns as soon as the
        // thread exits.
        wclWinAPI.WaitForSingleObject(FThreadEvent, wclWinAPI.INFINITE);
        if (FError != WCL_E_SUCCESS)
        {
          FThread.Join();
          FThread = null;
        }
      }

      // The worker has signalled and no longer uses the event, so it is closed here either way.
      wclWinAPI.CloseHandle(FThreadEvent);
      FThreadEvent = IntPtr.Zero;
    }
  }

  ~wclMessageBroadcaster()
  {
    Dispose(false);
  }

  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Holds a reference during delivery without holding the mutex. Example: with one subscriber
  /// RefCnt is 1, and Broadcast raises it to 2. An Unsubscribe meanwhile lowers it to 1, and
  /// Broadcast's decrement reaches 0 and disposes the instance after releasing the mutex.
  /// </summary>
  public static Int32 Broadcast(wclMessage Message)
  {
    if (Message == null)
      return WCL_E_INVALID_ARGUMENT;

    IntPtr Mutex = wclHelpers.CreateMutex(WCL_MESSAGE_BROADCASTER_MUTEX, true, false);
    if (Mutex == IntPtr.Zero)
      return WCL_E_CANNOT_CREATE_MUTEX;

    try
    {
      wclWinAPI.WaitForSingleObject(Mutex, wclWinAPI.INFINITE);

      try
      {
        if (Broadcaster == null)
          return WCL_E_CANNOT_FIND_BROADCASTER;

        RefCnt++;
      }
      finally
      {
        wclWinAPI.ReleaseMutex(Mutex);
      }

      // Broadcaster cannot be cleared here because this call's reference keeps RefCnt above zero.
      Broadcaster.InternalBroadcast(Message);

      wclWinAPI.WaitForSingleObject(Mutex, wclWinAPI.INFINITE);
      wclMessageBroadcaster Temp = null;

      try
      {
        RefCnt--;
        if (RefCnt == 0)
        {
          Temp = Broadcaster;
          Broadcaster = null;
        }
      }
      finally
      {
        wclWinAPI.ReleaseMutex(Mutex);
        if (Temp != null)
          Temp.Dispose();
      }

      return WCL_E_SUCCESS;
    }
    finally
    {
      wclWinAPI.CloseHandle(Mutex);
    }
  }

  /// <summary>
  /// Reads the field without taking the mutex.
  /// </summary>
  public static wclMessageSynchronizationKind GetSyncMethod()
  {
    return SyncMethod;
  }

  /// <summary>
  /// Changes the kind only while no shared instance exists and returns
  /// WCL_E_CANNOT_CHANGE_SYNCHRONIZATION_KIND otherwise.
  /// </summary>
  public static Int32 SetSyncMethod(wclMessageSynchronizationKind Kind)
  {
    IntPtr Mutex = wclHelpers.CreateMutex(WCL_MESSAGE_BROADCASTER_MUTEX, true, false);
    if (Mutex == IntPtr.Zero)
      return WCL_E_CANNOT_CREATE_MUTEX;

    wclWinAPI.WaitForSingleObject(Mutex, wclWinAPI.INFINITE);

    Int32 Res;
    if (Broadcaster != null)
      Res = WCL_E_CANNOT_CHANGE_SYNCHRONIZATION_KIND;
    else
    {
      SyncMethod = Kind;
      Res = WCL_E_SUCCESS;
    }

    wclWinAPI.ReleaseMutex(Mutex);

    wclWinAPI.CloseHandle(Mutex);

    return Res;
  }

}

} // namespace wclCommon
