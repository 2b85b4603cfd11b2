// Java side of de.ixrovik.openvpn.core.PasswordCache: passwords typed in for a profile, kept in memory per profile UUID and type.
using System.Collections.Generic;
using Java.Lang;
using Java.Util;

namespace de.ixrovik.openvpn.core
{
	public class PasswordCache : Object
	{
		public const int PCKS12ORCERTPASSWORD = 2;
		public const int AUTHPASSWORD = 3;

		static readonly Dictionary<string, PasswordCache> instances = new Dictionary<string, PasswordCache> ();

		string keyPassword;
		string loginPassword;

		public static PasswordCache getInstance (UUID uuid)
		{
			var key = uuid?.toString () ?? throw new NullPointerException ("uuid");
			// A cache is kept for every UUID ever asked for, where the Java class holds only one
			// and replaces it whenever a different UUID is asked for.
			lock (instances) {
				if (!instances.TryGetValue (key, out var cache))
					instances [key] = cache = new PasswordCache ();
				return cache;
			}
		}

		public static string getPKCS12orCertificatePassword (UUID uuid, bool resetPw)
		{
			var cache = getInstance (uuid);
			lock (cache) {
				var pw = cache.keyPassword;
				if (resetPw)
					cache.keyPassword = null;
				return pw;
			}
		}

		public static string getAuthPassword (UUID uuid, bool resetPW)
		{
			var cache = getInstance (uuid);
			lock (cache) {
				var pw = cache.loginPassword;
				if (resetPW)
					cache.loginPassword = null;
				return pw;
			}
		}

		public static void setCachedPassword (string uuid, int type, string password)
		{
			var cache = getInstance (UUID.FromString (uuid));
			lock (cache) {
				if (type == PCKS12ORCERTPASSWORD)
					cache.keyPassword = password;
				else if (type == AUTHPASSWORD)
					cache.loginPassword = password;
				else
					throw new IllegalArgumentException ("unknown password type " + type);
			}
		}
	}
}
