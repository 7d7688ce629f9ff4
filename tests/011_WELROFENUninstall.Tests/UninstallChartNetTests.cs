using System.Runtime.InteropServices;

[assembly: ComVisible(false)]

namespace WELROFEN.ChartNet
{
    // The COM class the uninstaller unregisters, under its ProgId: the tests register a copy of this
    // assembly, named WELROFEN.ChartNet.dll, with WELROFEN.ComRegister.exe.
    [ComVisible(true), ProgId("LC.ChartNet.ChartNet")]
    public class ChartNet { }
}

// The jobs of WELROFEN.UninstallChartNet.exe (UninstallerTests.cs in the 010 tests).
public class UninstallChartNetTests : UninstallerTests
{
    public UninstallChartNetTests()
        : base("WELROFEN.UninstallChartNet.exe", "WELROFEN.ChartNet", "WELROFEN.ChartNet", "LC.ChartNet.ChartNet", "WELROFEN.ChartNet.tlb") { }
}
