/*
 * Declares a dual COM interface, identified by its GUID, for calling into an external COM object.
 * Each member is bound to that object's dispatch ID. TypeIdentifier lets this declaration count as
 * equivalent to the same interface declared elsewhere.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AlFrameworkLib
{
    [ComImport]
    [Guid("DAC1F300-23FC-44AA-A911-19DA7D9243CB")]
    [TypeIdentifier]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAlCOMInterface
    {
        /// <summary>
        /// The argument array is marshalled in and out by reference, so the callee may change it.
        /// Read the results back from the array after the call.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object CallFunction([In][MarshalAs(UnmanagedType.BStr)] string funcname, [In][Out] ref object[] @params);

        [DispId(34)]
        bool ModifiedFlag
        {
            [DispId(34)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(34)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// The wait argument defaults to false when the caller omits it.
        /// </summary>
        [DispId(66)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SendWindowsMessage([In] uint msg, [In][MarshalAs(UnmanagedType.Struct)] object param1, [In][MarshalAs(UnmanagedType.Struct)] object param2, [In] bool wait = false);

        [DispId(105)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ExtensionExists([In][MarshalAs(UnmanagedType.BStr)] string name);
    }
}
