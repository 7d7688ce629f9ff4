/*
 * Declares the dispatch-only event interface that a COM client implements to receive notifications
 * from a Windows Forms style control, with one method per control event. Event arguments are
 * flattened to strings, ints, bools and objects so late-bound hosts can read them. Enum values
 * such as keys, mouse buttons and drag effects are sent as their integer values. Clients match
 * events by DispId, so those numbers are the binding contract.
 */
using System;
using System.Runtime.InteropServices;
namespace WELROFEN.zObjects
{
    /// <summary>
    /// The Guid is the COM identity of this event interface; sinks connect against it, so changing
    /// it disconnects existing clients.
    /// </summary>
    [Guid("C190790F-FA60-4F46-9AE8-6B5415232F26")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzDomainUpDownEvents
    {
        /// <summary>
        /// DispIds run from 91 to 162 in declaration order but skip 146 and 150, and Resize at the
        /// end uses 6, so a new event must take an id not already listed here.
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
        [DispId(121)]
        void HelpRequested(object MousePos, bool Handled);
        [DispId(122)]
        void ImeModeChanged();
        [DispId(123)]
        void Invalidated(object InvalidRect);
        [DispId(124)]
        void KeyDown(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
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
        [DispId(144)]
        void Paint(object ClipRectangle, string Graphics);
        [DispId(145)]
        void ParentChanged();
        [DispId(147)]
        void QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword);
        [DispId(148)]
        void QueryContinueDrag(int KeyState, bool EscapePressed, int Action);
        [DispId(149)]
        void RegionChanged();
        [DispId(151)]
        void RightToLeftChanged();
        /// <summary>
        /// ScrollOrientation and Type are enum values passed as ints.
        /// </summary>
        [DispId(152)]
        void Scroll(int ScrollOrientation, int Type, int NewValue, int OldValue);
        [DispId(153)]
        void SelectedItemChanged();
        [DispId(154)]
        void SizeChanged();
        [DispId(155)]
        void StyleChanged();
        [DispId(156)]
        void SystemColorsChanged();
        [DispId(157)]
        void TabIndexChanged();
        [DispId(158)]
        void TabStopChanged();
        [DispId(159)]
        void TextChanged();
        [DispId(160)]
        void Validated();
        /// <summary>
        /// Cancel is passed by value, so a sink that assigns it does not reach the code that raised
        /// the event.
        /// </summary>
        [DispId(161)]
        void Validating(bool Cancel);
        [DispId(162)]
        void VisibleChanged();
        [DispId(6)]
        void Resize();
    }
}
