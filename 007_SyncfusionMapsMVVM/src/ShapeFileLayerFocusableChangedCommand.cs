/*
 * Links the FocusableChanged behavior to the shared ShapeFileLayer command base, once with the
 * object-returning behavior fixed and once open to any derived behavior.
 */
using System.Windows;

namespace Syncfusion.Maps.MVVM
{
    /// <summary>
    /// Command for ShapeFileLayer event FocusableChanged
    /// </summary> 
	public class ShapeFileLayerFocusableChangedCommand : ShapeFileLayerCommandBase<ShapeFileLayerFocusableChangedCommandBehavior>
    {
        public ShapeFileLayerFocusableChangedCommand()
        {
        }
    }
    /// <summary>
    /// The new() constraint admits only behaviors that have a public parameterless constructor.
    /// </summary>
    public class ShapeFileLayerFocusableChangedCommand<T, TBehavior> : ShapeFileLayerCommandBase<TBehavior> where TBehavior : ShapeFileLayerFocusableChangedCommandBehavior<T>, new()
    {
        public ShapeFileLayerFocusableChangedCommand()
        {
        }
    }
}
