namespace Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses 
{
    /// <summary>
    /// An enum that defines the types of node.
    /// </summary>
    public enum NodeType
    {
        /// <summary>
        /// Folder node type.
        /// </summary>
        Folder,

        /// <summary>
        /// Table node type.
        /// </summary>
        Table,

        /// <summary>
        /// View node type.
        /// </summary>
        View,

        /// <summary>
        /// Stored Procedure node type.
        /// </summary>
        StoredProcedure,

        /// <summary>
        /// Table Valued Function node type.
        /// </summary>
        TableValuedFunction,

        /// <summary>
        /// Table Column node type.
        /// </summary>
        TableColumn,

        /// <summary>
        /// No type: a group node such as "Table" or "Views".
        /// </summary>
        None
    }
}
