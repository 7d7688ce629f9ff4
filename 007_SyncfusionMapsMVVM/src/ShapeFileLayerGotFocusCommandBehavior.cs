/*
 * Attaches the base behavior's OnEventRaised handler to a UIElement's GotFocus routed event,
 * passing each occurrence on with its RoutedEventArgs.
 */
using System.Windows;

namespace Syncfusion.Maps.MVVM
{
    ///<summary>Behavior class that executes a lambda when GotFocus is called.</summary> 
	public class ShapeFileLayerGotFocusCommandBehavior<TReturn> : ShapeFileLayerCommandBehaviorBase<TReturn, System.Windows.RoutedEventArgs>
    {
        /// <summary>
        /// Keeps the supplied function in the inherited builder field.
        /// </summary>
        public ShapeFileLayerGotFocusCommandBehavior(System.Func<object, System.Windows.RoutedEventArgs, TReturn> builder) : base()
        {
			this.builder = builder;
        }
        
        /// <summary>
        /// Starts with a null builder; the cast just types the null as the Func.
        /// </summary>
        public ShapeFileLayerGotFocusCommandBehavior()
        : this((System.Func<object, System.Windows.RoutedEventArgs, TReturn>)null)
        {
        }
        /// <summary>
        /// GotFocus bubbles, so focus reaching a descendant also raises it here; the cast fails for
        /// a target that is not a UIElement.
        /// </summary>
        protected override void OnTargetAttached()
        {
            ((UIElement)this.TargetObject).GotFocus += new System.Windows.RoutedEventHandler(this.OnEventRaised);    
        }
    }
    /// <summary>
    /// Closes TReturn over object for use by the non-generic command.
    /// </summary>
    public class ShapeFileLayerGotFocusCommandBehavior:ShapeFileLayerGotFocusCommandBehavior<object>{    	 	
    				public ShapeFileLayerGotFocusCommandBehavior(){			
				}
		 }
}
