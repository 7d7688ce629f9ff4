/*
 * Links the IsMouseCaptureWithinChanged behavior to the ShapeFileLayer command base, both as a
 * fixed object-returning form and as a form generic over behavior type.
 */
using System.Windows;

namespace Syncfusion.Maps.MVVM
{
    /// <summary>
    /// Command for ShapeFileLayer event IsMouseCaptureWithinChanged
    /// </summary> 
	public class ShapeFileLayerIsMouseCaptureWithinChangedCommand : ShapeFileLayerCommandBase<ShapeFileLayerIsMouseCaptureWithinChangedCommandBehavior>
    {
        public ShapeFileLayerIsMouseCaptureWithinChangedCommand()
        {
        }
    }
    /// <summary>
    /// new() means TBehavior needs a public parameterless constructor.
    /// </summary>
    public class ShapeFileLayerIsMouseCaptureWithinChangedCommand<T, TBehavior> : ShapeFileLayerCommandBase<TBehavior> where TBehavior : ShapeFileLayerIsMouseCaptureWithinChangedCommandBehavior<T>, new()
    {
        public ShapeFileLayerIsMouseCaptureWithinChangedCommand()
        {
        }
    }
}
