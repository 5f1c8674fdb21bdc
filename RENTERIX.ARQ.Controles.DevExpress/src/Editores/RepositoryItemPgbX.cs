/*
 * Defines the repository item behind the pgbX progress bar and registers it with the DevExpress
 * editor registry under the name in controlNombre. Registration ties that name to the pgbX
 * control, this item type, the stock progress bar view info and its painter. The static
 * constructor runs the registration before the first instance is built, and pgbX's own static
 * constructor calls the same method.
 */
using DevExpress;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Frames;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Base;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;

namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{
    [UserRepositoryItem("RegisterPgbX")]
    public class RepositoryItemPgbX : RepositoryItemProgressBar
    {
        /// <summary>
        /// EditorTypeName returns this name, which is also the registry key, so the editor finds
        /// its own properties class.
        /// </summary>
        public const string controlNombre = "pgbX";

        static RepositoryItemPgbX() { RegisterPgbX(); }

        public RepositoryItemPgbX() { InitProperties(); }

        public override string EditorTypeName { get { return controlNombre; } }


        public static void RegisterPgbX()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(controlNombre,
              typeof(pgbX), typeof(RepositoryItemPgbX),
              typeof(ProgressBarViewInfo),
              new ProgressBarPainter(), true, EditImageIndexes.ProgressBarControl));
        }
        
        public override void Assign(RepositoryItem item)
        {
            this.BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemPgbX source = item as RepositoryItemPgbX;
                // Returning here still runs the finally block, so EndUpdate stays paired with
                // BeginUpdate.
                if (source == null) return;
            }
            finally
            {
                this.EndUpdate();
            }
        }

        private void InitProperties()
        {
        }
    }
}
