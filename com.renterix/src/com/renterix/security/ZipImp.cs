using System;
using System.Reflection;
using ICSharpCode.SharpZipLib.Zip;

namespace com.renterix.security
    {
    /// <summary>
    /// Class to manage Zip files 
    /// </summary>
    public class ZipImp : BaseImp
        {
        /// <summary>
        /// Desempaqueta le fichero zip dentro del directorio indiciado
        /// </summary>
        /// <param name="zipFileName">fichero a desempaquetar</param>
        /// <param name="targetDirectory">directorio destino</param>
        /// <returns></returns>
        public int ExtractZip(string zipFileName, string targetDirectory)
            {
           // All methods return 1 on success and -1 on any exception, never throwing to the
           // caller.
           int rc = 1;

            try
                {
                // Errors from the archive library are caught below and reduced to -1 plus a log
                // entry with the message.
                ZipCompression.ExtractZip(zipFileName, targetDirectory);
                rc = 1;
                WriteEventLog( BaseImp.GetResult(Mensajes.Literales._110002(zipFileName, targetDirectory)), MethodBase.GetCurrentMethod());
                }
            catch (Exception ex)
                {
                // The failure log carries both paths and the exception message for diagnosis.
                rc = -1;
                WriteEventLog(BaseImp.GetResult(Mensajes.Literales._110003(zipFileName, targetDirectory, ex.Message)), MethodBase.GetCurrentMethod());
                }
            return rc;
            }  

        /// <summary>
        /// Crea un fichero zip a partir de un directorio indicado
        /// </summary>
        /// <param name="zipFileName">Fichero Zip salida</param>
        /// <param name="sourceDirectory">Directorio fuente</param>
        /// <returns></returns>
        public int CreateZipFromDirectory(string zipFileName, string sourceDirectory)
            {
            int rc = 1;
            try
                {
                // Success is logged only after the archive call returns, so a logged success means
                // the call finished.
                ZipCompression.CreateZipFromDirectory(zipFileName, sourceDirectory);
                rc = 1;
                WriteEventLog(BaseImp.GetResult(Mensajes.Literales._110004(zipFileName,sourceDirectory)),MethodBase.GetCurrentMethod());
                }
            catch(Exception ex)
                {
                WriteEventLog(BaseImp.GetResult(Mensajes.Literales._110005(zipFileName, sourceDirectory, ex.Message)), MethodBase.GetCurrentMethod());
                rc = -1;
                }
                
            return rc;
            }

        /// <summary>
        /// Crear un zip con el fichero seleccionado
        /// </summary>
        /// <param name="zipFileName">fichero Zip salida</param>
        /// <param name="fileName">nombre del fichro</param>
        /// <returns></returns>
        public int CreateZipFromFile(string zipFileName, string fileName)
            {
            int rc = 1;
            try
                {
                // Same return convention as the other methods: 1 or -1.
                ZipCompression.CreateZipFromFile(zipFileName, fileName);
                rc = 1;
                WriteEventLog( BaseImp.GetResult(Mensajes.Literales._110006(zipFileName, fileName)),MethodBase.GetCurrentMethod());
                }
            catch(Exception ex)
                {
                rc = -1;
                WriteEventLog(BaseImp.GetResult(Mensajes.Literales._110007(zipFileName, fileName, ex.Message)), MethodBase.GetCurrentMethod());
                }

            return rc;
            }

        /// <summary>
        /// Añadir un fichero seleccionado al zip desde el diretorio
        /// actual
        /// </summary>
        /// <param name="zipFileName">fichero zip al que queremos añadir un fichero</param>
        /// <param name="fileName">nombre del fitxero a abañadir al zip</param>
        /// <returns></returns>
        public int AddFiletoZip(string zipFileName, string fileName)
            {
            int rc = 1;
            try
                {
                // The zip must already exist for the file to be added; any error becomes -1.
                ZipCompression.AddFiletoZip(zipFileName, fileName);
                rc = 1;
                WriteEventLog( BaseImp.GetResult(Mensajes.Literales._110008(zipFileName, fileName)),MethodBase.GetCurrentMethod());
                }
            catch(Exception ex)
                {
                rc = -1;
                WriteEventLog( BaseImp.GetResult(Mensajes.Literales._110009(zipFileName, fileName, ex.Message)),MethodBase.GetCurrentMethod());
                }

            return rc;
            }

        /// <summary>
        /// Eliminar un fichero del zip
        /// </summary>
        /// <param name="zipFileName">fichero ZIP de salida</param>
        /// <param name="fileName">nombre del fichero a eliminar</param>
        /// <returns></returns>
        public int RemoveFileFromZip(string zipFileName, string fileName)
            {
            int rc = 1; 
            try
                {
                // Any failure, including an entry not found, is reported only as -1 and a log
                // entry.
                ZipCompression.RemoveFileFromZip(zipFileName, fileName);
                rc = 1;
                WriteEventLog(BaseImp.GetResult(Mensajes.Literales._110010(zipFileName, fileName)), MethodBase.GetCurrentMethod());
                }
            catch(Exception ex)
                {
                rc = -1;
                WriteEventLog(BaseImp.GetResult( Mensajes.Literales._110011(zipFileName, fileName, ex.Message)),MethodBase.GetCurrentMethod());
                }
            return rc;
            }

        /// <summary>
        /// Añade un directorio a un zip
        /// </summary>
        /// <param name="zipFileName">nombre del fichero ZIP de salida</param>
        /// <param name="directoryName">directorio a añadir</param>
        /// <returns></returns>
        public int AddDirectoryToZip(string zipFileName, string directoryName)
            {
            int rc = 1;
            try
                {
                // Same pattern: the library call, then a success log, with every exception folded
                // into -1.
                ZipCompression.AddDirectoryToZip(zipFileName, directoryName);
                rc = 1;
                WriteEventLog( BaseImp.GetResult(Mensajes.Literales._110012(zipFileName, directoryName)),MethodBase.GetCurrentMethod());
                }
            catch(Exception ex)
                {
                rc = -1;
                WriteEventLog(BaseImp.GetResult(Mensajes.Literales._110013(zipFileName, directoryName, ex.Message)), MethodBase.GetCurrentMethod());
                }

            return rc;
            }
        }
    }
