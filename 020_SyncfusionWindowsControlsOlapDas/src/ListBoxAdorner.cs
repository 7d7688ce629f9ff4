using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace Syncfusion.Windows.Controls.Olap.Dashboard
{
    /// <summary>
    /// Shows its Content over the adorned element, laid out to the element's size (the "Drop filter field here" hint
    /// of an empty PivotFilterBox).
    /// </summary>
    public class ListBoxAdorner : Adorner
    {
        private UIElement content;

        public ListBoxAdorner(UIElement adornedElement)
            : base(adornedElement)
        {
            IsHitTestVisible = false;
        }

        /// <summary>
        /// Gets or sets the element shown over the adorned element.
        /// </summary>
        public UIElement Content
        {
            get { return content; }
            set
            {
                if (content != null)
                    RemoveVisualChild(content);
                content = value;
                if (content != null)
                    AddVisualChild(content);
            }
        }

        protected override int VisualChildrenCount
        {
            get { return content == null ? 0 : 1; }
        }

        protected override Visual GetVisualChild(int index)
        {
            return content;
        }

        protected override Size MeasureOverride(Size constraint)
        {
            if (content != null)
                content.Measure(AdornedElement.RenderSize);
            return AdornedElement.RenderSize;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            if (content != null)
                content.Arrange(new Rect(finalSize));
            return finalSize;
        }
    }
}
