/*
 * Checks ZipImp's create, extract, add and remove operations against real archives, using a fresh
 * TempDir for each test and expecting 1 on success and -1 on failure. Archive contents are read
 * back with SharpZipLib through Entries and compared as sorted entry names.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.renterix.security;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace Security.Tests.Security
{
    /// <summary>
    /// ZipImp takes Windows paths (the entry name is the text after the last backslash); under Mono
    /// they resolve with MONO_IOMAP=all, as in CI.
    /// </summary>
    public class ZipTests
    {
        /// <summary>
        /// Sorting makes the checks independent of the order in which ZipImp writes entries.
        /// </summary>
        private static List<string> Entries(string zip)
        {
            List<string> names = new List<string>();
            using (ZipFile zf = new ZipFile(zip))
                foreach (ZipEntry entry in zf)
                    names.Add(entry.Name);
            names.Sort();
            return names;
        }

        [Fact]
        public void UnaCarpetaSeComprimeYSeExtrae()
        {
            string dir = TestPki.TempDir();
            string source = Path.Combine(dir, "origen");
            Directory.CreateDirectory(Path.Combine(source, "sub"));
            File.WriteAllText(Path.Combine(source, "a.txt"), "uno");
            File.WriteAllText(Path.Combine(source, "sub", "b.txt"), "dos");
            string zip = Path.Combine(dir, "carpeta.zip");
            string target = Path.Combine(dir, "destino");

            // A round trip through CreateZipFromDirectory and ExtractZip must keep the subfolder,
            // so b.txt is read back from target/sub.
            ZipImp zipImp = new ZipImp();
            Assert.Equal(1, zipImp.CreateZipFromDirectory(zip, source));
            Assert.Equal(1, zipImp.ExtractZip(zip, target));
            Assert.Equal("uno", File.ReadAllText(Path.Combine(target, "a.txt")));
            Assert.Equal("dos", File.ReadAllText(Path.Combine(target, "sub", "b.txt")));
        }

        [Fact]
        public void UnZipSeCreaDesdeUnFicheroLuegoCreceYMengua()
        {
            string dir = TestPki.TempDir();
            File.WriteAllText(Path.Combine(dir, "a.txt"), "uno");
            File.WriteAllText(Path.Combine(dir, "b.txt"), "dos");
            Directory.CreateDirectory(Path.Combine(dir, "docs"));
            File.WriteAllText(Path.Combine(dir, "docs", "c.txt"), "tres");
            string zip = Path.Combine(dir, "fichero.zip");

            ZipImp zipImp = new ZipImp();
            // Paths are joined with a backslash because ZipImp takes the text after the last one
            // as the entry name, which here gives a.txt.
            Assert.Equal(1, zipImp.CreateZipFromFile(zip, dir + "\\a.txt"));
            Assert.Equal(new List<string> { "a.txt" }, Entries(zip));
            Assert.Equal(1, zipImp.AddFiletoZip(zip, dir + "\\b.txt"));
            // Adding the folder is expected to yield a directory entry docs/ and the file
            // docs/c.txt, making four entries together with a.txt and b.txt.
            Assert.Equal(1, zipImp.AddDirectoryToZip(zip, dir + "\\docs"));
            List<string> entries = Entries(zip);
            Assert.Equal(4, entries.Count);
            // Once sorted, docs/ comes before docs/c.txt because it is a prefix of it.
            Assert.Equal(new[] { "a.txt", "b.txt", "docs/" }, entries.Take(3));
            Assert.Equal("docs/c.txt", entries[3]);
            // Removal takes the entry name, not a path, and afterwards b.txt comes first.
            Assert.Equal(1, zipImp.RemoveFileFromZip(zip, "a.txt"));
            Assert.Equal(new[] { "b.txt", "docs/" }, Entries(zip).Take(2));
        }

        [Fact]
        public void LosFallosDevuelvenMenosUno()
        {
            string dir = TestPki.TempDir();
            File.WriteAllText(Path.Combine(dir, "a.txt"), "uno");
            string missing = Path.Combine(dir, "no-existe.zip");
            string zip = Path.Combine(dir, "z.zip");

            ZipImp zipImp = new ZipImp();
            // A missing archive makes both extract and add fail.
            Assert.Equal(-1, zipImp.ExtractZip(missing, Path.Combine(dir, "destino")));
            Assert.Equal(-1, zipImp.AddFiletoZip(missing, dir + "\\a.txt"));
            // Without a folder there is no entry name.
            Assert.Equal(-1, zipImp.CreateZipFromFile(zip, "a.txt"));
            Assert.Equal(1, zipImp.CreateZipFromFile(zip, dir + "\\a.txt"));
            // Removing a name the archive does not hold fails.
            Assert.Equal(-1, zipImp.RemoveFileFromZip(zip, "otro.txt"));
            // A failed add or remove leaves the archive closed, so it can be changed again.
            Assert.Equal(-1, zipImp.AddFiletoZip(zip, dir + "\\no-existe.txt"));
            Assert.Equal(-1, zipImp.AddDirectoryToZip(zip, dir + "\\no-existe"));
            Assert.Equal(1, zipImp.RemoveFileFromZip(zip, "a.txt"));
        }
    }
}
