// Stand-in for the control suite's editors (see AssemblyInfo.cs).
using System.Windows.Controls;

namespace Syncfusion.Windows.Shared
{
    public class ColorPicker : Control
    {
    }

    public class DoubleTextBox : TextBox
    {
    }

    public class UpDown : Control
    {
    }
}
