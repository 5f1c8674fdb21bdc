// Stand-in for Leadtools.RasterImage: the pages of an image file as bitmaps, and the current page.
// An image with no pages (loaded while locked) stays on page 0.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Leadtools
{
    /// <summary>
    /// The only format the program names: TIFF.
    /// </summary>
    public enum RasterImageFormat
    {
        Tif
    }

    public class RasterImage
    {
        private readonly List<Bitmap> pages;
        private int page;

        internal RasterImage(List<Bitmap> pages)
        {
            this.pages = pages;
            page = Math.Min(1, pages.Count);
        }

        public int PageCount
        {
            get { return pages.Count; }
        }

        /// <summary>
        /// The current page, from 1 to PageCount.
        /// </summary>
        public int Page
        {
            get { return page; }
            set
            {
                if (PageCount == 0)
                {
                    return;
                }
                if (value < 1 || value > PageCount)
                {
                    throw new ArgumentOutOfRangeException(nameof(Page), value, "The image has " + PageCount + " pages.");
                }
                page = value;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        internal Bitmap CurrentPage
        {
            get { return pages[page - 1]; }
        }

        internal event EventHandler Changed;
    }
}
