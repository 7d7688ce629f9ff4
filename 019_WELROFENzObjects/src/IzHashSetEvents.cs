using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>Events that zHashSet raises to its COM host (ComSourceInterfaces), one method per event of the class.</summary>
    [Guid("18509994-6DBE-4646-9FB0-984C1429BA19"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzHashSetEvents
    {
    }
}
