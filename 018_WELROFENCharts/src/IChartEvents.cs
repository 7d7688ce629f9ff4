using System.Runtime.InteropServices;

namespace WELROFEN.Charts
{
    /// <summary>
    /// Event source interface named by ComSourceInterfaces on Chart; the window raises no events.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IChartEvents
    {
    }
}
