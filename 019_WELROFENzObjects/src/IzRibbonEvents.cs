/*
 * Declares the dispatch callbacks a ribbon raises to a COM sink, numbered 1 to 5. RibbonResized
 * passes height before width.
 */
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [GuidAttribute("fcea0fea-8967-421b-8c8d-31e599c43703")]
    public interface IzRibbonEvents
    {
        [DispId(1)]
        void Click();

        [DispId(2)]
        void DblClick();

        [DispId(3)]
        void RibbonElementClick(object element);

        [DispId(4)]
        void RibbonResized(int height, int width);

        [DispId(5)]
        void RibbonInvalidated();
    }
}
