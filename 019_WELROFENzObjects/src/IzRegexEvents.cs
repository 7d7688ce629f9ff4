using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>Events that zRegex raises to its COM host (ComSourceInterfaces), one method per event of the class.</summary>
    [Guid("3FC692FC-9FEE-41A1-8CC8-F7EC4A26803E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzRegexEvents
    {
    }
}
