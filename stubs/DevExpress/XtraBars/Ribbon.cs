// Stand-in for DevExpress.XtraBars.Ribbon (DevExpress WinForms suite): ribbon form, ribbon control with pages,
// groups, gallery and page categories. The ribbon draws itself with plain Windows Forms: a strip of page
// headers and, below it, one group box per visible group of the selected page holding a tool strip of its items.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }

    public delegate void RibbonPageChangingEventHandler(object sender, RibbonPageChangingEventArgs e);

    /// <summary>
    /// Empty in this stub; DevExpress's version also carries the page about to be selected in its
    /// Page property.
    /// </summary>
    public class RibbonPageChangingEventArgs : CancelEventArgs
    {
    }

    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
    }

    public class RibbonControl : Control
    {
        private readonly ToolStrip headers = new ToolStrip();
        private readonly FlowLayoutPanel body = new FlowLayoutPanel();
        private readonly List<BarItem> watched = new List<BarItem>();
        private readonly List<Control> retired = new List<Control>();
        private int clicking;
        private RibbonPage selectedPage;
        private bool rebuildPending;

        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            Dock = DockStyle.Top;
            Height = 100;
            headers.Dock = DockStyle.Top;
            headers.GripStyle = ToolStripGripStyle.Hidden;
            body.Dock = DockStyle.Fill;
            body.WrapContents = false;
            body.AutoScroll = true;
            Controls.Add(body);
            Controls.Add(headers);
        }

        public RibbonPageCollection Pages { get; }

        /// <summary>Images of the items, taken by their ImageIndex.</summary>
        public ImageCollection Images { get; set; }

        public event RibbonPageChangingEventHandler SelectedPageChanging;
        public event EventHandler SelectedPageChanged;

        /// <summary>The page whose groups are shown; the first page until another is chosen.</summary>
        public RibbonPage SelectedPage
        {
            get { return selectedPage ?? (Pages.Count > 0 ? Pages[0] : null); }
            set
            {
                if (value == SelectedPage) return;
                RibbonPageChangingEventArgs args = new RibbonPageChangingEventArgs();
                SelectedPageChanging?.Invoke(this, args);
                if (args.Cancel) return;
                selectedPage = value;
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
                RequestRebuild();
            }
        }

        internal Image ItemImage(int index)
        {
            if (Images == null || index < 0 || index >= Images.Images.Count) return null;
            return Images.Images[index];
        }

        /// <summary>Redraws on the window's thread once the pending changes are made; callers may be on a worker thread.</summary>
        internal void RequestRebuild()
        {
            if (!IsHandleCreated || rebuildPending) return;
            rebuildPending = true;
            BeginInvoke((MethodInvoker)Rebuild);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        /// <summary>Runs the click of an item's view, noting that it runs.</summary>
        internal void OnViewClick(Action click)
        {
            clicking++;
            try
            {
                click();
            }
            finally
            {
                clicking--;
            }
        }

        private void ItemChanged(object sender, EventArgs e)
        {
            RequestRebuild();
        }

        private void Rebuild()
        {
            rebuildPending = false;
            foreach (BarItem item in watched) item.Changed -= ItemChanged;
            watched.Clear();
            SuspendLayout();
            headers.Items.Clear();
            // Groups drawn before are let go; while a click of one of their items still runs (a dialog it opened
            // is up), they are disposed only at a later redraw.
            foreach (Control group in body.Controls) retired.Add(group);
            body.Controls.Clear();
            if (clicking == 0)
            {
                foreach (Control group in retired) group.Dispose();
                retired.Clear();
            }

            RibbonPage shown = SelectedPage;
            foreach (RibbonPage page in Pages)
            {
                if (!page.Visible) continue;
                ToolStripButton header = new ToolStripButton(page.Text);
                header.Name = page.Name;
                header.Checked = page == shown;
                header.Click += (s, e) => SelectedPage = page;
                headers.Items.Add(header);
            }

            if (shown != null)
            {
                foreach (RibbonPageGroup group in shown.Groups)
                {
                    if (!group.Visible) continue;
                    GroupBox box = new GroupBox();
                    box.Name = group.Name;
                    box.Text = group.Text;
                    ToolStrip strip = new ToolStrip();
                    strip.GripStyle = ToolStripGripStyle.Hidden;
                    strip.Dock = DockStyle.None;
                    strip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
                    strip.CanOverflow = false;
                    strip.Location = new Point(3, 16);
                    foreach (BarItemLink link in group.ItemLinks)
                    {
                        watched.Add(link.Item);
                        link.Item.Changed += ItemChanged;
                        if (link.Item.Visibility == BarItemVisibility.Never) continue;
                        // Each item draws as small tool strip buttons with the image before the
                        // text whatever its RibbonStyle, and only Never hides it; DevExpress draws
                        // Large items with a big image over the caption and hides
                        // OnlyInCustomizing items outside customization.
                        strip.Items.AddRange(link.Item.CreateViews(this));
                    }
                    strip.AutoSize = false;
                    strip.Size = StripSize(strip);
                    strip.PerformLayout();
                    box.Size = new Size(strip.Width + 8, strip.Height + 22);
                    box.Controls.Add(strip);
                    body.Controls.Add(box);
                }
            }
            ResumeLayout();
        }

        /// <summary>Room for every item of a group side by side.</summary>
        private static Size StripSize(ToolStrip strip)
        {
            int width = strip.Padding.Horizontal + 12, height = strip.Height;
            foreach (ToolStripItem item in strip.Items)
            {
                Size size = item.GetPreferredSize(Size.Empty);
                width += size.Width + item.Margin.Horizontal;
                height = Math.Max(height, size.Height + item.Margin.Vertical + strip.Padding.Vertical);
            }
            return new Size(width, height);
        }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        private readonly RibbonControl ribbon;

        internal RibbonPageCollection(RibbonControl ribbon)
        {
            this.ribbon = ribbon;
        }

        public void AddRange(RibbonPage[] pages)
        {
            foreach (RibbonPage page in pages) Add(page);
        }

        /// <summary>
        /// Only insertion redraws the ribbon in this stub; removing or replacing a page leaves the
        /// drawn headers as they were until some other change, while DevExpress updates the ribbon
        /// at once.
        /// </summary>
        protected override void InsertItem(int index, RibbonPage item)
        {
            item.Ribbon = ribbon;
            base.InsertItem(index, item);
            ribbon.RequestRebuild();
        }
    }

    public class RibbonPage : Component
    {
        private string text;
        private bool visible = true;

        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection(this);
        }

        internal RibbonControl Ribbon { get; set; }

        public RibbonPageGroupCollection Groups { get; }
        public string Name { get; set; }
        public string Text { get { return text; } set { text = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }

        /// <summary>Position of the page among the ribbon's pages, -1 while it is in no ribbon.</summary>
        public int PageIndex
        {
            get { return Ribbon == null ? -1 : Ribbon.Pages.IndexOf(this); }
        }

        internal void Changed()
        {
            Ribbon?.RequestRebuild();
        }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        private readonly RibbonPage page;

        internal RibbonPageGroupCollection(RibbonPage page)
        {
            this.page = page;
        }

        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (RibbonPageGroup group in groups) Add(group);
        }

        /// <summary>
        /// As with pages, only an added group triggers a redraw here; a removed group stays drawn
        /// until some other change.
        /// </summary>
        protected override void InsertItem(int index, RibbonPageGroup item)
        {
            item.Page = page;
            base.InsertItem(index, item);
            page.Changed();
        }
    }

    public class RibbonPageGroup : Component
    {
        private string text;
        private bool visible = true;

        public RibbonPageGroup()
        {
            ItemLinks.Changed += (s, e) => Page?.Changed();
        }

        internal RibbonPage Page { get; set; }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Name { get; set; }
        public string Text { get { return text; } set { text = value; Page?.Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Page?.Changed(); } }
    }

    /// <summary>A contextual category of pages; it only keeps its caption and visibility here.</summary>
    public class RibbonPageCategory : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Empty in this stub: it draws nothing and has no item links, unlike DevExpress's status bar,
    /// which shows bar items along the bottom of the form.
    /// </summary>
    public class RibbonStatusBar : Control
    {
    }

    public class ApplicationMenu : PopupMenu
    {
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item)
        {
            Item = item;
        }

        public GalleryItem Item { get; }
    }

    public class GalleryItem
    {
        private bool isChecked;

        internal GalleryItemGroup Group { get; set; }

        public Image Image { get; set; }
        public Image HoverImage { get; set; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Checked { get { return isChecked; } set { isChecked = value; Group?.Changed(); } }
    }

    public class GalleryItemCollection : Collection<GalleryItem>
    {
        private readonly GalleryItemGroup group;

        internal GalleryItemCollection(GalleryItemGroup group)
        {
            this.group = group;
        }

        protected override void InsertItem(int index, GalleryItem item)
        {
            item.Group = group;
            base.InsertItem(index, item);
            group.Changed();
        }

        protected override void RemoveItem(int index) { base.RemoveItem(index); group.Changed(); }
        protected override void ClearItems() { base.ClearItems(); group.Changed(); }
    }

    public class GalleryItemGroup
    {
        public GalleryItemGroup()
        {
            Items = new GalleryItemCollection(this);
        }

        internal InRibbonGallery Gallery { get; set; }

        public GalleryItemCollection Items { get; }

        internal void Changed()
        {
            Gallery?.Changed();
        }
    }

    public class GalleryItemGroupCollection : Collection<GalleryItemGroup>
    {
        private readonly InRibbonGallery gallery;

        internal GalleryItemGroupCollection(InRibbonGallery gallery)
        {
            this.gallery = gallery;
        }

        public void AddRange(GalleryItemGroup[] groups)
        {
            foreach (GalleryItemGroup group in groups) Add(group);
        }

        protected override void InsertItem(int index, GalleryItemGroup item)
        {
            item.Gallery = gallery;
            base.InsertItem(index, item);
            gallery.Changed();
        }

        protected override void ClearItems() { base.ClearItems(); gallery.Changed(); }
    }

    /// <summary>The gallery of a RibbonGalleryBarItem: groups of checkable items with images.</summary>
    public class InRibbonGallery
    {
        internal InRibbonGallery(RibbonGalleryBarItem owner)
        {
            Owner = owner;
            Groups = new GalleryItemGroupCollection(this);
        }

        internal RibbonGalleryBarItem Owner { get; }

        public GalleryItemGroupCollection Groups { get; }
        /// <summary>
        /// Stored but unused here: the gallery's items are drawn side by side in the group's single
        /// row, while DevExpress lays them out in this many columns.
        /// </summary>
        public int ColumnCount { get; set; }

        public event GalleryItemClickEventHandler ItemClick;

        internal void Changed()
        {
            Owner.GalleryChanged();
        }

        /// <summary>A click on an item: the gallery's ItemClick first, then the bar item's GalleryItemClick.</summary>
        internal void OnItemClick(GalleryItem item)
        {
            GalleryItemClickEventArgs args = new GalleryItemClickEventArgs(item);
            ItemClick?.Invoke(this, args);
            Owner.OnGalleryItemClick(args);
        }
    }
}

namespace DevExpress.XtraBars
{
    using DevExpress.XtraBars.Ribbon;

    public class RibbonGalleryBarItem : BarItem
    {
        public RibbonGalleryBarItem()
        {
            Gallery = new InRibbonGallery(this);
        }

        public InRibbonGallery Gallery { get; }
        public int Width { get; set; }

        public event GalleryItemClickEventHandler GalleryItemClick;

        internal void GalleryChanged()
        {
            OnChanged();
        }

        internal void OnGalleryItemClick(GalleryItemClickEventArgs args)
        {
            GalleryItemClick?.Invoke(this, args);
        }

        /// <summary>One checkable button per gallery item, showing its hover image under the mouse.</summary>
        internal override ToolStripItem[] CreateViews(RibbonControl ribbon)
        {
            List<ToolStripItem> views = new List<ToolStripItem>();
            foreach (GalleryItemGroup group in Gallery.Groups)
            {
                foreach (GalleryItem item in group.Items)
                {
                    ToolStripButton view = new ToolStripButton(item.Caption, item.Image);
                    view.TextImageRelation = TextImageRelation.ImageBeforeText;
                    view.Checked = item.Checked;
                    view.Tag = item;
                    view.Click += (s, e) => ribbon.OnViewClick(() => Gallery.OnItemClick(item));
                    view.MouseEnter += (s, e) => { if (item.HoverImage != null) view.Image = item.HoverImage; };
                    view.MouseLeave += (s, e) => view.Image = item.Image;
                    views.Add(view);
                }
            }
            return views.ToArray();
        }
    }
}
