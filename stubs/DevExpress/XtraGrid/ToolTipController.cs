// Stand-in for DevExpress.Utils.ToolTipController (DevExpress WinForms suite), on plain Windows Forms: while the
// mouse moves over a control that uses it, it asks its GetActiveObjectInfo handlers for a tip and shows that text.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object @object, string text, ToolTipIconType iconType)
        {
            Text = text;
        }

        public string Text { get; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control selectedControl)
        {
            SelectedControl = selectedControl;
        }

        public Control SelectedControl { get; }
        public ToolTipControlInfo Info { get; set; }
    }

    public class ToolTipController : Component
    {
        private readonly ToolTip tip = new ToolTip();

        public ToolTipController(IContainer container)
        {
            container?.Add(this);
        }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        /// <summary>Asks for the tip of the control under the mouse; null when no handler gives one.</summary>
        internal ToolTipControlInfo ActiveObjectInfo(Control control)
        {
            ToolTipControllerGetActiveObjectInfoEventArgs args = new ToolTipControllerGetActiveObjectInfoEventArgs(control);
            GetActiveObjectInfo?.Invoke(this, args);
            return args.Info;
        }

        internal void Attach(Control control)
        {
            control.MouseMove += (s, e) =>
            {
                ToolTipControlInfo info = ActiveObjectInfo(control);
                string text = info == null ? null : info.Text;
                if (tip.GetToolTip(control) != (text ?? string.Empty)) tip.SetToolTip(control, text);
            };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
