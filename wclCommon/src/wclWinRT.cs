/*
 * Lets managed code call Windows Runtime objects through classic COM interop: nested interfaces,
 * enums and structs mirror the runtime's binary layouts for device enumeration and pairing,
 * radios, networking, sockets, streams and async operations. wclLoadWinRt must succeed first.
 * Under a named mutex it loads the core and string libraries, binds seven entry points to static
 * delegates and calls RoInitialize. wclUnloadWinRt reverses one load and frees the libraries when
 * the count reaches zero. Between the two, class names become HSTRINGs to create objects or
 * activation factories, strings cross in both directions, and wclWinRtWaitAsync polls an
 * IAsyncInfo until it leaves Started.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Threading;
using System.Runtime.CompilerServices;

namespace wclCommon
{
    /// <summary>
    /// Everything here is static, so the two library handles, the seven bound delegates and the
    /// load count exist once per application domain and are shared by every caller. Nested types
    /// are named from outside as wclWinRT.IRadio, wclWinRT.AsyncStatus and so on.
    /// </summary>
    static public class wclWinRT
    {

        /// <summary>
        /// Root WinRT interface. Declaring it InterfaceIsIUnknown makes the runtime put
        /// QueryInterface, AddRef and Release in vtable slots zero to two, so GetIids,
        /// GetRuntimeClassName and GetTrustLevel land in slots three to five, where the native
        /// interface has them. With PreserveSig the int return is the raw HRESULT, negative on
        /// failure, and no exception is thrown. The methods below follow this pattern.
        /// </summary>
        [Guid("AF86E2E0-B12D-4c6a-9C5A-D7AA65101E90")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IInspectable
        {
            /// <summary>
            /// SizeParamIndex = 0 tells the marshaler to read iidCount, the first parameter, to
            /// learn how many Guid values to copy into the managed iids array. For example, a count
            /// of 3 yields a three-element array.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetIids(out uint iidCount, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] out Guid[] iids);
            /// <summary>
            /// className is an HSTRING that the caller owns afterwards. Read it with
            /// wclWinRtHStringToString before freeing it with wclWinRtDeleteHString, because the
            /// reader copies from the string's own buffer.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetRuntimeClassName(out IntPtr className);
            /// <summary>
            /// The native value is an integer read into the TrustLevel enum declared further down,
            /// so the order of that enum's members decides which name a value maps to.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetTrustLevel(out TrustLevel trust);
        }


        /// <summary>
        /// A ComImport interface declared with InterfaceIsIUnknown does not carry an inherited
        /// interface's methods into its own vtable. So this interface, and the WinRT interfaces
        /// after it, redeclare three placeholder methods with new to occupy slots three to five,
        /// where the IInspectable methods sit. Without them, ActivateInstance would be dispatched
        /// through slot three, which holds GetIids. Deriving from IInspectable in C# still lets the
        /// wrapper be treated as that type.
        /// </summary>
        [Guid("00000035-0000-0000-C000-000000000046")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IActivationFactory : IInspectable
        {
            /// <summary>
            /// Placeholders for GetIids, GetRuntimeClassName and GetTrustLevel. Their signatures do
            /// not match those methods, so they serve to fill slots and are not meant to be called;
            /// to use the real methods, cast the object to IInspectable instead.
            /// </summary>
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            /// <summary>
            /// Slot six. Creates an instance of the factory's class with no arguments. The returned
            /// wrapper can be cast to a specific interface, and that cast queries the object for
            /// it.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int ActivateInstance([MarshalAs(UnmanagedType.Interface)] out IInspectable instance);
        }


        /// <summary>
        /// Runtime class name in the form wclWinRtActivateFactory expects. It is turned into an
        /// HSTRING and resolved by the runtime, and asking for the IDeviceInformationStatics
        /// interface id yields the static enumeration methods declared below.
        /// </summary>
        public const string DeviceInformationName = "Windows.Devices.Enumeration.DeviceInformation";

        /// <summary>
        /// Status view shared by asynchronous operations. The operation interfaces in this class do
        /// not derive from it, so an operation is handed to wclWinRtWaitAsync by casting its
        /// wrapper to IAsyncInfo, which queries the same object for this interface id.
        /// </summary>
        [Guid("00000036-0000-0000-C000-000000000046")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IAsyncInfo : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            /// <summary>
            /// Identifier of the operation. wclWinRtWaitAsync does not use it and relies on
            /// get_Status alone.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Id(out UInt32 id);
            /// <summary>
            /// Polled by wclWinRtWaitAsync every ten milliseconds. AsyncStatus.Started keeps it
            /// waiting, while Completed, Canceled and Error end the wait.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Status(out AsyncStatus status);
            /// <summary>
            /// HRESULT of a failed operation. wclWinRtWaitAsync maps Error to
            /// WCL_E_WINRT_UTILS_ASYNC_ERROR without reading this, so a caller that needs the real
            /// cause reads it after that return.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_ErrorCode(out Int32 errorCode);
            /// <summary>
            /// Asks the operation to stop. Once it has stopped, get_Status reports Canceled and
            /// wclWinRtWaitAsync returns WCL_E_WINRT_UTILS_ASYNC_CANCELED.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Cancel();
            /// <summary>
            /// Ends the operation's life. Results are fetched with GetResults on the operation
            /// interface before closing it.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Close();
        }

        /// <summary>
        /// Completion callback for IAsyncAction. As a WinRT delegate it derives from IUnknown alone
        /// with no placeholders, so Invoke sits in slot three. A managed class implementing it and
        /// passed to put_Completed is called when the action ends, and asyncStatus says whether the
        /// action completed, was canceled or failed. Handler interfaces further down share this
        /// shape.
        /// </summary>
        [Guid("A4ED5C81-76C9-40BD-8BE6-B1D90FB20AE7")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IAsyncActionCompletedHandler
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Invoke([In, MarshalAs(UnmanagedType.Interface)] IAsyncAction asyncInfo, [In] AsyncStatus asyncStatus);
        }

        /// <summary>
        /// Operation with no result value, returned by the socket connect, bind and cancel-I/O
        /// calls below. GetResults returns just an HRESULT, so success is read from that and from
        /// the status.
        /// </summary>
        [Guid("5A648006-843A-4DA9-865B-9D26E5DFAD7B")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IAsyncAction : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            /// <summary>
            /// Registers the managed completion callback. As an alternative, the caller can cast
            /// this object to IAsyncInfo and block in wclWinRtWaitAsync.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_Completed([In, MarshalAs(UnmanagedType.Interface)] IAsyncActionCompletedHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Completed([MarshalAs(UnmanagedType.Interface)] out IAsyncActionCompletedHandler handler);
            /// <summary>
            /// Called once the status is Completed to learn the outcome; the action has no value to
            /// return.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetResults();
        }


        /// <summary>
        /// Name of the mutex that wclLoadWinRt and wclUnloadWinRt open around each change to the
        /// load count and library handles. Because the mutex is named, every call that opens this
        /// name reaches the same object, which serialises concurrent loads and unloads.
        /// </summary>
        private const string WCL_WINRT_INIT_MUTEX_NAME = "WCL_WINRT_INIT_MUTEX";
        /// <summary>
        /// API-set library name that the system loader maps to the real implementation.
        /// wclLoadWinRt binds RoInitialize, RoUninitialize, RoActivateInstance and
        /// RoGetActivationFactory from this core library.
        /// </summary>
        private const string WCL_WINRT_CORE_DLL_NAME = "api-ms-win-core-winrt-l1-1-0.dll";
        /// <summary>
        /// The string library supplies WindowsCreateString, WindowsDeleteString and
        /// WindowsGetStringRawBuffer. It is loaded after the core library, and if loading it fails,
        /// the core library is freed again.
        /// </summary>
        private const string WCL_WINRT_STRING_DLL_NAME = "api-ms-win-core-winrt-string-l1-1-0.dll";

        /// <summary>
        /// Operation returning a bool, as handed out by IOutputStream.FlushAsync. The three
        /// placeholders put put_Completed in slot six, the same position it has in the interfaces
        /// that derive from IInspectable.
        /// </summary>
        [Guid("cdb5efb3-5788-509d-9be1-71ccb8a3362a")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IBooleanAsyncOperation
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_Completed([In, MarshalAs(UnmanagedType.Interface)] IBooleanAsyncOperationCompletedHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Completed([MarshalAs(UnmanagedType.Interface)] out IBooleanAsyncOperationCompletedHandler handler);
            /// <summary>
            /// Called after completion; results receives the operation's bool outcome, such as
            /// whether a flush succeeded.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetResults(out bool results);
        }

        /// <summary>
        /// Completion callback for IBooleanAsyncOperation, laid out like the other handlers with
        /// Invoke in slot three.
        /// </summary>
        [Guid("c1d3d1a2-ae17-5a5f-b5a2-bdcc8844889a")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IBooleanAsyncOperationCompletedHandler
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Invoke([In, MarshalAs(UnmanagedType.Interface)] IBooleanAsyncOperation asyncInfo, [In] AsyncStatus status);
        }


        /// <summary>
        /// Fixed-capacity byte buffer: Capacity is set when the buffer is made, and Length counts
        /// how many leading bytes are valid. For example, a buffer with Capacity 16 after a read
        /// that returned 5 bytes has Length 5, and only bytes 0 to 4 carry data. The bytes
        /// themselves are reached through IBufferByteAccess on the same object.
        /// </summary>
        [Guid("905A0FE0-BC53-11DF-8C49-001E4FC686DA")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IBuffer : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Capacity(out UInt32 value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Length(out UInt32 value);
            /// <summary>
            /// Sets how many leading bytes count as valid, for example before handing the buffer to
            /// a writer. The value is bounded by Capacity.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_Length([In] UInt32 value);
        }

        /// <summary>
        /// Progress callback for a stream read. progressInfo is a UInt32 that the operation reports
        /// while it runs.
        /// </summary>
        [Guid("bf666554-7605-5d9a-b14e-18d8c8472afe")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IBufferAsyncOperationProgressHandler
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Invoke([In, MarshalAs(UnmanagedType.Interface)] IStreamAsyncOperationWithProgress asyncInfo, [In] UInt32 progressInfo);
        }

        /// <summary>
        /// Completion callback for a stream read. On Completed, asyncInfo.GetResults gives the
        /// filled IBuffer.
        /// </summary>
        [Guid("06386a7a-e009-5b0b-ab68-a8e48b516647")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IBufferAsyncOperationWithProgressCompletedHandler
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Invoke([In, MarshalAs(UnmanagedType.Interface)] IStreamAsyncOperationWithProgress asyncInfo, [In] AsyncStatus status);
        }

        /// <summary>
        /// Classic COM interface rather than a WinRT one, so it has no placeholders and Buffer sits
        /// in slot three. Casting an IBuffer wrapper to it queries the same object. The returned
        /// pointer addresses the first byte and stays valid while that object lives, so a
        /// Marshal.Copy of get_Length bytes into a byte array lets the data outlive the buffer.
        /// </summary>
        [Guid("905a0fef-bc53-11df-8c49-001e4fc686da")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IBufferByteAccess
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Buffer(out IntPtr value);
        }

        /// <summary>
        /// Read-only list of buffers. In GetMany the items array is sized from capacity
        /// (SizeParamIndex = 1), and actual tells how many entries were filled. For example, with
        /// size 5, startIndex 3 and capacity 4, actual comes back as 2.
        /// </summary>
        [Guid("fd944562-11d6-5eab-bd72-701993b68fac")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IBufferVectorView : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetAt([In] UInt32 index, [MarshalAs(UnmanagedType.Interface)] out IBuffer item);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Size(out UInt32 size);
            /// <summary>
            /// found reports whether the item exists; index is meaningful only when found is true.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int IndexOf([In, MarshalAs(UnmanagedType.Interface)] IBuffer item, out UInt32 index, out bool found);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetMany([In] UInt32 startIndex, [In] UInt32 capacity, [Out, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.Interface, SizeParamIndex = 1)] IBuffer[] items, out UInt32 actual);
        }

        /// <summary>
        /// Boxed byte, handed out for optional values such as IIPInformation.get_PrefixLength.
        /// get_Value yields the number, for example 24 for a /24 prefix.
        /// </summary>
        [Guid("e5198cc8-2873-55f5-b0a1-84ff9e4aad62")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IByteReference : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Value(out Byte value);
        }

        /// <summary>
        /// Cost of a connection, reached through IConnectionProfile.GetConnectionCost. The cost
        /// type arrives as the integer position in NetworkCostType.
        /// </summary>
        [Guid("BAD7D829-3416-4B10-A202-BAC0B075BDAE")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IConnectionCost : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_NetworkCostType(out NetworkCostType value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Roaming(out bool value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_OverDataLimit(out bool value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_ApproachingDataLimit(out bool value);
        }

        /// <summary>
        /// Describes a network connection. Inside wclWinRT the nested DateTime struct hides
        /// System.DateTime, so GetLocalUsage receives two 64-bit runtime timestamps by value rather
        /// than a managed DateTime. get_ProfileName hands back an HSTRING that the caller frees
        /// after reading.
        /// </summary>
        [Guid("71BA143C-598E-49D0-84EB-8FEBAEDCC195")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IConnectionProfile : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_ProfileName(out System.IntPtr /* HSTRING* */ value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetNetworkConnectivityLevel(out NetworkConnectivityLevel value);
            /// <summary>
            /// The returned view holds HSTRINGs. Each string obtained from GetAt belongs to the
            /// caller and is freed with wclWinRtDeleteHString.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetNetworkNames([MarshalAs(UnmanagedType.Interface)] out IHSTRINGVectorView value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetConnectionCost([MarshalAs(UnmanagedType.Interface)] out IConnectionCost value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetDataPlanStatus([MarshalAs(UnmanagedType.Interface)] out IDataPlanStatus value);
            /// <summary>
            /// The same adapter interface that IIPInformation exposes; its GetConnectedProfileAsync
            /// leads back to a profile.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_NetworkAdapter([MarshalAs(UnmanagedType.Interface)] out INetworkAdapter value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetLocalUsage([In] DateTime StartTime, [In] DateTime EndTime, [MarshalAs(UnmanagedType.Interface)] out IDataUsage value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetLocalUsagePerRoamingStates([In] DateTime StartTime, [In] DateTime EndTime, [In] RoamingStates States, [MarshalAs(UnmanagedType.Interface)] out IDataUsage value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_NetworkSecuritySettings([MarshalAs(UnmanagedType.Interface)] out INetworkSecuritySettings value);
        }

        /// <summary>
        /// Operation yielding an IConnectionProfile, returned by
        /// INetworkAdapter.GetConnectedProfileAsync. Wait for it with wclWinRtWaitAsync or a
        /// handler, then call GetResults.
        /// </summary>
        [Guid("5bf519ca-8adb-5ab5-abb8-ff1bbe5d2de8")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IConnectionProfileAsyncOperation : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_Completed([In, MarshalAs(UnmanagedType.Interface)] IConnectionProfileAsyncOperationCompletedHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Completed([MarshalAs(UnmanagedType.Interface)] out IConnectionProfileAsyncOperationCompletedHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetResults([MarshalAs(UnmanagedType.Interface)] out IConnectionProfile results);
        }

        /// <summary>
        /// Completion callback for IConnectionProfileAsyncOperation.
        /// </summary>
        [Guid("e4f0c96a-0571-59f4-a9a9-afac3e61caa0")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IConnectionProfileAsyncOperationCompletedHandler
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Invoke([In, MarshalAs(UnmanagedType.Interface)] IConnectionProfileAsyncOperation asyncInfo, [In] AsyncStatus status);
        }

        /// <summary>
        /// Runtime class names for wclWinRtCreateInstance. Both classes have a default constructor,
        /// so RoActivateInstance can create them, and the object is then queried for IDataWriter or
        /// IStreamSocketListener through the interface id passed alongside.
        /// </summary>
        public const string DataWriterName = "Windows.Storage.Streams.DataWriter";
        public const string StreamSocketListenerName = "Windows.Networking.Sockets.StreamSocketListener";

        /// <summary>
        /// Data plan figures for a profile. The optional numbers arrive as boxed reference
        /// interfaces (IUInt32Reference, IUInt64Reference, IDateTimeReference), whose get_Value
        /// returns the actual figure.
        /// </summary>
        [Guid("977A8B8C-3885-40F3-8851-42CD2BD568BB")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDataPlanStatus : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_DataPlanUsage([MarshalAs(UnmanagedType.Interface)] out IDataPlanUsage value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_DataLimitInMegabytes([MarshalAs(UnmanagedType.Interface)] out IUInt32Reference value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_InboundBitsPerSecond([MarshalAs(UnmanagedType.Interface)] out IUInt64Reference value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_OutboundBitsPerSecond([MarshalAs(UnmanagedType.Interface)] out IUInt64Reference value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_NextBillingCycle([MarshalAs(UnmanagedType.Interface)] out IDateTimeReference value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_MaxTransferSizeInMegabytes([MarshalAs(UnmanagedType.Interface)] out IUInt32Reference value);
        }

        /// <summary>
        /// Plan usage snapshot: the megabytes used and the nested DateTime of the last
        /// synchronisation.
        /// </summary>
        [Guid("B921492D-3B44-47FF-B361-BE59E69ED1B0")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDataPlanUsage : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_MegabytesUsed(out UInt32 value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_LastSyncTime(out DateTime value);
        }

        /// <summary>
        /// Byte totals returned by IConnectionProfile.GetLocalUsage for the requested time window.
        /// </summary>
        [Guid("C1431DD3-B146-4D39-B959-0C69B096C512")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDataUsage : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_BytesSent(out UInt64 value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_BytesReceived(out UInt64 value);
        }

        /// <summary>
        /// Writer that collects typed values in memory and moves them to its stream on StoreAsync;
        /// UnstoredBufferLength is the number of bytes still waiting. Numbers follow ByteOrder and
        /// text follows UnicodeEncoding, both nested enums here. The latter hides
        /// System.Text.UnicodeEncoding even though System.Text is imported.
        /// </summary>
        [Guid("64B89265-D341-4922-B38A-DD4AF8808C4E")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDataWriter : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_UnstoredBufferLength(out UInt32 value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_UnicodeEncoding(out UnicodeEncoding value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_UnicodeEncoding([In] UnicodeEncoding value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_ByteOrder(out ByteOrder value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_ByteOrder([In] ByteOrder value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int WriteByte([In] Byte value);
            /// <summary>
            /// SizeParamIndex = 0 makes the marshaler copy __valueSize bytes, so the count must
            /// equal value.Length, for example 6 for a six-byte array. A smaller count sends a
            /// truncated array.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int WriteBytes([In] UInt32 __valueSize,
                [In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 0)] byte[] value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int WriteBuffer([In, MarshalAs(UnmanagedType.Interface)] IBuffer buffer);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int WriteBufferRange([In, MarshalAs(UnmanagedType.Interface)] IBuffer buffer, [In] UInt32 start, [In] UInt32 count);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int WriteBoolean([In] bool value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int WriteGuid([In] Guid value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int WriteInt16([In] Int16 value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int WriteInt32([In] Int32 value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int WriteInt64([In] Int64 value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int WriteUInt16([In] UInt16 value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int WriteUInt32([In] UInt32 value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int WriteUInt64([In] UInt64 value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int WriteSingle([In] Single value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int WriteDouble([In] Double value);
            /// <summary>
            /// DateTime and TimeSpan here are the nested 64-bit structs, written in their runtime
            /// form.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int WriteDateTime([In] DateTime value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int WriteTimeSpan([In] TimeSpan value);
            /// <summary>
            /// value is an HSTRING made with wclWinRtStringToHString. The writer does not take it
            /// over, so the caller deletes it after the call returns.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int WriteString([In] System.IntPtr /* HSTRING* */ value, out UInt32 codeUnitCount);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int MeasureString([In] System.IntPtr /* HSTRING* */ value, out UInt32 codeUnitCount);
            /// <summary>
            /// StoreAsync and FlushAsync hand back the operation as a bare pointer, so no wrapper
            /// owns the reference. The caller wraps it with Marshal.GetObjectForIUnknown and then
            /// calls Marshal.Release on the pointer, the same two steps wclWinRtCreateInstance
            /// uses; otherwise the reference is never given back.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int StoreAsync(out System.IntPtr /* wf->IAsyncOperation_1UInt32* */ operation);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int FlushAsync(out System.IntPtr /* wf->IAsyncOperation_1Boolean* */ operation);
            /// <summary>
            /// Removes the written bytes as an IBuffer, leaving the writer without them.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int DetachBuffer([MarshalAs(UnmanagedType.Interface)] out IBuffer buffer);
            /// <summary>
            /// Also a bare pointer: the detached stream's reference belongs to the caller, who
            /// wraps and releases it as described for StoreAsync.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int DetachStream(out System.IntPtr /* wfc->IOutputStream** */ outputStream);
        }

        /// <summary>
        /// Boxed DateTime, used by IDataPlanStatus.get_NextBillingCycle.
        /// </summary>
        [Guid("5541d8a7-497c-5aa4-86fc-7713adbf2a2c")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDateTimeReference : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Value(out DateTime value);
        }

        /// <summary>
        /// Lets an event handler finish its answer after Invoke returns. The handler obtains one
        /// from IDevicePairingRequestedEventArgs.GetDeferral, keeps it, and calls Complete once it
        /// has answered the request.
        /// </summary>
        [Guid("D6269732-3B7F-46A7-B40B-4FDCA2A2C693")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDeferral : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Complete();
        }

        /// <summary>
        /// Event data carrying the new DeviceAccessStatus for IDeviceAccessInformation's
        /// AccessChanged event.
        /// </summary>
        [Guid("DEDA0BCC-4F9D-4F58-9DBA-A9BC800408D5")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDeviceAccessChangedEventArgs : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Status(out DeviceAccessStatus value);
        }

        /// <summary>
        /// Access state of a device. add_AccessChanged returns a token that has to be kept, because
        /// remove_AccessChanged identifies the registration by that token alone.
        /// </summary>
        [Guid("0BAA9A73-6DE5-4915-8DDD-9A0554A6F545")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDeviceAccessInformation : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int add_AccessChanged([In, MarshalAs(UnmanagedType.Interface)] IDeviceAccessInformationEventHandler handler, out EventRegistrationToken cookie);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int remove_AccessChanged([In] EventRegistrationToken cookie);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_CurrentStatus(out DeviceAccessStatus status);
        }

        /// <summary>
        /// Callback for AccessChanged; sender is the IDeviceAccessInformation the handler was added
        /// to.
        /// </summary>
        [Guid("4c71d028-b793-5bce-ae59-fa77f45a40d8")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDeviceAccessInformationEventHandler
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Invoke([In, MarshalAs(UnmanagedType.Interface)] IDeviceAccessInformation sender, [In, MarshalAs(UnmanagedType.Interface)] IDeviceAccessChangedEventArgs e);
        }

        /// <summary>
        /// Operation whose GetResults gives a DeviceAccessStatus.
        /// </summary>
        [Guid("c00bc2f2-a7f8-5f3f-80d1-2808ef6bca10")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDeviceAccessStatusAsyncOperation : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_Completed([In, MarshalAs(UnmanagedType.Interface)] IDeviceAccessStatusAsyncOperationCompletedHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Completed([MarshalAs(UnmanagedType.Interface)] out IDeviceAccessStatusAsyncOperationCompletedHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetResults(out DeviceAccessStatus results);
        }

        /// <summary>
        /// Completion callback for IDeviceAccessStatusAsyncOperation.
        /// </summary>
        [Guid("ee154d83-805b-53e8-8469-90715036d013")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDeviceAccessStatusAsyncOperationCompletedHandler
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Invoke([In, MarshalAs(UnmanagedType.Interface)] IDeviceAccessStatusAsyncOperation asyncInfo, [In] AsyncStatus status);
        }

        /// <summary>
        /// Runtime class name for radios. Passed to wclWinRtActivateFactory with the IRadioStatics
        /// interface id, it yields the statics; Radio objects themselves come from GetRadiosAsync
        /// or FromIdAsync.
        /// </summary>
        public const string RadioName = "Windows.Devices.Radios.Radio";


        /// <summary>
        /// Static methods of the device-information class. Declaration order, not the name, decides
        /// the vtable slot. Labels such as FindAllAsyncAqsFilter just tell apart runtime overloads
        /// that share one name, so reordering these members would call the wrong overload. HSTRING
        /// arguments stay owned by the caller and are deleted after the call.
        /// </summary>
        [Guid("C17F100E-3A46-4A78-8013-769DC9B97390")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDeviceInformationStatics : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            /// <summary>
            /// deviceId is an HSTRING from wclWinRtStringToHString; the result is an operation
            /// yielding one IDeviceInformation.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int CreateFromIdAsync([In] IntPtr /* HSTRING* */ deviceId, [MarshalAs(UnmanagedType.Interface)] out IDeviceInformationAsyncOperation asyncOp);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int CreateFromIdAsyncAdditionalProperties([In] IntPtr /* HSTRING* */ deviceId,
                [In, MarshalAs(UnmanagedType.Interface)] IHSTRINGIterable additionalProperties,
                [MarshalAs(UnmanagedType.Interface)] out IDeviceInformationAsyncOperation asyncOp);
            /// <summary>
            /// Enumerates without a filter. The operation's GetResults gives an
            /// IDeviceInformationVectorView.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int FindAllAsync([MarshalAs(UnmanagedType.Interface)] out IDeviceInformationCollectionAsyncOperation asyncOp);
            /// <summary>
            /// deviceClass is passed as its integer value; for example, DeviceClass_VideoCapture is
            /// 4.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int FindAllAsyncDeviceClass([In] DeviceClass deviceClass, [MarshalAs(UnmanagedType.Interface)] out IDeviceInformationCollectionAsyncOperation asyncOp);
            /// <summary>
            /// aqsFilter carries a query string, for instance one obtained from
            /// IRadioStatics.GetDeviceSelector, which narrows the search to matching devices.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int FindAllAsyncAqsFilter([In] IntPtr /* HSTRING* */ aqsFilter, [MarshalAs(UnmanagedType.Interface)] out IDeviceInformationCollectionAsyncOperation asyncOp);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int FindAllAsyncAqsFilterAndAdditionalProperties([In] IntPtr /* HSTRING* */ aqsFilter, [In, MarshalAs(UnmanagedType.Interface)] IHSTRINGIterable additionalProperties, [MarshalAs(UnmanagedType.Interface)] out IDeviceInformationCollectionAsyncOperation asyncOp);
            /// <summary>
            /// The watcher starts in the Created state. Adding handlers before Start means no Added
            /// event is missed.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int CreateWatcher([MarshalAs(UnmanagedType.Interface)] out IDeviceWatcher watcher);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int CreateWatcherDeviceClass([In] DeviceClass deviceClass, [MarshalAs(UnmanagedType.Interface)] out IDeviceWatcher watcher);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int CreateWatcherAqsFilter([In] IntPtr /* HSTRING* */ aqsFilter, [MarshalAs(UnmanagedType.Interface)] out IDeviceWatcher watcher);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int CreateWatcherAqsFilterAndAdditionalProperties([In] IntPtr /* HSTRING* */ aqsFilter, [In, MarshalAs(UnmanagedType.Interface)] IHSTRINGIterable additionalProperties, [MarshalAs(UnmanagedType.Interface)] out IDeviceWatcher watcher);
        }

        /// <summary>
        /// One enumerated device. get_Id and get_Name return HSTRINGs that the caller converts with
        /// wclWinRtHStringToString and then frees with wclWinRtDeleteHString.
        /// </summary>
        [Guid("ABA0FB95-4398-489D-8E44-E6130927011F")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDeviceInformation : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Id(out System.IntPtr /* HSTRING* */ value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Name(out System.IntPtr /* HSTRING* */ value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_IsEnabled(out bool value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_IsDefault(out bool value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_EnclosureLocation([MarshalAs(UnmanagedType.Interface)] out IEnclosureLocation value);
            /// <summary>
            /// Property bag keyed by property-name HSTRINGs. Values are boxed and come back from
            /// IHSTRINGMapView.Lookup as objects.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Properties([MarshalAs(UnmanagedType.Interface)] out IHSTRINGMapView value);
            /// <summary>
            /// Applies an IDeviceInformationUpdate, such as the one a watcher's Updated event
            /// delivers, to this object.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Update([In, MarshalAs(UnmanagedType.Interface)] IDeviceInformationUpdate updateInfo);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetThumbnailAsync([MarshalAs(UnmanagedType.Interface)] out IDeviceThumbnailAsyncOperation asyncOp);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetGlyphThumbnailAsync([MarshalAs(UnmanagedType.Interface)] out IDeviceThumbnailAsyncOperation asyncOp);
        }

        /// <summary>
        /// Further members of the same device object under a separate interface id. A cast of the
        /// IDeviceInformation wrapper queries for it and throws InvalidCastException if the object
        /// lacks it.
        /// </summary>
        [Guid("F156A638-7997-48D9-A10C-269D46533F48")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDeviceInformation2 : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Kind(out DeviceInformationKind value);
            /// <summary>
            /// Entry point to pairing: the returned IDeviceInformationPairing gives IsPaired,
            /// CanPair and PairAsync.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Pairing([MarshalAs(UnmanagedType.Interface)] out IDeviceInformationPairing value);
        }

        /// <summary>
        /// Operation yielding one IDeviceInformation, from the CreateFromIdAsync overloads.
        /// </summary>
        [Guid("07faa053-eb2f-5cba-b25b-d9d57be6715f")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDeviceInformationAsyncOperation : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_Completed([In, MarshalAs(UnmanagedType.Interface)] IDeviceInformationAsyncOperationCompletedHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Completed([MarshalAs(UnmanagedType.Interface)] out IDeviceInformationAsyncOperationCompletedHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetResults([MarshalAs(UnmanagedType.Interface)] out IDeviceInformation results);
        }

        /// <summary>
        /// Completion callback for IDeviceInformationAsyncOperation.
        /// </summary>
        [Guid("bb483df2-7bb6-5923-a28d-8342ec30046b")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDeviceInformationAsyncOperationCompletedHandler
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Invoke([In, MarshalAs(UnmanagedType.Interface)] IDeviceInformationAsyncOperation asyncInfo, [In] AsyncStatus status);
        }

        /// <summary>
        /// Operation yielding the enumeration result list, from the FindAllAsync overloads.
        /// </summary>
        [Guid("45180254-082e-5274-b2e7-ac0517f44d07")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDeviceInformationCollectionAsyncOperation: IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_Completed([In, MarshalAs(UnmanagedType.Interface)] IDeviceInformationCollectionAsyncOperationCompletedHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Completed([MarshalAs(UnmanagedType.Interface)] out IDeviceInformationCollectionAsyncOperationCompletedHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetResults([MarshalAs(UnmanagedType.Interface)] out IDeviceInformationVectorView results);
        }

        /// <summary>
        /// Completion callback for IDeviceInformationCollectionAsyncOperation.
        /// </summary>
        [Guid("4a458732-527e-5c73-9a68-a73da370f782")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDeviceInformationCollectionAsyncOperationCompletedHandler
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Invoke([In, MarshalAs(UnmanagedType.Interface)] IDeviceInformationCollectionAsyncOperation asyncInfo, [In] AsyncStatus status);
        }

        /// <summary>
        /// Pairing with a custom ceremony. The runtime asks for confirmation or a PIN through the
        /// PairingRequested event, so a handler is registered with add_PairingRequested before
        /// PairAsync and removed with the saved token once the pairing operation ends.
        /// DevicePairingResultStatus carries a RequiredHandlerNotRegistered value for the case
        /// without one.
        /// </summary>
        [Guid("85138C02-4EE6-4914-8370-107A39144C0E")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDeviceInformationCustomPairing : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            /// <summary>
            /// pairingKindsSupported is a bitwise OR of DevicePairingKinds values; for example,
            /// ConfirmOnly | ProvidePin is 1 | 4 = 5. The event then reports which of those kinds
            /// the device asked for.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int PairAsync([In] DevicePairingKinds pairingKindsSupported, [MarshalAs(UnmanagedType.Interface)] out IDevicePairingResultAsyncOperation result);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int PairWithProtectionLevelAsync([In] DevicePairingKinds pairingKindsSupported, [In] DevicePairingProtectionLevel minProtectionLevel, [MarshalAs(UnmanagedType.Interface)] out IDevicePairingResultAsyncOperation result);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int PairWithProtectionLevelAndSettingsAsync([In] DevicePairingKinds pairingKindsSupported, [In] DevicePairingProtectionLevel minProtectionLevel, [In, MarshalAs(UnmanagedType.Interface)] IDevicePairingSettings devicePairingSettings, [MarshalAs(UnmanagedType.Interface)] out IDevicePairingResultAsyncOperation result);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int add_PairingRequested([In, MarshalAs(UnmanagedType.Interface)] IDevicePairingRequestedEventHandler handler, out EventRegistrationToken token);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int remove_PairingRequested([In] EventRegistrationToken token);
        }

        /// <summary>
        /// Callback for the watcher's Added event; e is the newly found device.
        /// </summary>
        [Guid("03c5a07b-990c-5d09-b0b8-5734eaa38222")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDeviceInformationEventHandler
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Invoke([In, MarshalAs(UnmanagedType.Interface)] IDeviceWatcher sender, [In, MarshalAs(UnmanagedType.Interface)] IDeviceInformation e);
        }

        /// <summary>
        /// Basic pairing state of a device, obtained through IDeviceInformation2.get_Pairing.
        /// </summary>
        [Guid("2C4769F5-F684-40D5-8469-E8DBAAB70485")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDeviceInformationPairing: IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_IsPaired(out bool value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_CanPair(out bool value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int PairAsync([MarshalAs(UnmanagedType.Interface)] out IDevicePairingResultAsyncOperation result);
            /// <summary>
            /// minProtectionLevel is a DevicePairingProtectionLevel. The level actually used is
            /// read back from IDevicePairingResult.get_ProtectionLevelUsed.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int PairWithProtectionLevelAsync([In] DevicePairingProtectionLevel minProtectionLevel, [MarshalAs(UnmanagedType.Interface)] out IDevicePairingResultAsyncOperation result);
        }

        /// <summary>
        /// Additional pairing members under another interface id, reached by casting the
        /// IDeviceInformationPairing wrapper. get_Custom leads to custom pairing, and UnpairAsync
        /// to removing the pairing.
        /// </summary>
        [Guid("F68612FD-0AEE-4328-85CC-1C742BB1790D")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDeviceInformationPairing2 : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_ProtectionLevel(out DevicePairingProtectionLevel value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Custom([MarshalAs(UnmanagedType.Interface)] out IDeviceInformationCustomPairing value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int PairWithProtectionLevelAndSettingsAsync([In] DevicePairingProtectionLevel minProtectionLevel, [In, MarshalAs(UnmanagedType.Interface)] IDevicePairingSettings devicePairingSettings, [MarshalAs(UnmanagedType.Interface)] out IDevicePairingResultAsyncOperation result);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int UnpairAsync([MarshalAs(UnmanagedType.Interface)] out IDeviceUnpairingResultAsyncOperation result);
        }

        /// <summary>
        /// Changed properties of a known device, identified by the same device id as the
        /// IDeviceInformation it updates.
        /// </summary>
        [Guid("8F315305-D972-44B7-A37E-9E822C78213B")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDeviceInformationUpdate : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Id(out System.IntPtr /* HSTRING* */ value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Properties([MarshalAs(UnmanagedType.Interface)] out IHSTRINGMapView value);
        }

        /// <summary>
        /// Callback for the watcher's Updated and Removed events, both of which deliver an
        /// IDeviceInformationUpdate.
        /// </summary>
        [Guid("906f1254-79ad-54fc-93c4-cdb99b437899")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDeviceInformationUpdateEventHandler
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Invoke([In, MarshalAs(UnmanagedType.Interface)] IDeviceWatcher sender, [In, MarshalAs(UnmanagedType.Interface)] IDeviceInformationUpdate e);
        }

        /// <summary>
        /// Result list of FindAllAsync. Reading it means calling get_Size and then GetAt for
        /// indexes 0 to size - 1; with size 3, the valid indexes are 0, 1 and 2.
        /// </summary>
        [Guid("e170688f-3495-5bf6-aab5-9cac17e0f10f")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDeviceInformationVectorView : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetAt([In] UInt32 index, [MarshalAs(UnmanagedType.Interface)] out IDeviceInformation item);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Size(out UInt32 size);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int IndexOf([In, MarshalAs(UnmanagedType.Interface)] IDeviceInformation item, out UInt32 index, out bool found);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetMany([In] UInt32 startIndex, [In] UInt32 capacity, [Out, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.Interface, SizeParamIndex = 1)] IDeviceInformation[] items, out UInt32 actual);
        }

        /// <summary>
        /// Data for one PairingRequested event. Depending on get_PairingKind, the handler calls
        /// Accept, calls AcceptWithPin with a PIN HSTRING, or shows the PIN from get_Pin. If the
        /// answer comes after Invoke returns, a deferral from GetDeferral keeps the request open
        /// until IDeferral.Complete.
        /// </summary>
        [Guid("F717FC56-DE6B-487F-8376-0180ACA69963")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDevicePairingRequestedEventArgs : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_DeviceInformation([MarshalAs(UnmanagedType.Interface)] out IDeviceInformation value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_PairingKind(out DevicePairingKinds value);
            /// <summary>
            /// The PIN arrives as an HSTRING that the caller frees after reading.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Pin(out System.IntPtr /* HSTRING* */ value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Accept();
            /// <summary>
            /// pin is an HSTRING that the caller creates and still deletes after the call.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int AcceptWithPin([In] IntPtr /* HSTRING* */ pin);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetDeferral([MarshalAs(UnmanagedType.Interface)] out IDeferral result);
        }

        /// <summary>
        /// Callback for PairingRequested; sender is the custom pairing object, and e is the request
        /// to answer.
        /// </summary>
        [Guid("fa65231f-4178-5de1-b2cc-03e22d7702b4")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDevicePairingRequestedEventHandler
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Invoke([In, MarshalAs(UnmanagedType.Interface)] IDeviceInformationCustomPairing sender, [In, MarshalAs(UnmanagedType.Interface)] IDevicePairingRequestedEventArgs e);
        }

        /// <summary>
        /// Outcome of a pairing operation. get_Status yields a DevicePairingResultStatus whose zero
        /// value, Paired, is the success case.
        /// </summary>
        [Guid("072B02BF-DD95-4025-9B37-DE51ADBA37B7")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDevicePairingResult : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Status(out DevicePairingResultStatus status);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_ProtectionLevelUsed(out DevicePairingProtectionLevel value);
        }

        /// <summary>
        /// Operation yielding an IDevicePairingResult, returned by the PairAsync variants.
        /// </summary>
        [Guid("1002db74-8948-591e-815d-e40b667599a3")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDevicePairingResultAsyncOperation : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_Completed([In, MarshalAs(UnmanagedType.Interface)] IDevicePairingResultAsyncOperationCompletedHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Completed([MarshalAs(UnmanagedType.Interface)] out IDevicePairingResultAsyncOperationCompletedHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetResults([MarshalAs(UnmanagedType.Interface)] out IDevicePairingResult results);
        }

        /// <summary>
        /// Completion callback for IDevicePairingResultAsyncOperation.
        /// </summary>
        [Guid("7ee0247f-5f57-5cb2-b40e-18b5a211d6c3")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDevicePairingResultAsyncOperationCompletedHandler
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Invoke([In, MarshalAs(UnmanagedType.Interface)] IDevicePairingResultAsyncOperation asyncInfo, [In] AsyncStatus status);
        }

        /// <summary>
        /// Declares no members beyond the placeholders, so it serves as a typed parameter for the
        /// PairWithProtectionLevelAndSettingsAsync methods.
        /// </summary>
        [Guid("482CB27C-83BB-420E-BE51-6602B222DE54")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDevicePairingSettings : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
        }

        /// <summary>
        /// Completion callback for IDeviceThumbnailAsyncOperation.
        /// </summary>
        [Guid("86d455b2-d795-554c-9c31-bf6539349c19")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDeviceThumbnailAsyncOperationCompletedHandler
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Invoke([In, MarshalAs(UnmanagedType.Interface)] IDeviceThumbnailAsyncOperation asyncInfo, [In] AsyncStatus status);
        }

        /// <summary>
        /// Operation yielding a device thumbnail stream, from GetThumbnailAsync and
        /// GetGlyphThumbnailAsync.
        /// </summary>
        [Guid("bac083a3-3a19-5072-9d90-133323a049ba")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDeviceThumbnailAsyncOperation : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            void put_Completed([In, MarshalAs(UnmanagedType.Interface)] IDeviceThumbnailAsyncOperationCompletedHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Completed([MarshalAs(UnmanagedType.Interface)] out IDeviceThumbnailAsyncOperationCompletedHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetResults([MarshalAs(UnmanagedType.Interface)] out IRandomAccessStreamWithContentType results);
        }

        /// <summary>
        /// Outcome of UnpairAsync; get_Status yields a DeviceUnpairingResultStatus.
        /// </summary>
        [Guid("66F44AD3-79D9-444B-92CF-A92EF72571C7")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDeviceUnpairingResult : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Status(out DeviceUnpairingResultStatus status);
        }

        /// <summary>
        /// Operation yielding an IDeviceUnpairingResult.
        /// </summary>
        [Guid("2bb4df3d-bd7e-5fe0-9020-56dc0d30b935")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDeviceUnpairingResultAsyncOperation : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_Completed([In, MarshalAs(UnmanagedType.Interface)] IDeviceUnpairingResultAsyncOperationCompletedHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Completed([MarshalAs(UnmanagedType.Interface)] out IDeviceUnpairingResultAsyncOperationCompletedHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetResults([MarshalAs(UnmanagedType.Interface)] out IDeviceUnpairingResult results);
        }

        /// <summary>
        /// Completion callback for IDeviceUnpairingResultAsyncOperation.
        /// </summary>
        [Guid("9bbe6eb9-db2d-5160-a20c-f0c265f20d8e")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDeviceUnpairingResultAsyncOperationCompletedHandler
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Invoke([In, MarshalAs(UnmanagedType.Interface)] IDeviceUnpairingResultAsyncOperation asyncInfo, AsyncStatus status);
        }

        /// <summary>
        /// Live device watcher. Handlers are attached with the add_ methods, each of which returns
        /// a token kept for the matching remove_ call. Start begins enumeration,
        /// EnumerationCompleted marks the end of the initial pass, and Stop leads to the Stopped
        /// event. Removed reuses the update handler type because it delivers an
        /// IDeviceInformationUpdate rather than a full device.
        /// </summary>
        [Guid("C9EAB97D-8F6B-4F96-A9F4-ABC814E22271")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDeviceWatcher : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int add_Added([In, MarshalAs(UnmanagedType.Interface)] IDeviceInformationEventHandler handler, out EventRegistrationToken token);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int remove_Added([In] EventRegistrationToken token);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int add_Updated([In, MarshalAs(UnmanagedType.Interface)] IDeviceInformationUpdateEventHandler handler, out EventRegistrationToken token);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int remove_Updated([In] EventRegistrationToken token);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int add_Removed([In, MarshalAs(UnmanagedType.Interface)] IDeviceInformationUpdateEventHandler handler, out EventRegistrationToken token);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int remove_Removed([In] EventRegistrationToken token);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int add_EnumerationCompleted([In, MarshalAs(UnmanagedType.Interface)] IDeviceWatcherEventHandler handler, out EventRegistrationToken token);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int remove_EnumerationCompleted([In] EventRegistrationToken token);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int add_Stopped([In, MarshalAs(UnmanagedType.Interface)] IDeviceWatcherEventHandler handler, out EventRegistrationToken token);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int remove_Stopped([In] EventRegistrationToken token);
            /// <summary>
            /// Current DeviceWatcherStatus: for example 2, EnumerationCompleted, after the initial
            /// pass, and 4, Stopped, after Stop finishes.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Status(out DeviceWatcherStatus status);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Start();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Stop();
        }

        /// <summary>
        /// Callback for EnumerationCompleted and Stopped. e is typed IInspectable because these
        /// events pass a plain object rather than device data.
        /// </summary>
        [Guid("9234630f-1ff4-54f6-9e3f-ac20369b7725")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IDeviceWatcherEventHandler
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Invoke([In, MarshalAs(UnmanagedType.Interface)] IDeviceWatcher sender, [In, MarshalAs(UnmanagedType.Interface)] IInspectable e);
        }

        /// <summary>
        /// Physical placement of a device, from IDeviceInformation.get_EnclosureLocation; get_Panel
        /// gives a Panel value.
        /// </summary>
        [Guid("42340A27-5810-459C-AABB-C65E1F813ECF")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IEnclosureLocation : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_InDock(out bool value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_InLid(out bool value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Panel(out Panel value);
        }

        /// <summary>
        /// Local and remote host and service names for a socket connection. Service-name getters
        /// return HSTRINGs that the caller frees, and setters take HSTRINGs that the caller keeps
        /// and deletes afterwards.
        /// </summary>
        [Guid("33A0AA36-F8FA-4B30-B856-76517C3BD06D")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IEndpointPair : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_LocalHostName([MarshalAs(UnmanagedType.Interface)] out IHostName value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_LocalHostName([In, MarshalAs(UnmanagedType.Interface)] IHostName value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_LocalServiceName(out System.IntPtr /* HSTRING* */ value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_LocalServiceName([In] System.IntPtr /* HSTRING* */ value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_RemoteHostName([MarshalAs(UnmanagedType.Interface)] out IHostName value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_RemoteHostName([In, MarshalAs(UnmanagedType.Interface)] IHostName value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_RemoteServiceName(out System.IntPtr /* HSTRING* */ value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_RemoteServiceName([In] System.IntPtr /* HSTRING* */ value);
        }

        /// <summary>
        /// Forward iterator over endpoint pairs. While get_HasCurrent is true, take get_Current,
        /// then call MoveNext, whose out flag says whether a new current item exists.
        /// </summary>
        [Guid("c899ff9f-e6f5-5673-810c-04e2ff98704f")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IEndpointPairIterator : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Current([MarshalAs(UnmanagedType.Interface)] out IEndpointPair current);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_HasCurrent(out bool hasCurrent);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int MoveNext(out bool hasCurrent);
            /// <summary>
            /// items is sized from capacity (SizeParamIndex = 0), and actual counts how many
            /// entries were written, which is less than capacity near the end.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetMany([In] UInt32 capacity, [Out, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.Interface, SizeParamIndex = 0)] IEndpointPair[] items, out UInt32 actual);
        }

        /// <summary>
        /// Read-only list of endpoint pairs, read by index like the other vector views here.
        /// </summary>
        [Guid("8780a851-6d48-5006-9288-81f3d7045a96")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IEndpointPairVectorView : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetAt([In] UInt32 index, [MarshalAs(UnmanagedType.Interface)] out IEndpointPair item);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Size(out UInt32 size);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int IndexOf([In, MarshalAs(UnmanagedType.Interface)] IEndpointPair item, out uint index, out bool found);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetMany([In] UInt32 startIndex, [In] UInt32 capacity, [Out, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.Interface, SizeParamIndex = 1)] IEndpointPair[] items, out UInt32 actual);
        }

        /// <summary>
        /// Mutable list of Guid values held by value. ReplaceAll takes count as the number of
        /// elements to copy from value, so count must match value.Length, for example 2 for a
        /// two-element array. GetView returns a read-only view of the same list.
        /// </summary>
        [Guid("482e676d-b913-5ec1-afa8-5f96922e94ae")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IGUIDVector : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetAt([In] UInt32 index, out Guid item);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Size(out UInt32 size);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetView([MarshalAs(UnmanagedType.Interface)] out IGUIDVectorView view);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int IndexOf([In] Guid item, out UInt32 index, out bool found);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int SetAt([In] UInt32 index, [In] Guid item);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int InsertAt([In] UInt32 index, [In] Guid item);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int RemoveAt([In] UInt32 index);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Append([In] Guid item);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int RemoveAtEnd();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Clear();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetMany([In] UInt32 startIndex, [In] UInt32 capacity, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] Guid[] items, out UInt32 actual);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int ReplaceAll([In] UInt32 count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] Guid[] value);
        }

        /// <summary>
        /// Read-only list of Guid values. GetMany fills items starting at startIndex and reports
        /// the number written in actual.
        /// </summary>
        [Guid("9520e64b-15b2-52a6-98ed-3191fa6cf68a")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IGUIDVectorView : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetAt([In] UInt32 index, out Guid item);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Size(out UInt32 size);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int IndexOf([In] Guid item, out UInt32 index, out bool found);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetMany([In] UInt32 startIndex, [In] UInt32 capacity, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] Guid[] items, out UInt32 actual);
        }

        /// <summary>
        /// Sequence of HSTRINGs; First returns an iterator over it. It is the type of the
        /// additionalProperties argument in the IDeviceInformationStatics overloads.
        /// </summary>
        [Guid("e2fcc7c1-3bfc-5a0b-b2b0-72e769d1cb7e")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IHSTRINGIterable : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int First([MarshalAs(UnmanagedType.Interface)] out IHSTRINGIterator first);
        }

        /// <summary>
        /// Iterator over HSTRINGs. The handle from get_Current and the entries GetMany writes into
        /// items are HSTRINGs owned by the caller, each freed with wclWinRtDeleteHString after use.
        /// </summary>
        [Guid("8c304ebb-6615-50a4-8829-879ecd443236")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IHSTRINGIterator : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Current(out IntPtr current);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_HasCurrent(out bool hasCurrent);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int MoveNext(out bool hasCurrent);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetMany([In] UInt32 capacity, [Out, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.SysInt, SizeParamIndex = 0)] IntPtr[] items, out UInt32 actual);
        }

        /// <summary>
        /// Read-only map from HSTRING keys to boxed values. Lookup returns the value as an object
        /// wrapper, which can be cast to a reference interface such as IIntReference to read the
        /// number. HasKey tests a key without producing a value, and Split divides the map into two
        /// partitions.
        /// </summary>
        [Guid("bb78502a-f79d-54fa-92c9-90c5039fdf7e")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IHSTRINGMapView : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Lookup([In] IntPtr /* HSTRING* */ key, [MarshalAs(UnmanagedType.Interface)] out Object value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Size(out UInt32 value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int HasKey([In] IntPtr /* HSTRING* */ key, out bool found);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Split([MarshalAs(UnmanagedType.Interface)] out IHSTRINGMapView firstPartition, [MarshalAs(UnmanagedType.Interface)] out IHSTRINGMapView secondPartition);
        }

        /// <summary>
        /// Mutable list of HSTRINGs. Strings passed in through SetAt, InsertAt, Append and
        /// ReplaceAll stay owned by the caller. Strings returned from GetAt and GetMany also belong
        /// to the caller and are deleted after use.
        /// </summary>
        [Guid("98b9acc1-4b56-532e-ac73-03d5291cca90")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IHSTRINGVector : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetAt([In] UInt32 index, out System.IntPtr /* HSTRING* */ item);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Size(out UInt32 size);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetView([MarshalAs(UnmanagedType.Interface)] out IHSTRINGVectorView view);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int IndexOf([In] System.IntPtr /* HSTRING* */ item, out UInt32 index, out bool found);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int SetAt([In] UInt32 index, [In] System.IntPtr /* HSTRING* */ item);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int InsertAt([In] UInt32 index, [In] System.IntPtr /* HSTRING* */ item);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int RemoveAt([In] UInt32 index);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Append([In] System.IntPtr /* HSTRING* */ item);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int RemoveAtEnd();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Clear();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetMany([In] UInt32 startIndex, [In] UInt32 capacity, [Out, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.SysInt, SizeParamIndex = 1)] IntPtr[] items, out UInt32 actual);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int ReplaceAll([In] UInt32 count, [In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.SysInt, SizeParamIndex = 0)] IntPtr[] value);
        }

        /// <summary>
        /// Read-only list of HSTRINGs, returned for example by IConnectionProfile.GetNetworkNames.
        /// Each string obtained from it is freed by the caller after conversion.
        /// </summary>
        [Guid("2f13c006-a03a-5f69-b090-75a43e33423e")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IHSTRINGVectorView : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetAt([In] UInt32 index, out IntPtr /* HSTRING* */ item);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Size(out UInt32 size);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int IndexOf([In] IntPtr /* HSTRING* */ item, out UInt32 index, out bool found);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetMany([In] UInt32 startIndex, [In] UInt32 capacity, [Out, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.SysInt, SizeParamIndex = 1)] IntPtr[] items, out UInt32 actual);
        }

        /// <summary>
        /// Host name or address. The three name getters return HSTRINGs owned by the caller,
        /// get_Type says which HostNameType the name is, and IsEqual compares two host names on the
        /// runtime side.
        /// </summary>
        [Guid("BF8ECAAD-ED96-49A7-9084-D416CAE88DCB")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IHostName : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_IPInformation([MarshalAs(UnmanagedType.Interface)] out IIPInformation value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_RawName(out System.IntPtr /* HSTRING* */ value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_DisplayName(out System.IntPtr /* HSTRING* */ value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_CanonicalName(out System.IntPtr /* HSTRING* */ value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Type(out HostNameType value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int IsEqual([In, MarshalAs(UnmanagedType.Interface)] IHostName hostName, out bool isEqual);
        }

        /// <summary>
        /// Adapter and prefix length for an IP host name; the prefix arrives boxed as an
        /// IByteReference.
        /// </summary>
        [Guid("D85145E0-138F-47D7-9B3A-36BB488CEF33")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IIPInformation : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_NetworkAdapter([MarshalAs(UnmanagedType.Interface)] out INetworkAdapter value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_PrefixLength([MarshalAs(UnmanagedType.Interface)] out IByteReference value);
        }

        /// <summary>
        /// Readable stream. It does not derive from IInspectable in C#, but its three placeholders
        /// still fill slots three to five, so ReadAsync lands in slot six as the native interface
        /// requires.
        /// </summary>
        [Guid("905A0FE2-BC53-11DF-8C49-001E4FC686DA")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IInputStream
        {
            void IInspectableStub1();
            void IInspectableStub2();
            void IInspectableStub3();
            /// <summary>
            /// buffer needs a Capacity of at least count bytes. With InputStreamOptions_Partial the
            /// operation can finish with fewer bytes, so the result buffer's Length tells how many
            /// arrived, for example 12 after asking for 64.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int ReadAsync([In, MarshalAs(UnmanagedType.Interface)] IBuffer buffer, [In] UInt32 count, [In] InputStreamOptions options, [MarshalAs(UnmanagedType.Interface)] out IStreamAsyncOperationWithProgress operation);
        }


        /// <summary>
        /// Boxed Int16, read with get_Value.
        /// </summary>
        [Guid("6ec9e41b-6709-5647-9918-a1270110fc4e")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IShortReference : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Value(out Int16 value);
        }

        /// <summary>
        /// Boxed Int32, one of the types a Lookup value from a property map can be cast to.
        /// </summary>
        [Guid("548cefbd-bc8a-5fa0-8df2-957440fc8bf4")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IIntReference : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Value(out int value);
        }

        /// <summary>
        /// Network adapter. get_NetworkAdapterId gives its Guid, get_IanaInterfaceType the numeric
        /// interface type, and GetConnectedProfileAsync an operation yielding the active profile.
        /// </summary>
        [Guid("3B542E03-5388-496C-A8A3-AFFD39AEC2E6")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface INetworkAdapter : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_OutboundMaxBitsPerSecond(out UInt64 value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_InboundMaxBitsPerSecond(out UInt64 value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_IanaInterfaceType(out UInt32 value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_NetworkItem([MarshalAs(UnmanagedType.Interface)] out INetworkItem value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_NetworkAdapterId(out Guid value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetConnectedProfileAsync([MarshalAs(UnmanagedType.Interface)] out IConnectionProfileAsyncOperation value);
        }

        /// <summary>
        /// Network identity: a Guid, plus GetNetworkTypes returning a NetworkTypes value.
        /// </summary>
        [Guid("01BC4D39-F5E0-4567-A28C-42080C831B2B")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface INetworkItem : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_NetworkId(out Guid value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetNetworkTypes(out NetworkTypes value);
        }

        /// <summary>
        /// Authentication and encryption types of the connection, expressed through the enums of
        /// the same names.
        /// </summary>
        [Guid("7CA07E8D-917B-4B5F-B84D-28F7A5AC5402")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface INetworkSecuritySettings : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_NetworkAuthenticationType(out NetworkAuthenticationType value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_NetworkEncryptionType(out NetworkEncryptionType value);
        }

        /// <summary>
        /// Writable stream, laid out like IInputStream with placeholders but no IInspectable base.
        /// WriteAsync reports bytes written through an IUint32AsyncOperationWithProgress, and
        /// FlushAsync yields a bool once the data is pushed out.
        /// </summary>
        [Guid("905A0FE6-BC53-11DF-8C49-001E4FC686DA")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IOutputStream
        {
            void IInspectableStub1();
            void IInspectableStub2();
            void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int WriteAsync([In, MarshalAs(UnmanagedType.Interface)] IBuffer buffer, [MarshalAs(UnmanagedType.Interface)] out IUint32AsyncOperationWithProgress operation);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int FlushAsync([MarshalAs(UnmanagedType.Interface)] out IBooleanAsyncOperation operation);
        }

        /// <summary>
        /// Stored credential: resource, user name and password strings. The get_ methods hand out
        /// HSTRINGs that the caller frees after reading, and the put_ methods take HSTRINGs the
        /// caller still owns. RetrievePassword fills in what get_Password returns.
        /// </summary>
        [Guid("6AB18989-C720-41A7-A6C1-FEADB36329A0")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IPasswordCredential : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Resource(out System.IntPtr /* HSTRING* */ resource);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_Resource([In] System.IntPtr /* HSTRING* */ resource);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_UserName(out System.IntPtr /* HSTRING* */ userName);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_UserName([In] System.IntPtr /* HSTRING* */ userName);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Password(out System.IntPtr /* HSTRING* */ password);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_Password([In] System.IntPtr /* HSTRING* */ password);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int RetrievePassword();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Properties([MarshalAs(UnmanagedType.Interface)] out IPropertySet props);
        }

        /// <summary>
        /// Declares nothing but the placeholders, so it serves as a typed return for
        /// IPasswordCredential.get_Properties without exposing the property set's own methods.
        /// </summary>
        [Guid("8A43ED9F-F4E6-4421-ACF9-1DAB2986820C")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IPropertySet : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
        }


        /// <summary>
        /// Radio states as integer values 0 to 3 in declaration order. SetStateAsync takes
        /// RadioState_On (1) or RadioState_Off (2) to switch a radio, so reordering the members
        /// would send a different state.
        /// </summary>
        public enum RadioState
        {
            RadioState_Unknown,
            RadioState_On,
            RadioState_Off,
            RadioState_Disabled
        }

        /// <summary>
        /// Radio kinds 0 to 4 in declaration order; for example, RadioKind_Bluetooth is 3. Read
        /// from IRadio.get_Kind to pick one radio from the list.
        /// </summary>
        public enum RadioKind
        {
            RadioKind_Other,
            RadioKind_WiFi,
            RadioKind_MobileBroadband,
            RadioKind_Bluetooth,
            RadioKind_FM
        }

        /// <summary>
        /// Result of RequestAccessAsync and SetStateAsync. Of the four values,
        /// RadioAccessStatus_Allowed (1) is the one that grants the request.
        /// </summary>
        public enum RadioAccessStatus
        {
            RadioAccessStatus_Unspecified,
            RadioAccessStatus_Allowed,
            RadioAccessStatus_DeniedByUser,
            RadioAccessStatus_DeniedBySystem
        }

        /// <summary>
        /// One radio. SetStateAsync returns an operation yielding a RadioAccessStatus. StateChanged
        /// reports changes through IRadioEventHandler and hands out a token for removal. get_Name
        /// returns an HSTRING that the caller frees.
        /// </summary>
        [Guid("252118DF-B33E-416A-875F-1CF38AE2D83E")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IRadio : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int SetStateAsync([In] RadioState value, [MarshalAs(UnmanagedType.Interface)] out IRadioAccessStatusAsyncOperation retval);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int add_StateChanged([In, MarshalAs(UnmanagedType.Interface)] IRadioEventHandler handler, out EventRegistrationToken eventCookie);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int remove_StateChanged([In] EventRegistrationToken eventCookie);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_State(out RadioState value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Name(out System.IntPtr /* HSTRING* */ value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Kind(out RadioKind value);
        }

        /// <summary>
        /// Operation yielding one IRadio, from IRadioStatics.FromIdAsync.
        /// </summary>
        [Guid("eac62c40-8dbc-5854-8ba0-b7b9940e7389")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IRadioAsyncOperation : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_Completed([In, MarshalAs(UnmanagedType.Interface)] IRadioAsyncOperationCompletedHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Completed([MarshalAs(UnmanagedType.Interface)] out IRadioAsyncOperationCompletedHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetResults([MarshalAs(UnmanagedType.Interface)] out IRadio results);
        }

        /// <summary>
        /// Completion callback for IRadioAsyncOperation.
        /// </summary>
        [Guid("8a5c7e3a-80e2-585b-8630-7a8e777f0354")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IRadioAsyncOperationCompletedHandler
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Invoke([In, MarshalAs(UnmanagedType.Interface)] IRadioAsyncOperation asyncInfo, [In] AsyncStatus status);
        }

        /// <summary>
        /// Completion callback for IRadioAccessStatusAsyncOperation.
        /// </summary>
        [Guid("bd248e73-f05f-574c-ae3d-9b95c4bf282a")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IRadioAccessStatusAsyncOperationCompletedHandler
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Invoke([In, MarshalAs(UnmanagedType.Interface)] IRadioAccessStatusAsyncOperation asyncInfo, [In] AsyncStatus status);
        }

        /// <summary>
        /// Operation yielding a RadioAccessStatus, from SetStateAsync and RequestAccessAsync.
        /// </summary>
        [Guid("21fb30ef-072f-502c-9898-d0c3b2cd9ac5")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IRadioAccessStatusAsyncOperation : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_Completed([In, MarshalAs(UnmanagedType.Interface)] IRadioAccessStatusAsyncOperationCompletedHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Completed([MarshalAs(UnmanagedType.Interface)] out IRadioAccessStatusAsyncOperationCompletedHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetResults(out RadioAccessStatus results);
        }

        /// <summary>
        /// Callback for StateChanged; sender is the radio whose state changed, so calling get_State
        /// on it gives the new value.
        /// </summary>
        [Guid("fc6aa329-b586-5ebb-9e85-3f6b84ebdf18")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IRadioEventHandler
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Invoke([In, MarshalAs(UnmanagedType.Interface)] IRadio sender, [In, MarshalAs(UnmanagedType.Interface)] IInspectable e);
        }

        /// <summary>
        /// Static radio methods, obtained from wclWinRtActivateFactory with RadioName.
        /// GetRadiosAsync lists the radios, and GetDeviceSelector returns an HSTRING query usable
        /// with the device-information statics. FromIdAsync opens a radio by device id, and
        /// RequestAccessAsync asks whether radio state may be changed.
        /// </summary>
        [Guid("5FB6A12E-67CB-46AE-AAE9-65919F86EFF4")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IRadioStatics : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetRadiosAsync([MarshalAs(UnmanagedType.Interface)] out IRadioStaticsAsyncOperation value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetDeviceSelector(out System.IntPtr /* HSTRING* */ deviceSelector);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int FromIdAsync([In] System.IntPtr /* HSTRING* */ deviceId, [MarshalAs(UnmanagedType.Interface)] out IRadioAsyncOperation value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int RequestAccessAsync([MarshalAs(UnmanagedType.Interface)] out IRadioAccessStatusAsyncOperation value);
        }

        /// <summary>
        /// Operation yielding the IRadioVectorView from GetRadiosAsync.
        /// </summary>
        [Guid("040b54a1-203e-58f5-943f-c1cca86bd532")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IRadioStaticsAsyncOperation : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_Completed([In, MarshalAs(UnmanagedType.Interface)] IRadioStaticsAsyncOperationCompletedHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Completed([MarshalAs(UnmanagedType.Interface)] out IRadioStaticsAsyncOperationCompletedHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetResults([MarshalAs(UnmanagedType.Interface)] out IRadioVectorView results);
        }

        /// <summary>
        /// Completion callback for IRadioStaticsAsyncOperation.
        /// </summary>
        [Guid("d30691e6-60a0-59c9-8965-5bbe282e8208")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IRadioStaticsAsyncOperationCompletedHandler
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Invoke([In] IRadioStaticsAsyncOperation asyncInfo, [In] AsyncStatus status);
        }

        /// <summary>
        /// Read-only list of radios, read with get_Size and GetAt like the other vector views.
        /// </summary>
        [Guid("65066c36-090b-5466-b8e5-e7565dc34175")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IRadioVectorView : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetAt([In] UInt32 index, [MarshalAs(UnmanagedType.Interface)] out IRadio item);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Size(out UInt32 size);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int IndexOf([In, MarshalAs(UnmanagedType.Interface)] IRadio item, out UInt32 index, out bool found);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetMany([In] UInt32 startIndex, [In] UInt32 capacity, [Out, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.Interface, SizeParamIndex = 1)] IRadio[] items, out UInt32 actual);
        }

        /// <summary>
        /// Thumbnail stream returned by the thumbnail operations. Only the placeholders are
        /// declared, so the stream can be held and released but not read through this interface.
        /// </summary>
        [Guid("CC254827-4B3D-438F-9232-10C76BC7E038")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IRandomAccessStreamWithContentType : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
        }

        /// <summary>
        /// Context data handed over with a socket; get_Data returns it as an IBuffer. The
        /// placeholders put get_Data in slot six.
        /// </summary>
        [Guid("43B04D64-4C85-4396-A637-1D973F6EBD49")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface ISocketActivityContext
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub1();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub2();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Data([MarshalAs(UnmanagedType.Interface)] out IBuffer value);
        }

        /// <summary>
        /// Operation returned by IInputStream.ReadAsync. put_Progress registers a progress callback
        /// and put_Completed a completion callback; GetResults gives the IBuffer whose Length is
        /// the number of bytes read.
        /// </summary>
        [Guid("d26b2819-897f-5c7d-84d6-56d796561431")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IStreamAsyncOperationWithProgress
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub1();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub2();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_Progress([In, MarshalAs(UnmanagedType.Interface)] IBufferAsyncOperationProgressHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Progress([MarshalAs(UnmanagedType.Interface)] out IBufferAsyncOperationProgressHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_Completed([In, MarshalAs(UnmanagedType.Interface)] IBufferAsyncOperationWithProgressCompletedHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Completed([MarshalAs(UnmanagedType.Interface)] out IBufferAsyncOperationWithProgressCompletedHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetResults([MarshalAs(UnmanagedType.Interface)] out IBuffer results);
        }

        /// <summary>
        /// Stream socket. Once connected, get_InputStream and get_OutputStream give the streams to
        /// read and write. The connect methods return an IAsyncAction, and remote service names are
        /// HSTRINGs, such as one made from "80" for a port number.
        /// </summary>
        [Guid("69A22CF3-FC7B-4857-AF38-F6E7DE6A5B49")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IStreamSocket
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub1();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub2();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Control([MarshalAs(UnmanagedType.Interface)] out IStreamSocketControl value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Information([MarshalAs(UnmanagedType.Interface)] out IStreamSocketInformation value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_InputStream([MarshalAs(UnmanagedType.Interface)] out IInputStream value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_OutputStream([MarshalAs(UnmanagedType.Interface)] out IOutputStream value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int ConnectWithEndpointPairAsync([In, MarshalAs(UnmanagedType.Interface)] IEndpointPair endpointPair, [MarshalAs(UnmanagedType.Interface)] out IAsyncAction operation);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int ConnectAsync([In, MarshalAs(UnmanagedType.Interface)] IHostName remoteHostName, [Out] IntPtr remoteServiceName, [MarshalAs(UnmanagedType.Interface)] out IAsyncAction operation);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int ConnectWithEndpointPairAndProtectionLevelAsync([In, MarshalAs(UnmanagedType.Interface)] IEndpointPair endpointPair, [In] SocketProtectionLevel protectionLevel, [MarshalAs(UnmanagedType.Interface)] out IAsyncAction operation);
            /// <summary>
            /// protectionLevel picks plain or encrypted transport as a SocketProtectionLevel; for
            /// example, SocketProtectionLevel_Ssl is 1.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int ConnectWithProtectionLevelAsync([In, MarshalAs(UnmanagedType.Interface)] IHostName remoteHostName, [In] IntPtr remoteServiceName, [In] SocketProtectionLevel protectionLevel, [MarshalAs(UnmanagedType.Interface)] out IAsyncAction operation);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int UpgradeToSslAsync([In] SocketProtectionLevel protectionLevel, [In, MarshalAs(UnmanagedType.Interface)] IHostName validationHostName, [MarshalAs(UnmanagedType.Interface)] out IAsyncAction operation);
        }

        /// <summary>
        /// Additional socket method under a separate id, reached by casting the IStreamSocket
        /// wrapper. It also ties the connection to a given INetworkAdapter.
        /// </summary>
        [Guid("29D0E575-F314-4D09-ADF0-0FBD967FBD9F")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IStreamSocket2
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub1();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub2();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int ConnectWithProtectionLevelAndAdapterAsync([In, MarshalAs(UnmanagedType.Interface)] IHostName remoteHostName, [In] IntPtr remoteServiceName, [In] SocketProtectionLevel protectionLevel, [In, MarshalAs(UnmanagedType.Interface)] INetworkAdapter adapter, [MarshalAs(UnmanagedType.Interface)] out IAsyncAction operation);
        }

        /// <summary>
        /// Further socket members reached by a cast. CancelIOAsync cancels pending reads and
        /// writes, and the ownership methods hand the socket over, identified by a task Guid and a
        /// socketId.
        /// </summary>
        [Guid("3F430B00-9D28-4854-BAC3-2301941EC223")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IStreamSocket3
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub1();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub2();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int CancelIOAsync([MarshalAs(UnmanagedType.Interface)] out IAsyncAction operation);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int EnableTransferOwnership([In] Guid taskId);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int EnableTransferOwnershipWithConnectedStandbyAction([In] Guid taskId, [In] SocketActivityConnectedStandbyAction connectedStandbyAction);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int TransferOwnership([In] IntPtr socketId);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int TransferOwnershipWithContext([In] IntPtr socketId, [In, MarshalAs(UnmanagedType.Interface)] ISocketActivityContext data);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int TransferOwnershipWithContextAndKeepAliveTime([In] IntPtr socketId, [In, MarshalAs(UnmanagedType.Interface)] ISocketActivityContext data, [In] TimeSpan keepAliveTime);
        }

        /// <summary>
        /// Socket options as get/put pairs: the NoDelay and KeepAlive flags, the outbound buffer
        /// size in bytes, QualityOfService, and a one-byte outbound unicast hop limit.
        /// </summary>
        [Guid("FE25ADF1-92AB-4AF3-9992-0F4C85E36CC4")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IStreamSocketControl
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_NoDelay(out bool value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_NoDelay([In] bool value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_KeepAlive(out bool value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_KeepAlive([In] bool value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_OutboundBufferSizeInBytes(out UInt32 value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_OutboundBufferSizeInBytes([In] UInt32 value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_QualityOfService(out SocketQualityOfService value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_QualityOfService([In] SocketQualityOfService value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_OutboundUnicastHopLimit(out byte value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_OutboundUnicastHopLimit([In] byte value);
        }

        /// <summary>
        /// Details of a connected socket. Ports and the remote service name come as HSTRINGs that
        /// the caller frees. The round-trip and bandwidth statistics are copied out by value into
        /// the sequential structs declared below, so their layout has to match the native one field
        /// for field.
        /// </summary>
        [Guid("3B80AE30-5E68-4205-88F0-DC85D2E25DED")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IStreamSocketInformation
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_LocalAddress([MarshalAs(UnmanagedType.Interface)] out IHostName value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_LocalPort(out System.IntPtr /* HSTRING* */ value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_RemoteHostName([MarshalAs(UnmanagedType.Interface)] out IHostName value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_RemoteAddress([MarshalAs(UnmanagedType.Interface)] out IHostName value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_RemoteServiceName(out System.IntPtr /* HSTRING* */ value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_RemotePort(out System.IntPtr /* HSTRING* */ value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_RoundTripTimeStatistics(out RoundTripTimeStatistics value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_BandwidthStatistics(out BandwidthStatistics value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_ProtectionLevel(out SocketProtectionLevel value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_SessionKey([MarshalAs(UnmanagedType.Interface)] out IBuffer value);
        }

        /// <summary>
        /// Listening socket. Registering the handler with add_ConnectionReceived before
        /// BindServiceNameAsync or BindEndpointAsync means the first incoming connection already
        /// has a handler; the token from add_ is kept for remove_. localServiceName is an HSTRING,
        /// such as one made from "8080".
        /// </summary>
        [Guid("FF513437-DF9F-4DF0-BF82-0EC5D7B35AAE")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IStreamSocketListener
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub1();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub2();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Control([MarshalAs(UnmanagedType.Interface)] out IStreamSocketListenerControl value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Information([MarshalAs(UnmanagedType.Interface)] out IStreamSocketListenerInformation value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int BindServiceNameAsync([In] IntPtr localServiceName, [MarshalAs(UnmanagedType.Interface)] out IAsyncAction operation);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int BindEndpointAsync([In, MarshalAs(UnmanagedType.Interface)] IHostName localHostName, [In] IntPtr localServiceName, [MarshalAs(UnmanagedType.Interface)] out IAsyncAction operation);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int add_ConnectionReceived([In, MarshalAs(UnmanagedType.Interface)] IStreamSocketListenerConnectionReceivedEventHandler eventHandler, out EventRegistrationToken eventCookie);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int remove_ConnectionReceived([In] EventRegistrationToken eventCookie);
        }

        /// <summary>
        /// Bind variants that also take a protection level and, in the second, a network adapter;
        /// reached by casting the listener wrapper.
        /// </summary>
        [Guid("658DC13E-BB3E-4458-B232-ED1088694B98")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IStreamSocketListener2
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub1();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub2();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int BindServiceNameWithProtectionLevelAsync([In] IntPtr localServiceName, [In] SocketProtectionLevel protectionLevel, [MarshalAs(UnmanagedType.Interface)] out IAsyncAction operation);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int BindServiceNameWithProtectionLevelAndAdapterAsync([In] IntPtr localServiceName, [In] SocketProtectionLevel protectionLevel, [In, MarshalAs(UnmanagedType.Interface)] INetworkAdapter adapter, [MarshalAs(UnmanagedType.Interface)] out IAsyncAction operation);
        }

        /// <summary>
        /// Listener members for cancelling pending I/O and transferring ownership, reached by a
        /// cast.
        /// </summary>
        [Guid("4798201C-BDF8-4919-8542-28D450E74507")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IStreamSocketListener3
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub1();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub2();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int CancelIOAsync([MarshalAs(UnmanagedType.Interface)] out IAsyncAction operation);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int EnableTransferOwnership([In] Guid taskId);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int EnableTransferOwnershipWithConnectedStandbyAction(Guid taskId, [In] SocketActivityConnectedStandbyAction connectedStandbyAction);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int TransferOwnership([In] IntPtr socketId);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int TransferOwnershipWithContext([In] IntPtr socketId, [In, MarshalAs(UnmanagedType.Interface)] ISocketActivityContext data);
        }

        /// <summary>
        /// QualityOfService get/put pair for a listener.
        /// </summary>
        [Guid("20D8C576-8D8A-4DBA-9722-A16C4D984980")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IStreamSocketListenerControl
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub1();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub2();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_QualityOfService(out SocketQualityOfService value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_QualityOfService([In] SocketQualityOfService value);
        }

        /// <summary>
        /// Connection options for the listener, as the same get/put pairs that IStreamSocketControl
        /// has.
        /// </summary>
        [Guid("948BB665-2C3E-404B-B8B0-8EB249A2B0A1")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IStreamSocketListenerControl2
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub1();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub2();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_NoDelay(out bool value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_NoDelay([In] bool value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_KeepAlive(out bool value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_KeepAlive([In] bool value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_OutboundBufferSizeInBytes(out UInt32 value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_OutboundBufferSizeInBytes([In] UInt32 value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_OutboundUnicastHopLimit(out byte value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_OutboundUnicastHopLimit([In] byte value);
        }

        /// <summary>
        /// get_LocalPort returns the bound port as an HSTRING owned by the caller; it is read after
        /// a bind completes.
        /// </summary>
        [Guid("E62BA82F-A63A-430B-BF62-29E93E5633B4")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IStreamSocketListenerInformation
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub1();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub2();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_LocalPort(out System.IntPtr /* HSTRING* */ value);
        }

        /// <summary>
        /// Event data for ConnectionReceived; get_Socket gives the accepted, already connected
        /// IStreamSocket.
        /// </summary>
        [Guid("0C472EA9-373F-447B-85B1-DDD4548803BA")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IStreamSocketListenerConnectionReceivedEventArgs
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub1();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub2();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Socket([MarshalAs(UnmanagedType.Interface)] out IStreamSocket value);
        }


        /// <summary>
        /// Callback for ConnectionReceived; sender is the listener, and e carries the new socket.
        /// </summary>
        [Guid("33d00d41-c94f-5a61-9ab7-280dcefa0b08")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IStreamSocketListenerConnectionReceivedEventHandler
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Invoke([In, MarshalAs(UnmanagedType.Interface)] IStreamSocketListener sender, [In, MarshalAs(UnmanagedType.Interface)] IStreamSocketListenerConnectionReceivedEventArgs e);
        }

        /// <summary>
        /// Boxed TimeSpan holding the nested 64-bit struct.
        /// </summary>
        [Guid("604d0c4c-91de-5c2a-935f-362f13eaf800")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface ITimeSpanReference : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Value(out TimeSpan value);
        }

        /// <summary>
        /// Completion callback for IUint32AsyncOperationWithProgress. On Completed, GetResults
        /// gives the UInt32 value.
        /// </summary>
        [Guid("1e466dc5-840f-54f9-b877-5e3a9f4b6c74")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IUInt32AsyncOperationWithProgressCompletedHandler
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Invoke([In, MarshalAs(UnmanagedType.Interface)] IUint32AsyncOperationWithProgress asyncInfo, [In] AsyncStatus status);
        }

        /// <summary>
        /// Read-only map from UInt32 keys to buffers. Lookup returns the buffer for a key, and
        /// HasKey tests whether a key is present.
        /// </summary>
        [Guid("57dc41e6-8b4d-5910-9703-d7c668436852")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IUInt32BufferMapView : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Lookup([In] UInt32 key, [MarshalAs(UnmanagedType.Interface)] out IBuffer value);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Size(out UInt32 size);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int HasKey([In] UInt32 key, out bool found);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Split([MarshalAs(UnmanagedType.Interface)] out IUInt32BufferMapView firstPartition, [MarshalAs(UnmanagedType.Interface)] out IUInt32BufferMapView secondPartition);
        }

        /// <summary>
        /// Boxed UInt32, used for optional plan figures such as the data limit in megabytes.
        /// </summary>
        [Guid("513ef3af-e784-5325-a91e-97c2b8111cf3")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IUInt32Reference : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Value(out uint value);
        }

        /// <summary>
        /// Boxed 64-bit value, used for the inbound and outbound bits-per-second figures of a data
        /// plan.
        /// </summary>
        [Guid("6755e376-53bb-568b-a11d-17239868309e")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IUInt64Reference : IInspectable
        {
            new void IInspectableStub1();
            new void IInspectableStub2();
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Value(out Int64 value);
        }

        /// <summary>
        /// Progress callback for write operations; progressInfo is the UInt32 progress value.
        /// </summary>
        [Guid("ea0fe405-d432-5ac7-9ef8-5a65e1f97d7e")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IUint32AsyncOperationProgressHandler
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int Invoke([In, MarshalAs(UnmanagedType.Interface)] IUint32AsyncOperationWithProgress asyncInfo, [In] uint progressInfo);
        }

        /// <summary>
        /// Operation returned by IOutputStream.WriteAsync. Once it is Completed, GetResults yields
        /// the number of bytes written, for example 512 after writing a 512-byte buffer.
        /// </summary>
        [Guid("eccb574a-c684-5572-a679-6b0842cfb57f")]
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IUint32AsyncOperationWithProgress
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub1();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub2();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            new void IInspectableStub3();
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_Progress([In, MarshalAs(UnmanagedType.Interface)] IUint32AsyncOperationProgressHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Progress([MarshalAs(UnmanagedType.Interface)] out IUint32AsyncOperationProgressHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int put_Completed([In, MarshalAs(UnmanagedType.Interface)] IUInt32AsyncOperationWithProgressCompletedHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int get_Completed([MarshalAs(UnmanagedType.Interface)] out IUInt32AsyncOperationWithProgressCompletedHandler handler);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int GetResults(out UInt32 results);
        }


        /// <summary>
        /// Read options as integers 0 to 2. InputStreamOptions_Partial (1) lets ReadAsync complete
        /// before count bytes have arrived.
        /// </summary>
        public enum InputStreamOptions
        {
            InputStreamOptions_None,
            InputStreamOptions_Partial,
            InputStreamOptions_ReadAhead,
        }

        /// <summary>
        /// Authentication types numbered 0 to 9 in declaration order. The members must stay in this
        /// order because get_NetworkAuthenticationType writes the raw integer.
        /// </summary>
        public enum NetworkAuthenticationType
        {
            NetworkAuthenticationType_None,
            NetworkAuthenticationType_Unknown,
            NetworkAuthenticationType_Open80211,
            NetworkAuthenticationType_SharedKey80211,
            NetworkAuthenticationType_Wpa,
            NetworkAuthenticationType_WpaPsk,
            NetworkAuthenticationType_WpaNone,
            NetworkAuthenticationType_Rsna,
            NetworkAuthenticationType_RsnaPsk,
            NetworkAuthenticationType_Ihv,
        }

        /// <summary>
        /// Connectivity levels 0 to 3, from none to internet access, as returned by
        /// GetNetworkConnectivityLevel; for example, 3 is NetworkConnectivityLevel_InternetAccess.
        /// </summary>
        public enum NetworkConnectivityLevel
        {
            NetworkConnectivityLevel_None,
            NetworkConnectivityLevel_LocalAccess,
            NetworkConnectivityLevel_ConstrainedInternetAccess,
            NetworkConnectivityLevel_InternetAccess,
        }

        /// <summary>
        /// Numbered 0 to 3 in declaration order, as written by IConnectionCost.get_NetworkCostType.
        /// </summary>
        public enum NetworkCostType
        {
            /// <summary>
            /// The cost of the network is not known or there is no current connection.
            /// </summary>
            NetworkCostType_Unknown,
            /// <summary>
            /// Unrestricted cost to access the Internet.
            /// </summary>
            NetworkCostType_Unrestricted,
            /// <summary>
            /// Fixed cost to access the Internet.
            /// </summary>
            NetworkCostType_Fixed,
            /// <summary>
            /// Variable cost to access the Internet.
            /// </summary>
            NetworkCostType_Variable,
        }

        /// <summary>
        /// Encryption types 0 to 9 in declaration order, read from get_NetworkEncryptionType; for
        /// example, NetworkEncryptionType_Ccmp is 6.
        /// </summary>
        public enum NetworkEncryptionType
        {
            NetworkEncryptionType_None,
            NetworkEncryptionType_Unknown,
            NetworkEncryptionType_Wep,
            NetworkEncryptionType_Wep40,
            NetworkEncryptionType_Wep104,
            NetworkEncryptionType_Tkip,
            NetworkEncryptionType_Ccmp,
            NetworkEncryptionType_WpaUseGroup,
            NetworkEncryptionType_RsnUseGroup,
            NetworkEncryptionType_Ihv
        }

        /// <summary>
        /// Network type values for INetworkItem.GetNetworkTypes: None is 0, Internet 1 and
        /// PrivateNetwork 2.
        /// </summary>
        public enum NetworkTypes
        {
            NetworkTypes_None,
            NetworkTypes_Internet,
            NetworkTypes_PrivateNetwork
        }

        /// <summary>
        /// Roaming states passed to GetLocalUsagePerRoamingStates: None is 0, NotRoaming 1 and
        /// Roaming 2.
        /// </summary>
        public enum RoamingStates
        {
            RoamingStates_None,
            RoamingStates_NotRoaming,
            RoamingStates_Roaming
        }

        /// <summary>
        /// Panel positions 0 to 6 in declaration order, read from IEnclosureLocation.get_Panel; for
        /// example, Panel_Back is 2.
        /// </summary>
        public enum Panel
        {
            Panel_Unknown,
            Panel_Front,
            Panel_Back,
            Panel_Top,
            Panel_Bottom,
            Panel_Left,
            Panel_Right
        }

        /// <summary>
        /// Connected-standby choice used when handing a socket over: DoNotWake is 0 and Wake is 1.
        /// </summary>
        public enum SocketActivityConnectedStandbyAction
        {
            SocketActivityConnectedStandbyAction_DoNotWake,
            SocketActivityConnectedStandbyAction_Wake
        }

        /// <summary>
        /// Protection levels 0 to 8 in declaration order; for example, SocketProtectionLevel_Tls12
        /// is 8. The connect and bind methods send the raw integer, so the members must not be
        /// reordered.
        /// </summary>
        public enum SocketProtectionLevel
        {
            SocketProtectionLevel_PlainSocket,
            SocketProtectionLevel_Ssl,
            SocketProtectionLevel_SslAllowNullEncryption,
            SocketProtectionLevel_BluetoothEncryptionAllowNullAuthentication,
            SocketProtectionLevel_BluetoothEncryptionWithAuthentication,
            SocketProtectionLevel_Ssl3AllowWeakEncryption,
            SocketProtectionLevel_Tls10,
            SocketProtectionLevel_Tls11,
            SocketProtectionLevel_Tls12
        }

        /// <summary>
        /// Quality-of-service choice: Normal is 0 and LowLatency is 1.
        /// </summary>
        public enum SocketQualityOfService
        {
            SocketQualityOfService_Normal,
            SocketQualityOfService_LowLatency
        }

        /// <summary>
        /// Delegate shapes for the seven runtime exports, called with StdCall. wclLoadWinRt obtains
        /// each export through wclWinAPI.GetProcAddress as one of these types, so the parameter
        /// types and order have to match the native function.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int PRoInitialize(RO_INIT_TYPE InitType);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate void PRoUninitialize();
        /// <summary>
        /// The created object comes back as an IInspectable wrapper. The RoActivateInstance wrapper
        /// below assigns the out value before calling.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int PRoActivateInstance(IntPtr activatableClassId, [MarshalAs(UnmanagedType.Interface)] out IInspectable instance);
        /// <summary>
        /// iid is passed by ref because the native function takes a pointer to the interface id.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int PRoGetActivationFactory(IntPtr activatableClassId, ref Guid iid, [MarshalAs(UnmanagedType.Interface)] out IInspectable factory);
        /// <summary>
        /// sourceString is marshaled as a UTF-16 pointer. length counts UTF-16 code units rather
        /// than bytes, for example 5 for "Radio"; Str receives the new HSTRING.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int PWindowsCreateString([MarshalAs(UnmanagedType.LPWStr)] string sourceString, UInt32 length, out IntPtr Str);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int PWindowsDeleteString(IntPtr Str);
        /// <summary>
        /// Returns a pointer into the HSTRING's own character storage and its length in code units.
        /// The pointer is valid only while the HSTRING exists.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr PWindowsGetStringRawBuffer(IntPtr str, out UInt32 len);

        /// <summary>
        /// Round-trip statistics copied out by value from IStreamSocketInformation. The sequential
        /// layout of four UInt32 fields gives a 16-byte struct in Variance, Max, Min, Sum order,
        /// matching the native field order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct RoundTripTimeStatistics
        {
            public UInt32 Variance;
            public UInt32 Max;
            public UInt32 Min;
            public UInt32 Sum;
        }

        /// <summary>
        /// Bandwidth statistics copied out by value. The sequential layout gives four 8-byte fields
        /// (32 bytes), then two bools forced to one byte each by U1, reaching 34 bytes, padded to
        /// 40 for 8-byte alignment. Without U1, each bool in a struct would default to a 4-byte
        /// integer and the layout would differ.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct BandwidthStatistics
        {
            public UInt64 OutboundBitsPerSecond;
            public UInt64 InboundBitsPerSecond;
            public UInt64 OutboundBitsPerSecondInstability;
            public UInt64 InboundBitsPerSecondInstability;
            [MarshalAs(UnmanagedType.U1)]
            public bool OutboundBandwidthPeaked;
            [MarshalAs(UnmanagedType.U1)]
            public bool InboundBandwidthPeaked;
        }

        /// <summary>
        /// Text encodings 0 to 2 for IDataWriter. This nested name hides
        /// System.Text.UnicodeEncoding inside wclWinRT even though System.Text is imported, so the
        /// writer's signatures get this enum.
        /// </summary>
        public enum UnicodeEncoding
        {
            UnicodeEncoding_Utf8,
            UnicodeEncoding_Utf16LE,
            UnicodeEncoding_Utf16BE
        }

        /// <summary>
        /// Byte order for IDataWriter numbers: LittleEndian is 0 and BigEndian is 1. With
        /// BigEndian, WriteUInt16(0x0102) stores 01 and then 02.
        /// </summary>
        public enum ByteOrder
        {
            ByteOrder_LittleEndian,
            ByteOrder_BigEndian
        }

        /// <summary>
        /// Device access results from Unspecified (0) to DeniedBySystem (3), as reported by
        /// get_Status, get_CurrentStatus and the access status operation.
        /// </summary>
        public enum DeviceAccessStatus
        {
            DeviceAccessStatus_Unspecified,
            DeviceAccessStatus_Allowed,
            DeviceAccessStatus_DeniedByUser,
            DeviceAccessStatus_DeniedBySystem
        }

        /// <summary>
        /// Host name kinds 0 to 3 from IHostName.get_Type; for example, HostNameType_Ipv4 is 1.
        /// </summary>
        public enum HostNameType
        {
            HostNameType_DomainName,
            HostNameType_Ipv4,
            HostNameType_Ipv6,
            HostNameType_Bluetooth,
        }
        
        /// <summary>
        /// Trust levels written by IInspectable.GetTrustLevel: BaseTrust is 0, PartialTrust 1 and
        /// FullTrust 2.
        /// </summary>
        public enum TrustLevel
        {
            BaseTrust,
            PartialTrust,
            FullTrust
        }


        /// <summary>
        /// Kinds of device information 0 to 7 from IDeviceInformation2.get_Kind; for example,
        /// DeviceInformationKind_AssociationEndpoint is 5.
        /// </summary>
        public enum DeviceInformationKind
        {
            DeviceInformationKind_Unknown,
            DeviceInformationKind_DeviceInterface,
            DeviceInformationKind_DeviceContainer,
            DeviceInformationKind_Device,
            DeviceInformationKind_DeviceInterfaceClass,
            DeviceInformationKind_AssociationEndpoint,
            DeviceInformationKind_AssociationEndpointContainer,
            DeviceInformationKind_AssociationEndpointService
        }

        /// <summary>
        /// Bit flags rather than a sequence: each kind has its own bit, so values combine with |.
        /// For example, DisplayPin | ConfirmPinMatch is 2 | 8 = 10, and a kind is tested with
        /// (kinds &amp; DevicePairingKinds_ProvidePin) != 0.
        /// </summary>
        public enum DevicePairingKinds
        {
            DevicePairingKinds_None = 0,
            DevicePairingKinds_ConfirmOnly = 1,
            DevicePairingKinds_DisplayPin = 2,
            DevicePairingKinds_ProvidePin = 4,
            DevicePairingKinds_ConfirmPinMatch = 8,
        }

        /// <summary>
        /// Pairing protection levels 0 to 3; Default (0) leaves the choice to the system.
        /// </summary>
        public enum DevicePairingProtectionLevel
        {
            DevicePairingProtectionLevel_Default,
            DevicePairingProtectionLevel_None,
            DevicePairingProtectionLevel_Encryption,
            DevicePairingProtectionLevel_EncryptionAndAuthentication
        }

        /// <summary>
        /// Pairing outcomes numbered 0 to 19 in declaration order. Paired (0) is success and
        /// AlreadyPaired is 3, so a caller treating both as success tests for those two values.
        /// </summary>
        public enum DevicePairingResultStatus
        {
            DevicePairingResultStatus_Paired,
            DevicePairingResultStatus_NotReadyToPair,
            DevicePairingResultStatus_NotPaired,
            DevicePairingResultStatus_AlreadyPaired,
            DevicePairingResultStatus_ConnectionRejected,
            DevicePairingResultStatus_TooManyConnections,
            DevicePairingResultStatus_HardwareFailure,
            DevicePairingResultStatus_AuthenticationTimeout,
            DevicePairingResultStatus_AuthenticationNotAllowed,
            DevicePairingResultStatus_AuthenticationFailure,
            DevicePairingResultStatus_NoSupportedProfiles,
            DevicePairingResultStatus_ProtectionLevelCouldNotBeMet,
            DevicePairingResultStatus_AccessDenied,
            DevicePairingResultStatus_InvalidCeremonyData,
            DevicePairingResultStatus_PairingCanceled,
            DevicePairingResultStatus_OperationAlreadyInProgress,
            DevicePairingResultStatus_RequiredHandlerNotRegistered,
            DevicePairingResultStatus_RejectedByHandler,
            DevicePairingResultStatus_RemoteDeviceHasAssociation,
            DevicePairingResultStatus_Failed
        }

        /// <summary>
        /// Unpairing outcomes 0 to 4. Both Unpaired (0) and AlreadyUnpaired (1) leave the device
        /// unpaired.
        /// </summary>
        public enum DeviceUnpairingResultStatus
        {
            DeviceUnpairingResultStatus_Unpaired,
            DeviceUnpairingResultStatus_AlreadyUnpaired,
            DeviceUnpairingResultStatus_OperationAlreadyInProgress,
            DeviceUnpairingResultStatus_AccessDenied,
            DeviceUnpairingResultStatus_Failed
        }

        /// <summary>
        /// Watcher states 0 to 5 in the order a watcher passes through them, with Aborted (5) for a
        /// watcher that ended abnormally.
        /// </summary>
        public enum DeviceWatcherStatus
        {
            DeviceWatcherStatus_Created,
            DeviceWatcherStatus_Started,
            DeviceWatcherStatus_EnumerationCompleted,
            DeviceWatcherStatus_Stopping,
            DeviceWatcherStatus_Stopped,
            DeviceWatcherStatus_Aborted
        }

        /// <summary>
        /// Device classes 0 to 6 for FindAllAsyncDeviceClass and CreateWatcherDeviceClass;
        /// DeviceClass_All (0) applies no class filter.
        /// </summary>
        public enum DeviceClass
        {
            DeviceClass_All,
            DeviceClass_AudioCapture,
            DeviceClass_AudioRender,
            DeviceClass_PortableStorageDevice,
            DeviceClass_VideoCapture,
            DeviceClass_ImageScanner,
            DeviceClass_Location
        }

        /// <summary>
        /// Operation states as the runtime numbers them: Started is 0, Completed 1, Canceled 2 and
        /// Error 3. wclWinRtWaitAsync switches on these values, so reordering the members would
        /// change which state ends its wait.
        /// </summary>
        public enum AsyncStatus
        {
            Started,
            Completed,
            Canceled,
            Error
        }

        /// <summary>
        /// Registration token returned by each add_ method. It is a single 64-bit value copied by
        /// value, and passing the same value to the matching remove_ method ends that registration.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct EventRegistrationToken
        {
            public Int64 value;
        }


        /// <summary>
        /// Apartment kind for RoInitialize; wclLoadWinRt always asks for RO_INIT_MULTITHREADED (1).
        /// </summary>
        public enum RO_INIT_TYPE
        {
            RO_INIT_SINGLETHREADED = 0,
            RO_INIT_MULTITHREADED = 1
        }


        /// <summary>
        /// Runtime timestamp: UniversalTime counts 100-nanosecond intervals on the same scale and
        /// origin as a Windows FILETIME, so System.DateTime.FromFileTimeUtc(UniversalTime) converts
        /// it. Inside wclWinRT this struct hides System.DateTime, which is why the interface
        /// signatures above pass this 8-byte layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct DateTime
        {
            public Int64 UniversalTime;
        };

        /// <summary>
        /// Runtime duration: Duration counts 100-nanosecond ticks, the same unit as
        /// System.TimeSpan, so new System.TimeSpan(Duration) converts it. This struct hides
        /// System.TimeSpan inside wclWinRT.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct TimeSpan
        {
            public Int64 Duration;
        };


        /// <summary>
        /// Bound runtime exports. Each stays null until the first successful wclLoadWinRt and
        /// returns to null when the last wclUnloadWinRt clears them; the private wrappers below
        /// check for null before calling.
        /// </summary>
        private static PRoInitialize _RoInitialize = null;
        private static PRoUninitialize _RoUninitialize = null;
        private static PRoActivateInstance _RoActivateInstance = null;
        private static PRoGetActivationFactory _RoGetActivationFactory = null;
        private static PWindowsCreateString _WindowsCreateString = null;
        private static PWindowsDeleteString _WindowsDeleteString = null;
        private static PWindowsGetStringRawBuffer _WindowsGetStringRawBuffer = null;

        /// <summary>
        /// Library handles, kept while the count is above zero; IntPtr.Zero means the library is
        /// not loaded.
        /// </summary>
        private static IntPtr wclWinRtCoreDll = IntPtr.Zero;
        private static IntPtr wclWinRtStringDll = IntPtr.Zero;

        /// <summary>
        /// Number of successful loads not yet undone. It changes only while the named mutex is
        /// held, and the libraries are freed when it falls back to zero.
        /// </summary>
        private static int wclWinRtRefCnt = 0;

        /// <summary>
        /// Wrapper used by wclLoadWinRt. When the export is not bound, it returns the HRESULT that
        /// wclHelpers.HResultFromWin32 builds from ERROR_INVALID_FUNCTION, so a call made before
        /// loading reports a failure instead of throwing NullReferenceException. The wrappers after
        /// it follow the same pattern.
        /// </summary>
        private static int RoInitialize(RO_INIT_TYPE InitType)
        {
            if (_RoInitialize != null)
                return _RoInitialize(InitType);

            return wclHelpers.HResultFromWin32(wclSystemErrors.ERROR_INVALID_FUNCTION);
        }

        /// <summary>
        /// Returns nothing, so with no bound export it does nothing at all.
        /// </summary>
        private static void RoUninitialize()
        {
            if (_RoUninitialize != null)
                _RoUninitialize();
        }

        /// <summary>
        /// instance is set to null first because C# requires an out parameter to be assigned on
        /// each path, including the unloaded one.
        /// </summary>
        private static int RoActivateInstance(IntPtr activatableClassId, out IInspectable instance)
        {
            instance = null;

            if (_RoActivateInstance != null)
                return _RoActivateInstance(activatableClassId, out instance);

            return wclHelpers.HResultFromWin32(wclSystemErrors.ERROR_INVALID_FUNCTION);
        }

        /// <summary>
        /// Same shape as RoActivateInstance; iid is passed through by ref to the native pointer
        /// argument.
        /// </summary>
        private static int RoGetActivationFactory(IntPtr activatableClassId, ref Guid iid, out IInspectable factory)
        {
            factory = null;

            if (_RoGetActivationFactory != null)
                return _RoGetActivationFactory(activatableClassId, ref iid, out factory);

            return wclHelpers.HResultFromWin32(wclSystemErrors.ERROR_INVALID_FUNCTION);
        }

        /// <summary>
        /// Str starts as IntPtr.Zero, so an unloaded call leaves a zero handle, which
        /// wclWinRtDeleteHString skips.
        /// </summary>
        private static int WindowsCreateString(string sourceString, uint length, out IntPtr Str)
        {
            Str = IntPtr.Zero;

            if (_WindowsCreateString != null)
                return _WindowsCreateString(sourceString, length, out Str);

            return wclHelpers.HResultFromWin32(wclSystemErrors.ERROR_INVALID_FUNCTION);
        }

        /// <summary>
        /// Returns the runtime's HRESULT; wclWinRtDeleteHString discards it.
        /// </summary>
        private static int WindowsDeleteString(IntPtr Str)
        {
            if (_WindowsDeleteString != null)
                return _WindowsDeleteString(Str);

            return wclHelpers.HResultFromWin32(wclSystemErrors.ERROR_INVALID_FUNCTION);
        }

        /// <summary>
        /// When the string library is not loaded, it returns IntPtr.Zero with len 0, which
        /// wclWinRtHStringToString turns into an empty string.
        /// </summary>
        private static IntPtr WindowsGetStringRawBuffer(IntPtr str, out UInt32 len)
        {
            len = 0;

            if (_WindowsGetStringRawBuffer != null)
                return _WindowsGetStringRawBuffer(str, out len);

            return IntPtr.Zero;
        }

        /// <summary>
        /// Releases everything only when the count is zero, so the failure path of wclLoadWinRt and
        /// wclUnloadWinRt can call it right after decrementing. The delegates are nulled before the
        /// libraries are freed, so the wrappers see null rather than an address in a freed library,
        /// and both handles are zeroed for the next first load.
        /// </summary>
        private static void wclWinRtClearFunctions()
        {
            if (wclWinRtRefCnt == 0)
            {
                _RoInitialize = null;
                _RoUninitialize = null;
                _RoActivateInstance = null;
                _RoGetActivationFactory = null;
                _WindowsCreateString = null;
                _WindowsDeleteString = null;
                _WindowsGetStringRawBuffer = null;

                // Resetting the handle to zero right after freeing keeps a later call from freeing
                // the same handle again.
                wclWinAPI.FreeLibrary(wclWinRtCoreDll);
                wclWinRtCoreDll = IntPtr.Zero;

                wclWinAPI.FreeLibrary(wclWinRtStringDll);
                wclWinRtStringDll = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Loads and initialises the runtime for one caller and returns 0 or a WCL error code; each
        /// success has to be balanced by one wclUnloadWinRt. Trace: the first call sees count 0,
        /// loads both libraries, raises the count to 1, binds the seven exports and calls
        /// RoInitialize. A second call skips loading and binding, raises the count to 2 and calls
        /// RoInitialize again, so each success adds one RoInitialize that a later RoUninitialize
        /// matches.
        /// </summary>
        public static int wclLoadWinRt()
        {
            // Opens the shared named mutex. If no handle comes back, the function fails before
            // touching any state.
            IntPtr hMutex = wclHelpers.CreateMutex(WCL_WINRT_INIT_MUTEX_NAME, true, false);
            if (hMutex == IntPtr.Zero)
                return wclClassErrors.WCL_E_WINRT_UTILS_INIT_FAILED;

            int Res = 0;
            try
            {
                // Waits with no time limit, so a thread holding the mutex blocks every other load
                // or unload until it releases it.
                wclWinAPI.WaitForSingleObject(hMutex, wclWinAPI.INFINITE);
                try
                {
                    // Only the first load opens the libraries; later loads reuse the handles
                    // already stored.
                    if (wclWinRtRefCnt == 0)
                    {
                        wclWinRtCoreDll = wclWinAPI.LoadLibrary(WCL_WINRT_CORE_DLL_NAME);
                        if (wclWinRtCoreDll != IntPtr.Zero)
                        {
                            wclWinRtStringDll = wclWinAPI.LoadLibrary(WCL_WINRT_STRING_DLL_NAME);
                            // If the string library is missing, the core library is freed and its
                            // handle zeroed, so the count check below sees no library and the
                            // count stays at zero.
                            if (wclWinRtStringDll == IntPtr.Zero)
                            {
                                wclWinAPI.FreeLibrary(wclWinRtCoreDll);
                                wclWinRtCoreDll = IntPtr.Zero;

                                Res = wclClassErrors.WCL_E_WINRT_STRING_DLL_NOT_FOUND;
                            }
                        }
                        else
                            Res = wclClassErrors.WCL_E_WINRT_CORE_DLL_NOT_FOUND;
                    }

                    // The count rises only when the core library is loaded. After a failed first
                    // load the handle is zero, the count stays 0, and Res already holds the error.
                    if (wclWinRtCoreDll != IntPtr.Zero)
                        wclWinRtRefCnt++;

                    // A count of exactly 1 means this call just loaded the libraries, so the
                    // exports are bound once per load cycle; later calls leave the delegates as
                    // they are.
                    if (wclWinRtRefCnt == 1)
                    {
                        _RoInitialize = (PRoInitialize)wclWinAPI.GetProcAddress(wclWinRtCoreDll, "RoInitialize", typeof(PRoInitialize));
                        _RoUninitialize = (PRoUninitialize)wclWinAPI.GetProcAddress(wclWinRtCoreDll, "RoUninitialize", typeof(PRoUninitialize));
                        _RoActivateInstance = (PRoActivateInstance)wclWinAPI.GetProcAddress(wclWinRtCoreDll, "RoActivateInstance", typeof(PRoActivateInstance));
                        _RoGetActivationFactory = (PRoGetActivationFactory)wclWinAPI.GetProcAddress(wclWinRtCoreDll, "RoGetActivationFactory", typeof(PRoGetActivationFactory));
                        // The three string exports are taken from the string library handle, not
                        // the core one.
                        _WindowsCreateString = (PWindowsCreateString)wclWinAPI.GetProcAddress(wclWinRtStringDll, "WindowsCreateString", typeof(PWindowsCreateString));
                        _WindowsDeleteString = (PWindowsDeleteString)wclWinAPI.GetProcAddress(wclWinRtStringDll, "WindowsDeleteString", typeof(PWindowsDeleteString));
                        _WindowsGetStringRawBuffer = (PWindowsGetStringRawBuffer)wclWinAPI.GetProcAddress(wclWinRtStringDll, "WindowsGetStringRawBuffer", typeof(PWindowsGetStringRawBuffer));
                    }

                    // Runs only when nothing has failed so far. On failure, this call's increment
                    // is undone, and if that brings the count to 0 the libraries are released. For
                    // example, a first call goes from 1 back to 0 and frees both libraries, while
                    // a second call goes from 2 back to 1 and leaves them loaded.
                    if (Res == 0 && wclHelpers.Failed(RoInitialize(RO_INIT_TYPE.RO_INIT_MULTITHREADED)))
                    {                        
                        wclWinRtRefCnt--;
                        wclWinRtClearFunctions();

                        Res = wclClassErrors.WCL_E_WINRT_INITIALIZE_FAILED;
                    }
                }
                finally
                {
                    // Released in a finally, so an exception inside the load steps does not leave
                    // the mutex held.
                    wclWinAPI.ReleaseMutex(hMutex);
                }
            }
            finally
            {
                // Closed in the outer finally, after the release, so the handle is closed on each
                // path.
                wclWinAPI.CloseHandle(hMutex);
            }

            return Res;
        }

        /// <summary>
        /// Undoes one successful wclLoadWinRt under the same mutex: it calls RoUninitialize, lowers
        /// the count and, when the count reaches zero, releases the exports and libraries. Returns
        /// 0, or the mutex error code if the mutex cannot be opened.
        /// </summary>
        public static int wclUnloadWinRt()
        {
            IntPtr hMutex = wclHelpers.CreateMutex(WCL_WINRT_INIT_MUTEX_NAME, true, false);
            if (hMutex == IntPtr.Zero)
                return wclClassErrors.WCL_E_WINRT_UTILS_INIT_FAILED;

            int Res = 0;
            try
            {
                wclWinAPI.WaitForSingleObject(hMutex, wclWinAPI.INFINITE);
                try
                {
                    // An unload with no load outstanding is treated as a critical error and throws
                    // wclECritical. The finally blocks still release and close the mutex before
                    // the exception leaves.
                    if (wclWinRtRefCnt == 0)
                        throw new wclECritical();

                    // Called before the count is lowered and the delegates are cleared, so the
                    // export is still bound when the last unload needs it.
                    RoUninitialize();

                    wclWinRtRefCnt--;
                    wclWinRtClearFunctions();
                }
                finally
                {
                    wclWinAPI.ReleaseMutex(hMutex);
                }
            }
            finally
            {
                wclWinAPI.CloseHandle(hMutex);
            }

            return Res;
        }

        /// <summary>
        /// Creates an HSTRING from Str, passing Str.Length as the length in UTF-16 code units, so
        /// "COM3" gives length 4. The caller owns hStr and frees it with wclWinRtDeleteHString. A
        /// null Str throws NullReferenceException on the Length read, and before wclLoadWinRt the
        /// call yields WCL_E_WINRT_UTILS_CONVERT_STRING_FAILED with hStr zero.
        /// </summary>
        public static int wclWinRtStringToHString(string Str, out IntPtr hStr)
        {            
            if (wclHelpers.Failed(WindowsCreateString(Str, (uint)Str.Length, out hStr)))
                return wclClassErrors.WCL_E_WINRT_UTILS_CONVERT_STRING_FAILED;

            return 0;
        }

        /// <summary>
        /// Copies an HSTRING's text into a managed string without freeing it, so the caller still
        /// deletes hStr afterwards. A zero handle gives an empty string before any runtime call is
        /// made.
        /// </summary>
        public static string wclWinRtHStringToString(IntPtr hStr)
        {
            if (hStr == IntPtr.Zero)
                return "";

            UInt32 iLen;
            IntPtr StrPtr = WindowsGetStringRawBuffer(hStr, out iLen);

            // iLen counts UTF-16 code units, the unit Marshal.PtrToStringUni expects, so a length
            // of 5 copies exactly five characters. A null buffer or a zero length gives an empty
            // string.
            if (StrPtr != IntPtr.Zero && iLen > 0)
                return Marshal.PtrToStringUni(StrPtr, (int)iLen);

            return "";
        }

        /// <summary>
        /// Zero handles are skipped, so this can be called on a handle that was never created or on
        /// the output of a failed conversion. The runtime's HRESULT is ignored.
        /// </summary>
        public static void wclWinRtDeleteHString(IntPtr hStr)
        {
            if (hStr != IntPtr.Zero)
                WindowsDeleteString(hStr);
        }

        /// <summary>
        /// Creates an object of a runtime class by name and returns it queried for the interface id
        /// ClsId. The result is typed IInspectable, so the caller casts it to the interface it
        /// asked for. The steps are: class name to HSTRING, RoActivateInstance, raw IUnknown
        /// pointer, QueryInterface for ClsId, then a wrapper around the result; a finally deletes
        /// the HSTRING. Returns 0, WCL_E_WINRT_INSPECT_CREATE_INSTANCE_FAILED or
        /// WCL_E_WINRT_INSPECT_QI_FAILED, and Intf stays null on those failures.
        /// </summary>
        public static int wclWinRtCreateInstance(string ClassName, Guid ClsId, out IInspectable Intf)
        {
            Intf = null;

            IntPtr classId;
            int Res = wclWinRtStringToHString(ClassName, out classId);
            if (Res == 0)
            {
                try
                {
                    IInspectable tmpIntf;
                    if (wclHelpers.Failed(RoActivateInstance(classId, out tmpIntf)))
                        Res = wclClassErrors.WCL_E_WINRT_INSPECT_CREATE_INSTANCE_FAILED;
                    else
                    {
                        try
                        {
                            // Gets a counted raw IUnknown pointer from the wrapper so
                            // QueryInterface can be called directly; the finally below releases
                            // that count.
                            IntPtr unknownPtr = Marshal.GetIUnknownForObject(tmpIntf);
                            try
                            {
                                IntPtr inspectPtr;
                                // ClsId is passed by ref as the requested interface id. On
                                // success, the reference added to inspectPtr belongs to this
                                // method.
                                if (wclHelpers.Failed(Marshal.QueryInterface(unknownPtr, ref ClsId, out inspectPtr)))
                                    Res = wclClassErrors.WCL_E_WINRT_INSPECT_QI_FAILED;
                                else
                                    Res = 0;

                                if (Res == 0)
                                {
                                    // The new wrapper takes its own reference to the object, so
                                    // the reference from QueryInterface is released right away,
                                    // and the wrapper keeps the object alive.
                                    Intf = (IInspectable)Marshal.GetObjectForIUnknown(inspectPtr);
                                    Marshal.Release(inspectPtr);
                                }
                            }
                            finally
                            {
                                Marshal.Release(unknownPtr);
                            }
                        }
                        finally
                        {
                            // Dropping the local reference lets the first wrapper be collected;
                            // when the query succeeded, the object lives on through Intf.
                            tmpIntf = null;
                        }
                    }
                }
                finally
                {
                    // Deleted in the finally, whether activation succeeded or failed.
                    wclWinRtDeleteHString(classId);
                }
            }

            return Res;
        }

        /// <summary>
        /// Gets a runtime class's activation factory or statics interface by name; for example,
        /// RadioName with the IRadioStatics id is how static methods such as GetRadiosAsync are
        /// reached. Unlike wclWinRtCreateInstance, ClsId goes straight to RoGetActivationFactory as
        /// the interface to return, so no separate query step is needed. A failure returns
        /// WCL_E_WINRT_INSPECT_CREATE_INSTANCE_FAILED, the same code the create path uses.
        /// </summary>
        public static int wclWinRtActivateFactory(string ClassName, Guid ClsId, out IInspectable Intf)
        {
            Intf = null;

            IntPtr classId;
            int Res = wclWinRtStringToHString(ClassName, out classId);
            if (Res == 0)
            {
                try
                {
                    // The wrapper comes back typed IInspectable. Casting it to the interface named
                    // by ClsId is a query the object already satisfies.
                    if (wclHelpers.Failed(RoGetActivationFactory(classId, ref ClsId, out Intf)))
                        Res = wclClassErrors.WCL_E_WINRT_INSPECT_CREATE_INSTANCE_FAILED;
                    else
                        Res = 0;
                }
                finally
                {
                    wclWinRtDeleteHString(classId);
                }
            }

            return Res;
        }

        /// <summary>
        /// Blocks the calling thread until the operation leaves the Started state, checking its
        /// status every 10 milliseconds. Returns 0 on Completed, and
        /// WCL_E_WINRT_UTILS_ASYNC_CANCELED or WCL_E_WINRT_UTILS_ASYNC_ERROR for the other two end
        /// states. There is no timeout, so an operation that stays Started keeps the loop running.
        /// Results are then fetched from the operation's own GetResults.
        /// </summary>
        public static int wclWinRtWaitAsync(IAsyncInfo Async)
        {

            while (true)
            {
                // Sleeping before the first check means even an operation that has already
                // finished costs at least one 10 ms pause. An operation taking 35 ms is seen as
                // complete on about the fourth check.
                Thread.Sleep(10);

                AsyncStatus Status;

                // A failed status read ends the wait at once with
                // WCL_E_WINRT_UTILS_INVALID_ASYNC_STATUS, since the operation's state cannot be
                // known.
                if (wclHelpers.Failed(Async.get_Status(out Status)))
                    return wclClassErrors.WCL_E_WINRT_UTILS_INVALID_ASYNC_STATUS;

                // Started has no case, so control leaves the switch and the loop polls again; any
                // status value outside the three cases is handled the same way.
                switch (Status)
                {
                    case AsyncStatus.Completed:
                        {
                            return 0;
                        }

                    case AsyncStatus.Canceled:
                        {
                            return wclClassErrors.WCL_E_WINRT_UTILS_ASYNC_CANCELED;
                        }

                    case AsyncStatus.Error:
                        {
                            return wclClassErrors.WCL_E_WINRT_UTILS_ASYNC_ERROR;
                        }
                }
            }
        }
    }
}
