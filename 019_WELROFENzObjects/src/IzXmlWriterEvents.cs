using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>Events that zXmlWriter raises to its COM host (ComSourceInterfaces), one method per event of the class.</summary>
    [Guid("43546C37-6520-4E2E-BE64-31507BF70EB3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzXmlWriterEvents
    {
    }
}
