namespace Syncfusion.Windows.Controls.Olap.Dashboard
{
    /// <summary>
    /// Provides rendering support for DashboardDesigner with Default or Metro(VS2010 like) theme.
    /// </summary>
    public enum DesignerVisualStyle
    {
        /// <summary>
        /// Supported to render controls with default theme.
        /// </summary>
        Default,

        /// <summary>
        /// The members are numbered by position, so inserting or reordering entries changes the
        /// stored value of Metro and the styles after it.
        /// </summary>
        Blend,

        Office2007Black,

        Office2007Blue,

        Office2007Silver,

        /// <summary>
        /// Supported to render controls with Metro like  theme.
        /// </summary>
        Metro
    }
}
