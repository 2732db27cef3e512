/*
 * Error codes the WinRT helpers (wclWinRT.cs) return, named by class, and the Win32 system
 * error they turn into an HRESULT. The WinRT codes are the WinRT range of wclErrors.
 */
namespace wclCommon
{
    public static class wclClassErrors
    {
        public const int WCL_E_WINRT_UTILS_INIT_FAILED               = wclErrors.WCL_E_WINRT_UNABLE_CREATE_MUTEX;
        public const int WCL_E_WINRT_CORE_DLL_NOT_FOUND              = wclErrors.WCL_E_WINRT_UNABLE_LOAD_CORE_DLL;
        public const int WCL_E_WINRT_STRING_DLL_NOT_FOUND            = wclErrors.WCL_E_WINRT_UNABLE_LOAD_STRING_DLL;
        public const int WCL_E_WINRT_INITIALIZE_FAILED               = wclErrors.WCL_E_WINRT_INIT_FAILED;
        public const int WCL_E_WINRT_UTILS_CONVERT_STRING_FAILED     = wclErrors.WCL_E_WINRT_UNABLE_CREATE_STRING;
        public const int WCL_E_WINRT_INSPECT_CREATE_INSTANCE_FAILED  = wclErrors.WCL_E_WINRT_UNABLE_ACTIVATE_INSTANCE;
        public const int WCL_E_WINRT_INSPECT_QI_FAILED               = wclErrors.WCL_E_WINRT_UNABLE_CREATE_INTERFACE;
        public const int WCL_E_WINRT_UTILS_INVALID_ASYNC_STATUS      = wclErrors.WCL_E_WINRT_ASYNC_OPERATION_FAILED;
        public const int WCL_E_WINRT_UTILS_ASYNC_CANCELED            = wclErrors.WCL_E_WINRT_ASYNC_OPERATION_CANCELLED;
        public const int WCL_E_WINRT_UTILS_ASYNC_ERROR               = wclErrors.WCL_E_WINRT_ASYNC_OPERATION_ERROR;
    }

    public static class wclSystemErrors
    {
        public const int ERROR_INVALID_FUNCTION = 1;
    }
}
