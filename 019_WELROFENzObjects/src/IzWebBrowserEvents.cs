using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>Events that zWebBrowser raises to its COM host (ComSourceInterfaces), one method per event of the class.</summary>
    [Guid("7FBE1002-B6EC-4B42-92BA-C4E15B61A1BF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzWebBrowserEvents
    {
        /// <summary>
        /// This interface is IDispatch-only: the host finds handlers by these DispIds, so keep 1 to
        /// 40 fixed and append new events after 40.
        /// </summary>
        [DispId(1)]
        void CanGoBackChanged();
        [DispId(2)]
        void CanGoForwardChanged();
        /// <summary>
        /// Ids are local to each interface. CausesValidationChanged is 3 here but 5 in
        /// IzTextBoxEvents, so ids cannot be copied across.
        /// </summary>
        [DispId(3)]
        void CausesValidationChanged();
        [DispId(4)]
        void ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed);
        [DispId(5)]
        void ClientSizeChanged();
        [DispId(6)]
        void ContextMenuChanged();
        [DispId(7)]
        void ContextMenuStripChanged();
        [DispId(8)]
        void ControlAdded(string Control);
        [DispId(9)]
        void ControlRemoved(string Control);
        [DispId(10)]
        void Disposed();
        [DispId(11)]
        void DockChanged();
        /// <summary>
        /// DocumentCompleted can fire once per frame, so one navigation may give several calls with
        /// different Url values.
        /// </summary>
        [DispId(12)]
        void DocumentCompleted(string Url);
        [DispId(13)]
        void DocumentTitleChanged();
        [DispId(14)]
        void EncryptionLevelChanged();
        [DispId(15)]
        void FileDownload();
        [DispId(16)]
        void GotFocus();
        [DispId(17)]
        void HandleCreated();
        [DispId(18)]
        void HandleDestroyed();
        [DispId(19)]
        void Invalidated(object InvalidRect);
        [DispId(20)]
        void LocationChanged();
        [DispId(21)]
        void LostFocus();
        [DispId(22)]
        void MarginChanged();
        [DispId(23)]
        void Move();
        [DispId(24)]
        void Navigated(string Url);
        /// <summary>
        /// Url and TargetFrameName arrive as strings rather than as Uri.
        /// </summary>
        [DispId(25)]
        void Navigating(string Url, string TargetFrameName, bool Cancel);
        [DispId(26)]
        void NewWindow(bool Cancel);
        [DispId(27)]
        void PaddingChanged();
        [DispId(28)]
        void ParentChanged();
        [DispId(29)]
        void PreviewKeyDown(bool Alt, bool Control, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool IsInputKey);
        /// <summary>
        /// The progress values are long in the Windows Forms event args and cross here as double.
        /// </summary>
        [DispId(30)]
        void ProgressChanged(double CurrentProgress, double MaximumProgress);
        [DispId(31)]
        void RegionChanged();
        [DispId(32)]
        void Resize();
        [DispId(33)]
        void SizeChanged();
        [DispId(34)]
        void StatusTextChanged();
        [DispId(35)]
        void SystemColorsChanged();
        [DispId(36)]
        void TabIndexChanged();
        [DispId(37)]
        void TabStopChanged();
        [DispId(38)]
        void Validated();
        [DispId(39)]
        void Validating(bool Cancel);
        [DispId(40)]
        void VisibleChanged();
    }
}
