/*
 * Declares managed entry points into the native CommLayerFuncs.dll, each bound by its exported
 * name with the cdecl calling convention. The DLL is loaded on the first call to any of these
 * methods, and a missing DLL or export is reported at that call as DllNotFoundException or
 * EntryPointNotFoundException. LPTStr strings use the platform's character width, which is UTF-16
 * on Windows.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Configuratore
{
    internal static class CommLayerFuncs
    {
        [DllImport("CommLayerFuncs.dll", EntryPoint = "initLib", CallingConvention = CallingConvention.Cdecl)]
        public extern static void initLib();

        [DllImport("CommLayerFuncs.dll", EntryPoint = "endLib", CallingConvention = CallingConvention.Cdecl)]
        public extern static void endLib();

        /// <summary>
        /// Set the StringBuilder's capacity before the call, because the native code writes into a
        /// buffer of that size and the text is copied back afterwards.
        /// </summary>
        [DllImport("CommLayerFuncs.dll", EntryPoint = "getEventString", CallingConvention = CallingConvention.Cdecl)]
        public extern static void getEventString(
          IntPtr data,
          [MarshalAs(UnmanagedType.LPTStr)] StringBuilder retevent,
          int langID);

        [DllImport("CommLayerFuncs.dll", EntryPoint = "getModemString", CallingConvention = CallingConvention.Cdecl)]
        public extern static void getModemString(
          int status,
          [MarshalAs(UnmanagedType.LPTStr)] StringBuilder retstatus,
          int langID);

        /// <summary>
        /// By default the bool return is marshalled as a 4-byte Win32 BOOL. retmsg returns text the
        /// same way as the other StringBuilder outputs.
        /// </summary>
        [DllImport("CommLayerFuncs.dll", EntryPoint = "sendPduSms", CallingConvention = CallingConvention.Cdecl)]
        public extern static bool sendPduSms(
          [MarshalAs(UnmanagedType.LPTStr)] string ComName,
          int BaudRate,
          [MarshalAs(UnmanagedType.LPTStr)] string PhoneNumber,
          int RtuAddress,
          int SmsOption,
          [MarshalAs(UnmanagedType.LPTStr)] string param1,
          [MarshalAs(UnmanagedType.LPTStr)] string param2,
          [MarshalAs(UnmanagedType.LPTStr)] string param3,
          [MarshalAs(UnmanagedType.LPTStr)] string param4,
          [MarshalAs(UnmanagedType.LPTStr)] string param5,
          [MarshalAs(UnmanagedType.LPTStr)] StringBuilder retmsg);
    }
}
