/*
 * Declares the events that zTextBox sends to a COM host as a dispatch-only source interface. A
 * host that sinks it is called back through IDispatch::Invoke with the DispId of the event. Event
 * data is handed over as separate flat parameters of types that fit in a VARIANT (Boolean, int,
 * string, object), not as the .NET event-args object. Methods with no parameters report only that
 * the event happened.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>Events that zTextBox raises to its COM host (ComSourceInterfaces), one method per event of the class.</summary>
    [Guid("F27C2DE4-50FE-436C-8ADC-2B4C8C712670"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzTextBoxEvents
    {
        /// <summary>
        /// DispIds run from 1 to 70 without gaps, one per event. Hosts bind by number, so changing
        /// a number here breaks a host built against the old one.
        /// </summary>
        [DispId(1)]
        void AcceptsTabChanged();
        [DispId(2)]
        void BackColorChanged();
        [DispId(3)]
        void BindingContextChanged();
        [DispId(4)]
        void BorderStyleChanged();
        [DispId(5)]
        void CausesValidationChanged();
        /// <summary>
        /// Enum-typed event data such as Changed arrives as an int, and the flags arrive as
        /// Boolean.
        /// </summary>
        [DispId(6)]
        void ChangeUICues(Boolean ShowFocus, Boolean ShowKeyboard, Boolean ChangeFocus, Boolean ChangeKeyboard, int Changed);
        [DispId(7)]
        void Click();
        [DispId(8)]
        void ClientSizeChanged();
        [DispId(9)]
        void ContextMenuChanged();
        [DispId(10)]
        void ContextMenuStripChanged();
        /// <summary>
        /// The added or removed control reaches the host as a string, not as the control object
        /// itself.
        /// </summary>
        [DispId(11)]
        void ControlAdded(string Control);
        [DispId(12)]
        void ControlRemoved(string Control);
        [DispId(13)]
        void CursorChanged();
        [DispId(14)]
        void Disposed();
        [DispId(15)]
        void DockChanged();
        [DispId(16)]
        void DoubleClick();
        /// <summary>
        /// Drag data arrives as a string, while key state, coordinates and effects arrive as ints.
        /// DragEnter and DragOver share this same shape.
        /// </summary>
        [DispId(17)]
        void DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);
        [DispId(18)]
        void DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);
        [DispId(19)]
        void DragLeave();
        [DispId(20)]
        void DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);
        [DispId(21)]
        void EnabledChanged();
        [DispId(22)]
        void Enter();
        [DispId(23)]
        void FontChanged();
        [DispId(24)]
        void ForeColorChanged();
        [DispId(25)]
        void GiveFeedback(int Effect, Boolean UseDefaultCursors);
        [DispId(26)]
        void GotFocus();
        [DispId(27)]
        void HandleCreated();
        [DispId(28)]
        void HandleDestroyed();
        /// <summary>
        /// Positions and rectangles that have no COM type arrive as object, both here and in
        /// Invalidated.
        /// </summary>
        [DispId(29)]
        void HelpRequested(object MousePos, Boolean Handled);
        [DispId(30)]
        void HideSelectionChanged();
        [DispId(31)]
        void ImeModeChanged();
        [DispId(32)]
        void Invalidated(object InvalidRect);
        /// <summary>
        /// KeyDown and KeyUp take the same nine values in the same order, with key codes and
        /// modifiers given as their int values.
        /// </summary>
        [DispId(33)]
        void KeyDown(Boolean Alt, Boolean Control, Boolean Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, Boolean Shift, Boolean SuppressKeyPress);
        /// <summary>
        /// The typed character arrives as a string.
        /// </summary>
        [DispId(34)]
        void KeyPress(string KeyChar, Boolean Handled);
        [DispId(35)]
        void KeyUp(Boolean Alt, Boolean Control, Boolean Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, Boolean Shift, Boolean SuppressKeyPress);
        /// <summary>
        /// All three layout values arrive as strings.
        /// </summary>
        [DispId(36)]
        void Layout(string AffectedComponent, string AffectedControl, string AffectedProperty);
        [DispId(37)]
        void Leave();
        [DispId(38)]
        void LocationChanged();
        [DispId(39)]
        void LostFocus();
        [DispId(40)]
        void MarginChanged();
        [DispId(41)]
        void ModifiedChanged();
        [DispId(42)]
        void MouseCaptureChanged();
        /// <summary>
        /// All six mouse events share one shape: button, clicks, coordinates and delta as ints, and
        /// the location as object.
        /// </summary>
        [DispId(43)]
        void MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(44)]
        void MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(45)]
        void MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(46)]
        void MouseEnter();
        [DispId(47)]
        void MouseHover();
        [DispId(48)]
        void MouseLeave();
        [DispId(49)]
        void MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(50)]
        void MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(51)]
        void MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(52)]
        void Move();
        [DispId(53)]
        void MultilineChanged();
        [DispId(54)]
        void ParentChanged();
        [DispId(55)]
        void QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword);
        [DispId(56)]
        void QueryContinueDrag(int KeyState, Boolean EscapePressed, int Action);
        [DispId(57)]
        void ReadOnlyChanged();
        [DispId(58)]
        void RegionChanged();
        [DispId(59)]
        void RightToLeftChanged();
        [DispId(60)]
        void SizeChanged();
        [DispId(61)]
        void StyleChanged();
        [DispId(62)]
        void SystemColorsChanged();
        [DispId(63)]
        void TabIndexChanged();
        [DispId(64)]
        void TabStopChanged();
        [DispId(65)]
        void TextAlignChanged();
        [DispId(66)]
        void TextChanged();
        [DispId(67)]
        void Validated();
        [DispId(68)]
        void Validating(Boolean Cancel);
        [DispId(69)]
        void VisibleChanged();
        /// <summary>
        /// DispIds are explicit, so Resize keeps 70 wherever it sits in the list. A new event needs
        /// a number not already used above.
        /// </summary>
        [DispId(70)]
        void Resize();
    }
}
