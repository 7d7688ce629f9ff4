/*
 * A dialog that edits a map's bubble marker settings. The constructor loads the map's existing
 * BubbleSetting, or a new default one, into the size spinners and four range rows. Each row has a
 * checkbox, a color picker and a From value. The OK handler writes the spinner and row values back
 * into that same BubbleSetting object, records the enable-markers checkbox in
 * EnableBubbleSettings, and closes with DialogResult true. Cancel only closes with false, so
 * anything read from the dialog afterwards keeps its loaded values.
 */
namespace Syncfusion.Windows.Controls.Olap.Dashboard
{
    #region NameSpaces
    using Syncfusion.UI.Xaml.Maps;
    using Syncfusion.Windows.Controls.Olap.Dashboard.Controls;
    using Syncfusion.Windows.Shared;
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using System.Windows.Automation;
    using System.Windows.Automation.Peers;
    using System.Windows.Media.Effects;
    #endregion

    /// <summary>
    /// Interaction logic for BubbleSettingWindow.xaml
    /// </summary>
    public partial class BubbleSettingWindow : ChromelessWindow
    {
        #region Public Properties

        /// <summary>
        /// Gets or Sets BubbleSetting
        /// </summary>
        internal BubbleMarkerSetting BubbleSetting { get; set; }
        /// <summary>
        /// Only the OK handler sets this flag, from the enable-markers checkbox, so it stays false
        /// until OK is clicked.
        /// </summary>
        internal bool EnableBubbleSettings { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor for BubbleSetting Window.
        /// </summary>
        /// <param name="mapControl">Map control.</param>
        internal BubbleSettingWindow(DashboardMap mapControl)
        {
            InitializeComponent();
            // The enable checkbox starts checked only if the map already has a bubble setting;
            // otherwise the controls show the defaults of a fresh BubbleMarkerSetting.
            if (mapControl.BubbleSetting != null)
            {
                this.BubbleSetting = mapControl.BubbleSetting;
                this.cbEnableMarkers.IsChecked = true;
            }
            else
            {
                this.BubbleSetting = new BubbleMarkerSetting();
                this.cbEnableMarkers.IsChecked = false;
            }
            this.udMaxSize.Value = this.BubbleSetting.MaxSize;
            this.udMinSize.Value = this.BubbleSetting.MinSize;
            // Each mapping at index i fills row i+1, so at most four mappings are shown. For
            // example, three mappings check rows 1 to 3 and leave row 4 unchecked, and a fifth
            // mapping is not shown at all.
            if (this.BubbleSetting.ColorMappings != null && this.BubbleSetting.ColorMappings.Count > 0)
            {
                for (int i = 0; i < this.BubbleSetting.ColorMappings.Count;i++)
                {
                    if (i == 0)
                    {
                        this.cbRange1.IsChecked = true;
                        this.cpRange1.Color = this.BubbleSetting.ColorMappings[i].Color;
                        // Only the mapping's color and its From bound are loaded; From is read by
                        // casting the mapping to RangeColorMapping.
                        this.txtRange1.Value = (this.BubbleSetting.ColorMappings[i] as RangeColorMapping).From;
                    }
                    else if (i == 1)
                    {
                        this.cbRange2.IsChecked = true;
                        this.cpRange2.Color = this.BubbleSetting.ColorMappings[i].Color;
                        this.txtRange2.Value = (this.BubbleSetting.ColorMappings[i] as RangeColorMapping).From;
                    }
                    else if (i == 2)
                    {
                        this.cbRange3.IsChecked = true;
                        this.cpRange3.Color = this.BubbleSetting.ColorMappings[i].Color;
                        this.txtRange3.Value = (this.BubbleSetting.ColorMappings[i] as RangeColorMapping).From;
                    }
                    else if (i == 3)
                    {
                        this.cbRange4.IsChecked = true;
                        this.cpRange4.Color = this.BubbleSetting.ColorMappings[i].Color;
                        this.txtRange4.Value = (this.BubbleSetting.ColorMappings[i] as RangeColorMapping).From;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Close the window.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">Event args.</param>
        private void OKBtn_Click(object sender, RoutedEventArgs e)
        {
            // The spinner values are nullable and are cast to double to fit the setting's size
            // properties.
            this.BubbleSetting.MaxSize = (double)this.udMaxSize.Value;
            this.BubbleSetting.MinSize = (double)this.udMinSize.Value;
            // Mappings are added in row order 1 to 4, not sorted by value. If rows 1 and 3 are
            // checked, row 3's range becomes index 1 and appears in row 2 when the dialog is
            // reopened.
            ObservableCollection<ColorMapping> collection = new ObservableCollection<ColorMapping>();
            if (this.cbRange1.IsChecked == true && this.cbRange1.IsChecked == true)
            {
                collection.Add(new RangeColorMapping() { Color = this.cpRange1.Color, From = this.txtRange1.Value.Value });
            }
            if (this.cbRange2.IsChecked == true && this.cbRange2.IsChecked == true)
            {
                collection.Add(new RangeColorMapping() { Color = this.cpRange2.Color, From = this.txtRange2.Value.Value });
            }
            if (this.cbRange3.IsChecked == true && this.cbRange3.IsChecked == true)
            {
                collection.Add(new RangeColorMapping() { Color = this.cpRange3.Color, From = this.txtRange3.Value.Value });
            }
            if (this.cbRange4.IsChecked == true && this.cbRange4.IsChecked == true)
            {
                collection.Add(new RangeColorMapping() { Color = this.cpRange4.Color, From = this.txtRange4.Value.Value });
            }
            // The old mappings are replaced only when at least one row is checked, so unchecking
            // every row leaves the previous mappings in place.
            if (collection.Count > 0)
            {
                this.BubbleSetting.ColorMappings = collection;
            }
            // The enable state is kept apart from BubbleSetting, which is updated even when
            // markers are unchecked.
            this.EnableBubbleSettings = this.cbEnableMarkers.IsChecked.Value;
            // Setting DialogResult closes the modal window and makes ShowDialog return true.
            this.DialogResult = true;
        }

        /// <summary>
        /// Close the window.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">Event args.</param>
        private void CancelKBtn_Click(object sender, RoutedEventArgs e)
        {
            // The dialog closes without writing anything back to BubbleSetting or
            // EnableBubbleSettings.
            this.DialogResult = false;
        }
    }
}
