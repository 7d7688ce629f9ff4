using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses
{
    /// <summary>
    /// SqlDataProvider class implements IDataProvider interface
    /// </summary>
    internal class SqlDataProvider : IDataProvider
    {
        #region IDataProvider Members
        #region Constructor
        /// <summary>
        /// Constructor 
        /// </summary>
        public SqlDataProvider()
        {
        }
        #endregion
        #region Methods
        /// <summary>
        /// get SchemaNames
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetSchema(string query, DbConnection connection)
        {
            // The connection must already be open, because this method never opens it. Only the
            // first column is read, and GetSqlString requires it to be a string type.
            using (SqlCommand command = new SqlCommand(query, (SqlConnection)connection))
            {
                using (var reader = command.ExecuteReader())
                {
                    DataTable schemaTable = new DataTable();
                    schemaTable.Columns.Add(ReportingConstants.SchemaColumn, typeof(string));
                    while (reader.Read())
                    {
                        schemaTable.Rows.Add(new object[] { reader.GetSqlString(0) });
                    }
                    return schemaTable;
                }
            }
        }
        /// <summary>
        /// get SchemaColumn
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetSchemaColumn(string query, DbConnection connection)
        {
            try
            {
                using (SqlCommand command = new SqlCommand(query, (SqlConnection)connection))
                {
                    // The connection is opened when needed and left open afterward. Later
                    // reader-based calls on the same connection can then run.
                    if (command.Connection != null && command.Connection.State != ConnectionState.Open)
                        command.Connection.Open();
                    using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                    {
                        DataTable schemaProvider = new DataTable();
                        // Fill takes column names and types from the result set, so a query of any
                        // shape is accepted.
                        adapter.Fill(schemaProvider);
                        return schemaProvider;
                    }
                }
            }
            catch (SqlException exception)
            {
                throw exception;
            }
            catch (System.OutOfMemoryException exception)
            {
                throw exception;
            }
        }
        /// <summary>
        /// SchemaTable
        /// </summary>
        /// <param name="query"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public DataTable GetSchemaTable(string query, DbConnection connection)
        {
            // The connection must be open. The query's first two columns must be strings, name
            // first and schema second.
            using (SqlCommand command = new SqlCommand(query, (SqlConnection)connection))
            {
                using (var reader = command.ExecuteReader())
                {
                    DataTable schemaTable = new DataTable();
                    schemaTable.Columns.Add(ReportingConstants.NameColumn, typeof(string));
                    schemaTable.Columns.Add(ReportingConstants.SchemaColumn, typeof(string));
                    while (reader.Read())
                    {
                        schemaTable.Rows.Add(new object[] { reader.GetSqlString(0), reader.GetSqlString(1) });
                    }
                    return schemaTable;
                }
            }
        }
        /// <summary>
        /// Table
        /// </summary>
        /// <param name="query"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public DataTable GetTable(string query, DbConnection connection)
        {
            // The connection must be open, and the caller keeps ownership of it. Load builds the
            // columns from the reader's schema.
            using (SqlCommand command = new SqlCommand(query, (SqlConnection)connection))
            {
                using (var reader = command.ExecuteReader())
                {
                    DataTable schemaTable = new DataTable();
                    schemaTable.Load(reader);
                    return schemaTable;
                }
            }
        }
        /// <summary>
        /// Execute a SQL Query and get the Result in a Data table.
        /// </summary>
        /// <param name="connectionstring">Connection string to the database.</param>
        /// <param name="query">The SQL statement.</param>
        /// <returns>Datatable that is result of the SQL query.</returns>
        public DataTable GetTable(string connectionstring, string query)
        {
            // This overload owns its connection: it opens one from the string and disposes it when
            // done, whatever the outcome.
            using (SqlConnection sqlConnection = new
                 SqlConnection(connectionstring))
            {
                try
                {
                    sqlConnection.Open();
                    DataTable resultTable = GetTable(query, sqlConnection);
                    return resultTable;
                }
                catch (System.Exception exception)
                {
                    throw exception;
                }
                finally
                {
                    sqlConnection.Close();
                }
            }
        }

        /// <summary>
        /// GetTable
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="query"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public DataTable GetTable(string connectionString, string query, string tableName)
        {
            DataTable dataTable = GetTable(connectionString, query);
            // Only the table name differs from the two-argument overload.
            dataTable.TableName = tableName;
            return dataTable;
        }
        /// <summary>
        /// Execute a SQL Query / stored procedure with sql command parameters and
        /// gets the result in a Data table.
        /// </summary>
        /// <param name="dbConnection">Connection to the database.</param>
        /// <param name="command">>The SQL command.</param>
        /// <returns>Datatable that is result of the SQL query / procedure.</returns>
        public DataTable GetTable(DbConnection dbConnection, SqlCommand command)
        {
            DataTable TableResult = new DataTable();
            // The using block disposes the passed connection, so the caller cannot reuse it
            // afterward. Fill opens a closed connection itself.
            using (SqlConnection sqlConnection = (SqlConnection)dbConnection)
            {
                command.Connection = sqlConnection;
                using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(command))
                {
                    DataSet dataSet = new DataSet();
                    sqlDataAdapter.Fill(dataSet);
                    // The command must return at least one result set. Only the first one is kept,
                    // and any further ones are dropped.
                    TableResult = dataSet.Tables[0];
                }
            }
            return TableResult;
        }
        /// <summary>
        /// Execute a SQL Query / stored procedure with sql command parameters and
        /// gets the result in a Data table.
        /// </summary>
        /// <param name="connectionstring">Connection string to the database.</param>
        /// <param name="command">>The SQL command.</param>
        /// <param name="tableName">>The Table Name.</param>
        /// <returns>Datatable that is result of the SQL query / procedure.</returns>
        public DataTable GetTable(string connectionstring, SqlCommand command, string tableName)
        {
            using (SqlConnection sqlConnection = new
                 SqlConnection(connectionstring))
            {
                try
                {
                    sqlConnection.Open();
                    // The inner call disposes sqlConnection, so nothing may use the connection
                    // after this line.
                    DataTable dataTable = GetTable(sqlConnection, command);
                    dataTable.TableName = tableName;
                    return dataTable;
                }
                catch (System.Data.SqlClient.SqlException exception)
                {
                    throw exception;
                }
                catch (System.Exception exception)
                {
                    throw exception;
                }
                finally
                {
                    sqlConnection.Close();
                }
            }
        }
        /// <summary>
        /// Checks the whether database connection is valid or not.
        /// </summary>
        public bool ChecksWhetherValidConnection(string connectionString)
        {
            // A malformed connection string, like any failure while opening, returns false.
            SqlConnection sqlConnection = null;
            try
            {
                sqlConnection = new SqlConnection(connectionString);
                sqlConnection.Open();
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (sqlConnection != null)
                    sqlConnection.Close();
            }
        }
        #endregion
        #endregion

    }
}
