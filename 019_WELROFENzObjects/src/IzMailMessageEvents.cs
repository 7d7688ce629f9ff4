using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>Events that zMailMessage raises to its COM host (ComSourceInterfaces), one method per event of the class.</summary>
    [Guid("BCE2C20D-213E-4562-BF8D-3B03DEF9AA97"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzMailMessageEvents
    {
    }
}
