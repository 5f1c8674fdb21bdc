/*
 * A DevExpress PanelControl subclass with its own toolbox bitmap. Its constructor only records a
 * weak reference to each new panel in a static, lock-guarded list shared by all panels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RENTERIX.ARQ.Controles.DevExpress.Controles
{
    [System.Drawing.ToolboxBitmap(typeof(resfinder), "pnlX.bmp"), System.ComponentModel.ToolboxItem(true)]public class pnlX: global::DevExpress.XtraEditors.PanelControl
    {
        private static System.Collections.Generic.List<System.WeakReference> __ENCList = new System.Collections.Generic.List<System.WeakReference>();
        public pnlX()
        {
            lock (__ENCList) __ENCList.Add(new System.WeakReference(this));

        }

	}
}
