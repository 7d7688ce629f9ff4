using System.Windows;
using System.Windows.Input;

namespace Syncfusion.Maps.MVVM
{
    /// <summary>
    /// The attached Command of one map-layer event: the first command set on an element attaches a
    /// TBehavior to it, which hooks the event and runs the element's current command when it fires.
    /// </summary>
    public class ShapeFileLayerCommandBase<TBehavior> where TBehavior : ShapeFileLayerCommandBehaviorBase, new()
    {
        public static readonly DependencyProperty CommandProperty = DependencyProperty.RegisterAttached(
            "Command", typeof(ICommand), typeof(ShapeFileLayerCommandBase<TBehavior>), new PropertyMetadata(null, OnCommandChanged));

        private static readonly DependencyProperty BehaviorProperty = DependencyProperty.RegisterAttached(
            "Behavior", typeof(TBehavior), typeof(ShapeFileLayerCommandBase<TBehavior>), new PropertyMetadata(null));

        public static ICommand GetCommand(DependencyObject element)
        {
            return (ICommand)element.GetValue(CommandProperty);
        }

        public static void SetCommand(DependencyObject element, ICommand command)
        {
            element.SetValue(CommandProperty, command);
        }

        private static void OnCommandChanged(DependencyObject element, DependencyPropertyChangedEventArgs e)
        {
            TBehavior behavior = (TBehavior)element.GetValue(BehaviorProperty);
            if (behavior == null)
            {
                behavior = new TBehavior();
                element.SetValue(BehaviorProperty, behavior);
                behavior.Attach(element);
            }
            behavior.Command = (ICommand)e.NewValue;
        }
    }
}
