/*
 * Templated control that shows one of two dataset views: a CubeDimensionBrowser bound to an
 * OlapDataManager for multidimensional data, or a TreeView listing relational SchemaInfo items.
 * Both views are template parts found in OnApplyTemplate, which pushes any property values already
 * set onto them. After that, the property-changed callbacks update the parts directly, and they do
 * nothing while the parts are still missing. IsOlapDataSource chooses which view is visible.
 * Dragging the tree's selected item with the left button starts a move drag-and-drop that carries
 * that item.
 */
using Syncfusion.Olap.Enums;
using Syncfusion.Olap.Helpers;
using Syncfusion.Olap.Manager;
using Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses;
using Syncfusion.Windows.Controls.Olap.Dashboard.Helper;
using Syncfusion.Windows.Tools.Controls;
using Syncfusion.Windows.Tools.Olap;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Syncfusion.Windows.Controls.Olap.Dashboard
{
    /// <summary>
    /// Dataset Designer is the main class that supports Relational Datasource and Multidimentional Datasource.
    /// </summary>
    public class DatasetDesigner : Control
    {
        public static readonly DependencyProperty OlapDataManagerProperty =
                                                      DependencyProperty.Register("OlapDataManager", typeof(OlapDataManager),
                                                      typeof(DatasetDesigner), new UIPropertyMetadata(null, OnOlapDataManagerChanged));
        public static readonly DependencyProperty RelationalDataSourceProperty =
                                                       DependencyProperty.Register("RelationalDataSource", typeof(List<SchemaInfo>),
                                                       typeof(DatasetDesigner), new UIPropertyMetadata(null, OnRelationalDataSourceChanged));

        public static readonly DependencyProperty IsOlapDataSourceProperty =
                                             DependencyProperty.Register("IsOlapDataSource", typeof(bool), typeof(DatasetDesigner),
                                             new UIPropertyMetadata(false, OnIsOlapDataSourceChanged));


        #region Constructor
        static DatasetDesigner()
        {
            // Points the default style key at this type, so the theme style for DatasetDesigner
            // supplies the template. Without it the template parts would not be found and both
            // part properties would stay null.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DatasetDesigner), 
            new FrameworkPropertyMetadata(typeof(DatasetDesigner)));
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets an instance of <see cref="CubeDimensionBrowser"/>
        /// </summary>
        internal CubeDimensionBrowser CubeDimensionBrowser
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets TreeView DataSetSchemas.
        /// </summary>
        private TreeView DataSetSchemas
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the OLAP data manager.
        /// </summary>
        public OlapDataManager OlapDataManager
        {
            get { return (OlapDataManager)this.GetValue(OlapDataManagerProperty); }
            set { this.SetValue(OlapDataManagerProperty, value); }
        }

        /// <summary>
        /// Gets or sets the relational data source.
        /// </summary>
        public List<SchemaInfo> RelationalDataSource
        {
            get { return (List<SchemaInfo>)this.GetValue(RelationalDataSourceProperty); }
            set { this.SetValue(RelationalDataSourceProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the data source is OLAP.
        /// </summary>
        public bool IsOlapDataSource
        {
            get { return (bool)this.GetValue(IsOlapDataSourceProperty); }
            set { this.SetValue(IsOlapDataSourceProperty, value); }
        }

        #endregion

        #region Method

        /// <summary>
        /// indicates when Apply Template
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // The manager is assigned here as well as in the callback, because it may have been
            // set before the template existed, when the callback had no browser to update.
            this.CubeDimensionBrowser = this.GetTemplateChild("PART_CubeDimensionBrowser") as CubeDimensionBrowser;
            if (this.CubeDimensionBrowser != null && this.OlapDataManager != null)
            {
                this.CubeDimensionBrowser.OlapDataManager = this.OlapDataManager;
            }

            this.DataSetSchemas = this.GetTemplateChild("DataSet_Schemas") as TreeView;

            if (DataSetSchemas != null)
            {
                // For the same reason, a source set before the template was applied is handed to
                // the tree now.
                this.DataSetSchemas.ItemsSource = this.RelationalDataSource;
                DataSetSchemas.MouseMove += new MouseEventHandler(DataSet_Schemas_MouseMove);
                // Only the relational case is applied here. When IsOlapDataSource is already true,
                // the visibilities come from the template until the property changes again.
                if (!this.IsOlapDataSource)
                {
                    this.DataSetSchemas.Visibility = Visibility.Visible;
                    if (this.CubeDimensionBrowser != null)
                    {
                        this.CubeDimensionBrowser.Visibility = Visibility.Collapsed;
                    }
                }
            }

        }

        /// <summary>
        /// A change made before OnApplyTemplate creates the browser is applied there instead.
        /// </summary>
        private static void OnOlapDataManagerChanged(DependencyObject depObject, DependencyPropertyChangedEventArgs args)
        {
            DatasetDesigner designer = depObject as DatasetDesigner;
            if (designer != null && designer.CubeDimensionBrowser != null)
            {
                designer.CubeDimensionBrowser.OlapDataManager = args.NewValue as OlapDataManager;
            }
        }

        private static void OnRelationalDataSourceChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs args)
        {
            DatasetDesigner designer = dependencyObject as DatasetDesigner;
            if (designer != null && designer.DataSetSchemas != null)
            {
                // This also makes the tree visible without checking IsOlapDataSource or collapsing
                // the browser, so setting a relational source while the OLAP view is shown leaves
                // both views visible.
                designer.DataSetSchemas.ItemsSource = args.NewValue as List<SchemaInfo>;
                designer.DataSetSchemas.Visibility = Visibility.Visible;
            }
        }

        private static void OnIsOlapDataSourceChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs args)
        {
            DatasetDesigner designer = dependencyObject as DatasetDesigner;
            // Both parts must exist. A change made before the template is applied is picked up by
            // OnApplyTemplate only when the new value is false.
            if (designer != null && designer.CubeDimensionBrowser != null && designer.DataSetSchemas != null)
            {
                if ((bool)args.NewValue)
                {
                    designer.CubeDimensionBrowser.Visibility = Visibility.Visible;
                    designer.DataSetSchemas.Visibility = Visibility.Collapsed;
                    return;
                }

                designer.CubeDimensionBrowser.Visibility = Visibility.Collapsed;
                designer.DataSetSchemas.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Event is invoked when DataSet Schemas Mouse Move.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">The instance containing the event data.</param>
        private void DataSet_Schemas_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                try
                {
                    // Presses that land on a Thumb, such as the tree's scroll bar thumb, are
                    // skipped, so dragging the scroll bar does not start a drag-and-drop.
                    if (!(e.OriginalSource is Thumb))
                    {
                        TreeView parent = (TreeView)sender;

                        var treeView = sender as TreeView;
                        if (treeView != null)
                        {
                            // The dragged data is the selected data item taken from ItemsSource,
                            // not its TreeViewItem container. Nothing is dragged when no item is
                            // selected.
                            object treeViewItem = treeView.SelectedItem;

                            if (treeViewItem != null)
                            {
                                // DoDragDrop does not return until the drop ends or is cancelled,
                                // and it offers only a move.
                                DragDrop.DoDragDrop(parent, treeViewItem, DragDropEffects.Move);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception thrown while starting the drag is shown to the user in a
                    // message box instead of propagating out of the handler.
                    MessageBox.Show(ex.Message, "Exception Message");
                }
            }
        }
        #endregion      
    }
}
