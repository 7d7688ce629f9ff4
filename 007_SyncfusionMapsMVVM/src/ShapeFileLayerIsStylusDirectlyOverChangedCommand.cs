/*
 * Links the IsStylusDirectlyOverChanged behavior to the ShapeFileLayer command base, as the fixed
 * object-returning form and as a form generic over any derived behavior.
 */
using System.Windows;

namespace Syncfusion.Maps.MVVM
{
    /// <summary>
    /// Command for ShapeFileLayer event IsStylusDirectlyOverChanged
    /// </summary> 
	public class ShapeFileLayerIsStylusDirectlyOverChangedCommand : ShapeFileLayerCommandBase<ShapeFileLayerIsStylusDirectlyOverChangedCommandBehavior>
    {
        public ShapeFileLayerIsStylusDirectlyOverChangedCommand()
        {
        }
    }
    /// <summary>
    /// new() limits TBehavior to behaviors with a public parameterless constructor.
    /// </summary>
    public class ShapeFileLayerIsStylusDirectlyOverChangedCommand<T, TBehavior> : ShapeFileLayerCommandBase<TBehavior> where TBehavior : ShapeFileLayerIsStylusDirectlyOverChangedCommandBehavior<T>, new()
    {
        public ShapeFileLayerIsStylusDirectlyOverChangedCommand()
        {
        }
    }
}
