using System.Data;
using System.Data.Common;

namespace Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses
{
    /// <summary>
    /// Contract for the relational providers that run queries and read schema into DataTables.
    /// </summary>
    internal interface IDataProvider
    {
        System.Data.DataTable GetSchema(string query, DbConnection connection);
        System.Data.DataTable GetSchemaColumn(string query, DbConnection connection);
        System.Data.DataTable GetSchemaTable(string query, DbConnection connection);
        /// <summary>
        /// This overload takes an open connection, while the next two take a connection string; a
        /// literal null as the second argument is ambiguous between (string, DbConnection) and
        /// (string, string) and does not compile without a cast.
        /// </summary>
        System.Data.DataTable GetTable(string query, DbConnection connection);

        /// <summary>
        /// Returns the results of a SQL query in a DataTable.
        /// </summary>
        /// <param name="connectionstring">The connection string.</param>
        /// <param name="query">The SQL query.</param> 
        /// <returns>A DataTable with the query results.</returns>
        DataTable GetTable(string connectionstring, string query);

        /// <summary>
        /// Returns the results of a SQL query in a DataTable.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        /// <param name="query">The SQL query.</param>
        /// <param name="tableName">If not null, the name of the new DataTable.</param>
        /// <returns>A DataTable with the query results.</returns>
        DataTable GetTable(string connectionString, string query, string tableName);
    }
}
