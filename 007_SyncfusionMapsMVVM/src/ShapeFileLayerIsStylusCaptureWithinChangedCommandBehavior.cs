/*
 * Routes a UIElement's IsStylusCaptureWithinChanged event to the base behavior's OnEventRaised
 * handler after a target is attached, passing DependencyPropertyChangedEventArgs with the old and
 * new bool.
 */
using System.Windows;

namespace Syncfusion.Maps.MVVM
{
    ///<summary>Behavior class that executes a lambda when IsStylusCaptureWithinChanged is called.</summary> 
	public class ShapeFileLayerIsStylusCaptureWithinChangedCommandBehavior<TReturn> : ShapeFileLayerCommandBehaviorBase<TReturn, DependencyPropertyChangedEventArgs>
    {
        /// <summary>
        /// Keeps the function in the inherited builder field.
        /// </summary>
        public ShapeFileLayerIsStylusCaptureWithinChangedCommandBehavior(System.Func<object, DependencyPropertyChangedEventArgs, TReturn> builder) : base()
        {
			this.builder = builder;
        }
        
        /// <summary>
        /// Uses a null builder; the cast gives the null the Func parameter type.
        /// </summary>
        public ShapeFileLayerIsStylusCaptureWithinChangedCommandBehavior()
        : this((System.Func<object, DependencyPropertyChangedEventArgs, TReturn>)null)
        {
        }
        /// <summary>
        /// Fires when stylus capture enters or leaves this element or any descendant; the cast
        /// throws if the target is not a UIElement.
        /// </summary>
        protected override void OnTargetAttached()
        {
            ((UIElement)this.TargetObject).IsStylusCaptureWithinChanged += new DependencyPropertyChangedEventHandler(this.OnEventRaised);    
        }
    }
    /// <summary>
    /// Sets TReturn to object for the non-generic command.
    /// </summary>
    public class ShapeFileLayerIsStylusCaptureWithinChangedCommandBehavior:ShapeFileLayerIsStylusCaptureWithinChangedCommandBehavior<object>{    	 	
    				public ShapeFileLayerIsStylusCaptureWithinChangedCommandBehavior(){			
				}
		 }
}
