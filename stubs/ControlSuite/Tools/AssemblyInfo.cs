// Stand-in for the control suite's tools, chart, gauge, grid, pivot, map and OLAP client assemblies (their packages
// need a paid licence key), in one assembly under the name the XAML gives: the types and members that the dashboard
// designer (020 + 022) calls or its XAML names, as plain WPF controls; the OLAP client cannot reach an analysis
// server here.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.syncfusion.com/wpf", "Syncfusion.Windows.Tools.Controls")]
[assembly: XmlnsDefinition("http://schemas.syncfusion.com/wpf", "Syncfusion.Windows.Controls.Grid")]
