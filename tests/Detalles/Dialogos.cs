using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Security.Tests.Programa;

namespace Security.Tests.Detalles
{
    /// <summary>
    /// What the detail tests do on the program's dialogs beyond Ventana and Visor: open them as the user does and
    /// wait for their loader, double-click a grid cell, point VA.xml at a validation service.
    /// </summary>
    internal static class Dialogos
    {
        private const BindingFlags Miembros = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// When a dialog of type T opens: raises its first activation (under Xvfb with no window manager Mono gives
        /// no window the focus, so it never comes by itself), waits until its loader is done and runs accion.
        /// </summary>
        public static void AlCargarse<T>(Action<T> accion) where T : Form
        {
            Ventana.AlAbrirse<T>(dialogo =>
            {
                typeof(Form).GetMethod("OnActivated", Miembros).Invoke(dialogo, new object[] { EventArgs.Empty });
                BackgroundWorker cargador = Ventana.Campo<BackgroundWorker>(dialogo, "back");
                DateTime limite = DateTime.Now.AddSeconds(60);
                do
                {
                    Ventana.Procesar();
                }
                while ((cargador.IsBusy || Application.OpenForms.OfType<AplicacionPreload.formPreload>().Any(f => f.Visible)) && DateTime.Now < limite);
                try
                {
                    accion(dialogo);
                }
                finally
                {
                    dialogo.Close();
                }
            });
        }

        /// <summary>Double click on a cell of a grid, as the user does.</summary>
        public static void DobleClic(DevExpress.XtraGrid.GridControl rejilla, int fila, string campo)
        {
            rejilla.CurrentCell = rejilla.Rows[fila].Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn.DataPropertyName == campo);
            typeof(Control).GetMethod("OnDoubleClick", Miembros).Invoke(rejilla, new object[] { EventArgs.Empty });
            Ventana.Procesar();
        }
    }

    /// <summary>
    /// VA.xml beside the program with LDAP_HOST pointing at a validation service, put back as it was on Dispose.
    /// </summary>
    internal sealed class ServicioVA : IDisposable
    {
        private readonly string path = CarpetaDelPrograma.Ruta("VA.xml");
        private readonly string original;

        public ServicioVA(string url)
        {
            original = File.ReadAllText(path);
            System.Xml.XmlDocument va = new System.Xml.XmlDocument();
            va.LoadXml(original);
            va.GetElementsByTagName("LDAP_HOST")[0].InnerText = url;
            va.Save(path);
        }

        public void Dispose()
        {
            File.WriteAllText(path, original);
        }
    }
}
