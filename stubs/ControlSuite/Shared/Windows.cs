// Stand-in for the control suite's windows and indicators (see AssemblyInfo.cs).
using System.Windows;
using System.Windows.Controls;

namespace Syncfusion.Windows.Shared
{
    public class ChromelessWindow : Window
    {
    }

    public class BusyIndicator : ContentControl
    {
        public bool IsBusy { get; set; }
    }
}
