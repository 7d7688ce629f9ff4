using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// Dispatch-only event source for the picture box. Scripts bind to these handlers by DispId,
    /// not by name or position. Changing an existing DispId breaks every host that already wires up
    /// that event.
    /// </summary>
    [GuidAttribute("FE7208DB-07BA-4629-8A9F-EEE60F11B0F1")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzPictureBoxEvents
    {
        /// <summary>
        /// Occurs when the value of BackColor changes.
        /// </summary>
        [DispId(92)]
        void BackColorChanged();

        /// <summary>
        /// Occurs when the value of BackgroundImage changes.
        /// </summary>
        [DispId(93)]
        void BackgroundImageChanged();

        /// <summary>
        /// Occurs when the value of BackgroundImageLayout changes.
        /// </summary>
        [DispId(94)]
        void BackgroundImageLayoutChanged();

        /// <summary>
        /// Occurs when the value of the BindingContext property changes.
        /// </summary>
        [DispId(95)]
        void BindingContextChanged();

        /// <summary>
        /// Occurs when the value of the CausesValidation property changes.
        /// </summary>
        [DispId(96)]
        void CausesValidationChanged();

        /// <summary>
        /// Occurs when the form displays focus rectangles.
        /// </summary>
        [DispId(97)]
        void ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed);

        /// <summary>
        /// Occurs when the Container is clicked.
        /// </summary>
        [DispId(98)]
        void Click();

        /// <summary>
        /// Occurs when the value of the ClientSize property changes.
        /// </summary>
        [DispId(99)]
        void ClientSizeChanged();

        /// <summary>
        /// Occurs when the value of the ContextMenu property changes.
        /// </summary>
        [DispId(100)]
        void ContextMenuChanged();

        /// <summary>
        /// Occurs when the value of the ContextMenuStrip property changes.
        /// </summary>
        [DispId(101)]
        void ContextMenuStripChanged();

        /// <summary>
        /// Occurs when a new control is added to the ControlCollection.
        /// </summary>
        [DispId(102)]
        void ControlAdded(string Control);

        /// <summary>
        /// Occurs when a control is removed from the ControlCollection.
        /// </summary>
        [DispId(103)]
        void ControlRemoved(string Control);

        /// <summary>
        /// Occurs when the Cursor property value changes.
        /// </summary>
        [DispId(104)]
        void CursorChanged();

        /// <summary>
        /// Occurs when the container is disposed of by a call to the Dispose() method.
        /// </summary>
        [DispId(105)]
        void Disposed();

        /// <summary>
        /// Occurs when the Dock property value changes.
        /// </summary>
        [DispId(106)]
        void DockChanged();

        /// <summary>
        /// Occurs when the Container is double-clicked.
        /// </summary>
        [DispId(107)]
        void DoubleClick();

        /// <summary>
        /// Occurs when a drag-and-drop operation is completed.
        /// </summary>
        [DispId(108)]
        void DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

        /// <summary>
        /// Occurs when an object is dragged into the control's bounds.
        /// </summary>
        [DispId(109)]
        void DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

        /// <summary>
        /// Occurs when an object is dragged out of the control's bounds.
        /// </summary>
        [DispId(110)]
        void DragLeave();

        /// <summary>
        /// Occurs when an object is dragged over the control's bounds.
        /// </summary>
        [DispId(111)]
        void DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

        /// <summary>
        /// Occurs when the value of the Enabled property changes.
        /// </summary>
        [DispId(112)]
        void EnabledChanged();

        /// <summary>
        /// Occurs when the control is entered.
        /// </summary>
        [DispId(113)]
        void Enter();

        /// <summary>
        /// Occurs when the Font property value changes.
        /// </summary>
        [DispId(114)]
        void FontChanged();

        /// <summary>
        /// Occurs when the ForeColor property value changes.
        /// </summary>
        [DispId(115)]
        void ForeColorChanged();

        /// <summary>
        /// Occurs during a drag operation.
        /// </summary>
        [DispId(116)]
        void GiveFeedback(int Effect, bool UseDefaultCursors);

        /// <summary>
        /// Occurs when the input focus enters the container.
        /// </summary>
        [DispId(117)]
        void GotFocus();

        /// <summary>
        /// Occurs when the container's handle is created.
        /// </summary>
        [DispId(118)]
        void HandleCreated();

        /// <summary>
        /// Occurs when the container's handle is destroyed.
        /// </summary>
        [DispId(119)]
        void HandleDestroyed();

        /// <summary>
        /// Occurs when the user requests help for a control.
        /// </summary>
        [DispId(120)]
        void HelpRequested(object MousePos, bool Handled);

        /// <summary>
        /// Occurs when the ImeMode property value changes.
        /// </summary>
        [DispId(121)]
        void ImeModeChanged();

        /// <summary>
        /// Occurs when a container's display requires redrawing.
        /// </summary>
        [DispId(122)]
        void Invalidated(object InvalidRect);

        /// <summary>
        /// Occurs when a key is pressed down while the container has focus.
        /// </summary>
        [DispId(123)]
        void KeyDown(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);

        /// <summary>
        /// Occurs when a key is pressed while the container has focus.
        /// </summary>
        [DispId(124)]
        void KeyPress(string KeyChar, bool Handled);

        /// <summary>
        /// Occurs when a key is released while the container has focus.
        /// </summary>
        [DispId(125)]
        void KeyUp(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);

        /// <summary>
        /// Occurs when a control should reposition its child controls.
        /// </summary>
        [DispId(126)]
        void Layout(string AffectedComponent, string AffectedControl, string AffectedProperty);

        /// <summary>
        /// Occurs when the input focus leaves the container.
        /// </summary>
        [DispId(127)]
        void Leave();

        /// <summary>
        /// Occurs when the asynchronous image-load operation is completed.
        /// </summary>
        [DispId(128)]
        void LoadCompleted(bool Cancelled, string Error, object UserState);

        /// <summary>
        /// Occurs when the progress of an asynchronous image-load operation has changed.
        /// </summary>
        [DispId(129)]
        void LoadProgressChanged(int ProgressPercentage, object UserState);

        /// <summary>
        /// Occurs when the value of the Location property changes.
        /// </summary>
        [DispId(130)]
        void LocationChanged();

        /// <summary>
        /// Occurs when focus leaves the form.
        /// </summary>
        [DispId(131)]
        void LostFocus();

        /// <summary>
        /// Occurs after the Margin property has changed.
        /// </summary>
        [DispId(132)]
        void MarginChanged();

        /// <summary>
        /// Occurs when the form loses mouse capture.
        /// </summary>
        [DispId(133)]
        void MouseCaptureChanged();

        /// <summary>
        /// Occurs when the control is clicked by the mouse.
        /// </summary>
        [DispId(134)]
        void MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location);

        /// <summary>
        /// Occurs when the mouse pointer is double-clicked.
        /// </summary>
        [DispId(135)]
        void MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location);

        /// <summary>
        /// Occurs when the mouse pointer is over the form and a mouse button is pressed.
        /// </summary>
        [DispId(136)]
        void MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location);

        /// <summary>
        /// Occurs when the mouse pointer enters the form.
        /// </summary>
        [DispId(137)]
        void MouseEnter();

        /// <summary>
        /// Occurs when the mouse pointer rests on the form.
        /// </summary>
        [DispId(138)]
        void MouseHover();

        /// <summary>
        /// Occurs when the mouse pointer leaves the form.
        /// </summary>
        [DispId(139)]
        void MouseLeave();

        /// <summary>
        /// Occurs when the mouse pointer is moved over the form.
        /// </summary>
        [DispId(140)]
        void MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location);

        /// <summary>
        /// Occurs when the mouse pointer is over the form and a mouse button is released.
        /// </summary>
        [DispId(141)]
        void MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location);

        /// <summary>
        /// Occurs when the mouse wheel moves while the form has focus.
        /// </summary>
        [DispId(142)]
        void MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location);

        /// <summary>
        /// Occurs when the form is moved.
        /// </summary>
        [DispId(143)]
        void Move();

        /// <summary>
        /// Occurs when the Padding property changes.
        /// </summary>
        [DispId(144)]
        void PaddingChanged();

        /// <summary>
        /// Occurs when the form is redrawn.
        /// </summary>
        [DispId(145)]
        void Paint(object ClipRectangle, string Graphics);

        /// <summary>
        /// Occurs when the control's parent changes.
        /// </summary>
        [DispId(146)]
        void ParentChanged();

        /// <summary>
        /// Occurs when accessibility help is requested for the control.
        /// </summary>
        [DispId(148)]
        void QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword);

        /// <summary>
        /// Occurs during a drag-and-drop operation and allows the drag source to determine whether the drag-and-drop operation should be canceled.
        /// </summary>
        [DispId(149)]
        void QueryContinueDrag(int KeyState, bool EscapePressed, int Action);

        /// <summary>
        /// Occurs after the value of the Region property changes.
        /// </summary>
        [DispId(150)]
        void RegionChanged();

        /// <summary>
        /// Occurs after the value of the RightToLeft property has changed for the container.
        /// </summary>
        [DispId(152)]
        void RightToLeftChanged();

        /// <summary>
        /// Occurs when the value of the Size property changes.
        /// </summary>
        [DispId(153)]
        void SizeChanged();

        /// <summary>
        /// Occurs when the SizeMode property changes.
        /// </summary>
        [DispId(154)]
        void SizeModeChanged();

        /// <summary>
        /// Occurs when one of the style properties changes.
        /// </summary>
        [DispId(155)]
        void StyleChanged();

        /// <summary>
        /// Occurs when the user changes the system colors, for example, by changing the theme.
        /// </summary>
        [DispId(156)]
        void SystemColorsChanged();

        /// <summary>
        /// Occurs when the TabIndex property value changes.
        /// </summary>
        [DispId(157)]
        void TabIndexChanged();

        /// <summary>
        /// Occurs when the TabStop property value has changed.
        /// </summary>
        [DispId(158)]
        void TabStopChanged();

        /// <summary>
        /// Occurs when the Text property value has changed.
        /// </summary>
        [DispId(159)]
        void TextChanged();

        /// <summary>
        /// Occurs when the control is finished validating.
        /// </summary>
        [DispId(160)]
        void Validated();

        /// <summary>
        /// Occurs when the control is validating.
        /// </summary>
        [DispId(161)]
        void Validating(bool Cancel);

        /// <summary>
        /// Occurs when the Visible property value has changed.
        /// </summary>
        [DispId(162)]
        void VisibleChanged();

        /// <summary>
        /// Resize uses DispId 6, outside the 92-162 range of the other events. Keep it at 6 so it
        /// matches the Resize DispId used by the rich text box events.
        /// </summary>
        [DispId(6)]
        void Resize();
    }
}
