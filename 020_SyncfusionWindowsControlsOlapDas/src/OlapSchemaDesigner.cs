/*
 * Hosts three drag-and-drop axis builders for column, row and slicer, plus their labels, all taken
 * from the control template, and gives them one shared OlapDataManager. OnApplyTemplate looks up
 * the template parts, hands each builder the current manager, and hooks a drop check. After that,
 * later changes to the OlapDataManager property are passed on to the builders by the
 * property-change callback. The drop check rejects items dragged from a cube browser whose manager
 * has a different name.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Syncfusion.Olap.Manager;
using Syncfusion.Charts;
using Syncfusion.Windows.Tools.Olap;
using Syncfusion.UI.Xaml.Grid;
using System.ComponentModel;
using SWC = System.Windows.Controls;

namespace Syncfusion.Windows.Controls.Olap.Dashboard
{
    public class OlapSchemaDesigner : Control
    {
        #region Dependency property registration

        /// <summary>
        /// The callback copies the new manager into the builders only when the column, row and
        /// slicer builders are all present. Before OnApplyTemplate runs they are null, so
        /// OnApplyTemplate picks up the value instead.
        /// </summary>
        public static readonly DependencyProperty OlapDataManagerProperty =
           DependencyProperty.Register("OlapDataManager", typeof(OlapDataManager), typeof(OlapSchemaDesigner), new UIPropertyMetadata(null, (depObject, args) =>
           {
               var dash = depObject as OlapSchemaDesigner;
               if (dash != null)
               {

                   if (dash.ColumnAxisElementBuilder != null && dash.RowAxisElementBuilder != null && dash.SlicerAxisElementBuilder != null && dash.ColumnAxisElementBuilder != null)
                   {
                       // If the new value is null or not an OlapDataManager, the "as" cast yields
                       // null, and null is what each builder receives.
                       dash.ColumnAxisElementBuilder.OlapDataManager = args.NewValue as OlapDataManager;
                       dash.RowAxisElementBuilder.OlapDataManager = args.NewValue as OlapDataManager;
                       dash.SlicerAxisElementBuilder.OlapDataManager = args.NewValue as OlapDataManager;

                   }
               }
           }));


        static PropertyChangedCallback dataContextChanged = null;

        #endregion

        #region Style registration

        /// <summary>
        /// Makes the control look up its default style by its own type. That style must supply the
        /// PART_ elements read in OnApplyTemplate.
        /// </summary>
        static OlapSchemaDesigner()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(OlapSchemaDesigner), new FrameworkPropertyMetadata(typeof(OlapSchemaDesigner)));
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// These six properties are set only from template parts. Each is null until the template
        /// is applied, or when its part is missing or of another type.
        /// </summary>
        [Browsable(false)]
        public TextBlock ColumnAxisTextBlock { get; internal set; }

        [Browsable(false)]
        public TextBlock RowAxisTextBlock { get; internal set; }

        [Browsable(false)]
        public TextBlock SlicerAxisTextBlock { get; internal set; }

        [Browsable(false)]
        public AxisElementBuilder ColumnAxisElementBuilder { get; internal set; }

        [Browsable(false)]
        public AxisElementBuilder RowAxisElementBuilder { get; internal set; }

        [Browsable(false)]
        public AxisElementBuilder SlicerAxisElementBuilder { get; internal set; }

        #endregion

        #region Protected

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // In design mode nothing is fetched, so all six properties stay null and the manager
            // callback does nothing.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                // The "Categorical" parts back the column axis, and the "Series" parts back the
                // row axis.
                this.ColumnAxisTextBlock = this.GetTemplateChild("PART_CategoricalAxisTextBlock") as TextBlock;
                this.RowAxisTextBlock = this.GetTemplateChild("PART_SeriesAxisTextBlock") as TextBlock;
                this.SlicerAxisTextBlock = this.GetTemplateChild("PART_SlicerAxisTextBlock") as TextBlock;
                this.ColumnAxisElementBuilder = this.GetTemplateChild("PART_CategoricalAxisElementBuilder") as AxisElementBuilder;
                if (this.ColumnAxisElementBuilder != null)
                {
                    this.ColumnAxisElementBuilder.OlapDataManager = this.OlapDataManager;
                    // All three builders share this PreviewDrop handler, so the same data-source
                    // check covers every axis.
                    this.ColumnAxisElementBuilder.PreviewDrop += AxisElementBuilder_PreviewDrop;
                }
                this.RowAxisElementBuilder = this.GetTemplateChild("PART_SeriesAxisElementBuilder") as AxisElementBuilder;
                if (this.RowAxisElementBuilder != null)
                {
                    this.RowAxisElementBuilder.OlapDataManager = this.OlapDataManager;
                    this.RowAxisElementBuilder.PreviewDrop += AxisElementBuilder_PreviewDrop;
                }
                this.SlicerAxisElementBuilder = this.GetTemplateChild("PART_SlicerAxisElementBuilder") as AxisElementBuilder;
                if (this.SlicerAxisElementBuilder != null)
                {
                    this.SlicerAxisElementBuilder.OlapDataManager = this.OlapDataManager;
                    this.SlicerAxisElementBuilder.PreviewDrop += AxisElementBuilder_PreviewDrop;
                }
            }

        }

        /// <summary>
        /// Setting Handled in this tunnelling preview stops the drop before the builder's normal
        /// Drop handling, and the user is shown a message.
        /// </summary>
        void AxisElementBuilder_PreviewDrop(object sender, DragEventArgs e)
        {

            // Only payloads stored under "DragSource" as a CubeDimensionBrowser are checked. Other
            // drags pass through unchanged, and so does every drop while this control has no
            // manager.
            var dataSource = e.Data.GetData("DragSource") as CubeDimensionBrowser;
            if (dataSource != null && OlapDataManager!=null)
            {
                var olapmgr = dataSource.OlapDataManager as OlapDataManager;
                // Managers are compared by Name, not by reference. For example, two distinct
                // managers both named "Sales" count as the same source and the drop proceeds. A
                // browser whose manager is null also passes.
                if (olapmgr != null && olapmgr.Name != OlapDataManager.Name)
                {
                    e.Handled = true;
                    MessageBox.Show("You are trying drop element from different datasource.");
                }
            }
        }

        #endregion

        #region Public properties
        /// <summary>
        /// CLR wrapper over the dependency property. Setting it runs the change callback registered
        /// above.
        /// </summary>
        public OlapDataManager OlapDataManager
        {
            get { return (OlapDataManager)GetValue(OlapDataManagerProperty); }
            set { SetValue(OlapDataManagerProperty, value); }
        }
        #endregion
    }
}
