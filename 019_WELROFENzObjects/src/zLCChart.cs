using System.Windows.Forms;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// The chart control that IzLCChart.zPointer returns. Its body is not in this part; only the
    /// type is declared, as far as IzLCChart needs it.
    /// </summary>
    public class zLCChart : UserControl
    {
    }
}
