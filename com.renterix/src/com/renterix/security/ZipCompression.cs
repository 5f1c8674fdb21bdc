using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using com.renterix.security.Mensajes;

namespace com.renterix.security {
    public static class ZipCompression {

        public static void ExtractZip(string zipFileName, string targetDirectory) {
            FastZip fz = new FastZip();
            // An empty filter is passed, so every entry in the archive is extracted.
            fz.ExtractZip(zipFileName, targetDirectory, "");
        }

        public static void CreateZipFromDirectory(string zipFileName, string sourceDirectory) {
            FastZip fz = new FastZip();
            // Subdirectories are included (recursive), and the empty filter includes every file.
            fz.CreateZip(zipFileName, sourceDirectory, true, "");
        }

        public static void CreateZipFromFile(string zipFileName, string fileName) {
            // Only the file name is used as the entry name, so the file lands at the archive root.
            // A path with no backslash or slash gives an empty name and is rejected with 110001.
            string nombFic = NombreElemento(fileName);
            if (nombFic == string.Empty)
                throw new System.ArgumentException(Literales._110001(fileName));

            ICSharpCode.SharpZipLib.Zip.ZipFile zf = ICSharpCode.SharpZipLib.Zip.ZipFile.Create(zipFileName);
            try {
                zf.BeginUpdate();
                zf.Add(fileName, nombFic);
                zf.CommitUpdate();
            } finally {
                zf.Close();
            }
        }

        public static void AddFiletoZip(string zipFileName, string fileName) {
            string nombFic = NombreElemento(fileName);
            if (nombFic == string.Empty)
                throw new System.ArgumentException(Literales._110001(fileName));

            // The archive must already exist, because FileMode.Open throws otherwise.
            FileStream fs = new FileStream(zipFileName, FileMode.Open);
            try {
                ICSharpCode.SharpZipLib.Zip.ZipFile zf = new ICSharpCode.SharpZipLib.Zip.ZipFile(fs);
                try {
                    //Se añade el archivo a la raíz del fichero. No se añade el directorio.
                    zf.BeginUpdate();
                    zf.Add(fileName, nombFic);
                    zf.CommitUpdate();
                } finally {
                    zf.Close();
                }
            } finally {
                fs.Close();
            }
        }

        public static void RemoveFileFromZip(string zipFileName, string fileName) {
            FileStream fs = new FileStream(zipFileName, FileMode.Open);
            try {
                ICSharpCode.SharpZipLib.Zip.ZipFile zf = new ICSharpCode.SharpZipLib.Zip.ZipFile(fs);
                try {
                    zf.BeginUpdate();
                    // fileName here is the entry name inside the archive, not a path on disk.
                    zf.Delete(fileName);
                    zf.CommitUpdate();
                } finally {
                    zf.Close();
                }
            } finally {
                fs.Close();
            }
        }

        public static void AddDirectoryToZip(string zipFileName, string directoryName) {
            FileStream fs = new FileStream(zipFileName, FileMode.Open);
            try {
                ICSharpCode.SharpZipLib.Zip.ZipFile zf = new ICSharpCode.SharpZipLib.Zip.ZipFile(fs);
                try {
                    zf.BeginUpdate();

                    // Only files directly inside the folder are added, under an entry folder named after
                    // the last path part. Subfolders are not added. A directoryName ending in a backslash
                    // gives an empty folder name.
                    string nombElem = NombreElemento(directoryName);
                    zf.AddDirectory(nombElem);

                    string[] arrayficheros = Directory.GetFiles(directoryName);
                    for (int i = 0; i < arrayficheros.Length; i++) {
                        string nombFic = NombreElemento(arrayficheros[i]);

                        //Se añade el archivo dentro del directorio.
                        zf.Add(arrayficheros[i], nombElem + "\\" + nombFic);
                    }
                    zf.CommitUpdate();
                } finally {
                    zf.Close();
                }
            } finally {
                fs.Close();
            }
        }

        /// <summary>
        /// Recupera el nombre y la extensión de un fichero desde su dirección
        /// </summary>
        /// <param name="dirfichero"></param>
        /// <returns></returns>
        private static string NombreElemento(string dirfichero) {
            // Returns the text after the last backslash or slash, for example "C:\docs\a.pdf" gives
            // "a.pdf". A path with neither gives an empty string.
            int end = -1;
            for (int i = dirfichero.Length - 1; i >= 0; i--) {
                if (dirfichero[i] == '\\' || dirfichero[i] == '/') {
                    end = i;
                    break;
                }
            }

            if ((end != -1) & (end < dirfichero.Length))
                return dirfichero.Substring(end + 1, dirfichero.Length - end - 1);
            else
                return string.Empty;
        }
    }
}
