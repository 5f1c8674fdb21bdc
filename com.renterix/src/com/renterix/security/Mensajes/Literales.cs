/*
 * Returns localized message texts stored as embedded resources under the Literales type, looked up
 * by string keys. The nested Keys class holds the key constants, the shared culture setting and
 * the one ResourceManager, and every message property and method of the outer class ends in a call
 * to Keys.GetString. Properties return the stored text unchanged. Methods wrap their arguments in
 * an array in parameter order and send it through string.Format, so each argument fills the
 * positional placeholder with the same index. The only mutable state is the static culture field:
 * both Culture properties read and write it, so a change made through either one affects every
 * later lookup in the process.
 */
using System;

namespace com.renterix.security.Mensajes
{
	/// <summary>
	/// Has no instance members, so all use goes through static members. Its Type object also serves
	/// as the resource anchor: the ResourceManager in Keys is built from typeof(Literales), so the
	/// resources must be embedded under this class's full name in its assembly, with satellite
	/// assemblies for other cultures. Moving the class to another namespace or renaming it changes
	/// the resource name searched for, and lookups fail unless the resource names are changed to
	/// match.
	/// </summary>
	public class Literales
	{
		/// <summary>
		/// Holds the lookup machinery that the outer class delegates to: the key names, the culture
		/// to look up in, and the ResourceManager. Its GetString overloads are public, so callers
		/// can fetch a message by key without a generated accessor. They can pass either a constant
		/// from here or any other string, and a name with no matching resource gets whatever
		/// ResourceManager returns for a missing key.
		/// </summary>
		public class Keys
		{
			/// <summary>
			/// Each constant's value is the same text as its identifier, so Keys._000001 and the
			/// literal "_000001" used by the accessors below name the same resource entry. Because
			/// these are const fields, their values are copied into any assembly that references
			/// them at compile time, so changing a value here only reaches other assemblies after
			/// they are rebuilt. The accessors below pass string literals rather than these
			/// constants, so editing a constant does not change what they look up.
			/// </summary>
			public const string _000001 = "_000001";
			public const string _000002 = "_000002";
			public const string _000003 = "_000003";
			/// <summary>
			/// Keys from here through _100063 form the 100 range. Their accessor methods take
			/// values such as serial numbers, flags, content paths, common names, algorithm names,
			/// hash values with lengths, signed and input XML paths, node names and NTP server
			/// names, often with a trailing Error argument. The keys whose resource text needs no
			/// arguments are exposed as properties further down.
			/// </summary>
			public const string _100001 = "_100001";
			public const string _100002 = "_100002";
			public const string _100003 = "_100003";
			public const string _100004 = "_100004";
			public const string _100005 = "_100005";
			public const string _100006 = "_100006";
			public const string _100007 = "_100007";
			public const string _100008 = "_100008";
			public const string _100009 = "_100009";
			public const string _100010 = "_100010";
			public const string _100011 = "_100011";
			public const string _100012 = "_100012";
			public const string _100013 = "_100013";
			public const string _100014 = "_100014";
			public const string _100015 = "_100015";
			public const string _100016 = "_100016";
			public const string _100017 = "_100017";
			public const string _100018 = "_100018";
			public const string _100019 = "_100019";
			public const string _100020 = "_100020";
			public const string _100021 = "_100021";
			public const string _100022 = "_100022";
			public const string _100023 = "_100023";
			public const string _100024 = "_100024";
			public const string _100025 = "_100025";
			public const string _100026 = "_100026";
			public const string _100027 = "_100027";
			public const string _100028 = "_100028";
			public const string _100029 = "_100029";
			public const string _100030 = "_100030";
			public const string _100031 = "_100031";
			public const string _100032 = "_100032";
			public const string _100033 = "_100033";
			public const string _100034 = "_100034";
			public const string _100035 = "_100035";
			public const string _100036 = "_100036";
			public const string _100037 = "_100037";
			public const string _100038 = "_100038";
			public const string _100039 = "_100039";
			public const string _100040 = "_100040";
			public const string _100041 = "_100041";
			public const string _100042 = "_100042";
			public const string _100043 = "_100043";
			public const string _100044 = "_100044";
			public const string _100045 = "_100045";
			public const string _100046 = "_100046";
			public const string _100047 = "_100047";
			public const string _100048 = "_100048";
			public const string _100049 = "_100049";
			public const string _100050 = "_100050";
			public const string _100051 = "_100051";
			public const string _100052 = "_100052";
			public const string _100053 = "_100053";
			public const string _100054 = "_100054";
			public const string _100055 = "_100055";
			public const string _100056 = "_100056";
			public const string _100057 = "_100057";
			public const string _100058 = "_100058";
			public const string _100059 = "_100059";
			public const string _100060 = "_100060";
			public const string _100061 = "_100061";
			public const string _100062 = "_100062";
			public const string _100063 = "_100063";
			/// <summary>
			/// The 110 range, _110001 to _110013, is reached only through methods that take a zip
			/// file name plus a file or directory name. The accessors come in pairs: one takes two
			/// arguments and the next takes the same two plus an Error value placed third.
			/// </summary>
			public const string _110001 = "_110001";
			public const string _110002 = "_110002";
			public const string _110003 = "_110003";
			public const string _110004 = "_110004";
			public const string _110005 = "_110005";
			public const string _110006 = "_110006";
			public const string _110007 = "_110007";
			public const string _110008 = "_110008";
			public const string _110009 = "_110009";
			public const string _110010 = "_110010";
			public const string _110011 = "_110011";
			public const string _110012 = "_110012";
			public const string _110013 = "_110013";
			/// <summary>
			/// The 120 range mixes argument-free properties with methods that take a content type
			/// and path, an index with a count, or a single Error value. The index-based methods
			/// order their arguments as index first and count last.
			/// </summary>
			public const string _120001 = "_120001";
			public const string _120002 = "_120002";
			public const string _120003 = "_120003";
			public const string _120004 = "_120004";
			public const string _120005 = "_120005";
			public const string _120006 = "_120006";
			public const string _120007 = "_120007";
			public const string _120008 = "_120008";
			public const string _120009 = "_120009";
			public const string _120010 = "_120010";
			public const string _120011 = "_120011";
			public const string _120012 = "_120012";
			public const string _120013 = "_120013";
			public const string _120014 = "_120014";
			public const string _120015 = "_120015";
			public const string _120016 = "_120016";
			public const string _120017 = "_120017";
			public const string _120018 = "_120018";
			public const string _120019 = "_120019";
			public const string _120020 = "_120020";
			/// <summary>
			/// The 200 range is the largest group after the 900 and 990 ranges. Its methods take
			/// verification flags, verification method names for the signature and for the
			/// timestamp, timestamp and revocation dates, OCSP response paths for the signature and
			/// the timestamp, hash values with lengths and algorithms, or a single Error value.
			/// </summary>
			public const string _200001 = "_200001";
			public const string _200002 = "_200002";
			public const string _200003 = "_200003";
			public const string _200004 = "_200004";
			public const string _200005 = "_200005";
			public const string _200006 = "_200006";
			public const string _200007 = "_200007";
			public const string _200008 = "_200008";
			public const string _200009 = "_200009";
			public const string _200010 = "_200010";
			public const string _200011 = "_200011";
			public const string _200012 = "_200012";
			public const string _200013 = "_200013";
			public const string _200014 = "_200014";
			public const string _200015 = "_200015";
			public const string _200016 = "_200016";
			public const string _200017 = "_200017";
			public const string _200018 = "_200018";
			public const string _200019 = "_200019";
			public const string _200020 = "_200020";
			public const string _200021 = "_200021";
			public const string _200022 = "_200022";
			public const string _200023 = "_200023";
			public const string _200024 = "_200024";
			public const string _200025 = "_200025";
			public const string _200026 = "_200026";
			public const string _200027 = "_200027";
			public const string _200028 = "_200028";
			public const string _200029 = "_200029";
			public const string _200030 = "_200030";
			public const string _200031 = "_200031";
			public const string _200032 = "_200032";
			public const string _200033 = "_200033";
			public const string _200034 = "_200034";
			public const string _200035 = "_200035";
			public const string _200036 = "_200036";
			public const string _200037 = "_200037";
			public const string _200038 = "_200038";
			public const string _200039 = "_200039";
			public const string _200040 = "_200040";
			public const string _200041 = "_200041";
			public const string _200042 = "_200042";
			public const string _200043 = "_200043";
			public const string _200044 = "_200044";
			public const string _200045 = "_200045";
			public const string _200046 = "_200046";
			public const string _200047 = "_200047";
			public const string _200048 = "_200048";
			public const string _200049 = "_200049";
			public const string _200050 = "_200050";
			public const string _200051 = "_200051";
			public const string _200052 = "_200052";
			public const string _200053 = "_200053";
			public const string _200054 = "_200054";
			public const string _200055 = "_200055";
			public const string _200056 = "_200056";
			public const string _200057 = "_200057";
			public const string _200058 = "_200058";
			public const string _200059 = "_200059";
			public const string _200060 = "_200060";
			public const string _200061 = "_200061";
			public const string _200062 = "_200062";
			public const string _200063 = "_200063";
			public const string _200064 = "_200064";
			public const string _200065 = "_200065";
			public const string _200066 = "_200066";
			public const string _200067 = "_200067";
			public const string _200068 = "_200068";
			public const string _200069 = "_200069";
			public const string _200070 = "_200070";
			public const string _200071 = "_200071";
			public const string _200072 = "_200072";
			/// <summary>
			/// The 300 range's methods mostly take a host and port pair, a status value, a path for
			/// a stored TSA response, or a hash with its algorithm. Host always comes before Port
			/// in their argument arrays.
			/// </summary>
			public const string _300001 = "_300001";
			public const string _300002 = "_300002";
			public const string _300003 = "_300003";
			public const string _300004 = "_300004";
			public const string _300005 = "_300005";
			public const string _300006 = "_300006";
			public const string _300007 = "_300007";
			public const string _300008 = "_300008";
			public const string _300009 = "_300009";
			public const string _300010 = "_300010";
			public const string _300011 = "_300011";
			public const string _300012 = "_300012";
			public const string _300013 = "_300013";
			public const string _300014 = "_300014";
			public const string _300015 = "_300015";
			public const string _300016 = "_300016";
			public const string _300017 = "_300017";
			public const string _300018 = "_300018";
			public const string _300019 = "_300019";
			/// <summary>
			/// The 400 range's methods take a host and port, a status, a code value, a revocation
			/// date, an OCSP response path, or the serial numbers of a checked certificate and of
			/// its issuer. In the two-certificate accessors the checked certificate's serial number
			/// goes in position zero and the issuer's in position one.
			/// </summary>
			public const string _400001 = "_400001";
			public const string _400002 = "_400002";
			public const string _400003 = "_400003";
			public const string _400004 = "_400004";
			public const string _400005 = "_400005";
			public const string _400006 = "_400006";
			public const string _400007 = "_400007";
			public const string _400008 = "_400008";
			public const string _400009 = "_400009";
			public const string _400010 = "_400010";
			public const string _400011 = "_400011";
			public const string _400012 = "_400012";
			public const string _400013 = "_400013";
			public const string _400014 = "_400014";
			public const string _400015 = "_400015";
			public const string _400016 = "_400016";
			public const string _400017 = "_400017";
			public const string _400018 = "_400018";
			public const string _400019 = "_400019";
			public const string _400020 = "_400020";
			/// <summary>
			/// The 500 range's methods each take a single value: a host, a TSA type, a URL, a flag,
			/// a hash, a serial number or an Error. The keys in this range with no arguments are
			/// exposed as properties.
			/// </summary>
			public const string _500001 = "_500001";
			public const string _500002 = "_500002";
			public const string _500003 = "_500003";
			public const string _500004 = "_500004";
			public const string _500005 = "_500005";
			public const string _500006 = "_500006";
			public const string _500007 = "_500007";
			public const string _500008 = "_500008";
			public const string _500009 = "_500009";
			public const string _500010 = "_500010";
			public const string _500011 = "_500011";
			public const string _500012 = "_500012";
			public const string _500013 = "_500013";
			public const string _500014 = "_500014";
			public const string _500015 = "_500015";
			public const string _500016 = "_500016";
			public const string _500017 = "_500017";
			public const string _500018 = "_500018";
			public const string _500019 = "_500019";
			public const string _500020 = "_500020";
			public const string _500021 = "_500021";
			public const string _500022 = "_500022";
			public const string _500023 = "_500023";
			public const string _500024 = "_500024";
			public const string _500025 = "_500025";
			/// <summary>
			/// The 600 range's methods take certificate serial numbers, subjects, validity bounds,
			/// issuer data, certificate store names with filter settings, and indexes. Several
			/// accept the same argument list while using different keys, so the key name is what
			/// selects the text.
			/// </summary>
			public const string _600001 = "_600001";
			public const string _600002 = "_600002";
			public const string _600003 = "_600003";
			public const string _600004 = "_600004";
			public const string _600005 = "_600005";
			public const string _600006 = "_600006";
			public const string _600007 = "_600007";
			public const string _600008 = "_600008";
			public const string _600009 = "_600009";
			public const string _600010 = "_600010";
			public const string _600011 = "_600011";
			public const string _600012 = "_600012";
			public const string _600013 = "_600013";
			public const string _600014 = "_600014";
			public const string _600015 = "_600015";
			public const string _600016 = "_600016";
			public const string _600017 = "_600017";
			public const string _600018 = "_600018";
			public const string _600019 = "_600019";
			public const string _600020 = "_600020";
			public const string _600021 = "_600021";
			public const string _600022 = "_600022";
			public const string _600023 = "_600023";
			public const string _600024 = "_600024";
			public const string _600025 = "_600025";
			public const string _600026 = "_600026";
			public const string _600027 = "_600027";
			public const string _600028 = "_600028";
			public const string _600029 = "_600029";
			public const string _600030 = "_600030";
			/// <summary>
			/// The 700 range's methods take a file name under the parameter Archivo, an algorithm
			/// name, an Error value, or an Error paired with a second object. _700014 and _700017
			/// through _700020 need no arguments and are exposed as properties.
			/// </summary>
			public const string _700001 = "_700001";
			public const string _700002 = "_700002";
			public const string _700003 = "_700003";
			public const string _700004 = "_700004";
			public const string _700005 = "_700005";
			public const string _700006 = "_700006";
			public const string _700007 = "_700007";
			public const string _700008 = "_700008";
			public const string _700009 = "_700009";
			public const string _700010 = "_700010";
			public const string _700011 = "_700011";
			public const string _700012 = "_700012";
			public const string _700013 = "_700013";
			public const string _700014 = "_700014";
			public const string _700015 = "_700015";
			public const string _700016 = "_700016";
			public const string _700017 = "_700017";
			public const string _700018 = "_700018";
			public const string _700019 = "_700019";
			public const string _700020 = "_700020";
			public const string _700021 = "_700021";
			public const string _700022 = "_700022";
			/// <summary>
			/// The 800 range's methods take a verification method, with or without an OCSP response
			/// path, a serial number, or an Error value.
			/// </summary>
			public const string _800001 = "_800001";
			public const string _800002 = "_800002";
			public const string _800003 = "_800003";
			public const string _800004 = "_800004";
			public const string _800005 = "_800005";
			public const string _800006 = "_800006";
			public const string _800007 = "_800007";
			public const string _800008 = "_800008";
			public const string _800009 = "_800009";
			public const string _800010 = "_800010";
			public const string _800011 = "_800011";
			public const string _800012 = "_800012";
			public const string _800013 = "_800013";
			public const string _800014 = "_800014";
			public const string _800015 = "_800015";
			/// <summary>
			/// The 900 range's methods mostly take a single Error value. The exceptions are one
			/// that takes an input file, an output folder and a flag, and two that take a value
			/// named Firmantes or Ficheros.
			/// </summary>
			public const string _900001 = "_900001";
			public const string _900002 = "_900002";
			public const string _900003 = "_900003";
			public const string _900004 = "_900004";
			public const string _900005 = "_900005";
			public const string _900006 = "_900006";
			public const string _900007 = "_900007";
			public const string _900008 = "_900008";
			public const string _900009 = "_900009";
			public const string _900010 = "_900010";
			public const string _900011 = "_900011";
			public const string _900012 = "_900012";
			public const string _900013 = "_900013";
			public const string _900014 = "_900014";
			public const string _900015 = "_900015";
			public const string _900016 = "_900016";
			public const string _900017 = "_900017";
			public const string _900018 = "_900018";
			public const string _900019 = "_900019";
			public const string _900020 = "_900020";
			public const string _900021 = "_900021";
			public const string _900022 = "_900022";
			public const string _900023 = "_900023";
			public const string _900024 = "_900024";
			public const string _900025 = "_900025";
			public const string _900026 = "_900026";
			public const string _900027 = "_900027";
			public const string _900028 = "_900028";
			public const string _900029 = "_900029";
			public const string _900030 = "_900030";
			public const string _900031 = "_900031";
			public const string _900032 = "_900032";
			public const string _900033 = "_900033";
			public const string _900034 = "_900034";
			public const string _900035 = "_900035";
			public const string _900036 = "_900036";
			public const string _900037 = "_900037";
			public const string _900038 = "_900038";
			public const string _900039 = "_900039";
			public const string _900040 = "_900040";
			public const string _900041 = "_900041";
			public const string _900042 = "_900042";
			public const string _900043 = "_900043";
			public const string _900044 = "_900044";
			public const string _900045 = "_900045";
			public const string _900046 = "_900046";
			public const string _900047 = "_900047";
			public const string _900048 = "_900048";
			public const string _900049 = "_900049";
			public const string _900050 = "_900050";
			public const string _900051 = "_900051";
			public const string _900052 = "_900052";
			public const string _900053 = "_900053";
			public const string _900054 = "_900054";
			public const string _900055 = "_900055";
			public const string _900056 = "_900056";
			public const string _900057 = "_900057";
			public const string _900058 = "_900058";
			public const string _900059 = "_900059";
			public const string _900060 = "_900060";
			public const string _900061 = "_900061";
			public const string _900062 = "_900062";
			public const string _900063 = "_900063";
			public const string _900064 = "_900064";
			public const string _900065 = "_900065";
			public const string _900066 = "_900066";
			public const string _900067 = "_900067";
			public const string _900068 = "_900068";
			public const string _900069 = "_900069";
			public const string _900070 = "_900070";
			public const string _900071 = "_900071";
			/// <summary>
			/// The 990 range's methods take an Error value, except the last, which takes a value
			/// named TimeStampLineLog. Most keys here are exposed as argument-free properties.
			/// </summary>
			public const string _990001 = "_990001";
			public const string _990002 = "_990002";
			public const string _990003 = "_990003";
			public const string _990004 = "_990004";
			public const string _990005 = "_990005";
			public const string _990006 = "_990006";
			public const string _990007 = "_990007";
			public const string _990008 = "_990008";
			public const string _990009 = "_990009";
			public const string _990010 = "_990010";
			public const string _990011 = "_990011";
			public const string _990012 = "_990012";
			public const string _990013 = "_990013";
			public const string _990014 = "_990014";
			public const string _990015 = "_990015";
			public const string _990016 = "_990016";
			public const string _990017 = "_990017";
			public const string _990018 = "_990018";
			public const string _990019 = "_990019";
			public const string _990020 = "_990020";
			public const string _990021 = "_990021";
			public const string _990022 = "_990022";
			public const string _990023 = "_990023";
			public const string _990024 = "_990024";
			public const string _990025 = "_990025";
			public const string _990026 = "_990026";
			public const string _990027 = "_990027";
			public const string _990028 = "_990028";
			public const string _990029 = "_990029";
			public const string _990030 = "_990030";
			public const string _990031 = "_990031";
			public const string _990032 = "_990032";
			public const string _990033 = "_990033";
			public const string _990034 = "_990034";
			public const string _990035 = "_990035";
			public const string _990036 = "_990036";
			public const string _990037 = "_990037";
			public const string _990038 = "_990038";
			public const string _990039 = "_990039";
			public const string _990040 = "_990040";
			public const string _990041 = "_990041";
			public const string _990042 = "_990042";
			public const string _990043 = "_990043";
			public const string _990044 = "_990044";
			public const string _990045 = "_990045";
			public const string _990046 = "_990046";
			public const string _990047 = "_990047";
			public const string _990048 = "_990048";
			public const string _990049 = "_990049";
			public const string _990050 = "_990050";
			public const string _990051 = "_990051";
			public const string _990053 = "_990053";
			public const string _990054 = "_990054";
			public const string _990055 = "_990055";
			public const string _990056 = "_990056";
			public const string _990057 = "_990057";
			public const string _990058 = "_990058";
			public const string _990059 = "_990059";
			public const string _990060 = "_990060";
			public const string _990061 = "_990061";
			public const string _990062 = "_990062";
			public const string _990063 = "_990063";
			/// <summary>
			/// Exposes the static _culture field that both GetString overloads pass to the
			/// ResourceManager. The outer Literales.Culture forwards here, so the two properties
			/// always read and write the same value.
			/// </summary>
			public static System.Globalization.CultureInfo Culture
			{
				// Returns null until a caller assigns a culture, because the field starts as null.
				get
				{
					return Literales.Keys._culture;
				}
				// Accepts any value without checking it, including null. Assigning null sends
				// later lookups back to the ResourceManager's default behaviour of using the
				// calling thread's CurrentUICulture. Because the field is static, a value set here
				// applies to every thread until it is set again.
				set
				{
					Literales.Keys._culture = value;
				}
			}
			/// <summary>
			/// Looks the key up under the shared culture and returns the stored text unchanged,
			/// with any placeholder braces left in place. When the culture is null, ResourceManager
			/// uses the thread's current UI culture. When the resource is missing for that culture,
			/// it falls back through parent cultures to the neutral resources. If no resource has
			/// the key, ResourceManager.GetString returns null and this method returns that null as
			/// is.
			/// </summary>
			public static string GetString(string key)
			{
				return Literales.Keys.resourceManager.GetString(key, Literales.Keys._culture);
			}
			/// <summary>
			/// Performs the same lookup as the one-argument overload, then fills the text's
			/// positional placeholders from args. Every generated accessor method below calls this
			/// overload and builds args in its own parameter order. Unlike the other overload, a
			/// null lookup result does not come back as null: string.Format throws
			/// ArgumentNullException on a null format.
			/// </summary>
			public static string GetString(string key, object[] args)
			{
				// This uses the same ResourceManager and culture as the one-argument overload, so
				// both overloads resolve a key to the same stored text at any given moment.
				string @string = Literales.Keys.resourceManager.GetString(key, Literales.Keys._culture);
				// Argument i replaces placeholder {i}, and string.Format renders numbers and dates
				// with the thread's CurrentCulture, not with the _culture used for the lookup. For
				// example, if a stored text were "Error: {0}" and args held one element "timeout",
				// the result would be "Error: timeout". A null element becomes an empty string,
				// extra elements are ignored, and a placeholder index at or past args.Length
				// throws FormatException.
				return string.Format(@string, args);
			}
			/// <summary>
			/// Built once when Keys is first used, from the full name and assembly of the Literales
			/// type. ResourceManager caches the resource sets it loads, so repeated lookups do not
			/// reread the embedded resources. If no neutral resources exist under that name,
			/// GetString throws MissingManifestResourceException instead of returning null.
			/// </summary>
			private static System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager(typeof(Literales));
			/// <summary>
			/// Null means no override: lookups follow the caller thread's UI culture. It is the
			/// only writable state in this file.
			/// </summary>
			private static System.Globalization.CultureInfo _culture = null;
		}
		/// <summary>
		/// Forwards both get and set to Keys.Culture, so setting the culture on either class
		/// changes lookups made through both.
		/// </summary>
		public static System.Globalization.CultureInfo Culture
		{
			get
			{
				return Literales.Keys.Culture;
			}
			set
			{
				Literales.Keys.Culture = value;
			}
		}
		/// <summary>
		/// Each argument-free message property does a new lookup on every read, so the text
		/// returned reflects the Culture value at the time of the read. If the stored text contains
		/// placeholders, they come back unfilled because this path never calls string.Format.
		/// </summary>
		public static string _000001
		{
			get
			{
				return Literales.Keys.GetString("_000001");
			}
		}
		/// <summary>
		/// Properties in the 100 range cover only keys whose text is used without arguments. The
		/// other keys in the range, such as _100002 and _100005, go through the methods further
		/// down instead.
		/// </summary>
		public static string _100001
		{
			get
			{
				return Literales.Keys.GetString("_100001");
			}
		}
		/// <summary>
		/// The getter passes a literal "_100003" rather than Keys._100003, so the property and the
		/// constant only stay linked while both spell the same text.
		/// </summary>
		public static string _100003
		{
			get
			{
				return Literales.Keys.GetString("_100003");
			}
		}
		public static string _100004
		{
			get
			{
				return Literales.Keys.GetString("_100004");
			}
		}
		public static string _100009
		{
			get
			{
				return Literales.Keys.GetString("_100009");
			}
		}
		public static string _100011
		{
			get
			{
				return Literales.Keys.GetString("_100011");
			}
		}
		public static string _100012
		{
			get
			{
				return Literales.Keys.GetString("_100012");
			}
		}
		public static string _100014
		{
			get
			{
				return Literales.Keys.GetString("_100014");
			}
		}
		public static string _100018
		{
			get
			{
				return Literales.Keys.GetString("_100018");
			}
		}
		public static string _100020
		{
			get
			{
				return Literales.Keys.GetString("_100020");
			}
		}
		public static string _100022
		{
			get
			{
				return Literales.Keys.GetString("_100022");
			}
		}
		public static string _100023
		{
			get
			{
				return Literales.Keys.GetString("_100023");
			}
		}
		public static string _100027
		{
			get
			{
				return Literales.Keys.GetString("_100027");
			}
		}
		public static string _100029
		{
			get
			{
				return Literales.Keys.GetString("_100029");
			}
		}
		public static string _100030
		{
			get
			{
				return Literales.Keys.GetString("_100030");
			}
		}
		public static string _100032
		{
			get
			{
				return Literales.Keys.GetString("_100032");
			}
		}
		public static string _100037
		{
			get
			{
				return Literales.Keys.GetString("_100037");
			}
		}
		public static string _100039
		{
			get
			{
				return Literales.Keys.GetString("_100039");
			}
		}
		public static string _100043
		{
			get
			{
				return Literales.Keys.GetString("_100043");
			}
		}
		public static string _100046
		{
			get
			{
				return Literales.Keys.GetString("_100046");
			}
		}
		public static string _100047
		{
			get
			{
				return Literales.Keys.GetString("_100047");
			}
		}
		public static string _100048
		{
			get
			{
				return Literales.Keys.GetString("_100048");
			}
		}
		public static string _100051
		{
			get
			{
				return Literales.Keys.GetString("_100051");
			}
		}
		public static string _100055
		{
			get
			{
				return Literales.Keys.GetString("_100055");
			}
		}
		public static string _100058
		{
			get
			{
				return Literales.Keys.GetString("_100058");
			}
		}
		public static string _100061
		{
			get
			{
				return Literales.Keys.GetString("_100061");
			}
		}
		public static string _100062
		{
			get
			{
				return Literales.Keys.GetString("_100062");
			}
		}
		/// <summary>
		/// The 120 range properties start here. _120001, _120004, _120007, _120008 and _120010
		/// through _120013, _120015 and _120016 through _120020 use this no-argument path.
		/// </summary>
		public static string _120001
		{
			get
			{
				return Literales.Keys.GetString("_120001");
			}
		}
		public static string _120004
		{
			get
			{
				return Literales.Keys.GetString("_120004");
			}
		}
		public static string _120007
		{
			get
			{
				return Literales.Keys.GetString("_120007");
			}
		}
		public static string _120008
		{
			get
			{
				return Literales.Keys.GetString("_120008");
			}
		}
		public static string _120010
		{
			get
			{
				return Literales.Keys.GetString("_120010");
			}
		}
		public static string _120011
		{
			get
			{
				return Literales.Keys.GetString("_120011");
			}
		}
		public static string _120012
		{
			get
			{
				return Literales.Keys.GetString("_120012");
			}
		}
		public static string _120013
		{
			get
			{
				return Literales.Keys.GetString("_120013");
			}
		}
		public static string _120015
		{
			get
			{
				return Literales.Keys.GetString("_120015");
			}
		}
		public static string _120016
		{
			get
			{
				return Literales.Keys.GetString("_120016");
			}
		}
		public static string _120017
		{
			get
			{
				return Literales.Keys.GetString("_120017");
			}
		}
		public static string _120018
		{
			get
			{
				return Literales.Keys.GetString("_120018");
			}
		}
		public static string _120019
		{
			get
			{
				return Literales.Keys.GetString("_120019");
			}
		}
		public static string _120020
		{
			get
			{
				return Literales.Keys.GetString("_120020");
			}
		}
		/// <summary>
		/// The first four 200 range keys are read as plain properties, while _200005 to _200008
		/// take arguments and appear among the methods.
		/// </summary>
		public static string _200001
		{
			get
			{
				return Literales.Keys.GetString("_200001");
			}
		}
		public static string _200002
		{
			get
			{
				return Literales.Keys.GetString("_200002");
			}
		}
		public static string _200003
		{
			get
			{
				return Literales.Keys.GetString("_200003");
			}
		}
		public static string _200004
		{
			get
			{
				return Literales.Keys.GetString("_200004");
			}
		}
		public static string _200009
		{
			get
			{
				return Literales.Keys.GetString("_200009");
			}
		}
		public static string _200010
		{
			get
			{
				return Literales.Keys.GetString("_200010");
			}
		}
		public static string _200011
		{
			get
			{
				return Literales.Keys.GetString("_200011");
			}
		}
		public static string _200012
		{
			get
			{
				return Literales.Keys.GetString("_200012");
			}
		}
		/// <summary>
		/// Like the other properties, this returns null rather than throwing when the key is
		/// missing from every culture's resources, so code that concatenates or logs the result
		/// sees an empty or null value instead of an exception.
		/// </summary>
		public static string _200020
		{
			get
			{
				return Literales.Keys.GetString("_200020");
			}
		}
		public static string _200021
		{
			get
			{
				return Literales.Keys.GetString("_200021");
			}
		}
		public static string _200023
		{
			get
			{
				return Literales.Keys.GetString("_200023");
			}
		}
		public static string _200026
		{
			get
			{
				return Literales.Keys.GetString("_200026");
			}
		}
		public static string _200028
		{
			get
			{
				return Literales.Keys.GetString("_200028");
			}
		}
		public static string _200031
		{
			get
			{
				return Literales.Keys.GetString("_200031");
			}
		}
		public static string _200032
		{
			get
			{
				return Literales.Keys.GetString("_200032");
			}
		}
		public static string _200034
		{
			get
			{
				return Literales.Keys.GetString("_200034");
			}
		}
		public static string _200035
		{
			get
			{
				return Literales.Keys.GetString("_200035");
			}
		}
		public static string _200036
		{
			get
			{
				return Literales.Keys.GetString("_200036");
			}
		}
		public static string _200037
		{
			get
			{
				return Literales.Keys.GetString("_200037");
			}
		}
		public static string _200038
		{
			get
			{
				return Literales.Keys.GetString("_200038");
			}
		}
		public static string _200040
		{
			get
			{
				return Literales.Keys.GetString("_200040");
			}
		}
		public static string _200046
		{
			get
			{
				return Literales.Keys.GetString("_200046");
			}
		}
		public static string _200047
		{
			get
			{
				return Literales.Keys.GetString("_200047");
			}
		}
		public static string _200048
		{
			get
			{
				return Literales.Keys.GetString("_200048");
			}
		}
		public static string _200049
		{
			get
			{
				return Literales.Keys.GetString("_200049");
			}
		}
		public static string _200050
		{
			get
			{
				return Literales.Keys.GetString("_200050");
			}
		}
		public static string _200051
		{
			get
			{
				return Literales.Keys.GetString("_200051");
			}
		}
		public static string _200055
		{
			get
			{
				return Literales.Keys.GetString("_200055");
			}
		}
		public static string _200056
		{
			get
			{
				return Literales.Keys.GetString("_200056");
			}
		}
		public static string _200058
		{
			get
			{
				return Literales.Keys.GetString("_200058");
			}
		}
		public static string _200061
		{
			get
			{
				return Literales.Keys.GetString("_200061");
			}
		}
		public static string _200062
		{
			get
			{
				return Literales.Keys.GetString("_200062");
			}
		}
		public static string _200064
		{
			get
			{
				return Literales.Keys.GetString("_200064");
			}
		}
		public static string _200065
		{
			get
			{
				return Literales.Keys.GetString("_200065");
			}
		}
		public static string _200066
		{
			get
			{
				return Literales.Keys.GetString("_200066");
			}
		}
		public static string _200067
		{
			get
			{
				return Literales.Keys.GetString("_200067");
			}
		}
		public static string _200070
		{
			get
			{
				return Literales.Keys.GetString("_200070");
			}
		}
		public static string _200072
		{
			get
			{
				return Literales.Keys.GetString("_200072");
			}
		}
		/// <summary>
		/// The 300 range properties cover _300001, _300004, _300006 to _300008, _300018 and
		/// _300019. The other keys in the range take host, port, status, path or hash arguments
		/// through methods.
		/// </summary>
		public static string _300001
		{
			get
			{
				return Literales.Keys.GetString("_300001");
			}
		}
		public static string _300004
		{
			get
			{
				return Literales.Keys.GetString("_300004");
			}
		}
		public static string _300006
		{
			get
			{
				return Literales.Keys.GetString("_300006");
			}
		}
		public static string _300007
		{
			get
			{
				return Literales.Keys.GetString("_300007");
			}
		}
		public static string _300008
		{
			get
			{
				return Literales.Keys.GetString("_300008");
			}
		}
		public static string _300018
		{
			get
			{
				return Literales.Keys.GetString("_300018");
			}
		}
		public static string _300019
		{
			get
			{
				return Literales.Keys.GetString("_300019");
			}
		}
		/// <summary>
		/// The 400 range properties start here. Keys in this range that report on a host and port
		/// connection are all methods.
		/// </summary>
		public static string _400001
		{
			get
			{
				return Literales.Keys.GetString("_400001");
			}
		}
		public static string _400005
		{
			get
			{
				return Literales.Keys.GetString("_400005");
			}
		}
		public static string _400006
		{
			get
			{
				return Literales.Keys.GetString("_400006");
			}
		}
		public static string _400009
		{
			get
			{
				return Literales.Keys.GetString("_400009");
			}
		}
		public static string _400011
		{
			get
			{
				return Literales.Keys.GetString("_400011");
			}
		}
		public static string _400020
		{
			get
			{
				return Literales.Keys.GetString("_400020");
			}
		}
		/// <summary>
		/// The 500 range has the most properties of the middle ranges. Its methods are limited to
		/// single-argument messages.
		/// </summary>
		public static string _500001
		{
			get
			{
				return Literales.Keys.GetString("_500001");
			}
		}
		public static string _500003
		{
			get
			{
				return Literales.Keys.GetString("_500003");
			}
		}
		public static string _500006
		{
			get
			{
				return Literales.Keys.GetString("_500006");
			}
		}
		public static string _500008
		{
			get
			{
				return Literales.Keys.GetString("_500008");
			}
		}
		public static string _500009
		{
			get
			{
				return Literales.Keys.GetString("_500009");
			}
		}
		public static string _500012
		{
			get
			{
				return Literales.Keys.GetString("_500012");
			}
		}
		public static string _500013
		{
			get
			{
				return Literales.Keys.GetString("_500013");
			}
		}
		public static string _500017
		{
			get
			{
				return Literales.Keys.GetString("_500017");
			}
		}
		public static string _500018
		{
			get
			{
				return Literales.Keys.GetString("_500018");
			}
		}
		public static string _500019
		{
			get
			{
				return Literales.Keys.GetString("_500019");
			}
		}
		public static string _500020
		{
			get
			{
				return Literales.Keys.GetString("_500020");
			}
		}
		public static string _500021
		{
			get
			{
				return Literales.Keys.GetString("_500021");
			}
		}
		public static string _500022
		{
			get
			{
				return Literales.Keys.GetString("_500022");
			}
		}
		public static string _500023
		{
			get
			{
				return Literales.Keys.GetString("_500023");
			}
		}
		public static string _500024
		{
			get
			{
				return Literales.Keys.GetString("_500024");
			}
		}
		public static string _500025
		{
			get
			{
				return Literales.Keys.GetString("_500025");
			}
		}
		/// <summary>
		/// Only _600006 and _600030 in the 600 range need no arguments. All the others are methods
		/// that take certificate or store data.
		/// </summary>
		public static string _600006
		{
			get
			{
				return Literales.Keys.GetString("_600006");
			}
		}
		public static string _600030
		{
			get
			{
				return Literales.Keys.GetString("_600030");
			}
		}
		/// <summary>
		/// The 700 range properties cover _700014 and _700017 through _700020.
		/// </summary>
		public static string _700014
		{
			get
			{
				return Literales.Keys.GetString("_700014");
			}
		}
		public static string _700017
		{
			get
			{
				return Literales.Keys.GetString("_700017");
			}
		}
		public static string _700018
		{
			get
			{
				return Literales.Keys.GetString("_700018");
			}
		}
		public static string _700019
		{
			get
			{
				return Literales.Keys.GetString("_700019");
			}
		}
		public static string _700020
		{
			get
			{
				return Literales.Keys.GetString("_700020");
			}
		}
		/// <summary>
		/// The 800 range properties start here, and they alternate with the methods, such as
		/// _800001 and _800003, that take a verification method.
		/// </summary>
		public static string _800002
		{
			get
			{
				return Literales.Keys.GetString("_800002");
			}
		}
		public static string _800004
		{
			get
			{
				return Literales.Keys.GetString("_800004");
			}
		}
		public static string _800005
		{
			get
			{
				return Literales.Keys.GetString("_800005");
			}
		}
		public static string _800008
		{
			get
			{
				return Literales.Keys.GetString("_800008");
			}
		}
		public static string _800009
		{
			get
			{
				return Literales.Keys.GetString("_800009");
			}
		}
		public static string _800010
		{
			get
			{
				return Literales.Keys.GetString("_800010");
			}
		}
		public static string _800013
		{
			get
			{
				return Literales.Keys.GetString("_800013");
			}
		}
		public static string _800015
		{
			get
			{
				return Literales.Keys.GetString("_800015");
			}
		}
		/// <summary>
		/// The 900 range properties start here. Keys in this range that are skipped here are
		/// methods, mostly taking a single Error value.
		/// </summary>
		public static string _900002
		{
			get
			{
				return Literales.Keys.GetString("_900002");
			}
		}
		public static string _900003
		{
			get
			{
				return Literales.Keys.GetString("_900003");
			}
		}
		public static string _900005
		{
			get
			{
				return Literales.Keys.GetString("_900005");
			}
		}
		public static string _900006
		{
			get
			{
				return Literales.Keys.GetString("_900006");
			}
		}
		public static string _900008
		{
			get
			{
				return Literales.Keys.GetString("_900008");
			}
		}
		public static string _900009
		{
			get
			{
				return Literales.Keys.GetString("_900009");
			}
		}
		public static string _900010
		{
			get
			{
				return Literales.Keys.GetString("_900010");
			}
		}
		public static string _900011
		{
			get
			{
				return Literales.Keys.GetString("_900011");
			}
		}
		public static string _900012
		{
			get
			{
				return Literales.Keys.GetString("_900012");
			}
		}
		public static string _900014
		{
			get
			{
				return Literales.Keys.GetString("_900014");
			}
		}
		public static string _900015
		{
			get
			{
				return Literales.Keys.GetString("_900015");
			}
		}
		public static string _900016
		{
			get
			{
				return Literales.Keys.GetString("_900016");
			}
		}
		public static string _900018
		{
			get
			{
				return Literales.Keys.GetString("_900018");
			}
		}
		public static string _900019
		{
			get
			{
				return Literales.Keys.GetString("_900019");
			}
		}
		public static string _900020
		{
			get
			{
				return Literales.Keys.GetString("_900020");
			}
		}
		public static string _900021
		{
			get
			{
				return Literales.Keys.GetString("_900021");
			}
		}
		public static string _900022
		{
			get
			{
				return Literales.Keys.GetString("_900022");
			}
		}
		public static string _900023
		{
			get
			{
				return Literales.Keys.GetString("_900023");
			}
		}
		public static string _900025
		{
			get
			{
				return Literales.Keys.GetString("_900025");
			}
		}
		public static string _900026
		{
			get
			{
				return Literales.Keys.GetString("_900026");
			}
		}
		public static string _900027
		{
			get
			{
				return Literales.Keys.GetString("_900027");
			}
		}
		public static string _900028
		{
			get
			{
				return Literales.Keys.GetString("_900028");
			}
		}
		public static string _900029
		{
			get
			{
				return Literales.Keys.GetString("_900029");
			}
		}
		public static string _900031
		{
			get
			{
				return Literales.Keys.GetString("_900031");
			}
		}
		public static string _900032
		{
			get
			{
				return Literales.Keys.GetString("_900032");
			}
		}
		public static string _900033
		{
			get
			{
				return Literales.Keys.GetString("_900033");
			}
		}
		public static string _900035
		{
			get
			{
				return Literales.Keys.GetString("_900035");
			}
		}
		public static string _900036
		{
			get
			{
				return Literales.Keys.GetString("_900036");
			}
		}
		public static string _900038
		{
			get
			{
				return Literales.Keys.GetString("_900038");
			}
		}
		public static string _900040
		{
			get
			{
				return Literales.Keys.GetString("_900040");
			}
		}
		public static string _900042
		{
			get
			{
				return Literales.Keys.GetString("_900042");
			}
		}
		public static string _900043
		{
			get
			{
				return Literales.Keys.GetString("_900043");
			}
		}
		public static string _900045
		{
			get
			{
				return Literales.Keys.GetString("_900045");
			}
		}
		public static string _900046
		{
			get
			{
				return Literales.Keys.GetString("_900046");
			}
		}
		public static string _900047
		{
			get
			{
				return Literales.Keys.GetString("_900047");
			}
		}
		public static string _900049
		{
			get
			{
				return Literales.Keys.GetString("_900049");
			}
		}
		public static string _900050
		{
			get
			{
				return Literales.Keys.GetString("_900050");
			}
		}
		/// <summary>
		/// A key can have an accessor here even where nearby numbers have none, so the presence of
		/// a key in the Keys list does not say whether it is read as a property or through a
		/// method.
		/// </summary>
		public static string _900052
		{
			get
			{
				return Literales.Keys.GetString("_900052");
			}
		}
		public static string _900054
		{
			get
			{
				return Literales.Keys.GetString("_900054");
			}
		}
		public static string _900055
		{
			get
			{
				return Literales.Keys.GetString("_900055");
			}
		}
		public static string _900057
		{
			get
			{
				return Literales.Keys.GetString("_900057");
			}
		}
		public static string _900059
		{
			get
			{
				return Literales.Keys.GetString("_900059");
			}
		}
		public static string _900060
		{
			get
			{
				return Literales.Keys.GetString("_900060");
			}
		}
		public static string _900061
		{
			get
			{
				return Literales.Keys.GetString("_900061");
			}
		}
		public static string _900063
		{
			get
			{
				return Literales.Keys.GetString("_900063");
			}
		}
		public static string _900064
		{
			get
			{
				return Literales.Keys.GetString("_900064");
			}
		}
		public static string _900065
		{
			get
			{
				return Literales.Keys.GetString("_900065");
			}
		}
		public static string _900066
		{
			get
			{
				return Literales.Keys.GetString("_900066");
			}
		}
		public static string _900068
		{
			get
			{
				return Literales.Keys.GetString("_900068");
			}
		}
		public static string _900070
		{
			get
			{
				return Literales.Keys.GetString("_900070");
			}
		}
		/// <summary>
		/// The 990 range properties start here. Its message keys appear either here or among the
		/// methods that take an Error argument near the end of the class.
		/// </summary>
		public static string _990002
		{
			get
			{
				return Literales.Keys.GetString("_990002");
			}
		}
		public static string _990004
		{
			get
			{
				return Literales.Keys.GetString("_990004");
			}
		}
		public static string _990007
		{
			get
			{
				return Literales.Keys.GetString("_990007");
			}
		}
		public static string _990008
		{
			get
			{
				return Literales.Keys.GetString("_990008");
			}
		}
		public static string _990009
		{
			get
			{
				return Literales.Keys.GetString("_990009");
			}
		}
		public static string _990010
		{
			get
			{
				return Literales.Keys.GetString("_990010");
			}
		}
		public static string _990011
		{
			get
			{
				return Literales.Keys.GetString("_990011");
			}
		}
		public static string _990012
		{
			get
			{
				return Literales.Keys.GetString("_990012");
			}
		}
		public static string _990013
		{
			get
			{
				return Literales.Keys.GetString("_990013");
			}
		}
		public static string _990014
		{
			get
			{
				return Literales.Keys.GetString("_990014");
			}
		}
		public static string _990015
		{
			get
			{
				return Literales.Keys.GetString("_990015");
			}
		}
		public static string _990016
		{
			get
			{
				return Literales.Keys.GetString("_990016");
			}
		}
		public static string _990017
		{
			get
			{
				return Literales.Keys.GetString("_990017");
			}
		}
		public static string _990018
		{
			get
			{
				return Literales.Keys.GetString("_990018");
			}
		}
		public static string _990019
		{
			get
			{
				return Literales.Keys.GetString("_990019");
			}
		}
		public static string _990020
		{
			get
			{
				return Literales.Keys.GetString("_990020");
			}
		}
		public static string _990021
		{
			get
			{
				return Literales.Keys.GetString("_990021");
			}
		}
		public static string _990022
		{
			get
			{
				return Literales.Keys.GetString("_990022");
			}
		}
		public static string _990023
		{
			get
			{
				return Literales.Keys.GetString("_990023");
			}
		}
		public static string _990024
		{
			get
			{
				return Literales.Keys.GetString("_990024");
			}
		}
		public static string _990025
		{
			get
			{
				return Literales.Keys.GetString("_990025");
			}
		}
		public static string _990026
		{
			get
			{
				return Literales.Keys.GetString("_990026");
			}
		}
		public static string _990027
		{
			get
			{
				return Literales.Keys.GetString("_990027");
			}
		}
		public static string _990028
		{
			get
			{
				return Literales.Keys.GetString("_990028");
			}
		}
		public static string _990029
		{
			get
			{
				return Literales.Keys.GetString("_990029");
			}
		}
		public static string _990030
		{
			get
			{
				return Literales.Keys.GetString("_990030");
			}
		}
		public static string _990031
		{
			get
			{
				return Literales.Keys.GetString("_990031");
			}
		}
		public static string _990032
		{
			get
			{
				return Literales.Keys.GetString("_990032");
			}
		}
		public static string _990033
		{
			get
			{
				return Literales.Keys.GetString("_990033");
			}
		}
		public static string _990034
		{
			get
			{
				return Literales.Keys.GetString("_990034");
			}
		}
		public static string _990035
		{
			get
			{
				return Literales.Keys.GetString("_990035");
			}
		}
		public static string _990036
		{
			get
			{
				return Literales.Keys.GetString("_990036");
			}
		}
		public static string _990037
		{
			get
			{
				return Literales.Keys.GetString("_990037");
			}
		}
		public static string _990038
		{
			get
			{
				return Literales.Keys.GetString("_990038");
			}
		}
		public static string _990039
		{
			get
			{
				return Literales.Keys.GetString("_990039");
			}
		}
		public static string _990040
		{
			get
			{
				return Literales.Keys.GetString("_990040");
			}
		}
		public static string _990041
		{
			get
			{
				return Literales.Keys.GetString("_990041");
			}
		}
		public static string _990042
		{
			get
			{
				return Literales.Keys.GetString("_990042");
			}
		}
		public static string _990043
		{
			get
			{
				return Literales.Keys.GetString("_990043");
			}
		}
		public static string _990044
		{
			get
			{
				return Literales.Keys.GetString("_990044");
			}
		}
		public static string _990045
		{
			get
			{
				return Literales.Keys.GetString("_990045");
			}
		}
		public static string _990046
		{
			get
			{
				return Literales.Keys.GetString("_990046");
			}
		}
		public static string _990047
		{
			get
			{
				return Literales.Keys.GetString("_990047");
			}
		}
		public static string _990048
		{
			get
			{
				return Literales.Keys.GetString("_990048");
			}
		}
		public static string _990049
		{
			get
			{
				return Literales.Keys.GetString("_990049");
			}
		}
		public static string _990051
		{
			get
			{
				return Literales.Keys.GetString("_990051");
			}
		}
		/// <summary>
		/// This property follows _990051 directly, and Keys lists no constant for the number
		/// between them.
		/// </summary>
		public static string _990053
		{
			get
			{
				return Literales.Keys.GetString("_990053");
			}
		}
		public static string _990054
		{
			get
			{
				return Literales.Keys.GetString("_990054");
			}
		}
		public static string _990056
		{
			get
			{
				return Literales.Keys.GetString("_990056");
			}
		}
		public static string _990059
		{
			get
			{
				return Literales.Keys.GetString("_990059");
			}
		}
		public static string _990060
		{
			get
			{
				return Literales.Keys.GetString("_990060");
			}
		}
		public static string _990061
		{
			get
			{
				return Literales.Keys.GetString("_990061");
			}
		}
		/// <summary>
		/// The last argument-free property. Every member after it formats arguments into the stored
		/// text.
		/// </summary>
		public static string _990063
		{
			get
			{
				return Literales.Keys.GetString("_990063");
			}
		}
		/// <summary>
		/// Each accessor method builds a new one-element or larger array per call and passes it to
		/// Keys.GetString(string, object[]). Here Error fills {0}. Because the parameter is typed
		/// object, any value can be passed, and value types are boxed and later rendered by their
		/// own formatting under the current culture.
		/// </summary>
		public static string _000002(object Error)
		{
			return Literales.Keys.GetString("_000002", new object[]
			{
				Error
			});
		}
		public static string _000003(object Error)
		{
			return Literales.Keys.GetString("_000003", new object[]
			{
				Error
			});
		}
		/// <summary>
		/// SerialNumber goes in position zero, so it replaces {0} in the stored text. Passing null
		/// yields an empty string in that spot rather than an exception.
		/// </summary>
		public static string _100002(object SerialNumber)
		{
			return Literales.Keys.GetString("_100002", new object[]
			{
				SerialNumber
			});
		}
		/// <summary>
		/// _100005, _100006 and _100007 all take one Flag argument in position zero and differ only
		/// in the key looked up, so the caller chooses the text by calling the matching method.
		/// </summary>
		public static string _100005(object Flag)
		{
			return Literales.Keys.GetString("_100005", new object[]
			{
				Flag
			});
		}
		public static string _100006(object Flag)
		{
			return Literales.Keys.GetString("_100006", new object[]
			{
				Flag
			});
		}
		public static string _100007(object Flag)
		{
			return Literales.Keys.GetString("_100007", new object[]
			{
				Flag
			});
		}
		public static string _100008(object Error)
		{
			return Literales.Keys.GetString("_100008", new object[]
			{
				Error
			});
		}
		public static string _100010(object Error)
		{
			return Literales.Keys.GetString("_100010", new object[]
			{
				Error
			});
		}
		public static string _100013(object Error)
		{
			return Literales.Keys.GetString("_100013", new object[]
			{
				Error
			});
		}
		public static string _100015(object ContentPath)
		{
			return Literales.Keys.GetString("_100015", new object[]
			{
				ContentPath
			});
		}
		/// <summary>
		/// Two arguments map by position: ContentPath to {0} and Error to {1}. Swapping them at a
		/// call site still compiles, because both are object, but it places each value in the
		/// other's spot in the message.
		/// </summary>
		public static string _100016(object ContentPath, object Error)
		{
			return Literales.Keys.GetString("_100016", new object[]
			{
				ContentPath,
				Error
			});
		}
		/// <summary>
		/// CN fills {0} and Algorithm fills {1}. For example, with a stored text of "{0} / {1}" and
		/// the arguments "A" and "SHA256", the result would be "A / SHA256".
		/// </summary>
		public static string _100017(object CN, object Algorithm)
		{
			return Literales.Keys.GetString("_100017", new object[]
			{
				CN,
				Algorithm
			});
		}
		public static string _100019(object Algoritmo)
		{
			return Literales.Keys.GetString("_100019", new object[]
			{
				Algoritmo
			});
		}
		public static string _100021(object CN)
		{
			return Literales.Keys.GetString("_100021", new object[]
			{
				CN
			});
		}
		public static string _100024(object Flag, object pathOCSPResponse)
		{
			return Literales.Keys.GetString("_100024", new object[]
			{
				Flag,
				pathOCSPResponse
			});
		}
		public static string _100025(object SerialNumber)
		{
			return Literales.Keys.GetString("_100025", new object[]
			{
				SerialNumber
			});
		}
		public static string _100026(object Algoritmo)
		{
			return Literales.Keys.GetString("_100026", new object[]
			{
				Algoritmo
			});
		}
		public static string _100028(object Error)
		{
			return Literales.Keys.GetString("_100028", new object[]
			{
				Error
			});
		}
		/// <summary>
		/// Five arguments map in order: Certificado to {0}, Algoritmo to {1}, HashDocumento to {2},
		/// Flag to {3} and PathOCSPResponse to {4}. A stored text that uses {5} or higher would
		/// throw FormatException, because the array has only five elements.
		/// </summary>
		public static string _100031(object Certificado, object Algoritmo, object HashDocumento, object Flag, object PathOCSPResponse)
		{
			return Literales.Keys.GetString("_100031", new object[]
			{
				Certificado,
				Algoritmo,
				HashDocumento,
				Flag,
				PathOCSPResponse
			});
		}
		public static string _100033(object Error)
		{
			return Literales.Keys.GetString("_100033", new object[]
			{
				Error
			});
		}
		/// <summary>
		/// HashDocumento, Longitud and Algoritmo become {0}, {1} and {2}. Any length passed as an
		/// int is boxed and rendered with the current culture's number formatting unless the
		/// placeholder specifies a format.
		/// </summary>
		public static string _100034(object HashDocumento, object Longitud, object Algoritmo)
		{
			return Literales.Keys.GetString("_100034", new object[]
			{
				HashDocumento,
				Longitud,
				Algoritmo
			});
		}
		/// <summary>
		/// The signature length is in position zero and the expected length in position one, so a
		/// stored text can place them in either order by its placeholder indexes without a change
		/// here.
		/// </summary>
		public static string _100035(object LongitudFirma, object LongitudCorrecta)
		{
			return Literales.Keys.GetString("_100035", new object[]
			{
				LongitudFirma,
				LongitudCorrecta
			});
		}
		public static string _100036(object Error)
		{
			return Literales.Keys.GetString("_100036", new object[]
			{
				Error
			});
		}
		/// <summary>
		/// Six arguments, the longest list in this class: input path {0}, signed path {1}, Signer
		/// {2}, Format {3}, Flag {4} and pathOCSPResponse {5}. The stored text need not use all of
		/// them, since string.Format ignores unused array elements.
		/// </summary>
		public static string _100038(object PathxmlFileInput, object PathxmlFileSigned, object Signer, object Format, object Flag, object pathOCSPResponse)
		{
			return Literales.Keys.GetString("_100038", new object[]
			{
				PathxmlFileInput,
				PathxmlFileSigned,
				Signer,
				Format,
				Flag,
				pathOCSPResponse
			});
		}
		public static string _100040(object Formato)
		{
			return Literales.Keys.GetString("_100040", new object[]
			{
				Formato
			});
		}
		public static string _100041(object Nodo)
		{
			return Literales.Keys.GetString("_100041", new object[]
			{
				Nodo
			});
		}
		/// <summary>
		/// Nodo fills {0} and Error fills {1}. It pairs with the one-argument _100041 just above,
		/// which takes only the node.
		/// </summary>
		public static string _100042(object Nodo, object Error)
		{
			return Literales.Keys.GetString("_100042", new object[]
			{
				Nodo,
				Error
			});
		}
		public static string _100044(object PathxmlFileSigned, object Format)
		{
			return Literales.Keys.GetString("_100044", new object[]
			{
				PathxmlFileSigned,
				Format
			});
		}
		public static string _100045(object PathxmlFileSigned, object Format, object Error)
		{
			return Literales.Keys.GetString("_100045", new object[]
			{
				PathxmlFileSigned,
				Format,
				Error
			});
		}
		public static string _100049(object Longitud)
		{
			return Literales.Keys.GetString("_100049", new object[]
			{
				Longitud
			});
		}
		public static string _100050(object Error)
		{
			return Literales.Keys.GetString("_100050", new object[]
			{
				Error
			});
		}
		public static string _100052(object Error)
		{
			return Literales.Keys.GetString("_100052", new object[]
			{
				Error
			});
		}
		public static string _100053(object Hash, object Algoritmo)
		{
			return Literales.Keys.GetString("_100053", new object[]
			{
				Hash,
				Algoritmo
			});
		}
		public static string _100054(object Error)
		{
			return Literales.Keys.GetString("_100054", new object[]
			{
				Error
			});
		}
		/// <summary>
		/// _100056 and _100057 share the Issuser and SerialNumber positions, {0} and {1}. _100057
		/// adds Algorithm as {2}, so both texts can refer to the issuer and serial number with the
		/// same placeholder indexes.
		/// </summary>
		public static string _100056(object Issuser, object SerialNumber)
		{
			return Literales.Keys.GetString("_100056", new object[]
			{
				Issuser,
				SerialNumber
			});
		}
		public static string _100057(object Issuser, object SerialNumber, object Algorithm)
		{
			return Literales.Keys.GetString("_100057", new object[]
			{
				Issuser,
				SerialNumber,
				Algorithm
			});
		}
		public static string _100059(object NTPServer)
		{
			return Literales.Keys.GetString("_100059", new object[]
			{
				NTPServer
			});
		}
		/// <summary>
		/// NTPServer is {0} and Error is {1}. The one-argument _100059 above takes only the server.
		/// </summary>
		public static string _100060(object NTPServer, object Error)
		{
			return Literales.Keys.GetString("_100060", new object[]
			{
				NTPServer,
				Error
			});
		}
		public static string _100063(object ValorNodo)
		{
			return Literales.Keys.GetString("_100063", new object[]
			{
				ValorNodo
			});
		}
		/// <summary>
		/// The 110 range methods start here, and no key in that range has a property. FileName is
		/// the only argument, so it maps to {0}.
		/// </summary>
		public static string _110001(object FileName)
		{
			return Literales.Keys.GetString("_110001", new object[]
			{
				FileName
			});
		}
		/// <summary>
		/// ZipFileName {0} and TargetDirectory {1}. The next method, _110003, keeps these two in
		/// the same positions and appends Error as {2}, so the two messages can share wording for
		/// the first two values.
		/// </summary>
		public static string _110002(object ZipFileName, object TargetDirectory)
		{
			return Literales.Keys.GetString("_110002", new object[]
			{
				ZipFileName,
				TargetDirectory
			});
		}
		public static string _110003(object ZipFileName, object TargetDirectory, object Error)
		{
			return Literales.Keys.GetString("_110003", new object[]
			{
				ZipFileName,
				TargetDirectory,
				Error
			});
		}
		public static string _110004(object ZipFileName, object SourceDirectory)
		{
			return Literales.Keys.GetString("_110004", new object[]
			{
				ZipFileName,
				SourceDirectory
			});
		}
		public static string _110005(object ZipFileName, object SourceDirectory, object Error)
		{
			return Literales.Keys.GetString("_110005", new object[]
			{
				ZipFileName,
				SourceDirectory,
				Error
			});
		}
		/// <summary>
		/// The pairs _110006/_110007, _110008/_110009 and _110010/_110011 all take ZipFileName then
		/// FileName, and the odd-numbered member of each pair adds Error third. Only the key
		/// distinguishes one pair from another.
		/// </summary>
		public static string _110006(object ZipFileName, object FileName)
		{
			return Literales.Keys.GetString("_110006", new object[]
			{
				ZipFileName,
				FileName
			});
		}
		public static string _110007(object ZipFileName, object FileName, object Error)
		{
			return Literales.Keys.GetString("_110007", new object[]
			{
				ZipFileName,
				FileName,
				Error
			});
		}
		public static string _110008(object ZipFileName, object FileName)
		{
			return Literales.Keys.GetString("_110008", new object[]
			{
				ZipFileName,
				FileName
			});
		}
		public static string _110009(object ZipFileName, object FileName, object Error)
		{
			return Literales.Keys.GetString("_110009", new object[]
			{
				ZipFileName,
				FileName,
				Error
			});
		}
		public static string _110010(object ZipFileName, object FileName)
		{
			return Literales.Keys.GetString("_110010", new object[]
			{
				ZipFileName,
				FileName
			});
		}
		public static string _110011(object ZipFileName, object FileName, object Error)
		{
			return Literales.Keys.GetString("_110011", new object[]
			{
				ZipFileName,
				FileName,
				Error
			});
		}
		public static string _110012(object ZipFileName, object DirectoryName)
		{
			return Literales.Keys.GetString("_110012", new object[]
			{
				ZipFileName,
				DirectoryName
			});
		}
		public static string _110013(object ZipFileName, object DirectoryName, object Error)
		{
			return Literales.Keys.GetString("_110013", new object[]
			{
				ZipFileName,
				DirectoryName,
				Error
			});
		}
		/// <summary>
		/// ContentType maps to {0} and Path to {1}. _120003 right after it adds Error as {2}.
		/// </summary>
		public static string _120002(object ContentType, object Path)
		{
			return Literales.Keys.GetString("_120002", new object[]
			{
				ContentType,
				Path
			});
		}
		public static string _120003(object ContentType, object Path, object Error)
		{
			return Literales.Keys.GetString("_120003", new object[]
			{
				ContentType,
				Path,
				Error
			});
		}
		public static string _120005(object Error)
		{
			return Literales.Keys.GetString("_120005", new object[]
			{
				Error
			});
		}
		/// <summary>
		/// Index is {0} and Count is {1}. Any integer values are formatted with the current
		/// culture, so digit grouping can vary by locale if the placeholder uses a numeric format.
		/// </summary>
		public static string _120006(object Index, object Count)
		{
			return Literales.Keys.GetString("_120006", new object[]
			{
				Index,
				Count
			});
		}
		public static string _120009(object Error)
		{
			return Literales.Keys.GetString("_120009", new object[]
			{
				Error
			});
		}
		/// <summary>
		/// Index {0}, Index2 {1} and Count {2}. This is the three-value form of the Index/Count
		/// message in _120006.
		/// </summary>
		public static string _120014(object Index, object Index2, object Count)
		{
			return Literales.Keys.GetString("_120014", new object[]
			{
				Index,
				Index2,
				Count
			});
		}
		/// <summary>
		/// The 200 range methods start here. Error is the only argument and maps to {0}.
		/// </summary>
		public static string _200005(object Error)
		{
			return Literales.Keys.GetString("_200005", new object[]
			{
				Error
			});
		}
		public static string _200006(object Flag)
		{
			return Literales.Keys.GetString("_200006", new object[]
			{
				Flag
			});
		}
		/// <summary>
		/// _200007, _200008 and _200014 each take FlagVerifyTS as {0}. _200006 just above takes a
		/// value named Flag instead, but the mechanism is the same.
		/// </summary>
		public static string _200007(object FlagVerifyTS)
		{
			return Literales.Keys.GetString("_200007", new object[]
			{
				FlagVerifyTS
			});
		}
		public static string _200008(object FlagVerifyTS)
		{
			return Literales.Keys.GetString("_200008", new object[]
			{
				FlagVerifyTS
			});
		}
		public static string _200013(object Error)
		{
			return Literales.Keys.GetString("_200013", new object[]
			{
				Error
			});
		}
		public static string _200014(object FlagVerifyTS)
		{
			return Literales.Keys.GetString("_200014", new object[]
			{
				FlagVerifyTS
			});
		}
		/// <summary>
		/// TimeStamp {0}, RevocationTime {1}, VerificationMethod {2}. Date values passed as
		/// DateTime are rendered by string.Format under the thread's CurrentCulture, not the lookup
		/// culture, so the language of the text and the date format can differ when the two
		/// cultures differ.
		/// </summary>
		public static string _200015(object TimeStamp, object RevocationTime, object VerificationMethod)
		{
			return Literales.Keys.GetString("_200015", new object[]
			{
				TimeStamp,
				RevocationTime,
				VerificationMethod
			});
		}
		public static string _200016(object VerificationMethod, object Error)
		{
			return Literales.Keys.GetString("_200016", new object[]
			{
				VerificationMethod,
				Error
			});
		}
		public static string _200017(object VerificationMethod)
		{
			return Literales.Keys.GetString("_200017", new object[]
			{
				VerificationMethod
			});
		}
		/// <summary>
		/// DateTimeStamp {0} and DateTimeRev {1}. _200019 below repeats these positions and adds
		/// Error as {2}.
		/// </summary>
		public static string _200018(object DateTimeStamp, object DateTimeRev)
		{
			return Literales.Keys.GetString("_200018", new object[]
			{
				DateTimeStamp,
				DateTimeRev
			});
		}
		public static string _200019(object DateTimeStamp, object DateTimeRev, object Error)
		{
			return Literales.Keys.GetString("_200019", new object[]
			{
				DateTimeStamp,
				DateTimeRev,
				Error
			});
		}
		public static string _200022(object Error)
		{
			return Literales.Keys.GetString("_200022", new object[]
			{
				Error
			});
		}
		public static string _200024(object ContentPath)
		{
			return Literales.Keys.GetString("_200024", new object[]
			{
				ContentPath
			});
		}
		public static string _200025(object ContentPath, object Error)
		{
			return Literales.Keys.GetString("_200025", new object[]
			{
				ContentPath,
				Error
			});
		}
		public static string _200027(object Error)
		{
			return Literales.Keys.GetString("_200027", new object[]
			{
				Error
			});
		}
		public static string _200029(object Error)
		{
			return Literales.Keys.GetString("_200029", new object[]
			{
				Error
			});
		}
		public static string _200030(object Error)
		{
			return Literales.Keys.GetString("_200030", new object[]
			{
				Error
			});
		}
		public static string _200033(object Error)
		{
			return Literales.Keys.GetString("_200033", new object[]
			{
				Error
			});
		}
		/// <summary>
		/// The signature verification method is {0}, the timestamp verification method {1}, the
		/// signature OCSP response path {2} and the timestamp OCSP response path {3}.
		/// </summary>
		public static string _200039(object VerificationMethod, object VerificationMethodTimeStamp, object PathOCSPResponseSign, object PathOCSPResponseTS)
		{
			return Literales.Keys.GetString("_200039", new object[]
			{
				VerificationMethod,
				VerificationMethodTimeStamp,
				PathOCSPResponseSign,
				PathOCSPResponseTS
			});
		}
		public static string _200041(object Longitud)
		{
			return Literales.Keys.GetString("_200041", new object[]
			{
				Longitud
			});
		}
		public static string _200042(object Error)
		{
			return Literales.Keys.GetString("_200042", new object[]
			{
				Error
			});
		}
		/// <summary>
		/// Algoritmo {0}, Flag {1}, VerificationMethodTimeStamp {2}, PathOCSPResponseSign {3},
		/// PathOCSPResponseTS {4}. The last three sit two places later than the matching values in
		/// _200039, so the placeholder indexes are not shared between these two texts.
		/// </summary>
		public static string _200043(object Algoritmo, object Flag, object VerificationMethodTimeStamp, object PathOCSPResponseSign, object PathOCSPResponseTS)
		{
			return Literales.Keys.GetString("_200043", new object[]
			{
				Algoritmo,
				Flag,
				VerificationMethodTimeStamp,
				PathOCSPResponseSign,
				PathOCSPResponseTS
			});
		}
		public static string _200044(object Algoritmo)
		{
			return Literales.Keys.GetString("_200044", new object[]
			{
				Algoritmo
			});
		}
		public static string _200045(object HashDocumento, object Longitud, object Algoritmo)
		{
			return Literales.Keys.GetString("_200045", new object[]
			{
				HashDocumento,
				Longitud,
				Algoritmo
			});
		}
		public static string _200052(object VerificationMethodTimeStamp)
		{
			return Literales.Keys.GetString("_200052", new object[]
			{
				VerificationMethodTimeStamp
			});
		}
		public static string _200053(object VerificationMethodTimeStamp)
		{
			return Literales.Keys.GetString("_200053", new object[]
			{
				VerificationMethodTimeStamp
			});
		}
		public static string _200054(object VerificationMethodTimeStamp)
		{
			return Literales.Keys.GetString("_200054", new object[]
			{
				VerificationMethodTimeStamp
			});
		}
		/// <summary>
		/// PathxmlFileSigned {0}, VerificationMethod {1}, VerificationMethodTimeStamp {2},
		/// PathOCSPResponseSign {3}. _200060 below drops the path and shifts the other three down
		/// to {0} through {2}.
		/// </summary>
		public static string _200057(object PathxmlFileSigned, object VerificationMethod, object VerificationMethodTimeStamp, object PathOCSPResponseSign)
		{
			return Literales.Keys.GetString("_200057", new object[]
			{
				PathxmlFileSigned,
				VerificationMethod,
				VerificationMethodTimeStamp,
				PathOCSPResponseSign
			});
		}
		public static string _200059(object VerificationMethodTimeStamp)
		{
			return Literales.Keys.GetString("_200059", new object[]
			{
				VerificationMethodTimeStamp
			});
		}
		public static string _200060(object VerificationMethod, object VerificationMethodTimeStamp, object PathOCSPResponseSign)
		{
			return Literales.Keys.GetString("_200060", new object[]
			{
				VerificationMethod,
				VerificationMethodTimeStamp,
				PathOCSPResponseSign
			});
		}
		public static string _200063(object Error)
		{
			return Literales.Keys.GetString("_200063", new object[]
			{
				Error
			});
		}
		public static string _200068(object Error)
		{
			return Literales.Keys.GetString("_200068", new object[]
			{
				Error
			});
		}
		public static string _200069(object Error)
		{
			return Literales.Keys.GetString("_200069", new object[]
			{
				Error
			});
		}
		public static string _200071(object Error)
		{
			return Literales.Keys.GetString("_200071", new object[]
			{
				Error
			});
		}
		/// <summary>
		/// The 300 range methods start here. Status fills {0}.
		/// </summary>
		public static string _300002(object Status)
		{
			return Literales.Keys.GetString("_300002", new object[]
			{
				Status
			});
		}
		/// <summary>
		/// Host fills {0} and Port fills {1}. _300011, _300012 and _300015 take the same pair in
		/// the same order, and _300016 adds Error as {2}.
		/// </summary>
		public static string _300003(object Host, object Port)
		{
			return Literales.Keys.GetString("_300003", new object[]
			{
				Host,
				Port
			});
		}
		public static string _300005(object Error)
		{
			return Literales.Keys.GetString("_300005", new object[]
			{
				Error
			});
		}
		/// <summary>
		/// LongHash {0} and Algoritmo {1}. _300017 further down takes an algorithm and a hash in
		/// the opposite order, Algoritmo {0} and Hash {1}.
		/// </summary>
		public static string _300009(object LongHash, object Algoritmo)
		{
			return Literales.Keys.GetString("_300009", new object[]
			{
				LongHash,
				Algoritmo
			});
		}
		public static string _300010(object Error)
		{
			return Literales.Keys.GetString("_300010", new object[]
			{
				Error
			});
		}
		public static string _300011(object Host, object Port)
		{
			return Literales.Keys.GetString("_300011", new object[]
			{
				Host,
				Port
			});
		}
		public static string _300012(object Host, object Port)
		{
			return Literales.Keys.GetString("_300012", new object[]
			{
				Host,
				Port
			});
		}
		public static string _300013(object PathTSAResponse)
		{
			return Literales.Keys.GetString("_300013", new object[]
			{
				PathTSAResponse
			});
		}
		public static string _300014(object PathTSAResponse, object Error)
		{
			return Literales.Keys.GetString("_300014", new object[]
			{
				PathTSAResponse,
				Error
			});
		}
		public static string _300015(object Host, object Port)
		{
			return Literales.Keys.GetString("_300015", new object[]
			{
				Host,
				Port
			});
		}
		public static string _300016(object Host, object Port, object Error)
		{
			return Literales.Keys.GetString("_300016", new object[]
			{
				Host,
				Port,
				Error
			});
		}
		public static string _300017(object Algoritmo, object Hash)
		{
			return Literales.Keys.GetString("_300017", new object[]
			{
				Algoritmo,
				Hash
			});
		}
		/// <summary>
		/// The 400 range methods start here with a single Status argument in position zero.
		/// </summary>
		public static string _400002(object Status)
		{
			return Literales.Keys.GetString("_400002", new object[]
			{
				Status
			});
		}
		public static string _400003(object Host, object Port)
		{
			return Literales.Keys.GetString("_400003", new object[]
			{
				Host,
				Port
			});
		}
		public static string _400004(object Host, object Port)
		{
			return Literales.Keys.GetString("_400004", new object[]
			{
				Host,
				Port
			});
		}
		public static string _400007(object Error)
		{
			return Literales.Keys.GetString("_400007", new object[]
			{
				Error
			});
		}
		/// <summary>
		/// Host {0}, Port {1}, Codigo {2}. A numeric code passed here is boxed and rendered with
		/// its default formatting unless the placeholder gives a format string.
		/// </summary>
		public static string _400008(object Host, object Port, object Codigo)
		{
			return Literales.Keys.GetString("_400008", new object[]
			{
				Host,
				Port,
				Codigo
			});
		}
		public static string _400010(object RevocationDate)
		{
			return Literales.Keys.GetString("_400010", new object[]
			{
				RevocationDate
			});
		}
		public static string _400012(object Host, object Port)
		{
			return Literales.Keys.GetString("_400012", new object[]
			{
				Host,
				Port
			});
		}
		public static string _400013(object Host, object Port)
		{
			return Literales.Keys.GetString("_400013", new object[]
			{
				Host,
				Port
			});
		}
		public static string _400014(object PathOCSPResponse)
		{
			return Literales.Keys.GetString("_400014", new object[]
			{
				PathOCSPResponse
			});
		}
		public static string _400015(object PathOCSPResponse, object Error)
		{
			return Literales.Keys.GetString("_400015", new object[]
			{
				PathOCSPResponse,
				Error
			});
		}
		public static string _400016(object Host, object Port)
		{
			return Literales.Keys.GetString("_400016", new object[]
			{
				Host,
				Port
			});
		}
		public static string _400017(object Host, object Port, object Error)
		{
			return Literales.Keys.GetString("_400017", new object[]
			{
				Host,
				Port,
				Error
			});
		}
		/// <summary>
		/// The checked certificate's serial number is {0} and the issuer's is {1}. _400019 just
		/// below takes the same pair in the same order under a different key.
		/// </summary>
		public static string _400018(object CertToCheckSerialNumber, object CertIssuerSerialNumber)
		{
			return Literales.Keys.GetString("_400018", new object[]
			{
				CertToCheckSerialNumber,
				CertIssuerSerialNumber
			});
		}
		public static string _400019(object CertToCheckSerialNumber, object CertIssuerSerialNumber)
		{
			return Literales.Keys.GetString("_400019", new object[]
			{
				CertToCheckSerialNumber,
				CertIssuerSerialNumber
			});
		}
		/// <summary>
		/// The 500 range methods start here. Host is the only argument, in position zero.
		/// </summary>
		public static string _500002(object Host)
		{
			return Literales.Keys.GetString("_500002", new object[]
			{
				Host
			});
		}
		public static string _500004(object Host)
		{
			return Literales.Keys.GetString("_500004", new object[]
			{
				Host
			});
		}
		public static string _500005(object TipoTSA)
		{
			return Literales.Keys.GetString("_500005", new object[]
			{
				TipoTSA
			});
		}
		public static string _500007(object Url)
		{
			return Literales.Keys.GetString("_500007", new object[]
			{
				Url
			});
		}
		public static string _500010(object Flag)
		{
			return Literales.Keys.GetString("_500010", new object[]
			{
				Flag
			});
		}
		public static string _500011(object Hash)
		{
			return Literales.Keys.GetString("_500011", new object[]
			{
				Hash
			});
		}
		public static string _500014(object SerialNumber)
		{
			return Literales.Keys.GetString("_500014", new object[]
			{
				SerialNumber
			});
		}
		public static string _500015(object SerialNumber)
		{
			return Literales.Keys.GetString("_500015", new object[]
			{
				SerialNumber
			});
		}
		public static string _500016(object Error)
		{
			return Literales.Keys.GetString("_500016", new object[]
			{
				Error
			});
		}
		/// <summary>
		/// The 600 range methods start here. SerialNumber maps to {0}, as in several other
		/// single-argument methods in this range.
		/// </summary>
		public static string _600001(object SerialNumber)
		{
			return Literales.Keys.GetString("_600001", new object[]
			{
				SerialNumber
			});
		}
		public static string _600002(object SerialNumber)
		{
			return Literales.Keys.GetString("_600002", new object[]
			{
				SerialNumber
			});
		}
		public static string _600003(object SerialNumber, object RevocationDate)
		{
			return Literales.Keys.GetString("_600003", new object[]
			{
				SerialNumber,
				RevocationDate
			});
		}
		public static string _600004(object SerialNumber)
		{
			return Literales.Keys.GetString("_600004", new object[]
			{
				SerialNumber
			});
		}
		public static string _600005(object Subject)
		{
			return Literales.Keys.GetString("_600005", new object[]
			{
				Subject
			});
		}
		public static string _600007(object Error)
		{
			return Literales.Keys.GetString("_600007", new object[]
			{
				Error
			});
		}
		/// <summary>
		/// SerialNumber {0}, NotBefore {1}, NotAfter {2}. Validity dates passed as DateTime take
		/// the current culture's date format when formatted.
		/// </summary>
		public static string _600008(object SerialNumber, object NotBefore, object NotAfter)
		{
			return Literales.Keys.GetString("_600008", new object[]
			{
				SerialNumber,
				NotBefore,
				NotAfter
			});
		}
		public static string _600009(object SerialNumber, object Error)
		{
			return Literales.Keys.GetString("_600009", new object[]
			{
				SerialNumber,
				Error
			});
		}
		public static string _600010(object SerialNumber)
		{
			return Literales.Keys.GetString("_600010", new object[]
			{
				SerialNumber
			});
		}
		public static string _600011(object SerialNumber)
		{
			return Literales.Keys.GetString("_600011", new object[]
			{
				SerialNumber
			});
		}
		/// <summary>
		/// Store {0}, Filter {1}, FilterHasPrivateKey {2}. A bool passed as the third argument
		/// renders as True or False. _600013 takes the same three values under its own key, and
		/// _600014 appends InstalledCert as {3}.
		/// </summary>
		public static string _600012(object Store, object Filter, object FilterHasPrivateKey)
		{
			return Literales.Keys.GetString("_600012", new object[]
			{
				Store,
				Filter,
				FilterHasPrivateKey
			});
		}
		public static string _600013(object Store, object Filter, object FilterHasPrivateKey)
		{
			return Literales.Keys.GetString("_600013", new object[]
			{
				Store,
				Filter,
				FilterHasPrivateKey
			});
		}
		public static string _600014(object Store, object Filter, object FilterHasPrivateKey, object InstalledCert)
		{
			return Literales.Keys.GetString("_600014", new object[]
			{
				Store,
				Filter,
				FilterHasPrivateKey,
				InstalledCert
			});
		}
		/// <summary>
		/// Store {0}, Filter {1}, Index {2}. Note that Index sits in position two here but in
		/// position zero in _600016 below.
		/// </summary>
		public static string _600015(object Store, object Filter, object Index)
		{
			return Literales.Keys.GetString("_600015", new object[]
			{
				Store,
				Filter,
				Index
			});
		}
		public static string _600016(object Index)
		{
			return Literales.Keys.GetString("_600016", new object[]
			{
				Index
			});
		}
		public static string _600017(object Subject)
		{
			return Literales.Keys.GetString("_600017", new object[]
			{
				Subject
			});
		}
		public static string _600018(object Store)
		{
			return Literales.Keys.GetString("_600018", new object[]
			{
				Store
			});
		}
		public static string _600019(object Store, object Error)
		{
			return Literales.Keys.GetString("_600019", new object[]
			{
				Store,
				Error
			});
		}
		public static string _600020(object Store)
		{
			return Literales.Keys.GetString("_600020", new object[]
			{
				Store
			});
		}
		public static string _600021(object SerialNumber)
		{
			return Literales.Keys.GetString("_600021", new object[]
			{
				SerialNumber
			});
		}
		public static string _600022(object SerialNumber, object Error)
		{
			return Literales.Keys.GetString("_600022", new object[]
			{
				SerialNumber,
				Error
			});
		}
		public static string _600023(object SerialNumber)
		{
			return Literales.Keys.GetString("_600023", new object[]
			{
				SerialNumber
			});
		}
		/// <summary>
		/// SerialNumber {0}, SerialNumberEmisor {1}, Emisor {2}. The issuer's serial number comes
		/// before the issuer value itself.
		/// </summary>
		public static string _600024(object SerialNumber, object SerialNumberEmisor, object Emisor)
		{
			return Literales.Keys.GetString("_600024", new object[]
			{
				SerialNumber,
				SerialNumberEmisor,
				Emisor
			});
		}
		/// <summary>
		/// Issuser {0}, SerialNumber {1}, Error {2}. _600026 below uses the same first two
		/// positions without an error.
		/// </summary>
		public static string _600025(object Issuser, object SerialNumber, object Error)
		{
			return Literales.Keys.GetString("_600025", new object[]
			{
				Issuser,
				SerialNumber,
				Error
			});
		}
		public static string _600026(object Issuser, object SerialNumber)
		{
			return Literales.Keys.GetString("_600026", new object[]
			{
				Issuser,
				SerialNumber
			});
		}
		public static string _600027(object SerialNumber)
		{
			return Literales.Keys.GetString("_600027", new object[]
			{
				SerialNumber
			});
		}
		public static string _600028(object SerialNumber)
		{
			return Literales.Keys.GetString("_600028", new object[]
			{
				SerialNumber
			});
		}
		public static string _600029(object SerialNumber)
		{
			return Literales.Keys.GetString("_600029", new object[]
			{
				SerialNumber
			});
		}
		/// <summary>
		/// The 700 range methods start here. Archivo maps to {0}, and _700002 adds Error as {1}.
		/// </summary>
		public static string _700001(object Archivo)
		{
			return Literales.Keys.GetString("_700001", new object[]
			{
				Archivo
			});
		}
		public static string _700002(object Archivo, object Error)
		{
			return Literales.Keys.GetString("_700002", new object[]
			{
				Archivo,
				Error
			});
		}
		public static string _700003(object Archivo)
		{
			return Literales.Keys.GetString("_700003", new object[]
			{
				Archivo
			});
		}
		public static string _700004(object Algoritmo)
		{
			return Literales.Keys.GetString("_700004", new object[]
			{
				Algoritmo
			});
		}
		public static string _700005(object Algoritmo)
		{
			return Literales.Keys.GetString("_700005", new object[]
			{
				Algoritmo
			});
		}
		public static string _700006(object Algoritmo, object Error)
		{
			return Literales.Keys.GetString("_700006", new object[]
			{
				Algoritmo,
				Error
			});
		}
		public static string _700007(object Algoritmo)
		{
			return Literales.Keys.GetString("_700007", new object[]
			{
				Algoritmo
			});
		}
		public static string _700008(object Error)
		{
			return Literales.Keys.GetString("_700008", new object[]
			{
				Error
			});
		}
		public static string _700009(object Error)
		{
			return Literales.Keys.GetString("_700009", new object[]
			{
				Error
			});
		}
		public static string _700010(object Error)
		{
			return Literales.Keys.GetString("_700010", new object[]
			{
				Error
			});
		}
		public static string _700011(object Error)
		{
			return Literales.Keys.GetString("_700011", new object[]
			{
				Error
			});
		}
		public static string _700012(object Error)
		{
			return Literales.Keys.GetString("_700012", new object[]
			{
				Error
			});
		}
		/// <summary>
		/// Error is {0} and Object is {1}, so here the error comes first, unlike the
		/// file-plus-error methods in this range, where Error is second.
		/// </summary>
		public static string _700013(object Error, object Object)
		{
			return Literales.Keys.GetString("_700013", new object[]
			{
				Error,
				Object
			});
		}
		public static string _700015(object Archivo, object Error)
		{
			return Literales.Keys.GetString("_700015", new object[]
			{
				Archivo,
				Error
			});
		}
		public static string _700016(object Archivo)
		{
			return Literales.Keys.GetString("_700016", new object[]
			{
				Archivo
			});
		}
		public static string _700021(object Archivo, object Error)
		{
			return Literales.Keys.GetString("_700021", new object[]
			{
				Archivo,
				Error
			});
		}
		public static string _700022(object Archivo, object Error)
		{
			return Literales.Keys.GetString("_700022", new object[]
			{
				Archivo,
				Error
			});
		}
		/// <summary>
		/// The 800 range methods start here. VerificationMethod is {0} and PathOCSPResponse is {1},
		/// and _800003 takes only the method.
		/// </summary>
		public static string _800001(object VerificationMethod, object PathOCSPResponse)
		{
			return Literales.Keys.GetString("_800001", new object[]
			{
				VerificationMethod,
				PathOCSPResponse
			});
		}
		public static string _800003(object VerificationMethod)
		{
			return Literales.Keys.GetString("_800003", new object[]
			{
				VerificationMethod
			});
		}
		public static string _800006(object Error)
		{
			return Literales.Keys.GetString("_800006", new object[]
			{
				Error
			});
		}
		public static string _800007(object SerialNumber)
		{
			return Literales.Keys.GetString("_800007", new object[]
			{
				SerialNumber
			});
		}
		public static string _800011(object Error)
		{
			return Literales.Keys.GetString("_800011", new object[]
			{
				Error
			});
		}
		public static string _800012(object Error)
		{
			return Literales.Keys.GetString("_800012", new object[]
			{
				Error
			});
		}
		public static string _800014(object Error)
		{
			return Literales.Keys.GetString("_800014", new object[]
			{
				Error
			});
		}
		/// <summary>
		/// FileInput {0}, FolderOutput {1}, Flag {2}. This is the only multi-argument method in the
		/// 900 range.
		/// </summary>
		public static string _900001(object FileInput, object FolderOutput, object Flag)
		{
			return Literales.Keys.GetString("_900001", new object[]
			{
				FileInput,
				FolderOutput,
				Flag
			});
		}
		public static string _900004(object Flag)
		{
			return Literales.Keys.GetString("_900004", new object[]
			{
				Flag
			});
		}
		public static string _900007(object Error)
		{
			return Literales.Keys.GetString("_900007", new object[]
			{
				Error
			});
		}
		public static string _900013(object Error)
		{
			return Literales.Keys.GetString("_900013", new object[]
			{
				Error
			});
		}
		/// <summary>
		/// Firmantes fills {0}. If a collection is passed, string.Format renders it through its
		/// ToString, which for many collection types is just the type name, not the items. The same
		/// applies to Ficheros in _900067.
		/// </summary>
		public static string _900017(object Firmantes)
		{
			return Literales.Keys.GetString("_900017", new object[]
			{
				Firmantes
			});
		}
		public static string _900024(object Error)
		{
			return Literales.Keys.GetString("_900024", new object[]
			{
				Error
			});
		}
		public static string _900030(object Error)
		{
			return Literales.Keys.GetString("_900030", new object[]
			{
				Error
			});
		}
		public static string _900034(object Error)
		{
			return Literales.Keys.GetString("_900034", new object[]
			{
				Error
			});
		}
		public static string _900037(object Error)
		{
			return Literales.Keys.GetString("_900037", new object[]
			{
				Error
			});
		}
		public static string _900039(object Error)
		{
			return Literales.Keys.GetString("_900039", new object[]
			{
				Error
			});
		}
		public static string _900041(object Error)
		{
			return Literales.Keys.GetString("_900041", new object[]
			{
				Error
			});
		}
		public static string _900044(object Error)
		{
			return Literales.Keys.GetString("_900044", new object[]
			{
				Error
			});
		}
		public static string _900048(object Error)
		{
			return Literales.Keys.GetString("_900048", new object[]
			{
				Error
			});
		}
		public static string _900051(object Error)
		{
			return Literales.Keys.GetString("_900051", new object[]
			{
				Error
			});
		}
		public static string _900053(object Error)
		{
			return Literales.Keys.GetString("_900053", new object[]
			{
				Error
			});
		}
		public static string _900056(object Error)
		{
			return Literales.Keys.GetString("_900056", new object[]
			{
				Error
			});
		}
		public static string _900058(object Error)
		{
			return Literales.Keys.GetString("_900058", new object[]
			{
				Error
			});
		}
		public static string _900062(object Error)
		{
			return Literales.Keys.GetString("_900062", new object[]
			{
				Error
			});
		}
		public static string _900067(object Ficheros)
		{
			return Literales.Keys.GetString("_900067", new object[]
			{
				Ficheros
			});
		}
		public static string _900069(object Error)
		{
			return Literales.Keys.GetString("_900069", new object[]
			{
				Error
			});
		}
		public static string _900071(object Error)
		{
			return Literales.Keys.GetString("_900071", new object[]
			{
				Error
			});
		}
		/// <summary>
		/// The 990 range methods start here. Each of them through _990058 takes a single Error
		/// value as {0}.
		/// </summary>
		public static string _990001(object Error)
		{
			return Literales.Keys.GetString("_990001", new object[]
			{
				Error
			});
		}
		public static string _990003(object Error)
		{
			return Literales.Keys.GetString("_990003", new object[]
			{
				Error
			});
		}
		public static string _990005(object Error)
		{
			return Literales.Keys.GetString("_990005", new object[]
			{
				Error
			});
		}
		public static string _990006(object Error)
		{
			return Literales.Keys.GetString("_990006", new object[]
			{
				Error
			});
		}
		public static string _990050(object Error)
		{
			return Literales.Keys.GetString("_990050", new object[]
			{
				Error
			});
		}
		public static string _990055(object Error)
		{
			return Literales.Keys.GetString("_990055", new object[]
			{
				Error
			});
		}
		public static string _990057(object Error)
		{
			return Literales.Keys.GetString("_990057", new object[]
			{
				Error
			});
		}
		public static string _990058(object Error)
		{
			return Literales.Keys.GetString("_990058", new object[]
			{
				Error
			});
		}
		/// <summary>
		/// TimeStampLineLog fills {0}. This is the last accessor in the class and, like the others,
		/// depends on the stored text for _990062 existing in the resources, because a missing
		/// entry makes string.Format throw.
		/// </summary>
		public static string _990062(object TimeStampLineLog)
		{
			return Literales.Keys.GetString("_990062", new object[]
			{
				TimeStampLineLog
			});
		}
	}
}
