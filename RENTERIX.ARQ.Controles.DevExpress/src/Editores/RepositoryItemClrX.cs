/*
 * Holds the settings for the clrX color editor and registers clrX in the static constructor under
 * "clrX", with color-edit view info and painter. Unlike the calc and date items, it creates no
 * custom buttons. Its only extra state is Obligatorio: InitProperties sets it to false, the setter
 * raises OnPropertiesChanged only when the value really changes, and Assign copies it from another
 * RepositoryItemClrX.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;

using DevExpress.Accessibility;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{
	[UserRepositoryItem("RegisterClrX")]
	public class RepositoryItemClrX : RepositoryItemColorEdit
	{
		public new const string controlNombre = "clrX";
		private bool mObligatorio;
		private static List<WeakReference> __ENCList = new List<WeakReference>();
		static RepositoryItemClrX()
		{
			RegisterClrX();
		}
        public RepositoryItemClrX()
        {
            lock (__ENCList)
                __ENCList.Add(new WeakReference(this));
            this.InitProperties();
        }
		// Additional code to add the editor to the DevExpress Registrator.
		public override string EditorTypeName
		{
            get { return controlNombre; }
		}
		#region Register Editor
        public static void RegisterClrX()
        {
            // Unlike the calc and date registrations, no accessibility type is passed here.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(controlNombre, typeof(clrX), typeof(RepositoryItemClrX), typeof(ColorEditViewInfo), new ColorEditPainter(), true, EditImageIndexes.ColorEdit));
        }
		#endregion
		#region Specific methods for the controller
		[DefaultValue(false)]
		public bool Obligatorio
		{
			get
			{
				return this.mObligatorio;
			}
			set
			{
				if (value != this.mObligatorio)
				{
					this.mObligatorio = value;
					OnPropertiesChanged();
				}
			}
		}
		#endregion
		#region Base methods

		public override void Assign(RepositoryItem item)
		{
			BeginUpdate();
			try
			{
				base.Assign(item);
				RepositoryItemClrX source = item as RepositoryItemClrX;
				// A source of another type contributes only the base color-edit settings, and
				// mObligatorio keeps its current value.
				if (source == null)
					return;
				mObligatorio = source.Obligatorio;
			}
			finally
			{
				EndUpdate();
			}
		}


		private void InitProperties()
		{
			this.mObligatorio = false;
		}

		#endregion
	}
}
