/*
 * pgbX is a ProgressBarControl whose static constructor registers RepositoryItemPgbX. It returns
 * "pgbX" as its EditorTypeName, and its Properties are typed as RepositoryItemPgbX.
 */
using DevExpress.XtraEditors.ViewInfo;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;


namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(resfinder), "pgbX.bmp")]
    public class pgbX : ProgressBarControl
    {
        static pgbX() { RepositoryItemPgbX.RegisterPgbX(); }

        public pgbX() {  }

        public override string EditorTypeName { get { return "pgbX"; } }
        
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public new RepositoryItemPgbX Properties { get { return base.Properties as RepositoryItemPgbX; } }
    }
}
