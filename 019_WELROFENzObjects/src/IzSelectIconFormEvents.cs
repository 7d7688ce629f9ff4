/*
 * Declares a dispatch-only COM event interface with one callback, at DispId 0x5b (91), that passes
 * an array of strings.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Management;

namespace WELROFEN.zObjects
{
    [Guid("192C0338-55BE-4953-9D36-EBD3D76EE79E"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzSelectIconFormEvents
    {
        [DispId(0x5b)]
        void ReportSelectedIcons(string[] arg);
    }
}
