/*
 * A DevExpress XtraTabControl subclass with its own toolbox bitmap. Construction only records a
 * weak reference to the new instance in a lock-guarded static list shared by all tab controls, and
 * that list does not keep them alive.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Controls;

namespace RENTERIX.ARQ.Controles.DevExpress.Controles
{

	[System.Drawing.ToolboxBitmap(typeof(resfinder), "tabX.bmp"), System.ComponentModel.ToolboxItem(true)]public class tabX: global::DevExpress.XtraTab.XtraTabControl
	{
        private static System.Collections.Generic.List<System.WeakReference> __ENCList = new System.Collections.Generic.List<System.WeakReference>();
        public tabX()
        {
            lock (__ENCList) __ENCList.Add(new System.WeakReference(this));




        }
	}
}
