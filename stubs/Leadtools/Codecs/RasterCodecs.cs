// Stand-in for Leadtools.Codecs.RasterCodecs: loads every page of an image file and saves the
// current page as TIFF, through System.Drawing. Locked, it loads an image with no pages and saves
// nothing.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace Leadtools.Codecs
{
    public class RasterCodecs
    {
        public RasterImage Load(string fileName)
        {
            if (!RasterSupport.IsUnlocked(RasterSupportType.Kernel))
            {
                return new RasterImage(new List<Bitmap>());
            }
            using (Image file = Image.FromStream(new MemoryStream(File.ReadAllBytes(fileName))))
            {
                List<Bitmap> pages = new List<Bitmap>();
                int count = file.FrameDimensionsList.Contains(FrameDimension.Page.Guid) ? file.GetFrameCount(FrameDimension.Page) : 1;
                for (int i = 0; i < count; i++)
                {
                    if (count > 1)
                    {
                        file.SelectActiveFrame(FrameDimension.Page, i);
                    }
                    pages.Add(new Bitmap(file));
                }
                return new RasterImage(pages);
            }
        }

        /// <summary>
        /// Writes the image's current page to a TIFF file (the one format there is), asking the
        /// encoder for bitsPerPixel colour depth.
        /// </summary>
        public void Save(RasterImage image, string fileName, RasterImageFormat format, int bitsPerPixel)
        {
            if (!RasterSupport.IsUnlocked(RasterSupportType.Kernel))
            {
                return;
            }
            ImageCodecInfo tiff = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Tiff.Guid);
            EncoderParameters parameters = new EncoderParameters(1);
            parameters.Param[0] = new EncoderParameter(Encoder.ColorDepth, (long)bitsPerPixel);
            using (FileStream stream = File.Create(fileName))
            {
                image.CurrentPage.Save(stream, tiff, parameters);
            }
        }
    }
}
