using System.Data;

namespace Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses
{
    /// <summary>
    /// An enum that defines the types of commands.
    /// </summary>
    public enum CommandType
    {
        /// <summary>
        /// An SQL text command.
        /// </summary>
        Text,

        /// <summary>
        /// The name of a stored procedure ont he database.
        /// </summary>
        StoredProcedure,

        /// <summary>
        ///  If a a table name is given when creating the sql command, all the values in 
        ///  the table is returned.
        /// </summary>
        TableDirect
    }
}
