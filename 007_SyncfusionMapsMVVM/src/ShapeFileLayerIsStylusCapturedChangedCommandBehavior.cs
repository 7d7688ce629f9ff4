/*
 * Wires a UIElement's IsStylusCapturedChanged event to the base behavior's OnEventRaised handler
 * once a target is attached, delivering DependencyPropertyChangedEventArgs with the old and new
 * bool.
 */
using System.Windows;

namespace Syncfusion.Maps.MVVM
{
    ///<summary>Behavior class that executes a lambda when IsStylusCapturedChanged is called.</summary> 
	public class ShapeFileLayerIsStylusCapturedChangedCommandBehavior<TReturn> : ShapeFileLayerCommandBehaviorBase<TReturn, DependencyPropertyChangedEventArgs>
    {
        /// <summary>
        /// Puts the supplied function in the inherited builder field.
        /// </summary>
        public ShapeFileLayerIsStylusCapturedChangedCommandBehavior(System.Func<object, DependencyPropertyChangedEventArgs, TReturn> builder) : base()
        {
			this.builder = builder;
        }
        
        /// <summary>
        /// Chains with a null builder, typed as the Func by the cast.
        /// </summary>
        public ShapeFileLayerIsStylusCapturedChangedCommandBehavior()
        : this((System.Func<object, DependencyPropertyChangedEventArgs, TReturn>)null)
        {
        }
        /// <summary>
        /// Concerns stylus capture on this element only, not its descendants; a non-UIElement
        /// target makes the cast throw InvalidCastException.
        /// </summary>
        protected override void OnTargetAttached()
        {
            ((UIElement)this.TargetObject).IsStylusCapturedChanged += new DependencyPropertyChangedEventHandler(this.OnEventRaised);    
        }
    }
    /// <summary>
    /// Fixes TReturn to object for the non-generic command.
    /// </summary>
    public class ShapeFileLayerIsStylusCapturedChangedCommandBehavior:ShapeFileLayerIsStylusCapturedChangedCommandBehavior<object>{    	 	
    				public ShapeFileLayerIsStylusCapturedChangedCommandBehavior(){			
				}
		 }
}
