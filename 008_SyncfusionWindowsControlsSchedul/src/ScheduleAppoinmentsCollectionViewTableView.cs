using System.ComponentModel;
using Syncfusion.Windows.Data;

namespace Syncfusion.Windows.Controls.Schedule
{
  
    /// <summary>
    /// Represents a customized DataTableView for the schedule appointment.
    /// </summary>
    [DesignTimeVisible(false)]
    internal class ScheduleAppoinmentsCollectionViewTableView : DataTableCollectionView
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ScheduleAppoinmentsCollectionViewTableView" /> class.
        /// </summary>
        /// <param name="source">The source.</param>
        public ScheduleAppoinmentsCollectionViewTableView(System.Collections.IEnumerable source)
            : base(source)
        {
        }
    }
}
