// Stand-in for DevExpress.XtraEditors buttons, panels, group boxes and scroll bars (DevExpress WinForms suite),
// on the matching Windows Forms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>A push button with an image beside its caption; IsLoading holds between BeginInit and EndInit.</summary>
    public partial class SimpleButton : Button, ISupportInitialize
    {
        private int initCount;

        public SimpleButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
            ImageAlign = ContentAlignment.MiddleLeft;
        }

        public bool IsLoading { get { return initCount > 0; } }

        void ISupportInitialize.BeginInit() { initCount++; }

        void ISupportInitialize.EndInit() { if (initCount > 0) initCount--; }

        /// <summary>The size that shows the whole caption and image.</summary>
        public virtual Size CalcBestFit(Graphics g)
        {
            Size text = Size.Ceiling(g.MeasureString(Text, Font));
            int imageWidth = Image == null ? 0 : Image.Width + 4, imageHeight = Image == null ? 0 : Image.Height;
            return new Size(text.Width + imageWidth + Padding.Horizontal + 12, Math.Max(text.Height, imageHeight) + Padding.Vertical + 8);
        }

        protected virtual void OnPropertiesChanged()
        {
            PerformLayout();
            Invalidate();
        }
    }

    public partial class PanelControl : Panel
    {
    }

    /// <summary>A panel with a caption bar above its children; without the caption only the frame is drawn.</summary>
    public partial class GroupControl : PanelControl
    {
        private bool showCaption = true;

        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            AppearanceCaption = new AppearanceObject();
            AppearanceCaption.Changed += (s, e) => UpdateCaptionArea();
            UpdateCaptionArea();
        }

        public AppearanceObject AppearanceCaption { get; private set; }

        public virtual bool ShowCaption
        {
            get { return showCaption; }
            set { showCaption = value; UpdateCaptionArea(); }
        }

        private int CaptionHeight { get { return showCaption ? AppearanceCaption.Font.Height + 6 : 0; } }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        /// <summary>
        /// Draws a plain frame and a caption bar in system colours, whereas the DevExpress group
        /// control draws both from its current skin.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle frame = new Rectangle(0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, frame);
            if (!showCaption) return;
            Rectangle caption = new Rectangle(1, 1, ClientSize.Width - 2, CaptionHeight - 1);
            e.Graphics.FillRectangle(SystemBrushes.Control, caption);
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Font, caption, AppearanceCaption.Options.UseForeColor ? AppearanceCaption.ForeColor : ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        private void UpdateCaptionArea()
        {
            Padding = new Padding(2, CaptionHeight + 2, 2, 2);
            Invalidate();
        }
    }

    public partial class HScrollBar : System.Windows.Forms.HScrollBar
    {
    }

    public partial class VScrollBar : System.Windows.Forms.VScrollBar
    {
    }
}
