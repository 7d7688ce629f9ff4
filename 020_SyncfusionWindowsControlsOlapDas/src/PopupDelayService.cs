using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;

namespace Syncfusion.Windows.Controls.Olap.Dashboard
{
    /// <summary>
    /// Opens a popup when the mouse has rested on its owner for a short delay, and closes it when the mouse has left
    /// both. The instance lives on through the handlers it hooks to the owner and the popup.
    /// </summary>
    public class PopupDelayService
    {
        private readonly UIElement owner;
        private readonly Popup popup;
        private readonly DispatcherTimer timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(400) };

        public PopupDelayService(UIElement owner, Popup popup)
        {
            this.owner = owner;
            this.popup = popup;
            timer.Tick += Timer_Tick;
            owner.MouseEnter += (s, e) => timer.Start();
            owner.MouseLeave += (s, e) => timer.Start();
            popup.MouseLeave += (s, e) => timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            timer.Stop();
            popup.IsOpen = owner.IsMouseOver || (popup.IsOpen && popup.IsMouseOver);
        }
    }
}
