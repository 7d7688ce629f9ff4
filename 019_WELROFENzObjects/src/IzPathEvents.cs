using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>Events that zPath raises to its COM host (ComSourceInterfaces), one method per event of the class.</summary>
    [Guid("760F884F-B296-4773-A4EE-E52F4C8B358B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzPathEvents
    {
    }
}
