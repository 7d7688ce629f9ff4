/*
 * A dialog that edits how map shapes are drawn: selected-shape color, fill, stroke color, stroke
 * thickness and whether shapes can be selected. The constructor takes the map's ShapeSetting, or a
 * new one, and copies each brush's color into a color picker. On OK the picker colors are turned
 * back into new solid brushes and stored with the thickness and selection flag. Cancel closes with
 * DialogResult false and writes nothing.
 */
namespace Syncfusion.Windows.Controls.Olap.Dashboard
{
    #region NameSpaces

    using Syncfusion.UI.Xaml.Maps;
    using Syncfusion.Windows.Controls.Olap.Dashboard.Controls;
    using Syncfusion.Windows.Shared;
    using System.Windows;
    using System.Windows.Media;
    #endregion

    /// <summary>
    /// Interaction logic for ShapeSettingWindow.xaml
    /// </summary>
    public partial class ShapeSettingWindow : ChromelessWindow
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets ShapeSetting
        /// </summary>
        internal ShapeSetting ShapeSetting { get; set; }
        internal bool EnableShapeSelection { get; set; }
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor for Shape Settings window.
        /// </summary>
        /// <param name="mapControl">Map control.</param>
        internal ShapeSettingWindow(DashboardMap mapControl)
        {
            InitializeComponent();
            this.ShapeSetting = new ShapeSetting();
            if (mapControl.ShapeSetting != null)
            {
                // The selection flag is copied from the map only when the map has a shape setting;
                // otherwise it stays false and the checkbox starts unchecked.
                this.EnableShapeSelection = mapControl.EnableShapeSelection;
                this.ShapeSetting = mapControl.ShapeSetting;
            }
            else
            {
                this.ShapeSetting = new ShapeSetting();
            }
            this.cbShapeSelection.IsChecked = EnableShapeSelection;
            // The pickers work on Color values while the setting holds Brushes, so each brush is
            // read as a SolidColorBrush to get its color.
            this.cpSelectedShape.Color = (this.ShapeSetting.SelectedShapeColor as SolidColorBrush).Color;
            this.cpShapeFill.Color = (this.ShapeSetting.ShapeFill as SolidColorBrush).Color;
            this.cpShapeStorke.Color = (this.ShapeSetting.ShapeStroke as SolidColorBrush).Color;
            this.udStorkeThickness.Value = this.ShapeSetting.ShapeStrokeThickness;
        }
        #endregion

        /// <summary>
        /// Close the window.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">Event args.</param>
        private void OKBtn_Click(object sender, RoutedEventArgs e)
        {
            this.EnableShapeSelection = this.cbShapeSelection.IsChecked.Value;
            // A new brush is created for each property rather than editing the old one. Rebuilding
            // it channel by channel keeps the picker's alpha as well as its RGB.
            this.ShapeSetting.SelectedShapeColor = new SolidColorBrush(Color.FromArgb(this.cpSelectedShape.Color.A, this.cpSelectedShape.Color.R, this.cpSelectedShape.Color.G, this.cpSelectedShape.Color.B));
            this.ShapeSetting.ShapeFill = new SolidColorBrush(Color.FromArgb(this.cpShapeFill.Color.A, this.cpShapeFill.Color.R, this.cpShapeFill.Color.G, this.cpShapeFill.Color.B));
            this.ShapeSetting.ShapeStroke = new SolidColorBrush(Color.FromArgb(this.cpShapeStorke.Color.A, this.cpShapeStorke.Color.R, this.cpShapeStorke.Color.G, this.cpShapeStorke.Color.B));
            // The nullable spinner value is cast to double for the thickness property.
            this.ShapeSetting.ShapeStrokeThickness = (double)this.udStorkeThickness.Value;
            this.DialogResult = true;
        }

        /// <summary>
        /// Close the window.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">Event args.</param>
        private void CancelKBtn_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
