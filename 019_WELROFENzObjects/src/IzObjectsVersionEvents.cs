using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>Events that zObjectsVersion raises to its COM host (ComSourceInterfaces), one method per event of the class.</summary>
    [Guid("408ED1A5-4FA8-4F02-8D2F-40D737E26146"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzObjectsVersionEvents
    {
    }
}
