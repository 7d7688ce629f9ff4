using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>Events that zWebRequest raises to its COM host (ComSourceInterfaces), one method per event of the class.</summary>
    [Guid("29F42E5A-6B16-4ED6-A4C8-D33515895B40"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzWebRequestEvents
    {
    }
}
