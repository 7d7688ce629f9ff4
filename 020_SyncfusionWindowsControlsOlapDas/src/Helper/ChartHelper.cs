/*
 * Converts each value to the other enum by its member name, not by its number: the value is turned
 * to text and parsed, ignoring case, as a member of the target type. GetChartTypes starts from a
 * plain string, so any chart type name can be passed in.
 */
using System;
using Syncfusion.Windows.Chart;
using Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses;

namespace Syncfusion.Windows.Controls.Olap.Dashboard.Helper
{
    /// <summary>
    /// Converts between the dashboard's chart types and palettes and the chart control's, which carry the same names.
    /// </summary>
    public static class ChartHelper
    {
        public static ChartTypes GetChartTypes(string chartType)
        {
            return ByName<ChartTypes>(chartType);
        }

        public static ChartColorPalette GetChartColorPalette(DashboardChartPalette palette)
        {
            return ByName<ChartColorPalette>(palette);
        }

        public static DashboardChartTypes GetDashboardOlapChartType(ChartTypes chartType)
        {
            return ByName<DashboardChartTypes>(chartType);
        }

        public static DashboardChartPalette GetDashboardOlapChartPalette(ChartColorPalette palette)
        {
            return ByName<DashboardChartPalette>(palette);
        }

        private static T ByName<T>(object value)
        {
            // A name that the target enum lacks makes Enum.Parse throw ArgumentException.
            return (T)Enum.Parse(typeof(T), value.ToString(), true);
        }
    }
}
