namespace WELROFEN.ChartNet;

using System.Runtime.InteropServices;

/// <summary>
/// Event source interface named by ComSourceInterfaces on AplTester; the class raises no events.
/// </summary>
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[ComVisible(true)]
public interface IAplTesterEvents
{
}
