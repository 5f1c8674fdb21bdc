/*
 * Defines the repository item behind the spnX spin editor, registered under "spnX" with the spin
 * view info, the button edit painter and popup accessibility. It carries an Obligatorio flag and
 * builds its own default buttons. CreateDefaultButton adds a hidden "!" button first and a plus
 * button second, then points SpinButtonIndex at the second. Both buttons are kept in fields so
 * that Assign can hand them to a copy, and both are marked as default buttons through reflection.
 */
using System;
using System.Drawing;

using DevExpress;
using DevExpress.Accessibility;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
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

using Microsoft.VisualBasic;

using System.Reflection;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{
    [UserRepositoryItem("RegisterSpnX")]
    
    public class RepositoryItemSpnX : RepositoryItemSpinEdit
    {
        public const string controlNombre = "spnX";

        static RepositoryItemSpnX() { RegisterSpnX(); }

        // Initializes a new instance.
        public RepositoryItemSpnX()
        {
            mObligatorio = true;
            // Index 1 is the slot btnSpin takes when CreateDefaultButton adds it after
            // btnObligatorio.
            this.SpinButtonIndex = 1;
        }

        public override string EditorTypeName { get { return controlNombre; } }

        public static void RegisterSpnX()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(controlNombre,
              typeof(spnX), typeof(RepositoryItemSpnX),
              typeof(BaseSpinEditViewInfo),
              new ButtonEditPainter(), true, EditImageIndexes.SpinEdit, typeof(PopupEditAccessible)));
        }

        private bool mObligatorio;
        /// <summary>
        /// Indica si el control no puede ser nulo a la hora de guardar los datos del grupo.
        /// </summary>
        [DefaultValue(true)] public bool Obligatorio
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

                RepositoryItemSpnX source = item as RepositoryItemSpnX;
                if (source == null) return;
                this.mObligatorio = source.Obligatorio;
                // Plain field assignment, so this item ends up pointing at the same EditorButton
                // objects the source holds.
                btnSpin = source.btnSpin;
                btnObligatorio = source.btnObligatorio;
            }
            finally
            {
                this.EndUpdate();
            }
        }


        protected internal EditorButton btnObligatorio;
        protected internal EditorButton btnSpin;

        /// <summary>
        /// Looks IsDefaultButton up by reflection with both public and non-public binding flags, so
        /// it is reached whatever its accessibility. If no such property exists, pInfo is null and
        /// SetValue throws.
        /// </summary>
        protected internal void SetDefaultButton(EditorButton button)
        {
            PropertyInfo pInfo = button.GetType().GetProperty("IsDefaultButton", BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            pInfo.SetValue(button, true, null);
        }

        private void AddDefaultButton(EditorButton btn, Keys keys)
        {
            // Every button added here sits on the right and gets the given shortcut; Keys.None
            // gives a shortcut with no key.
            btn.IsLeft = false;
            btn.Shortcut = new KeyShortcut(keys);
            this.SetDefaultButton(btn);
            this.Buttons.Add(btn);
        }

        public override void CreateDefaultButton()
        {
            {
                btnObligatorio = new EditorButton();
                btnObligatorio.Kind = ButtonPredefines.Combo;
                btnObligatorio.Caption = "!";
                btnObligatorio.Width = 5;

                // Builds a bold copy of the button's current font, keeping its family and size.
                btnObligatorio.Style.Font = new Font(btnObligatorio.Style.Font, FontStyle.Bold);

                System.Drawing.Image img = null;
                try
                {
                    // If reading the resource throws, a message box shows the error and img stays
                    // null. The null check below then shows a second box, and the button gets no
                    // image.
                    img = RENTERIX.ARQ.Controles.DevExpress.My.Resources.Resources.Exclamacion_PGM_4_;
                }
                catch (System.Exception ex)
                {
                    Interaction.MsgBox("Error con el recurso de imagen: " + ex.Message);
                }
                if (img == null) Interaction.MsgBox("Img es nothing");
                btnObligatorio.Image = img;
                // The button is created hidden.
                btnObligatorio.Visible = false;
                AddDefaultButton(btnObligatorio, Keys.None);
            }

            btnSpin = new EditorButton();
            btnSpin.Visible = true;
            btnSpin.Kind = ButtonPredefines.Plus;
            // You can set a custom caption - it is used as a tool tip.
            btnSpin.Caption = "Spin";
            // Associate a shortcut with the button.
            AddDefaultButton(btnSpin, Keys.F4);
            // Set again here because the buttons now exist. With the collection starting empty,
            // btnObligatorio is at 0 and btnSpin at 1.
            this.SpinButtonIndex = 1;
        }
    }
}
