/*
 * Builds an in-memory tree of SQL Server schemas, their tables and views, and their columns from
 * catalog data, and supplies SQL text and identifier helpers around it. SchemaInfoHelper's
 * constructor opens a connection, reads five DataTables through SqlSchemaProvider, and closes the
 * connection. It then shapes those tables into SchemaInfo nodes: schema roots, a "Table" and a
 * "Views" category under each root, table or view nodes under those, and column nodes under each
 * table or view. Static members read that tree: they collect selected tables and views, reduce
 * selected columns to their parent tables, and turn nodes into the quoted list that
 * TableRelationQuery places inside its IN lists. SqlQueryHelper holds catalog query text, caps ad
 * hoc SELECT statements at 1000 rows, and wraps names in square brackets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;

namespace Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.Helpers
{
    /// <summary>
    /// To get schema info for given DB connection.
    /// </summary>
    public class SchemaInfoHelper
    {
        #region Fields

        /// <summary>
        /// Given to the constructor and read only by PopulateSchemas to open the connection.
        /// </summary>
        private readonly string _connectionString;
        /// <summary>
        /// Created and opened in PopulateSchemas and closed there before the tree is built; no
        /// other member touches it.
        /// </summary>
        private DbConnection _dbConnection;

        #endregion

        #region Constructors

        /// <summary>
        /// All database work happens inside this constructor. The connection is opened, every
        /// catalog read runs and the tree is built before it returns. Connection or query failures
        /// therefore surface as constructor exceptions, and a constructed instance already holds
        /// the finished ListOfSchema.
        /// </summary>
        public SchemaInfoHelper(string connectionString)
        {
            // Only a placeholder; PopulateSchemas replaces it with the list built from the schema
            // rows.
            ListOfSchema = new List<SchemaInfo>();
            _connectionString = connectionString;
            PopulateSchemas();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the schema infos collection.
        /// </summary>
        public List<SchemaInfo> ListOfSchema { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Populate schemas with connection string and update the Treeview source.
        /// </summary>
        private void PopulateSchemas()
        {
            _dbConnection = new SqlConnection(_connectionString);
            _dbConnection.Open();
            // The provider shares this already-open connection, so all five reads below must come
            // before Close.
            var schemaProvider = new SqlSchemaProvider(_dbConnection);
            var schemaTable = schemaProvider.GetSchemas();
            schemaTable.TableName = "Schemas";
            var allTables = schemaProvider.GetTables();
            allTables.TableName = "Tables";
            var allViews = schemaProvider.GetViews();
            allViews.TableName = "Views";
            var tableColumns = schemaProvider.GetTableColumns();
            tableColumns.TableName = "Table Columns";
            var viewColumns = schemaProvider.GetViewColumns();
            viewColumns.TableName = "View Columns";
            // Everything after Close works only on the five in-memory DataTables, so the tree is
            // shaped without a live connection.
            _dbConnection.Close();
            // Roots must exist before UpdateSchemaDefaultChild adds their "Table" and "Views"
            // categories. The categories must exist before the loop, which finds them by Header.
            ListOfSchema = GetSchemaInfo(schemaTable);
            UpdateSchemaDefaultChild(ListOfSchema);

            foreach (SchemaInfo itemInfo in ListOfSchema)
            {
                // Tables and views are filled before columns because GetTableColumnInfo walks the
                // table and view nodes these two calls add. The keys "Table" and "Views" must
                // equal the category headers set in UpdateSchemaDefaultChild. Both column calls
                // pass NodeType.TableColumn, so view columns carry the same node type as table
                // columns.
                GetTableInfo("Table", allTables, itemInfo, NodeType.Table);
                GetTableInfo("Views", allViews, itemInfo, NodeType.View);
                GetTableColumnInfo("Table", tableColumns, itemInfo, NodeType.TableColumn);
                GetTableColumnInfo("Views", viewColumns, itemInfo, NodeType.TableColumn);
            }

            // Runs last so that a category's emptiness reflects the fully filled tree.
            RemoveEmptyChildNodes(ListOfSchema);
        }

        /// <summary>
        /// Updates the default child to the given schema.
        /// </summary>
        /// <param name="listOfSchema">List of schema.</param>
        private void UpdateSchemaDefaultChild(IEnumerable<SchemaInfo> listOfSchema)
        {
            foreach (var schemaInfo in listOfSchema)
            {
                // Each schema gets two category nodes, headed "Table" and "Views". Both share the
                // Key "Table"; the fill methods match on Header only, so the Key does not affect
                // where rows land.
                schemaInfo.SchemaInfos.Add(new SchemaInfo { Header = "Table", Key = "Table", Parent = schemaInfo });
                schemaInfo.SchemaInfos.Add(new SchemaInfo { Header = "Views", Key = "Table", Parent = schemaInfo });
            }
        }

        /// <summary>
        /// Get schema info from schema table.
        /// </summary>
        /// <param name="schemaTable">The schema table.</param>
        /// <returns>List of schema collection</returns>
        private List<SchemaInfo> GetSchemaInfo(DataTable schemaTable)
        {
            // Creates one root per row from the first column, with no Parent. Example: rows "dbo"
            // and "sales" give two roots whose Header and Key are the schema name. A repeated name
            // in the table would give a repeated root.
            return schemaTable.Rows.Cast<DataRow>().Select(item => new SchemaInfo
                {
                    Header = item.ItemArray[0].ToString(),
                    Key = item.ItemArray[0].ToString(),
                    Parent = null
                }).ToList();
        }

        /// <summary>
        /// Remove empty child nodes
        /// </summary>
        /// <param name="schemaInfos"></param>
        private void RemoveEmptyChildNodes(List<SchemaInfo> schemaInfos)
        {
            // Only the second level, the categories under each schema, is examined; roots
            // themselves are never removed.
            for (var i = schemaInfos.Count - 1; i >= 0; i--)
            {
                var item = schemaInfos[i];
                // Walking backwards keeps the indexes of not-yet-visited children valid after a
                // removal.
                for (var j = item.SchemaInfos.Count - 1; j >= 0; j--)
                {
                    var crntItem = item.SchemaInfos[j];
                    if (crntItem.SchemaInfos.Count <= 0)
                    {
                        // A category goes only when it has no children and its TreeNodeType is
                        // NodeType.None; UpdateSchemaDefaultChild creates the categories without
                        // setting that property.
                        if (crntItem.TreeNodeType == NodeType.None)
                        {
                            //remove that node
                            item.SchemaInfos.Remove(crntItem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get table information from table collection with specific key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="tableInfo">The table info.</param>
        /// <param name="schemaInfo">The schema info.</param>
        /// <param name="nodeType">Type of the node.</param>
        private void GetTableInfo(string key, DataTable tableInfo, SchemaInfo schemaInfo, NodeType nodeType)
        {
            SchemaInfo item;
            // A null node ends the recursion, which happens when the lookup in the else branch
            // finds no child headed by the key.
            if (schemaInfo != null)
            {
                // iterate the schema info
                foreach (SchemaInfo schemaInfoItem in schemaInfo.SchemaInfos)
                {
                    //check the key
                    if (schemaInfoItem.Header == key)
                    {
                        // check the node
                        if (schemaInfoItem.SchemaInfos == null)
                            schemaInfoItem.SchemaInfos = new List<SchemaInfo>();
                        // Every row of the DataTable is scanned for each matching category, and
                        // only rows whose first column equals the schema name are kept. Example:
                        // under schema "dbo", rows ("dbo","Orders") and ("sales","Items") add only
                        // an "Orders" node.
                        foreach (DataRow dataRow in tableInfo.Rows)
                        {
                            //compare with parent item header
                            if (schemaInfoItem.Parent.Header == dataRow.ItemArray[0].ToString())
                            {
                                // The new node's Header is the row's second column; its Key joins
                                // that name, a dot, and the category node's string form.
                                schemaInfoItem.SchemaInfos.Add(new SchemaInfo
                                {
                                    Header = dataRow.ItemArray[1].ToString(),
                                    Key = dataRow.ItemArray[1] + "." + schemaInfoItem,
                                    Parent = schemaInfoItem,
                                    TreeNodeType = nodeType
                                });
                            }
                        }
                    }
                    else
                    {
                        // For a non-matching child, the search goes one level deeper, to the first
                        // grandchild headed by the key. When called from PopulateSchemas while
                        // tables are filled, the "Views" category has no children yet, so this
                        // call returns at once through the null check.
                        item = schemaInfoItem.SchemaInfos.FirstOrDefault(i => i.Header == key);
                        GetTableInfo(key, tableInfo, item, nodeType);
                    }
                }
            }
        }

        /// <summary>
        /// Get table column info from schema.
        /// </summary>
        /// <param name="keyType">The o key type.</param>
        /// <param name="tableColumnInfo">The table column info.</param>
        /// <param name="schemaInfo">The schema info.</param>
        /// <param name="nodeType">Type of the node.</param>
        private void GetTableColumnInfo(string keyType, DataTable tableColumnInfo, SchemaInfo schemaInfo, NodeType nodeType)
        {
            // The DataTable's columns are read by position: schema, table or view name, column
            // name and type name. This is the same order the column queries in SqlQueryHelper
            // select.
            if (schemaInfo != null)
            {
                // iterate the schema items
                foreach (var schemaInfoItem in schemaInfo.SchemaInfos.Where(item => item.Header == keyType))
                {
                    //iterate the table items
                    foreach (SchemaInfo crntInfo in schemaInfoItem.SchemaInfos)
                    {
                        // iterate the selected table columns
                        foreach (DataRow dataRow in tableColumnInfo.Rows)
                        {
                            // A column row is attached only when both its schema and its table or
                            // view name match. Example: row ("dbo","Orders","Id","int") lands
                            // under dbo, Table, Orders as a node headed "Id" with DataType "int".
                            // Each table node rescans every row, so the work grows with tables
                            // times column rows.
                            if (schemaInfoItem.Parent.Header == dataRow.ItemArray[0].ToString() && crntInfo.Header == dataRow.ItemArray[1].ToString())
                            {
                                // The Key wraps the parent node's string form and the column name
                                // in square brackets, joined by a dot.
                                crntInfo.SchemaInfos.Add(new SchemaInfo()
                                                                     {
                                                                         Header = dataRow.ItemArray[2].ToString(),
                                                                         Key = "[" + crntInfo + "].[" + dataRow.ItemArray[2] + "]",
                                                                         Parent = crntInfo,
                                                                         TreeNodeType = nodeType,
                                                                         DataType = dataRow.ItemArray[3].ToString()
                                                                     });
                            }
                        }
                    }
                    // Returning here means only the first category whose Header equals keyType is
                    // filled.
                    return;
                }
            }
        }

        /// <summary>
        /// Get selected columns from Schema collection.
        /// </summary>
        /// <param name="schemaInfos">The schema collection.</param>
        /// <returns>List of schema which mapped with DataTable.</returns>
        public static List<SchemaInfo> GetSelectedNode(IEnumerable<SchemaInfo> schemaInfos)
        {
            var listOfSchemaTableInfo = new List<SchemaInfo>();
            // A null input gives an empty list. The two SelectMany steps flatten schema, then
            // category, then table or view, keeping only selected nodes of type Table or View;
            // column nodes one level lower are not examined.
            if (schemaInfos != null)
                listOfSchemaTableInfo.AddRange((schemaInfos.SelectMany(item => item.SchemaInfos, (item, tableItem) => new { item, tableItem })
                                   .SelectMany(e => e.tableItem.SchemaInfos.Where(i => i.IsSelected && (i.TreeNodeType == NodeType.Table || i.TreeNodeType == NodeType.View)), (e, tableitems) => tableitems)).ToList());
            return listOfSchemaTableInfo;
        }

        /// <summary>
        /// Get selected tables from nodes to directly Select the columns
        /// </summary>
        /// <param name="schemaInfos">Contains the selcted schemaInfos(columns)</param>
        /// <returns></returns>
        public static List<SchemaInfo> GetSelectedTableNode(List<SchemaInfo> schemaInfos)
        {
            // Reduces selected column nodes to their distinct parent tables, compared by Header
            // and kept in first-seen order. Example: columns Orders.Id, Orders.Date and
            // Customers.Name give [Orders, Customers]. Two tables with the same name in different
            // schemas collapse to whichever appears first.
            List<SchemaInfo> dataSetTables = new List<SchemaInfo>();
            if (schemaInfos != null)
            {
                foreach (var item in schemaInfos)
                {
                    if (!dataSetTables.Any(i => i.Header == item.Parent.Header)) //assign Key details alone for table as DataTable as passing different Keys like[Table Name].[Column Name]
                      dataSetTables.Add(item.Parent);
                }
            }
            return dataSetTables;
        }

        /// <summary>
        /// Get fields name from schema.
        /// </summary>
        /// <param name="listOfSchema">List of schema.</param>
        /// <returns>Fields comma seperated string.</returns>
        public static string GetFields(IEnumerable<SchemaInfo> listOfSchema)
        {
            // Produces a comma-separated list of single-quoted headers. Example: headers Orders
            // and O'Brien give 'Orders','O''Brien'. A null header gives '', and an empty input
            // gives an empty string. The input itself must not be null, since the foreach reads
            // it.
            var fields = new System.Text.StringBuilder();
            int count = 0;
            foreach (SchemaInfo schemaInfo in listOfSchema)
            {
                // The comma goes before every item except the first, so no trailing comma appears.
                if (count > 0)
                {
                    fields.Append(",");
                }
                // Embedded single quotes are doubled so each name stays a single SQL string
                // literal.
                fields.Append("'" + (schemaInfo.Header ?? string.Empty).Replace("'", "''") + "'");
                count++;
            }
            return fields.ToString();
        }

        /// <summary>
        /// Get schma info from DataTable
        /// </summary>
        /// <param name="schemaTable">DataTable obj</param>
        /// <param name="dataSourceName">Data source name</param>
        /// <returns>Tree node object.</returns>
        public static SchemaInfo GetSchemaInfo(DataTable schemaTable, string dataSourceName)
        {
            // Builds one table node with its columns from rows laid out as schema, table, column
            // and type name. The schema and table nodes come from the first row only; each row
            // then adds one column node. Every row must have at least four columns, because the
            // type name is read one past the column index.
            SchemaInfo tableInfo = null;
            SchemaInfo schemaInfo = null;

            foreach (DataRow dataRow in schemaTable.Rows)
            {
                for (int i = 0; i < dataRow.ItemArray.Count(); i++)
                {
                    if (i == 0 && schemaInfo == null)
                    {
                        schemaInfo = new SchemaInfo
                                         {
                                             Header = dataRow.ItemArray[i].ToString(),
                                             Key = dataRow.ItemArray[i].ToString(),
                                             Parent = null,
                                             DataSourceName = dataSourceName
                                         };
                    }
                    // The table Key quotes both parts, so ("dbo","Orders") gives "[dbo].[Orders]".
                    if (i == 1 && tableInfo == null)
                    {
                        tableInfo = new SchemaInfo
                                        {
                                            Header = dataRow.ItemArray[i].ToString(),
                                            Key = SqlQueryHelper.QuoteIdentifier(dataRow.ItemArray[i - 1].ToString()) + "." + SqlQueryHelper.QuoteIdentifier(dataRow.ItemArray[i].ToString()),
                                            Parent = schemaInfo,
                                            DataSourceName = dataSourceName
                                        };
                    }
                    else if (i == 2)
                    {
                        // Each column node is created already selected. Its Key pairs that row's
                        // table name with the column name, so ("dbo","Orders","Id","int") gives
                        // "[Orders].[Id]" with DataType "int".
                        tableInfo.SchemaInfos.Add(new SchemaInfo
                                                      {
                                                          Header = dataRow.ItemArray[i].ToString(),
                                                          Key = SqlQueryHelper.QuoteIdentifier(dataRow.ItemArray[i - 1].ToString()) + "." + SqlQueryHelper.QuoteIdentifier(dataRow.ItemArray[i].ToString()),
                                                          Parent = tableInfo,
                                                          DataSourceName = dataSourceName,
                                                          IsSelected = true,
                                                          DataType = dataRow.ItemArray[i+1].ToString() //DataType information
                                                      });
                        // Nothing past the column index is needed from the row, so the inner loop
                        // stops here.
                        break;
                    }
                }
            }
            // An empty DataTable leaves tableInfo null, and the method returns null. Otherwise the
            // table node is marked selected and returned; it points to the schema node through
            // Parent but is not added to that node's SchemaInfos.
            if (tableInfo != null)
            {
                tableInfo.IsSelected = true;
                return tableInfo;
            }
            return null;
        }
        #endregion
    }

    /// <summary>
    /// To create sql query from schema.
    /// </summary>
    public class SqlQueryHelper
    {
        #region Sql Query

        /// <summary>
        /// Gets or sets the sql query members.
        /// </summary>
        public static string DatabasesQuery
        {
            get
            {
                // Database names from the sys.sysDatabases compatibility view, sorted by name.
                return @"select name as [DataBase Name] from sys.sysDatabases order by 1";
            }
        }

        public static string ViewColumnQuery
        {
            get
            {
                // Returns one row per view column: schema, view, column and type name. Joining
                // sys.types on system_type_id alone can match several type rows, since alias types
                // share a base type's id. Keeping rows where system_type_id equals user_type_id
                // keeps the built-in type's row, so each column gets one type name.
                return @"SELECT
                            sys.schemas.name as schema_name,
                            sys.views.name as view_name,
                            sys.columns.name as col_name, 
							sys.types.name as data_typename
                            FROM sys.columns
                            INNER JOIN sys.views ON sys.views.object_id = sys.columns.object_id
                            INNER JOIN sys.schemas ON sys.schemas.schema_id = sys.views.schema_id
							LEFT OUTER JOIN sys.types ON sys.columns.system_type_id = sys.types.system_type_id
							where sys.types.system_type_id = sys.types.user_type_id
                            order by 1,2,3";
            }
        }

        /// <summary>
        /// Gets or sets the sql query.
        /// </summary>
        public static string SchemasQuery
        {
            get
            {
                // Only schemas that own at least one table are listed, because the query starts
                // from sys.tables; distinct removes the repeat per table.
                return @"select distinct sys.schemas.name as [schema] from 
                            sys.tables left outer join sys.schemas
                            on sys.tables.schema_id = sys.schemas.schema_id order by 1";
            }
        }

        /// <summary>
        /// Gets or sets the table query.
        /// </summary>
        public static string TableQuery
        {
            get
            {
                // Schema and table name pairs ordered by schema, in the two-column layout that
                // GetTableInfo reads by position.
                return @"select sys.schemas.name as [schema],sys.tables.name as [name] from 
                            sys.tables left outer join sys.schemas
                            on sys.tables.schema_id = sys.schemas.schema_id order by 1";
            }
        }

        /// <summary>
        /// Gets or sets the view query.
        /// </summary>
        public static string ViewQuery
        {
            get
            {
                // Same two-column layout as TableQuery, but ordered by view name rather than
                // schema.
                return @"select sys.schemas.name as [schema],
                            sys.views.name as [name]
                            from sys.views left outer join sys.schemas
                            on sys.views.schema_id = sys.schemas.schema_id order by 2";
            }
        }

        /// <summary>
        /// Gets or sets the stored procedure query.
        /// </summary>
        public static string StoredProcedureQuery
        {
            get
            {
                // Procedure schema and name pairs, ordered by procedure name.
                return @"select sys.schemas.name as [schema],
                            sys.procedures.name as [name]
                            from sys.procedures
                            left outer join sys.schemas
                            on sys.procedures.schema_id = sys.schemas.schema_id order by 2";
            }
        }

        /// <summary>
        /// Gets or sets the table value function query.
        /// </summary>
        public static string TableValueFunctionsQuery
        {
            get
            {
                // The type code 'TF' selects only objects stored with that table-valued function
                // type; functions under other type codes are not returned.
                return @"select sys.schemas.name as [schema],
                            sys.objects.name as [name]
                            from sys.objects left outer join sys.schemas
                            on sys.objects.schema_id = sys.schemas.schema_id where [type] = 'TF' order by 2";
            }
        }

        /// <summary>
        /// Gets or sets the query to retrive table relations
        /// </summary>
        public static string TableRelationQuery(string tables)
        {
            // Lists foreign keys where both the referencing and the referenced table are in the
            // given list, leaving out self-references. Each row names the referenced table as
            // LeftTable, the referencing table as RightTable, a fixed 'InnerJoin', and the
            // referenced column, with one row per key column. The tables argument is spliced into
            // both IN lists as is, so it must already be a quoted list like the one GetFields
            // returns. object_name compares names only, not schemas.
            return @"select object_name(f.referenced_object_id) AS LeftTable,'InnerJoin' as RelationShip,object_name(f.parent_object_id) AS RightTable, 
                            Col_name(fc.referenced_object_id, fc.referenced_column_id) AS 'ColumnName'
                            from sys.foreign_keys f
                            inner join sys.foreign_key_columns as fc
                                on f.object_id = fc.constraint_object_id
                            where object_name(f.parent_object_id) in (" + tables + @")
                            and object_name(f.referenced_object_id) in (" + tables + @")
                            and f.parent_object_id <> f.referenced_object_id";
        }

        /// <summary>
        /// Gets or sets the table column query
        /// </summary>
        public static string TableColumnsQuery(string tableName)
        {
            // Same layout and type filter as AllTableColumnsQuery, limited to tables with the
            // given name. Single quotes in the name are doubled, and null becomes an empty name.
            // The second column keeps the alias view_name although it holds a table name, so the
            // layout matches ViewColumnQuery.
            return @"SELECT
                            sys.schemas.name as schema_name,
                            sys.tables.name as view_name,
                            sys.columns.name as col_name, 
							sys.types.name as data_typename
                            FROM sys.columns
                            INNER JOIN sys.tables ON sys.tables.object_id = sys.columns.object_id
                            INNER JOIN sys.schemas ON sys.schemas.schema_id = sys.tables.schema_id
							LEFT OUTER JOIN sys.types ON sys.columns.system_type_id = sys.types.system_type_id
							where sys.types.system_type_id = sys.types.user_type_id and sys.tables.name = '" + (tableName ?? string.Empty).Replace("'", "''") + @"' order by 1,2,3";
        }

        /// <summary>
        /// Gets the all table columns query
        /// </summary>
        /// <returns></returns>
        public static string AllTableColumnsQuery()
        {
            // Every table column in the database as schema, table, column and type name, sorted by
            // the first three.
            return @"SELECT
                            sys.schemas.name as schema_name,
                            sys.tables.name as view_name,
                            sys.columns.name as col_name, 
							sys.types.name as data_typename
                            FROM sys.columns
                            INNER JOIN sys.tables ON sys.tables.object_id = sys.columns.object_id
                            INNER JOIN sys.schemas ON sys.schemas.schema_id = sys.tables.schema_id
							LEFT OUTER JOIN sys.types ON sys.columns.system_type_id = sys.types.system_type_id
							where sys.types.system_type_id = sys.types.user_type_id
                            order by 1,2,3";
        }

        #endregion

        /// <summary>
        /// Query optimization if entered query is starting  with "Select" and dint give "Top 1000" or "Top(1000)" should changed correspondingly given Alert if get error.
        /// </summary>
        /// <param name="query"> This Variable exhibits the executed query</param>
        /// <returns>Optimized Query</returns>
        public static string SelectTopQuery(string query)
        {
            // The query is trimmed at the start and lower-cased as a whole, so the returned text,
            // including any literals, is in lower case.
            query = query.TrimStart().ToLower();
            // Only text starting with "select" and a space is rewritten; other statements come
            // back trimmed and lower-cased.
            if (query.Length >= 7 && query.Substring(0, 7) == "select ")
            {
                var re = new System.Text.RegularExpressions.Regex("(select)(\\n|\\s|\\t|\\r)+(top)");
                var matches = re.Matches(query);
                String selectTopString = matches.Count > 0 ? matches[0].Value : string.Empty;
                // A top clause must sit at the very start of the query; only the first match is
                // checked, so a top clause in a subquery does not affect it.
                if (selectTopString != string.Empty && query.IndexOf(selectTopString, StringComparison.Ordinal) == 0)
                {
                    // The second pattern extends the match through an optional "(" to the row
                    // count's digits.
                    var topOptimization = new System.Text.RegularExpressions.Regex("(select)(\\n|\\s|\\t|\\r)+(top)([\\n|\\s|\\t|\\r]*)[(]?([\\n|\\s|\\t|\\r]*)(\\d)+");
                    var matches1 = topOptimization.Matches(query);
                    var selectTopString1 = matches1.Count > 0 ? matches1[0].Value : string.Empty;
                    if (selectTopString1 != string.Empty && query.IndexOf(selectTopString1, StringComparison.Ordinal) == 0)
                    {
                        // Stripping "select", "top" and "(" and then trimming leaves the digits.
                        // Example: "select top(5000) * from t" matches "select top(5000", giving
                        // number "5000".
                        string number = query.Substring(0, selectTopString1.Length).Replace("select", string.Empty).Replace("top", string.Empty).Replace("(", string.Empty).Trim();
                        // Counts above 1000 are lowered to 1000. A count of 1000 or less, or a top
                        // with no digits after it, leaves the query unchanged. Example: 5000
                        // yields "select top(1000) * from t".
                        if (Convert.ToDouble(number) > 1000)
                        {
                            var actualString = selectTopString1;
                            actualString = actualString.Replace(number, "1000");
                            query = actualString + query.Substring(selectTopString1.Length, query.Length - selectTopString1.Length);
                        }
                    }
                }
                else
                {
                    // With no top at the start, a cap is inserted after the first seven
                    // characters, "select ". Example: "select name from t" becomes "select
                    // top(1000) name from t".
                    query = "select top(1000) " + query.Substring(7, query.Length - 7);
                }
            }
            return query;
        }

        /// <summary>
        /// Wraps the text in square brackets without altering it; null gives "[]".
        /// </summary>
        public static string QuoteIdentifier(string expression)
        {
            return "[" + expression + "]";
        }

        public static string RemoveQuoteIdentifier(string expression)
        {
            // Strips one pair of brackets only when both ends have them, so "[Orders]" gives
            // "Orders". Anything else, including null, returns null rather than the input.
            if (expression != null && (expression.StartsWith("[") && expression.EndsWith("]")))
                return expression.Substring(1, expression.Length - 2);
            return null;
        }
        /// <summary>
        /// Gets the field identifier.
        /// </summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="dataSetName">Data set name.</param>
        /// <returns>Formated field name for identification.</returns>
        public static string FieldIdentifier(string fieldName, string dataSetName)
        {
            // Builds report-expression text. Example: fieldName "Total" and dataSetName "Sales"
            // give =First(Fields!Total.Value, "Sales").
            return "=First(Fields!" + fieldName + ".Value, \"" + dataSetName + "\")";
        }
    }
}
