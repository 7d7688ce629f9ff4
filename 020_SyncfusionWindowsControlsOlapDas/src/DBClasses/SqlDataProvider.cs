/*
 * Runs SQL Server queries through SqlCommand and returns the results as DataTable objects.
 * Depending on the method, the result is a one-column table of schema names, a two-column table of
 * name and schema pairs, a table shaped by the query's own result, or the first table an adapter
 * fills. Every DbConnection argument is cast to SqlConnection. GetSchema, GetSchemaTable and
 * GetTable(query, connection) read with ExecuteReader and need an open connection. The
 * connection-string overloads open their own connection and delegate to the connection-based
 * methods. ChecksWhetherValidConnection tests a string by trying to open it.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses
{
    /// <summary>
    /// This class implement <see cref="IDataProvider"/> interface to provide Data Schemas for SQL .
    /// </summary>
    internal class SqlDataProvider : IDataProvider
    {
        #region Constructor

        public SqlDataProvider()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the schema.
        /// </summary>
        /// <param name="query">The query.</param>
        /// <param name="connection">The connection.</param>
        /// <returns></returns>
        public DataTable GetSchema(string query, DbConnection connection)
        {
            // A DbConnection of any other type fails the cast with an InvalidCastException. The
            // connection must already be open, because ExecuteReader does not open it.
            using (SqlCommand command = new SqlCommand(query, (SqlConnection)connection))
            {
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    DataTable schema = new DataTable();
                    schema.Columns.Add("Schema", typeof(string));

                    while (reader.Read())
                    {
                        // Only the first column of each result row is kept, read as a SqlString,
                        // so the query must return a character column first. The column name
                        // matches ReportingConstants.SchemaColumn.
                        schema.Rows.Add(reader.GetSqlString(0));
                    }

                    return schema;
                }
            }
        }

        /// <summary>
        /// Gets the Schema Column table.
        /// </summary>
        /// <param name="query">The query.</param>
        /// <param name="connection">The connection.</param>
        /// <returns></returns>
        public DataTable GetSchemaColumn(String query, DbConnection connection)
        {
            try
            {
                using (SqlCommand command = new SqlCommand(query, (SqlConnection)connection))
                {
                    // A caller's already open connection is reused. Because Fill then finds the
                    // connection open, it leaves it open, so the connection stays open after this
                    // method returns.
                    if (command.Connection != null && command.Connection.State != ConnectionState.Open)
                        command.Connection.Open();

                    using (SqlDataAdapter schemaColumn = new SqlDataAdapter(command))
                    {
                        DataTable schema = new DataTable();
                        schemaColumn.Fill(schema);
                        return (schema);
                    }
                }
            }
            catch (SqlException ex)
            {
                throw ex;
            }
            catch (OutOfMemoryException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Gets the schema table.
        /// </summary>
        /// <param name="query">The query.</param>
        /// <param name="connection">The connection.</param>
        /// <returns></returns>
        public DataTable GetSchemaTable(string query, DbConnection connection)
        {
            using (SqlCommand command = new SqlCommand(query, (SqlConnection)connection))
            {
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    DataTable schema = new DataTable();
                    // The column names match ReportingConstants.NameColumn and SchemaColumn. Each
                    // row takes the first result column as the name and the second as the schema.
                    schema.Columns.Add("Name", typeof(string));
                    schema.Columns.Add("Schema", typeof(string));

                    while (reader.Read())
                    {
                        schema.Rows.Add(reader.GetSqlString(0), reader.GetSqlString(1));
                    }

                    return schema;
                }
            }
        }

        /// <summary>
        /// Gets the table.
        /// </summary>
        /// <param name="query">The query.</param>
        /// <param name="connection">The connection.</param>
        /// <returns></returns>
        public DataTable GetTable(string query, DbConnection connection)
        {
            using (SqlCommand command = new SqlCommand(query, (SqlConnection)connection))
            {
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    DataTable table = new DataTable();
                    // Load builds the table's columns from the reader's result schema, so the
                    // shape follows whatever the query returns.
                    table.Load(reader);
                    return table;
                }
            }
        }

        /// <summary>
        /// Gets the table.
        /// </summary>
        /// <param name="connectionstring">The connectionstring.</param>
        /// <param name="query">The query.</param>
        /// <returns></returns>
        public DataTable GetTable(string connectionstring, string query)
        {
            using (SqlConnection connection = new SqlConnection(connectionstring))
            {
                try
                {
                    // Opened here because the delegated GetTable reads with ExecuteReader. The
                    // using block disposes the connection even if opening or reading fails.
                    connection.Open();
                    DataTable table = this.GetTable(query, connection);
                    return table;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Gets the table.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        /// <param name="query">The query.</param>
        /// <param name="tableName">Name of the table.</param>
        /// <returns></returns>
        public DataTable GetTable(string connectionString, string query, string tableName)
        {
            DataTable dataTable = this.GetTable(connectionString, query);
            dataTable.TableName = tableName;
            return dataTable;
        }

        /// <summary>
        /// Gets the table.
        /// </summary>
        /// <param name="dbConnection">The db connection.</param>
        /// <param name="command">The command.</param>
        /// <returns></returns>
        public DataTable GetTable(DbConnection dbConnection, SqlCommand command)
        {
            // The using block disposes the connection that was passed in, so the caller cannot
            // reuse it afterwards. Fill opens the connection itself if it is closed. Only the
            // first result set is returned.
            using (SqlConnection connection = (SqlConnection)dbConnection)
            {
                command.Connection = connection;
                DataTable dataTable = new DataTable();

                using (SqlDataAdapter sda = new SqlDataAdapter(command))
                {
                    DataSet dataSet = new DataSet();
                    sda.Fill(dataSet);
                    dataTable = dataSet.Tables[0];
                }

                return dataTable;
            }
        }

        /// <summary>
        /// Gets the table.
        /// </summary>
        /// <param name="connectionstring">The connectionstring.</param>
        /// <param name="command">The command.</param>
        /// <param name="tableName">Name of the table.</param>
        /// <returns></returns>
        public DataTable GetTable(string connectionstring, SqlCommand command, string tableName)
        {
            using (SqlConnection connection = new SqlConnection(connectionstring))
            {
                try
                {
                    // The delegated call disposes this connection before returning, and the Close
                    // in the finally block that follows does not throw.
                    connection.Open();
                    DataTable table = this.GetTable(connection, command);
                    table.TableName = tableName;
                    return table;
                }
                catch (SqlException ex)
                {
                    throw ex;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Checks whether valid connection or not.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        /// <returns>The valid connection.</returns>
        public bool ChecksWhetherValidConnection(string connectionString)
        {
            SqlConnection conn = null;
            try
            {
                // The constructor stays inside the try, so a malformed connection string, which
                // makes it throw, also yields false. conn is still null in that case, which is why
                // the finally block checks it.
                conn = new SqlConnection(connectionString);
                conn.Open();
                return true;
            }
            catch
            {
                // Any failure, whether a bad string, an unreachable server or rejected
                // credentials, is reported only as false.
                return false;
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
        }

        #endregion
    }
}
