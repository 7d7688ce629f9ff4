using System.Collections.Generic;

namespace Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses
{
    /// <summary>
    /// A node of a relational data source's schema tree: a schema, a "Table" or "Views" group, a table or view, or a
    /// column. The tree is built by SchemaInfoHelper; a node shows as its Header.
    /// </summary>
    public class SchemaInfo
    {
        public SchemaInfo()
        {
            SchemaInfos = new List<SchemaInfo>();
            // Group nodes keep None; tables, views and columns are given their type when they are built.
            TreeNodeType = NodeType.None;
        }

        /// <summary>
        /// Gets or sets the shown name.
        /// </summary>
        public string Header { get; set; }

        /// <summary>
        /// Gets or sets the key, e.g. [table].[column] for a column.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Gets or sets the parent node; null for a schema.
        /// </summary>
        public SchemaInfo Parent { get; set; }

        /// <summary>
        /// Gets or sets the name of the data source the node comes from.
        /// </summary>
        public string DataSourceName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the node is selected.
        /// </summary>
        public bool IsSelected { get; set; }

        /// <summary>
        /// Gets or sets the SQL type name of a column.
        /// </summary>
        public string DataType { get; set; }

        /// <summary>
        /// Gets or sets the child nodes.
        /// </summary>
        public List<SchemaInfo> SchemaInfos { get; set; }

        /// <summary>
        /// Gets or sets the type of the node.
        /// </summary>
        public NodeType TreeNodeType { get; set; }

        /// <summary>
        /// Returns the schema that holds the given node: its topmost ancestor.
        /// </summary>
        public SchemaInfo GetParentSchema(SchemaInfo schemaInfo)
        {
            while (schemaInfo.Parent != null)
            {
                schemaInfo = schemaInfo.Parent;
            }
            return schemaInfo;
        }

        public override string ToString()
        {
            return Header;
        }
    }
}
