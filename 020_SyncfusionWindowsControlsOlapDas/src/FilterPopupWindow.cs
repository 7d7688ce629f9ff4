using System.Windows;
using System.Windows.Controls;
using Syncfusion.PivotAnalysis.Base;

namespace Syncfusion.Windows.Controls.Olap.Dashboard
{
    /// <summary>
    /// The popup that a FilterSplitButton opens above itself: the values of one filter field of the pivot control.
    /// </summary>
    public class FilterPopupWindow : Window
    {
        public FilterPopupWindow(IPivotControl pivotControl, FilterItemsCollection filterItems)
        {
            Title = filterItems.DisplayHeader;
            Width = 200;
            Height = 300;
            WindowStyle = WindowStyle.ToolWindow;
            ShowInTaskbar = false;
            Content = new ListBox { ItemsSource = filterItems, DisplayMemberPath = "Key" };
        }
    }
}
