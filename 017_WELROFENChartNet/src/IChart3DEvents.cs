/*
 * Declares one IDispatch callback, MouseMoved, taking five ints, with DispId 91 pinning its
 * dispatch identifier so callers may bind by number.
 */
namespace WELROFEN.ChartNet;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[ComVisible(true)]
[Guid("2891ED20-D560-4390-A3CB-A9F6C8C32781")]
public interface IChart3DEvents
{
    // Methods
    [DispId(91)]
    void MouseMoved(int buttons, int clicks, int delta, int X, int Y);
}
