/*
 * Hosts a SharpPlot chart in a zoomable, scrollable picture and reports what lies under the mouse.
 * Assigning the SharpPlot property moves the ChartChanged subscription to the new chart and
 * re-renders it, so the picture and the page map used for hit tests are replaced together. Mouse
 * moves are converted from screen pixels into chart page units and looked up in that map. The
 * result becomes a hint string, raised through NewHint, and a tip shown on the optional ToolTip.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Garvirel;
using System.Drawing.Drawing2D;

namespace Garvirel
{
    public class SharpPlotImage : UserControl
    {
        private SharpPlot Splot;
        private PageMap Map;
        private ToolTip TT;
        
        /// <summary>
        /// Shared by both constructors. It docks the zoom box to fill the control and creates the
        /// single ChartChanged delegate instance, so that the same instance can later be removed.
        /// It also switches on fit-to-page before any chart arrives.
        /// </summary>
        private void init()
        {
            // Initialise a zoom control.
            picBox.BackColor = SystemColors.Window;
            picBox.Dock = DockStyle.Fill;
            this.Controls.Add(picBox);

            CCD = new ChartChangedDelegate(HandleChartChanged);

            FitToPage = true;
            picBox.MouseMove += new MouseEventHandler(picBox_MouseMove);
        }

        /// <summary>
        /// Created by the field initializer, so it already exists when init runs from either
        /// constructor.
        /// </summary>
        private ZoomPicBox picBox = new ZoomPicBox();

        public SharpPlotImage()
        {
            init();
        }

        public SharpPlotImage(SharpPlot sp)
        {
            init();
            this.SharpPlot = sp;
        }


        /// <summary>
        /// Gets or sets a ToolTip control. Tips will display when the mouse is over charting features.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(null)]
        [Browsable(true)]
        public ToolTip ToolTip
        {
            get { return TT; }
            set { TT = value; }
        }

        public override Color BackColor
        {
            get
            {
                return picBox.BackColor;
            }
            set
            {
                picBox.BackColor = value;
            }
        }

        /// <summary>
        /// Last text passed to the ToolTip, so SetToolTip is called only when the tip under the
        /// mouse changes.
        /// </summary>
        string LastTip = "";

        void picBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (SharpPlot == null)
                return;
            if (Map == null)
                return;

            // Convert the point into chart page units
            double y=0, x=0;
            Point p = new Point();
            if (picBox.Image != null)
            {
                // AutoScrollPosition is zero or negative when scrolled, so subtracting it gives
                // the position within the whole zoomed image.
                p.X = e.X - picBox.AutoScrollPosition.X;
                p.Y = e.Y - picBox.AutoScrollPosition.Y;
                // Page y runs upwards, so the fraction of the zoomed image height is flipped. With
                // an image 400 pixels high at zoom 0.5 and p.Y of 50, the fraction is 0.25 and y
                // is three quarters of Map.Height. With no image, x and y stay at 0.
                y = Map.Height - Map.Height * (p.Y / (picBox.Image.Height * picBox.Zoom));
                x = Map.Width * (p.X / (picBox.Image.Width * picBox.Zoom));
            }

            // See if the point intersects any objects.
            int TargIndex = Map.FindHotspot(x, y);

            // get the hint and the tip.
            string Hint, Tip;
            // Only an index above zero counts as a hit; otherwise hint and tip are empty.
            if (TargIndex > 0)
            {
                Hint = Map.FindHint(TargIndex);
                Tip = Map.FindTip(TargIndex);
            }
            else
            {
                Hint = "";
                Tip = "";
            }

            string Tracker = Map.GetTracker(x, y);

            // The hint goes on the first line and the tracker text on the second. NewHint handlers
            // are called only when this combined text differs from the previous one.
            Tracker = string.Format("{0}\n{1}", Hint, Tracker);

            if (Tracker != HintText)
            {
                HintText = Tracker;
                if (newHintHandler != null)
                    newHintHandler(this, HintText);
            }

            if (ToolTip != null && LastTip != Tip)
            {
                ToolTip.SetToolTip(picBox, Tip);
                LastTip = Tip;
            }
        }
        /// <summary>
        /// Backing delegate for NewHint. The add and remove accessors are synchronized on this
        /// instance.
        /// </summary>
        NewHintDelegate newHintHandler;
        string HintText = "";

        [DefaultValue(null)]
        [Category("Behavior")]
        [Browsable(true)]
        public event NewHintDelegate NewHint
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                newHintHandler += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                newHintHandler -= value;
            }
        }

        [Browsable(false)]
        public string Hint
        {
            // Returns the combined hint and tracker text from the most recent mouse move.
            get { return this.HintText; }
        }

        internal void picBoxZoomChanged(object sender, EventArgs e)
        {
            this.Zoom = picBox.Zoom;
        }

        void HandleChartChanged(SharpPlot splot)
        {
            RefreshChart();
        }


        /// <summary>
        /// Kept so the exact delegate added to one chart's ChartChanged can be removed when the
        /// chart is replaced.
        /// </summary>
        ChartChangedDelegate CCD;

        [DefaultValue(null)]
        [Browsable(false)]
        public SharpPlot SharpPlot
        {
            get
            { return Splot; }
            set
            {
                if (Splot != null)
                    Splot.ChartChanged -= CCD;

                Splot = value;

                if (Splot != null)
                    Splot.ChartChanged += CCD;

                RefreshChart();
            }
        }

        /// <summary>
        /// Clears both the image and the map first, so with no chart the mouse handler returns
        /// early instead of hit-testing an old map. Setting the image makes the zoom box refit or
        /// rescale before the new map is stored.
        /// </summary>
        void RefreshChart()
        {
            Map = null;
            picBox.Image = null;

            // Draw nothing if we have no SharpPlot property set.
            if (Splot == null)
                return;

            picBox.Image = Splot.RenderMetafile();
            Map = Splot.RenderPageMap();

            picBox.Invalidate();
        }

    [Browsable(false)]
    public Size SizeWithoutPadding
    {
        get
        {
            // With no image, a fixed 100 by 100 size is returned.
            if (picBox.Image == null)
                return new Size(100, 100);

            // Scales the image corner by the current zoom and adds one pixel to each dimension.
            // For example, a 200 by 100 image at zoom 1.5 gives 301 by 151.
            Matrix m = picBox.GetNewZoomMatrix();
            PointF[] p = { new PointF(picBox.Image.Size.Width, picBox.Image.Size.Height) };
            m.TransformPoints(p);

            return new Size(1 + Convert.ToInt32(p[0].X), 1 + Convert.ToInt32(p[0].Y));
        }
    }

        [Browsable(false)]
        public Image Image
        {
            get
            {
                return picBox.Image;
            }
        }

        [Browsable(false)]
        public float Zoom
        {
            get
            {
                return picBox.Zoom;
            }
            set
            {
                picBox.Zoom = value;
            }
        }

        public void View100Percent()
        {
            // Goes through the zoom box, whose setter still forces 1 when there is no image and
            // raises ZoomChanged only on a change.
            Zoom = 1;
        }

        [DefaultValue(true), Category("Appearance"), Browsable(true)]
        public bool FitToPage
        {
            get
            {
                return picBox.FitToPage;
            }
            set
            {
                picBox.FitToPage = value;
            }
        }
    }
}
