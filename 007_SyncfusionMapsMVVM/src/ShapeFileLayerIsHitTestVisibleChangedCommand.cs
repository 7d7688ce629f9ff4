/*
 * Links the IsHitTestVisibleChanged behavior to the ShapeFileLayer command base, as a fixed
 * object-returning form and as a form generic over the behavior type.
 */
using System.Windows;

namespace Syncfusion.Maps.MVVM
{
    /// <summary>
    /// Command for ShapeFileLayer event IsHitTestVisibleChanged
    /// </summary> 
	public class ShapeFileLayerIsHitTestVisibleChangedCommand : ShapeFileLayerCommandBase<ShapeFileLayerIsHitTestVisibleChangedCommandBehavior>
    {
        public ShapeFileLayerIsHitTestVisibleChangedCommand()
        {
        }
    }
    /// <summary>
    /// The new() constraint requires TBehavior to offer a public parameterless constructor.
    /// </summary>
    public class ShapeFileLayerIsHitTestVisibleChangedCommand<T, TBehavior> : ShapeFileLayerCommandBase<TBehavior> where TBehavior : ShapeFileLayerIsHitTestVisibleChangedCommandBehavior<T>, new()
    {
        public ShapeFileLayerIsHitTestVisibleChangedCommand()
        {
        }
    }
}
