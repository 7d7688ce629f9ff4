// Stand-in for the control suite's pivot grid and its pivot-analysis types (see AssemblyInfo.cs): the grid holds its
// source, fields, calculations and filters as the dashboard sets them, and computes or draws no pivot table.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using Syncfusion.PivotAnalysis.Base;

namespace Syncfusion.PivotAnalysis.Base
{
    /// <summary>A control that pivots a source and filters it.</summary>
    public interface IPivotControl
    {
        object ItemSource { get; }

        List<FilterExpression> Filters { get; }
    }

    /// <summary>A filter on one field, known by the field's name.</summary>
    public class FilterExpression
    {
        public string Name { get; set; }
    }

    /// <summary>A row or column field of a pivot.</summary>
    public class PivotItem
    {
        public string FieldHeader { get; set; }

        public string FieldMappingName { get; set; }

        public string TotalHeader { get; set; }
    }

    /// <summary>A calculated (value) field of a pivot.</summary>
    public class PivotComputationInfo
    {
        public string CalculationName { get; set; }

        public string FieldHeader { get; set; }

        public string FieldName { get; set; }

        public SummaryType SummaryType { get; set; }
    }

    public enum SummaryType
    {
        Count,
        DecimalTotalSum
    }

    /// <summary>One distinct value of a field, offered for filtering.</summary>
    public class FilterItemElement
    {
        public string Key { get; set; }
    }

    /// <summary>The distinct values of one field (its property), offered for filtering.</summary>
    public class FilterItemsCollection : List<FilterItemElement>
    {
        public PropertyDescriptor FilterProperty { get; set; }

        public string DisplayHeader { get; set; }

        /// <summary>Adds the element unless one with the same key is already there.</summary>
        public void AddIfUnique(FilterItemElement element)
        {
            if (!this.Any(e => e.Key == element.Key))
            {
                this.Add(element);
            }
        }
    }
}

namespace Syncfusion.Windows.Controls.PivotGrid
{
    public class PivotGridControl : Control, IPivotControl
    {
        public object ItemSource { get; set; }

        public List<PivotItem> PivotColumns { get; } = new List<PivotItem>();

        public List<PivotItem> PivotRows { get; } = new List<PivotItem>();

        public List<PivotComputationInfo> PivotCalculations { get; } = new List<PivotComputationInfo>();

        public List<FilterExpression> Filters { get; set; } = new List<FilterExpression>();

        public bool ShowGroupingBar { get; set; }

        public bool FreezeHeaders { get; set; }

        public bool ShowSubTotals { get; set; }

        public bool ShowGrandTotals { get; set; }

        public bool ShowCalculationsAsColumns { get; set; }
    }
}
