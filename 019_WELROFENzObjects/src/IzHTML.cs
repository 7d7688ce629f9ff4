/*
 * Declares a dispatch-only contract that takes an HTML string and returns a two-dimensional object
 * array.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace WELROFEN.zObjects
{
    [Guid("7E3C5B5D-E87E-4A72-85F5-AF774275E14B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzHtml
    {
        object[,] zValidate(string html);
    }
}
