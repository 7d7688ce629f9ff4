/*
 * Connects a UIElement's IsStylusDirectlyOverChanged event to the base behavior's OnEventRaised
 * handler after a target is attached, with DependencyPropertyChangedEventArgs carrying the old and
 * new bool.
 */
using System.Windows;

namespace Syncfusion.Maps.MVVM
{
    ///<summary>Behavior class that executes a lambda when IsStylusDirectlyOverChanged is called.</summary> 
	public class ShapeFileLayerIsStylusDirectlyOverChangedCommandBehavior<TReturn> : ShapeFileLayerCommandBehaviorBase<TReturn, DependencyPropertyChangedEventArgs>
    {
        /// <summary>
        /// Saves the function in the inherited builder field.
        /// </summary>
        public ShapeFileLayerIsStylusDirectlyOverChangedCommandBehavior(System.Func<object, DependencyPropertyChangedEventArgs, TReturn> builder) : base()
        {
			this.builder = builder;
        }
        
        /// <summary>
        /// Starts with a null builder; the cast only names the null's type.
        /// </summary>
        public ShapeFileLayerIsStylusDirectlyOverChangedCommandBehavior()
        : this((System.Func<object, DependencyPropertyChangedEventArgs, TReturn>)null)
        {
        }
        /// <summary>
        /// True only while the stylus is over this element and not over a child covering it; the
        /// cast throws for a non-UIElement target.
        /// </summary>
        protected override void OnTargetAttached()
        {
            ((UIElement)this.TargetObject).IsStylusDirectlyOverChanged += new DependencyPropertyChangedEventHandler(this.OnEventRaised);    
        }
    }
    /// <summary>
    /// Binds TReturn to object for the non-generic command.
    /// </summary>
    public class ShapeFileLayerIsStylusDirectlyOverChangedCommandBehavior:ShapeFileLayerIsStylusDirectlyOverChangedCommandBehavior<object>{    	 	
    				public ShapeFileLayerIsStylusDirectlyOverChangedCommandBehavior(){			
				}
		 }
}
