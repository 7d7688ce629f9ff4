/*
 * Declares IDispatch-only COM interfaces for a context menu wrapper, which exposes its items as an
 * object and the Windows Forms ContextMenu it holds. Its ItemClicked event, DispId 91, passes a
 * string array.
 */
#pragma warning disable 1591

namespace WELROFEN.zObjects
{
	using System;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	/// <summary>
	/// Summary of IzContextMenu
	/// </summary>
	[Guid("D6AD3BAD-EEBF-44B0-BE04-23CB2B014C70")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzContextMenu
    {
        object zItems { get; set; }

        ContextMenu zPointer { get; }

	}
	
	/// <summary>
	/// Summary of IzContextMenuEvents
	/// </summary>
	[Guid("E71AD5D6-E66E-459F-AD8A-A16C3EE075CA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzContextMenuEvents
    {
        [DispId(91)]
        void ItemClicked(string[] arg1);
	}
}
