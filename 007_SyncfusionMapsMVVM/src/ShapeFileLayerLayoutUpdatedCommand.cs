/*
 * Links the LayoutUpdated behavior to the ShapeFileLayer command base, once with the
 * object-returning behavior and once generic over behavior type.
 */
using System.Windows;

namespace Syncfusion.Maps.MVVM
{
    /// <summary>
    /// Command for ShapeFileLayer event LayoutUpdated
    /// </summary> 
	public class ShapeFileLayerLayoutUpdatedCommand : ShapeFileLayerCommandBase<ShapeFileLayerLayoutUpdatedCommandBehavior>
    {
        public ShapeFileLayerLayoutUpdatedCommand()
        {
        }
    }
    /// <summary>
    /// TBehavior needs a public parameterless constructor, as new() requires.
    /// </summary>
    public class ShapeFileLayerLayoutUpdatedCommand<T, TBehavior> : ShapeFileLayerCommandBase<TBehavior> where TBehavior : ShapeFileLayerLayoutUpdatedCommandBehavior<T>, new()
    {
        public ShapeFileLayerLayoutUpdatedCommand()
        {
        }
    }
}
