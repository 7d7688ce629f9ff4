namespace Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses
{
    /// <summary>
    /// Enumeration of axis controls.
    /// </summary>
    public enum AxisPosition
    {
        /// <summary>
        /// specifies the axis control position as Column.
        /// </summary>
        Column,

        /// <summary>
        /// specifies the axis control position as Row.
        /// </summary>
        Row,

        /// <summary>
        /// specifies the axis control position as Calculation.
        /// </summary>
        Calculation,

        /// <summary>
        /// specifies the axis control position as Filter.
        /// </summary>
        Filter
    }
}
