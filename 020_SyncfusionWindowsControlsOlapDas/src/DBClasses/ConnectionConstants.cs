namespace Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses
{
    /// <summary>
    /// Contains constants for Connection settings.
    /// </summary>
    public class ConnectionConstants
    {
        /// <summary>
        /// The data source.
        /// </summary>
        public const string DataSource = "Data Source";

        /// <summary>
        /// Catalog to be connected.
        /// </summary>
        public const string InitialCatalog = "Initial Catalog";

        /// <summary>
        /// Database file name.
        /// </summary>
        public const string AttachDbFileName = "AttachDbFilename";

        /// <summary>
        /// The integrated security.
        /// </summary>
        public const string IntegratedSecurity = "Integrated Security";

        /// <summary>
        /// Password to connect to data source.
        /// </summary>
        public const string Password = "Password";

        /// <summary>
        /// User Id to connect to data source.
        /// </summary>
        public const string UserID = "User ID";

        /// <summary>
        /// Security to persist.
        /// </summary>
        public const string PersistSecurityInfo = "Persist Security Info";
    }
}
