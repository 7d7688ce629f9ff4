using System;
using System.Collections.Concurrent;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace WELROFEN.ChartNet {
  /// <summary>Gives a COM client the coclass/source-interface information of a .NET COM object
  /// - it reads the .NET-generated type library beside the dll.</summary>
  [ComVisible(false)]
  public static class ComClassInfo {
    /// <summary>
    /// E_NOTIMPL is the answer whenever no class information can be given, so the host treats it as
    /// "not provided" rather than as a failure.
    /// </summary>
    private const Int32 S_OK = 0, E_NOTIMPL = unchecked((Int32) 0x80004001);

    [DllImport("oleaut32.dll", CharSet = CharSet.Unicode, PreserveSig = false)]
    private static extern void LoadTypeLibEx(string szFile, Int32 regkind, out ITypeLib pptlib);

    private static readonly ConcurrentDictionary<string, ITypeLib> TypeLibs =
      new ConcurrentDictionary<string, ITypeLib>(StringComparer.OrdinalIgnoreCase);

    /// <param name="comClass">The .NET Type of the COM-visible class (e.g. typeof(ChartUC))</param>
    /// <param name="typeInfo">Receives the ITypeInfo of the class in the .NET-generated type library</param>
    /// <returns>S_OK; E_NOTIMPL when there is no .tlb beside the dll; E_* on error</returns>
    public static Int32 GetClassInfo(Type comClass, out ITypeInfo typeInfo) {
      typeInfo = null;
      try {
        // The .tlb must sit beside the dll under the same name, for example WELROFEN.ChartNet.dll
        // gives WELROFEN.ChartNet.tlb.
        string tlb = Path.ChangeExtension(comClass.Assembly.Location, ".tlb");
        if (!File.Exists(tlb)) return E_NOTIMPL;

        // cache per tlb path: the type library is loaded once, not at every Create
        ITypeLib lib = TypeLibs.GetOrAdd(tlb, path => { ITypeLib l; LoadTypeLibEx(path, 0, out l); return l; });
        // The Type's GUID is the CLSID under which the coclass is found in the type library.
        Guid clsid = comClass.GUID;
        lib.GetTypeInfoOfGuid(ref clsid, out typeInfo);
        return S_OK;
      } catch (Exception ex) {
        // A failed call turns its HRESULT into an exception because of PreserveSig = false. A zero
        // HResult is mapped to E_NOTIMPL, so a failure never reports S_OK.
        return ex.HResult != 0 ? ex.HResult : E_NOTIMPL;
      }
    }
  }
}
