/*
 * A DevExpress ControlNavigator subclass with its own toolbox bitmap. Its constructor is empty,
 * and the overrides of CreateButtons, CreatePainter and CreateViewInfo return whatever the base
 * class builds, so it behaves like the base control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors.ViewInfo;

namespace RENTERIX.ARQ.Controles.DevExpress.Controles
{
	[System.Drawing.ToolboxBitmap(typeof(resfinder), "ctrlNvgX.bmp"), System.ComponentModel.ToolboxItem(true)]public class ctrlNvgX: global::DevExpress.XtraEditors.ControlNavigator
	{
		public ctrlNvgX() {}

		#region Creating methods

		protected override global::DevExpress.XtraEditors.NavigatorButtonsBase CreateButtons()
		{

			return base.CreateButtons();
		}

		protected override global::DevExpress.XtraEditors.Drawing.BaseControlPainter CreatePainter()
		{

			return base.CreatePainter();
		}

		protected override BaseStyleControlViewInfo CreateViewInfo()
		{

			return base.CreateViewInfo();
		}

		#endregion
	}
}
