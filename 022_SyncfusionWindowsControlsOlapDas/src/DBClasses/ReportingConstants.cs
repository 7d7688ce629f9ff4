using System.Data.SqlClient;

namespace Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses
{
    /// <summary>
    /// Column names of the DataTables SqlDataProvider builds. Code reading those tables must use
    /// these same names.
    /// </summary>
    internal class ReportingConstants
    {
        #region Constants
        /// <summary>
        /// represents Name
        /// </summary>
        public const string NameColumn = "Name";
        /// <summary>
        /// represents Schema
        /// </summary>
        public const string SchemaColumn = "Schema";
        /// <summary>
        /// represents Table
        /// </summary>
        public const string TableNameColumn = "Table";
        #endregion constants

    }
}
