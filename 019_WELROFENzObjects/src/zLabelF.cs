using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.Remoting;
using WELROFEN;
using System.ComponentModel.DataAnnotations;

namespace WELROFEN.zObjects
{
    public partial class zLabel : UserControl, IzLabel
    {
        #region Standard control handling

        /// <summary>
        /// This runs when focus leaves a hosted child. While focus is still inside, it does
        /// nothing. Otherwise it raises the inherited Leave and then, if CausesValidation is set,
        /// Validating. Cancelling refocuses ActiveControl, otherwise Validated follows, even when
        /// Validating was cancelled and ActiveControl is null.
        /// </summary>
        internal void ValidationHandler(object sender, EventArgs e)
        {
            if (ContainsFocus)
                return;

            OnLeave(e);
            if (CausesValidation)
            {
                CancelEventArgs ce = new CancelEventArgs();
                OnValidating(ce);

                if (ce.Cancel && ActiveControl != null)
                    ActiveControl.Focus();
                else
                    OnValidated(e);
            }
        }

        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref Message m)
        {
            // WM_SETFOCUS raises Enter. WM_PARENTNOTIFY for a child's left or right button-down
            // raises Enter only when focus is outside. WM_DESTROY disposes this control unless
            // disposal has already happened. base.WndProc always runs afterwards.
            if (m.Msg == NativeConstants.WM_SETFOCUS) OnEnter(EventArgs.Empty);
            else if (m.Msg == NativeConstants.WM_PARENTNOTIFY && (m.WParam.ToInt32() == NativeConstants.WM_LBUTTONDOWN || m.WParam.ToInt32() == NativeConstants.WM_RBUTTONDOWN))
            {
                if (!ContainsFocus) OnEnter(EventArgs.Empty);
            }
            else if (m.Msg == NativeConstants.WM_DESTROY && !IsDisposed && !Disposing) Dispose();
            base.WndProc(ref m);
        }

        #endregion

        #region Event generation

        /// <summary>
        /// Some controls (Shockwave for example) do not issue events to the parent form.  This can cause problems when COM
        /// tries to access the form's properties.  This routine wires-up the handlers to fix this bug.
        /// </summary>
        /// 
        /// <param name="sender">Object which owns the added control (probably 'this')</param>
        /// <param name="e">Event arguments</param>

        private void zLabel_ControlAdded(object sender, ControlEventArgs e)
        {
            ActiveXControlHelpers.WireUpHandlers(e.Control, new EventHandler(ValidationHandler));
        }

        /// <summary>
        /// Handle the LostFocus event specially when there is more than one control on the form.
        /// </summary>
        /// 
        /// <param name="sender">The zLabel object</param>
        /// <param name="e">Event arguments</param>

        private void zLabel_LostFocus(object sender, System.EventArgs e)
        {
            ActiveXControlHelpers.HandleFocus(this);
        }

        #endregion
    }
}
