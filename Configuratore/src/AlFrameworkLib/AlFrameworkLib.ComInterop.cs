/*
 * Declares the host automation framework's COM interface so managed code can call into it through
 * a runtime wrapper. Callers run a host function by name, read or set a modified flag, send a
 * window message and ask whether an extension is present. Each member is dispatched by its DispId,
 * so those numbers must match the host's.
 */
namespace AlFrameworkLib
{
  /// <summary>
  /// ComImport together with TypeIdentifier lets the runtime treat this interface as equivalent to
  /// any other definition that carries the same GUID; if the GUID does not match the host's
  /// interface, casting the COM object to this type fails.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImportAttribute()]
  [global::System.Runtime.InteropServices.GuidAttribute("DAC1F300-23FC-44AA-A911-19DA7D9243CB")]
  [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
  public interface IAlCOMInterface
  {
    /// <summary>
    /// The function name crosses as a BSTR and the result returns as a VARIANT; the argument array
    /// is marshalled in and out, so the host may change its contents and the caller sees those
    /// changes after the call returns.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(13)]
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    object CallFunction([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string funcname, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref object[] @params);
    
    /// <summary>
    /// Getter and setter share DispId 34, as the two halves of one property on the dispatch
    /// interface.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(34)]
    bool ModifiedFlag {
      [global::System.Runtime.InteropServices.DispIdAttribute(34)]
      [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [global::System.Runtime.InteropServices.DispIdAttribute(34)]
      [param: global::System.Runtime.InteropServices.InAttribute()]
      [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      set;
    }
    
    /// <summary>
    /// param1 and param2 are marshalled as VARIANTs, so any boxed value the host accepts can be
    /// passed; wait is optional and stays false unless the caller sets it.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(66)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    int SendWindowsMessage([global::System.Runtime.InteropServices.InAttribute()] uint msg, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object param1, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object param2, [global::System.Runtime.InteropServices.InAttribute()] bool wait = false);
    
    [global::System.Runtime.InteropServices.DispIdAttribute(105)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    bool ExtensionExists([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string name);
  }
}
