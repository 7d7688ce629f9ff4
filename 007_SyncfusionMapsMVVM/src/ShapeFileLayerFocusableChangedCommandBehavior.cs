/*
 * Subscribes the base behavior's OnEventRaised handler to a UIElement's FocusableChanged event
 * once a target is attached, so each change arrives with its DependencyPropertyChangedEventArgs.
 */
using System.Windows;

namespace Syncfusion.Maps.MVVM
{
    ///<summary>Behavior class that executes a lambda when FocusableChanged is called.</summary> 
	public class ShapeFileLayerFocusableChangedCommandBehavior<TReturn> : ShapeFileLayerCommandBehaviorBase<TReturn, DependencyPropertyChangedEventArgs>
    {
        /// <summary>
        /// Stores the given function in the inherited builder field.
        /// </summary>
        public ShapeFileLayerFocusableChangedCommandBehavior(System.Func<object, DependencyPropertyChangedEventArgs, TReturn> builder) : base()
        {
			this.builder = builder;
        }
        
        /// <summary>
        /// Chains with a null builder; the cast only gives the null its Func type.
        /// </summary>
        public ShapeFileLayerFocusableChangedCommandBehavior()
        : this((System.Func<object, DependencyPropertyChangedEventArgs, TReturn>)null)
        {
        }
        /// <summary>
        /// The cast throws InvalidCastException if the attached target is not a UIElement.
        /// </summary>
        protected override void OnTargetAttached()
        {
            ((UIElement)this.TargetObject).FocusableChanged += new DependencyPropertyChangedEventHandler(this.OnEventRaised);    
        }
    }
    /// <summary>
    /// Fixes TReturn to object, giving the non-generic command a concrete behavior type.
    /// </summary>
    public class ShapeFileLayerFocusableChangedCommandBehavior:ShapeFileLayerFocusableChangedCommandBehavior<object>{    	 	
    				public ShapeFileLayerFocusableChangedCommandBehavior(){			
				}
		 }
}
