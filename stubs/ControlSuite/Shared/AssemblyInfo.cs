// Stand-in for the control suite's shared WPF assembly (its packages need a paid licence key): the types and members
// that the dashboard designer (020 + 022) and the schedule fragment (008) call, as plain WPF controls.
using System.Reflection;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.syncfusion.com/wpf", "Syncfusion.Windows.Shared")]

namespace Syncfusion
{
    /// <summary>Information about the shared assembly, read by the dashboard's assembly resolver.</summary>
    public class SharedBaseAssembly
    {
        public static readonly Assembly Assembly = typeof(SharedBaseAssembly).Assembly;
        public static readonly string Name = Assembly.GetName().Name;
    }
}
