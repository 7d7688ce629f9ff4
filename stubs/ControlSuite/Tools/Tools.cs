// Stand-in for the control suite's docking and wizard controls (see AssemblyInfo.cs).
using System.Windows.Controls;

namespace Syncfusion.Windows.Tools.Controls
{
    public class DockingManager : Control
    {
    }

    public class WizardControl : ItemsControl
    {
    }

    public class WizardPage : ContentControl
    {
        public string Title { get; set; }
        public string Description { get; set; }
    }
}
