// Stand-in for the control suite's data views (see AssemblyInfo.cs).
using System.Collections;
using System.Windows.Data;

namespace Syncfusion.Windows.Data
{
    /// <summary>A collection view over a table's rows; WPF's CollectionView does the work.</summary>
    public class DataTableCollectionView : CollectionView
    {
        public DataTableCollectionView(IEnumerable source) : base(source)
        {
        }
    }
}
