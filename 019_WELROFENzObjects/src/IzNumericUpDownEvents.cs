/*
 * Declares the outgoing notifications for the numeric control as a pure dispatch interface, with
 * one void method per event. A sink is reached by the DispId on each method rather than by slot
 * position, so existing clients bind to the ids, not to the declaration order. Event arguments are
 * flattened to ints, bools, strings and objects, so a sink needs no Windows Forms types to read
 * them.
 */
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{

    /// <summary>
    /// InterfaceIsIDispatch gives these methods no vtable contract; only their names and published
    /// DispIds matter to a sink.
    /// </summary>
    [
    Guid("EE440B35-68D3-40EF-B7B9-513D819A609D"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)
    ]
    public interface IzNumericUpDownEvents
    {

        /// <summary>
        /// Ids start at 91 and mostly rise by one in declaration order; renumbering one stops
        /// existing sinks from receiving that event.
        /// </summary>
        [DispId(91)]
        void AutoSizeChanged();

        [DispId(92)]
        void AutoValidateChanged();

        [DispId(93)]
        void BackColorChanged();

        [DispId(94)]
        void BackgroundImageChanged();

        [DispId(95)]
        void BackgroundImageLayoutChanged();

        [DispId(96)]
        void BindingContextChanged();

        [DispId(97)]
        void CausesValidationChanged();

        /// <summary>
        /// The cue change arrives as four booleans for what to show and what changed, plus the
        /// changed flags as an int.
        /// </summary>
        [DispId(98)]
        void ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed);

        [DispId(99)]
        void Click();

        [DispId(100)]
        void ClientSizeChanged();

        [DispId(101)]
        void ContextMenuChanged();

        [DispId(102)]
        void ContextMenuStripChanged();

        /// <summary>
        /// The added or removed control is passed as a string, not as an object reference.
        /// </summary>
        [DispId(103)]
        void ControlAdded(string Control);

        [DispId(104)]
        void ControlRemoved(string Control);

        [DispId(105)]
        void CursorChanged();

        [DispId(106)]
        void Disposed();

        [DispId(107)]
        void DockChanged();

        [DispId(108)]
        void DoubleClick();

        /// <summary>
        /// Dragged data arrives as a string; key state, position, allowed effect and effect are all
        /// ints.
        /// </summary>
        [DispId(109)]
        void DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

        [DispId(110)]
        void DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

        [DispId(111)]
        void DragLeave();

        [DispId(112)]
        void DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

        [DispId(113)]
        void EnabledChanged();

        [DispId(114)]
        void Enter();

        [DispId(115)]
        void FontChanged();

        [DispId(116)]
        void ForeColorChanged();

        [DispId(117)]
        void GiveFeedback(int Effect, bool UseDefaultCursors);

        [DispId(118)]
        void GotFocus();

        [DispId(119)]
        void HandleCreated();

        [DispId(120)]
        void HandleDestroyed();

        /// <summary>
        /// The mouse position is passed as object, so its shape is set by the raiser.
        /// </summary>
        [DispId(121)]
        void HelpRequested(object MousePos, bool Handled);

        [DispId(122)]
        void ImeModeChanged();

        [DispId(123)]
        void Invalidated(object InvalidRect);

        /// <summary>
        /// Modifier keys come as separate booleans next to the code, value, data and modifiers as
        /// ints.
        /// </summary>
        [DispId(124)]
        void KeyDown(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);

        /// <summary>
        /// The typed character arrives as a string, not a char.
        /// </summary>
        [DispId(125)]
        void KeyPress(string KeyChar, bool Handled);

        [DispId(126)]
        void KeyUp(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);

        [DispId(127)]
        void Layout(string AffectedComponent, string AffectedControl, string AffectedProperty);

        [DispId(128)]
        void Leave();

        [DispId(129)]
        void LocationChanged();

        [DispId(130)]
        void LostFocus();

        [DispId(131)]
        void MarginChanged();

        [DispId(132)]
        void MouseCaptureChanged();

        [DispId(133)]
        void MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(134)]
        void MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(135)]
        void MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(136)]
        void MouseEnter();

        [DispId(137)]
        void MouseHover();

        [DispId(138)]
        void MouseLeave();

        [DispId(139)]
        void MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(140)]
        void MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(141)]
        void MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(142)]
        void Move();

        [DispId(143)]
        void PaddingChanged();

        /// <summary>
        /// The clip rectangle travels as object and the graphics as a string.
        /// </summary>
        [DispId(144)]
        void Paint(object ClipRectangle, string Graphics);

        [DispId(145)]
        void ParentChanged();

        /// <summary>
        /// Id 146 is not used: ParentChanged has 145 and this event has 147.
        /// </summary>
        [DispId(147)]
        void QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword);

        [DispId(148)]
        void QueryContinueDrag(int KeyState, bool EscapePressed, int Action);

        [DispId(149)]
        void RegionChanged();

        /// <summary>
        /// Resize takes id 6, outside the 91 to 162 run, and the run resumes at 151, leaving 150
        /// unused.
        /// </summary>
        [DispId(6)]
        void Resize();

        [DispId(151)]
        void RightToLeftChanged();

        [DispId(152)]
        void Scroll(int ScrollOrientation, int Type, int NewValue, int OldValue);

        [DispId(153)]
        void SizeChanged();

        [DispId(154)]
        void StyleChanged();

        [DispId(155)]
        void SystemColorsChanged();

        [DispId(156)]
        void TabIndexChanged();

        [DispId(157)]
        void TabStopChanged();

        [DispId(158)]
        void TextChanged();

        [DispId(159)]
        void Validated();

        [DispId(160)]
        void Validating(bool Cancel);

        /// <summary>
        /// ValueChanged carries no arguments, so the new value is not part of the notification and
        /// must be read back from the control.
        /// </summary>
        [DispId(161)]
        void ValueChanged();

        [DispId(162)]
        void VisibleChanged();
    }
}
