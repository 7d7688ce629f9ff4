using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>Events that zFtpWebRequest raises to its COM host (ComSourceInterfaces), one method per event of the class.</summary>
    [Guid("9EB5D59D-39E5-44C4-8E5A-BD4E9C99C5D3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzFtpWebRequestEvents
    {
    }
}
