/*
 * Links the GotFocus behavior to the ShapeFileLayer command base, in a fixed form and in a form
 * generic over the behavior.
 */
using System.Windows;

namespace Syncfusion.Maps.MVVM
{
    /// <summary>
    /// Command for ShapeFileLayer event GotFocus
    /// </summary> 
	public class ShapeFileLayerGotFocusCommand : ShapeFileLayerCommandBase<ShapeFileLayerGotFocusCommandBehavior>
    {
        public ShapeFileLayerGotFocusCommand()
        {
        }
    }
    /// <summary>
    /// TBehavior must derive from the generic GotFocus behavior and have a public parameterless
    /// constructor.
    /// </summary>
    public class ShapeFileLayerGotFocusCommand<T, TBehavior> : ShapeFileLayerCommandBase<TBehavior> where TBehavior : ShapeFileLayerGotFocusCommandBehavior<T>, new()
    {
        public ShapeFileLayerGotFocusCommand()
        {
        }
    }
}
