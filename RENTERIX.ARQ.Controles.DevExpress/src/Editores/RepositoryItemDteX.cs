/*
 * Holds the settings for the dteX date editor; the static constructor registers the editor once
 * under "dteX". InitProperties gives each item a dd/MM/yyyy display format and input mask, the
 * default border style and ActionButtonIndex 1. CreateDefaultButton then adds a hidden "!" marker
 * at index 0 and a calendar button at index 1 with an F4 shortcut. That order must hold: the
 * action index targets the calendar button, and FuncionalidadesRENTERIX.ChequearObligatoriedad
 * toggles Buttons[0]. Obligatorio defaults to false here, but the dteX constructor sets it to
 * true. Assign copies the flag and the button references.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

using System.Drawing;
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
	[UserRepositoryItem("RegisterDteX")]
	public class RepositoryItemDteX : RepositoryItemDateEdit
	{
		/// <summary>
		/// Shared by RegisterDteX and EditorTypeName, so the registry entry and the reported editor
		/// type always match.
		/// </summary>
		public new const string controlName = "dteX";
		// Declaraciones de los buttons personalizados
		protected internal EditorButton btnObligatorio;
		protected internal EditorButton btnCalendario;
		private bool mObligatorio;
		/// <summary>
		/// Records each constructed item through a weak reference, so the list does not keep items
		/// alive; entries are added under a lock.
		/// </summary>
		private static List<WeakReference> __ENCList = new List<WeakReference>();
        static RepositoryItemDteX()
        {
            RegisterDteX();
        }
		public RepositoryItemDteX()
		{
			lock (__ENCList)
				__ENCList.Add(new WeakReference(this));
			InitProperties();
		}
		#region Register Editor
		public static void RegisterDteX()
		{
            // Links "dteX" to the dteX control, this item type, date-edit view info, a button-edit
            // painter and popup accessibility.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(controlName, typeof(dteX), typeof(RepositoryItemDteX), typeof(DateEditViewInfo), new ButtonEditPainter(), true, EditImageIndexes.DateEdit, typeof(PopupEditAccessible)));
		}
		#endregion
		#region Additional code to add the editor to the DevExpress Registrator.
		public override string EditorTypeName
		{
            get { return RepositoryItemDteX.controlName; }
		}
		#endregion
		#region Custom buttons creation
		// Procedimiento que establece un botón por defecto.
		protected internal void SetDefaultButton(EditorButton button)
		{
            // The lookup uses public and non-public binding flags, so IsDefaultButton can be set
            // whatever its visibility.
            PropertyInfo pi = button.GetType().GetProperty("IsDefaultButton", BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			pi.SetValue(button, true, null);
		}

		// Procedimiento que establece la alineación del botón interior a la del editor
		private void AddDefaultButton(EditorButton btn, Keys keys)
		{
			// Buttons go on the right-hand side; Keys.None gives the marker button no shortcut.
			btn.IsLeft = false;
			btn.Shortcut = new global::DevExpress.Utils.KeyShortcut(keys);
			SetDefaultButton(btn);
			this.Buttons.Add(btn);
		}
		// Procedimiento que crea los botones por defecto, basándose en los de RepositoryItemPopupContainerEdit
		public override void CreateDefaultButton()
		{
			btnObligatorio = new EditorButton();
			btnObligatorio.Kind = global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
			btnObligatorio.Caption = "!";
			btnObligatorio.Width = 5;
			btnObligatorio.Style.Font = new Font(btnObligatorio.Style.Font, FontStyle.Bold);
			Image img = null;
            try
            {
                // If loading fails, a message box reports it and the button is still created with
                // a null image.
                img = My.Resources.Resources.Exclamacion_PGM_4_;
            }
            catch (Exception e)
            {
                Interaction.MsgBox("Error con el recurso de imagen: " + e.Message, MsgBoxStyle.OkOnly, null);
            }
            if (img == null)
                Interaction.MsgBox("Img es nothing", MsgBoxStyle.OkOnly, null);

			btnObligatorio.Image = img;
			// The marker stays hidden until ChequearObligatoriedad finds a required field empty.
			btnObligatorio.Visible = false;
			AddDefaultButton(btnObligatorio, Keys.None);

            try
            {
                img = My.Resources.Resources.Calendario_PGM__3_;
            }
            catch (Exception e)
            {
                Interaction.MsgBox("Error con el recurso de imagen: " + e.Message, MsgBoxStyle.OkOnly, null);
            }
            
            if (img == null)
                Interaction.MsgBox("Img es nothing", MsgBoxStyle.OkOnly, null);
			btnCalendario = new EditorButton();
			btnCalendario.Image = img;

            // Gives the calendar button a fixed background of RGB 255, 224, 192.
            btnCalendario.Appearance.BackColor = Color.FromArgb(255, 224, 192);
            
			btnCalendario.Visible = true;
			btnCalendario.Kind = global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;

			btnCalendario.Caption = "Calendario";
			// The second button added sits at index 1, the index InitProperties sets as
			// ActionButtonIndex, and F4 opens it.
			AddDefaultButton(btnCalendario, Keys.F4);
		}
		#endregion
		#region Auxiliary Methods
		private void InitProperties()
		{
			this.ButtonsStyle = BorderStyles.Default;

			// Formato de la fecha
			DisplayFormat.FormatType = FormatType.DateTime;
			// Shows two-digit day, two-digit month and four-digit year, separated by slashes.
			DisplayFormat.FormatString = "dd/MM/yyyy";

			// Mask
			Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.DateTime;
			// The edit mask uses the same pattern as the display format, so typed and shown text
			// agree; BeepOnError sounds on a rejected keystroke.
			Mask.EditMask = "dd/MM/yyyy";
			Mask.BeepOnError = true;

			// Index 1 is the calendar button that CreateDefaultButton adds second.
			this.ActionButtonIndex = 1;
		}
		#endregion
		#region Specific methods for the controller
		[DefaultValue(false)]
		public bool Obligatorio
		{
			get
			{
				return mObligatorio;
			}
			set
			{
				// Only a real change raises OnPropertiesChanged.
				if (value != mObligatorio)
				{
					mObligatorio = value;
					OnPropertiesChanged();
				}
			}
		}
		#endregion

		#region Base methods

		public override void Assign(RepositoryItem item)
		{
			// EndUpdate is in finally, so the batch closes on the early return or on an exception.
			BeginUpdate();
			try
			{
				base.Assign(item);
				RepositoryItemDteX source = item as RepositoryItemDteX;
				if (source == null)
					return;
				// Reads the source field directly; the button fields become shared references to
				// the source's EditorButton objects.
				this.mObligatorio = source.mObligatorio;
				this.btnCalendario = source.btnCalendario;
				this.btnObligatorio = source.btnObligatorio;
			}
			finally
			{
				EndUpdate();
			}
		}
		#endregion

	}
}
