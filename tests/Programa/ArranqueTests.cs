/*
 * Starts the built viewer under Mono as the README's command does, from the solution root, and
 * passes only if it is still running after eight seconds and wrote no exception text to standard
 * error.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Security.Tests.Programa
{
    public class ArranqueTests
    {
        /// <summary>The README's start command: MONO_IOMAP=all mono VisorEFirma/bin/Debug/net48/VisorEFirma.exe</summary>
        [Fact]
        public void LaOrdenDeArranqueDelReadmeAbreElPrograma()
        {
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(raiz, "Security.sln"))) raiz = Path.GetDirectoryName(raiz.TrimEnd('/', '\\'));
            ProcessStartInfo orden = new ProcessStartInfo("mono", "VisorEFirma/bin/Debug/net48/VisorEFirma.exe");
            orden.WorkingDirectory = raiz;
            orden.EnvironmentVariables["MONO_IOMAP"] = "all";
            orden.UseShellExecute = false;
            orden.RedirectStandardError = true;
            using (Process programa = Process.Start(orden))
            {
                bool terminado = programa.WaitForExit(8000);
                if (!terminado) programa.Kill();
                programa.WaitForExit();
                string errores = programa.StandardError.ReadToEnd();
                // A process that exits within the wait fails the test, and its standard error text
                // becomes the failure message.
                Assert.False(terminado, "el programa terminó: " + errores);
                Assert.DoesNotContain("Exception", errores);
            }
        }
    }
}
