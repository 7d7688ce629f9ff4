/*
 * Links the IsStylusCapturedChanged behavior to the ShapeFileLayer command base, with a fixed
 * object-returning form and a form generic over behavior type.
 */
using System.Windows;

namespace Syncfusion.Maps.MVVM
{
    /// <summary>
    /// Command for ShapeFileLayer event IsStylusCapturedChanged
    /// </summary> 
	public class ShapeFileLayerIsStylusCapturedChangedCommand : ShapeFileLayerCommandBase<ShapeFileLayerIsStylusCapturedChangedCommandBehavior>
    {
        public ShapeFileLayerIsStylusCapturedChangedCommand()
        {
        }
    }
    /// <summary>
    /// TBehavior must offer a public parameterless constructor because of new().
    /// </summary>
    public class ShapeFileLayerIsStylusCapturedChangedCommand<T, TBehavior> : ShapeFileLayerCommandBase<TBehavior> where TBehavior : ShapeFileLayerIsStylusCapturedChangedCommandBehavior<T>, new()
    {
        public ShapeFileLayerIsStylusCapturedChangedCommand()
        {
        }
    }
}
