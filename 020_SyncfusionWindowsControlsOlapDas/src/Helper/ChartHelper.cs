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
            return (ChartTypes)Enum.Parse(typeof(ChartTypes), chartType, true);
        }

        public static ChartColorPalette GetChartColorPalette(DashboardChartPalette palette)
        {
            return (ChartColorPalette)Enum.Parse(typeof(ChartColorPalette), palette.ToString(), true);
        }

        public static DashboardChartTypes GetDashboardOlapChartType(ChartTypes chartType)
        {
            return (DashboardChartTypes)Enum.Parse(typeof(DashboardChartTypes), chartType.ToString(), true);
        }

        public static DashboardChartPalette GetDashboardOlapChartPalette(ChartColorPalette palette)
        {
            return (DashboardChartPalette)Enum.Parse(typeof(DashboardChartPalette), palette.ToString(), true);
        }
    }
}
