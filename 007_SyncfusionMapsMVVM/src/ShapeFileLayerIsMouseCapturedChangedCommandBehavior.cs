/*
 * Sends a UIElement's IsMouseCapturedChanged event to the base behavior's OnEventRaised handler
 * once a target is attached, with DependencyPropertyChangedEventArgs carrying the old and new
 * bool.
 */
using System.Windows;

namespace Syncfusion.Maps.MVVM
{
    ///<summary>Behavior class that executes a lambda when IsMouseCapturedChanged is called.</summary> 
	public class ShapeFileLayerIsMouseCapturedChangedCommandBehavior<TReturn> : ShapeFileLayerCommandBehaviorBase<TReturn, DependencyPropertyChangedEventArgs>
    {
        /// <summary>
        /// Stores the given function in the inherited builder field.
        /// </summary>
        public ShapeFileLayerIsMouseCapturedChangedCommandBehavior(System.Func<object, DependencyPropertyChangedEventArgs, TReturn> builder) : base()
        {
			this.builder = builder;
        }
        
        /// <summary>
        /// Chains with a null builder; the cast only types the null.
        /// </summary>
        public ShapeFileLayerIsMouseCapturedChangedCommandBehavior()
        : this((System.Func<object, DependencyPropertyChangedEventArgs, TReturn>)null)
        {
        }
        /// <summary>
        /// Raised only when this element itself gains or loses mouse capture, not a descendant; the
        /// cast throws InvalidCastException for a non-UIElement target.
        /// </summary>
        protected override void OnTargetAttached()
        {
            ((UIElement)this.TargetObject).IsMouseCapturedChanged += new DependencyPropertyChangedEventHandler(this.OnEventRaised);    
        }
    }
    /// <summary>
    /// Closes TReturn over object so a non-generic type is available.
    /// </summary>
    public class ShapeFileLayerIsMouseCapturedChangedCommandBehavior:ShapeFileLayerIsMouseCapturedChangedCommandBehavior<object>{    	 	
    				public ShapeFileLayerIsMouseCapturedChangedCommandBehavior(){			
				}
		 }
}
