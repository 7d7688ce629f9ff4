using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>Events that zFileInfo raises to its COM host (ComSourceInterfaces), one method per event of the class.</summary>
    [Guid("4E222CE4-B085-444E-A596-700413CCB42B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzFileInfoEvents
    {
    }
}
