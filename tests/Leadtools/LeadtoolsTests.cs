using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using Leadtools;
using Leadtools.Codecs;
using Leadtools.WinForms;
using Xunit;

namespace Security.Tests.Leadtools
{
    /// <summary>
    /// The imaging path the program takes for TIFF documents, on the LEADTOOLS stand-in.
    /// </summary>
    public class LeadtoolsTests : IDisposable
    {
        private readonly string carpeta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "lt" + Guid.NewGuid().ToString("N"))).FullName;

        public void Dispose()
        {
            Directory.Delete(carpeta, true);
        }

        /// <summary>
        /// Writes an uncompressed 8-bit grey TIFF, one page per (width, height, grey) entry.
        /// </summary>
        private string Tiff(params (int ancho, int alto, byte gris)[] paginas)
        {
            string path = Path.Combine(carpeta, Guid.NewGuid().ToString("N") + ".tif");
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                w.Write(new byte[] { 0x49, 0x49, 42, 0 });
                w.Write(8);
                long ifd = 8;
                for (int i = 0; i < paginas.Length; i++)
                {
                    (int ancho, int alto, byte gris) = paginas[i];
                    long datos = ifd + 2 + 9 * 12 + 4;
                    long siguiente = i == paginas.Length - 1 ? 0 : datos + ancho * alto;
                    w.Write((short)9);
                    foreach ((short tag, short tipo, int valor) in new (short, short, int)[] { (256, 4, ancho), (257, 4, alto), (258, 3, 8), (259, 3, 1), (262, 3, 1), (273, 4, (int)datos), (277, 3, 1), (278, 4, alto), (279, 4, ancho * alto) })
                    {
                        w.Write(tag);
                        w.Write(tipo);
                        w.Write(1);
                        w.Write(valor);
                    }
                    w.Write((int)siguiente);
                    w.Write(Enumerable.Repeat(gris, ancho * alto).ToArray());
                    ifd = siguiente;
                }
            }
            return path;
        }

        [Fact]
        public void TiffDeDosPaginas_SeCargaSeRecorreYGuardaLaPaginaActual()
        {
            RasterSupport.UnlockForTests(RasterSupportType.Kernel, true);
            try
            {
                RasterCodecs codec = new RasterCodecs();
                using (RasterImageViewer visor = new RasterImageViewer())
                {
                    visor.Image = codec.Load(Tiff((40, 30, 255), (50, 60, 0)));
                    Assert.Equal((2, 1), (visor.Image.PageCount, visor.Image.Page));
                    Assert.Equal(new Size(40, 30), visor.AutoScrollMinSize);
                    visor.Image.Page += 1;
                    visor.ScaleFactor += 1;
                    Assert.Equal(new Size(100, 120), visor.AutoScrollMinSize);
                    Assert.Throws<ArgumentOutOfRangeException>(() => visor.Image.Page += 1);

                    string copia = Path.Combine(carpeta, "pagina.tif");
                    codec.Save(visor.Image, copia, RasterImageFormat.Tif, 1);
                    RasterImage guardada = codec.Load(copia);
                    Assert.Equal(1, guardada.PageCount);
                    visor.Image = guardada;
                    visor.ScaleFactor = 1;
                    Assert.Equal(new Size(50, 60), visor.AutoScrollMinSize);
                }
            }
            finally
            {
                RasterSupport.UnlockForTests(RasterSupportType.Kernel, false);
            }
        }

        [Fact]
        public void ConLaClaveDelPrograma_SigueBloqueadoYRechazaCargar()
        {
            RasterSupport.Unlock(RasterSupportType.Kernel, "LEADTOOLS_KEY_PLACEHOLDER");
            LicenseException error = Assert.Throws<LicenseException>(() => new RasterCodecs().Load(Tiff((10, 10, 0))));
            Assert.Contains("locked", error.Message);
        }
    }
}
