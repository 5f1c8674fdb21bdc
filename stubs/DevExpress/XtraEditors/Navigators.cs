// Stand-in for DevExpress.XtraEditors.ControlNavigator and DataNavigator (DevExpress WinForms suite), on plain
// Windows Forms: a row of buttons (first, previous, next, last, append, remove) that moves through the
// records of a data source or the items of a list box. Its view info lays the buttons out, its painter
// draws them, a click runs the button under the mouse.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Six kinds of button here; the DevExpress NavigatorButtonType also has page, edit, end-edit,
    /// cancel-edit and custom buttons.
    /// </summary>
    public enum NavigatorButtonType { First, Prev, Next, Last, Append, Remove }

    public class NavigatorButton
    {
        internal NavigatorButton(NavigatorButtonType buttonType) { ButtonType = buttonType; }

        public NavigatorButtonType ButtonType { get; private set; }

        internal string Glyph
        {
            // Buttons are drawn as these text glyphs, where the DevExpress navigator draws images.
            get { return new[] { "|<", "<", ">", ">|", "+", "-" }[(int)ButtonType]; }
        }
    }

    /// <summary>The buttons of a navigator, in the order shown.</summary>
    public class NavigatorButtonsBase : Collection<NavigatorButton>
    {
        public NavigatorButtonsBase()
        {
            foreach (NavigatorButtonType type in Enum.GetValues(typeof(NavigatorButtonType))) Add(new NavigatorButton(type));
        }
    }

    internal class NavigatorViewInfo : BaseStyleControlViewInfo
    {
        public NavigatorViewInfo(NavigatorBase owner) : base(owner) { }

        public Rectangle[] ButtonBounds = new Rectangle[0];

        public override void CalcViewInfo()
        {
            base.CalcViewInfo();
            NavigatorBase owner = (NavigatorBase)Owner;
            int count = owner.Buttons.Count, width = count == 0 ? 0 : Math.Max(1, owner.ClientSize.Width / count);
            ButtonBounds = new Rectangle[count];
            for (int i = 0; i < count; i++) ButtonBounds[i] = new Rectangle(i * width, 0, width, owner.ClientSize.Height);
        }

        public int HitTest(Point point) { return Array.FindIndex(ButtonBounds, b => b.Contains(point)); }
    }

    internal class NavigatorPainter : BaseControlPainter
    {
        public override void Draw(Graphics graphics, BaseStyleControlViewInfo viewInfo)
        {
            NavigatorViewInfo info = (NavigatorViewInfo)viewInfo;
            NavigatorBase owner = (NavigatorBase)info.Owner;
            for (int i = 0; i < info.ButtonBounds.Length; i++)
            {
                ControlPaint.DrawButton(graphics, info.ButtonBounds[i], owner.Enabled ? ButtonState.Normal : ButtonState.Inactive);
                TextRenderer.DrawText(graphics, owner.Buttons[i].Glyph, owner.Font, info.ButtonBounds[i], owner.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }

    public abstract partial class NavigatorBase : Control
    {
        private readonly BaseControlPainter painter;
        private readonly BaseStyleControlViewInfo viewInfo;

        protected NavigatorBase()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Buttons = CreateButtons();
            painter = CreatePainter();
            viewInfo = CreateViewInfo();
            Size = new Size(150, 24);
        }

        internal NavigatorButtonsBase Buttons { get; private set; }

        protected virtual NavigatorButtonsBase CreateButtons() { return new NavigatorButtonsBase(); }

        protected virtual BaseControlPainter CreatePainter() { return new NavigatorPainter(); }

        protected virtual BaseStyleControlViewInfo CreateViewInfo() { return new NavigatorViewInfo(this); }

        /// <summary>Number of records and the current one.</summary>
        internal abstract int Count { get; }
        internal abstract int Position { get; set; }
        internal abstract void Append();
        internal abstract void Remove();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            viewInfo.CalcViewInfo();
            painter.Draw(e.Graphics, viewInfo);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            viewInfo.CalcViewInfo();
            NavigatorViewInfo info = viewInfo as NavigatorViewInfo;
            int index = info == null ? -1 : info.HitTest(e.Location);
            if (index >= 0) DoAction(Buttons[index].ButtonType);
        }

        private void DoAction(NavigatorButtonType type)
        {
            switch (type)
            {
                case NavigatorButtonType.First: Position = 0; break;
                case NavigatorButtonType.Prev: Position = Math.Max(0, Position - 1); break;
                case NavigatorButtonType.Next: Position = Math.Min(Count - 1, Position + 1); break;
                case NavigatorButtonType.Last: Position = Count - 1; break;
                case NavigatorButtonType.Append: Append(); break;
                case NavigatorButtonType.Remove: if (Count > 0 && Position >= 0) Remove(); break;
            }
        }
    }

    /// <summary>Moves through the records of a data source bound with DataSource and DataMember.</summary>
    public partial class DataNavigator : NavigatorBase
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; } = string.Empty;

        private CurrencyManager Manager
        {
            get { return DataSource == null ? null : (CurrencyManager)BindingContext[DataSource, DataMember]; }
        }

        internal override int Count { get { return Manager == null ? 0 : Manager.Count; } }
        internal override int Position { get { return Manager == null ? -1 : Manager.Position; } set { if (Manager != null) Manager.Position = value; } }
        internal override void Append() { if (Manager != null) Manager.AddNew(); }
        internal override void Remove() { Manager.RemoveAt(Manager.Position); }
    }

    /// <summary>Moves through the items of the list box it is given.</summary>
    public partial class ControlNavigator : NavigatorBase
    {
        /// <summary>
        /// Typed as a list box in this stub; DevExpress types NavigatableControl as the
        /// INavigatableControl interface, which its grids and other data controls implement.
        /// </summary>
        public ListBox NavigatableControl { get; set; }

        internal override int Count { get { return NavigatableControl == null ? 0 : NavigatableControl.Items.Count; } }

        internal override int Position
        {
            get { return NavigatableControl == null ? -1 : NavigatableControl.SelectedIndex; }
            set { if (NavigatableControl != null && value < Count) NavigatableControl.SelectedIndex = value; }
        }

        internal override void Append()
        {
            if (NavigatableControl == null) return;
            NavigatableControl.Items.Add(string.Empty);
            Position = Count - 1;
        }

        internal override void Remove() { NavigatableControl.Items.RemoveAt(Position); }
    }
}
