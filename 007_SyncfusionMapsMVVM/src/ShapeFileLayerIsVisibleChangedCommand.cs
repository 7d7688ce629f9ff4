/*
 * Links the IsVisibleChanged behavior to the ShapeFileLayer command base, in fixed
 * object-returning form and in a form generic over behavior type.
 */
using System.Windows;

namespace Syncfusion.Maps.MVVM
{
    /// <summary>
    /// Command for ShapeFileLayer event IsVisibleChanged
    /// </summary> 
	public class ShapeFileLayerIsVisibleChangedCommand : ShapeFileLayerCommandBase<ShapeFileLayerIsVisibleChangedCommandBehavior>
    {
        public ShapeFileLayerIsVisibleChangedCommand()
        {
        }
    }
    /// <summary>
    /// The new() constraint requires a public parameterless constructor on TBehavior.
    /// </summary>
    public class ShapeFileLayerIsVisibleChangedCommand<T, TBehavior> : ShapeFileLayerCommandBase<TBehavior> where TBehavior : ShapeFileLayerIsVisibleChangedCommandBehavior<T>, new()
    {
        public ShapeFileLayerIsVisibleChangedCommand()
        {
        }
    }
}
