/*
 * Runs a worker thread that owns a hidden window and turns a registered window message into calls
 * to virtual hooks, which always run on that thread. Run starts the thread and blocks until
 * OnInitialize has run or setup failed, then returns the outcome. Signal posts an id that reaches
 * OnSignal. Terminate posts WM_CLOSE, so OnTerminate runs before the window is destroyed, then
 * joins the thread. The public methods and the Running property serialise on FCS.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace wclCommon
{
public class wclThread
{

  /// <summary>
  /// wParam values that tell apart the two uses of the registered message FMsg.
  /// </summary>
  private const UInt32 WCL_THREAD_SIGNAL = 1;
  private const UInt32 WCL_THREAD_INIT   = 2;

  /// <summary>
  /// RegisterWindowMessage returns the same id for the same name, and a zero result is treated as
  /// failure.
  /// </summary>
  private const String WCL_THREAD_MESSAGE = "WCL_THREAD_MESSAGE";

  private const Int32 WCL_E_SUCCESS                   = 0x00000000;
  private const Int32 WCL_E_THREAD_IS_ALREADY_RUNNING = 0x00010002;
  private const Int32 WCL_E_CANNOT_CREATE_EVENT       = 0x00010003;
  private const Int32 WCL_E_CANNOT_CREATE_THREAD      = 0x00010004;
  private const Int32 WCL_E_THREAD_IS_NOT_RUNNING     = 0x00010005;
  private const Int32 WCL_E_POST_THREAD_MESSAGE_FAIL  = 0x00010006;
  private const Int32 WCL_E_WM_REGISTER_FAIL          = 0x00010007;
  private const Int32 WCL_E_WINDOW_CREATE_FAIL        = 0x00010008;
  private const Int32 WCL_E_CANT_INIT_THREAD          = 0x00010009;

  private Object         FCS;
  private UInt32         FMsg;
  private Thread         FThread;
  private IntPtr         FThreadInitEvent;
  /// <summary>
  /// Written on the worker thread before FThreadInitEvent is set and read by Run only after the
  /// wait.
  /// </summary>
  private Int32          FThreadInitResult;
  private IntPtr         FWnd;
  private IntPtr         FOldWndProc;
  private wclWinAPI.WindowProc FWndProc;

  /// <summary>
  /// On setup failure it signals at once and exits without a loop. On success it posts
  /// WCL_THREAD_INIT to its own window, so OnInitialize runs inside the loop and the event is set
  /// from WndProc.
  /// </summary>
  private void ThreadProc()
  {
    FThreadInitResult = WCL_E_SUCCESS;

    FMsg = wclWinAPI.RegisterWindowMessage(WCL_THREAD_MESSAGE);
    if (FMsg == 0)
      FThreadInitResult = WCL_E_WM_REGISTER_FAIL;
    else
    {
      FWnd = wclWinAPI.wclCreateWindow("WindowForMessage");
      if (FWnd == IntPtr.Zero)
      {
        FMsg = 0;

        FThreadInitResult = WCL_E_WINDOW_CREATE_FAIL;
      }
      else
      {
        FWndProc = new wclWinAPI.WindowProc(WndProc);

        FOldWndProc = wclWinAPI.SetWindowLong(FWnd, wclWinAPI.GWLP_WNDPROC,
          Marshal.GetFunctionPointerForDelegate(FWndProc));
      }
    }

    if (FThreadInitResult != WCL_E_SUCCESS)
    {
      wclWinAPI.SetEvent(FThreadInitEvent);
    }
    else
    {
      wclWinAPI.PostMessage(FWnd, FMsg, new IntPtr(WCL_THREAD_INIT), IntPtr.Zero);

      wclWinAPI.MSG Msg;
      while (wclWinAPI.GetMessage(out Msg, IntPtr.Zero, 0, 0))
      {
        wclWinAPI.TranslateMessage(ref Msg);
        wclWinAPI.DispatchMessage(ref Msg);
      }
    }
  }

  /// <summary>
  /// WM_CLOSE calls OnTerminate, then destroys the window. WM_DESTROY restores the old procedure
  /// and posts quit, ending GetMessage. FMsg carries either a signal id in lParam or the one-time
  /// init request.
  /// </summary>
  private IntPtr WndProc(IntPtr hwnd, uint uMsg, IntPtr wParam, IntPtr lParam)
  {
    switch (uMsg)
    {
      case wclWinAPI.WM_CLOSE:
        OnTerminate();
        wclWinAPI.wclDestroyWindow(FWnd);
        break;

      case wclWinAPI.WM_DESTROY:
        wclWinAPI.SetWindowLong(FWnd, wclWinAPI.GWLP_WNDPROC, FOldWndProc);
        FOldWndProc = IntPtr.Zero;
        FWndProc = null;
        FMsg = 0;
        FWnd = IntPtr.Zero;

        wclWinAPI.PostQuitMessage(0);
        break;

      default:
        if (uMsg == FMsg)
        {
          switch (wParam.ToInt32())
          {
            case (Int32) WCL_THREAD_SIGNAL:
              OnSignal((UInt32) lParam.ToInt32());
              break;

            case (Int32) WCL_THREAD_INIT:
              // When OnInitialize returns false, the window is destroyed so the loop quits. The
              // result is stored before the event is set, so Run reads WCL_E_CANT_INIT_THREAD and
              // joins.
              if (!OnInitialize())
              {
                FThreadInitResult = WCL_E_CANT_INIT_THREAD;
                wclWinAPI.wclDestroyWindow(FWnd);
              }
              wclWinAPI.SetEvent(FThreadInitEvent);
              break;
          }
        }
        else
          return wclWinAPI.DefWindowProc(hwnd, uMsg, wParam, lParam);
        break;
    }

    return IntPtr.Zero;
  }

  /// <summary>
  /// The hooks default to success and doing nothing; an override runs on the worker thread.
  /// </summary>
  protected virtual Boolean OnInitialize()
  {
    return true;
  }

  protected virtual void OnSignal(UInt32 Id)
  {
  }

  protected virtual void OnTerminate()
  {
  }

  public wclThread()
  {
    FCS = new Object();
    FMsg = 0;
    FThread = null;
    FThreadInitEvent = IntPtr.Zero;
    FThreadInitResult = WCL_E_SUCCESS;
    FWnd = IntPtr.Zero;
    FOldWndProc = IntPtr.Zero;
    FWndProc = null;
  }

  /// <summary>
  /// FCS is held through the initialisation wait. A hook that reads Running or calls Signal or
  /// Terminate during OnInitialize would wait on FCS. On failure FThread is cleared, so Run may be
  /// called again.
  /// </summary>
  public Int32 Run()
  {
    Monitor.Enter(FCS);
    try
    {
      if (Running)
        return WCL_E_THREAD_IS_ALREADY_RUNNING;

      FThreadInitEvent = wclWinAPI.CreateEvent(IntPtr.Zero, true, false, null);
      if (FThreadInitEvent == IntPtr.Zero)
        return WCL_E_CANNOT_CREATE_EVENT;

      try
      {
        try
        {
          FThread = new Thread(ThreadProc);
        }
        catch
        {
          FThread = null;
        }

        if (FThread == null)
          return WCL_E_CANNOT_CREATE_THREAD;

        FThread.Start();
        wclWinAPI.WaitForSingleObject(FThreadInitEvent, wclWinAPI.INFINITE);
        if (FThreadInitResult != WCL_E_SUCCESS)
        {
          FThread.Join();
          FThread = null;
        }
        return FThreadInitResult;
      }
      finally
      {
        wclWinAPI.CloseHandle(FThreadInitEvent);
        FThreadInitEvent = IntPtr.Zero;
      }
    }
    finally
    {
      Monitor.Exit(FCS);
    }
  }

  /// <summary>
  /// Joins while holding FCS, so OnTerminate must not call Running, Signal or Terminate.
  /// </summary>
  public Int32 Terminate()
  {
    Monitor.Enter(FCS);
    try
    {
      if (!Running)
        return WCL_E_THREAD_IS_NOT_RUNNING;

      wclWinAPI.PostMessage(FWnd, wclWinAPI.WM_CLOSE, IntPtr.Zero, IntPtr.Zero);
      FThread.Join();
      FThread = null;

      return WCL_E_SUCCESS;
    }
    finally
    {
      Monitor.Exit(FCS);
    }
  }

  /// <summary>
  /// Returns once the message is posted; OnSignal receives Id later on the worker thread.
  /// </summary>
  public Int32 Signal(UInt32 Id)
  {
    Monitor.Enter(FCS);
    try
    {
      if (!Running)
        return WCL_E_THREAD_IS_NOT_RUNNING;

      if (!wclWinAPI.PostMessage(FWnd, FMsg, new IntPtr(WCL_THREAD_SIGNAL), new IntPtr(Id)))
        return WCL_E_POST_THREAD_MESSAGE_FAIL;

      return WCL_E_SUCCESS;
    }
    finally
    {
      Monitor.Exit(FCS);
    }
  }

  /// <summary>
  /// True from a successful Run until Terminate, because FThread is non-null only in that span.
  /// </summary>
  public Boolean Running
  {
    get
    {
      Monitor.Enter(FCS);
      try
      {
        return FThread != null;
      }
      finally
      {
        Monitor.Exit(FCS);
      }
    }
  }

}

} // namespace wclCommon
