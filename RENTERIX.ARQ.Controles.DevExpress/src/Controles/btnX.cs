/*
 * A DevExpress SimpleButton subclass that can switch between a few preset looks through
 * TipoPredefinido. Setting a new preset does several things inside SuspendLayout and ResumeLayout.
 * It sets the caption, but only when the control is not loading. It sets an image taken from the
 * assembly's resources. It grows the button to at least the base class's best-fit size. Finally it
 * stores the value and raises a properties-changed notification. The Default preset leaves caption
 * and image untouched. The constructor makes the font bold and writes every embedded resource name
 * to the trace output.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Reflection;
using System.Diagnostics;
using RENTERIX.ARQ.Controles.DevExpress.My.Resources;

namespace RENTERIX.ARQ.Controles.DevExpress.Controles
{
	[System.Drawing.ToolboxBitmap(typeof(resfinder), "btnX.bmp"), System.ComponentModel.ToolboxItem(true)]public class btnX: global::DevExpress.XtraEditors.SimpleButton
	{
		private string espacioDeNombres;
		
		public enum enumTipoPredefinido
		{
			Default = 0,
			Aceptar_16x16 = 2,
			Buscar_16x16 = 3,
            Cancelar_16x16 = 5,
            Imprimir_16x16 = 7
        }

        protected enumTipoPredefinido mTipoPredefinido;


        [Browsable(true)]
        [DefaultValue(typeof(btnX.enumTipoPredefinido), "Default")]
        public enumTipoPredefinido TipoPredefinido
        {
            get { return mTipoPredefinido; }
            set
            {
                // Assigning the current preset again does nothing, so a caption or size changed by
                // hand is not reset.
                if (mTipoPredefinido != value)
                {
                    this.SuspendLayout();
                    // While IsLoading is true the caption is left alone, so a Text restored during
                    // loading keeps its value; the image below is still applied.
                    if (IsLoading == false)
                    {
                        switch (value)
                        {
                            case enumTipoPredefinido.Aceptar_16x16:
                                Text = My.Resources.Resources.CaptionBotonAceptar;
                                break;
                            case enumTipoPredefinido.Cancelar_16x16:
                                Text = "Salir";
                                break;
                            case enumTipoPredefinido.Imprimir_16x16:
                                Text = My.Resources.Resources.CaptionBotonImprimir;
                                break;
                            case enumTipoPredefinido.Buscar_16x16:
                                Text = My.Resources.Resources.CaptionBotonBuscar;
                                break;
                            default:
                                break;
                        }
                    }
                    switch (value)
                    {
                        case enumTipoPredefinido.Aceptar_16x16:
                            Image = My.Resources.Resources.Validar_PGM__3_;
                            break;
                        case enumTipoPredefinido.Cancelar_16x16:
                            Image = My.Resources.Resources.Cancelar_PGM__3_;
                            break;
                        case enumTipoPredefinido.Imprimir_16x16:
                            Image = My.Resources.Resources.Impresora_PGM_3_;
                            break;
                        case enumTipoPredefinido.Buscar_16x16:
                            Image = My.Resources.Resources.Buscar_PGM__3_;
                            break;
                        default:
                            break;
                    }
                    // The button only ever grows here. For example, a 60x20 button with a best fit
                    // of 80x24 becomes 80x24, while a 100x30 button keeps its size.
                    Size tamOptimo = base.CalcBestFit(CreateGraphics());
                    if (Width < tamOptimo.Width)
                        Width = tamOptimo.Width;
                    if (Height < tamOptimo.Height)
                        Height = tamOptimo.Height;
                    mTipoPredefinido = value;


                    // Raised after the field is stored, so listeners already read the new preset.
                    OnPropertiesChanged();
                    ResumeLayout();

                }
            }
        }

        /// <summary>
        /// Backing field for DesHabilitable; its initial true matches the DefaultValue attribute,
        /// so the designer writes the property only when it is false.
        /// </summary>
        protected bool _deshabilitoControl = true;
        [DefaultValue(true), Browsable(true)]
        public bool DesHabilitable
        {
            get { return _deshabilitoControl; }
            set { _deshabilitoControl = value; }
        }
		


		public btnX()
		{
			espacioDeNombres = Assembly.GetExecutingAssembly().GetName().Name + ".";


            Font = new Font(Font, FontStyle.Bold);
            // Sets the field rather than the property, so construction applies no preset caption,
            // image or resize.
            mTipoPredefinido = enumTipoPredefinido.Default;


			

			foreach (string name in this.GetType().Assembly.GetManifestResourceNames())
			{
				System.Diagnostics.Trace.WriteLine(name);
			}
		}
		private void InitializeComponent()
		{
		}
	}
}
