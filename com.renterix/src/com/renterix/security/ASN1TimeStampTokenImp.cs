namespace com.renterix.security {
	using com.renterix.security.Mensajes;
	using System;
	using System.Security.Cryptography.X509Certificates;
	using System.Security.Cryptography;
	using com.renterix.security.asn1processor;
	using System.Reflection;

	/// <summary>
	/// Clase pública que sirve para manejar los sellos de tiempo RFC3161 emitidos por la PSCES.
	/// <para>Métodos generales:</para>
	/// - <code>ASN1TimeStampToken.SetBase64(string blockBase64);</code>.<para/>
	/// - <code>ASN1TimeStampToken.SetBinary(byte[] blockBinary);</code>.<para/>
	/// - <code>ASN1TimeStampToken.VerifyASN1();</code>.<para/>
	/// </summary>
	public class ASN1TimeStampTokenImp : ASN1PKCS7Imp {

		/// <summary>
		/// Devuelve el OID de identificación del elemento.
		/// </summary>
		/// <returns>String</returns>
		public string GetOIDIdentifier() {
			// Every getter first checks that the token decoded; if not, it returns an empty string
			// or -1 instead of casting pkcs7.
			if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod())) {
				if (((TimeStampToken)pkcs7).Identifier != null) {
					return ((TimeStampToken)pkcs7).Identifier.Oid;
				} else {
					return string.Empty;
				}
			} else {
				return string.Empty;
			}
		}

		/// <summary>
		/// Devuelve el texto de identificación del elemento.
		/// </summary>
		/// <returns>String</returns>
		public string GetOIDNameIdentifier() {
			if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod())) {
				if (((TimeStampToken)pkcs7).Identifier != null) {
					return ((TimeStampToken)pkcs7).Identifier.Name;
				} else {
					return string.Empty;
				}
			} else {
				return string.Empty;
			}
		}

		/// <summary>
		/// Devuelve la versión.
		/// </summary>
		/// <returns>Entero</returns>
		public int GetVersion() {
			if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod())) {
				return ((TimeStampToken)pkcs7).Version;
			} else {
				return -1;
			}
		}

		/// <summary>
		/// Devuelve el policy.
		/// </summary>
		/// <returns>String</returns>
		public string GetPolicy() {
			if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod())) {
				return ((TimeStampToken)pkcs7).Policy;
			} else {
				return string.Empty;
			}
		}

		/// <summary>
		/// Devuelve el algoritmo de hash para el elemento.
		/// </summary>
		/// <returns>String</returns>
		public string GethashAlgorithm() {
			if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod())) {
				if (((TimeStampToken)pkcs7).MessageImprint != null) {
					return ((TimeStampToken)pkcs7).MessageImprint.HashAlgorithm;
				} else {
					return string.Empty;
				}
			} else {
				return string.Empty;
			}
		}

		/// <summary>
		/// Devuelve la huella del mensaje.
		/// </summary>
		/// <returns>String</returns>
		public string GethashedMessage() {
			if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod())) {
				if (((TimeStampToken)pkcs7).MessageImprint != null) {
					return ((TimeStampToken)pkcs7).MessageImprint.HashedMessage;
				} else {
					return string.Empty;
				}
			} else {
				return string.Empty;
			}
		}

		/// <summary>
		/// Devuelve el número de serie.
		/// </summary>
		/// <returns>String</returns>
		public string GetSerialNumber() {
			if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod())) {
				return ((TimeStampToken)pkcs7).SerialNumber;
			} else {
				return string.Empty;
			}
		}

		/// <summary>
		/// Devuelve la fecha del sellado.
		/// </summary>
		/// <returns>String</returns>
		public string GetGenTime() {
			if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod())) {
				return ((TimeStampToken)pkcs7).GenTime;
			} else {
				return string.Empty;
			}
		}

		/// <summary>
		/// Devuelve la precisión del sellado.
		/// </summary>
		/// <returns>String</returns>
		public string GetAccuracy() {
			if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod())) {
				if (((TimeStampToken)pkcs7).Accuracy != null) {
					// Each component is printed without padding, so 1 s, 5 ms, 0 µs becomes
					// "1.5.0".
					string accuracy = ((TimeStampToken)pkcs7).Accuracy.Seconds.ToString();
					accuracy += "." + ((TimeStampToken)pkcs7).Accuracy.Millis.ToString();
					accuracy += "." + ((TimeStampToken)pkcs7).Accuracy.Micros.ToString();
					return accuracy;
				} else {
					return string.Empty;
				}
			} else {
				return string.Empty;
			}
		}

		/// <summary>
		/// Devuelve el ordenamiento: 0 si no está activo, 1 si lo está, -1 si falla.
		/// </summary>
		/// <returns>Int</returns>
		public int GetOrdering() {
			// The return is an int rather than a bool so that -1 can signal an undecoded token,
			// apart from 0 and 1.
			if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod())) {
				if (!((TimeStampToken)pkcs7).Ordering) {
					return 0;
				} else {
					return 1;
				}
			} else {
				return -1;
			}
		}

		/// <summary>
		/// Devuelve el nonce del sellado.
		/// </summary>
		/// <returns>String</returns>
		public string GetNonce() {
			if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod())) {
				// Unlike the other fields, Nonce is not checked for null before ToString is
				// called.
				return ((TimeStampToken)pkcs7).Nonce.ToString();
			} else {
				return string.Empty;
			}
		}

		/// <summary>
		/// Devuelve el nombre del generador.
		/// </summary>
		/// <returns>String</returns>
		public string GetGeneralName() {
			if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod())) {
				if (((TimeStampToken)pkcs7).Tsa != null) {
					// This joins every field of the TSA name as "name=value", separated by ", ". An
					// empty array yields an empty string, the same result as having no TSA name.
					string generalName = string.Empty;
					for (int i = 0; i < ((TimeStampToken)pkcs7).Tsa.Length; i++) {
						if (generalName != string.Empty) {
							generalName += ", ";
						}
						generalName += ((TimeStampToken)pkcs7).Tsa[i].ExtnName + "=";
						generalName += ((TimeStampToken)pkcs7).Tsa[i].ExtnValue;
					}
					return generalName;
				} else {
					return string.Empty;
				}
			} else {
				return string.Empty;
			}
		}

		/// <summary>
		/// Devuelve el número de extensiones.
		/// </summary>
		/// <returns>Entero</returns>
		public int GetNumExts() {
			if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod())) {
				if (((TimeStampToken)pkcs7).Extensions != null) {
					// A token with an empty extension array gives 0. Both "no extensions" and "not
					// decoded" give -1.
					return ((TimeStampToken)pkcs7).Extensions.Length;
				} else {
					return -1;
				}
			} else {
				return -1;
			}
		}

		/// <summary>
		/// Devuelve el OID de la extensión del soporte.
		/// </summary>
		/// <param name="index">Indice de la extensión a recoger</param>
		/// <returns>String</returns>
		public string GetExtOID(int index) {
			// The index is checked before decoding is confirmed, and the check reads pkcs7
			// directly.
			if (VerifyIndexExtTst(index)) {
				if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod())) {
					return ((TimeStampToken)pkcs7).Extensions[index].ExtnID;
				} else {
					return string.Empty;
				}
			} else {
				return string.Empty;
			}
		}

		/// <summary>
		/// Devuelve el nombre de la extensión del soporte.
		/// </summary>
		/// <param name="index">Indice de la extensión a recoger</param>
		/// <returns>String</returns>
		public string GetExtName(int index) {
			if (VerifyIndexExtTst(index)) {
				if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod())) {
					return ((TimeStampToken)pkcs7).Extensions[index].ExtnName;
				} else {
					return string.Empty;
				}
			} else {
				return string.Empty;
			}
		}

		/// <summary>
		/// Devuelve la criticidad de la extensión.
		/// </summary>
		/// <param name="index">Indice de la extensión a recoger</param>
		/// <returns>Entero que será 0 si no es crítica, 1 si lo es, -1 si falla</returns>
		public int GetExtCritical(int index) {
			if (VerifyIndexExtTst(index)) {
				if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod())) {
					// As with GetOrdering, 0 and 1 give the flag, and -1 covers both a bad index
					// and an undecoded token.
					if (!((TimeStampToken)pkcs7).Extensions[index].Critical) {
						return 0;
					} else {
						return 1;
					}
				} else {
					return -1;
				}
			} else {
				return -1;
			}
		}

		/// <summary>
		/// Devuelve el valor de la extensión.
		/// </summary>
		/// <param name="index">Indice de la extensión a recoger</param>
		/// <returns>String</returns>
		public string GetExtValue(int index) {
			if (VerifyIndexExtTst(index)) {
				if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod())) {
					return ((TimeStampToken)pkcs7).Extensions[index].ExtnValue;
				} else {
					return string.Empty;
				}
			} else {
				return string.Empty;
			}
		}

		#region METODOS PRIVADOS

		/// <summary>
		/// Decodifica los datos binarios en el tipo utilizado por esta clase.
		/// </summary>
		/// <returns>Booleano</returns>
		protected override bool LoadPKCS7() {
			// This reports failure only if parsing the raw bytes into a node, or the byte-array
			// fallback, throws.
			bool done = true;
			try {
				Asn1Node auxAsn1Node;
				auxAsn1Node = new Asn1Node();
				auxAsn1Node.LoadData(binaryData);
				// If the node-based constructor fails, its exception is swallowed on purpose, so
				// the raw-byte constructor below gets a chance.
				try {
					pkcs7 = new TimeStampToken(auxAsn1Node);
				} catch {
				}
				// This fallback runs only when the node-based attempt left pkcs7 unset.
				if (pkcs7 == null) pkcs7 = new TimeStampToken(binaryData);
				WriteEventLog(GetResult(Literales._120015), MethodInfo.GetCurrentMethod());
			} catch (Exception) {
				WriteEventLog(GetResult(Literales._120016), MethodInfo.GetCurrentMethod());
				done = false;
			}
			return done;
		}

		/// <summary>
		/// Verifica un índice de una extensión del soporte.
		/// </summary>
		/// <param name="index">Indice a verificar</param>
		/// <returns>Booleano</returns>
		private bool VerifyIndexExtTst(int index) {
			if (pkcs7 == null) return false;
			if (((TimeStampToken)pkcs7).Extensions == null) return false;
			int totalExts = ((TimeStampToken)pkcs7).Extensions.Length;
			// This accepts 0 to totalExts - 1. With 3 extensions, indexes 0, 1 and 2 pass, and -1
			// or 3 are logged and rejected.
			if (index + 1 < 1 || index + 1 > totalExts) {
				WriteEventLog(GetResult(Literales._120006(index, totalExts)), MethodInfo.GetCurrentMethod());
				return false;
			}
			return true;
		}

		#endregion METODOS PRIVADOS
	}
}
