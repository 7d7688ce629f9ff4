using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>Events that zAttachment raises to its COM host (ComSourceInterfaces), one method per event of the class.</summary>
    [Guid("4BCD72DC-1A03-494B-B7AE-161BD9404F0E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzAttachmentEvents
    {
    }
}
