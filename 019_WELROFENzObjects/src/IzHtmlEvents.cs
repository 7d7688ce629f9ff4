using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>Events that zHtml raises to its COM host (ComSourceInterfaces), one method per event of the class.</summary>
    [Guid("9F508940-7945-432D-B859-B75A6D5154B4"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzHtmlEvents
    {
    }
}
