using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Security.Tests.Programa
{
    public class ArranqueTests
    {
        /// <summary>The README's start command: MONO_IOMAP=all mono 008_ContratoLeasing/bin/Debug/net48/VisorEFirma.exe</summary>
        [Fact]
        public void La_orden_de_arranque_del_README_abre_el_programa()
        {
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(raiz, "Security.sln"))) raiz = Path.GetDirectoryName(raiz.TrimEnd('/', '\\'));
            ProcessStartInfo orden = new ProcessStartInfo("mono", "008_ContratoLeasing/bin/Debug/net48/VisorEFirma.exe");
            orden.WorkingDirectory = raiz;
            orden.EnvironmentVariables["MONO_IOMAP"] = "all";
            orden.UseShellExecute = false;
            orden.RedirectStandardError = true;
            using (Process programa = Process.Start(orden))
            {
                bool terminado = programa.WaitForExit(8000);
                if (!terminado) programa.Kill();
                programa.WaitForExit();
                Assert.False(terminado, "el programa terminó: " + programa.StandardError.ReadToEnd());
                Assert.DoesNotContain("Exception", programa.StandardError.ReadToEnd());
            }
        }
    }
}
