/*
 * Exposes a fixed set of named strings stored in an embedded resource set, read through one lazily
 * built ResourceManager shared by the whole class. Each static string property passes its own name
 * as the key to GetString, together with the optional Culture override, so callers get the text
 * stored under that name for the chosen culture. The manager is created on the first read of any
 * string property or of ResourceManager itself. Culture can be set before or between reads to
 * change which localized set later lookups use. The class has no per-instance state; everything it
 * uses lives in the two static fields.
 */
namespace com.renterix.security {
    /// <summary>
    /// DebuggerNonUserCode makes a debugger running with Just My Code treat these members as
    /// non-user code, so stepping into a property goes over the resource lookup.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class OIDS {
        /// <summary>
        /// Cached manager that stays null until the ResourceManager getter first runs; after that,
        /// the same instance serves all lookups for the life of the process.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Culture override passed to every GetString call. It is null by default, and then
        /// ResourceManager resolves the lookup against the current thread's UI culture. Because it
        /// is static, a value set here applies to all threads and all callers.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        /// <summary>
        /// Constructing an instance adds nothing beyond the static members, since the class
        /// declares no instance fields; callers can read the properties without creating an OIDS.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public OIDS() {
        }
        /// <summary>
        /// Manager used by all the string properties. Reading it forces creation, so callers can
        /// also use it to call GetString with a key that has no property here, or to call GetObject
        /// or GetResourceSet.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                // ReferenceEquals compares against null directly, so the check does not depend on
                // any overloaded equality operator. After the first pass the branch is skipped and
                // the cached manager is returned.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name is the manifest resource name looked up in the assembly that
                    // defines OIDS, and it differs from the class's own namespace by an extra Asn1
                    // segment. If the embedded resource is renamed or moved, construction still
                    // succeeds, but the first GetString call throws
                    // MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("com.renterix.security.Asn1.OIDS", typeof(OIDS).Assembly);
                    // Assigned through a local, so the field only ever holds a fully constructed
                    // manager.
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        /// <summary>
        /// Setting Culture to, for example, an es-ES CultureInfo makes later lookups try that
        /// culture's satellite resources first and fall back to the neutral resources for keys they
        /// lack. Setting it back to null returns to the thread's UI culture.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            // The value is stored as given, with no validation. It takes effect on the next
            // property read and does not change strings already returned.
            set {
                resourceCulture = value;
            }
        }
        /// <summary>
        /// Lookup is by exact key, and the property name matches the string literal. Renaming the
        /// property alone keeps the lookup working, but changing the literal to a key absent from
        /// the resources makes the getter return null rather than throw.
        /// </summary>
        public static string ABOGACIA1 {
            get {
                // The getter runs a fresh GetString on every read. ResourceManager caches the
                // loaded resource set per culture, so repeated reads do not reload the data, but
                // callers that need a stable value across a Culture change should keep the
                // returned string.
                return ResourceManager.GetString("ABOGACIA1", resourceCulture);
            }
        }
        /// <summary>
        /// ABOGACIA1 and ABOGACIA2 are separate keys. The numeric suffix is only part of the name,
        /// and nothing in this class links, orders or counts the entries of a group.
        /// </summary>
        public static string ABOGACIA2 {
            get {
                return ResourceManager.GetString("ABOGACIA2", resourceCulture);
            }
        }
        /// <summary>
        /// The ACCV group has three keys, ACCV1 to ACCV3, and each is read on its own under the
        /// same culture rules as the rest.
        /// </summary>
        public static string ACCV1 {
            get {
                return ResourceManager.GetString("ACCV1", resourceCulture);
            }
        }
        public static string ACCV2 {
            get {
                return ResourceManager.GetString("ACCV2", resourceCulture);
            }
        }
        public static string ACCV3 {
            get {
                return ResourceManager.GetString("ACCV3", resourceCulture);
            }
        }
        /// <summary>
        /// ANF1 and ANF2 follow the same pattern. A key missing only from a culture-specific
        /// resource file still resolves to the neutral file's value through fallback.
        /// </summary>
        public static string ANF1 {
            get {
                return ResourceManager.GetString("ANF1", resourceCulture);
            }
        }
        public static string ANF2 {
            get {
                return ResourceManager.GetString("ANF2", resourceCulture);
            }
        }
        /// <summary>
        /// Keys in this group run from CAMARACOMERCIO2 to CAMARACOMERCIO11. The two-digit keys come
        /// first because members are listed in text order, where "10" sorts before "2"; lookup does
        /// not depend on this order.
        /// </summary>
        public static string CAMARACOMERCIO10 {
            get {
                return ResourceManager.GetString("CAMARACOMERCIO10", resourceCulture);
            }
        }
        public static string CAMARACOMERCIO11 {
            get {
                return ResourceManager.GetString("CAMARACOMERCIO11", resourceCulture);
            }
        }
        public static string CAMARACOMERCIO2 {
            get {
                return ResourceManager.GetString("CAMARACOMERCIO2", resourceCulture);
            }
        }
        public static string CAMARACOMERCIO3 {
            get {
                return ResourceManager.GetString("CAMARACOMERCIO3", resourceCulture);
            }
        }
        public static string CAMARACOMERCIO4 {
            get {
                return ResourceManager.GetString("CAMARACOMERCIO4", resourceCulture);
            }
        }
        public static string CAMARACOMERCIO5 {
            get {
                return ResourceManager.GetString("CAMARACOMERCIO5", resourceCulture);
            }
        }
        public static string CAMARACOMERCIO6 {
            get {
                return ResourceManager.GetString("CAMARACOMERCIO6", resourceCulture);
            }
        }
        public static string CAMARACOMERCIO7 {
            get {
                return ResourceManager.GetString("CAMARACOMERCIO7", resourceCulture);
            }
        }
        public static string CAMARACOMERCIO8 {
            get {
                return ResourceManager.GetString("CAMARACOMERCIO8", resourceCulture);
            }
        }
        public static string CAMARACOMERCIO9 {
            get {
                return ResourceManager.GetString("CAMARACOMERCIO9", resourceCulture);
            }
        }
        /// <summary>
        /// CASAMONEDA1 is the only key with this prefix.
        /// </summary>
        public static string CASAMONEDA1 {
            get {
                return ResourceManager.GetString("CASAMONEDA1", resourceCulture);
            }
        }
        /// <summary>
        /// The CATCERT group is the largest, with keys CATCERT1 to CATCERT81 listed in text order,
        /// so CATCERT1 is followed by CATCERT10 through CATCERT19 before CATCERT2 appears.
        /// </summary>
        public static string CATCERT1 {
            get {
                return ResourceManager.GetString("CATCERT1", resourceCulture);
            }
        }
        public static string CATCERT10 {
            get {
                return ResourceManager.GetString("CATCERT10", resourceCulture);
            }
        }
        public static string CATCERT11 {
            get {
                return ResourceManager.GetString("CATCERT11", resourceCulture);
            }
        }
        public static string CATCERT12 {
            get {
                return ResourceManager.GetString("CATCERT12", resourceCulture);
            }
        }
        public static string CATCERT13 {
            get {
                return ResourceManager.GetString("CATCERT13", resourceCulture);
            }
        }
        public static string CATCERT14 {
            get {
                return ResourceManager.GetString("CATCERT14", resourceCulture);
            }
        }
        public static string CATCERT15 {
            get {
                return ResourceManager.GetString("CATCERT15", resourceCulture);
            }
        }
        public static string CATCERT16 {
            get {
                return ResourceManager.GetString("CATCERT16", resourceCulture);
            }
        }
        public static string CATCERT17 {
            get {
                return ResourceManager.GetString("CATCERT17", resourceCulture);
            }
        }
        public static string CATCERT18 {
            get {
                return ResourceManager.GetString("CATCERT18", resourceCulture);
            }
        }
        public static string CATCERT19 {
            get {
                return ResourceManager.GetString("CATCERT19", resourceCulture);
            }
        }
        /// <summary>
        /// CATCERT2 starts the next text-ordered run: it is followed by CATCERT20 to CATCERT29,
        /// then CATCERT3 and its tens, and so on. To find CATCERTn, look after the single-digit key
        /// that shares n's first digit.
        /// </summary>
        public static string CATCERT2 {
            get {
                return ResourceManager.GetString("CATCERT2", resourceCulture);
            }
        }
        public static string CATCERT20 {
            get {
                return ResourceManager.GetString("CATCERT20", resourceCulture);
            }
        }
        public static string CATCERT21 {
            get {
                return ResourceManager.GetString("CATCERT21", resourceCulture);
            }
        }
        public static string CATCERT22 {
            get {
                return ResourceManager.GetString("CATCERT22", resourceCulture);
            }
        }
        public static string CATCERT23 {
            get {
                return ResourceManager.GetString("CATCERT23", resourceCulture);
            }
        }
        public static string CATCERT24 {
            get {
                return ResourceManager.GetString("CATCERT24", resourceCulture);
            }
        }
        public static string CATCERT25 {
            get {
                return ResourceManager.GetString("CATCERT25", resourceCulture);
            }
        }
        public static string CATCERT26 {
            get {
                return ResourceManager.GetString("CATCERT26", resourceCulture);
            }
        }
        public static string CATCERT27 {
            get {
                return ResourceManager.GetString("CATCERT27", resourceCulture);
            }
        }
        public static string CATCERT28 {
            get {
                return ResourceManager.GetString("CATCERT28", resourceCulture);
            }
        }
        public static string CATCERT29 {
            get {
                return ResourceManager.GetString("CATCERT29", resourceCulture);
            }
        }
        public static string CATCERT3 {
            get {
                return ResourceManager.GetString("CATCERT3", resourceCulture);
            }
        }
        public static string CATCERT30 {
            get {
                return ResourceManager.GetString("CATCERT30", resourceCulture);
            }
        }
        public static string CATCERT31 {
            get {
                return ResourceManager.GetString("CATCERT31", resourceCulture);
            }
        }
        public static string CATCERT32 {
            get {
                return ResourceManager.GetString("CATCERT32", resourceCulture);
            }
        }
        public static string CATCERT33 {
            get {
                return ResourceManager.GetString("CATCERT33", resourceCulture);
            }
        }
        public static string CATCERT34 {
            get {
                return ResourceManager.GetString("CATCERT34", resourceCulture);
            }
        }
        public static string CATCERT35 {
            get {
                return ResourceManager.GetString("CATCERT35", resourceCulture);
            }
        }
        public static string CATCERT36 {
            get {
                return ResourceManager.GetString("CATCERT36", resourceCulture);
            }
        }
        public static string CATCERT37 {
            get {
                return ResourceManager.GetString("CATCERT37", resourceCulture);
            }
        }
        public static string CATCERT38 {
            get {
                return ResourceManager.GetString("CATCERT38", resourceCulture);
            }
        }
        public static string CATCERT39 {
            get {
                return ResourceManager.GetString("CATCERT39", resourceCulture);
            }
        }
        public static string CATCERT4 {
            get {
                return ResourceManager.GetString("CATCERT4", resourceCulture);
            }
        }
        public static string CATCERT40 {
            get {
                return ResourceManager.GetString("CATCERT40", resourceCulture);
            }
        }
        public static string CATCERT41 {
            get {
                return ResourceManager.GetString("CATCERT41", resourceCulture);
            }
        }
        public static string CATCERT42 {
            get {
                return ResourceManager.GetString("CATCERT42", resourceCulture);
            }
        }
        public static string CATCERT43 {
            get {
                return ResourceManager.GetString("CATCERT43", resourceCulture);
            }
        }
        public static string CATCERT44 {
            get {
                return ResourceManager.GetString("CATCERT44", resourceCulture);
            }
        }
        public static string CATCERT45 {
            get {
                return ResourceManager.GetString("CATCERT45", resourceCulture);
            }
        }
        public static string CATCERT46 {
            get {
                return ResourceManager.GetString("CATCERT46", resourceCulture);
            }
        }
        public static string CATCERT47 {
            get {
                return ResourceManager.GetString("CATCERT47", resourceCulture);
            }
        }
        public static string CATCERT48 {
            get {
                return ResourceManager.GetString("CATCERT48", resourceCulture);
            }
        }
        public static string CATCERT49 {
            get {
                return ResourceManager.GetString("CATCERT49", resourceCulture);
            }
        }
        public static string CATCERT5 {
            get {
                return ResourceManager.GetString("CATCERT5", resourceCulture);
            }
        }
        public static string CATCERT50 {
            get {
                return ResourceManager.GetString("CATCERT50", resourceCulture);
            }
        }
        public static string CATCERT51 {
            get {
                return ResourceManager.GetString("CATCERT51", resourceCulture);
            }
        }
        public static string CATCERT52 {
            get {
                return ResourceManager.GetString("CATCERT52", resourceCulture);
            }
        }
        public static string CATCERT53 {
            get {
                return ResourceManager.GetString("CATCERT53", resourceCulture);
            }
        }
        public static string CATCERT54 {
            get {
                return ResourceManager.GetString("CATCERT54", resourceCulture);
            }
        }
        public static string CATCERT55 {
            get {
                return ResourceManager.GetString("CATCERT55", resourceCulture);
            }
        }
        public static string CATCERT56 {
            get {
                return ResourceManager.GetString("CATCERT56", resourceCulture);
            }
        }
        public static string CATCERT57 {
            get {
                return ResourceManager.GetString("CATCERT57", resourceCulture);
            }
        }
        public static string CATCERT58 {
            get {
                return ResourceManager.GetString("CATCERT58", resourceCulture);
            }
        }
        public static string CATCERT59 {
            get {
                return ResourceManager.GetString("CATCERT59", resourceCulture);
            }
        }
        /// <summary>
        /// CATCERT6 precedes CATCERT60 to CATCERT69, and the same pattern continues through
        /// CATCERT7 and CATCERT8, whose run holds only CATCERT80 and CATCERT81.
        /// </summary>
        public static string CATCERT6 {
            get {
                return ResourceManager.GetString("CATCERT6", resourceCulture);
            }
        }
        public static string CATCERT60 {
            get {
                return ResourceManager.GetString("CATCERT60", resourceCulture);
            }
        }
        public static string CATCERT61 {
            get {
                return ResourceManager.GetString("CATCERT61", resourceCulture);
            }
        }
        public static string CATCERT62 {
            get {
                return ResourceManager.GetString("CATCERT62", resourceCulture);
            }
        }
        public static string CATCERT63 {
            get {
                return ResourceManager.GetString("CATCERT63", resourceCulture);
            }
        }
        public static string CATCERT64 {
            get {
                return ResourceManager.GetString("CATCERT64", resourceCulture);
            }
        }
        public static string CATCERT65 {
            get {
                return ResourceManager.GetString("CATCERT65", resourceCulture);
            }
        }
        public static string CATCERT66 {
            get {
                return ResourceManager.GetString("CATCERT66", resourceCulture);
            }
        }
        public static string CATCERT67 {
            get {
                return ResourceManager.GetString("CATCERT67", resourceCulture);
            }
        }
        public static string CATCERT68 {
            get {
                return ResourceManager.GetString("CATCERT68", resourceCulture);
            }
        }
        public static string CATCERT69 {
            get {
                return ResourceManager.GetString("CATCERT69", resourceCulture);
            }
        }
        public static string CATCERT7 {
            get {
                return ResourceManager.GetString("CATCERT7", resourceCulture);
            }
        }
        public static string CATCERT70 {
            get {
                return ResourceManager.GetString("CATCERT70", resourceCulture);
            }
        }
        public static string CATCERT71 {
            get {
                return ResourceManager.GetString("CATCERT71", resourceCulture);
            }
        }
        public static string CATCERT72 {
            get {
                return ResourceManager.GetString("CATCERT72", resourceCulture);
            }
        }
        public static string CATCERT73 {
            get {
                return ResourceManager.GetString("CATCERT73", resourceCulture);
            }
        }
        public static string CATCERT74 {
            get {
                return ResourceManager.GetString("CATCERT74", resourceCulture);
            }
        }
        public static string CATCERT75 {
            get {
                return ResourceManager.GetString("CATCERT75", resourceCulture);
            }
        }
        public static string CATCERT76 {
            get {
                return ResourceManager.GetString("CATCERT76", resourceCulture);
            }
        }
        public static string CATCERT77 {
            get {
                return ResourceManager.GetString("CATCERT77", resourceCulture);
            }
        }
        public static string CATCERT78 {
            get {
                return ResourceManager.GetString("CATCERT78", resourceCulture);
            }
        }
        public static string CATCERT79 {
            get {
                return ResourceManager.GetString("CATCERT79", resourceCulture);
            }
        }
        public static string CATCERT8 {
            get {
                return ResourceManager.GetString("CATCERT8", resourceCulture);
            }
        }
        public static string CATCERT80 {
            get {
                return ResourceManager.GetString("CATCERT80", resourceCulture);
            }
        }
        public static string CATCERT81 {
            get {
                return ResourceManager.GetString("CATCERT81", resourceCulture);
            }
        }
        /// <summary>
        /// CATCERT9 ends the CATCERT group and has no two-digit followers, because the keys stop at
        /// 81.
        /// </summary>
        public static string CATCERT9 {
            get {
                return ResourceManager.GetString("CATCERT9", resourceCulture);
            }
        }
        /// <summary>
        /// RENTERIX1 to RENTERIX7 come after the CATCERT group and before FP, so the listing as a
        /// whole is not in text order; only the numbering inside a group follows it.
        /// </summary>
        public static string RENTERIX1 {
            get {
                return ResourceManager.GetString("RENTERIX1", resourceCulture);
            }
        }
        public static string RENTERIX2 {
            get {
                return ResourceManager.GetString("RENTERIX2", resourceCulture);
            }
        }
        public static string RENTERIX3 {
            get {
                return ResourceManager.GetString("RENTERIX3", resourceCulture);
            }
        }
        public static string RENTERIX4 {
            get {
                return ResourceManager.GetString("RENTERIX4", resourceCulture);
            }
        }
        public static string RENTERIX5 {
            get {
                return ResourceManager.GetString("RENTERIX5", resourceCulture);
            }
        }
        public static string RENTERIX6 {
            get {
                return ResourceManager.GetString("RENTERIX6", resourceCulture);
            }
        }
        public static string RENTERIX7 {
            get {
                return ResourceManager.GetString("RENTERIX7", resourceCulture);
            }
        }
        /// <summary>
        /// FP1 to FP5 read from the same shared manager and Culture. A null from any of them means
        /// the key is absent from every resource set the lookup reached, including the neutral one.
        /// </summary>
        public static string FP1 {
            get {
                return ResourceManager.GetString("FP1", resourceCulture);
            }
        }
        public static string FP2 {
            get {
                return ResourceManager.GetString("FP2", resourceCulture);
            }
        }
        public static string FP3 {
            get {
                return ResourceManager.GetString("FP3", resourceCulture);
            }
        }
        public static string FP4 {
            get {
                return ResourceManager.GetString("FP4", resourceCulture);
            }
        }
        public static string FP5 {
            get {
                return ResourceManager.GetString("FP5", resourceCulture);
            }
        }
        /// <summary>
        /// NOTARIAL1 to NOTARIAL4 behave like the other keys. The properties are read-only, so
        /// changing a value means editing the resource file, not this class.
        /// </summary>
        public static string NOTARIAL1 {
            get {
                return ResourceManager.GetString("NOTARIAL1", resourceCulture);
            }
        }
        public static string NOTARIAL2 {
            get {
                return ResourceManager.GetString("NOTARIAL2", resourceCulture);
            }
        }
        public static string NOTARIAL3 {
            get {
                return ResourceManager.GetString("NOTARIAL3", resourceCulture);
            }
        }
        public static string NOTARIAL4 {
            get {
                return ResourceManager.GetString("NOTARIAL4", resourceCulture);
            }
        }
        /// <summary>
        /// POLICIA1 and POLICIA2 close the list. Adding a key needs both a new resource entry and a
        /// property whose literal matches that entry's name exactly, because GetString matches
        /// names case-sensitively by default.
        /// </summary>
        public static string POLICIA1 {
            get {
                return ResourceManager.GetString("POLICIA1", resourceCulture);
            }
        }
        public static string POLICIA2 {
            get {
                return ResourceManager.GetString("POLICIA2", resourceCulture);
            }
        }
    }
}
