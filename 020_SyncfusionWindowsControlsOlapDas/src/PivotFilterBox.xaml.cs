/*
 * Provides a WPF drop area for pivot filter fields and the split buttons that open filter popups
 * for each dropped field. Dragged SchemaInfo items are accepted only when they come from the same
 * data source as the attached RelationalDataEngine. Each accepted item is added to the engine's
 * active report filters and to the local SchemaInfos list that the ListBox displays. Distinct
 * values for a field are read from PivotControl.ItemSource through a PropertyDescriptor and cached
 * in Filters by header. FilterSplitButton reaches back through Host to open that cached
 * collection, or to remove the field from the box, the report, the cache and the pivot control.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System.ComponentModel;
using Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses;
using System.Windows.Documents;
using System.Collections;
using System.Windows.Media;
using System.Data;
using Syncfusion.PivotAnalysis.Base;
using System.Windows.Input;
using Syncfusion.Windows.Shared.Olap;

namespace Syncfusion.Windows.Controls.Olap.Dashboard
{
    /// <summary>
    /// Interaction logic for PivotFilterBox.xaml
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(false)]
    public partial class PivotFilterBox : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Pivot control whose ItemSource supplies filter values; GetPropertyDescriptor and
        /// GetFilterItem read it without a null check, so it must be set before any filter button
        /// is clicked.
        /// </summary>
        public static readonly DependencyProperty PivotControlProperty =
            DependencyProperty.Register("PivotControl", typeof(Syncfusion.PivotAnalysis.Base.IPivotControl), typeof(PivotFilterBox),
            new UIPropertyMetadata(null));

        private RelationalDataEngine _dataEngine;
        /// <summary>
        /// Fields shown in FilterElementList; its count drives the placeholder adorner.
        /// </summary>
        public ObservableCollection<SchemaInfo> SchemaInfos { get; set; }
        /// <summary>
        /// Cache of value collections keyed by field header, filled on first click of a field's
        /// split button and cleared per field on delete.
        /// </summary>
        public Dictionary<string, FilterItemsCollection> Filters { get; set; }
        public IPivotControl PivotControl
        {
            get { return (IPivotControl)GetValue(PivotControlProperty); }
            set { SetValue(PivotControlProperty, value); }
        }

        public PivotFilterBox()
        {
            this.InitializeComponent();
            // Drop adds fields to the box, and MouseMove starts dragging one back out.
            this.FilterElementList.Drop += new DragEventHandler(FilterElementList_Drop);
            this.FilterElementList.MouseMove += new MouseEventHandler(FilterElementList_MouseMove);
            this.SchemaInfos = new ObservableCollection<SchemaInfo>();
            // The list binds to the same instance that is later cleared and refilled, so the
            // binding never needs resetting.
            this.FilterElementList.ItemsSource = SchemaInfos;
            // Subscribing after the list exists and is bound means the first Add is the first
            // change reported.
            this.SchemaInfos.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(SchemaInfos_CollectionChanged);
            this.Filters = new Dictionary<string, FilterItemsCollection>();
        }

        /// <summary>
        /// Shows the placeholder text when the list becomes empty and removes it when the first
        /// field arrives; counts above one leave the adorner as it is.
        /// </summary>
        void SchemaInfos_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            ObservableCollection<SchemaInfo> box = sender as ObservableCollection<SchemaInfo>;
            if (box != null)
            {
                if (box.Count == 0)
                {
                    this.AddAdorner("Drop filter field here");    
                }
                if (box.Count == 1)
                {
                    this.RemoveAdorner();    
                }
            }
        }

        /// <summary>
        /// Removes every adorner on this control from its adorner layer, not only the placeholder.
        /// </summary>
        private void RemoveAdorner()
        {
            AdornerLayer myAdornerLayer = AdornerLayer.GetAdornerLayer(this);
            Adorner[] adorners = myAdornerLayer.GetAdorners(this);
            if (adorners != null)
            {
                foreach (Adorner a in adorners)
                {
                    myAdornerLayer.Remove(a);
                }
            }
        }

        /// <summary>
        /// Adds the placeholder only when the control has no adorners yet, so emptying the list
        /// twice does not stack two copies.
        /// </summary>
        private void AddAdorner(string adornerText)
        {
            AdornerLayer myAdornerLayer = AdornerLayer.GetAdornerLayer(this);
            Adorner[] adorners = myAdornerLayer.GetAdorners(this);
            if (adorners == null)
            {
                myAdornerLayer.Add(new ListBoxAdorner(this)
                {
                    Content = new TextBlock()
                    {
                        VerticalAlignment = VerticalAlignment.Center,
                        HorizontalAlignment = HorizontalAlignment.Center,
                        Text = adornerText
                    }
                });
            }
        }

        private void FilterElementList_MouseMove(object sender, MouseEventArgs e)
        {
            // A drag starts only while the left button is held during a mouse move.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                try
                {
                    // Only events whose original source is the ListBox element itself start a
                    // drag; the item under the pointer is then found by hit testing.
                    if (e.OriginalSource is ListBox)
                    {
                        var listBox = (ListBox)sender;
                        var data = GetDataFromListBox(listBox, e.GetPosition(listBox));
                        if (data != null)
                            DragDrop.DoDragDrop(listBox, data, DragDropEffects.Move);
                    }
                }
                catch (Exception exp)
                {
                    // Any failure while starting the drag is shown in a message box instead of
                    // being thrown to the caller.
                    System.Windows.MessageBox.Show(exp.Message, "Exception Message");
                }
            }
        }


        void FilterElementList_Drop(object sender, DragEventArgs e)
        {
            // Only SchemaInfo payloads are handled; anything else dropped here is ignored.
            var data = e.Data.GetData(typeof(SchemaInfo));
            if (data is SchemaInfo)
            {
                var schemaInfo = data as SchemaInfo;

                // A field from a different data source than the attached engine is rejected, as is
                // any drop made before DataEngine is set.
                if (this.DataEngine != null && this.DataEngine.DataSourceName == schemaInfo.DataSourceName)
                {
                    // Only items whose SchemaInfos list is non-null and empty are accepted, so
                    // nodes with children are not dropped as filters.
                    if (schemaInfo.SchemaInfos != null && schemaInfo.SchemaInfos.Count == 0)
                    {
                        //Added to support same schemainfo obj used multiple times, like date hierarchy. 
                        //It cannot be added in multiple filter area. 
                        var findColumn = this.DataEngine.ActiveReport.ColumnElements.All(i => i.Header != schemaInfo.Header && i.Key != schemaInfo.Key);
                        // The report's filter list gets the field only if no column, row or
                        // calculation element shares its header or its key; one match on either
                        // blocks the add.
                        if (findColumn)
                        {
                            var findRow = this.DataEngine.ActiveReport.RowElements.All(i => i.Header != schemaInfo.Header && i.Key != schemaInfo.Key);
                            if (findRow)
                            {
                                var findCalc = this.DataEngine.ActiveReport.Calculations.All(i => i.Header != schemaInfo.Header && i.Key != schemaInfo.Key);
                                if (findCalc)
                                    this.DataEngine.ActiveReport.FilterElements.Add(schemaInfo);
                            }
                        }

                        // The visible list is checked separately and by header only, so a field
                        // already placed on another axis can still appear here.
                        var findFilter = this.SchemaInfos.All(i => i.Header != schemaInfo.Header);
                        if (findFilter)
                            this.SchemaInfos.Add(schemaInfo);

                        // Listeners are notified after every accepted drop, even when neither list
                        // changed.
                        this.DataEngine.NotifyOnActiveColumnsChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Finds the property named fieldName on the first item of the pivot source, or returns
        /// null when the source is not enumerable, is empty, or has no such property.
        /// </summary>
        internal PropertyDescriptor GetPropertyDescriptor(string fieldName)
        {
            IEnumerable source = null;
            // A DataTable is read through its DefaultView, so items are row views whose
            // descriptors are the table's columns.
            if (this.PivotControl.ItemSource is DataTable)
            {
                source = (this.PivotControl.ItemSource as DataTable).DefaultView as IEnumerable;
            }
            else
            {
                source = this.PivotControl.ItemSource as IEnumerable;
            }
            if (source != null)
            {
                Object firstElement = null;
                // Only the first item is read; every item is assumed to expose the same
                // properties.
                foreach (object element in source)
                {
                    firstElement = element;
                    break;
                }

                if (firstElement != null)
                {
                    PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(firstElement);
                    // The name match uses string equality, so it is case-sensitive.
                    var findProp = pdc.Cast<PropertyDescriptor>()
                        .Where(p => p.Name == fieldName)
                        .FirstOrDefault();
                    return findProp;
                }
                else if (firstElement == null && fieldName != null)
                {
                    Type type = null;
                    {
                        type = source.GetType().GetProperties()[1].PropertyType;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Builds the distinct values of one property across every item in the pivot source.
        /// </summary>
        internal PivotAnalysis.Base.FilterItemsCollection GetFilterItem(PropertyDescriptor propertyDescriptor)
        {
            PivotAnalysis.Base.FilterItemsCollection itemsCollection = new PivotAnalysis.Base.FilterItemsCollection();
            IEnumerable source = null;
            if (this.PivotControl.ItemSource is DataTable)
            {
                source = (this.PivotControl.ItemSource as DataTable).DefaultView as IEnumerable;
            }
            else
            {
                source = this.PivotControl.ItemSource as IEnumerable;
            }
            foreach (object data in source)
            {
                // FilterProperty is set inside the loop, so on an empty source the returned
                // collection has no FilterProperty.
                itemsCollection.FilterProperty = propertyDescriptor;
                // Numeric and DateTime values become keys through ToString; for example, the int
                // 42 gives the key "42".
                if (propertyDescriptor.PropertyType == typeof(Int32) || propertyDescriptor.PropertyType == typeof(double) ||
                    propertyDescriptor.PropertyType == typeof(float) || propertyDescriptor.PropertyType == typeof(decimal)
                    || propertyDescriptor.PropertyType == typeof(short) || propertyDescriptor.PropertyType == typeof(long)
                    || propertyDescriptor.PropertyType == typeof(DateTime))
                {
                    itemsCollection.AddIfUnique(new FilterItemElement() 
                    { 
                        Key = propertyDescriptor.GetValue(data).ToString()
                    });
                }
                else
                    itemsCollection.AddIfUnique(new FilterItemElement() { Key = propertyDescriptor.GetValue(data) as string });
            }
            itemsCollection.Reverse();
            return itemsCollection;
        }

        // This method gets the list box item under the given point.
        private static object GetDataFromListBox(ListBox source, Point point)
        {

            // Hit-tests the point and walks up the visual tree until an element maps to a data
            // item through the ItemContainerGenerator.
            UIElement element = source.InputHitTest(point) as UIElement;

            if (element != null)
            {
                object data = DependencyProperty.UnsetValue;
                while (data == DependencyProperty.UnsetValue)
                {
                    data = source.ItemContainerGenerator.ItemFromContainer(element);
                    if (data == DependencyProperty.UnsetValue)
                        element = VisualTreeHelper.GetParent(element) as UIElement;

                    // Reaching the ListBox itself means the point is not over any item, so null is
                    // returned.
                    if (element == source)
                        return null;
                }
                return data != DependencyProperty.UnsetValue ? data : null;
            }
            return null;
        }

        /// <summary>
        /// Assigning an engine subscribes to its report changes and reloads the list from its
        /// active report.
        /// </summary>
        public RelationalDataEngine DataEngine
        {
            get { return _dataEngine; }
            set 
            { 
                _dataEngine = value;
                if (_dataEngine != null)
                {
                    // Removing before adding keeps one subscription when the same engine is
                    // assigned more than once.
                    this.DataEngine.ReportChanged -= new RelationalDataEngine.ReportChangedEventHandler(DataEngine_ReportChanged);
                    this.DataEngine.ReportChanged += new RelationalDataEngine.ReportChangedEventHandler(DataEngine_ReportChanged);
                    this.RefreshAxisElement(this.DataEngine);
                }
            }            
        }

        /// <summary>
        /// Stores the new report on the engine that raised the event, then rebuilds the list from
        /// it.
        /// </summary>
        void DataEngine_ReportChanged(object sender, ReportEventArgs args)
        {
            RelationalDataEngine perspective = sender as RelationalDataEngine;
            if (perspective != null)
            {
                perspective.ActiveReport = args.Report;
                this.RefreshAxisElement(perspective);
            }
        }

        private void RefreshAxisElement(RelationalDataEngine dataEngine)
        {
            RelationalReport report = dataEngine.ActiveReport;
            if (report != null)
            {
                // Clearing raises the change event with a count of zero, which adds the
                // placeholder; the first Add then removes it again.
                this.SchemaInfos.Clear();
                foreach (SchemaInfo element in report.FilterElements)
                {
                    this.SchemaInfos.Add(element);
                }
            }
        }
    }

    /// <summary>
    /// Button bound to one filter field of a Host box, whose template parts open the value popup
    /// and delete the field.
    /// </summary>
    public class FilterSplitButton : Button
    {
        public FilterSplitButton()
        {
            this.DefaultStyleKey = typeof(FilterSplitButton);
        }

        internal Button InternalButton { get; set; }
        internal Button SplitButton { get; set; }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Template parts are looked up by name and may be missing, so each one is null-checked
            // before use.
            this.SplitButton = this.GetTemplateChild("PART_SplitButton") as Button;
            var popup = this.GetTemplateChild("PART_Popup") as System.Windows.Controls.Primitives.Popup;
            var deleteButton = this.GetTemplateChild("PART_Delete") as Button;
            var moveUp = this.GetTemplateChild("PART_Moveup") as Button;
            var moveDown = this.GetTemplateChild("PART_Movedown") as Button;
            this.InternalButton = this.GetTemplateChild("Part_InternalButton") as Button;

            if (this.SplitButton != null)
            {
                this.SplitButton.Click += new RoutedEventHandler(SplitButton_Click);
            }


            if (this.InternalButton != null && popup != null)
            {
                new PopupDelayService(this.InternalButton, popup);
                // The delete handler is attached when the popup opens, capturing the delete button
                // found in the template.
                popup.Opened += delegate
                {
                    if (deleteButton != null)
                        deleteButton.Click += new RoutedEventHandler((s, e) =>
                        {
                            // The field is matched by header; if it is no longer in the box the
                            // click does nothing.
                            var findColumn = this.Host.SchemaInfos
                            .FirstOrDefault(i => i.Header == this.SchemaInfoNode.Header);

                            if (findColumn == null)
                                return;

                            if (this.Host.SchemaInfos.Any(i => i.Header == findColumn.Header))
                            {
                                // Deletion undoes every place the field was registered: the box,
                                // the report filters, the cached values and the pivot control's
                                // filter with the same name.
                                this.Host.SchemaInfos.Remove(findColumn);
                                this.Host.DataEngine.ActiveReport.FilterElements.Remove(findColumn);

                                this.Host.Filters.Remove(findColumn.Header);
                                this.Host.PivotControl.Filters.Remove(
                                    this.Host.PivotControl.Filters.FirstOrDefault(i => i.Name == findColumn.Header));
                                this.Host.DataEngine.NotifyOnActiveColumnsChanged();
                            }
                        });
                };
            }
        }

        /// <summary>
        /// Shows a modal filter window for this field, building and caching its value collection on
        /// first use.
        /// </summary>
        private void SplitButton_Click(object sender, RoutedEventArgs e)
        {
            var window = Common.GetParentWindow<Window>(this);
            // Transforming the origin to this element's own space gives (0, 0), which
            // PointToScreen turns into the button's top-left corner on screen.
            var elementAt = this.TransformToVisual(this);

            var newLocation = elementAt.Transform(new Point(0, 0));
            newLocation = this.PointToScreen(newLocation);

            // Values are built only when this header is not cached yet; later clicks reuse the
            // cached collection and its state.
            if (this.Host.Filters.Count == 0 || !this.Host.Filters.ContainsKey(this.SchemaInfoNode.Header))
            {
                var findProperty = this.Host.GetPropertyDescriptor(this.SchemaInfoNode.Header);
                if (findProperty != null)
                {
                    var collection = this.Host.GetFilterItem(findProperty);
                    collection.DisplayHeader = this.SchemaInfoNode.Header;
                    this.Host.Filters.Add(this.SchemaInfoNode.Header, collection);
                }
            }

            // When no property matched the header nothing was cached, so no window is shown.
            if (!this.Host.Filters.ContainsKey(this.SchemaInfoNode.Header))
                return;

            var popup = new FilterPopupWindow(this.Host.PivotControl, this.Host.Filters[this.SchemaInfoNode.Header]);
            Syncfusion.Windows.Shared.SkinStorage.SetVisualStyle(popup, Syncfusion.Windows.Shared.SkinStorage.GetVisualStyle(this));
            popup.Left = newLocation.X;
            // The window sits above the button with its bottom edge on the button's top; a button
            // at screen (400, 300) with a 250-high window puts the window at Left 400, Top 50.
            popup.Top = newLocation.Y - popup.Height;
            // Setting Owner to the parent window before ShowDialog keeps the dialog tied to that
            // window.
            popup.Owner = window;
            popup.ShowDialog();
        }

        /// <summary>
        /// Filter box that owns this button; every click and delete reads its Filters, SchemaInfos,
        /// DataEngine and PivotControl.
        /// </summary>
        public PivotFilterBox Host
        {
            get { return (PivotFilterBox)GetValue(HostProperty); }
            set { SetValue(HostProperty, value); }
        }


        /// <summary>
        /// Field this button stands for; its Header is the key into Host.Filters.
        /// </summary>
        public SchemaInfo SchemaInfoNode
        {
            get { return (SchemaInfo)GetValue(SchemaInfoNodeProperty); }
            set { SetValue(SchemaInfoNodeProperty, value); }
        }

        public static readonly DependencyProperty HostProperty =
            DependencyProperty.Register("Host", typeof(PivotFilterBox), typeof(FilterSplitButton),
            new UIPropertyMetadata(null));

        public static readonly DependencyProperty SchemaInfoNodeProperty =
            DependencyProperty.Register("SchemaInfoNode", typeof(SchemaInfo), typeof(FilterSplitButton),
            new UIPropertyMetadata(null));
    }
}
