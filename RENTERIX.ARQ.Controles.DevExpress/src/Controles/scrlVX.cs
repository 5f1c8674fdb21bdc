/*
 * A DevExpress vertical scroll bar subclass that adds nothing beyond its toolbox bitmap and
 * toolbox item attributes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RENTERIX.ARQ.Controles.DevExpress.Controles
{
	[System.Drawing.ToolboxBitmap(typeof(resfinder), "scrlVX.bmp"), System.ComponentModel.ToolboxItem(true)]public class scrlVX: global::DevExpress.XtraEditors.VScrollBar
	{
		public scrlVX() {}
	}
}
