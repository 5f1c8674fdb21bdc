// Stand-in for DevExpress.XtraBars (DevExpress WinForms suite): bar items, item links and the popup menu.
// Items are plain data; the ribbon of this stand-in draws them as Windows Forms tool strip items.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public enum MenuDrawMode { Default, LargeImagesText, SmallImagesText }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    /// <summary>Links of a group, sub menu or popup menu; every change is reported to the owner.</summary>
    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        internal event EventHandler Changed;

        public BarItemLink Add(BarItem item)
        {
            return Add(item, false);
        }

        /// <summary>
        /// The beginGroup flag is ignored in this stub, so no separator is drawn; in DevExpress it
        /// makes the new link start a new group.
        /// </summary>
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = new BarItemLink(item);
            Add(link);
            return link;
        }

        protected override void InsertItem(int index, BarItemLink item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        protected override void SetItem(int index, BarItemLink item) { base.SetItem(index, item); OnChanged(); }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class BarItem : Component
    {
        private string caption;
        private string description;
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private int imageIndex = -1;
        private int updating;

        /// <summary>Raised after a property that changes the look of the item; the ribbon redraws.</summary>
        internal event EventHandler Changed;

        public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
        public string Description { get { return description; } set { description = value; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; OnChanged(); } }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; OnChanged(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }

        public event ItemClickEventHandler ItemClick;

        public void BeginUpdate()
        {
            updating++;
        }

        public void EndUpdate()
        {
            if (updating > 0 && --updating == 0) OnChanged();
        }

        protected void OnChanged()
        {
            if (updating == 0) Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Raises ItemClick as a click on the item does.</summary>
        public void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        /// <summary>Builds the tool strip items that show this item in a ribbon group.</summary>
        internal virtual ToolStripItem[] CreateViews(RibbonControl ribbon)
        {
            return new ToolStripItem[] { CreateView(ribbon) };
        }

        internal virtual ToolStripItem CreateView(RibbonControl ribbon)
        {
            ToolStripButton view = new ToolStripButton();
            view.Click += (s, e) => ribbon.OnViewClick(PerformClick);
            return Dress(view, ribbon);
        }

        internal ToolStripItem Dress(ToolStripItem view, RibbonControl ribbon)
        {
            view.Name = Name;
            view.Text = Caption;
            view.ToolTipText = Description;
            view.Enabled = Enabled;
            view.Image = ribbon.ItemImage(ImageIndex);
            view.TextImageRelation = TextImageRelation.ImageBeforeText;
            view.Tag = this;
            return view;
        }

        /// <summary>Menu entries of the links of a sub menu or popup menu.</summary>
        internal static void AddMenuViews(ToolStripItemCollection menu, BarItemLinkCollection links, RibbonControl ribbon)
        {
            foreach (BarItemLink link in links)
            {
                // Only Never hides a menu entry here; DevExpress also hides OnlyInCustomizing
                // items while the menu is not being customized.
                if (link.Item.Visibility == BarItemVisibility.Never) continue;
                ToolStripItem entry = link.Item.CreateView(ribbon);
                entry.TextImageRelation = TextImageRelation.ImageBeforeText;
                menu.Add(entry);
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonStyle ButtonStyle { get; set; }
        public PopupControl DropDownControl { get; set; }

        internal override ToolStripItem CreateView(RibbonControl ribbon)
        {
            PopupMenu menu = DropDownControl as PopupMenu;
            // The Check style gets a plain button that never stays pressed in this stub, while
            // DevExpress toggles the item's Down state on each click.
            if (ButtonStyle != BarButtonStyle.DropDown || menu == null) return base.CreateView(ribbon);
            ToolStripSplitButton view = new ToolStripSplitButton();
            view.ButtonClick += (s, e) => ribbon.OnViewClick(PerformClick);
            AddMenuViews(view.DropDownItems, menu.ItemLinks, ribbon);
            return Dress(view, ribbon);
        }
    }

    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            ItemLinks.Changed += (s, e) => OnChanged();
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        internal override ToolStripItem CreateView(RibbonControl ribbon)
        {
            ToolStripDropDownButton view = new ToolStripDropDownButton();
            AddMenuViews(view.DropDownItems, ItemLinks, ribbon);
            return Dress(view, ribbon);
        }
    }

    /// <summary>An editor placed in a bar; in this stand-in it shows as a button that raises ItemClick.</summary>
    public class BarEditItem : BarItem
    {
        public DevExpress.XtraEditors.Repository.RepositoryItem Edit { get; set; }
    }

    /// <summary>
    /// Empty in this stub: there is no Checked property and the item draws as a plain button,
    /// whereas DevExpress's BarCheckItem keeps and shows a checked state.
    /// </summary>
    public class BarCheckItem : BarItem
    {
    }

    public class BarListItem : BarItem
    {
    }

    public class BarLinkContainerItem : BarItem
    {
    }

    public class BarMdiChildrenListItem : BarItem
    {
    }

    public class BarButtonGroup : BarItem
    {
    }

    public class PopupControl : Component
    {
    }

    /// <summary>Drop-down menu of item links; shown by the button whose DropDownControl it is.</summary>
    public class PopupMenu : PopupControl, ISupportInitialize
    {
        public PopupMenu()
        {
        }

        public PopupMenu(IContainer container)
        {
            container?.Add(this);
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public MenuDrawMode MenuDrawMode { get; set; }
        public bool ShowCaption { get; set; }
        public RibbonControl Ribbon { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
