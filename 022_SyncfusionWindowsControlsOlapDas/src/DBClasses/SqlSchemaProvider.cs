using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.Helpers;
using System.Data.SqlClient;

namespace Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses
{
    /// <summary>
    /// Represents the SQL schema provider used for retrieving the schema information from database and generating a custom SQL.
    /// </summary>
    public class SqlSchemaProvider : ISchemaProvider
    {

        #region Fields

        /// <summary>
        /// Every query method uses this connection. Methods built on GetSchemaColumn open it when
        /// closed and leave it open. The reader-based ones (GetSchemas, GetTables, GetViews,
        /// GetStoredProcedures, GetTableValueFunctions) need it open already.
        /// </summary>
        private DbConnection _connection;

        #endregion

        #region Contstructor
        /// <summary>
        /// The connection is stored as given, open or closed, and is not checked here.
        /// </summary>
        public SqlSchemaProvider(DbConnection con)
        {
            _connection = con;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SqlSchemaProvider"/> class.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        public SqlSchemaProvider(string connectionString)
        {
            // Opening once makes an unreachable server or bad credentials throw from the
            // constructor. The connection is stored closed, so the first call must be one that
            // opens it, such as GetDatabases.
            SqlConnection sqlConnection = new SqlConnection(connectionString);
            sqlConnection.Open();
            _connection = sqlConnection;
            sqlConnection.Close();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets he SQL query string.
        /// </summary>
        /// <value>The SQL query string.</value>
        public string QueryString { get; set; }

        #endregion Properties
        #region Methods

        /// <summary>
        /// Get the databases list defined in the connection.
        /// </summary>
        public DataTable GetDatabases()
        {
            return new SqlDataProvider().GetSchemaColumn(SqlQueryHelper.DatabasesQuery, _connection);
        }

        /// <summary>
        /// Get the tablekey relationship info
        /// </summary>
        public DataTable GetTableRelations(string tables)
        {
            return new SqlDataProvider().GetSchemaColumn(SqlQueryHelper.TableRelationQuery(tables), _connection);
        }

        /// <summary>
        /// Get the databases schemas list defined in the connection.
        /// </summary>
        public DataTable GetSchemas()
        {
            // Reader-based, so this throws if the connection is still closed. The same holds for
            // the table, view, procedure and function lists below.
            return new SqlDataProvider().GetSchema(SqlQueryHelper.SchemasQuery, _connection);
        }

        /// <summary>
        /// Get the schema provider tables list defined in the connection.
        /// </summary>
        /// <returns>Returns the tables list.</returns>
        public DataTable GetTables()
        {
            return new SqlDataProvider().GetSchemaTable(SqlQueryHelper.TableQuery, _connection);
        }

        /// <summary>
        /// Get the schema provider views list defined in the connection.
        /// </summary>
        /// <returns>Returns the views list.</returns>
        public DataTable GetViews()
        {
            return new SqlDataProvider().GetSchemaTable(SqlQueryHelper.ViewQuery, _connection);
        }

        /// <summary>
        /// Get the schema provider stored procedures list defined in the connection.
        /// </summary>
        /// <returns>Returns the stored procedures list.</returns>
        public DataTable GetStoredProcedures()
        {
            return new SqlDataProvider().GetSchemaTable(SqlQueryHelper.StoredProcedureQuery, _connection);
        }


        /// <summary>
        /// Get the schema provider table-valued functions list defined in the connection.
        /// </summary>
        /// <returns>Returns the table-valued fucntions list.</returns>
        public DataTable GetTableValueFunctions()
        {
            return new SqlDataProvider().GetSchemaTable(SqlQueryHelper.TableValueFunctionsQuery, _connection);
        }

        /// <summary>
        /// Get all the tables columns list info defined in the connection.
        /// </summary>
        public DataTable GetTableColumns()
        {
            return new SqlDataProvider().GetSchemaColumn(SqlQueryHelper.AllTableColumnsQuery(), _connection);
        }
        public DataTable GetTableColumns(string tableName)
        {
            return new SqlDataProvider().GetSchemaColumn(SqlQueryHelper.TableColumnsQuery(tableName), _connection);
        }

        /// <summary>
        /// Get the schema provider Views columns list info defined in the connection.
        /// </summary>
        public DataTable GetViewColumns()
        {
            return new SqlDataProvider().GetSchemaColumn(SqlQueryHelper.ViewColumnQuery, _connection);
        }

        /// <summary>
        /// Get the query tables list info.
        /// </summary>
        /// <param name="query">The query.</param>
        public DataTable GetQueryTables(string query)
        {
            return new SqlDataProvider().GetSchemaColumn(query, _connection);
        }

        /// <summary>
        /// Generates the custom SQL based on selected columns and their parent tables and views.
        /// </summary>
        public void GetQueryResults(List<SchemaInfo> schemaInfos)
        {
            // Builds a SELECT from the selected tables and their selected columns. Columns are
            // qualified by table header only, and FROM entries by schema and table. For example,
            // Orders under dbo with Id and Date selected gives SELECT Orders.Id, Orders.Date FROM
            // dbo.Orders, with each part passed through QuoteIdentifier.
            StringBuilder sqlBuilder = new StringBuilder();
            List<string> tableNames = new List<string>();
            int count = 1;
            sqlBuilder.Append("SELECT \n\t");
            foreach (SchemaInfo schemaInfo in schemaInfos)
            {
                if (schemaInfo.IsSelected)
                {
                    foreach (SchemaInfo childschemaInfo in schemaInfo.SchemaInfos)
                    {
                        if (childschemaInfo.IsSelected)
                        {
                            // count starts at 1, so the comma goes before every column except the
                            // first.
                            if (count > 1)
                                sqlBuilder.Append("\n\t,");
                            sqlBuilder.Append(
                                SqlQueryHelper.QuoteIdentifier(schemaInfo.Header) + "." +
                                SqlQueryHelper.QuoteIdentifier(childschemaInfo.Header));
                            count++;
                        }
                    }
                    // A selected table goes into FROM even when none of its columns is selected.
                    // If no table is selected, the statement ends at FROM with no table.
                    tableNames.Add(
                        SqlQueryHelper.QuoteIdentifier(schemaInfo.GetParentSchema(schemaInfo).ToString()) +
                        "." + SqlQueryHelper.QuoteIdentifier(schemaInfo.Header));
                }
            }
            sqlBuilder.Append("\n FROM ");
            if (tableNames.Count == 1)
            {
                sqlBuilder.Append("\n\t" + tableNames[0]);
            }
            else if (tableNames.Count > 1)
            {
                // Without relation data, several tables are always cross joined.
                sqlBuilder.Append(AddTableWithJoins(tableNames).ToString());
            }
            QueryString = sqlBuilder.ToString();
        }
        /// <summary>
        /// Generates the custom SQL based on selected columns and their parent tables and views.
        /// </summary>
        public void GetQuery(List<SchemaInfo> items, DataTable dataTableRelations)
        {
            // Here each item is a column. Its Key is written as is, and its parent table supplies
            // the FROM entry.
            StringBuilder sqlBuilder = new StringBuilder();
            List<string> tableNames = new List<string>();
            int count = 1;
            sqlBuilder.Append("SELECT \n\t");
            foreach (SchemaInfo schemaInfo in items)
            {
                if (count > 1)
                    sqlBuilder.Append("\n\t,");
                sqlBuilder.Append(schemaInfo.Key); //Key represent present table and column name for example [employees].[employeeid]
                count++;
                // Parent is the table and GetParentSchema the schema holding it, which gives
                // schema.table for FROM.
                var ss = SqlQueryHelper.QuoteIdentifier(schemaInfo.GetParentSchema(schemaInfo).ToString()) +
                         "." + SqlQueryHelper.QuoteIdentifier(schemaInfo.Parent.Header);
                bool found = false;
                // A table is added once, at the position of its first column, so column order
                // decides the join order below.
                foreach (string s in tableNames)
                {
                    if (s == ss)
                    {
                        found = true;
                    }
                }
                if (!found)
                    tableNames.Add(ss);
            }
            sqlBuilder.Append("\n FROM ");
            if (tableNames.Count == 1)
            {
                sqlBuilder.Append("\n\t" + tableNames[0]);
            }
            else if (tableNames.Count > 1)
            {
                sqlBuilder.Append(AddTableWithJoins(tableNames, dataTableRelations).ToString());
            }
            QueryString = sqlBuilder.ToString();
        }
        /// <summary>
        /// Generates the custom SQL based on selected columns and their parent tables and views.
        /// </summary>
        /// <param name="schemaInfos">The schema infos.</param>
        /// <param name="dataTableRelations">The data table relations.</param>
        public void GetQueryResults(List<SchemaInfo> schemaInfos, DataTable dataTableRelations)
        {
            // Same SELECT as the one-argument overload, but several tables are joined through
            // dataTableRelations instead of always being cross joined.
            StringBuilder sqlBuilder = new StringBuilder();
            List<string> tableNames = new List<string>();
            int count = 1;
            sqlBuilder.Append("SELECT \n\t");
            foreach (SchemaInfo schemaInfo in schemaInfos)
            {
                if (schemaInfo.IsSelected)
                {
                    foreach (SchemaInfo childschemaInfo in schemaInfo.SchemaInfos)
                    {
                        if (childschemaInfo.IsSelected)
                        {
                            if (count > 1)
                                sqlBuilder.Append("\n\t,");
                            sqlBuilder.Append(
                                SqlQueryHelper.QuoteIdentifier(schemaInfo.Header) + "." +
                                SqlQueryHelper.QuoteIdentifier(childschemaInfo.Header));
                            count++;
                        }
                    }
                    tableNames.Add(
                        SqlQueryHelper.QuoteIdentifier(schemaInfo.GetParentSchema(schemaInfo).ToString()) +
                        "." + SqlQueryHelper.QuoteIdentifier(schemaInfo.Header));
                }
            }
            sqlBuilder.Append("\n FROM ");
            if (tableNames.Count == 1)
            {
                sqlBuilder.Append("\n\t" + tableNames[0]);
            }
            else if (tableNames.Count > 1)
            {
                sqlBuilder.Append(AddTableWithJoins(tableNames, dataTableRelations).ToString());
            }
            QueryString = sqlBuilder.ToString();
        }
        /// <summary>
        /// Adds table names with inner or cross joins based on the table relations.
        /// </summary>
        /// <param name="tableArray"></param>
        /// <param name="dataTableRelations"></param>
        /// <returns></returns>
        private StringBuilder AddTableWithJoins(IEnumerable<string> tableArray, DataTable dataTableRelations)
        {
            // Each table is joined only to the table before it (tableStart). A relation row holds
            // the two table names in columns 0 and 2 and the shared key column name in column 3.
            StringBuilder returnSqlBuilder = new StringBuilder();
            int count = 1;
            int dataRow = 0;
            string tableStart = string.Empty;
            string primaryKey = string.Empty;
            bool find = false;
            foreach (string ss in tableArray)
            {
                if (count > 1)
                {
                    if (dataRow < dataTableRelations.Rows.Count)
                    {
                        // Only the row at dataRow is tested for each pair. A match consumes it and
                        // moves on to the next row. A miss cross joins without advancing, so
                        // relation rows must be in the same order as the table pairs they link.
                        while (dataRow < dataTableRelations.Rows.Count)
                        {
                            DataRow dr = dataTableRelations.Rows[dataRow];
                            // The match is a case-insensitive substring test on the quoted
                            // schema.table text, in either direction. A name contained in another,
                            // such as Order inside OrderDetails, also matches.
                            if (
                                (tableStart.ToLower().Contains((dr.ItemArray[0]).ToString().ToLower()) &&
                                 ss.ToLower().Contains((dr.ItemArray[2]).ToString().ToLower())) ||
                                (ss.ToLower().Contains((dr.ItemArray[0]).ToString().ToLower()) &&
                                 tableStart.ToLower().Contains((dr.ItemArray[2]).ToString().ToLower())))
                            {
                                returnSqlBuilder.Append("\n\tINNER JOIN ");
                                primaryKey = dr.ItemArray[3].ToString();
                                find = true;
                                dataRow++;
                                break;
                            }
                            else
                            {
                                find = false;
                                primaryKey = string.Empty;
                                returnSqlBuilder.Append("\n\tCROSS JOIN ");
                                break;
                            }

                        }

                    }
                    else
                    {
                        find = false;
                        primaryKey = string.Empty;
                        returnSqlBuilder.Append("\n\tCROSS JOIN ");
                    }
                }
                returnSqlBuilder.Append(ss);
                if (find)
                {
                    StringBuilder strJoin = new StringBuilder();
                    strJoin.Append("\n\t ON ");
                    // The ON clause uses the same key column name on both sides: previous.Key =
                    // current.Key.
                    strJoin.Append(tableStart + "." +
                                                                  SqlQueryHelper.QuoteIdentifier(primaryKey));
                    strJoin.Append(" = ");
                    strJoin.Append(ss + "." +
                                                                      SqlQueryHelper.QuoteIdentifier(primaryKey));
                    strJoin.Append("\n\t");
                    returnSqlBuilder.Append(strJoin.ToString());
                }

                // The current table becomes the left side of the next comparison.
                tableStart = ss;
                count++;
            }
            return returnSqlBuilder;
        }
        /// <summary>
        /// Adds table names with cross joins.
        /// </summary>
        /// <param name="tableArray"></param>
        /// <returns></returns>
        private StringBuilder AddTableWithJoins(List<string> tableArray)
        {
            // Every table is cross joined in list order with no ON clause. Three tables of 10, 20
            // and 5 rows give 1,000 rows.
            StringBuilder returnSqlBuilder = new StringBuilder();
            int count = 1;
            foreach (string ss in tableArray)
            {
                if (count > 1)
                {
                    returnSqlBuilder.Append("\n\tCROSS JOIN ");
                }
                returnSqlBuilder.Append(ss);
                count++;
            }
            return returnSqlBuilder;
        }
        #endregion

    }
}
