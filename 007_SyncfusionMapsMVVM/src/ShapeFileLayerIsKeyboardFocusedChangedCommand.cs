/*
 * Links the IsKeyboardFocusedChanged behavior to the ShapeFileLayer command base, once with the
 * object-returning behavior and once generic over behavior type.
 */
using System.Windows;

namespace Syncfusion.Maps.MVVM
{
    /// <summary>
    /// Command for ShapeFileLayer event IsKeyboardFocusedChanged
    /// </summary> 
	public class ShapeFileLayerIsKeyboardFocusedChangedCommand : ShapeFileLayerCommandBase<ShapeFileLayerIsKeyboardFocusedChangedCommandBehavior>
    {
        public ShapeFileLayerIsKeyboardFocusedChangedCommand()
        {
        }
    }
    /// <summary>
    /// TBehavior must have a public parameterless constructor because of new().
    /// </summary>
    public class ShapeFileLayerIsKeyboardFocusedChangedCommand<T, TBehavior> : ShapeFileLayerCommandBase<TBehavior> where TBehavior : ShapeFileLayerIsKeyboardFocusedChangedCommandBehavior<T>, new()
    {
        public ShapeFileLayerIsKeyboardFocusedChangedCommand()
        {
        }
    }
}
