namespace Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses
{
    /// <summary>
    /// Enum for Chart Types.
    /// </summary>
    public enum DashboardChartTypes
    {
        /// <summary>
        /// Column
        /// </summary>
        Column,

        /// <summary>
        /// Area
        /// </summary>
        Area,

        /// <summary>
        /// Bar
        /// </summary>
        Bar,

        /// <summary>
        /// Line
        /// </summary>
        Line,

        /// <summary>
        /// Pie
        /// </summary>
        Pie,

        /// <summary>
        /// RotatedSpline
        /// </summary>
        RotatedSpline,

        /// <summary>
        /// SplineArea
        /// </summary>
        SplineArea,

        /// <summary>
        /// StackingArea
        /// </summary>
        StackingArea,

        /// <summary>
        /// StackingArea100
        /// </summary>
        StackingArea100,

        /// <summary>
        /// StackingBar
        /// </summary>
        StackingBar,

        /// <summary>
        /// StackingBar100
        /// </summary>
        StackingBar100,

        /// <summary>
        /// StackingColumn
        /// </summary>
        StackingColumn,

        /// <summary>
        /// StackingColumn100
        /// </summary>
        StackingColumn100,
    }
}
