/*
 * Declares the dispatch interface a COM sink implements to receive the rich text control's events.
 * They range from property-change notices through focus, keyboard, mouse, drag-and-drop,
 * scrolling, selection and validation. Each event's arguments are reduced to strings, ints, bools
 * and objects, so a late-bound sink can read them without .NET types.
 */
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [GuidAttribute("94559295-0012-4845-9ED5-03459057191B")]
    public interface IzRichTextBoxEvents
    {
        /// <summary>
        /// Ids start at 91 and climb in declaration order, with some numbers skipped. A sink binds
        /// each event by its number, so an event must keep its id when others are added or removed.
        /// </summary>
        [DispId(91)]
        void AcceptsTabChanged();

        [DispId(93)]
        void BackColorChanged();

        [DispId(94)]
        void BackgroundImageChanged();

        [DispId(95)]
        void BackgroundImageLayoutChanged();

        [DispId(96)]
        void BindingContextChanged();

        [DispId(97)]
        void BorderStyleChanged();

        [DispId(98)]
        void CausesValidationChanged();

        /// <summary>
        /// ChangeUICues spreads the cue flags over four bools and passes the changed value as an
        /// int.
        /// </summary>
        [DispId(99)]
        void ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed);

        [DispId(100)]
        void Click();

        [DispId(101)]
        void ClientSizeChanged();

        /// <summary>
        /// ContentsResized hands over the new rectangle as an object, because no drawing type
        /// crosses this interface.
        /// </summary>
        [DispId(102)]
        void ContentsResized(object NewRectangle);

        [DispId(103)]
        void ContextMenuChanged();

        [DispId(104)]
        void ContextMenuStripChanged();

        [DispId(105)]
        void ControlAdded(string Control);

        [DispId(106)]
        void ControlRemoved(string Control);

        [DispId(107)]
        void CursorChanged();

        [DispId(108)]
        void Disposed();

        [DispId(109)]
        void DockChanged();

        [DispId(110)]
        void DoubleClick();

        /// <summary>
        /// Drag events pass the dragged data as a string, and key state, position and effects as
        /// ints.
        /// </summary>
        [DispId(111)]
        void DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

        [DispId(112)]
        void DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

        [DispId(113)]
        void DragLeave();

        [DispId(114)]
        void DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

        [DispId(115)]
        void EnabledChanged();

        [DispId(116)]
        void Enter();

        [DispId(117)]
        void FontChanged();

        [DispId(118)]
        void ForeColorChanged();

        [DispId(119)]
        void GiveFeedback(int Effect, bool UseDefaultCursors);

        [DispId(120)]
        void GotFocus();

        [DispId(121)]
        void HandleCreated();

        [DispId(122)]
        void HandleDestroyed();

        [DispId(123)]
        void HelpRequested(object MousePos, bool Handled);

        [DispId(124)]
        void HideSelectionChanged();

        [DispId(125)]
        void HScroll();

        [DispId(126)]
        void ImeChange();

        [DispId(127)]
        void ImeModeChanged();

        [DispId(128)]
        void Invalidated(object InvalidRect);

        /// <summary>
        /// Key events flatten the key arguments into separate parameters: modifier and handling
        /// flags as bools, codes and modifiers as ints. KeyPress sends its character as a string.
        /// </summary>
        [DispId(129)]
        void KeyDown(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);

        [DispId(130)]
        void KeyPress(string KeyChar, bool Handled);

        [DispId(131)]
        void KeyUp(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);

        [DispId(132)]
        void Layout(string AffectedComponent, string AffectedControl, string AffectedProperty);

        [DispId(133)]
        void Leave();

        /// <summary>
        /// LinkClicked passes the text of the clicked link.
        /// </summary>
        [DispId(134)]
        void LinkClicked(string LinkText);

        [DispId(135)]
        void LocationChanged();

        [DispId(136)]
        void LostFocus();

        [DispId(137)]
        void MarginChanged();

        [DispId(138)]
        void ModifiedChanged();

        [DispId(139)]
        void MouseCaptureChanged();

        /// <summary>
        /// The mouse events that carry arguments all share the same six parameters: button, click
        /// count, X, Y, wheel delta and a location object.
        /// </summary>
        [DispId(140)]
        void MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(141)]
        void MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(142)]
        void MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(143)]
        void MouseEnter();

        [DispId(144)]
        void MouseHover();

        [DispId(145)]
        void MouseLeave();

        [DispId(146)]
        void MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(147)]
        void MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(148)]
        void MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(149)]
        void Move();

        [DispId(150)]
        void MultilineChanged();

        [DispId(153)]
        void ParentChanged();

        [DispId(155)]
        void Protected();

        [DispId(156)]
        void QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword);

        [DispId(157)]
        void QueryContinueDrag(int KeyState, bool EscapePressed, int Action);

        [DispId(158)]
        void ReadOnlyChanged();

        [DispId(159)]
        void RegionChanged();

        [DispId(161)]
        void RightToLeftChanged();

        [DispId(162)]
        void SelectionChanged();

        [DispId(163)]
        void SizeChanged();

        [DispId(164)]
        void StyleChanged();

        [DispId(165)]
        void SystemColorsChanged();

        [DispId(166)]
        void TabIndexChanged();

        [DispId(167)]
        void TabStopChanged();

        [DispId(168)]
        void TextChanged();

        [DispId(169)]
        void Validated();

        [DispId(170)]
        void Validating(bool Cancel);

        [DispId(171)]
        void VisibleChanged();

        [DispId(172)]
        void VScroll();

        /// <summary>
        /// Resize keeps id 6, outside the 91 to 172 block, so it cannot collide with those numbers.
        /// </summary>
        [DispId(6)]
        void Resize();
    }
}
