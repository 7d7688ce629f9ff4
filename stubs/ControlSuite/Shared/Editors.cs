// Stand-in for the control suite's editors (see AssemblyInfo.cs): a colour picker, a number box and an up-down that
// hold the value the user or the code gives them.
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Media;

namespace Syncfusion.Windows.Shared
{
    public class ColorPicker : Control
    {
        public Color Color { get; set; }
    }

    /// <summary>A text box for a number: Value is the number its text reads, null when the text is not one.</summary>
    public class DoubleTextBox : TextBox
    {
        public double? Value
        {
            get { return double.TryParse(this.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out double value) ? value : (double?)null; }
            set { this.Text = value.HasValue ? value.Value.ToString(CultureInfo.CurrentCulture) : string.Empty; }
        }
    }

    public class UpDown : Control
    {
        public double? Value { get; set; }
    }
}
