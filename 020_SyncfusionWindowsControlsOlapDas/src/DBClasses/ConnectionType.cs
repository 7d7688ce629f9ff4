namespace Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses
{
    /// <summary>
    /// Represents the type of the connection.
    /// </summary>
    public enum ConnectionType
    { 
        /// <summary>
        /// OLAP mode of connection.
        /// </summary>
        OLAP,

        /// <summary>
        /// Relational mode of connection.
        /// </summary>
        Relational
    }
}
