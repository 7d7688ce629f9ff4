/*
 * Hooks a UIElement's IsMouseCaptureWithinChanged event to the base behavior's OnEventRaised
 * handler once a target is attached, passing DependencyPropertyChangedEventArgs that hold the old
 * and new bool.
 */
using System.Windows;

namespace Syncfusion.Maps.MVVM
{
    ///<summary>Behavior class that executes a lambda when IsMouseCaptureWithinChanged is called.</summary> 
	public class ShapeFileLayerIsMouseCaptureWithinChangedCommandBehavior<TReturn> : ShapeFileLayerCommandBehaviorBase<TReturn, DependencyPropertyChangedEventArgs>
    {
        /// <summary>
        /// Records the function in the inherited builder field.
        /// </summary>
        public ShapeFileLayerIsMouseCaptureWithinChangedCommandBehavior(System.Func<object, DependencyPropertyChangedEventArgs, TReturn> builder) : base()
        {
			this.builder = builder;
        }
        
        /// <summary>
        /// Starts with a null builder; the cast supplies the null's Func type.
        /// </summary>
        public ShapeFileLayerIsMouseCaptureWithinChangedCommandBehavior()
        : this((System.Func<object, DependencyPropertyChangedEventArgs, TReturn>)null)
        {
        }
        /// <summary>
        /// The event covers mouse capture held by this element or any descendant; a target that is
        /// not a UIElement makes the cast throw.
        /// </summary>
        protected override void OnTargetAttached()
        {
            ((UIElement)this.TargetObject).IsMouseCaptureWithinChanged += new DependencyPropertyChangedEventHandler(this.OnEventRaised);    
        }
    }
    /// <summary>
    /// Fixes TReturn to object for the non-generic command.
    /// </summary>
    public class ShapeFileLayerIsMouseCaptureWithinChangedCommandBehavior:ShapeFileLayerIsMouseCaptureWithinChangedCommandBehavior<object>{    	 	
    				public ShapeFileLayerIsMouseCaptureWithinChangedCommandBehavior(){			
				}
		 }
}
