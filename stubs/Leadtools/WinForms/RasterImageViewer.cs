// Stand-in for Leadtools.WinForms.RasterImageViewer: a scrolling panel that draws the current page of
// its image at ScaleFactor, or, while LEADTOOLS is locked, a one-line notice.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Leadtools.WinForms
{
    public class RasterImageViewer : Panel
    {
        private RasterImage image;
        private double scaleFactor = 1;
        private readonly Label notice = new Label { Text = RasterSupport.Notice, Dock = DockStyle.Top, AutoSize = true, Visible = false };

        public RasterImageViewer()
        {
            AutoScroll = true;
            DoubleBuffered = true;
            Controls.Add(notice);
        }

        public RasterImage Image
        {
            get { return image; }
            set
            {
                if (image != null)
                {
                    image.Changed -= ImageChanged;
                }
                image = value;
                if (image != null)
                {
                    image.Changed += ImageChanged;
                }
                ImageChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 1 shows the page at its size in pixels.
        /// </summary>
        public double ScaleFactor
        {
            get { return scaleFactor; }
            set
            {
                scaleFactor = value;
                ImageChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The size the current page is drawn at, at least one pixel each way.
        /// </summary>
        private Size ScaledSize
        {
            get
            {
                Size page = image.CurrentPage.Size;
                return new Size(Math.Max(1, (int)(page.Width * scaleFactor)), Math.Max(1, (int)(page.Height * scaleFactor)));
            }
        }

        private void ImageChanged(object sender, EventArgs e)
        {
            notice.Visible = image != null && !RasterSupport.IsUnlocked(RasterSupportType.Kernel);
            AutoScrollMinSize = image == null || image.PageCount == 0 ? Size.Empty : ScaledSize;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (image != null && image.PageCount > 0)
            {
                e.Graphics.DrawImage(image.CurrentPage, new Rectangle(AutoScrollPosition, ScaledSize));
            }
        }
    }
}
