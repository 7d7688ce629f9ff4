using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>Events that zTimeSpan raises to its COM host (ComSourceInterfaces), one method per event of the class.</summary>
    [Guid("E898668C-EE07-4D6A-927F-FF783CFBA074"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzTimeSpanEvents
    {
    }
}
