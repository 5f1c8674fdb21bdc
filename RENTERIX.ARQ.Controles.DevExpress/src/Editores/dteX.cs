#pragma warning disable 108,114
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System;
using System.ComponentModel;
using System.Drawing;
using Microsoft.VisualBasic;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;


namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{
	[ToolboxItem(true)]
	[ToolboxBitmap(typeof(resfinder), "dteX.bmp")]
	public class dteX : DateEdit
	{
		private static List<WeakReference> __ENCList = new List<WeakReference>();
        static dteX()
        {
            RepositoryItemDteX.RegisterDteX();
        }
        public dteX()
        {
            // Subscribes before the value is set below, so that assignment can already raise
            // DateTimeChanged.
            this.DateTimeChanged += new EventHandler(this.dteX_DateTimeChanged);
            lock (__ENCList)
                __ENCList.Add(new WeakReference(this));
            // Widens the control by 15 pixels; checked makes an overflow throw instead of wrap.
            this.Width = checked(this.Width + 15);
            // The editor starts with the NullDate in force before NullDate is changed to
            // DateTime.MinValue below.
            this.EditValue = RuntimeHelpers.GetObjectValue(this.Properties.NullDate);
            this.Properties.Obligatorio = true;
            this.Properties.NullDate = DateTime.MinValue;
        }
        //Additional code to add the editor to the DevExpress Registrator.
		public override string EditorTypeName
		{
            get { return RepositoryItemDteX.controlName; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemDteX Properties
		{
			get
			{
				return base.Properties as RepositoryItemDteX;
			}
		}

		// Description: Check the obligatoriness
		// params: 
		//		- ();
		// Output: - Integer - Indicate if the check failed(1) or not(0)
		public int ChequearObligatoriedad()
		{
			return FuncionalidadesRENTERIX.ChequearObligatoriedad(this, this.Properties.Obligatorio);
		}
		//FECHA CAMBIADA
		// Declaracion del evento a lanzar al cambiar la fecha
		public delegate void FechaCambiadaEventHandler(object sender, EventArgs e);
		private FechaCambiadaEventHandler FechaCambiadaEvent;

		// Description: Invoco al evento si cambio la fecha
		// params: 
		//		- (object sender, System.EventArgs e);
		public event FechaCambiadaEventHandler FechaCambiada
		{
			// Synchronized on the instance so that adding and removing handlers do not race.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.FechaCambiadaEvent += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.FechaCambiadaEvent -= value;
			}
		}
		private void dteX_DateTimeChanged(object sender, EventArgs e)
		{
			// Raises FechaCambiada only when the text parses as a date, so clearing the field does
			// not raise it.
			if (!Information.IsDate(this.Text))
				return;
			// Copied to a local first so a handler removed at the same time cannot cause a null
			// call.
			FechaCambiadaEventHandler manejador = this.FechaCambiadaEvent;
			if (manejador != null)
                manejador(RuntimeHelpers.GetObjectValue(sender), e);
		}
	}
}
