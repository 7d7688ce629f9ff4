/*
 * Supplies design-time metadata through a getter that builds a new attribute table on every read,
 * showing DashboardViewer in the toolbox and hiding Dashboard and DashBoardCommands.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using System.Windows;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.PropertyEditing;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Syncfusion.Windows.Controls.Olap.Dashboard;
using Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses;

namespace Syncfusion.DashboardViewer.WPF.VisualStudio.Design
{
	internal class Metadata : IProvideAttributeTable
	{
		#region IProvideAttributeTable Members

		public AttributeTable AttributeTable
		{
			get
			{
				AttributeTableBuilder builder = new AttributeTableBuilder();
				// The type is fully qualified because inside this namespace the bare name
				// DashboardViewer would resolve to the Syncfusion.DashboardViewer namespace.
				builder.AddCustomAttributes(typeof(Syncfusion.Windows.Controls.Olap.Dashboard.DashboardViewer), new ToolboxBrowsableAttribute(true));
				builder.AddCustomAttributes(typeof(Dashboard), new ToolboxBrowsableAttribute(false));
				builder.AddCustomAttributes(typeof(DashBoardCommands), new ToolboxBrowsableAttribute(false));
				return builder.CreateTable();
			}
		}
		#endregion
	}
}
