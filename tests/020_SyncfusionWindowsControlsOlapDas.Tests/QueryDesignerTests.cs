/*
 * Builds a schema tree by hand, passes its ticked nodes and a relations table through the
 * provider's query builder and then through SelectTopQuery, and compares the exact SQL text that
 * comes out. Tree always ticks Orders, and its arguments decide whether Customers and Audit join
 * it. Query builds the provider with a null connection and uses only GetQueryResults and
 * QueryString. The last test calls SelectTopQuery directly on hand-typed queries. The expected
 * strings show lowercased names in brackets, tab and newline layout, and joins made in the order
 * the tables appear in the tree.
 */
using System.Collections.Generic;
using System.Data;
using Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses;
using Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.Helpers;
using Xunit;

namespace Dashboard.Tests
{
    /// <summary>
    /// The data source wizard's query designer: the tables and columns ticked in the schema tree become the SQL that
    /// is run (capped at 1000 rows), with the tables joined by the relations read from the database.
    /// </summary>
    public class QueryDesignerTests
    {
        // schema dbo > "Table" group > tables > columns, as SchemaInfoHelper builds it from the database.
        static List<SchemaInfo> Tree(bool customersSelected, bool auditSelected = false)
        {
            // Key is set only on the schema node and the group node, while the table and column
            // nodes carry only a Header.
            var dbo = new SchemaInfo { Header = "dbo", Key = "dbo" };
            var group = new SchemaInfo { Header = "Table", Key = "Table", Parent = dbo };
            dbo.SchemaInfos.Add(group);
            // The Note column is never ticked, so it never shows up in any expected SQL.
            group.SchemaInfos.Add(Table(group, "Orders", true, ("Id", true), ("CustomerId", true), ("Note", false)));
            group.SchemaInfos.Add(Table(group, "Customers", customersSelected, ("Name", true)));
            group.SchemaInfos.Add(Table(group, "Audit", auditSelected, ("When", true)));
            return new List<SchemaInfo> { dbo };
        }

        static SchemaInfo Table(SchemaInfo group, string name, bool selected, params (string Name, bool Selected)[] columns)
        {
            // The link runs both ways: the parent is set here, and the caller adds the node to the
            // group's SchemaInfos.
            var table = new SchemaInfo { Header = name, Parent = group, TreeNodeType = NodeType.Table, IsSelected = selected };
            foreach (var column in columns)
                table.SchemaInfos.Add(new SchemaInfo { Header = column.Name, Parent = table, TreeNodeType = NodeType.TableColumn, IsSelected = column.Selected });
            return table;
        }

        static string Query(List<SchemaInfo> tree, DataTable relations)
        {
            // The cast picks the constructor overload that takes a DbConnection for the null
            // argument.
            var provider = new SqlSchemaProvider((System.Data.Common.DbConnection)null);
            provider.GetQueryResults(SchemaInfoHelper.GetSelectedNode(tree), relations);
            // The generated query passes through the same SelectTopQuery step that the third test
            // applies to queries typed by hand.
            return SqlQueryHelper.SelectTopQuery(provider.QueryString);
        }

        /// <summary>
        /// Each row gives LeftTable, RelationShip, RightTable and ColumnName in that order, and a
        /// string array is accepted as the object array that Rows.Add takes.
        /// </summary>
        static DataTable Relations(params string[][] rows)
        {
            var table = new DataTable();
            foreach (var name in new[] { "LeftTable", "RelationShip", "RightTable", "ColumnName" })
                table.Columns.Add(name);
            foreach (var row in rows)
                table.Rows.Add(row);
            return table;
        }

        [Fact]
        public void Ticked_columns_of_ticked_tables_are_selected_from_the_tables_joined_by_their_relation()
        {
            // The relation names Customers on the left, yet the SQL starts from orders, the first
            // table in the tree, and uses ColumnName on both sides of the on clause.
            string sql = Query(Tree(true), Relations(new[] { "Customers", "InnerJoin", "Orders", "CustomerId" }));

            Assert.Equal("select top(1000) \n\t[orders].[id]\n\t,[orders].[customerid]\n\t,[customers].[name]\n from [dbo].[orders]" +
                         "\n\tinner join [dbo].[customers]\n\t on [dbo].[orders].[customerid] = [dbo].[customers].[customerid]\n\t", sql);
        }

        [Fact]
        public void Tables_without_a_relation_are_cross_joined_and_one_table_stands_alone()
        {
            // With no relation rows, the second table is cross joined with no on clause.
            Assert.Equal("select top(1000) \n\t[orders].[id]\n\t,[orders].[customerid]\n\t,[customers].[name]\n from [dbo].[orders]" +
                         "\n\tcross join [dbo].[customers]", Query(Tree(true), Relations()));
            // A lone table puts a newline and a tab between from and its name, unlike the form
            // used for joins.
            Assert.Equal("select top(1000) \n\t[orders].[id]\n\t,[orders].[customerid]\n from \n\t[dbo].[orders]", Query(Tree(false), Relations()));
            // The one relation is used by the first pair, so the third table is cross joined.
            Assert.Equal("select top(1000) \n\t[orders].[id]\n\t,[orders].[customerid]\n\t,[customers].[name]\n\t,[audit].[when]\n from [dbo].[orders]" +
                         "\n\tinner join [dbo].[customers]\n\t on [dbo].[orders].[customerid] = [dbo].[customers].[customerid]\n\t" +
                         "\n\tcross join [dbo].[audit]", Query(Tree(true, true), Relations(new[] { "Customers", "InnerJoin", "Orders", "CustomerId" })));
        }

        [Fact]
        public void A_query_of_its_own_keeps_a_top_of_at_most_1000_and_is_cut_down_to_1000_above_that()
        {
            // A top of 5000 is cut to 1000, and the parenthesised form and the lowercasing are
            // kept.
            Assert.Equal("select top (1000) * from t", SqlQueryHelper.SelectTopQuery("SELECT TOP (5000) * FROM t"));
            // The leading spaces are trimmed, and a top of 10 (at most 1000) is left as written.
            Assert.Equal("select top 10 * from t", SqlQueryHelper.SelectTopQuery("  select top 10 * from t"));
            // A statement that is not a select is only lowercased, with no top added.
            Assert.Equal("exec p", SqlQueryHelper.SelectTopQuery("EXEC p"));
            // A top clause in a subquery neither hides the leading one nor adds a second.
            Assert.Equal("select top 10 * from (select top 5 id from t) s", SqlQueryHelper.SelectTopQuery("SELECT TOP 10 * FROM (SELECT TOP 5 Id FROM t) s"));
        }
    }
}
