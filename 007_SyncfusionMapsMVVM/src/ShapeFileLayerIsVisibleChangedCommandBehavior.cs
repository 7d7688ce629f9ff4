/*
 * Hooks a UIElement's IsVisibleChanged event to the base behavior's OnEventRaised handler once a
 * target is attached, passing DependencyPropertyChangedEventArgs with the old and new bool.
 */
using System.Windows;

namespace Syncfusion.Maps.MVVM
{
    ///<summary>Behavior class that executes a lambda when IsVisibleChanged is called.</summary> 
	public class ShapeFileLayerIsVisibleChangedCommandBehavior<TReturn> : ShapeFileLayerCommandBehaviorBase<TReturn, DependencyPropertyChangedEventArgs>
    {
        /// <summary>
        /// Stores the function in the inherited builder field.
        /// </summary>
        public ShapeFileLayerIsVisibleChangedCommandBehavior(System.Func<object, DependencyPropertyChangedEventArgs, TReturn> builder) : base()
        {
			this.builder = builder;
        }
        
        /// <summary>
        /// Chains with a null builder; the cast types the null as the Func.
        /// </summary>
        public ShapeFileLayerIsVisibleChangedCommandBehavior()
        : this((System.Func<object, DependencyPropertyChangedEventArgs, TReturn>)null)
        {
        }
        /// <summary>
        /// IsVisible also changes when an ancestor is hidden or shown, so this fires for those too;
        /// the cast throws for a non-UIElement target.
        /// </summary>
        protected override void OnTargetAttached()
        {
            ((UIElement)this.TargetObject).IsVisibleChanged += new DependencyPropertyChangedEventHandler(this.OnEventRaised);    
        }
    }
    /// <summary>
    /// Pins TReturn to object for the non-generic command.
    /// </summary>
    public class ShapeFileLayerIsVisibleChangedCommandBehavior:ShapeFileLayerIsVisibleChangedCommandBehavior<object>{    	 	
    				public ShapeFileLayerIsVisibleChangedCommandBehavior(){			
				}
		 }
}
