using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.Helpers;

namespace Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses
{
    /// <summary>
    /// To store the source info and schema info.
    /// </summary>
    public class RelationalDataEngine
    {

        #region Private Field
        private RelationalReport _activeReport;
        #endregion

        #region Constructor
        public RelationalDataEngine()
        {
            Reports = new RelationalReportCollection();
            DataSource = new DataSet();
        }
        #endregion

        #region Properties
        public RelationalReportCollection Reports { get; set; }
        public DataSet DataSource { get; set; }
        public string DataSourceName { get; set; }
        public string ConnectionString { get; set; }

        /// <summary>
        /// Gets or sets the active report.
        /// </summary>
        public RelationalReport ActiveReport
        {
            get
            {
                // Made lazily so callers never get null; the new report has no ReportName.
                return _activeReport ?? (_activeReport = new RelationalReport());
            }
            set
            {
                _activeReport = value;
            }
        }
        #endregion

        #region Events
        public delegate void ActiveColumnsEventHandler(object sender, DataEngineEventArgs args);

        /// <summary>
        /// occurs when the Active Columns collection is changed.
        /// </summary>
        public event ActiveColumnsEventHandler ActiveColumnsChanged;

        public delegate void ReportChangedEventHandler(object sender, ReportEventArgs args);

        /// <summary>
        /// Occurs when active report changes.
        /// </summary>
        public event ReportChangedEventHandler ReportChanged;
        /// <summary>
        /// Fires an Report Changed event.
        /// </summary>
        /// <param name="args">The ReportEventArgs object.</param>
        protected virtual void OnReportChanged(ReportEventArgs args)
        {
            if (ReportChanged != null)
            {
                ReportChanged(this, args);
            }
        }


        #endregion

        #region Functions

        public void SetActiveReport(string reportName)
        {
            if (Reports.Count > 0)
            {
                // An unknown name sets ActiveReport to null, but the getter then hands out a fresh
                // empty report.
                ActiveReport = Reports[reportName];
                //raise Report changed event.
                OnReportChanged(new ReportEventArgs { Report = Reports[reportName] });

            }
        } //End of SetActiveReport

        public DataTable GetDatabases(string connectionString)
        {
            if (!string.IsNullOrEmpty(connectionString))
            {
                var schemaProvider = new SqlSchemaProvider(connectionString);
                return schemaProvider.GetDatabases();
            }
            return null;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Fires an Active Columns Changed event.
        /// </summary>
        /// <param name="args">The DataEngineEventArgs object.</param>
        protected virtual void OnActiveColumnsChanged(DataEngineEventArgs args)
        {
            if (ActiveColumnsChanged != null)
            {
                ActiveColumnsChanged(this, args);
            }
        }

        /// <summary>
        /// Notifies the on active columns changed.
        /// </summary>
        public void NotifyOnActiveColumnsChanged()
        {
            var activeColumns = new List<SchemaInfo>();
            // Gathers columns, rows, calculations and filters in that order; that order reaches
            // the query builder.
            foreach (SchemaInfo item in ActiveReport.ColumnElements)
                activeColumns.Add(item);
            foreach (SchemaInfo item in ActiveReport.RowElements)
                activeColumns.Add(item);
            foreach (SchemaInfo item in ActiveReport.Calculations)
                activeColumns.Add(item);
            foreach (SchemaInfo item in ActiveReport.FilterElements)
                activeColumns.Add(item);

            // Data is loaded only when someone listens, so with no handler nothing is queried and
            // DataSource is not changed.
            if (ActiveColumnsChanged != null)
            {
                try
                {
                    DataEngineEventArgs e;
                    if (activeColumns.Count > 0)
                    {
                        //Get adapter
                        var dataBaseDataSet = GetData(activeColumns);
                        //Create report as the table name..
                        dataBaseDataSet.TableName = ActiveReport.ReportName;
                        //to maintain the single instance of table name for datatable
                        if (!DataSource.Tables.Contains(ActiveReport.ReportName))
                        {
                            DataSource.Tables.Add(dataBaseDataSet);
                        }
                        else
                        {
                            // Tables.Add throws on a duplicate name, so the old table must be
                            // removed first.
                            DataSource.Tables.Remove(ActiveReport.ReportName);
                            DataSource.Tables.Add(dataBaseDataSet);
                        }
                        e = new DataEngineEventArgs { ItemsSource = dataBaseDataSet };
                    }
                    else
                    {
                        // With no selected fields, listeners get null rather than an empty table.
                        e = new DataEngineEventArgs { ItemsSource = null };
                    }
                    OnActiveColumnsChanged(e);
                }
                catch (Exception ex)
                {

                    // Rethrowing this way resets the stack trace to this line.
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Get Data from source table.
        /// </summary>
        /// <param name="schemaInfos"></param>
        /// <returns></returns>
        private DataTable GetData(List<SchemaInfo> schemaInfos)
        {
            var con = new SqlConnection(ConnectionString);
            var dbInfo = new SqlSchemaProvider(con);
            // More than one distinct table means the query needs foreign-key joins; a single table
            // needs none, so an empty relation table is passed.
            List<SchemaInfo> tableName = SchemaInfoHelper.GetSelectedTableNode(schemaInfos);
            if (tableName.Count > 1)
            {
                DataTable relations = dbInfo.GetTableRelations(SchemaInfoHelper.GetFields(tableName));
                dbInfo.GetQuery(schemaInfos, relations);
            }
            else
            {
                dbInfo.GetQuery(schemaInfos, new DataTable());
            }

            // GetQuery has to run first; it sets the QueryString read here.
            DataTable dataSet = dbInfo.GetQueryTables(dbInfo.QueryString);
            return dataSet;
        }

        public void NotifySortDirectionChanged(string columnName, SortDirection sortDirection)
        {
            if (ActiveColumnsChanged != null)
            {
                try
                {
                    // Sorts the stored table without reloading; the sorted copy goes to listeners,
                    // and DataSource keeps the unsorted one.
                    var dataBaseDataSet = SortActiveColumn(columnName, sortDirection);
                    var e = new DataEngineEventArgs { ItemsSource = dataBaseDataSet };
                    //if the event delegate is not null call the event.

                    OnActiveColumnsChanged(e);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        public DataTable SortActiveColumn(string columnName, SortDirection sortDirection)
        {
            // Null if no table has been loaded for the active report name.
            var dataBaseDataSet = DataSource.Tables[ActiveReport.ReportName];

            var sortOrder = string.Empty;
            // An empty column name returns the stored table itself, not a copy.
            if (!string.IsNullOrEmpty(columnName))
            {
                switch (sortDirection)
                {
                    case SortDirection.None:
                        sortOrder = string.Empty;
                        break;
                    case SortDirection.Asc:
                        // The column name goes straight into DataView.Sort, so names with spaces
                        // or special characters must come in already bracketed.
                        sortOrder = columnName + " ASC";
                        break;
                    case SortDirection.Desc:
                        sortOrder = columnName + " DESC";
                        break;
                }

                var dv = new DataView(dataBaseDataSet) { Sort = sortOrder };
                // ToTable makes a new table in sort order; SortDirection.None makes an unsorted
                // copy.
                dataBaseDataSet = dv.ToTable();
            }
            return dataBaseDataSet;


        }
        #endregion


    }

    #region EventArgs
    /// <summary>
    /// The DataEngineEventArgs class provides an object containing the data
    /// to be send to the event that fires when the engine intializes the datasource.
    /// </summary>
    public class DataEngineEventArgs : EventArgs
    {
        /// <summary>
        /// Sets the source of the items to bind to the list.
        /// </summary>
        public object ItemsSource { get; set; }
    }

    /// <summary>
    /// Event Args of report changed event handler
    /// </summary>
    public class ReportEventArgs : EventArgs
    {
        public RelationalReport Report { get; set; }
    }
    #endregion

    #region CollectionsAndClasses

    /// <summary>
    /// Holds the selected fields, sorting and filtering state of a relational report.
    /// </summary>
    public class RelationalReport
    {
        /// <summary>
        /// Initializes a new instance of the RelationalReport class.
        /// </summary>
        public RelationalReport()
        {
            ColumnElements = new List<SchemaInfo>();
            RowElements = new List<SchemaInfo>();
            Calculations = new List<SchemaInfo>();
            FilterElements = new List<SchemaInfo>();
        }

        /// <summary>
        /// Gets or sets the name of the report.
        /// </summary>
        public string ReportName { get; set; }

        /// <summary>
        /// Gets or sets the column items.
        /// </summary>
        public List<SchemaInfo> ColumnElements { get; set; }

        /// <summary>
        /// Gets or sets the row items.
        /// </summary>
        public List<SchemaInfo> RowElements { get; set; }

        /// <summary>
        /// Gets or sets the calculated items.
        /// </summary>
        public List<SchemaInfo> Calculations { get; set; }

        /// <summary>
        /// Gets or sets the filter items.
        /// </summary>
        public List<SchemaInfo> FilterElements { get; set; }

        /// <summary>
        /// Gets or sets the sort direction.
        /// </summary>
        public SortDirection SortDirection { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the report is sorted.
        /// </summary>
        public bool IsSort { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the report is filtered.
        /// </summary>
        public bool IsFilter { get; set; }

        /// <summary>
        /// Gets or sets the filter expression.
        /// </summary>
        public string FilterExpression { get; set; }
    }

    /// <summary>
    /// A collection of <see cref="RelationalReport"/> objects.
    /// </summary>
    public class RelationalReportCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Returns an instance of the report, if its present based on the name, specified..
        /// </summary>
        /// <param name="name">A string that specifies the report name.</param>
        /// <returns>An instance of <see cref="RelationalReport"/> if present.</returns>
        public RelationalReport this[string name]
        {
            get
            {
                // Gives null when no report has that name.
                return FindReportByName(name);
            }
        }

        /// <summary>
        /// Returns an instance of the report, if its present based on the index, specified.
        /// </summary>
        /// <param name="index">A 32-bit signed integer that specifies
        /// the index of the report to be retrieved from the collection.</param>
        /// <returns>An instance of <see cref="RelationalReport"/> if present.</returns>
        public RelationalReport this[int index]
        {
            get
            {
                return List[index] as RelationalReport;
            }
            set
            {
                List[index] = value;
            }
        }

        /// <summary>
        /// Adds a report object to the collection.
        /// </summary>
        /// <param name="report">An instance of <see cref="RelationalReport"/> to be added.</param>
        /// <returns>An 32-bit signed integer..</returns>
        public int Add(RelationalReport report)
        {
            return List.Add(report);
        }

        /// <summary>
        /// Removes an instance of <see cref="RelationalReport"/> from the collection.
        /// </summary>
        /// <param name="report">An instance of <see cref="RelationalReport"/> to be removed.</param>
        public void Remove(RelationalReport report)
        {
            List.Remove(report);
        }

        /// <summary>
        /// Retrievs an instance of report based on the name, if its present..
        /// </summary>
        /// <param name="name">A string that specifies the name of the report..</param>
        /// <returns>An instance of <see cref="RelationalReport"/> if present.</returns>
        public RelationalReport FindReportByName(string name)
        {
            // Returns the first report with the name; duplicate names are not prevented by Add.
            return Enumerable.Cast<RelationalReport>(List)
                                    .FirstOrDefault(report => report.ReportName == name);
        }
    }

    /// <summary>
    /// Represents the dashboard that contains connection informations and dashboard items.
    /// </summary>
    public class Dashboard
    {
        /// <summary>
        /// Initializes a new instance of the Dashboard class.
        /// </summary>
        public Dashboard()
        {
            // Both lists start empty so a dashboard built in code or read from XML never has null
            // collections.
            DataSources = new List<DataSource>();
            Layout = new List<DashboardItem>();
        }

        /// <summary>
        /// Gets or sets the visual style.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string VisualStyle { get; set; }

        /// <summary>
        /// Gets or sets the collection of connection string and schema.
        /// </summary>
        public List<DataSource> DataSources { get; set; }

        /// <summary>
        /// Gets or sets the collection of drawed dashboard items info.
        /// </summary>
        public List<DashboardItem> Layout { get; set; }
    }

    /// <summary>
    /// Information about the data connection.
    /// </summary>
    public class DataSource
    {
        /// <summary>
        /// Gets or sets the data source name.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string Name { get; set; }

        /// <summary>
        /// Stored as an XML attribute, so the enum value is written by its name.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public ConnectionType Type { get; set; }

        public ConnectionProperties ConnectionProperties { get; set; }

        public List<Table> TreeViewSchemaInfo { get; set; }
    }

    /// <summary>
    /// It holds connection informations.
    /// </summary>
    public class ConnectionProperties
    {
        /// <summary>
        /// Gets or sets the connection options.
        /// </summary>
        public ConnectOption ConnectOption { get; set; }

        /// <summary>
        /// Gets or sets the connection string.
        /// </summary>
        public string ConnectionString { get; set; }

        /// <summary>
        /// Gets or sets the provider's name.
        /// </summary>
        public Syncfusion.Olap.DataProvider.Providers ProviderName { get; set; }

        /// <summary>
        /// Gets or sets the collection of OlapReport Object.
        /// </summary>
        public Syncfusion.Olap.Reports.OlapReportCollection ReportCollection { get; set; }

        /// <summary>
        /// Gets or sets the collection of calculated members.
        /// </summary>
        public Syncfusion.Olap.Reports.Items CalculatedMembers { get; set; }

        /// <summary>
        /// Gets or sets the collection of virtual kpis
        /// </summary>
        public Syncfusion.Olap.Reports.Items VirtualKpiElements { get; set; }

        public string QueryString { get; set; }

        /// <summary>
        /// Gets or sets a list of RelationReportPorperty in RelationalReport
        /// </summary>
        public List<RelationReportProperty> RelationalReports { get; set; }
    }


    public class Table
    {
        /// <summary>
        /// Gets or sets the header for table info.
        /// </summary>
        public string Header { get; set; }

        /// <summary>
        /// Gets or sets the list of the fields in table.
        /// </summary>
        public List<FieldInfo> Fields { get; set; }
    }

    /// <summary>
    ///It holds selected fields of each report.
    /// </summary>
    public class RelationReportProperty
    {
        /// <summary>
        /// Gets or sets the name of the report.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string ReportName { get; set; }

        /// <summary>
        /// Gets or sets the column items.
        /// </summary>
        public List<FieldInfo> ColumnElements { get; set; }

        /// <summary>
        /// Gets or sets the row items.
        /// </summary>
        public List<FieldInfo> RowElements { get; set; }

        /// <summary>
        /// Gets or sets the calculated items.
        /// </summary>
        public List<FieldInfo> Calculations { get; set; }

        /// <summary>
        /// Gets or sets the filter items.
        /// </summary>
        public List<FieldInfo> FilterElements { get; set; }
    }
    /// <summary>
    /// It holds Field Information as header and its column information.
    /// </summary>
    public class FieldInfo
    {
        /// <summary>
        /// Gets or sets the field key.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Gets or sets the name of the field.
        /// </summary>
        public string Header { get; set; }

        /// <summary>
        /// Gets or sets the type of the field.
        /// </summary>
        public string DataType { get; set; }
    }
    #endregion

}
