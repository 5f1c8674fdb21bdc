namespace com.renterix.security {
	using com.renterix.security.Mensajes;
	using Microsoft.VisualBasic.Logging;
	using System;
	using System.IO;
	using System.Reflection;

	/// <summary>
	/// Clase pública que sirve para configurar aspectos globales del funcionamiento de la librería.
	/// </summary>
	public class TSTConfigImp : BaseImp {
		/// <summary>
		/// These are static, so every instance shares one listener and one level.
		/// </summary>
		private static FileLogTraceListener log;
		private static int logLevel;

			// Acceso a vble interna de trabajo: Log
			internal static FileLogTraceListener Log {
				get { return TSTConfigImp.log; }
				set { TSTConfigImp.log = value; }
			}

			// Acceso a vble interna de trabajo: LogLevel
			internal static int LogLevel {
				get { return TSTConfigImp.logLevel; }
				set { TSTConfigImp.logLevel = value; }
			}

		/// <summary>
		/// Establece la configuración del sistema de registro (log) de la aplicación.
		/// <para>- Hay 13 niveles de traza.</para>
		/// <para>- El nivel 13 es el nivel más exhaustivo, registra todo lo que ocurre.</para>
		/// <para>- El nivel 0 es el nivel menos exhaustivo, no registra nada.</para>
		/// </summary>
		public void SetLogConfiguration1(string logPath, int level) { SetLogConfiguration(logPath, level, 0); }

		/// <summary>
		/// Establece la configuración del sistema de registro (log) de la aplicación.
		/// <para>- Hay 13 niveles de traza.</para>
		/// <para>- El nivel 13 es el nivel más exhaustivo, registra todo lo que ocurre.</para>
		/// <para>- El nivel 0 es el nivel menos exhaustivo, no registra nada.</para>
		/// <para>El parámetro maxFileSize indica el tamaño máximo del log en Bytes. Cuando se alcanza este tamaño,</para>
		/// <para>se crea un segundo log y otro tercer log, y así sucesivamente.</para>
		/// <para>Si no se indica el parámetro maxFileSize tomará un valor de 0, en este caso es ilimitado.</para>
		/// </summary>
		public void SetLogConfiguration2(string logPath, int level, long maxFileSize) { SetLogConfiguration(logPath, level, maxFileSize); }

		/// <summary>
		/// Establece la configuración del sistema de registro (log) de la aplicación.
		/// <para>- Hay 13 niveles de traza.</para>
		/// <para>- El nivel 13 es el nivel más exhaustivo, registra todo lo que ocurre.</para>
		/// <para>- El nivel 0 es el nivel menos exhaustivo, no registra nada.</para>
		/// </summary>
		public void SetLogConfiguration(string logPath, int level) { SetLogConfiguration(logPath, level, 0); }

		/// <summary>
		/// Establece la configuración del sistema de registro (log) de la aplicación.
		/// <para>- Hay 13 niveles de traza.</para>
		/// <para>- El nivel 13 es el nivel más exhaustivo, registra todo lo que ocurre.</para>
		/// <para>- El nivel 0 es el nivel menos exhaustivo, no registra nada.</para>
		/// <para>El parámetro maxFileSize indica el tamaño máximo del log en Bytes. Cuando se alcanza este tamaño,</para>
		/// <para>se crea un segundo log y otro tercer log, y así sucesivamente.</para>
		/// <para>Si no se indica el parámetro maxFileSize tomará un valor de 0, en este caso es ilimitado.</para>
		/// </summary>
		public void SetLogConfiguration(string logPath, int level, long maxFileSize) {
			// A null, empty or all-blank path is rejected before any state changes.
			if (logPath == null || logPath == string.Empty || logPath.Trim().Length == 0) throw new comException(GetResult(Literales._000001).Description, 50101);
			// The level is stored before the listener is touched, so it stays changed even if the
			// setup below throws.
			logLevel = level;
			// This splits on the last backslash. For "C:\logs\app.log", the name is "app.log" and
			// the directory is "C:\logs\". With no backslash, the whole path is the name and the
			// directory is empty.
			string logName = logPath.Substring(logPath.LastIndexOf("\\") + 1);
			// The suffix comparison ignores case, so ".LOG" is also stripped. Only the text after
			// the last dot is removed.
			if(logName.EndsWith(STR_Log, true, null)) logName = logName.Substring(0, logName.LastIndexOf("."));
			string logDirectory = logPath.Substring(0, logPath.LastIndexOf("\\") + 1);
			try {
				// The listener is created only once and reused on later calls, so only the file
				// name, location and size change.
				if (log == null) {
					log = new FileLogTraceListener(STR_TorroMexName);
					// AutoFlush writes each line to disk immediately, so nothing is lost if the
					// process ends without Close.
					log.AutoFlush = true;
					log.Append = true;
				}
				// Mono's listener keeps writing to the file it has open when the name or location
				// changes, so the open file is closed first.
				else log.Close();
				log.BaseFileName = logName;
				// CustomLocation is only used when Location is Custom; otherwise the file goes to
				// the user's application data folder instead of the given path.
				log.Location = LogFileLocation.Custom;
				log.CustomLocation = logDirectory;
				// A value of 0 leaves the listener's current MaxFileSize untouched. It does not
				// reset it.
				if (maxFileSize != 0) log.MaxFileSize = maxFileSize;
				// A header block is written on every reconfiguration, including the call made from
				// ResetLogConfiguration.
				InitLog();
			} catch (Exception e) {
				throw new comException(GetResult(Literales._000002(e.Message)).Description, e, 50101);
			}
		}

		/// <summary>
		/// Establece la configuración del sistema de registro (log) de la aplicación.
		/// <para>El log se genera en el directorio temporal del usuario con el nombre que le indiquemos.</para>
		/// <para>- Hay 13 niveles de traza.</para>
		/// <para>- El nivel 13 es el nivel más exhaustivo, registra todo lo que ocurre.</para>
		/// <para>- El nivel 0 es el nivel menos exhaustivo, no registra nada.</para>
		/// </summary>
		public void SetTempLogConfiguration(string logName, int level) {
			if (logName == null || logName == string.Empty || logName.Trim().Length == 0) throw new comException(GetResult(Literales._000001).Description, 50102);
			logLevel = level;
			try {
				if (log == null) {
					log = new FileLogTraceListener(STR_TorroMexName);
					log.AutoFlush = true;
					log.Append = true;
				}
				// The extension is stripped here as well as inside SetLogConfiguration, so "x.log"
				// does not end up as "x.log.log".
				if(logName.EndsWith(STR_Log, true, null)) logName = logName.Substring(0, logName.LastIndexOf("."));
				string dir = null;
				try {
					dir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
					// TEMP is preferred, and TMP is used only when TEMP is unset or the lookup
					// throws.
					dir = Environment.GetEnvironmentVariable(STR_TEMP);
					if (dir == null) dir = Environment.GetEnvironmentVariable(STR_TMP);
				} catch (Exception) {
					dir = Environment.GetEnvironmentVariable(STR_TMP);
				}
				// Each error is wrapped by the outer catch under code 50102, including errors that
				// SetLogConfiguration reports as 50101.
				SetLogConfiguration(dir + "\\" + logName, level);
			} catch (Exception e) {
				throw new comException(GetResult(Literales._000002(e.Message)).Description, e, 50102);
			}
		}

		private void InitLog() {
			log.WriteLine("------------------------------------------------------------------");
			log.WriteLine(GetResult(Literales._990061).Description);
			log.WriteLine(GetResult(Literales._990062(TimeStampLineLog())).Description);
			log.WriteLine(GetResult(Literales._990063).Description);

			Assembly[] arrAssembly;
			arrAssembly = AppDomain.CurrentDomain.GetAssemblies();
			// This records the full name and location of only the two library assemblies loaded in
			// the current domain.
			foreach (Assembly ensamblado in arrAssembly) {
				if (ensamblado.GetName().Name == STR_TorroMexName ||
					ensamblado.GetName().Name == STR_CORPMESECURITYName) {
					log.WriteLine(ensamblado.FullName + "(" + ensamblado.Location + ")");
				}
			}
			log.WriteLine("------------------------------------------------------------------");
		}

		/// <summary>
		/// Libera recursos de log de la clase.
		/// </summary>
		public void ResetLogConfiguration1() {
			ResetLogConfiguration(null);
		}

		/// <summary>
		/// Procesa de nuevo el archivo log actual. En caso de que la ruta de la copia no sea nula o vacía, hace una
		/// copia del log actual y luego lo vacía.
		/// </summary>
		public void ResetLogConfiguration2(string logPathCopy) {
			ResetLogConfiguration(logPathCopy);
		}

		/// <summary>
		/// Libera recursos de log de la clase.
		/// </summary>
		public void ResetLogConfiguration() {
			ResetLogConfiguration(null);
		}

		/// <summary>
		/// Devuelve los mensajes.
		/// </summary>
		public string _GetMessages() {
			return GetMessages();
		}

		/// <summary>
		/// Procesa de nuevo el archivo log actual y en caso de que la ruta de la copia no sea nula o vacía hace una copia
		/// del log actual y luego lo vacía.
		/// </summary>
		public void ResetLogConfiguration(string logPathCopy) {
			try {
				// The file name is captured before Close so it can be copied and deleted
				// afterwards.
				string logName = log.FullLogFileName;
				log.Flush();
				log.Close();
				if (logPathCopy != null && logPathCopy != string.Empty && logPathCopy.Trim().Length != 0) {
					// File.Copy does not overwrite, so an existing file at logPathCopy makes the
					// reset fail before the delete.
					File.Copy(logName, logPathCopy);
				}
				// Nueva instancia
				File.Delete(logName);
				// The full file name is passed as the path, so it goes through the same
				// name/directory split and extension stripping.
				SetLogConfiguration(log.FullLogFileName, logLevel, log.MaxFileSize);
			} catch (Exception e) {
				// Any failure in flush, copy, delete or reconfigure is raised as a single
				// exception with code 50102.
				throw new comException(GetResult(Literales._000003(e.Message)).Description, e, 50102);
			}
		}

		/// <summary>
		/// Escribe una línea en el log.
		/// </summary>
		/// <param name="linea">Linea a escribir</param>
		public static void WriteLineLog(string linea) {
			string linLog = string.Empty;
			// A line is written only when a listener exists and the level is at least 9. Levels 0
			// to 8 write nothing through this method.
			if (IsLineToWrite()) {
				linLog = "[" + TimeStampLineLog() + "]";
				linLog += linea;
				log.WriteLine(linLog);
			}
		}

		// Si no hay nada a la escritura de log --> return false;
		private static bool IsLineToWrite() {
			if (logLevel >= 9 && log != null) return true;
			return false;
		}

		private static string TimeStampLineLog() {
			DateTime today = DateTime.Now;
			// The date uses the current culture's short format. The time of day includes
			// fractional seconds.
			return today.ToShortDateString() + STR_SeparadorDiaHoraLog + DateTime.Now.TimeOfDay;
		}
	}
}
