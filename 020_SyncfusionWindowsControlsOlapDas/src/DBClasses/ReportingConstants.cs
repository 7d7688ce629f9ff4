using System.Linq;

namespace Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses
{
    /// <summary>
    /// Constants for Data Schema information.
    /// </summary>
    internal class ReportingConstants
    {
        /// <summary>
        /// Name of the Access Schema column.
        /// </summary>
        public const string NameColumn = "Name";

        /// <summary>
        /// Name of the Schema column.
        /// </summary>
        public const string SchemaColumn = "Schema";

        /// <summary>
        /// Table to be accessed from the Schema.
        /// </summary>
        public const string TableNameColumn = "Table";
    } 
}
