/*
 * rbtX is a RadioGroup backed by RepositoryItemRbtX. It applies the shared disabled appearance
 * when it is built, and it checks the mandatory rule itself from SelectedIndex.
 */
using RENTERIX.ARQ.Controles.DevExpress;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Drawing;

namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(resfinder), "rbtX.bmp")]
    public class rbtX : RadioGroup
    {
        static rbtX() { RepositoryItemRbtX.RegisterRbtX(); }

        public rbtX()
        {
            FuncionalidadesRENTERIX.EstablecerAparienciaDeshabilitada(this);
        }

        public override string EditorTypeName { get { return "rbtX"; } }


        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public new RepositoryItemRbtX Properties { get { return base.Properties as RepositoryItemRbtX; } }

        /// <summary>
        /// The return value is 1 when Obligatorio is set and no item is chosen (SelectedIndex below
        /// 0), which also paints the background red. Any other case paints it transparent and
        /// returns 0. Both paths change the appearance inside BeginUpdate/EndUpdate and then call
        /// LayoutChanged so the new color is redrawn.
        /// </summary>
        public int ChequearObligatoriedad()
        {
            if (Properties.Obligatorio && SelectedIndex < 0)
            {
                fProperties.BeginUpdate();
                Properties.Appearance.BackColor = Color.Red;
                fProperties.EndUpdate();
                LayoutChanged();
                return 1;
            }
            else
            {
                fProperties.BeginUpdate();
                Properties.Appearance.BackColor = Color.Transparent;
                fProperties.EndUpdate();
                LayoutChanged();
                return 0;
            }
        }
    }
}
