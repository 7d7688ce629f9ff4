/*
 * Holds SQL Server connection-string key names as shared string constants, covering server,
 * database, attached file, credentials and security settings.
 */
namespace Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses
{
    /// <summary>
    /// Public const values are copied into calling assemblies at compile time, so any edit needs
    /// those callers rebuilt.
    /// </summary>
    public class ConnectionConstants
    {
        public const string DataSource = @"Data Source";
        public const string InitialCatalog = @"Initial Catalog";
        public const string AttachDbFileName = @"AttachDbFilename";
        public const string IntegratedSecurity = @"Integrated Security";
        public const string Password = @"Password";
        public const string UserID = @"User ID";
        public const string PersistSecurityInfo = @"Persist Security Info";
    }
}
