namespace Syncfusion.Windows.Controls.Olap.Dashboard
{
    /// <summary>
    /// Enum for RelationalControlType.
    /// </summary>
    internal enum RelationalControlType
    {
        /// <summary>
        /// None
        /// </summary>
        None,

        /// <summary>
        /// Grid
        /// </summary>
        Grid,

        /// <summary>
        /// Chart
        /// </summary>
        Chart,

        /// <summary>
        /// Map
        /// </summary>
        Map,

        /// <summary>
        /// Gauge
        /// </summary>
        Gauge,

        /// <summary>
        /// Pivot
        /// </summary>
        PivotGrid,
    }
}
