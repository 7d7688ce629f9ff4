using System.Data;

namespace Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses 
{
    /// <summary>
    /// Retrieves schema details for different providers.
    /// </summary>
    internal interface ISchemaProvider
    {
        /// <summary>
        /// Returns a DataTable of the databases that are on the server.
        /// </summary>
        /// <returns>A DataTable of the databases that are on the server.</returns>
        DataTable GetDatabases();

        /// <summary>
        /// Returns a DataTable of the tables in a query.
        /// </summary>
        /// <param name="query">A SELECT command.</param>
        /// <returns>A DataTable of the tables in the query.</returns>
        DataTable GetQueryTables(string query);

        /// <summary>
        /// Returns a DataTable of the schemas in the database.
        /// </summary>
        /// <returns>A DataTable of the schemas in the database.</returns>
        DataTable GetSchemas();

        /// <summary>
        /// Returns a DataTable of the stored procedures in the database.
        /// </summary>
        /// <returns>A DataTable of the stored procedures in the database.</returns>       
        DataTable GetStoredProcedures();

        /// <summary>
        /// Returns a DataTable of the table columns in the database.
        /// </summary>
        /// <returns>A DataTable  of the table columns in the database.</returns>
        DataTable GetTableColumns();

        /// <summary>
        /// Gets table relations in the database.
        /// </summary>
        /// <param name="tables">The table.</param>
        /// <returns>A DataTable  of the table columns in the database.</returns>
        DataTable GetTableRelations(string tables);

        /// <summary>
        /// Returns a DataTable of the tables in the database.
        /// </summary>
        /// <returns>A DataTable of the tables in the database.</returns>
        DataTable GetTables();

        /// <summary>
        /// Returns a DataTable of the table value functions in the database.
        /// </summary>
        /// <returns>A DataTable of the table value functions in the database.</returns>
        DataTable GetTableValueFunctions();

        /// <summary>
        /// Returns a DataTable of the view columns in the database.
        /// </summary>
        /// <returns>A DataTable of the view columns in the database.</returns>
        DataTable GetViewColumns();

        /// <summary>
        /// Returns a DataTable of the views in the database.
        /// </summary>
        /// <returns>A DataTable of the views in the database.</returns>
        DataTable GetViews();
    }
}
