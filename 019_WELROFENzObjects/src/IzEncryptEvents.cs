using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>Events that zEncrypt raises to its COM host (ComSourceInterfaces), one method per event of the class.</summary>
    [Guid("82D855B9-B51A-4342-9F5F-A1A9CA9A34C0"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzEncryptEvents
    {
    }
}
