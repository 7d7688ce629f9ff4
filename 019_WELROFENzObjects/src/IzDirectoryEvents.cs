using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>Events that zDirectory raises to its COM host (ComSourceInterfaces), one method per event of the class.</summary>
    [Guid("E0656DC6-9B68-4680-A9B2-B421B7711EAE"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzDirectoryEvents
    {
    }
}
