/*
 * A DevExpress ImageCollection subclass with its own toolbox bitmap. The constructor only adds a
 * weak reference to each new instance to a static list shared by all instances, inside a lock.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace RENTERIX.ARQ.Controles.DevExpress.Controles
{
	[System.Drawing.ToolboxBitmap(typeof(resfinder), "imgLstX.bmp"), System.ComponentModel.ToolboxItem(true)]public class imgLstX: global::DevExpress.Utils.ImageCollection
	{
        private static System.Collections.Generic.List<System.WeakReference> __ENCList = new System.Collections.Generic.List<System.WeakReference>();
        public imgLstX()
        {
            lock (__ENCList)
                __ENCList.Add(new System.WeakReference(this));
        }
	}
}
