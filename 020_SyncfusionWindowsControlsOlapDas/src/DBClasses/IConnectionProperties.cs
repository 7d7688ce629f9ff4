using System.Linq;
using Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses;

namespace Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses
{
    /// <summary>
    /// Provides connection behavior for the DashboardDesigner.
    /// </summary>
    public interface IConnectionProperties
    {
        /// <summary>
        /// Gets or sets the name of the data source.
        /// </summary>
        string DataSourceName { get; set; }

        /// <summary>
        /// Specifies the connection string.
        /// </summary>
        string ConnectionString { get; set; }

        /// <summary>
        /// Provides support to specify whether to authenticate a client application from a specific server. 
        /// </summary>
        bool IntegratedSecurity { get; set; }

        /// <summary>
        /// Specifies the password of the client.
        /// </summary>
        string PassWord { get; set; }

        /// <summary>
        /// Specifies the username of the client.
        /// </summary>
        string UserName { get; set; }
    }
}
