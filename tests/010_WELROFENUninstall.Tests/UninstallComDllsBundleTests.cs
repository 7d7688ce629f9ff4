using System.Runtime.InteropServices;

[assembly: ComVisible(false)]

namespace WELROFEN.zObjects
{
    // The COM class of the bundle's first dll, as dlls.txt names it: the tests register a copy of this
    // assembly, named WELROFEN.zObjects.dll, with WELROFEN.ComRegister.exe.
    [ComVisible(true), ProgId("WELROFEN.zObjects.zObjectsVersion")]
    public class zObjectsVersion { }
}

// The jobs of WELROFEN.UninstallComDllsBundle.exe (UninstallerTests.cs).
public class UninstallComDllsBundleTests : UninstallerTests
{
    public UninstallComDllsBundleTests()
        : base("WELROFEN.UninstallComDllsBundle.exe", "WELROFEN.ComDllsBundle", "WELROFEN.zObjects", "WELROFEN.zObjects.zObjectsVersion", "WELROFEN.Charts.tlb") { }
}
