/*
 * Defines the repository item behind the tmeX time editor, registered under "tmeX" with the spin
 * view info, the button edit painter and popup accessibility. It follows the same pattern as the
 * spin item. There is an Obligatorio flag that defaults to true and notifies only on a real
 * change. CreateDefaultButton adds a hidden "!" button and then a plus button with an F4 shortcut,
 * and SpinButtonIndex is set to the second one. Assign copies the flag and both button fields from
 * another RepositoryItemTmeX.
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
    [UserRepositoryItem("RegisterTmeX")]
    public class RepositoryItemTmeX : RepositoryItemTimeEdit
    {
        public const string controlNombre = "tmeX";

        static RepositoryItemTmeX() { RegisterTmeX(); }
        // Initializes a new instance.
        public RepositoryItemTmeX()
        {
            // Matches the DefaultValue(true) attribute on Obligatorio, so the designer writes the
            // property out only when it is false.
            mObligatorio = true;
        }

        public override string EditorTypeName { get { return controlNombre; } }

        public static void RegisterTmeX()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(controlNombre,
              typeof(tmeX), typeof(RepositoryItemTmeX),
              typeof(BaseSpinEditViewInfo),
              new ButtonEditPainter(), true, EditImageIndexes.TimeEdit, typeof(PopupEditAccessible)));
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
                // The base copy runs first. The type check then lets a plain
                // RepositoryItemTimeEdit source through with only base settings, and the finally
                // still calls EndUpdate.
                base.Assign(item);

                RepositoryItemTmeX source = item as RepositoryItemTmeX;
                if (source == null) return;
                this.mObligatorio = source.Obligatorio;
                // These are reference assignments, so source and copy share the same EditorButton
                // objects.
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
        /// Reflection with NonPublic and Public flags reaches IsDefaultButton whatever its access
        /// level. A missing property leaves pInfo null, so SetValue throws.
        /// </summary>
        protected internal void SetDefaultButton(EditorButton button)
        {
            PropertyInfo pInfo = button.GetType().GetProperty("IsDefaultButton", BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            pInfo.SetValue(button, true, null);
        }

        private void AddDefaultButton(EditorButton btn, Keys keys)
        {
            // The order is right-hand side, then shortcut, then the default flag, and the button
            // is added to Buttons last.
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

                btnObligatorio.Style.Font = new Font(btnObligatorio.Style.Font, FontStyle.Bold);

                System.Drawing.Image img = null;
                try
                {
                    // A failure loading the image shows its message in a box. The null check then
                    // reports a missing image, and the button is left with a null Image.
                    img = RENTERIX.ARQ.Controles.DevExpress.My.Resources.Resources.Exclamacion_PGM_4_;
                }
                catch (System.Exception ex)
                {
                    Interaction.MsgBox("Error con el recurso de imagen: " + ex.Message);
                }
                if (img == null) Interaction.MsgBox("Img es nothing");
                btnObligatorio.Image = img;
                // Starts hidden.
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
            // btnSpin was the second button added, so with an empty collection beforehand it sits
            // at index 1.
            this.SpinButtonIndex = 1;
        }
    }
}
