/*
 * Subscribes the base behavior's OnEventRaised handler to a UIElement's LayoutUpdated event once a
 * target is attached, passing plain EventArgs that carry no data.
 */
using System.Windows;

namespace Syncfusion.Maps.MVVM
{
    ///<summary>Behavior class that executes a lambda when LayoutUpdated is called.</summary> 
	public class ShapeFileLayerLayoutUpdatedCommandBehavior<TReturn> : ShapeFileLayerCommandBehaviorBase<TReturn, System.EventArgs>
    {
        /// <summary>
        /// Keeps the function in the inherited builder field.
        /// </summary>
        public ShapeFileLayerLayoutUpdatedCommandBehavior(System.Func<object, System.EventArgs, TReturn> builder) : base()
        {
			this.builder = builder;
        }
        
        /// <summary>
        /// Chains with a null builder; the cast only gives null its type.
        /// </summary>
        public ShapeFileLayerLayoutUpdatedCommandBehavior()
        : this((System.Func<object, System.EventArgs, TReturn>)null)
        {
        }
        /// <summary>
        /// LayoutUpdated follows layout passes anywhere on the element's dispatcher, not only this
        /// element's, so it can fire often; the cast throws for a non-UIElement target.
        /// </summary>
        protected override void OnTargetAttached()
        {
            ((UIElement)this.TargetObject).LayoutUpdated += new System.EventHandler(this.OnEventRaised);    
        }
    }
    /// <summary>
    /// Sets TReturn to object for the non-generic command.
    /// </summary>
    public class ShapeFileLayerLayoutUpdatedCommandBehavior:ShapeFileLayerLayoutUpdatedCommandBehavior<object>{    	 	
    				public ShapeFileLayerLayoutUpdatedCommandBehavior(){			
				}
		 }
}
