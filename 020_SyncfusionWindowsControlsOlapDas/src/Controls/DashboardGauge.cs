using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses;
using Syncfusion.Windows.Gauge;

namespace Syncfusion.Windows.Controls.Olap.Dashboard.Controls
{
    using Grid = System.Windows.Controls.Grid;
    using GaugeFrameType = Syncfusion.Windows.Gauge.GaugeFrameType;
#if false // A repeat of GaugeValue: 022's copy (Controls/DashboardControls.cs) is built.
    /// <summary>
    /// Holds one gauge's figures; rows sharing a Title are summed into a single instance, so both
    /// values are running totals, not single cells.
    /// </summary>
    public class GaugeValue
    {
        /// <summary>
        /// Gets or sets the ActualValue
        /// </summary>
        public double ActualValue { get; set; }

        /// <summary>
        /// Gets or sets the TargetValue.
        /// </summary>
        public double TargetValue { get; set; }

        /// <summary>
        /// Gets or sets the Title.
        /// </summary>
        public string Title { get; set; }
    }

#endif
    /// <summary>
    /// Lays out one caption-and-gauge cell per distinct title in a WrapPanel; the cells are rebuilt
    /// on every data change, not updated in place.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(false)]
    internal class DashboardGauge : ScrollViewer
    {
        /// <summary>
        /// Identifies the <see cref="GaugeRadius"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty GaugeRadiusProperty =
            DependencyProperty.Register("GaugeRadius", typeof(double), typeof(DashboardGauge),
            new UIPropertyMetadata(100.0, (obj, args) =>
            {
                var dbGauge = obj as DashboardGauge;
                if (dbGauge != null)
                {
                    // Content is only a WrapPanel after the first data change has run, so before
                    // that a radius change just stores the value and new gauges pick it up when
                    // built.
                    var wrappanel = dbGauge.Content as WrapPanel;
                    if (wrappanel != null && wrappanel.Children.Count > 0)
                    {
                        // Each cell is a Grid holding a TextBlock and a gauge; only the gauge
                        // child takes the new radius.
                        foreach (Grid gridContainer in wrappanel.Children)
                        {
                            foreach (var virtualGauge in gridContainer.Children)
                            {
                                if (virtualGauge is DashboardCircularGauge)
                                {
                                    ((DashboardCircularGauge)virtualGauge).Radius = Convert.ToDouble(args.NewValue);
                                }
                            }
                        }
                    }
                }
            }));

        /// <summary>
        /// Gets or sets the GaugeRadius to the Dashboard Gauge.
        /// </summary>
        /// <value>Default:100 </value>
        public double GaugeRadius
        {
            get { return (double)GetValue(GaugeRadiusProperty); }
            set { SetValue(GaugeRadiusProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="FrameType"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty FrameTypeProperty =
            DependencyProperty.Register("FrameType", typeof(GaugeFrameType), typeof(DashboardGauge),
            new UIPropertyMetadata(default(GaugeFrameType), (obj, args) =>
            {
                var dbGauge = obj as DashboardGauge;
                if (dbGauge != null)
                {
                    var wrappanel = dbGauge.Content as WrapPanel;
                    if (wrappanel != null && wrappanel.Children.Count > 0)
                    {
                        foreach (Grid gridContainer in wrappanel.Children)
                        {
                            foreach (var virtualGauge in gridContainer.Children)
                            {
                                if (virtualGauge is DashboardCircularGauge)
                                {
                                    ((DashboardCircularGauge)virtualGauge).FrameType = (GaugeFrameType)Enum.Parse(typeof(GaugeFrameType), args.NewValue.ToString(), true);
                                }
                            }
                        }
                    }
                    // Asking the engine to raise ActiveColumnsChanged again makes every gauge be
                    // rebuilt with the new frame, on top of the in-place update above.
                    if (dbGauge.DataEngine != null)
                    {
                        dbGauge.DataEngine.NotifyOnActiveColumnsChanged();
                    }
                }
            }));

        /// <summary>
        /// Gets or sets the FrameType of the gauges.
        /// </summary>
        public GaugeFrameType FrameType
        {
            get { return (GaugeFrameType)GetValue(FrameTypeProperty); }
            set { SetValue(FrameTypeProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="DataEngineProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty DataEngineProperty =
            DependencyProperty.Register("DataEngine", typeof(RelationalDataEngine), typeof(DashboardGauge),
            new PropertyMetadata(null, (obj, args) =>
            {
                var gauge = obj as DashboardGauge;
                if (gauge != null)
                {
                    // Removing before adding keeps exactly one subscription when the same engine
                    // is assigned again.
                    if (gauge.DataEngine != null)
                    {
                        gauge.DataEngine.ActiveColumnsChanged -= gauge.DataEngine_ActiveColumnsChanged;
                        gauge.DataEngine.ActiveColumnsChanged += gauge.DataEngine_ActiveColumnsChanged;
                    }
                }
            }));

        /// <summary>
        /// Gets or sets the Relational DataEngine for the Gauge, to fetch the source for displaying items.
        /// </summary>
        public RelationalDataEngine DataEngine
        {
            get { return (RelationalDataEngine)GetValue(DataEngineProperty); }
            set { SetValue(DataEngineProperty, value); }
        }

        /// <summary>
        /// Gets the Container.
        /// </summary>
        public WrapPanel Container { get; set; }

        /// <summary>
        /// Initializes a new instance of class.
        /// </summary>
        public DashboardGauge()
        {
            Container = new WrapPanel();
        }

        /// <summary>
        /// Used to fetch the data from <see cref="DataEngine"/>, and displays the relational data.
        /// </summary>
        /// <param name="sender">Source from which we got this event.</param>
        /// <param name="args">Contains the data for <see cref="RelationalDataEngine.ActiveColumnsChanged"/> event.</param>
        internal void DataEngine_ActiveColumnsChanged(object sender, DataEngineEventArgs args)
        {
            var engine = sender as RelationalDataEngine;
            // Every widget hears the engine's event; only the one whose Tag matches the active
            // report name reacts. Tag must be set, or ToString throws here.
            if (engine != null && engine.ActiveReport.ReportName != Tag.ToString())
            {
                return;
            }
            // Keyed by title so that repeated titles merge; e.g. rows (A, 3, 5) and (A, 2, 4) give
            // one gauge A with actual 5 and target 9.
            var gvalues = new Dictionary<string, GaugeValue>();
            var dataTable = args.ItemsSource as System.Data.DataTable;
            if (dataTable != null)
            {
                var report = engine.ActiveReport;
                foreach (System.Data.DataRow dr in dataTable.Rows)
                {
                    var gaugeValue = new GaugeValue();
                    // The first column supplies the actual value; a cell that is not a number
                    // counts as 1, so text columns turn the gauge into a row count.
                    if (report.ColumnElements.Count > 0 && dr[report.ColumnElements[0].Header] != null)
                    {
                        double count = 0;
                        if (double.TryParse(Convert.ToString(dr[report.ColumnElements[0].Header]), out count))
                        {
                            gaugeValue.ActualValue = Convert.ToDouble(dr[report.ColumnElements[0].Header]);
                        }
                        else
                        {
                            count += 1;
                            gaugeValue.ActualValue = count;
                        }
                    }
                    // The second column supplies the target value, with the same count-as-1 rule
                    // for non-numeric cells; with only one column the target stays 0.
                    if (report.ColumnElements.Count > 1 && dr[report.ColumnElements[1].Header] != null)
                    {
                        double count = 0;
                        if (double.TryParse(Convert.ToString(dr[report.ColumnElements[1].Header]), out count))
                        {
                            gaugeValue.TargetValue = Convert.ToDouble(dr[report.ColumnElements[1].Header]);
                        }
                        else
                        {
                            count += 1;
                            gaugeValue.TargetValue = count;
                        }
                    }
                    // The first row element supplies the title; when it is missing or blank, every
                    // such row falls under the single "DefaultKey" gauge.
                    if (report.RowElements.Count > 0 && dr[report.RowElements[0].Header] != null)
                    {
                        gaugeValue.Title = dr[report.RowElements[0].Header].ToString().Trim();
                    }
                    if (string.IsNullOrEmpty(gaugeValue.Title))
                    {
                        gaugeValue.Title = "DefaultKey";
                    }
                    if (gvalues.Count > 0 && gvalues.ContainsKey(gaugeValue.Title))
                    {
                        gvalues[gaugeValue.Title].ActualValue += gaugeValue.ActualValue;
                        gvalues[gaugeValue.Title].TargetValue += gaugeValue.TargetValue;
                    }
                    else
                    {
                        gvalues.Add(gaugeValue.Title, gaugeValue);
                    }
                }
            }

            // Old cells are dropped before rebuilding; with no data table the panel ends up empty.
            Container.Children.Clear();
            foreach (var kp in gvalues)
            {
                var dbGauge = AddGridCell();
                dbGauge.Margin = new Thickness(5);

                var title = new TextBlock()
                {
                    HorizontalAlignment = HorizontalAlignment.Center,
                    Margin = new Thickness(5, 0, 5, 0),
                    Text = kp.Value.Title
                };
                Grid.SetRow(title, 0);
                dbGauge.Children.Add(title);

                var gauge = new DashboardCircularGauge()
                {
                    Radius = GaugeRadius,
                    GaugeValue = kp.Value,
                    FrameType = FrameType
                };
                Grid.SetRow(gauge, 1);
                dbGauge.Children.Add(gauge);
                Container.Children.Add(dbGauge);
            }
            // Assigning Content here makes the WrapPanel visible and is what the GaugeRadius and
            // FrameType callbacks look for.
            Content = Container;
        }

        /// <summary>
        /// Creates the grid cell that holds a caption and a gauge.
        /// </summary>
        private Grid AddGridCell()
        {
            var g = new Grid()
            {
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Top
            };
            // Row 0 is a fixed 20-unit strip for the caption; row 1 takes the rest for the gauge.
            g.RowDefinitions.Add(new RowDefinition
            {
                Height = new GridLength(20)
            });
            g.RowDefinitions.Add(new RowDefinition()
            {
                Height = new GridLength(20, GridUnitType.Star),
            });

            g.ColumnDefinitions.Add(new ColumnDefinition()
            {
                Width = new GridLength(30, GridUnitType.Auto)
            });

            return g;
        }
    }
}
