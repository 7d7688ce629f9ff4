using System.Windows;
using System.Windows.Media;
using Syncfusion.Windows.Controls.Grid;
using Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses;

namespace Syncfusion.Windows.Controls.Olap.Dashboard.Controls
{
    /// <summary>
    /// A read-only table of the active report's rows: filters, sorting and editing are turned off
    /// in the constructor.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(false)]
    internal class DashboardGrid : GridDataControl
    {
        /// <summary>
        /// These pens keep the original border brush and thickness while lines are hidden, so
        /// showing them again can restore the look.
        /// </summary>
        private readonly Pen _horizontalGridLinePen = new Pen();
        private readonly Pen _verticalGridLinePen = new Pen();

        /// <summary>
        /// Identifies the <see cref="ShowVerticalLines"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShowVerticalLinesProperty =
            DependencyProperty.Register("ShowVerticalLines", typeof(bool), typeof(DashboardGrid),
            new PropertyMetadata(true, (obj, args) =>
            {
                var dbGrid = obj as DashboardGrid;
                if (dbGrid != null)
                {
                    if (!dbGrid.ShowVerticalLines)
                    {
                        // The original pen is captured only once, on the first hide; a later hide
                        // would otherwise save the transparent pen and lose the real colour.
                        if (dbGrid._verticalGridLinePen.Brush == null)
                        {
                            dbGrid._verticalGridLinePen.Thickness = dbGrid.Model.TableStyle.Borders.Right.Thickness;
                            dbGrid._verticalGridLinePen.Brush = dbGrid.Model.TableStyle.Borders.Right.Brush;
                        }
                        // Transparent 0.5 pens hide the lines while keeping cell layout unchanged.
                        dbGrid.Model.TableStyle.Borders.Right = new Pen(Brushes.Transparent, 0.5);
                        dbGrid.Model.TableStyle.Borders.Left = new Pen(Brushes.Transparent, 0.5);
                    }
                    else
                    {
                        // If lines are shown before ever being hidden, the saved pen has no brush,
                        // so the restored borders draw nothing.
                        dbGrid.Model.TableStyle.Borders.Right = new Pen(dbGrid._verticalGridLinePen.Brush,
                            dbGrid._verticalGridLinePen.Thickness);
                        dbGrid.Model.TableStyle.Borders.Left = new Pen(dbGrid._verticalGridLinePen.Brush,
                            dbGrid._verticalGridLinePen.Thickness);
                    }
                    if (dbGrid.Model.Grid != null)
                    {
                        // Style changes do not repaint on their own; invalidating the cells
                        // redraws them with the new borders.
                        dbGrid.Model.Grid.InvalidateCells();
                    }
                }
            }));

        /// <summary>
        /// Identifies the <see cref="ShowHorizontalLines"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShowHorizontalLinesProperty =
            DependencyProperty.Register("ShowHorizontalLines", typeof(bool), typeof(DashboardGrid),
            new PropertyMetadata(true, (obj, args) =>
            {
                var dbGrid = obj as DashboardGrid;
                if (dbGrid != null)
                {
                    if (!(bool)args.NewValue)
                    {
                        if (dbGrid._horizontalGridLinePen.Brush == null)
                        {
                            // The horizontal pen is captured from the vertical lines' original pen
                            // (saved pen if hidden, else the Right border), so restored top and
                            // bottom lines match the vertical lines' original style.
                            var sourcePen = dbGrid._verticalGridLinePen.Brush != null
                                ? dbGrid._verticalGridLinePen : dbGrid.Model.TableStyle.Borders.Right;
                            dbGrid._horizontalGridLinePen.Thickness = sourcePen.Thickness;
                            dbGrid._horizontalGridLinePen.Brush = sourcePen.Brush;
                        }
                        dbGrid.Model.TableStyle.Borders.Top = new Pen(Brushes.Transparent, 0.5);
                        dbGrid.Model.TableStyle.Borders.Bottom = new Pen(Brushes.Transparent, 0.5);
                    }
                    else
                    {
                        dbGrid.Model.TableStyle.Borders.Top = new Pen(dbGrid._horizontalGridLinePen.Brush,
                            dbGrid._horizontalGridLinePen.Thickness);
                        dbGrid.Model.TableStyle.Borders.Bottom = new Pen(dbGrid._horizontalGridLinePen.Brush,
                            dbGrid._horizontalGridLinePen.Thickness);
                    }
                    if (dbGrid.Model.Grid != null)
                    {
                        dbGrid.Model.Grid.InvalidateCells();
                    }
                }
            }));

        /// <summary>
        /// Identifies the <see cref="ShowColumnHeader"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShowColumnHeaderProperty =
            DependencyProperty.Register("ShowColumnHeader", typeof(bool), typeof(DashboardGrid),
            new PropertyMetadata(true, (obj, args) =>
            {
                var dbGrid = obj as DashboardGrid;
                if (dbGrid != null && dbGrid.Model != null && dbGrid.Model.RowHeights != null)
                {
                    // The header row's height follows the new value: the default size when shown,
                    // 0 when hidden.
                    if ((bool)args.NewValue)
                    {
                        dbGrid.Model.RowHeights[0] = dbGrid.Model.RowHeights.DefaultLineSize;
                    }
                    else
                    {
                        dbGrid.Model.RowHeights[0] = 0;
                    }
                }
            }));

        /// <summary>
        /// Identifies the <see cref="DataEngineProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty DataEngineProperty =
            DependencyProperty.Register("DataEngine", typeof(RelationalDataEngine), typeof(DashboardGrid),
            new PropertyMetadata(null, (obj, args) =>
            {
                var dbGrid = obj as DashboardGrid;
                if (dbGrid != null && dbGrid.DataEngine != null)
                {
                    // Removing before adding keeps exactly one subscription when the same engine
                    // is assigned again.
                    dbGrid.DataEngine.ActiveColumnsChanged -= dbGrid.DataEngine_ActiveColumnsChanged;
                    dbGrid.DataEngine.ActiveColumnsChanged += dbGrid.DataEngine_ActiveColumnsChanged;
                }
            }));

        /// <summary>
        /// Gets sets the Visiblity of the Columns in the grid.
        /// </summary>
        public bool ShowVerticalLines
        {
            get { return (bool)GetValue(ShowVerticalLinesProperty); }
            set { SetValue(ShowVerticalLinesProperty, value); }
        }

        /// <summary>
        /// Get sets the Visibilty of the Rows in the grid.
        /// </summary>
        public bool ShowHorizontalLines
        {
            get { return (bool)GetValue(ShowHorizontalLinesProperty); }
            set { SetValue(ShowHorizontalLinesProperty, value); }
        }

        /// <summary>
        /// Gets or sets the Header visibility.
        /// </summary>
        public bool ShowColumnHeader
        {
            get { return (bool)GetValue(ShowColumnHeaderProperty); }
            set { SetValue(ShowColumnHeaderProperty, value); }
        }

        /// <summary>
        /// Gets or sets the DataEngine for the Grid.
        /// </summary>
        public RelationalDataEngine DataEngine
        {
            get { return (RelationalDataEngine)GetValue(DataEngineProperty); }
            set { SetValue(DataEngineProperty, value); }
        }

        /// <summary>
        /// Initializes a new instance of class.
        /// </summary>
        public DashboardGrid()
        {
            ShowFilters = false;
            AllowSort = false;
            AllowEdit = false;
        }

        /// <summary>
        /// Calls when data engine fires the event. Binds the engine's items as source for grid, based on the report selected.
        /// </summary>
        /// <param name="sender">Source from which we got this event.</param>
        /// <param name="args">Data.</param>
        internal void DataEngine_ActiveColumnsChanged(object sender, DataEngineEventArgs args)
        {
            var engine = sender as RelationalDataEngine;
            // Only the grid whose Tag matches the active report name takes the new items; Tag must
            // be set.
            if (engine != null && engine.ActiveReport.ReportName == Tag.ToString())
            {
                ItemsSource = args.ItemsSource;
            }
        }
    }
}
