/*
 * Links the IsStylusCaptureWithinChanged behavior to the ShapeFileLayer command base, once as the
 * object-returning form and once generic over any derived behavior.
 */
using System.Windows;

namespace Syncfusion.Maps.MVVM
{
    /// <summary>
    /// Command for ShapeFileLayer event IsStylusCaptureWithinChanged
    /// </summary> 
	public class ShapeFileLayerIsStylusCaptureWithinChangedCommand : ShapeFileLayerCommandBase<ShapeFileLayerIsStylusCaptureWithinChangedCommandBehavior>
    {
        public ShapeFileLayerIsStylusCaptureWithinChangedCommand()
        {
        }
    }
    /// <summary>
    /// The new() constraint demands a public parameterless constructor on TBehavior.
    /// </summary>
    public class ShapeFileLayerIsStylusCaptureWithinChangedCommand<T, TBehavior> : ShapeFileLayerCommandBase<TBehavior> where TBehavior : ShapeFileLayerIsStylusCaptureWithinChangedCommandBehavior<T>, new()
    {
        public ShapeFileLayerIsStylusCaptureWithinChangedCommand()
        {
        }
    }
}
