namespace Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses
{
    /// <summary>
    /// Enum for ItemType.
    /// </summary>
    public enum ItemType
    {
        /// <summary>
        /// Olap Grid.
        /// </summary>
        OlapGrid = 1,

        /// <summary>
        /// Olap Chart.
        /// </summary>
        OlapChart = 2,

        /// <summary>
        /// Olap Gauge.
        /// </summary>
        OlapGauge = 3,

        /// <summary>
        /// Relational Grid.
        /// </summary>
        Grid = 4,

        /// <summary>
        /// Relational Chart.
        /// </summary>
        Chart = 5,

        /// <summary>
        /// Relational PivotGrid.
        /// </summary>
        PivotGrid = 6,

        /// <summary>
        /// Relational Map.
        /// </summary>
        Map = 7,

        /// <summary>
        /// Relational Gauge.
        /// </summary>
        Gauge = 8,

        /// <summary>
        /// Dashboard Label.
        /// </summary>
        Label = 9,
    }
}
