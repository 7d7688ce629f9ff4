using System.Windows;
using System.Windows.Input;

namespace Syncfusion.Maps.MVVM
{
    /// <summary>
    /// What every map-layer event behavior has, whatever its event: the element it is attached to
    /// and the command it runs. A subclass hooks its event in OnTargetAttached.
    /// </summary>
    public abstract class ShapeFileLayerCommandBehaviorBase
    {
        public DependencyObject TargetObject { get; private set; }

        public ICommand Command { get; set; }

        public void Attach(DependencyObject target)
        {
            this.TargetObject = target;
            this.OnTargetAttached();
        }

        protected abstract void OnTargetAttached();
    }

    /// <summary>
    /// A behavior whose event hands TArgs: when it fires, the command runs with the event's
    /// arguments, or with what the builder makes of the sender and the arguments when one is given,
    /// and only when the command can execute with it.
    /// </summary>
    public abstract class ShapeFileLayerCommandBehaviorBase<TReturn, TArgs> : ShapeFileLayerCommandBehaviorBase
    {
        protected System.Func<object, TArgs, TReturn> builder;

        protected void OnEventRaised(object sender, TArgs e)
        {
            object parameter = this.builder == null ? (object)e : this.builder(sender, e);
            if (this.Command != null && this.Command.CanExecute(parameter))
            {
                this.Command.Execute(parameter);
            }
        }
    }
}
