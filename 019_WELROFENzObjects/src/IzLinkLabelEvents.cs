using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// The IDispatch binding rule of the label events applies here too: the host dispatches by
    /// number. The numbers do not match IzLabelEvents. They agree up to Leave (127), LinkClicked
    /// takes 128, and most events from LocationChanged on sit one higher than in the label
    /// interface. A handler table built for one of the two interfaces cannot be reused for the
    /// other.
    /// </summary>
    [Guid("384A9F8A-69B8-47A4-8A5D-FCC4A4DF581D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzLinkLabelEvents
    {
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

        [DispId(128)] // X.LinkClicked += handler
        void LinkClicked(int Button, string Link);

        [DispId(129)] // X.LocationChanged += handler
        void LocationChanged();

        [DispId(130)] // X.LostFocus += handler
        void LostFocus();

        [DispId(131)] // X.MarginChanged += handler
        void MarginChanged();

        [DispId(132)] // X.MouseCaptureChanged += handler
        void MouseCaptureChanged();

        /// <summary>
        /// Button carries a MouseButtons value as an int. All mouse events here share this
        /// parameter list.
        /// </summary>
        [DispId(133)] // X.MouseClick += handler
        void MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(134)] // X.MouseDoubleClick += handler
        void MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(135)] // X.MouseDown += handler
        void MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(136)] // X.MouseEnter += handler
        void MouseEnter();

        [DispId(137)] // X.MouseHover += handler
        void MouseHover();

        [DispId(138)] // X.MouseLeave += handler
        void MouseLeave();

        [DispId(139)] // X.MouseMove += handler
        void MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(140)] // X.MouseUp += handler
        void MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(141)] // X.MouseWheel += handler
        void MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(142)] // X.Move += handler
        void Move();

        [DispId(143)] // X.PaddingChanged += handler
        void PaddingChanged();

        [DispId(144)] // X.Paint += handler
        void Paint(object ClipRectangle, string Graphics);

        [DispId(145)] // X.ParentChanged += handler
        void ParentChanged();

        [DispId(147)] // X.QueryAccessibilityHelp += handler
        void QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword);

        [DispId(148)] // X.QueryContinueDrag += handler
        void QueryContinueDrag(int KeyState, bool EscapePressed, int Action);

        [DispId(149)] // X.RegionChanged += handler
        void RegionChanged();

        [DispId(6)] // X.Resize += handler
        void Resize();

        [DispId(151)] // X.RightToLeftChanged += handler
        void RightToLeftChanged();

        [DispId(152)] // X.SizeChanged += handler
        void SizeChanged();

        [DispId(153)] // X.StyleChanged += handler
        void StyleChanged();

        [DispId(154)] // X.SystemColorsChanged += handler
        void SystemColorsChanged();

        [DispId(155)] // X.TabIndexChanged += handler
        void TabIndexChanged();

        [DispId(156)] // X.TabStopChanged += handler
        void TabStopChanged();

        [DispId(157)] // X.TextAlignChanged += handler
        void TextAlignChanged();

        [DispId(158)] // X.TextChanged += handler
        void TextChanged();

        [DispId(159)] // X.Validated += handler
        void Validated();

        [DispId(160)] // X.Validating += handler
        void Validating(bool Cancel);

        [DispId(161)] // X.VisibleChanged += handler
        void VisibleChanged();
    }
}
