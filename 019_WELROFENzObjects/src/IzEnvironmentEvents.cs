using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>Events that zEnvironment raises to its COM host (ComSourceInterfaces), one method per event of the class.</summary>
    [Guid("6A4229D3-C69C-4553-835D-605B616AB079"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzEnvironmentEvents
    {
    }
}
