namespace Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses
{
    /// <summary>
    /// Enum for ConnectOption.
    /// </summary>
    public enum ConnectOption
    {
        /// <summary>
        /// OfflineCube
        /// </summary>
        OfflineCube,

        /// <summary>
        /// Customserver
        /// </summary>
        CustomServer,

        /// <summary>
        /// ConnectionString
        /// </summary>
        ConnectionString
    }
}
