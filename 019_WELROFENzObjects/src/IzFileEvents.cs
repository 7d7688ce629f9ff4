using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>Events that zFile raises to its COM host (ComSourceInterfaces), one method per event of the class.</summary>
    [Guid("120CFD52-1A41-404F-BBAC-74EE2749E88F"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzFileEvents
    {
    }
}
