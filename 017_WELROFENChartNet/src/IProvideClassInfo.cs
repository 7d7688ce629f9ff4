using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace WELROFEN.ChartNet;

/// IProvideClassInfo COM interface.
[ComImport]
[Guid("B196B283-BAB4-101A-B69C-00AA00341D07")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IProvideClassInfo
{
    /// GetClassInfo method.
    [MethodImpl(MethodImplOptions.PreserveSig)]
    int GetClassInfo(out ITypeInfo typeInfo);
}
