/*
 * A DevExpress horizontal scroll bar subclass that adds only toolbox bitmap and toolbox item
 * attributes.
 */
using System.ComponentModel;
using System.Drawing;

namespace RENTERIX.ARQ.Controles.DevExpress.Controles
{
    [System.Drawing.ToolboxBitmap(typeof(resfinder), "scrlHX.bmp"), System.ComponentModel.ToolboxItem(true)]public class scrlHX: global::DevExpress.XtraEditors.HScrollBar
	{
		public scrlHX() {}
	}
}
