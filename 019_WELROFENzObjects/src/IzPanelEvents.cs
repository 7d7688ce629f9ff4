/*
 * Declares the outgoing notifications for the container control as a pure dispatch interface, one
 * void method per event. Sinks bind to the DispIds rather than to declaration order, and all
 * arguments are ints, bools, strings or objects. The ids differ from those of the numeric
 * control's events for most shared names, so the two cannot share a numbering table.
 */
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// Being IDispatch-only, the interface has no vtable contract; changing an id or name stops
    /// existing sinks receiving that event.
    /// </summary>
    [
    Guid("A2D364E7-A1AC-4154-9F34-2456A3EDCE24"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)
    ]
    public interface IzPanelEvents
    {

        /// <summary>
        /// Numbering starts at 91, but from BackColorChanged on most shared events sit one lower
        /// than in the numeric control's event interface; BackColorChanged, for example, is 92 here
        /// and 93 there.
        /// </summary>
        [DispId(91)]
        void AutoSizeChanged();

        [DispId(92)]
        void BackColorChanged();

        [DispId(93)]
        void BackgroundImageChanged();

        [DispId(94)]
        void BackgroundImageLayoutChanged();

        [DispId(95)]
        void BindingContextChanged();

        [DispId(96)]
        void CausesValidationChanged();

        /// <summary>
        /// The cue change arrives as four booleans plus the changed flags as an int.
        /// </summary>
        [DispId(97)]
        void ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed);

        [DispId(98)]
        void Click();

        [DispId(99)]
        void ClientSizeChanged();

        [DispId(100)]
        void ContextMenuChanged();

        [DispId(101)]
        void ContextMenuStripChanged();

        [DispId(102)]
        void ControlAdded(string Control);

        [DispId(103)]
        void ControlRemoved(string Control);

        [DispId(104)]
        void CursorChanged();

        [DispId(105)]
        void Disposed();

        [DispId(106)]
        void DockChanged();

        [DispId(107)]
        void DoubleClick();

        [DispId(108)]
        void DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

        [DispId(109)]
        void DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

        [DispId(110)]
        void DragLeave();

        [DispId(111)]
        void DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

        [DispId(112)]
        void EnabledChanged();

        [DispId(113)]
        void Enter();

        [DispId(114)]
        void FontChanged();

        [DispId(115)]
        void ForeColorChanged();

        [DispId(116)]
        void GiveFeedback(int Effect, bool UseDefaultCursors);

        [DispId(117)]
        void GotFocus();

        [DispId(118)]
        void HandleCreated();

        [DispId(119)]
        void HandleDestroyed();

        [DispId(120)]
        void HelpRequested(object MousePos, bool Handled);

        [DispId(121)]
        void ImeModeChanged();

        [DispId(122)]
        void Invalidated(object InvalidRect);

        /// <summary>
        /// Ids jump from 122 to 126 here, leaving 123 to 125 unused.
        /// </summary>
        [DispId(126)]
        void Layout(string AffectedComponent, string AffectedControl, string AffectedProperty);

        [DispId(127)]
        void Leave();

        [DispId(128)]
        void LocationChanged();

        [DispId(129)]
        void LostFocus();

        [DispId(130)]
        void MarginChanged();

        [DispId(131)]
        void MouseCaptureChanged();

        [DispId(132)]
        void MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(133)]
        void MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(134)]
        void MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(135)]
        void MouseEnter();

        [DispId(136)]
        void MouseHover();

        [DispId(137)]
        void MouseLeave();

        [DispId(138)]
        void MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(139)]
        void MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(140)]
        void MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(141)]
        void Move();

        [DispId(142)]
        void PaddingChanged();

        [DispId(143)]
        void Paint(object ClipRectangle, string Graphics);

        [DispId(144)]
        void ParentChanged();

        /// <summary>
        /// Id 145 is unused: ParentChanged has 144 and this event has 146.
        /// </summary>
        [DispId(146)]
        void QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword);

        [DispId(147)]
        void QueryContinueDrag(int KeyState, bool EscapePressed, int Action);

        [DispId(148)]
        void RegionChanged();

        /// <summary>
        /// Resize takes id 6, and the run resumes at 150, leaving 149 unused.
        /// </summary>
        [DispId(6)]
        void Resize();

        [DispId(150)]
        void RightToLeftChanged();

        [DispId(151)]
        void Scroll(int ScrollOrientation, int Type, int NewValue, int OldValue);

        [DispId(152)]
        void SizeChanged();

        [DispId(153)]
        void StyleChanged();

        [DispId(154)]
        void SystemColorsChanged();

        [DispId(155)]
        void TabIndexChanged();

        [DispId(156)]
        void TabStopChanged();

        /// <summary>
        /// Id 157 is unused; Validated follows TabStopChanged at 156 with 158.
        /// </summary>
        [DispId(158)]
        void Validated();

        [DispId(159)]
        void Validating(bool Cancel);

        /// <summary>
        /// VisibleChanged ends the run at 160, where the numeric control's version has 162.
        /// </summary>
        [DispId(160)]
        void VisibleChanged();
    }
}
