// Stand-in for the control suite's windows, indicators and skins (see AssemblyInfo.cs).
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Syncfusion.Windows.Shared
{
    public class ChromelessWindow : Window
    {
    }

    public class BusyIndicator : ContentControl
    {
        public bool IsBusy { get; set; }
    }

    /// <summary>Holds the visual style (skin) of an element; it passes down to the elements inside it.</summary>
    public static class SkinStorage
    {
        public static readonly DependencyProperty VisualStyleProperty =
            DependencyProperty.RegisterAttached("VisualStyle", typeof(string), typeof(SkinStorage),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        public static string GetVisualStyle(DependencyObject element)
        {
            return (string)element.GetValue(VisualStyleProperty);
        }

        public static void SetVisualStyle(DependencyObject element, string value)
        {
            element.SetValue(VisualStyleProperty, value);
        }
    }
}

namespace Syncfusion.Windows.Shared.Olap
{
    public static class Common
    {
        /// <summary>The nearest element of type T above the given one in the visual (else logical) tree, or null.</summary>
        public static T GetParentWindow<T>(DependencyObject element) where T : DependencyObject
        {
            for (var parent = Parent(element); parent != null; parent = Parent(parent))
            {
                if (parent is T)
                    return (T)parent;
            }
            return null;
        }

        private static DependencyObject Parent(DependencyObject element)
        {
            return (element is Visual ? VisualTreeHelper.GetParent(element) : null) ?? LogicalTreeHelper.GetParent(element);
        }
    }
}
