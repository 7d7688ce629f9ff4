using System.Runtime.InteropServices;

namespace WELROFEN.ChartNet;

/// Public interface for controlling warm-up of a COM object instance.
[Guid("b22527aa-9cb8-48ac-b7b5-a8600041dc8f")]
[ComVisible(true)]
public interface IWarmUp
{
    /// <summary>
    /// Begins warm-up; IsReady reports whether this instance is ready.
    /// </summary>
    void Start();

    bool IsReady();

    int Milliseconds();

    string Error();
}
