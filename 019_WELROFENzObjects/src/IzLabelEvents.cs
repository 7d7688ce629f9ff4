using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// Outgoing event contract for the label. A pure IDispatch interface is bound by number, so a
    /// host calls each handler through its DispId and not through the method name. Renaming a
    /// method leaves existing hosts working, but renumbering one does not. The Guid identifies the
    /// interface to registered clients, so it must stay fixed as well.
    /// </summary>
    [Guid("D14D1582-1C18-4FF7-9B67-60BE747CB1E3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzLabelEvents
    {
        /// <summary>
        /// The numbers run from 91 to 160, one per event in alphabetical order. To add an event,
        /// give it an unused number instead of shifting the numbers after it, because hosts already
        /// hold those numbers.
        /// </summary>
        [DispId(91)] // X.AutoSizeChanged += handler
        void AutoSizeChanged();

        [DispId(92)] // X.BackColorChanged += handler
        void BackColorChanged();

        [DispId(93)] // X.BackgroundImageChanged += handler
        void BackgroundImageChanged();

        [DispId(94)] // X.BackgroundImageLayoutChanged += handler
        void BackgroundImageLayoutChanged();

        [DispId(95)] // X.BindingContextChanged += handler
        void BindingContextChanged();

        [DispId(96)] // X.CausesValidationChanged += handler
        void CausesValidationChanged();

        [DispId(97)] // X.ChangeUICues += handler
        void ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed);

        [DispId(98)] // X.Click += handler
        void Click();

        [DispId(99)] // X.ClientSizeChanged += handler
        void ClientSizeChanged();

        [DispId(100)] // X.ContextMenuChanged += handler
        void ContextMenuChanged();

        [DispId(101)] // X.ContextMenuStripChanged += handler
        void ContextMenuStripChanged();

        [DispId(102)] // X.ControlAdded += handler
        void ControlAdded(string Control);

        [DispId(103)] // X.ControlRemoved += handler
        void ControlRemoved(string Control);

        [DispId(104)] // X.CursorChanged += handler
        void CursorChanged();

        [DispId(105)] // X.Disposed += handler
        void Disposed();

        [DispId(106)] // X.DockChanged += handler
        void DockChanged();

        [DispId(107)] // X.DoubleClick += handler
        void DoubleClick();

        /// <summary>
        /// The arguments follow DragEventArgs. AllowedEffect and Effect are DragDropEffects flags
        /// passed as ints, and KeyState is the raw key and mouse-button state.
        /// </summary>
        [DispId(108)] // X.DragDrop += handler
        void DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

        [DispId(109)] // X.DragEnter += handler
        void DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

        [DispId(110)] // X.DragLeave += handler
        void DragLeave();

        [DispId(111)] // X.DragOver += handler
        void DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

        [DispId(112)] // X.EnabledChanged += handler
        void EnabledChanged();

        [DispId(113)] // X.Enter += handler
        void Enter();

        [DispId(114)] // X.FontChanged += handler
        void FontChanged();

        [DispId(115)] // X.ForeColorChanged += handler
        void ForeColorChanged();

        [DispId(116)] // X.GiveFeedback += handler
        void GiveFeedback(int Effect, bool UseDefaultCursors);

        [DispId(117)] // X.GotFocus += handler
        void GotFocus();

        [DispId(118)] // X.HandleCreated += handler
        void HandleCreated();

        [DispId(119)] // X.HandleDestroyed += handler
        void HandleDestroyed();

        [DispId(120)] // X.HelpRequested += handler
        void HelpRequested(object MousePos, bool Handled);

        [DispId(121)] // X.ImeModeChanged += handler
        void ImeModeChanged();

        [DispId(122)] // X.Invalidated += handler
        void Invalidated(object InvalidRect);

        /// <summary>
        /// The parameters follow KeyEventArgs property by property. KeyCode, KeyData and Modifiers
        /// carry Keys values as ints, and KeyData is KeyCode combined with the Modifiers bits.
        /// </summary>
        [DispId(123)] // X.KeyDown += handler
        void KeyDown(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);

        [DispId(124)] // X.KeyPress += handler
        void KeyPress(string KeyChar, bool Handled);

        [DispId(125)] // X.KeyUp += handler
        void KeyUp(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);

        [DispId(126)] // X.Layout += handler
        void Layout(string AffectedComponent, string AffectedControl, string AffectedProperty);

        [DispId(127)] // X.Leave += handler
        void Leave();

        [DispId(128)] // X.LocationChanged += handler
        void LocationChanged();

        [DispId(129)] // X.LostFocus += handler
        void LostFocus();

        [DispId(130)] // X.MarginChanged += handler
        void MarginChanged();

        [DispId(131)] // X.MouseCaptureChanged += handler
        void MouseCaptureChanged();

        /// <summary>
        /// Button carries a MouseButtons value as an int. Every mouse event in this interface
        /// shares this parameter list, so a single handler shape fits all of them.
        /// </summary>
        [DispId(132)] // X.MouseClick += handler
        void MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(133)] // X.MouseDoubleClick += handler
        void MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(134)] // X.MouseDown += handler
        void MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(135)] // X.MouseEnter += handler
        void MouseEnter();

        [DispId(136)] // X.MouseHover += handler
        void MouseHover();

        [DispId(137)] // X.MouseLeave += handler
        void MouseLeave();

        [DispId(138)] // X.MouseMove += handler
        void MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(139)] // X.MouseUp += handler
        void MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(140)] // X.MouseWheel += handler
        void MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(141)] // X.Move += handler
        void Move();

        [DispId(142)] // X.PaddingChanged += handler
        void PaddingChanged();

        [DispId(143)] // X.Paint += handler
        void Paint(object ClipRectangle, string Graphics);

        [DispId(144)] // X.ParentChanged += handler
        void ParentChanged();

        [DispId(145)] // X.PreviewKeyDown += handler
        void PreviewKeyDown(bool Alt, bool Control, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool IsInputKey);

        [DispId(146)] // X.QueryAccessibilityHelp += handler
        void QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword);

        /// <summary>
        /// Action carries a DragAction value as an int.
        /// </summary>
        [DispId(147)] // X.QueryContinueDrag += handler
        void QueryContinueDrag(int KeyState, bool EscapePressed, int Action);

        [DispId(148)] // X.RegionChanged += handler
        void RegionChanged();

        [DispId(149)] // X.Resize += handler
        void Resize();

        [DispId(150)] // X.RightToLeftChanged += handler
        void RightToLeftChanged();

        [DispId(151)] // X.SizeChanged += handler
        void SizeChanged();

        [DispId(152)] // X.StyleChanged += handler
        void StyleChanged();

        [DispId(153)] // X.SystemColorsChanged += handler
        void SystemColorsChanged();

        [DispId(154)] // X.TabIndexChanged += handler
        void TabIndexChanged();

        [DispId(155)] // X.TabStopChanged += handler
        void TabStopChanged();

        [DispId(156)] // X.TextAlignChanged += handler
        void TextAlignChanged();

        [DispId(157)] // X.TextChanged += handler
        void TextChanged();

        [DispId(158)] // X.Validated += handler
        void Validated();

        [DispId(159)] // X.Validating += handler
        void Validating(bool Cancel);

        [DispId(160)] // X.VisibleChanged += handler
        void VisibleChanged();
    }
}
