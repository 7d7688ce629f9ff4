/*
 * Pairs a trackbar with a percentage label to show and set a zoom factor. The trackbar runs from
 * -100 to 100, with 0 meaning zoom 1. The negative half maps linearly onto MinZoom to 1, and the
 * positive half onto 1 to MaxZoom. Moving the trackbar sets Zoom, and setting Zoom moves the
 * trackbar back; equality checks on both sides end the round trip.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Garvirel
{
    // A control to display and adjust the zoom.
    internal class ZoomSlider : UserControl
    {
        public ZoomSlider()
        {
          zoomLabel.TextAlign = ContentAlignment.MiddleRight;
          zoomLabel.AutoSize = false;
          zoomLabel.Width = 50;
          zoomLabel.Dock = DockStyle.Left;
          
          // Sized from the trackbar's default size plus the 50-pixel label, before docking takes
          // over.
          this.Width = zoomScroll.Width + zoomLabel.Width;
          this.Height = zoomScroll.Height;

          this.Controls.Add(zoomScroll);
          this.Controls.Add(zoomLabel);

          zoomScroll.Dock = DockStyle.Fill;
          zoomScroll.Minimum = zoomScrollMin;
          zoomScroll.Maximum = zoomScrollMax;
          
          zoomScroll.TickFrequency = zoomScrollMax;
          zoomScroll.TickStyle = TickStyle.TopLeft;
          zoomScroll.LargeChange = 10;
          zoomScroll.SmallChange = 1;

          zoomScroll.ValueChanged += new EventHandler(zoomScrollValueChanged);
        }

        private TrackBar zoomScroll = new TrackBar();
        private Label zoomLabel = new Label();
        private const int zoomScrollMin = -100;
        private const int zoomScrollMax = 100;
        const int tickFreq = 100;

        private float _MinZoom = 0.1f;

        private float _MaxZoom = 5.0f;

        private float _Zoom;

        public float MinZoom
        {
            get { return _MinZoom; }
            set { _MinZoom = value; }
        }
 
        public float MaxZoom
        {
            get { return _MaxZoom; }
            set { _MaxZoom = value; }
        }
 
        public float Zoom
        {
            get
            {
                return _Zoom;
            }
            set
            {
                // Clamped to MinZoom through MaxZoom. The trackbar and label update, and
                // ZoomChanged fires, only when the clamped value differs.
                value = Math.Min(MaxZoom, value);
                value = Math.Max(MinZoom, value);

                if (value == _Zoom)
                    return;

                _Zoom = value;

                UpdateZoomScrollPos();
                zoomLabel.Text = (100.0f * _Zoom).ToString("###.#'%'");
                OnZoomChanged();
            }
        }

        internal void OnZoomChanged()
        {
            if (ZoomChanged != null)
                ZoomChanged(this, new EventArgs());
        }

        internal void UpdateZoomScrollPos()
        {
            int iZoom;

            // Inverse of zoomScrollValueChanged. With the defaults 0.1 and 5, zoom 0.55 gives
            // (0.45/0.9)*100-100 = -50, and zoom 3 gives 2*100/4 = 50. Value is set only when
            // different, which avoids raising ValueChanged again.
            if (Zoom < 1)
                iZoom = Convert.ToInt32(
                    ((Zoom - this.MinZoom) / (1.0f - this.MinZoom) * 100.0f - 100.0f));
            else
                iZoom = Convert.ToInt32(((Zoom - 1.0f) * 100.0f / (this.MaxZoom - 1.0f)));

            if (zoomScroll.Value != iZoom)
                zoomScroll.Value = iZoom;
        }

        internal void zoomScrollValueChanged(object sender,EventArgs e)
        {
                float newZoom;
                // Below 0 the position interpolates from MinZoom to 1; at 0 and above it
                // interpolates from 1 to MaxZoom. With the defaults, -50 gives 0.1 + 0.9*0.5 =
                // 0.55 and 50 gives 1 + 4*0.5 = 3.
                if (zoomScroll.Value < 0)
                    newZoom = MinZoom + (1.0f - MinZoom) * ((100.0f + zoomScroll.Value) / 100.0f);
                else
                    newZoom = 1.0f + (MaxZoom - 1.0f) * zoomScroll.Value / 100.0f;
                if (newZoom != Zoom)
                    Zoom = newZoom;

            
        }

        public event EventHandler ZoomChanged;
        public void ZoomIn()
        {
            // Steps the trackbar by LargeChange (10), clamped to its range. ValueChanged then
            // updates Zoom, so with the default MaxZoom one step from 0 gives 1.4.
            zoomScroll.Value = Math.Min(zoomScrollMax, zoomScroll.Value+zoomScroll.LargeChange);
        }

        public void ZoomOut()
        {
            zoomScroll.Value = Math.Max(zoomScrollMin, zoomScroll.Value - zoomScroll.LargeChange);
        }

 
      
    }
}
