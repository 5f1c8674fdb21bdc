/*
 * Color editor tied to RepositoryItemClrX. The static constructor runs that item's registration,
 * and EditorTypeName returns the same "clrX" name, so the framework pairs this control with that
 * settings type. Properties exposes those settings with their specific type.
 */
#pragma warning disable 108,114
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{
	[ToolboxItem(true)]
	[ToolboxBitmap(typeof(resfinder), "clrX.bmp")]
	public class clrX : ColorEdit
	{
		private static List<WeakReference> __ENCList = new List<WeakReference>();
        static clrX()
        {
            RepositoryItemClrX.RegisterClrX();
        }
		public clrX()
		{
			lock (__ENCList)
				__ENCList.Add(new WeakReference(this));
		}
		#region Additional code to add the editor to the DevExpress Registrator.
		public override string EditorTypeName
		{
            get { return RepositoryItemClrX.controlNombre; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemClrX Properties
		{
			get
			{
				// Returns null if the base Properties object is not a RepositoryItemClrX.
				return base.Properties as RepositoryItemClrX;
			}
		}
		#endregion
	}
}
