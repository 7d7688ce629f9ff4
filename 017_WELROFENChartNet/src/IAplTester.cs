/*
 * Exposes one late-bound COM method, NotValid, returning a bool, under a fixed interface Guid.
 */
namespace WELROFEN.ChartNet;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[ComVisible(true)]
[Guid("72830FC8-EFA5-437E-A637-64F89600A330")]
public interface IAplTester
{
    bool NotValid();
}
