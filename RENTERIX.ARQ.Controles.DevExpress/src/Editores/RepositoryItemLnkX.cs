/*
 * Settings object behind lnkX, registered under "lnkX" with the hyperlink view info and painter by
 * the static constructor, and named by UserRepositoryItem. Each item is recorded weakly and starts
 * with Obligatorio true, which Assign copies when items are cloned. CreateDefaultButton builds a
 * hidden "!" glyph button with a red background, yellow bold text and the embedded imgAviso.ico
 * image. SetDefaultButton marks that button default through reflection, and AddDefaultButton
 * appends it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{
    [UserRepositoryItem("RegisterLnkX")]
    public class RepositoryItemLnkX : RepositoryItemHyperLinkEdit
    {
		
        #region "Variables Locales"

        // Lista débil de referencias a controles en la aplicación
        private static List<WeakReference> __ENCList = new List<WeakReference>();
        // Constantes para definición del control
        public const string controlNombre = "lnkX";

        // Funcionalidades Extendidas
        private Boolean mObligatorio = false;
        /// <summary>
        /// Holds the button made by CreateDefaultButton; being protected internal, it can be
        /// reached from this assembly and from subclasses, for example to change Visible.
        /// </summary>
        protected internal EditorButton btnObligatorio;

        #endregion

		
        #region "Inicio del Control"
        // Constructor
        static RepositoryItemLnkX()
        {
            // Registers on first use of the type, before any lnkX exists.
            RegisterLnkX();
        }

        public RepositoryItemLnkX()
        {
            lock (__ENCList)
            {
                __ENCList.Add(new WeakReference(this));
            }
            // Sets the backing field directly, without a change notification, so new items start
            // as true.
            this.InitProperties();
        }

        // Obtiene el nombre del control
        public override System.String EditorTypeName
        {
            get { return controlNombre; }
        }

        // Registro del Control
        public static void RegisterLnkX() {
            // The true argument keeps the editor listed at design time, and
            // EditImageIndexes.HyperLinkEdit reuses the stock hyperlink icon.
            global::DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors.Add(new global::DevExpress.XtraEditors.Registrator.EditorClassInfo(controlNombre, typeof(RENTERIX.ARQ.Controles.DevExpress.Editores.lnkX), typeof(RENTERIX.ARQ.Controles.DevExpress.Editores.RepositoryItemLnkX), typeof(global::DevExpress.XtraEditors.ViewInfo.HyperLinkEditViewInfo), new global::DevExpress.XtraEditors.Drawing.HyperLinkEditPainter(), true, EditImageIndexes.HyperLinkEdit));
        }
		#endregion

		
		#region "Funcionalidades Extendidas"
        
		// Activación/Desactivación del Control de Obligatoriedad
		[DefaultValue(true)]
        public Boolean Obligatorio {
            get { return mObligatorio; }
            set {
                // Equal values return early, so OnPropertiesChanged runs only on a real change.
                if (value == mObligatorio) return;
                mObligatorio = value;
                this.OnPropertiesChanged();
            }
        }
		#endregion


        #region "Clonado del Control";
		// Clonador del Control
        public override void Assign(RepositoryItem item) {
            // BeginUpdate groups the base copy and the flag into one refresh; the finally makes
            // EndUpdate run even on the early return or an exception.
            this.BeginUpdate();
            try {
                base.Assign(item);
                // This is a direct cast, so an item of another repository type raises
                // InvalidCastException here; only a null item reaches the return.
                RepositoryItemLnkX source = (RepositoryItemLnkX)item;
                if (source == null)
                    return;
                // Writes the field rather than the property, so no separate OnPropertiesChanged
                // fires inside the update.
                this.mObligatorio = source.Obligatorio;
            } finally {
                this.EndUpdate();
            }
        }
		
		// Inicializa las Propiedades del Control
        private void InitProperties()
        {
			this.mObligatorio = true;
		}

		
		// Activa el Botón de Control de Obligatoriedad
		protected internal void SetDefaultButton(EditorButton button)
        {
			#pragma warning disable 168
			// The lookup includes non-public members, so IsDefaultButton is set whatever its
			// accessibility on EditorButton.
			System.Reflection.PropertyInfo propertyInfo = button.GetType().GetProperty("IsDefaultButton", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetProperty);
			#pragma warning restore 168
			propertyInfo.SetValue(button, true, null);
        }

		// Añade Botón de Control de Obligatoriedad
        private void AddDefaultButton(EditorButton btn, System.Windows.Forms.Keys keys)
        {
            // The button is flagged default before it joins Buttons.
            this.SetDefaultButton(btn);
			this.Buttons.Add(btn);
		}

		// Crea el Botón de Control de Obligatoriedad
        public override void CreateDefaultButton()
        {
			// The resource is looked up as the assembly name, a dot and imgAviso.ico; for an
			// assembly named A that is "A.imgAviso.ico". base.CreateDefaultButton is not called,
			// so this override adds only this one button.
			String thisAssemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + ".";
			this.btnObligatorio = new global::DevExpress.XtraEditors.Controls.EditorButton();
			this.btnObligatorio.IsLeft = false;
			this.btnObligatorio.Caption = "!";
			this.btnObligatorio.Style.BackColor = Color.Red;
			this.btnObligatorio.Style.ForeColor = Color.Yellow;
			this.btnObligatorio.Style.Font = new Font(this.btnObligatorio.Style.Font, FontStyle.Bold);
			Image img = null;
			// A failed load shows a message and leaves img null rather than stopping button
			// creation; the SetProjectError/ClearProjectError pair keeps the Visual Basic Err
			// state in step.
			try {
				img = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream(thisAssemblyName + "imgAviso.ico"));
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Interaction.MsgBox("Error con el recurso de imagen: " + ex.Message, MsgBoxStyle.OkOnly, null);
				ProjectData.ClearProjectError();
			}
			// Follows any failed load with a second message; the button is still added, without an
			// image.
			if (img == null) Interaction.MsgBox("Img es nothing", MsgBoxStyle.OkOnly, null);
			// Glyph kind draws the Image instead of a predefined arrow or ellipsis.
			this.btnObligatorio.Kind = global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
			this.btnObligatorio.Image = img;
			// Added hidden, so the editor looks unchanged until something sets Visible.
			this.btnObligatorio.Visible = false;
            AddDefaultButton(this.btnObligatorio, Keys.None);
        }
		#endregion
    }

}
