/*
 * Routes a UIElement's IsEnabledChanged event into the base behavior's OnEventRaised handler after
 * a target is attached, with the old and new values in DependencyPropertyChangedEventArgs.
 */
using System.Windows;

namespace Syncfusion.Maps.MVVM
{
    ///<summary>Behavior class that executes a lambda when IsEnabledChanged is called.</summary> 
	public class ShapeFileLayerIsEnabledChangedCommandBehavior<TReturn> : ShapeFileLayerCommandBehaviorBase<TReturn, DependencyPropertyChangedEventArgs>
    {
        /// <summary>
        /// Places the function in the inherited builder field.
        /// </summary>
        public ShapeFileLayerIsEnabledChangedCommandBehavior(System.Func<object, DependencyPropertyChangedEventArgs, TReturn> builder) : base()
        {
			this.builder = builder;
        }
        
        /// <summary>
        /// Chains with a null builder; the cast gives null the Func type.
        /// </summary>
        public ShapeFileLayerIsEnabledChangedCommandBehavior()
        : this((System.Func<object, DependencyPropertyChangedEventArgs, TReturn>)null)
        {
        }
        /// <summary>
        /// IsEnabled also turns false when a parent element is disabled, so this fires for ancestor
        /// changes too; a non-UIElement target makes the cast throw.
        /// </summary>
        protected override void OnTargetAttached()
        {
            ((UIElement)this.TargetObject).IsEnabledChanged += new DependencyPropertyChangedEventHandler(this.OnEventRaised);    
        }
    }
    /// <summary>
    /// Sets TReturn to object for the non-generic command.
    /// </summary>
    public class ShapeFileLayerIsEnabledChangedCommandBehavior:ShapeFileLayerIsEnabledChangedCommandBehavior<object>{    	 	
    				public ShapeFileLayerIsEnabledChangedCommandBehavior(){			
				}
		 }
}
