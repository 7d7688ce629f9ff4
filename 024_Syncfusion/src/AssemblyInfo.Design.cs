using System.Reflection;
using System.Resources;
using System.Windows;

namespace Syncfusion
{
    /// <summary>
    /// Assembly information class.
    /// </summary>
    internal class AssemblyInfo : SharedBaseAssembly
    {
    }
}
