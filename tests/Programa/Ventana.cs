using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using VisorEFirma;
using Xunit;

// The program's windows share one process-wide state (the language of Literales, the start folder): their tests
// run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Security.Tests.Programa
{
    /// <summary>
    /// The program reads and writes beside its exe (Application.StartupPath): VA.xml, Temp, XSL, EDOC. Under the
    /// test host that folder is the host's, so the files the build puts beside VisorEFirma.exe are copied there
    /// for the tests, and what was not there before, and the logs the program wrote there, are removed afterwards.
    /// </summary>
    public sealed class CarpetaDelPrograma : IDisposable
    {
        private readonly string[] copiados;
        private readonly string[] registros = Registros();

        public CarpetaDelPrograma()
        {
            string origen = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(Path.Combine(origen, "Temp"));
            Directory.CreateDirectory(Path.Combine(origen, "XSL"));
            Directory.CreateDirectory(Path.Combine(origen, "EDOC"));
            if (MismaCarpeta(origen, Application.StartupPath))
            {
                copiados = new string[0];
                return;
            }
            string[] nombres = new[] { "VA.xml", "Temp", "XSL", "EDOC", "FacturaeAEAT" }
                .Where(n => File.Exists(Path.Combine(origen, n)) || Directory.Exists(Path.Combine(origen, n)))
                .ToArray();
            copiados = nombres.Where(n => !File.Exists(Ruta(n)) && !Directory.Exists(Ruta(n))).ToArray();
            foreach (string nombre in nombres) Copiar(Path.Combine(origen, nombre), Ruta(nombre));
        }

        public static string Ruta(string nombre)
        {
            return Path.Combine(Application.StartupPath, nombre);
        }

        public void Dispose()
        {
            foreach (string registro in Registros().Except(registros)) File.Delete(registro);
            foreach (string nombre in copiados)
            {
                string ruta = Ruta(nombre);
                if (Directory.Exists(ruta)) Directory.Delete(ruta, true);
                else if (File.Exists(ruta)) File.Delete(ruta);
            }
        }

        private static string[] Registros()
        {
            return Directory.GetFiles(Application.StartupPath, "log-*");
        }

        private static bool MismaCarpeta(string a, string b)
        {
            return Path.GetFullPath(a).TrimEnd('/', '\\') == Path.GetFullPath(b).TrimEnd('/', '\\');
        }

        private static void Copiar(string origen, string destino)
        {
            if (File.Exists(origen))
            {
                File.Copy(origen, destino, true);
                return;
            }
            Directory.CreateDirectory(destino);
            foreach (string hijo in Directory.GetFileSystemEntries(origen)) Copiar(hijo, Path.Combine(destino, Path.GetFileName(hijo)));
        }
    }

    [CollectionDefinition("Programa")]
    public class ColeccionPrograma : ICollectionFixture<CarpetaDelPrograma>
    {
    }

    /// <summary>
    /// Runs the main window on a thread of its own, as the program's Main does, and reaches its members.
    /// </summary>
    internal static class Ventana
    {
        private const BindingFlags Miembros = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Shows the window made by crear on a UI thread of its own, runs the test on it and closes it; the
        /// loader's completion (BackgroundWorker) comes back to that thread, as under Application.Run
        /// on the program's one UI thread. Mono's WindowsFormsSynchronizationContext posts through one
        /// control made by the first UI thread of the process, so it is made anew on this one.
        /// </summary>
        public static void Con(Func<frmVisorEFirma> crear, Action<frmVisorEFirma> prueba)
        {
            Exception error = null;
            Thread hilo = new Thread(() =>
            {
                frmVisorEFirma ventana = null;
                try
                {
                    FieldInfo control = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic);
                    if (control != null)
                    {
                        Control marshal = new Control();
                        marshal.CreateControl();
                        control.SetValue(null, marshal);
                    }
                    SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                    ventana = crear();
                    ventana.Show();
                    Procesar();
                    prueba(ventana);
                }
                catch (Exception e)
                {
                    error = e;
                }
                finally
                {
                    if (ventana != null && !ventana.IsDisposed)
                    {
                        ventana.Close();
                        ventana.Dispose();
                    }
                }
            });
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
            hilo.Join();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Lets the window handle its pending messages (layout, redraws).</summary>
        public static void Procesar()
        {
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static T Campo<T>(object objeto, string nombre)
        {
            return (T)objeto.GetType().GetField(nombre, Miembros).GetValue(objeto);
        }

        /// <summary>Clicks a bar item of the window, as the user does on the ribbon.</summary>
        public static void Pulsar(frmVisorEFirma ventana, string item)
        {
            Campo<DevExpress.XtraBars.BarItem>(ventana, item).PerformClick();
            Procesar();
        }

        /// <summary>When a dialog of type T opens (modal, on this thread), runs accion on it.</summary>
        public static void AlAbrirse<T>(Action<T> accion) where T : Form
        {
            System.Windows.Forms.Timer reloj = new System.Windows.Forms.Timer();
            reloj.Interval = 50;
            reloj.Tick += (s, e) =>
            {
                T dialogo = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialogo == null) return;
                reloj.Stop();
                reloj.Dispose();
                accion(dialogo);
            };
            reloj.Start();
        }

        /// <summary>When a file dialog of the window opens, types the path and presses its Save/Open button.</summary>
        public static void AlAbrirseElDialogoDeFichero(string path)
        {
            AlAbrirseElDialogo<FileDialog>((dialogo, formulario) =>
            {
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Miembros).GetValue(dialogo)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", Miembros).GetValue(dialogo)).PerformClick();
            });
        }

        /// <summary>When a common dialog of type T opens (modal, on this thread), runs accion on it and its form.</summary>
        public static void AlAbrirseElDialogo<T>(Action<T, Form> accion) where T : CommonDialog
        {
            System.Windows.Forms.Timer reloj = new System.Windows.Forms.Timer();
            reloj.Interval = 50;
            reloj.Tick += (s, e) =>
            {
                foreach (Form formulario in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray())
                {
                    FieldInfo dueno = formulario.GetType().GetField("owner", Miembros);
                    T dialogo = dueno == null ? null : dueno.GetValue(formulario) as T;
                    if (dialogo == null) continue;
                    reloj.Stop();
                    reloj.Dispose();
                    accion(dialogo, formulario);
                    return;
                }
            };
            reloj.Start();
        }
    }
}
