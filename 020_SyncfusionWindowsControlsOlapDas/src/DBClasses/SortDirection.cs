namespace Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses
{
    /// <summary>
    /// The direction in which to sort.
    /// </summary>
    public enum SortDirection
    {
        /// <summary>
        /// Do not sort the column.
        /// </summary>
        None = 0,

        /// <summary>
        /// Sort in ascending order.
        /// </summary>
        Asc,

        /// <summary>
        /// Sort in descending order.
        /// </summary>
        Desc
    }
}
