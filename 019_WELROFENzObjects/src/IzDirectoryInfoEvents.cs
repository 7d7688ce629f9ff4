using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>Events that zDirectoryInfo raises to its COM host (ComSourceInterfaces), one method per event of the class.</summary>
    [Guid("228916B2-9375-4E6C-AC92-8247BA52978D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzDirectoryInfoEvents
    {
    }
}
