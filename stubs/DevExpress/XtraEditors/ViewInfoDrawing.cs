// Stand-in for DevExpress.XtraEditors.ViewInfo and DevExpress.XtraEditors.Drawing (DevExpress WinForms suite):
// a view info works out where a control's parts go, a painter draws them. Editors are drawn by their Windows
// Forms parts; their view info and painter draw the frame around them.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseStyleControlViewInfo
    {
        public BaseStyleControlViewInfo(Control owner) { Owner = owner; }

        public Control Owner { get; private set; }

        /// <summary>The area of the control to draw, worked out by CalcViewInfo.</summary>
        public Rectangle Bounds { get; protected set; }

        public Color BorderColor { get; protected set; }

        public virtual void CalcViewInfo()
        {
            Bounds = new Rectangle(0, 0, Owner.ClientSize.Width - 1, Owner.ClientSize.Height - 1);
            BorderColor = Owner.Focused || Owner.ContainsFocus ? SystemColors.Highlight : SystemColors.ControlDark;
        }
    }

    public class BaseEditViewInfo : BaseStyleControlViewInfo
    {
        public BaseEditViewInfo(BaseEdit owner) : base(owner) { }
    }

    public class ButtonEditViewInfo : BaseEditViewInfo { public ButtonEditViewInfo(BaseEdit owner) : base(owner) { } }
    public class ImageComboBoxEditViewInfo : BaseEditViewInfo { public ImageComboBoxEditViewInfo(BaseEdit owner) : base(owner) { } }
    public class LookUpEditViewInfo : BaseEditViewInfo { public LookUpEditViewInfo(BaseEdit owner) : base(owner) { } }
    public class CalcEditViewInfo : BaseEditViewInfo { public CalcEditViewInfo(BaseEdit owner) : base(owner) { } }
    public class DateEditViewInfo : BaseEditViewInfo { public DateEditViewInfo(BaseEdit owner) : base(owner) { } }
    public class BaseSpinEditViewInfo : BaseEditViewInfo { public BaseSpinEditViewInfo(BaseEdit owner) : base(owner) { } }
    public class MRUEditViewInfo : BaseEditViewInfo { public MRUEditViewInfo(BaseEdit owner) : base(owner) { } }
    public class HyperLinkEditViewInfo : BaseEditViewInfo { public HyperLinkEditViewInfo(BaseEdit owner) : base(owner) { } }
    public class MemoEditViewInfo : BaseEditViewInfo { public MemoEditViewInfo(BaseEdit owner) : base(owner) { } }
    public class MemoExEditViewInfo : BaseEditViewInfo { public MemoExEditViewInfo(BaseEdit owner) : base(owner) { } }
    public class ImageEditViewInfo : BaseEditViewInfo { public ImageEditViewInfo(BaseEdit owner) : base(owner) { } }
    public class ColorEditViewInfo : BaseEditViewInfo { public ColorEditViewInfo(BaseEdit owner) : base(owner) { } }
    public class PictureEditViewInfo : BaseEditViewInfo { public PictureEditViewInfo(BaseEdit owner) : base(owner) { } }
    public class ProgressBarViewInfo : BaseEditViewInfo { public ProgressBarViewInfo(BaseEdit owner) : base(owner) { } }

    /// <summary>Radio groups and check editors have no frame: their bounds are empty.</summary>
    public class RadioGroupViewInfo : BaseEditViewInfo
    {
        public RadioGroupViewInfo(BaseEdit owner) : base(owner) { }

        /// <summary>
        /// In this stub the bounds are left empty so nothing is laid out or framed, while the
        /// DevExpress view info lays out each radio item.
        /// </summary>
        public override void CalcViewInfo() { Bounds = Rectangle.Empty; }
    }

    public class CheckEditViewInfo : RadioGroupViewInfo { public CheckEditViewInfo(BaseEdit owner) : base(owner) { } }
}

namespace DevExpress.XtraEditors.Drawing
{
    using DevExpress.XtraEditors.ViewInfo;

    public class BaseControlPainter
    {
        /// <summary>Draws the frame of the worked-out bounds.</summary>
        public virtual void Draw(Graphics graphics, BaseStyleControlViewInfo viewInfo)
        {
            // This stub draws only a one-pixel frame in the border color, while the DevExpress
            // painters draw the whole editor, with its skin, content and buttons.
            if (viewInfo.Bounds.IsEmpty) return;
            using (Pen pen = new Pen(viewInfo.BorderColor)) graphics.DrawRectangle(pen, viewInfo.Bounds);
        }
    }

    public class BaseEditPainter : BaseControlPainter { }
    public class ButtonEditPainter : BaseEditPainter { }
    public class ImageComboBoxEditPainter : ButtonEditPainter { }
    public class HyperLinkEditPainter : ButtonEditPainter { }
    public class MemoEditPainter : BaseEditPainter { }
    public class BlobBaseEditPainter : ButtonEditPainter { }
    public class ColorEditPainter : ButtonEditPainter { }
    public class PictureEditPainter : BaseEditPainter { }
    public class ProgressBarPainter : BaseEditPainter { }
    public class RadioGroupPainter : BaseEditPainter { }
    public class CheckEditPainter : BaseEditPainter { }
}
