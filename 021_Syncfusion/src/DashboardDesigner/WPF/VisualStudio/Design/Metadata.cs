/*
 * Builds the metadata table the Visual Studio WPF designer reads for the dashboard assembly. It
 * marks the dashboard designer control as visible in the toolbox and hides a fixed list of other
 * dashboard windows, boxes and services. Each entry pairs a type with a ToolboxBrowsableAttribute
 * through an AttributeTableBuilder, and the builder is turned into the finished table at the end
 * of the getter.
 */
using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design;
using System.Windows;
using Syncfusion.Windows.Controls.Olap.Dashboard;
using Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses;

namespace Syncfusion.DashboardDesigner.WPF.VisualStudio.Design
{
    /// <summary>
    /// Controls how clients edit our widgets with the designer.
    /// </summary>
    class Metadata : IProvideAttributeTable
    {
        #region "Public Properties"

        /// <summary>
        /// Describes how an edit should treat this object.
        /// </summary>
        public AttributeTable AttributeTable
        {
            // Every read of this property creates a new builder and a new table, so nothing is
            // cached between calls and repeated reads return separate but equal tables.
            get
            {
                AttributeTableBuilder builder = new AttributeTableBuilder();

                // The full type name is required: inside this namespace, the simple name
                // DashboardDesigner would bind to the enclosing Syncfusion.DashboardDesigner
                // namespace rather than the control. This is the only type in the table marked
                // true, so it is the one control from this list that the toolbox offers.
                builder.AddCustomAttributes(typeof(Syncfusion.Windows.Controls.Olap.Dashboard.DashboardDesigner), new Attribute[] { new ToolboxBrowsableAttribute(true) });
                // From here on, each type is marked false so the toolbox does not list it. To add
                // a new hidden type, append another line with the same pattern before CreateTable
                // is called.
                builder.AddCustomAttributes(typeof(RelationalReport), new Attribute[] { new ToolboxBrowsableAttribute(false) });
                builder.AddCustomAttributes(typeof(OlapSchemaDesigner), new Attribute[] { new ToolboxBrowsableAttribute(false) });
                builder.AddCustomAttributes(typeof(ReportNameWindow), new Attribute[] { new ToolboxBrowsableAttribute(false) });
                builder.AddCustomAttributes(typeof(OlapConnectionProperties), new Attribute[] { new ToolboxBrowsableAttribute(false) });
                builder.AddCustomAttributes(typeof(RelationalConnectionProperties), new Attribute[] { new ToolboxBrowsableAttribute(false) });
                builder.AddCustomAttributes(typeof(RelationalSchemaDesigner), new Attribute[] { new ToolboxBrowsableAttribute(false) });
                builder.AddCustomAttributes(typeof(DatasetDesigner), new Attribute[] { new ToolboxBrowsableAttribute(false) });
                builder.AddCustomAttributes(typeof(PopupDelayService), new Attribute[] { new ToolboxBrowsableAttribute(false) });
                builder.AddCustomAttributes(typeof(DesignerSurface), new Attribute[] { new ToolboxBrowsableAttribute(false) });
                builder.AddCustomAttributes(typeof(DataSourceWizard), new Attribute[] { new ToolboxBrowsableAttribute(false) });
                builder.AddCustomAttributes(typeof(AxisElementBox), new Attribute[] { new ToolboxBrowsableAttribute(false) });
                builder.AddCustomAttributes(typeof(PivotFilterBox), new Attribute[] { new ToolboxBrowsableAttribute(false) });
                builder.AddCustomAttributes(typeof(FilterSplitButton), new Attribute[] { new ToolboxBrowsableAttribute(false) });
                builder.AddCustomAttributes(typeof(FilterPopupWindow), new Attribute[] { new ToolboxBrowsableAttribute(false) });
                builder.AddCustomAttributes(typeof(ListBoxAdorner), new Attribute[] { new ToolboxBrowsableAttribute(false) });
                builder.AddCustomAttributes(typeof(FilterElement), new Attribute[] { new ToolboxBrowsableAttribute(false) });


                // These window types are hidden in the same way. The blank lines only separate
                // them visually; they are still part of the same table.
                builder.AddCustomAttributes(typeof(MapReportWindow), new Attribute[] { new ToolboxBrowsableAttribute(false) });
                builder.AddCustomAttributes(typeof(RelationalReportWindow), new Attribute[] { new ToolboxBrowsableAttribute(false) });
                builder.AddCustomAttributes(typeof(PreviewWindow), new Attribute[] { new ToolboxBrowsableAttribute(false) });
                builder.AddCustomAttributes(typeof(BubbleSettingWindow), new Attribute[] { new ToolboxBrowsableAttribute(false) });
                builder.AddCustomAttributes(typeof(ShapeSettingWindow), new Attribute[] { new ToolboxBrowsableAttribute(false) });
              

                // Only entries added before this call are included in the table that is returned.
                return builder.CreateTable();
            }
        }

        #endregion
    }
}
