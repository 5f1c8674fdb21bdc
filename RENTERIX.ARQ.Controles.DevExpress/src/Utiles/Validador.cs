/*
 * Checks a Windows Forms control tree for required-field failures and reports whether it passed. A
 * public valido call walks every nested control depth-first. Each control whose runtime type name
 * matches a known editor is asked for its ChequearObligatoriedad count, and the counts are summed
 * into the shared field i. Any total above zero means invalid, and i is reset before returning.
 * Formulario must be set before the parameterless valido checks anything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;

namespace RENTERIX.ARQ.Controles.DevExpress.Utiles
{
	[ToolboxItem(true), ToolboxBitmap(typeof(resfinder), "Validador.bmp")]public class Validador : System.ComponentModel.Component
	{
		private static List<WeakReference> __ENCList = new List<WeakReference>();
		public Validador(System.ComponentModel.IContainer Container) : this()
		{
			
			//Required for Windows.Forms Class Composition Designer support
			Container.Add(this);
		}
		
		
		public Validador()
		{
			// Each instance adds a weak reference to itself to a static list shared by all
			// instances, under a lock on that list.
			lock (__ENCList) {
				__ENCList.Add(new WeakReference(this));
			}
			
			//This call is required by the Component Designer.
			i = 0;
			InitializeComponent();
		}
		
		//Component overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if ((components != null)) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		///Required by the Component Designer
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Component Designer
		//It can be modified using the Component Designer.
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		
		private System.Windows.Forms.Form mFormulario;
		[DefaultValue(typeof(System.Windows.Forms.Form), "nothing")]public System.Windows.Forms.Form Formulario {
			get { return mFormulario; }
			set {
				if (!(value == mFormulario)) {
					if (!(object.ReferenceEquals(value, null))) {
						mFormulario = value;
					} else {
						mFormulario = value;
					}
				}
			}
		}
		
		/// <summary>
		/// Running total that persists between the recursive Validar calls; each valido call clears
		/// it so the next check starts from zero.
		/// </summary>
		int i;
		/// <summary>
		/// With no Formulario set this returns true without inspecting anything.
		/// </summary>
		public bool valido()
		{
			if (!(object.ReferenceEquals(Formulario, null))) {
				Validar(Formulario);
				if (i > 0) {
					i = 0;
					return false;
				} else {
					i = 0;
					return true;
				}
			} else {
				return true;
			}
		}
		
		/// <summary>
		/// Same as valido() but for any control subtree; a null control counts as valid.
		/// </summary>
		public bool valido(System.Windows.Forms.Control ctrl)
		{
			if (!(object.ReferenceEquals(ctrl, null))) {
				Validar(ctrl);
				if (i > 0) {
					i = 0;
					return false;
				} else {
					i = 0;
					return true;
				}
			} else {
				return true;
			}
		}
		
		private void Validar(System.Windows.Forms.Control ctrl = null)
		{
			System.Windows.Forms.Control control;
			if ((object.ReferenceEquals(ctrl, null))) {
				control = Formulario;
			} else {
				control = ctrl;
			}
			
			// Recursion happens before the parent is scored, so a container's descendants are
			// counted before the container itself.
			foreach (System.Windows.Forms.Control c in control.Controls) {
				if (c.Controls.Count > 0) {
					Validar(c);
				}
				// Example: a panel holding editors that return 1 and 0 leaves i at 1, so valido
				// returns false.
				i += chequearObligatoriedad(c);
			}
		}
		
		private int chequearObligatoriedad(System.Windows.Forms.Control ctrl)
		{
			// Matching uses the exact runtime type name, upper-cased, so a subclass with a
			// different name falls through to 0.
			string subTipo = ctrl.GetType().Name.ToUpper();
			
			if (string.CompareOrdinal(subTipo, ("cboX").ToUpper()) == 0) {
				return ((Editores.cboX)ctrl).ChequearObligatoriedad();
			} else if (string.CompareOrdinal(subTipo, ("mruX").ToUpper()) == 0) {
				return ((Editores.mruX)ctrl).ChequearObligatoriedad();
			} else if (string.CompareOrdinal(subTipo, ("lkpX").ToUpper()) == 0) {
				return ((Editores.lkpX)ctrl).ChequearObligatoriedad();
			} else if ((string.CompareOrdinal(subTipo, ("txtX").ToUpper()) == 0) || (string.CompareOrdinal(subTipo, ("txtXFrm").ToUpper()) == 0)) {
				return ((Editores.txtX)ctrl).ChequearObligatoriedad();
			} else if (string.CompareOrdinal(subTipo, ("dteX").ToUpper()) == 0) {
				return ((Editores.dteX)ctrl).ChequearObligatoriedad();
			} else if (string.CompareOrdinal(subTipo, ("clcX").ToUpper()) == 0) {
				return ((Editores.clcX)ctrl).ChequearObligatoriedad();
			} else if (string.CompareOrdinal(subTipo, ("tmeX").ToUpper()) == 0) {
				return ((Editores.tmeX)ctrl).ChequearObligatoriedad();
			} else if (string.CompareOrdinal(subTipo, ("spnX").ToUpper()) == 0) {
				return ((Editores.spnX)ctrl).ChequearObligatoriedad();
			} else if (string.CompareOrdinal(subTipo, ("rbtX").ToUpper()) == 0) {
				return ((Editores.rbtX)ctrl).ChequearObligatoriedad();
			}
			
			// Controls of any other type never affect the result.
			return 0;
		}
	}
}
