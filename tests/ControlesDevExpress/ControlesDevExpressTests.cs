/*
 * Checks the RENTERIX DevExpress editors, buttons and the form Validador through the behaviour a
 * maintainer relies on. The required-field check returns 1 and shows a visible cue while a control
 * is empty, and returns 0 and removes the cue once it has a value. The numeric editor builds its
 * mask from its digit settings and rejects values outside them, and the date editor parses
 * day/month text and raises FechaCambiada. Predefined buttons set their own text and image. Tab
 * preprocessing decides whether the inner edit box keeps the key. xUnit creates and disposes a
 * fresh instance for every test, so the culture switch below wraps each test separately.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using RENTERIX.ARQ.Controles.DevExpress.Controles;
using RENTERIX.ARQ.Controles.DevExpress.Editores;
using RENTERIX.ARQ.Controles.DevExpress.Utiles;
using Xunit;

namespace Security.Tests.ControlesDevExpress
{
    // Windows Forms controls: the tests of this class run one after another, in a Spanish culture.
    public class ControlesDevExpressTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the thread's
        /// culture before es-ES replaces it.
        /// </summary>
        private readonly CultureInfo culturaPrevia = Thread.CurrentThread.CurrentCulture;

        public ControlesDevExpressTests()
        {
            // The date and number texts asserted below, such as "05/03/2024", depend on this
            // culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
        }

        public void Dispose()
        {
            // Restores the culture so later tests on the same thread do not inherit es-ES.
            Thread.CurrentThread.CurrentCulture = culturaPrevia;
        }

        [Fact]
        public void EditorObligatorioSinValorMuestraSuAvisoYLoQuitaAlRellenarse()
        {
            txtX txt = new txtX();
            // A new txtX counts as required: an empty check gives 1, shows its first button with
            // the warning tooltip and switches the buttons to Flat.
            Assert.Equal(1, txt.ChequearObligatoriedad());
            Assert.True(txt.Properties.Buttons[0].Visible);
            Assert.Equal("El campo es obligatorio", txt.Properties.Buttons[0].ToolTip);
            Assert.Equal(BorderStyles.Flat, txt.Properties.ButtonsStyle);

            // An empty string is a value; only null and DBNull count as empty.
            txt.EditValue = string.Empty;
            Assert.Equal(0, txt.ChequearObligatoriedad());
            Assert.False(txt.Properties.Buttons[0].Visible);
            Assert.Equal(BorderStyles.Default, txt.Properties.ButtonsStyle);

            clcX clc = new clcX();
            // clcX starts at DBNull, which counts as empty, and clearing Obligatorio lets it pass
            // even while still empty.
            Assert.Equal(DBNull.Value, clc.EditValue);
            Assert.Equal(1, clc.ChequearObligatoriedad());
            clc.Properties.Obligatorio = false;
            Assert.Equal(0, clc.ChequearObligatoriedad());
        }

        [Fact]
        public void GrupoDeOpcionesObligatorioSeMarcaEnRojoHastaElegirUna()
        {
            rbtX rbt = new rbtX();
            rbt.Properties.Items.Add(new RadioGroupItem("S", "Sí"));
            rbt.Properties.Items.Add(new RadioGroupItem("N", "No"));

            Assert.Equal(1, rbt.ChequearObligatoriedad());
            // A radio group with no choice is marked by a red background instead of a button.
            Assert.Equal(Color.Red, rbt.BackColor);

            rbt.SelectedIndex = 1;
            // EditValue takes the item's value "N", not its caption.
            Assert.Equal("N", rbt.EditValue);
            Assert.Equal(0, rbt.ChequearObligatoriedad());
            Assert.Equal(Color.Transparent, rbt.BackColor);
        }

        [Fact]
        public void CasillaObligatoriaSoloFallaConDBNull()
        {
            chkX chk = new chkX();
            // A new checkbox passes because its starting value is not DBNull.
            Assert.Equal(0, chk.ChequearObligatoriedad());

            chk.EditValue = DBNull.Value;
            Assert.Equal(1, chk.ChequearObligatoriedad());
            Assert.Equal(Color.Red, chk.BackColor);
        }

        [Fact]
        public void ValidadorCuentaLosObligatoriosVaciosDeTodoElFormulario()
        {
            using (Form form = new Form())
            {
                pnlX panel = new pnlX();
                txtX dentroDelPanel = new txtX();
                panel.Controls.Add(dentroDelPanel);
                cboX combo = new cboX();
                txtX opcional = new txtX();
                opcional.Properties.Obligatorio = false;
                form.Controls.AddRange(new Control[] { panel, combo, opcional });
                Validador validador = new Validador { Formulario = form };

                // The validator has to reach the txtX nested inside the panel, and it leaves the
                // optional editor unmarked.
                Assert.False(validador.valido());
                Assert.True(dentroDelPanel.Properties.Buttons[0].Visible);
                Assert.True(combo.Properties.Buttons[0].Visible);
                Assert.False(opcional.Properties.Buttons[0].Visible);

                dentroDelPanel.EditValue = "dato";
                Assert.False(validador.valido());
                combo.EditValue = 1;
                // The form validates only once every required control has a value, and
                // valido(panel) checks just the controls inside that container.
                Assert.True(validador.valido());
                Assert.True(validador.valido(panel));
            }
        }

        [Fact]
        public void EditorNumericoComponeSuMascaraYRechazaValoresFueraDeSusLimites()
        {
            clcX clc = new clcX { NumDigitosEntero = 3, NumDigitosDecimal = 2, AdmiteNegativos = false, AdmiteCero = false };
            // With three integer digits and two decimals, the test expects "##,0" for the integer
            // part and ".##" for the decimals.
            Assert.Equal("##,0.##;", clc.Properties.Mask.EditMask);
            Assert.Equal("##,0.##;", clc.Properties.DisplayFormat.FormatString);

            clc.EditValue = 123.45m;
            Assert.Equal(123.45m, clc.EditValue);
            // Each value is rejected and 123.45 kept: 1234 has four integer digits, 1.234 has
            // three decimals, -1 is negative and 0 is zero, with both of those last two
            // disallowed.
            foreach (decimal fuera in new[] { 1234m, 1.234m, -1m, 0m })
            {
                clc.EditValue = fuera;
                Assert.Equal(123.45m, clc.EditValue);
            }

            clc.TipoCantidad = " kg ";
            // TipoCantidad is inserted verbatim, spaces included, between the number pattern and
            // the ";".
            Assert.Equal("##,0.## kg;", clc.Properties.Mask.EditMask);
        }

        [Fact]
        public void EditorDeFechaUsaDdMMyyyyYAvisaDelCambioDeFecha()
        {
            dteX dte = new dteX();
            int avisos = 0;
            dte.FechaCambiada += (s, e) => avisos++;
            Assert.Equal("dd/MM/yyyy", dte.Properties.Mask.EditMask);

            dte.EditValue = new DateTime(2024, 3, 5);
            Assert.Equal("05/03/2024", dte.Text);
            // Setting EditValue raises FechaCambiada once.
            Assert.Equal(1, avisos);

            dte.Text = "07/08/2024";
            // Text is read as dd/MM, so "07/08/2024" becomes 7 August and raises a second notice.
            Assert.Equal(new DateTime(2024, 8, 7), dte.EditValue);
            Assert.Equal(2, avisos);

            // Clearing the date gives no date to announce.
            dte.EditValue = null;
            Assert.Equal(string.Empty, dte.Text);
            Assert.Equal(2, avisos);
            // A cleared date counts as empty for the required check.
            Assert.Equal(1, dte.ChequearObligatoriedad());
        }

        [Fact]
        public void BotonPredefinidoPoneTextoEImagen()
        {
            using (Form form = new Form())
            {
                btnX aceptar = new btnX { Width = 10 };
                btnX salir = new btnX();
                form.Controls.AddRange(new Control[] { aceptar, salir });

                aceptar.TipoPredefinido = btnX.enumTipoPredefinido.Aceptar_16x16;
                Assert.Equal("Aceptar", aceptar.Text);
                Assert.NotNull(aceptar.Image);
                // Choosing a predefined type sets the text and image and widens a button that was
                // too narrow for them.
                Assert.True(aceptar.Width > 10);

                salir.TipoPredefinido = btnX.enumTipoPredefinido.Cancelar_16x16;
                // The Cancelar_16x16 type is expected to read "Salir".
                Assert.Equal("Salir", salir.Text);
                Assert.NotNull(salir.Image);
            }
        }

        [Fact]
        public void ConPreprocesamientoElTabuladorSeQuedaEnElControl()
        {
            // This is the Win32 key-down message code, used to feed a raw Tab keystroke.
            const int WM_KEYDOWN = 0x100;
            Func<bool, Control>[] editores =
            {
                p => new txtX { NecesitaPreprocesamiento = p },
                p => new lkpX { NecesitaPreprocesamiento = p },
                p => new mmoX { NecesitaPreprocesamiento = p }
            };
            foreach (Func<bool, Control> crear in editores)
            {
                foreach (bool preprocesar in new[] { true, false })
                {
                    using (Form form = new Form())
                    {
                        Control editor = crear(preprocesar);
                        form.Controls.AddRange(new Control[] { editor, new TextBox() });
                        // Showing the form creates the window handles, which Focus and
                        // Message.Create need.
                        form.Show();
                        Control caja = editor.Controls[0];
                        caja.Focus();

                        Message tab = Message.Create(caja.Handle, WM_KEYDOWN, (IntPtr)Keys.Tab, IntPtr.Zero);
                        PreProcessControlState estado = caja.PreProcessControlMessage(ref tab);
                        // With preprocessing on, the inner box claims the Tab and keeps focus.
                        // With it off, the Tab is not claimed and focus leaves the box.
                        Assert.Equal(preprocesar, estado == PreProcessControlState.MessageNeeded);
                        Assert.Equal(preprocesar, caja.Focused);
                    }
                }
            }
        }
    }
}
