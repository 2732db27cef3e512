/*
 * Defines the library's integer error codes and two message-related types: a synchronization kind
 * enum and a handler delegate. Success is zero, and every failure code is an area base plus a
 * small offset. Each area has its own base, so the value of a code shows which area it came from.
 */
namespace wclCommon
{
  using wclCommon;

  #region wclErrors consts declaration

  public static class wclErrors
  {
    #region Error codes

    /// <summary>
    /// Success is zero and sits below every failure code, all of which are at or above 0x00010000.
    /// So any nonzero result means failure.
    /// </summary>
    public const int WCL_E_SUCCESS = 0x00000000;
    /// <summary>
    /// General codes are this base plus an offset; for example, WCL_E_THREAD_INITIALIZATION_FAILED
    /// is 0x00010000 + 0x0009 = 0x00010009. The next base is 0x1000 higher, so offsets here must
    /// stay below 0x1000 or they would collide with resource codes.
    /// </summary>
    public const int WCL_E_BASE = 0x00010000;

    public const int WCL_E_INVALID_ARGUMENT           = (WCL_E_BASE + 0x0000);
    public const int WCL_E_OUT_OF_MEMORY              = (WCL_E_BASE + 0x0001);
    public const int WCL_E_THREAD_RUNNING             = (WCL_E_BASE + 0x0002); //'working' thread instance is running or has been initialized
    public const int WCL_E_UNABLE_CREATE_THREAD_INIT_EVENT = (WCL_E_BASE + 0x0003);
    public const int WCL_E_UNABLE_CREATE_THREAD       = (WCL_E_BASE + 0x0004);
    public const int WCL_E_THREAD_NOT_RUNNING         = (WCL_E_BASE + 0x0005); //'working' thread instance is not running or is not initialized
    public const int WCL_E_THREAD_SIGNAL_FAILED       = (WCL_E_BASE + 0x0006);
    public const int WCL_E_THREAD_MESSAGE_REGISTRATION_FAILED = (WCL_E_BASE + 0x0007);
    public const int WCL_E_THREAD_WINDOW_CREATION_FAILED = (WCL_E_BASE + 0x0008);
    public const int WCL_E_THREAD_INITIALIZATION_FAILED = (WCL_E_BASE + 0x0009);

    #endregion

    #region Resources error codes

    /// <summary>
    /// Resource codes start 0x1000 above the general base; for example,
    /// WCL_E_MR_SYNC_OBJ_NOT_CREATED is 0x00011000 + 0x0006 = 0x00011006.
    /// </summary>
    public const int WCL_E_MR_BASE = 0x00011000;
    public const int WCL_E_MR_CLOSED                      = (WCL_E_MR_BASE + 0x0000);    //not opened
    public const int WCL_E_MR_OPENED                      = (WCL_E_MR_BASE + 0x0001);    //can not open already opened obj
    public const int WCL_E_MR_NOT_OPENED                  = (WCL_E_MR_BASE + 0x0002);    //object is not opened
    public const int WCL_E_MR_UNABLE_SYNCHRONIZE          = (WCL_E_MR_BASE + 0x0003);
    public const int WCL_E_MR_UNABLE_REGISTER_SYNC_OBJ    = (WCL_E_MR_BASE + 0x0004);
    public const int WCL_E_MR_UNABLE_CREATE_SYNC_OBJ      = (WCL_E_MR_BASE + 0x0005);
    public const int WCL_E_MR_SYNC_OBJ_NOT_CREATED        = (WCL_E_MR_BASE + 0x0006);

    #endregion

    #region Messages resources error codes

    /// <summary>
    /// Message codes declared here run from 0x00012000 to 0x00012009, and a new code should take
    /// the next free offset to stay unique.
    /// </summary>
    public const int WCL_E_MB_BASE = 0x00012000;

    public const int WCL_E_MB_RECEIVER_ALREADY_SUBSCRIBED = (WCL_E_MB_BASE + 0x0000);
    public const int WCL_E_MB_RECEIVER_NOT_SUBSCRIBED     = (WCL_E_MB_BASE + 0x0001);
    public const int WCL_E_MB_CAN_NOT_INIT_HW_THREAD      = (WCL_E_MB_BASE + 0x0002);
    public const int WCL_E_MB_CAN_NOT_START_HW_THREAD     = (WCL_E_MB_BASE + 0x0003);
    public const int WCL_E_MB_UNABLE_CREATE_HW_OBJ        = (WCL_E_MB_BASE + 0x0004);
    public const int WCL_E_MB_UNABLE_REGISTER_HW_NOTIFY   = (WCL_E_MB_BASE + 0x0005);
    public const int WCL_E_MB_UNABLE_CREATE_MUTEX         = (WCL_E_MB_BASE + 0x0006);
    public const int WCL_E_MB_NOT_CREATED                 = (WCL_E_MB_BASE + 0x0007);
    public const int WCL_E_MB_REF_COUNT_ERROR             = (WCL_E_MB_BASE + 0x0008);
    public const int WCL_E_MB_RUNNING                     = (WCL_E_MB_BASE + 0x0009);

    #endregion

    #region WinRT error codes

    /// <summary>
    /// WinRT offsets continue in hex past nine; WCL_E_WINRT_DETACH_BUFFER_FAILED is 0x00013000 +
    /// 0x000A = 0x0001300A.
    /// </summary>
    public const int WCL_E_WINRT_BASE = 0x00013000;

    public const int WCL_E_WINRT_UNABLE_CREATE_MUTEX             = (WCL_E_WINRT_BASE + 0x0000);
    public const int WCL_E_WINRT_UNABLE_LOAD_CORE_DLL            = (WCL_E_WINRT_BASE + 0x0001);
    public const int WCL_E_WINRT_UNABLE_LOAD_STRING_DLL          = (WCL_E_WINRT_BASE + 0x0002);
    public const int WCL_E_WINRT_INIT_FAILED                     = (WCL_E_WINRT_BASE + 0x0003);
    public const int WCL_E_WINRT_UNABLE_CREATE_STRING            = (WCL_E_WINRT_BASE + 0x0004);
    public const int WCL_E_WINRT_UNABLE_ACTIVATE_INSTANCE        = (WCL_E_WINRT_BASE + 0x0005);
    public const int WCL_E_WINRT_UNABLE_CREATE_INTERFACE         = (WCL_E_WINRT_BASE + 0x0006);
    public const int WCL_E_WINRT_ASYNC_OPERATION_FAILED          = (WCL_E_WINRT_BASE + 0x0007);
    public const int WCL_E_WINRT_ASYNC_OPERATION_CANCELLED       = (WCL_E_WINRT_BASE + 0x0008);
    public const int WCL_E_WINRT_ASYNC_OPERATION_ERROR           = (WCL_E_WINRT_BASE + 0x0009);
    public const int WCL_E_WINRT_DETACH_BUFFER_FAILED            = (WCL_E_WINRT_BASE + 0x000A);

    #endregion
  };
  #endregion

  #region wclMessage declarations

  /// <summary>
  /// skDefault gets the value 0 and skNone gets 1, so a default or zero-initialized field of this
  /// type means skDefault.
  /// </summary>
  public enum wclMessageSynchronizationKind
  {
    skDefault,
    skNone,
    /// <summary>
    /// Shares the value 0 with skDefault, so the two compare equal, and converting the value to
    /// text may yield either name.
    /// </summary>
    mskLock = skDefault, // the broadcaster's default name for skDefault
  };

  /// <summary>
  /// Handlers receive the message as their only argument and return nothing.
  /// </summary>
  public delegate void wclMessageEvent(wclMessage Message);
  #endregion //wclMessage declarations
}
