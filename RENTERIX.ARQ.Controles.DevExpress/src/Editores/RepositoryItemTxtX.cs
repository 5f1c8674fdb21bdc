/*
 * Defines the repository item behind the txtX button edit, registered under "txtX" with the button
 * edit view info, the button edit painter and popup accessibility. It holds an Obligatorio flag
 * that starts true and that txtX.ChequearObligatoriedad reads. CreateDefaultButton does not call
 * the base version, so the only button it adds is a hidden red-and-yellow "!" button. That
 * button's icon is loaded from an embedded resource, and the button is kept in btnObligatorio.
 */
using System;
using System.Drawing;

using DevExpress;
using DevExpress.Accessibility;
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

using Microsoft.VisualBasic;

using System.Reflection;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using RENTERIX.ARQ.Controles.DevExpress.My;


namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{
    [UserRepositoryItem("RegisterTxtX")]
    public class RepositoryItemTxtX : RepositoryItemButtonEdit
    {
        public const string controlNombre = "txtX";
        static RepositoryItemTxtX() { RegisterTxtX(); }

        public RepositoryItemTxtX() 
        {
            // mMostrarAviso starts false before InitProperties runs.
            mMostrarAviso = false;
            InitProperties(); 
        }

        public override string EditorTypeName { get { return controlNombre; } }

        public static void RegisterTxtX()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(controlNombre,
              typeof(txtX), typeof(RepositoryItemTxtX),
              typeof(ButtonEditViewInfo),
              new ButtonEditPainter(), true, EditImageIndexes.TextEdit, typeof(PopupEditAccessible)));
        }

        private bool mMostrarAviso;

        private object mTempValue;

        private bool mObligatorio;
        /// <summary>
        /// Indica si el control no puede ser nulo a la hora de guardar los datos del grupo.
        /// </summary>
        [DefaultValue(true)]
        public bool Obligatorio
        {
            get { return this.mObligatorio; }
            set { if (value != mObligatorio) { this.mObligatorio = value; this.OnPropertiesChanged(); } }
        }

        public override void Assign(RepositoryItem item)
        {
            this.BeginUpdate();
            try
            {
                base.Assign(item);

                RepositoryItemTxtX source = item as RepositoryItemTxtX;

                if (source == null) { return; }

                // This reads the source's field directly rather than its property; the update
                // bracket gathers the change.
                this.mObligatorio = source.mObligatorio;
            }
            finally
            {
                this.EndUpdate();    
            }
        }

        private void InitProperties()
        {
            this.ButtonsStyle = BorderStyles.Default;
            // This goes through the property setter, and because the field still holds its default
            // false, the change raises OnPropertiesChanged.
            this.Obligatorio = true;
        }


        protected internal EditorButton btnObligatorio;

        /// <summary>
        /// Sets IsDefaultButton through reflection, finding it whether it is public or not. If no
        /// such property exists, pInfo is null and SetValue throws.
        /// </summary>
        protected internal void SetDefaultButton(EditorButton button)
        {
            PropertyInfo pInfo = button.GetType().GetProperty("IsDefaultButton",
              BindingFlags.GetProperty |
              BindingFlags.Instance |
              BindingFlags.NonPublic |
              BindingFlags.Public);
            pInfo.SetValue(button, true, null);
        }

        /// <summary>
        /// Here keys is not applied and IsLeft is not set; the button is only flagged as default
        /// and appended.
        /// </summary>
        private void AddDefaultButton(EditorButton btn, Keys keys)
        {
            SetDefaultButton(btn);
            this.Buttons.Add(btn);  
        }

        public override void CreateDefaultButton()
        {
            // The manifest resource name is formed as the assembly's simple name plus a dot, so an
            // assembly named Foo would look up "Foo.imgAviso.ico".
            string imagePath = Assembly.GetExecutingAssembly().GetName().Name + ".";

            {
                btnObligatorio = new EditorButton();
                btnObligatorio.Kind = ButtonPredefines.Combo;
                btnObligatorio.Caption = "!";
                btnObligatorio.Style.BackColor = Color.Red;
                btnObligatorio.Style.ForeColor = Color.Yellow;
                btnObligatorio.Style.Font = new Font(btnObligatorio.Style.Font, FontStyle.Bold);

                System.Drawing.Image img = null;
                try
                {
                    // If the resource is absent, GetManifestResourceStream returns null and
                    // loading from it throws. The catch shows the message, img stays null, and a
                    // second box reports it.
                    img = System.Drawing.Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream(imagePath + "imgAviso.ico"));
                }
                catch (System.Exception ex)
                {
                    Interaction.MsgBox("Error con el recurso de imagen: " + ex.Message);
                }
                if (img == null) Interaction.MsgBox("Img es nothing");
                btnObligatorio.Image = img;
                // The button starts hidden.
                btnObligatorio.Visible = false;
                AddDefaultButton(btnObligatorio, Keys.None);
            }
        }
    }
}
