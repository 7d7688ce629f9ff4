/*
 * Wires a UIElement's IsHitTestVisibleChanged event to the base behavior's OnEventRaised handler
 * once a target is attached, passing the DependencyPropertyChangedEventArgs whose NewValue holds
 * the new bool.
 */
using System.Windows;

namespace Syncfusion.Maps.MVVM
{
    ///<summary>Behavior class that executes a lambda when IsHitTestVisibleChanged is called.</summary> 
	public class ShapeFileLayerIsHitTestVisibleChangedCommandBehavior<TReturn> : ShapeFileLayerCommandBehaviorBase<TReturn, DependencyPropertyChangedEventArgs>
    {
        /// <summary>
        /// Assigns the function to the inherited builder field.
        /// </summary>
        public ShapeFileLayerIsHitTestVisibleChangedCommandBehavior(System.Func<object, DependencyPropertyChangedEventArgs, TReturn> builder) : base()
        {
			this.builder = builder;
        }
        
        /// <summary>
        /// Uses a null builder; the cast only fixes the null's type as the Func.
        /// </summary>
        public ShapeFileLayerIsHitTestVisibleChangedCommandBehavior()
        : this((System.Func<object, DependencyPropertyChangedEventArgs, TReturn>)null)
        {
        }
        /// <summary>
        /// Throws InvalidCastException when the target is not a UIElement; each call adds one more
        /// subscription.
        /// </summary>
        protected override void OnTargetAttached()
        {
            ((UIElement)this.TargetObject).IsHitTestVisibleChanged += new DependencyPropertyChangedEventHandler(this.OnEventRaised);    
        }
    }
    /// <summary>
    /// Binds TReturn to object so the non-generic command can name this type.
    /// </summary>
    public class ShapeFileLayerIsHitTestVisibleChangedCommandBehavior:ShapeFileLayerIsHitTestVisibleChangedCommandBehavior<object>{    	 	
    				public ShapeFileLayerIsHitTestVisibleChangedCommandBehavior(){			
				}
		 }
}
