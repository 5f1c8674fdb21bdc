/*
 * Wraps DevExpress ImageListBoxControl as a toolbox control. Each override below calls or returns
 * its base implementation unchanged, so the list model, painting, view info, sorting and item
 * access all behave as in ImageListBoxControl; the overrides just give one place to alter them.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using System.CodeDom;

namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{
    [System.Drawing.ToolboxBitmap(typeof(resfinder), "lstX.bmp")]
    [System.ComponentModel.ToolboxItem(true)]
    public class lstX : global::DevExpress.XtraEditors.ImageListBoxControl
    {
        // Metodos Implementados
        public lstX()
            : base()
        {
        }
		
        #region "Metodos sobreescibles del Padre (ImageListBoxControl)"
        /// <summary>
        /// The model, painter and view info factories all hand back the base objects, so layout and
        /// drawing follow the parent control.
        /// </summary>
        protected override global::DevExpress.XtraEditors.ListControls.ListBoxModel CreateListBoxModelCore() {
            return base.CreateListBoxModelCore();
        }

        protected override global::DevExpress.XtraEditors.Drawing.BaseControlPainter CreatePainter()
        {
            return base.CreatePainter();
        }

        protected override global::DevExpress.XtraEditors.ViewInfo.BaseStyleControlViewInfo CreateViewInfo()
        {
            return base.CreateViewInfo();
        }

        /// <summary>
        /// Sorting order is exactly the base order.
        /// </summary>
        protected override void DoSort()
        {
            base.DoSort();
        }

        /// <summary>
        /// Index-based lookups of the item, its image index and its value go straight to the base,
        /// including how an out-of-range index is handled.
        /// </summary>
        protected override object GetItemCore(int index)
        {
            return base.GetItemCore(index);
        }

        protected override int GetItemImageIndexCore(int index)
        {
            return base.GetItemImageIndexCore(index);
        }

        protected override object GetItemValueCore(int index)
        {
            return base.GetItemValueCore(index);
        }

        /// <summary>
        /// Setters pass the item or value through untouched, so the base decides how the list
        /// updates.
        /// </summary>
        protected override void SetItemCore(object item) {
            base.SetItemCore(item);
        }

        protected override void SetItemValueCore(object itemValue, int index) {
            base.SetItemValueCore(itemValue, index);
        }
        #endregion

    }
}
