/*
 * Attaches the base behavior's OnEventRaised handler to a UIElement's LostFocus routed event once
 * a target is attached, passing each occurrence with its RoutedEventArgs.
 */
using System.Windows;

namespace Syncfusion.Maps.MVVM
{
    ///<summary>Behavior class that executes a lambda when LostFocus is called.</summary> 
	public class ShapeFileLayerLostFocusCommandBehavior<TReturn> : ShapeFileLayerCommandBehaviorBase<TReturn, System.Windows.RoutedEventArgs>
    {
        /// <summary>
        /// Places the supplied function in the inherited builder field.
        /// </summary>
        public ShapeFileLayerLostFocusCommandBehavior(System.Func<object, System.Windows.RoutedEventArgs, TReturn> builder) : base()
        {
			this.builder = builder;
        }
        
        /// <summary>
        /// Chains with a null builder; the cast gives the null the Func type.
        /// </summary>
        public ShapeFileLayerLostFocusCommandBehavior()
        : this((System.Func<object, System.Windows.RoutedEventArgs, TReturn>)null)
        {
        }
        /// <summary>
        /// LostFocus bubbles, so a descendant losing focus also raises it here; the cast throws for
        /// a non-UIElement target.
        /// </summary>
        protected override void OnTargetAttached()
        {
            ((UIElement)this.TargetObject).LostFocus += new System.Windows.RoutedEventHandler(this.OnEventRaised);    
        }
    }
    /// <summary>
    /// Fixes TReturn to object for the non-generic command.
    /// </summary>
    public class ShapeFileLayerLostFocusCommandBehavior:ShapeFileLayerLostFocusCommandBehavior<object>{    	 	
    				public ShapeFileLayerLostFocusCommandBehavior(){			
				}
		 }
}
