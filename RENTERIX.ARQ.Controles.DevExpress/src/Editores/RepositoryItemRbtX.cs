/*
 * Defines the repository item behind the rbtX radio group, registered under "rbtX" with the stock
 * radio group view info and painter, and adds an Obligatorio flag that rbtX.ChequearObligatoriedad
 * reads. The flag starts as true, is copied by Assign from another RepositoryItemRbtX, and raises
 * OnPropertiesChanged only when its value really changes.
 */
using System.ComponentModel;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;

namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{
    [UserRepositoryItem("RegisterRbtX")]
    public class RepositoryItemRbtX : RepositoryItemRadioGroup
    {
        public const string controlNombre = "rbtX";

        static RepositoryItemRbtX() { RegisterRbtX(); }

        public RepositoryItemRbtX() { InitProperties(); }

        public override string EditorTypeName { get { return controlNombre; } }

        public static void RegisterRbtX()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(controlNombre,
              typeof(rbtX), typeof(RepositoryItemRbtX),
              typeof(RadioGroupViewInfo),
              new RadioGroupPainter(), true, EditImageIndexes.RadioGroup));
        }

        private bool mObligatorio;
        /// <summary>
        /// The DefaultValue of true matches what InitProperties sets, so the designer serializes
        /// the property only when it is switched to false.
        /// </summary>
        [DefaultValue(true)]
        public bool Obligatorio
        {
            get { return this.mObligatorio; }
            set
            {
                if (value != mObligatorio)
                {
                    mObligatorio = value;
                    OnPropertiesChanged();
                }
            }
        }

        public override void Assign(RepositoryItem item)
        {
            this.BeginUpdate();
            try
            {
                base.Assign(item);

                RepositoryItemRbtX source = item as RepositoryItemRbtX;
                if (source == null) return;
                // Writing the field directly skips OnPropertiesChanged, and the
                // BeginUpdate/EndUpdate pair brackets the whole copy.
                this.mObligatorio = source.Obligatorio;
            }
            finally
            {
                this.EndUpdate();
            }
        }

        private void InitProperties()
        {
            this.mObligatorio = true;
        }
    }
}
