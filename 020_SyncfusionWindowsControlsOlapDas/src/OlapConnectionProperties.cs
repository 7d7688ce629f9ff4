/*
 * Holds the settings for one OLAP data source: the provider, report, cube name, data manager and
 * the IConnectionProperties credentials. DataSourceName, ConnectionString, PassWord and UserName
 * keep their values in private fields, and their setters assign only when the new value differs.
 * The setters do nothing else. The remaining members are plain auto-properties with no checks or
 * defaults.
 */
using Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses;
using Syncfusion.Olap.DataProvider;
using Syncfusion.Olap.Reports;
using Syncfusion.Olap.Manager;

namespace Syncfusion.Windows.Controls.Olap.Dashboard
{
    /// <summary>
    /// Class for OlapConnectionProperties.
    /// </summary>
    public class OlapConnectionProperties : IConnectionProperties
    {
        /// <summary>
        /// Backing fields for the four explicit properties below. Each stays null until its setter
        /// stores a value.
        /// </summary>
        string _dataSourceName;
        string _connectionString;
        string _password;
        string _userName;

        /// <summary>
        /// Property for DataProvider.
        /// </summary>
        public Providers DataProvider { get; set; }

        /// <summary>
        /// Property for OlapReport.
        /// </summary>
        public OlapReport OlapReport { get; set; }

        /// <summary>
        /// Property for CubeName.
        /// </summary>
        public string CubeName { get; set; }

        /// <summary>
        /// Property for DataSourceName.
        /// </summary>
        public string DataSourceName
        {
            get
            {
                return _dataSourceName;
            }
            set
            {
                // String inequality compares contents, so setting "Cube" over an existing "Cube"
                // or null over null leaves the field untouched.
                if (_dataSourceName != value)
                {
                    _dataSourceName = value;                   
                }
            }
        }

        /// <summary>
        /// Property for ConnectionString.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                return _connectionString;
            }
            set
            {
                // The same check allows an empty string to replace null, because "" and null
                // compare as unequal.
                if (_connectionString != value)
                {
                    _connectionString = value;                    
                }
            }
        }

        /// <summary>
        /// Property for OlapDataManager;
        /// </summary>
        public OlapDataManager OlapDataManager { get; set; }

        /// <summary>
        /// Property for IntegratedSecurity.
        /// </summary>
        public bool IntegratedSecurity { get; set; }

        /// <summary>
        /// Property for PassWord.
        /// </summary>
        public string PassWord
        {
            get
            {
                return _password;
            }
            set
            {
                // The password is stored as given in plain form, with no trimming or validation.
                if (_password != value)
                {
                    _password = value;
                    
                }

            }
        }

        /// <summary>
        /// Property for UserName.
        /// </summary>
        public string UserName
        {
            get
            {
                return _userName;
            }
            set
            {
                // A null user name is accepted and simply stored.
                if (_userName != value)
                {
                    _userName = value;
                }
            }
        }
    }
}
