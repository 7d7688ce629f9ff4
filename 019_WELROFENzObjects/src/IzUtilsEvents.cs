using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>Events that zUtils raises to its COM host (ComSourceInterfaces), one method per event of the class.</summary>
    [Guid("15974D5B-0B48-4926-BF1A-D126247F9358"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzUtilsEvents
    {
    }
}
