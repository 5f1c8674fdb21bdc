/*
 * Provides a numeric calculator editor that limits integer digits and decimal digits, can refuse
 * negatives and zero, and can show a unit suffix. Every setter except AdmiteCero rebuilds the mask
 * and display format through ComponerMascaras, because both depend on the current limits.
 * OnEditValueChanging separately cancels numeric values that break those limits before the base
 * handler runs. At runtime the constructor marks the field required, applies the disabled look,
 * builds the masks and leaves the value empty (DBNull). ChequearObligatoriedad treats that empty
 * value as missing.
 */
#pragma warning disable 108,114
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{
	[ToolboxItem(true)]
	[ToolboxBitmap(typeof(resfinder), "clcX.bmp")]
	public class clcX : CalcEdit
	{
		private int _numDigitosEntero;
		private int _numDigitosDecimal;
		private bool _admiteNegativos;
		private string _tipoCantidad;
		private bool _admiteCero;
		private static List<WeakReference> __ENCList = new List<WeakReference>();
        static clcX()
        {
            RepositoryItemClcX.RegisterClcX();
        }
		public clcX()
		{
			lock (__ENCList)
				__ENCList.Add(new WeakReference(this));

			// These starting values match the DefaultValue attributes on the matching properties.
			_numDigitosEntero = 10;
			_numDigitosDecimal = 0;
			_admiteNegativos = true;
			_tipoCantidad = string.Empty;
			_admiteCero = true;
			// Called after the fields are set, because ComponerMascaras reads them.
			this.InicializarControl();
		}
		#region Additional code to add the editor to the DevExpress Registrator.
		public override string EditorTypeName
		{
            get { return RepositoryItemClcX.controlNombre; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemClcX Properties
		{
			get
			{
				// Returns null if the underlying Properties object is not a RepositoryItemClcX.
				return base.Properties as RepositoryItemClcX;
			}
		}
		#endregion
		// Description: Check the obligatoriness
		// params: 
		//		- ();
		// Output: - Integer - Indicate if the check failed(1) or not(0)
		public int ChequearObligatoriedad()
		{
			return FuncionalidadesRENTERIX.ChequearObligatoriedad(this, Properties.Obligatorio);
		}
		// Description: Establish the control's appearance
		// params: 
		//		- ();
		// Output: - 
		private void InicializarControl()
		{
            // Skipped at design time, so the designer sees none of these runtime settings.
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                Properties.Obligatorio = true;

                //Disabled appearance
                FuncionalidadesRENTERIX.EstablecerAparienciaDeshabilitada(this);
                Properties.AppearanceDisabled.TextOptions.HAlignment = HorzAlignment.Far;
                this.ComponerMascaras();
                Value = Decimal.Zero;
                // Setting Value to zero and then EditValue to DBNull leaves the editor empty,
                // which ChequearObligatoriedad reports as missing.
                EditValue = DBNull.Value;
            }
		}
		// Description: Validate the data typed
		// params: 
		//		- (System.ComponentModel.ChangingEventArgs e);
		protected override void OnEditValueChanging(ChangingEventArgs e)
		{
            // Non-numeric values skip every check here and go straight to the base handler.
            if (Versioned.IsNumeric(RuntimeHelpers.GetObjectValue(e.NewValue)))
            {
                // When zero is not allowed, a zero value is refused.
                if (!this._admiteCero && Conversions.ToDecimal(e.NewValue) == Decimal.Zero)
                    e.Cancel = true;
                if (!this._admiteNegativos && Conversions.ToDecimal(e.NewValue) < Decimal.Zero)
                    e.Cancel = true;
                string numberDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                // Splits on the current culture's decimal separator, e.g. -123.45 with "." gives
                // "-123" and "45"; the minus sign counts toward the integer length (4 here).
                string[] strArray = Conversions.ToString(e.NewValue).Split(Conversions.ToChar(numberDecimalSeparator));
                // With the default limit of 10, an integer part of 11 characters cancels the
                // change.
                if (strArray[0].Length > this._numDigitosEntero)
                    e.Cancel = true;
                // With zero decimal digits allowed, any fractional part cancels the change.
                if (strArray.Length > 1 && strArray[1].Length > this._numDigitosDecimal)
                    e.Cancel = true;
            }
            // The base handler is called even when e.Cancel is already set.
            base.OnEditValueChanging(e);
		}
		// Recompone las mascaras de entrada/salida del control a partir de sus propiedades
		public void ComponerMascaras()
		{
			MaskProperties maskProperties = new MaskProperties();
			string decimalMask;
            string str = ",0";
            // Left-pads ",0" with '#' to one more than the digit count, e.g. 10 digits gives
            // "#########,0".
            str = str.PadLeft(checked(this._numDigitosEntero + 1), '#');
            if (this._numDigitosDecimal == 0)
                decimalMask = string.Empty;
            else
            {
                // One '#' follows the point for each decimal digit, e.g. 2 decimals gives ".##".
                decimalMask = ".".PadRight(checked(this._numDigitosDecimal + 1), '#');
            }
            // With 10 integer and 2 decimal digits, the pattern so far is "#########,0.##".
            string workStr = str + decimalMask;
            if (Operators.CompareString(this._tipoCantidad, string.Empty, false) != 0)
                workStr = workStr + " " + this._tipoCantidad;
            if (!this._admiteNegativos)
                workStr = workStr + ";";
            maskProperties.MaskType = MaskType.Numeric;
            maskProperties.EditMask = workStr;
            // The display text comes from DisplayFormat below rather than from the edit mask.
            maskProperties.UseMaskAsDisplayFormat = false;
            this.Properties.Mask.Assign(maskProperties);
            this.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.Properties.DisplayFormat.FormatString = workStr;
		}
		#region Atributos
		//Numero de Dígitos del número (Parte entera)
		[Category("Formato numérico")]
		[DefaultValue(10)]
		public int NumDigitosEntero
		{
			get
			{
				return this._numDigitosEntero;
			}
			set
			{
				// Values of zero or less are ignored, so the previous limit and masks stay.
				if (value > 0)
				{
					this._numDigitosEntero = value;
					this.ComponerMascaras();
				}
			}
		}
		//Numero de digitos decimales del numero
		[Category("Formato numérico")]
		[DefaultValue(0)]
		public int NumDigitosDecimal
		{
			get
			{
				return this._numDigitosDecimal;
			}
			set
			{
				// Negative values are ignored; zero is accepted and removes the decimal part from
				// the mask.
				if (value >= 0)
				{
					this._numDigitosDecimal = value;
					this.ComponerMascaras();
				}
			}
		}
		//Admite negativos
		[Category("Formato numérico")]
		[DefaultValue(true)]
		public bool AdmiteNegativos
		{
			get
			{
				return this._admiteNegativos;
			}
			set
			{
				this._admiteNegativos = value;
				this.ComponerMascaras();
			}
		}
		[Category("Formato numérico")]
		[Localizable(true)]
		[DefaultValue("")]
		public string TipoCantidad
		{
			get
			{
				return this._tipoCantidad;
			}
			set
			{
				// Stored trimmed, so only the one space added by ComponerMascaras separates the
				// unit from the number.
				this._tipoCantidad = value.Trim();
				this.ComponerMascaras();
			}
		}
		//Admite cero
		[Category("Formato numérico")]
		[DefaultValue(true)]
		public bool AdmiteCero
		{
			get
			{
				return this._admiteCero;
			}
			set
			{
				// Does not rebuild the masks, because zero is refused only in OnEditValueChanging.
				this._admiteCero = value;
			}
		}
		#endregion


	}
}
