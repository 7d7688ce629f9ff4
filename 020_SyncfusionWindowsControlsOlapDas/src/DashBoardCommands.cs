using System.Windows.Input;

namespace Syncfusion.Windows.Controls.Olap.Dashboard
{
    /// <summary>
    /// An static class which is having a list of all commands available in DashboardDesigner.
    /// </summary>
    public static class DashBoardCommands
    {
        /// <summary>
        /// Field member to store the LoadOlapChart Command
        /// </summary>
        private static RoutedUICommand _loadOlapChart;

        /// <summary>
        /// Field member to store the LoadOlapGrid Command
        /// </summary>
        private static RoutedUICommand _loadOlapGrid;

        /// <summary>
        /// Field member to store the LoadGauge Command
        /// </summary>
        private static RoutedUICommand _loadOlapGauge;

        /// <summary>
        /// Field member to store the LoadGrid Command
        /// </summary>
        private static RoutedUICommand _loadDashboardGrid;

        /// <summary>
        /// Field member to store the LoadChart Command
        /// </summary>
        private static RoutedUICommand _loadChart;

        /// <summary>
        /// Field member to store the New DataSource Command
        /// </summary>
        private static RoutedUICommand _newDataSource;

        /// <summary>
        /// Field member to store the Edit DataSource Command
        /// </summary>
        private static RoutedUICommand _editDataSource;

        /// <summary>
        /// Field member to store the Opening KPI Editor Command
        /// </summary>
        private static RoutedUICommand _openKpiEditor;

        /// <summary>
        /// Field member to store the Opening Calculated Member Editor Command
        /// </summary>
        private static RoutedUICommand _openCalcMemberEditor;

        /// <summary>
        /// Field member to store the FullScreen Command
        /// </summary>
        private static RoutedUICommand _fullScreen;

        /// <summary>
        /// Field member to store the SwapAxis Command
        /// </summary>
        private static RoutedUICommand _swapAxis;

        /// <summary>
        /// Field member to store the LoadMapControl Command
        /// </summary>
        private static RoutedUICommand _loadMapControl;

        /// <summary>
        /// Field member to store the OlapGaugeRadius Command
        /// </summary>
        private static RoutedUICommand _olapGaugeRadius;

        /// <summary>
        /// Field member to store the OlapGaugeFrameType Command
        /// </summary>
        private static RoutedUICommand _olapGaugeFrameType;


        /// <summary>
        /// Field member to store the ShowOlapGridValueCellTooltip Command
        /// </summary>
        private static RoutedUICommand _showOlapGridValueCellTooltip;

        /// <summary>
        /// Field member to store the OlapGridLayout Command
        /// </summary>
        private static RoutedUICommand _olapGridLayout;

        /// <summary>
        /// Field member to store the FreezeOlapGridHeader Command
        /// </summary>
        private static RoutedUICommand _freezeOlapGridHeaders;

        /// <summary>
        /// Field member to store the SelectOlapChartType Command
        /// </summary>
        private static RoutedUICommand _selectOlapChartType;

        /// <summary>
        /// Field member to store the SelectTheming Command
        /// </summary>
        private static RoutedUICommand _selectTheming;

        /// <summary>
        /// Field member to store the SelectOlapChartPalette Command
        /// </summary>
        private static RoutedUICommand _selectOlapChartPalette;

        /// <summary>
        /// Field member to store the ShowLegend Command
        /// </summary>
        private static RoutedUICommand _showLegend;

        /// <summary>
        /// Field member to store the LoadVirtualTable Command
        /// </summary>
        private static RoutedUICommand _loadVirtualTable;

        /// <summary>
        /// Field member to store the LoadGauge Command
        /// </summary>
        private static RoutedUICommand _loadGauge;

        /// <summary>
        /// Field member to store the GaugeFrameType Command
        /// </summary>
        private static RoutedUICommand _gaugeFrameType;

        /// <summary>
        /// Field member to store the RunCommand
        /// </summary>
        private static RoutedUICommand _runCommand;

        /// <summary>
        /// Field member to store the LoadPivotGrid Command
        /// </summary>
        private static RoutedUICommand _loadPivotGrid;

        /// <summary>
        /// Field member to store the EnableChartAnimation Command
        /// </summary>
        private static RoutedUICommand _enableChartAnimation;

        /// <summary>
        /// Field member to store the AnimateOnebyOne Command
        /// </summary>
        private static RoutedUICommand _animateOnebyOne;

        /// <summary>
        /// Field member to store the AnimateOnebyOption Command
        /// </summary>
        private static RoutedUICommand _animateOption;

        /// <summary>
        /// Field member to store the Dashboard Save Command.
        /// </summary>
        private static RoutedUICommand _dashboardSaveCommand;

        /// <summary>
        /// Field member to store the PivotCheckOptionsCommand Command
        /// </summary>
        private static RoutedUICommand _pivotCheckOptionsCommand;

		/// <summary>
		/// Field member to store the GridCheckOptionsCommand Command
		/// </summary>
		private static RoutedUICommand _gridCheckOptionsCommand;

        /// <summary>
        /// Field member to store the MapOptions Command
        /// </summary>
        private static RoutedUICommand _mapOptionsCommand;

        /// <summary>
        /// Gets the load olap chart.
        /// </summary>
        /// <value>The load olap chart.</value>
        public static RoutedUICommand LoadOlapChart
        {
            get
            {
                // Each command is created on the first read of its property and stored in the
                // backing field, so every later read returns that same instance. WPF matches
                // command bindings by instance, so a handler registered for this property fires
                // for every source that uses it.
                return DashBoardCommands._loadOlapChart = DashBoardCommands._loadOlapChart ??
                    new RoutedUICommand("LoadOlapChart", "LoadOlapChart", typeof(DashBoardCommands));
            }
        }

        /// <summary>
        /// Gets the load olap grid.
        /// </summary>
        /// <value>The load olap grid.</value>
        public static RoutedUICommand LoadOlapGrid
        {
            get
            {
                // The command is owned by DashBoardCommands, the same owner as every other command
                // in this class, so the name alone tells them apart within this owner.
                return DashBoardCommands._loadOlapGrid = DashBoardCommands._loadOlapGrid ??
                                    new RoutedUICommand("LoadOlapGrid", "LoadOlapGrid", typeof(DashBoardCommands));
            }
        }

        /// <summary>
        /// Gets the load olap gauge.
        /// </summary>
        /// <value>The load olap gauge.</value>
        public static RoutedUICommand LoadOlapGauge
        {
            get
            {
                // This is a separate command instance from LoadGauge, with its own field. A
                // binding made for one of the two does not handle the other.
                return DashBoardCommands._loadOlapGauge = DashBoardCommands._loadOlapGauge ??
                            new RoutedUICommand("LoadOlapGauge", "LoadOlapGauge", typeof(DashBoardCommands));
            }
        }

        /// <summary>
        /// Gets the command which performs LoadGrid operation on dashboard view.
        /// </summary>
        public static RoutedUICommand LoadDashboardGrid
        {
            get
            {
                // This is distinct from LoadPivotGrid and LoadOlapGrid. Each grid kind has its own
                // command, so each needs its own binding.
                return DashBoardCommands._loadDashboardGrid = DashBoardCommands._loadDashboardGrid ?? 
                            new RoutedUICommand("LoadDashboardGrid", "LoadDashboardGrid", typeof(DashBoardCommands));
            }
        }

        /// <summary>
        /// Gets the command which loads the chart.
        /// </summary>
        public static RoutedUICommand LoadChart
        {
            get
            {
                return DashBoardCommands._loadChart = DashBoardCommands._loadChart ??
                            new RoutedUICommand("LoadChart", "LoadChart", typeof(DashBoardCommands));
            }

        }

        /// <summary>
        /// Gets the command which creates new datasource.
        /// </summary>
        public static RoutedUICommand NewDataSource
        {
            get
            {
                return DashBoardCommands._newDataSource = DashBoardCommands._newDataSource ??
                            new RoutedUICommand("NewDataSource", "NewDataSource", typeof(DashBoardCommands));
            }
        }

        /// <summary>
        /// Gets the command which edits the datasource.
        /// </summary>
        public static RoutedUICommand EditDataSource
        {
            get
            {
                return DashBoardCommands._editDataSource = DashBoardCommands._editDataSource ??
                            new RoutedUICommand("EditDataSource", "EditDataSource", typeof(DashBoardCommands));
            }
        }


        /// <summary>
        /// Gets the command which open KPI Editor.
        /// </summary>
        public static RoutedUICommand OpenKpiEditor
        {
            get
            {
                // The command name here is spelled "OpenKPIEditor", which differs in case from the
                // property name. Anything that looks the command up by its Name string must use
                // this spelling.
                return DashBoardCommands._openKpiEditor = DashBoardCommands._openKpiEditor ??
                            new RoutedUICommand("OpenKPIEditor", "OpenKPIEditor", typeof(DashBoardCommands));
            }
        }

        /// <summary>
        /// Gets the command which open Calculated members Editor.
        /// </summary>
        public static RoutedUICommand OpenCalcMemberEditor
        {
            get
            {
                return DashBoardCommands._openCalcMemberEditor = DashBoardCommands._openCalcMemberEditor ??
                            new RoutedUICommand("OpenCalcMemberEditor", "OpenCalcMemberEditor", typeof(DashBoardCommands));
            }
        }

        /// <summary>
        /// Represents the Full Screen mode command
        /// </summary>
        public static RoutedUICommand FullScreen
        {
            get
            {
                // Because the instance is cached, bindings added at different times all refer to
                // the one FullScreen command.
                return DashBoardCommands._fullScreen = DashBoardCommands._fullScreen ??
                                new RoutedUICommand("FullScreen", "FullScreen", typeof(DashBoardCommands));
            }
        }

        /// <summary>
        /// Represents the command to swap rows and columns.
        /// </summary>
        public static RoutedUICommand SwapAxis
        {
            get
            {
                // This is created once, so every swap request raised anywhere routes through the
                // same command instance.
                return DashBoardCommands._swapAxis = DashBoardCommands._swapAxis ??
                                new RoutedUICommand("SwapAxis", "SwapAxis", typeof(DashBoardCommands));
            }
        }

        /// <summary>
        /// Gets the command which loads the map control.
        /// </summary>
        public static RoutedUICommand LoadMapControl
        {
            get
            {
                return DashBoardCommands._loadMapControl = DashBoardCommands._loadMapControl ??
                            new RoutedUICommand("LoadMapControl", "LoadMapControl", typeof(DashBoardCommands));
            }

        }

        /// <summary>
        /// Gets the command which used for to change olap gauge radius.
        /// </summary>
        public static RoutedUICommand OlapGaugeRadius
        {
            get
            {
                return DashBoardCommands._olapGaugeRadius = DashBoardCommands._olapGaugeRadius ??
                            new RoutedUICommand("OlapGaugeRadius", "OlapGaugeRadius", typeof(DashBoardCommands));
            }
        }

        /// <summary>
        /// Gets the command which used for layout olap gauge.
        /// </summary>
        public static RoutedUICommand OlapGaugeFrameType
        {
            get
            {
                // This command is separate from GaugeFrameType. A binding on one does not respond
                // to the other.
                return DashBoardCommands._olapGaugeFrameType = DashBoardCommands._olapGaugeFrameType ??
                            new RoutedUICommand("OlapGaugeFrameType", "OlapGaugeFrameType", typeof(DashBoardCommands));
            }
        }

        /// <summary>
        /// Gets the command which the indicate the value cell tooltip in Olap grid.
        /// </summary>
        public static RoutedUICommand ShowOlapGridValueCellTooltip
        {
            get
            {
                return DashBoardCommands._showOlapGridValueCellTooltip = DashBoardCommands._showOlapGridValueCellTooltip ??
                            new RoutedUICommand("ShowOlapGridValueCellTooltip", "ShowOlapGridValueCellTooltip", typeof(DashBoardCommands));
            }

        }

        /// <summary>
        /// Gets the command which used for to change the olap grid layout.
        /// </summary>
        public static RoutedUICommand OlapGridLayout
        {
            get
            {
                return DashBoardCommands._olapGridLayout = DashBoardCommands._olapGridLayout ??
                            new RoutedUICommand("OlapGridLayout", "OlapGridLayout", typeof(DashBoardCommands));
            }

        }

        /// <summary>
        /// Gets the command which the freeze olap grid header.
        /// </summary>
        public static RoutedUICommand FreezeOlapGridHeader
        {
            get
            {
                // The backing field is plural, but the command name is the singular
                // "FreezeOlapGridHeader".
                return DashBoardCommands._freezeOlapGridHeaders = DashBoardCommands._freezeOlapGridHeaders ??
                            new RoutedUICommand("FreezeOlapGridHeader", "FreezeOlapGridHeader", typeof(DashBoardCommands));
            }

        }

        /// <summary>
        /// Gets the command which used for to apply olap chart type.
        /// </summary>
        public static RoutedUICommand SelectOlapChartType
        {
            get
            {
                return DashBoardCommands._selectOlapChartType = DashBoardCommands._selectOlapChartType ??
                            new RoutedUICommand("SelectOlapChartType", "SelectOlapChartType", typeof(DashBoardCommands));
            }

        }

        /// <summary>
        /// Gets the command which used for to apply theme.
        /// </summary>
        public static RoutedUICommand SelectTheming
        {
            get
            {
                return DashBoardCommands._selectTheming = DashBoardCommands._selectTheming ??
                            new RoutedUICommand("SelectTheming", "SelectTheming", typeof(DashBoardCommands));
            }

        }


        /// <summary>
        /// Gets the command which used for to apply olap chart palette.
        /// </summary>
        public static RoutedUICommand SelectOlapChartPalette
        {
            get
            {
                return DashBoardCommands._selectOlapChartPalette = DashBoardCommands._selectOlapChartPalette ??
                            new RoutedUICommand("SelectOlapChartPalette", "SelectOlapChartPalette", typeof(DashBoardCommands));
            }

        }

        /// <summary>
        /// Gets the command which indicate legend visiblity.
        /// </summary>
        public static RoutedUICommand ShowLegend
        {
            get
            {
                return DashBoardCommands._showLegend = DashBoardCommands._showLegend ??
                            new RoutedUICommand("ShowLegend", "ShowLegend", typeof(DashBoardCommands));
            }

        }

        /// <summary>
        /// Gets the command which loads the virtual table.
        /// </summary>
        public static RoutedUICommand LoadVirtualTable
        {
            get
            {
                return DashBoardCommands._loadVirtualTable = DashBoardCommands._loadVirtualTable ??
                            new RoutedUICommand("LoadVirtualTable", "LoadVirtualTable", typeof(DashBoardCommands));
            }
        }

        /// <summary>
        /// Gets the command which loads the gauge.
        /// </summary>
        public static RoutedUICommand LoadGauge
        {
            get
            {
                // This instance is distinct from LoadOlapGauge. Each needs its own binding to be
                // handled.
                return DashBoardCommands._loadGauge = DashBoardCommands._loadGauge ??
                            new RoutedUICommand("LoadGauge", "LoadGauge", typeof(DashBoardCommands));
            }
        }

        /// <summary>
        /// Gets the command which used for to change the gauge frame type.
        /// </summary>
        public static RoutedUICommand GaugeFrameType
        {
            get
            {
                // This instance is distinct from OlapGaugeFrameType.
                return DashBoardCommands._gaugeFrameType = DashBoardCommands._gaugeFrameType ??
                            new RoutedUICommand("GaugeFrameType", "GaugeFrameType", typeof(DashBoardCommands));
            }
        }


        /// <summary>
        /// Gets the command which performs PivotGrid operation on dashboard view.
        /// </summary>
        public static RoutedUICommand LoadPivotGrid
        {
            get
            {
                // This is a separate instance from LoadDashboardGrid and LoadOlapGrid.
                return DashBoardCommands._loadPivotGrid = DashBoardCommands._loadPivotGrid ??
                            new RoutedUICommand("LoadPivotGrid", "LoadPivotGrid", typeof(DashBoardCommands));
            }
        }

        /// <summary>
        /// Gets the command which enables or disables animation.
        /// </summary>
        public static RoutedUICommand EnableChartAnimation
        {
            get
            {
                // This command, AnimateOnebyOne and AnimateOption are three independent instances.
                // None of them invokes another.
                return DashBoardCommands._enableChartAnimation = DashBoardCommands._enableChartAnimation ??
                              new RoutedUICommand("EnableChartAnimation", "EnableChartAnimation", typeof(DashBoardCommands));
            }
        }

        /// <summary>
        /// Gets the command which enables or disables animateOnebyOne.
        /// </summary>
        public static RoutedUICommand AnimateOnebyOne
        {
            get
            {
                return DashBoardCommands._animateOnebyOne = DashBoardCommands._animateOnebyOne ??
                              new RoutedUICommand("AnimateOnebyOne", "AnimateOnebyOne", typeof(DashBoardCommands));
            }
        }

        /// <summary>
        /// Gets the command which enables animateOption.
        /// </summary>
        public static RoutedUICommand AnimateOption
        {
            get
            {
                return DashBoardCommands._animateOption = DashBoardCommands._animateOption ??
                              new RoutedUICommand("AnimateOption", "AnimateOption", typeof(DashBoardCommands));
            }
        }

        /// <summary>
        /// Gets the RunCommand.
        /// </summary>
        public static RoutedUICommand RunCommand
        {
            get
            {
                // The unqualified field name refers to the same static field as the qualified form
                // used elsewhere, so this creates the command once in the same way.
                return _runCommand = _runCommand ??
                              new RoutedUICommand("RunCommand", "RunCommand", typeof(DashBoardCommands));
            }
        }

        /// <summary>
        /// Gets the command which is used to save design.
        /// </summary>
        public static RoutedUICommand DashoboardSaveCommand
        {
            get
            {
                // The name string matches the property's spelling, "DashoboardSaveCommand", and
                // not the backing field name. Lookups by Name must use this string.
                return DashBoardCommands._dashboardSaveCommand = DashBoardCommands._dashboardSaveCommand ??
                             new RoutedUICommand("DashoboardSaveCommand", "DashoboardSaveCommand", typeof(DashBoardCommands));
            }
        }

        /// <summary>
        /// Gets the command which perform operation in pivot table check options.
        /// </summary>
        public static RoutedUICommand PivotCheckOptionsCommand
        {
            get
            {
                // This is separate from GridCheckOptionsCommand, so pivot and grid check options
                // are handled by different bindings.
                return DashBoardCommands._pivotCheckOptionsCommand = DashBoardCommands._pivotCheckOptionsCommand ??
                              new RoutedUICommand("PivotCheckOptionsCommand", "PivotCheckOptionsCommand", typeof(DashBoardCommands));
            }
        }

		/// <summary>
		/// Gets the command which perform operation in grid table check options.
		/// </summary>
		public static RoutedUICommand GridCheckOptionsCommand
		{
			get
			{
				// This is a distinct instance from PivotCheckOptionsCommand.
				return DashBoardCommands._gridCheckOptionsCommand = DashBoardCommands._gridCheckOptionsCommand ??
							  new RoutedUICommand("GridCheckOptionsCommand", "GridCheckOptionsCommand", typeof(DashBoardCommands));
			}

        }

        /// <summary>
        /// Gets the command which use to add map options.
        /// </summary>
        public static RoutedUICommand MapOptionsCommand
        {
            get
            {
                return DashBoardCommands._mapOptionsCommand = DashBoardCommands._mapOptionsCommand ??
                             new RoutedUICommand("MapOptionsCommand", "MapOptionsCommand", typeof(DashBoardCommands));
            }
        }

    }
}
