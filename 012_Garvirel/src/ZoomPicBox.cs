/*
 * Draws one image scaled by a single zoom factor inside a scrolling control, with an optional
 * one-pixel page outline. In fit-to-page mode, the zoom is recomputed from the control size
 * whenever the image or the size changes, and the scroll size is left alone. Otherwise the scroll
 * size follows the zoomed image, so the scrollbars can reach all of it. Every zoom change goes
 * through the Zoom setter, which clamps the value, updates the scroll size, repaints and raises
 * ZoomChanged.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Garvirel
{
    internal class ZoomPicBox : ScrollableControl
    {
        public ZoomPicBox()
        {
            // Double-buffered user painting that redraws on resize, so OnPaint draws the whole
            // view each time.
            SetStyle(ControlStyles.DoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Black;
            AutoScrollMargin = new Size(0, 0);
        }
 
        private Image _Image;
 
        private float _Zoom = 1;
 
        private InterpolationMode _InterpolationMode = InterpolationMode.High;

        private bool _DrawPageEdge=true;

        public bool DrawPageEdge
        {
            get { return _DrawPageEdge; }
            set { _DrawPageEdge = value;Invalidate(); }
        }
        private Pen PageEdgePen = new Pen(Color.Black, 1);


        public Image Image
        {
            get { return _Image; }
            set
            {
                _Image = value;
                UpdateScaleFactor();
                if (FitToPage)
                    ZoomToPage();
                Invalidate();
            }
        }

        /// <summary>
        /// One pixel larger than the image, which leaves room for the page outline drawn at the
        /// image's far edge. With no image it is 1, so ZoomToPage never divides by zero.
        /// </summary>
        int ImageHeight
        {
            get
            {
                return Image == null ? 1 : Image.Height + 1;
            }
        }

        int ImageWidth
        {
            get
            {
                return Image == null ? 1 : Image.Width + 1;
            }
        }


        public event EventHandler ZoomChanged;
        public float Zoom
        {
            get { return _Zoom; }
            set
            {
                 // With no image the zoom is fixed at 1. Otherwise it is raised so the zoomed
                 // width is at least 20 pixels: for an ImageWidth of 401, a requested 0.01 becomes
                 // 20/401, about 0.05.
                 if (Image == null)
                    value = 1;
                 else
                    if (ImageWidth * value < 20)
                        value = 20.0f / ImageWidth;
                   
                
                // An unchanged value returns here, so no repaint and no ZoomChanged event follow.
                if (_Zoom == value)
                    return;

 
                _Zoom = value;
                
           
                UpdateScaleFactor();
                Invalidate();

                if (ZoomChanged != null)
                    ZoomChanged(this, new EventArgs());
            }
        }

        private void UpdateScaleFactor()
        {
            // In fit-to-page mode the scroll size is not touched.
            if (FitToPage)
                return;

            if (Image == null)
            {
                AutoScrollMargin = Size;
            }
            else
                AutoScrollMinSize = new Size(Convert.ToInt32(ImageWidth * Zoom), Convert.ToInt32(ImageHeight * Zoom));
        }
 
        public InterpolationMode InterpolationMode
        {
            get { return _InterpolationMode; }
            set { _InterpolationMode = value; }
        }
 

        protected override void OnPaint(PaintEventArgs e)
        {
            // Fills the background first because all painting happens in OnPaint; with no image
            // only the background shows.
            base.OnPaintBackground(e);
            if (Image == null)
                return;

            Matrix matrix = GetNewZoomMatrix();

            // If fit to page, then scrollpos is almost certain to be 0
            if (!FitToPage)
                matrix.Translate(AutoScrollPosition.X / Zoom, AutoScrollPosition.Y / Zoom);

            e.Graphics.Transform = matrix;
           
            e.Graphics.InterpolationMode = InterpolationMode;
            e.Graphics.DrawImage(Image, new Rectangle(0, 0, Image.Width, Image.Height),
                0, 0, Image.Width, Image.Height, GraphicsUnit.Pixel);
            if (DrawPageEdge)
                e.Graphics.DrawRectangle(PageEdgePen, 0, 0, Image.Width, Image.Height);
        }

        internal Matrix GetNewZoomMatrix()
        {
            return new Matrix(Zoom, 0, 0, Zoom, 0, 0);
        }

        private bool _AutoZoom = true;
 
        public bool AutoZoom
        {
            get { return _AutoZoom; }
            set { _AutoZoom = value; }
        }

        private bool _FitToPage;

        public bool FitToPage
        {
            get { return _FitToPage; }
            set
            {
                if (value == _FitToPage)
                    return;

                if (value)
                {
                    // Clears scroll state flags before fitting. The first ZoomToPage runs while
                    // the flag is still false, so UpdateScaleFactor still updates the scroll size;
                    // the second runs after the flag is set.
                    SetScrollState(0x1, false);
                    SetScrollState(0x2, false);
                    SetScrollState(0x4, false);
                    ZoomToPage();
                    SetScrollState(0x1, false);
                    _FitToPage = true;
                    ZoomToPage();

                }
                else
                {
                    SetScrollState(0x1, false);
                    _FitToPage = false;
                    UpdateScaleFactor();
                }
            }
        }

        private void ZoomToPage()
        {
            // Takes the smaller of the two ratios so the whole image fits. A 500 by 300 control
            // with an ImageWidth of 401 and an ImageHeight of 201 gives zx about 1.25 and zy about
            // 1.49, so the zoom is about 1.25.
            float zx = Width / Convert.ToSingle(ImageWidth);
            float zy = Height / Convert.ToSingle(ImageHeight);
            Zoom = Math.Min(zy, zx);
        }

        protected override void OnResize(EventArgs e)
        {
            // Refits before the base class handles the resize.
            if (FitToPage)
                ZoomToPage();
            base.OnResize(e);
        }
    }
}
