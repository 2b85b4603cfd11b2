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

		string mKeyOrPkcs12Password;
		string mAuthPassword;

		public static PasswordCache getInstance (UUID uuid)
		{
			var key = uuid?.toString () ?? throw new NullPointerException ("uuid");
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
				var pw = cache.mKeyOrPkcs12Password;
				if (resetPw)
					cache.mKeyOrPkcs12Password = null;
				return pw;
			}
		}

		public static string getAuthPassword (UUID uuid, bool resetPW)
		{
			var cache = getInstance (uuid);
			lock (cache) {
				var pw = cache.mAuthPassword;
				if (resetPW)
					cache.mAuthPassword = null;
				return pw;
			}
		}

		public static void setCachedPassword (string uuid, int type, string password)
		{
			var cache = getInstance (UUID.FromString (uuid));
			lock (cache) {
				if (type == PCKS12ORCERTPASSWORD)
					cache.mKeyOrPkcs12Password = password;
				else if (type == AUTHPASSWORD)
					cache.mAuthPassword = password;
				else
					throw new IllegalArgumentException ("unknown password type " + type);
			}
		}
	}
}
