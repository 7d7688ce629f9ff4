/*
 * Links the IsEnabledChanged behavior to the ShapeFileLayer command base, both with the
 * object-returning behavior and with any behavior type given.
 */
using System.Windows;

namespace Syncfusion.Maps.MVVM
{
    /// <summary>
    /// Command for ShapeFileLayer event IsEnabledChanged
    /// </summary> 
	public class ShapeFileLayerIsEnabledChangedCommand : ShapeFileLayerCommandBase<ShapeFileLayerIsEnabledChangedCommandBehavior>
    {
        public ShapeFileLayerIsEnabledChangedCommand()
        {
        }
    }
    /// <summary>
    /// new() restricts TBehavior to behaviors with a public parameterless constructor.
    /// </summary>
    public class ShapeFileLayerIsEnabledChangedCommand<T, TBehavior> : ShapeFileLayerCommandBase<TBehavior> where TBehavior : ShapeFileLayerIsEnabledChangedCommandBehavior<T>, new()
    {
        public ShapeFileLayerIsEnabledChangedCommand()
        {
        }
    }
}
