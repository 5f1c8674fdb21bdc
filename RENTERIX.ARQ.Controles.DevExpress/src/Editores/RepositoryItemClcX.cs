/*
 * Holds the settings for the clcX calculator editor and registers clcX with the DevExpress editor
 * registry under "clcX". The static constructor runs that registration once, on first use of the
 * type. New items start with Obligatorio true and ActionButtonIndex 1. CreateDefaultButton adds a
 * hidden "!" marker button first, at index 0, and the calculator button second, at index 1. That
 * order matters: ActionButtonIndex points at index 1, and
 * FuncionalidadesRENTERIX.ChequearObligatoriedad shows or hides Buttons[0]. Assign copies the flag
 * and the button references from another item of the same type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;

using DevExpress.Accessibility;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{
	[UserRepositoryItem("RegisterClcX")]
	public class RepositoryItemClcX : RepositoryItemCalcEdit
	{
		/// <summary>
		/// This name is both the registry key in RegisterClcX and the EditorTypeName, so the two
		/// stay in step through this single constant.
		/// </summary>
		public new const string controlNombre = "clcX";
		private bool mObligatorio;
		//// Declaration of custom buttons.
		protected internal EditorButton btnObligatorio;
		protected internal EditorButton btnCalculadora;
		/// <summary>
		/// Weak references let this list record each constructed item without keeping it alive; the
		/// constructor adds entries under a lock.
		/// </summary>
		private static List<WeakReference> __ENCList = new List<WeakReference>();
		static RepositoryItemClcX()
		{
			RegisterClcX();
		}
		public RepositoryItemClcX()
		{
			lock (__ENCList)
				__ENCList.Add(new WeakReference(this));
			mObligatorio = true;
			// Index 1 is btnCalculadora, because CreateDefaultButton adds it after the "!" marker
			// button.
			ActionButtonIndex = 1;
			ButtonsStyle = BorderStyles.Default;
		}
		//Additional code to add the editor to the DevExpress Registrator.
		public override string EditorTypeName
		{
			get
			{
                return controlNombre;
			}
		}
		#region Register Editor
        public static void RegisterClcX()
        {
            // Links the name to the clcX control, this item type, calc-edit view info, a
            // button-edit painter and popup accessibility.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(controlNombre, typeof(clcX), typeof(RepositoryItemClcX), typeof(CalcEditViewInfo), new ButtonEditPainter(), true, EditImageIndexes.CalcEdit, typeof(PopupEditAccessible)));
        }
		#endregion
		#region Metodos específicos del control
		[DefaultValue(true)]
		public bool Obligatorio
		{
			get
			{
				return mObligatorio;
			}
			set
			{
				// Only a real change raises OnPropertiesChanged, so assigning the same value
				// causes no refresh.
				if (value != mObligatorio)
				{
					mObligatorio = value;
					OnPropertiesChanged();
				}
			}
		}
		#endregion
		#region Custom buttons creation
		// This procedure sets a button as default.
		protected internal void SetDefaultButton(global::DevExpress.XtraEditors.Controls.EditorButton button)
		{
			// The lookup uses both public and non-public binding flags, so IsDefaultButton can be
			// set even when it is not publicly settable.
			PropertyInfo pi = button.GetType().GetProperty("IsDefaultButton", BindingFlags.Instance | BindingFlags.GetProperty | BindingFlags.NonPublic | BindingFlags.Public);
			pi.SetValue(button, true, null);
		}

		// This procedure sets the button alignment to be on the inner border of the editor.
		private void AddDefaultButton(EditorButton btn, Keys keys)
		{
			// Buttons go on the right-hand side; Keys.None leaves a button with no keyboard
			// shortcut.
			btn.IsLeft = false;
			btn.Shortcut = new KeyShortcut(keys);
			SetDefaultButton(btn);
			Buttons.Add(btn);
		}
		// This procedure creates default buttons, based on buttons of the RepositoryItemPopupContainerEdit.
		public override void CreateDefaultButton()
		{
			// The prefix is the assembly name plus a dot, because manifest resource names start
			// that way, e.g. assembly "A" gives "A.imgCalculadora16x16.ico".
			string status = Assembly.GetExecutingAssembly().GetName().Name + ".";

			btnObligatorio = new EditorButton();
			btnObligatorio.Kind = global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
			btnObligatorio.Caption = "!";
			btnObligatorio.Width = 5;
			btnObligatorio.Style.Font = new Font(btnObligatorio.Style.Font, FontStyle.Bold);
			Image img=null;
            try
            {
                // If the resource fails to load, a message box is shown instead of throwing, and
                // the button is still created with whatever img holds.
                img = My.Resources.Resources.Exclamacion_PGM_4_;
            }
            catch (Exception ex)
            {
                Interaction.MsgBox("Error con el recurso de imagen: " + ex.Message, MsgBoxStyle.OkOnly | MsgBoxStyle.OkOnly, null);
            }
            if (img == null)
                Interaction.MsgBox("Img es nothing", MsgBoxStyle.OkOnly | MsgBoxStyle.OkOnly, null);
            btnObligatorio.Image = img;
			// The marker stays hidden until ChequearObligatoriedad finds a required field empty
			// and shows Buttons[0].
			btnObligatorio.Visible = false;
			AddDefaultButton(btnObligatorio, Keys.None);

            try
            {
                img = (Bitmap)Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream(status + "imgCalculadora16x16.ico"));
            }
            catch (Exception ex)
            {
                Interaction.MsgBox("Error con el recurso de imagen: " + ex.Message, MsgBoxStyle.OkOnly | MsgBoxStyle.OkOnly, null);
            }
            if (img == null)
                Interaction.MsgBox("Img es nothing", MsgBoxStyle.OkOnly | MsgBoxStyle.OkOnly, null);

			btnCalculadora = new EditorButton();
			btnCalculadora.Image = img;
			btnCalculadora.Visible = true;
			btnCalculadora.Kind = global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
			btnCalculadora.Caption = "Calculadora";
			// F4 opens the calculator; this is the second button added, index 1, which matches
			// ActionButtonIndex.
			AddDefaultButton(btnCalculadora, Keys.F4);
		}
		#endregion

		#region Metodos Públicos
		/// <summary>
		/// Copia el object RepositoryItemClcX.
		/// </summary>
		public override void Assign(RepositoryItem item)
		{

			// EndUpdate sits in finally, so the update batch closes even on the early return or if
			// base.Assign throws.
			BeginUpdate();
			try
			{
				base.Assign(item);
				RepositoryItemClcX source = item as RepositoryItemClcX;
				// A source of another type contributes only the base calc-edit settings.
				if (source == null)
					return;
				mObligatorio = source.Obligatorio;
				// These are reference assignments, so both items share the same EditorButton
				// objects; nothing is added to Buttons here.
				btnCalculadora = source.btnCalculadora;
				btnObligatorio = source.btnObligatorio;
			}
			finally
			{
				EndUpdate();
			}
		}
		#endregion
	}
}
