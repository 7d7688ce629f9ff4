using System.Runtime.InteropServices;

namespace WELROFEN.Charts
{
    /// <summary>
    /// Event source interface named by ComSourceInterfaces on AplTester; the class raises no events.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IAplTesterEvents
    {
    }
}
