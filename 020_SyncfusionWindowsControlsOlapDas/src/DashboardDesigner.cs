using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Syncfusion.Windows.Controls.Olap.Dashboard
{
    /// <summary>
    /// The dashboard designer: a design surface on which the dashboard items are placed, shown in the chosen visual
    /// style. DashboardSerializer reads its style and the items placed on its surface.
    /// </summary>
    public class DashboardDesigner : ContentControl
    {
        public DashboardDesigner()
        {
            DesignerSurface = new DesignerSurface();
            Content = DesignerSurface;
        }

        /// <summary>
        /// Gets or sets the visual style.
        /// </summary>
        public DesignerVisualStyle VisualStyle { get; set; }

        /// <summary>
        /// Gets the surface that holds the placed items.
        /// </summary>
        public DesignerSurface DesignerSurface { get; private set; }
    }

    /// <summary>
    /// The design surface: the dashboard items are the children of its canvas, placed where they were dropped.
    /// </summary>
    [DesignTimeVisible(false)]
    public class DesignerSurface : ContentControl
    {
        public DesignerSurface()
        {
            DesignerSurfaceManager = new Canvas();
            Content = DesignerSurfaceManager;
        }

        /// <summary>
        /// Gets the canvas whose children are the placed items.
        /// </summary>
        public Canvas DesignerSurfaceManager { get; private set; }
    }
}
