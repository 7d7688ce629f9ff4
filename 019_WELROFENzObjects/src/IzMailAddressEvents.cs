using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>Events that zMailAddress raises to its COM host (ComSourceInterfaces), one method per event of the class.</summary>
    [Guid("404D6185-BEA5-403A-AE2D-121023222398"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzMailAddressEvents
    {
    }
}
