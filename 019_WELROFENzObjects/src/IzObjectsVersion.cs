/*
 * Declares a dispatch-only COM contract with one read-only version string, identified by its Guid.
 */
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [
    Guid("38F2A475-7142-499B-B548-C2437915DC41"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)
    ]
    public interface IzObjectsVersion
    {

        #region Public Read-Only Properties

        #region zVersion

        string zVersion { get; }

        #endregion

        #endregion
    }
}
