// Stand-in for DevExpress.Utils.ImageCollection (DevExpress WinForms suite): a component holding a list of
// images of one size (ImageSize), which editors and list boxes draw by index.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public partial class ImageCollection : Component
    {
        private readonly List<Image> images = new List<Image>();

        public ImageCollection() { }

        public ImageCollection(IContainer container) { container.Add(this); }

        public Size ImageSize { get; set; } = new Size(16, 16);

        public IList<Image> Images { get { return images; } }

        /// <summary>Adds an image, resized to ImageSize when it has another size.</summary>
        public void AddImage(Image image) { images.Add(image.Size == ImageSize ? image : new Bitmap(image, ImageSize)); }

        /// <summary>The image at an index, or null when the index is outside the list.</summary>
        internal static Image GetImage(object source, int index)
        {
            if (index < 0) return null;
            ImageCollection collection = source as ImageCollection;
            if (collection != null) return index < collection.images.Count ? collection.images[index] : null;
            System.Windows.Forms.ImageList list = source as System.Windows.Forms.ImageList;
            return list != null && index < list.Images.Count ? list.Images[index] : null;
        }
    }
}
