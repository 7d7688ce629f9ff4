/*
 * Links the LostFocus behavior to the ShapeFileLayer command base, both fixed to the
 * object-returning behavior and generic over behavior type.
 */
using System.Windows;

namespace Syncfusion.Maps.MVVM
{
    /// <summary>
    /// Command for ShapeFileLayer event LostFocus
    /// </summary> 
	public class ShapeFileLayerLostFocusCommand : ShapeFileLayerCommandBase<ShapeFileLayerLostFocusCommandBehavior>
    {
        public ShapeFileLayerLostFocusCommand()
        {
        }
    }
    /// <summary>
    /// new() makes TBehavior provide a public parameterless constructor.
    /// </summary>
    public class ShapeFileLayerLostFocusCommand<T, TBehavior> : ShapeFileLayerCommandBase<TBehavior> where TBehavior : ShapeFileLayerLostFocusCommandBehavior<T>, new()
    {
        public ShapeFileLayerLostFocusCommand()
        {
        }
    }
}
