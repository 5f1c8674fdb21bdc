/*
 * A DevExpress DataNavigator subclass with its own toolbox bitmap. Its button, painter and
 * view-info overrides return the base class's objects unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors.ViewInfo;

namespace RENTERIX.ARQ.Controles.DevExpress.Controles
{
    [System.Drawing.ToolboxBitmap(typeof(resfinder), "dtaNvgX.bmp"), System.ComponentModel.ToolboxItem(true)]public class dtaNvgX: global::DevExpress.XtraEditors.DataNavigator
	{
        /// <summary>
        /// Static list shared by all instances. Each constructor adds a weak reference to the new
        /// navigator, which does not keep it alive. The lock keeps concurrent constructors from
        /// corrupting the list.
        /// </summary>
        private static System.Collections.Generic.List<System.WeakReference> __ENCList = new System.Collections.Generic.List<System.WeakReference>();
        public dtaNvgX()
        {
            lock (__ENCList) __ENCList.Add(new System.WeakReference(this));




        }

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
