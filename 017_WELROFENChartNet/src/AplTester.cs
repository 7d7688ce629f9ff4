/*
 * Defines a COM-creatable class with a default interface and an event source interface, which
 * reports its own class type information to COM clients.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WELROFEN.ChartNet
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IAplTester))]
    [Guid("B084748F-231D-479D-9380-31F75AB33EAB")]
    [ProgId("WELROFEN.ChartNet.AplTester")]
    [ComSourceInterfaces(typeof(IAplTesterEvents))]
    public class AplTester : IAplTester, IProvideClassInfo
    {
        #region ctor

        /// <summary>
        /// Constructor
        /// </summary>
        public AplTester()
        {
            // The lock body is empty, so the constructor only waits until no other thread holds
            // the shared gate.
            lock (WinFormsSetup.CreateGate)
            {
            }
        }

        #endregion

        public bool NotValid()
        {
            return false;
        }

        #region IProvideClassInfo Members

        int IProvideClassInfo.GetClassInfo(out System.Runtime.InteropServices.ComTypes.ITypeInfo typeInfo)
        {
            // Passes this class's own type to the shared helper and returns the helper's result
            // code unchanged.
            return ComClassInfo.GetClassInfo(typeof(AplTester), out typeInfo);
        }

        #endregion
    }
}
