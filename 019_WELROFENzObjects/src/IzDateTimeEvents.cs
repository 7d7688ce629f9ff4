using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>Events that zDateTime raises to its COM host (ComSourceInterfaces), one method per event of the class.</summary>
    [Guid("E0204369-9DA4-4AA7-8661-B2289453BC44"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzDateTimeEvents
    {
    }
}
