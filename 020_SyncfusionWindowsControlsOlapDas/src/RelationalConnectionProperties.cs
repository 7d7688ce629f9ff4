using System.Collections.Generic;
using Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses;
using System.Data;

namespace Syncfusion.Windows.Controls.Olap.Dashboard
{
    /// <summary>
    /// Class for RelationalConnectionProperties.
    /// </summary>
    public class RelationalConnectionProperties
    {
        /// <summary>
        /// Property for SchemaInfos.
        /// </summary>
        public List<SchemaInfo> SchemaInfos { get; set; }

        /// <summary>
        /// Property for DataEngine.
        /// </summary>
        public RelationalDataEngine DataEngine { get; set; }

        /// <summary>
        /// Property for DataProvider.
        /// </summary>
        public string DataProvider { get; set; }

        /// <summary>
        /// Property for DataSourceName.
        /// </summary>
        public string DataSourceName { get; set; }

        /// <summary>
        /// Property for TableRelation.
        /// </summary>
        public DataTable TableRelation { get; set; }
    }
}
