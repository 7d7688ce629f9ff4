/*
 * Declares one IDispatch callback, MouseMoved, with five int arguments and dispatch identifier 91,
 * matching IChart3DEvents under another Guid.
 */
namespace WELROFEN.ChartNet;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[ComVisible(true)]
[Guid("A8B7D5AB-9C3C-4361-BA0A-5BF692B90A04")]
public interface IChart3DUCEvents
{
    // Methods
    [DispId(91)]
    void MouseMoved(int buttons, int clicks, int delta, int X, int Y);
}
