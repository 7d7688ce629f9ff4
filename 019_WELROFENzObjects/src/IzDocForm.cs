/*
 * Declares an IDispatch-only COM interface with just Show and ShowDialog, neither of which returns
 * a value or carries the z prefix.
 */
#pragma warning disable 1591

namespace WELROFEN.zObjects
{
	using System;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	/// <summary>
	/// Summary of IzDocForm
	/// </summary>
	[Guid("C2317259-EADD-4A5F-AF4F-835CF230F2A3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzDocForm
    {
        void Show();

        void ShowDialog();

	}
}
