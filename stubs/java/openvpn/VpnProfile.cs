// Java side of de.ixrovik.openvpn.VpnProfile: a VPN profile's settings, its OpenVPN config text, checks and passwords.
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using Android.Content;
using Android.Security;
using de.ixrovik.openvpn.core;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace de.ixrovik.openvpn
{
	public class VpnProfile : Object
	{
		public const int TYPE_CERTIFICATES = 0, TYPE_PKCS12 = 1, TYPE_KEYSTORE = 2, TYPE_USERPASS = 3, TYPE_STATICKEYS = 4,
			TYPE_USERPASS_CERTIFICATES = 5, TYPE_USERPASS_PKCS12 = 6, TYPE_USERPASS_KEYSTORE = 7, TYPE_EXTERNAL_APP = 8;
		public const int X509_VERIFY_TLSREMOTE = 0, X509_VERIFY_TLSREMOTE_COMPAT_NOREMAPPING = 1, X509_VERIFY_TLSREMOTE_DN = 2,
			X509_VERIFY_TLSREMOTE_RDN = 3, X509_VERIFY_TLSREMOTE_RDN_PREFIX = 4;
		public const int AUTH_RETRY_NONE_FORGET = 0, AUTH_RETRY_NOINTERACT = 2;
		public const int CURRENT_PROFILE_VERSION = 7;
		public const string INLINE_TAG = "[[INLINE]]", DISPLAYNAME_TAG = "[[NAME]]";
		public const long MAX_EMBED_FILE_SIZE = 2097152;

		// checkProfile's verdicts: 0 means the profile can start, any other what it lacks or has wrong
		public const int PROFILE_OK = 0, NO_SERVER = 1, NO_CA_CERTIFICATE = 2, NO_CLIENT_CERTIFICATE = 3,
			NO_CLIENT_KEY = 4, NO_PKCS12_FILE = 5, NO_KEYSTORE_ALIAS = 6, NO_TLS_AUTH_FILE = 7, BAD_IPV4_ADDRESS = 8,
			BAD_ROUTE = 9, TLS_REMOTE_OUTDATED = 10;
		// needUserPWInput's answers: what still has to be asked for (0: nothing)
		public const int ASK_PKCS12_PASSWORD = 11, ASK_KEY_PASSWORD = 12, ASK_LOGIN = 13;

		public static string DEFAULT_DNS1 = "8.8.8.8";
		public static string DEFAULT_DNS2 = "8.8.4.4";

		public int mAuthenticationType = TYPE_KEYSTORE;
		public string mName, mAlias, mClientCertFilename, mTLSAuthFilename, mClientKeyFilename, mCaFilename, mPKCS12Filename, mPKCS12Password;
		public string mTLSAuthDirection = "";
		public bool mUseLzo, mUseTLSAuth;
		public string mDNS1 = DEFAULT_DNS1, mDNS2 = DEFAULT_DNS2, mIPv4Address, mIPv6Address;
		public bool mOverrideDNS;
		public string mSearchDomain;
		public bool mUseDefaultRoute = true, mUsePull = true;
		public string mCustomRoutes;
		public bool mCheckRemoteCN = true, mExpectTLSCert;
		public string mRemoteCN = "", mPassword = "", mUsername = "";
		public bool mRoutenopull, mUseRandomHostname, mUseFloat, mUseCustomConfig;
		public string mCustomConfigOptions = "", mVerb = "1", mCipher = "";
		public bool mNobind = true, mUseDefaultRoutev6 = true;
		public string mCustomRoutesv6 = "", mKeyPassword = "";
		public bool mPersistTun;
		public string mConnectRetryMax = "-1", mConnectRetry = "2", mConnectRetryMaxTime = "300";
		public bool mUserEditable = true;
		public string mAuth = "";
		public int mX509AuthType = X509_VERIFY_TLSREMOTE_RDN;
		public string mx509UsernameField;
		public bool mAllowLocalLAN;
		public string mExcludedRoutes, mExcludedRoutesv6;
		public int mMssFix;
		public Connection [] mConnections = new Connection [0];
		public bool mRemoteRandom;
		public HashSet mAllowedAppsVpn = new HashSet ();
		public bool mAllowedAppsVpnAreDisallowed = true, mAllowAppVpnBypass;
		public string mCrlFilename, mProfileCreator, mExternalAuthenticator;
		public int mAuthRetry = AUTH_RETRY_NONE_FORGET, mTunMtu;
		public bool mPushPeerInfo;
		public int mVersion;
		public long mLastUsed;
		public string importedProfileHash;
		public string mServerName = "openvpn.example.com", mServerPort = "1194";
		public bool mUseUdp = true, mTemporaryProfile, profileDeleted;
		UUID mUuid;
		int mProfileVersion;

		public class NoCertReturnedException : Exception
		{
			public NoCertReturnedException (VpnProfile outer, string msg) : base (msg) { }
		}

		public VpnProfile (string name)
		{
			mUuid = UUID.RandomUUID ();
			mName = name;
			mProfileVersion = CURRENT_PROFILE_VERSION;
			mConnections = new [] { new Connection () };
			mLastUsed = System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
		}

		static bool Empty (string s) => string.IsNullOrEmpty (s);
		bool Call (string name) => (bool) Jvm.Call (this, name, "()Z");

		public virtual string getName () => Empty (mName) ? "unnamed profile" : mName;
		public virtual UUID getUUID () => mUuid;
		public virtual void setUUID (UUID uuid) => mUuid = uuid;
		public virtual string getUUIDString () => mUuid.toString ().ToLowerInvariant ();

		public virtual VpnProfile copy (string name)
		{
			var copy = new VpnProfile (name);
			foreach (var f in typeof (VpnProfile).GetFields (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
				if (f.Name != nameof (mUuid) && f.Name != nameof (mName))
					f.SetValue (copy, f.GetValue (this));
			copy.mConnections = mConnections.Select (c => (Connection) Jvm.Call (c, "clone", "()Lde/ixrovik/openvpn/core/Connection;")).ToArray ();
			copy.mAllowedAppsVpn = new HashSet ();
			foreach (var app in mAllowedAppsVpn.toArray ())
				copy.mAllowedAppsVpn.add (app);
			return copy;
		}

		/// <summary>Turns off what a new profile assumes, before a parsed config sets what it says.</summary>
		public virtual void clearDefaults ()
		{
			mServerName = "";
			mUsePull = mUseLzo = mUseDefaultRoute = mUseDefaultRoutev6 = mExpectTLSCert = mCheckRemoteCN = mPersistTun = mPushPeerInfo = mNobind = false;
			mAllowLocalLAN = true;
			mMssFix = 0;
		}

		/// <summary>Fills in what a profile saved by an older version lacks (a server list from the single-server fields, a proxy type), then marks it CURRENT_PROFILE_VERSION.</summary>
		public virtual void upgradeProfile ()
		{
			if (mProfileVersion < CURRENT_PROFILE_VERSION && (mConnections == null || mConnections.Length == 0))
				mConnections = new [] { new Connection { mServerName = mServerName, mServerPort = mServerPort, mUseUdp = mUseUdp } };
			mAllowedAppsVpn ??= new HashSet ();
			mConnections ??= new Connection [0];
			foreach (var c in mConnections)
				c.mProxyType ??= Connection.ProxyType.NONE;
			mProfileVersion = CURRENT_PROFILE_VERSION;
		}

		// ---- checks and passwords ----

		/// <summary>Only OpenVPN 2 runs on this host, so never.</summary>
		public static bool doUseOpenVPN3 (Context c) => false;

		public virtual int checkProfile (Context c) => (int) Jvm.Call (this, "checkProfile", "(Landroid/content/Context;Z)I", c, false);

		public virtual int checkProfile (Context context, bool useOpenVPN3)
		{
			bool keystore = mAuthenticationType is TYPE_KEYSTORE or TYPE_USERPASS_KEYSTORE or TYPE_EXTERNAL_APP;
			bool certificates = mAuthenticationType is TYPE_CERTIFICATES or TYPE_USERPASS_CERTIFICATES;
			if (keystore && Empty (mAlias))
				return NO_KEYSTORE_ALIAS;
			if (certificates && Empty (mCaFilename))
				return NO_CA_CERTIFICATE;
			if (mCheckRemoteCN && mX509AuthType == X509_VERIFY_TLSREMOTE)
				return TLS_REMOTE_OUTDATED;
			if ((!mUsePull || mAuthenticationType == TYPE_STATICKEYS) && CidrToIPAndNetmask (mIPv4Address) == null)
				return BAD_IPV4_ADDRESS;
			if (!mUseDefaultRoute && (Routes (mCustomRoutes) == null || Routes (mExcludedRoutes) == null))
				return BAD_ROUTE;
			if (mUseTLSAuth && Empty (mTLSAuthFilename))
				return NO_TLS_AUTH_FILE;
			if (certificates && Empty (mClientCertFilename))
				return NO_CLIENT_CERTIFICATE;
			if (certificates && Empty (mClientKeyFilename))
				return NO_CLIENT_KEY;
			if (mAuthenticationType is TYPE_PKCS12 or TYPE_USERPASS_PKCS12 && Empty (mPKCS12Filename))
				return NO_PKCS12_FILE;
			if (!(mConnections ?? new Connection [0]).Any (c => c.mEnabled && !Empty (c.mServerName)))
				return NO_SERVER;
			return PROFILE_OK;
		}

		public virtual bool isUserPWAuth () => mAuthenticationType is TYPE_USERPASS or TYPE_USERPASS_CERTIFICATES or TYPE_USERPASS_KEYSTORE or TYPE_USERPASS_PKCS12;

		/// <summary>True when the client key (inline, or a file on the host) is an encrypted PEM key: its label or header says ENCRYPTED.</summary>
		public virtual bool requireTLSKeyPassword ()
		{
			if (Empty (mClientKeyFilename))
				return false;
			var data = isEmbedded (mClientKeyFilename) ? mClientKeyFilename
				: System.IO.File.Exists (mClientKeyFilename) ? System.IO.File.ReadAllText (mClientKeyFilename) : "";
			return data.Contains ("ENCRYPTED");
		}

		public virtual int needUserPWInput (string transientCertOrPkcs12PW, string mTransientAuthPW)
		{
			if (mAuthenticationType is TYPE_PKCS12 or TYPE_USERPASS_PKCS12 && Empty (mPKCS12Password) && transientCertOrPkcs12PW == null)
				return ASK_PKCS12_PASSWORD;
			if (mAuthenticationType is TYPE_CERTIFICATES or TYPE_USERPASS_CERTIFICATES && Call ("requireTLSKeyPassword")
				&& Empty (mKeyPassword) && transientCertOrPkcs12PW == null)
				return ASK_KEY_PASSWORD;
			if (Call ("isUserPWAuth") && (Empty (mUsername) || (Empty (mPassword) && mTransientAuthPW == null)))
				return ASK_LOGIN;
			return 0;
		}

		public virtual string getPasswordAuth () => PasswordCache.getAuthPassword (mUuid, true) ?? mPassword;

		public virtual string getPasswordPrivateKey ()
		{
			var cached = PasswordCache.getPKCS12orCertificatePassword (mUuid, true);
			if (cached != null)
				return cached;
			return mAuthenticationType switch {
				TYPE_PKCS12 or TYPE_USERPASS_PKCS12 => mPKCS12Password,
				TYPE_CERTIFICATES or TYPE_USERPASS_CERTIFICATES => mKeyPassword,
				_ => null,
			};
		}

		/// <summary>A password was refused: forget the cached ones and the saved one of this auth type, so they are asked again.</summary>
		public virtual void pwDidFail (Context c)
		{
			PasswordCache.getAuthPassword (mUuid, true);
			PasswordCache.getPKCS12orCertificatePassword (mUuid, true);
			if (Call ("isUserPWAuth"))
				mPassword = "";
			if (mAuthenticationType is TYPE_PKCS12 or TYPE_USERPASS_PKCS12)
				mPKCS12Password = "";
			else if (mAuthenticationType is TYPE_CERTIFICATES or TYPE_USERPASS_CERTIFICATES)
				mKeyPassword = "";
		}

		// ---- the config file ----

		/// <summary>The OpenVPN 2 config of this profile (only OpenVPN 2 runs on this host, so the flag changes nothing).</summary>
		public virtual string getConfigFile (Context context, bool configForOvpn3)
		{
			var cfg = new StringBuilder ();
			cfg.Append ($"management {context.FilesDir.AbsolutePath}/management.sock unix\nmanagement-client\nmanagement-query-passwords\nmanagement-hold\n\n");
			cfg.Append ("machine-readable-output\nallow-recursive-routing\nifconfig-nowarn\n");
			bool tlsClient = mAuthenticationType != TYPE_STATICKEYS;
			cfg.Append (tlsClient && mUsePull ? "client\n" : mUsePull ? "pull\n" : tlsClient ? "tls-client\n" : "");
			cfg.Append ($"verb {mVerb}\n");
			if (!Empty (mConnectRetryMax) && mConnectRetryMax != "-1")
				cfg.Append ($"connect-retry-max {mConnectRetryMax}\n");
			cfg.Append ($"connect-retry {(Empty (mConnectRetry) ? "2" : mConnectRetry)} {(Empty (mConnectRetryMaxTime) ? "300" : mConnectRetryMaxTime)}\n");
			cfg.Append ("resolv-retry 60\ndev tun\n");

			var enabled = (mConnections ?? new Connection [0]).Where (c => c.mEnabled).ToArray ();
			bool plainRemotes = enabled.Length <= 1 || enabled.All (c => (bool) Jvm.Call (c, "isOnlyRemote", "()Z"));
			if (mRemoteRandom)
				cfg.Append ("remote-random\n");
			if (plainRemotes)
				foreach (var c in enabled)
					cfg.Append (Block (c));

			if (Call ("isUserPWAuth")) {
				cfg.Append ("auth-user-pass\n");
				if (mAuthRetry == AUTH_RETRY_NOINTERACT)
					cfg.Append ("auth-retry nointeract\n");
			}
			switch (mAuthenticationType) {
			case TYPE_CERTIFICATES:
			case TYPE_USERPASS_CERTIFICATES:
				if (!Empty (mCaFilename))
					cfg.Append (insertFileData ("ca", mCaFilename));
				cfg.Append (insertFileData ("key", mClientKeyFilename));
				cfg.Append (insertFileData ("cert", mClientCertFilename));
				break;
			case TYPE_PKCS12:
			case TYPE_USERPASS_PKCS12:
				cfg.Append (insertFileData ("pkcs12", mPKCS12Filename));
				if (!Empty (mCaFilename))
					cfg.Append (insertFileData ("ca", mCaFilename));
				break;
			case TYPE_KEYSTORE:
			case TYPE_USERPASS_KEYSTORE:
			case TYPE_EXTERNAL_APP:
				cfg.Append ($"# the certificates of keystore alias {mAlias} are not readable on this host\nmanagement-external-key nopadding\n");
				break;
			case TYPE_USERPASS:
				if (!Empty (mCaFilename))
					cfg.Append (insertFileData ("ca", mCaFilename));
				break;
			}
			if (!Empty (mCrlFilename))
				cfg.Append (insertFileData ("crl-verify", mCrlFilename));
			if (mUseLzo)
				cfg.Append ("comp-lzo\n");
			if (mUseTLSAuth) {
				cfg.Append (insertFileData (mAuthenticationType == TYPE_STATICKEYS ? "secret" : "tls-auth", mTLSAuthFilename));
				if (!Empty (mTLSAuthDirection))
					cfg.Append ($"key-direction {mTLSAuthDirection}\n");
			}
			if (!mUsePull) {
				if (!Empty (mIPv4Address))
					cfg.Append ($"ifconfig {CidrToIPAndNetmask (mIPv4Address)}\n");
				if (!Empty (mIPv6Address))
					cfg.Append ($"ifconfig-ipv6 {mIPv6Address} {mIPv6Address.Split ('/') [0]}\n");
			}
			if (mUsePull && mRoutenopull)
				cfg.Append ("route-nopull\n");
			if (mUseDefaultRoute)
				cfg.Append ("route 0.0.0.0 0.0.0.0 vpn_gateway\n");
			else {
				foreach (var r in Routes (mCustomRoutes) ?? new string [0])
					cfg.Append ($"route {r} vpn_gateway\n");
				foreach (var r in Routes (mExcludedRoutes) ?? new string [0])
					cfg.Append ($"route {r} net_gateway\n");
			}
			if (mUseDefaultRoutev6)
				cfg.Append ("route-ipv6 ::/0\n");
			else
				foreach (var r in Words (mCustomRoutesv6))
					cfg.Append ($"route-ipv6 {r}\n");
			if (mOverrideDNS || !mUsePull) {
				foreach (var dns in new [] { mDNS1, mDNS2 }.Where (d => !Empty (d)))
					cfg.Append ($"dhcp-option {(dns.Contains (':') ? "DNS6" : "DNS")} {dns}\n");
				if (!Empty (mSearchDomain))
					cfg.Append ($"dhcp-option DOMAIN {mSearchDomain}\n");
			}
			if (mMssFix != 0)
				cfg.Append (mMssFix != 1450 ? $"mssfix {mMssFix}\n" : "mssfix\n");
			if (mTunMtu >= 48 && mTunMtu != 1500)
				cfg.Append ($"tun-mtu {mTunMtu}\n");
			if (mNobind)
				cfg.Append ("nobind\n");
			if (mAuthenticationType != TYPE_STATICKEYS) {
				if (mCheckRemoteCN) {
					if (Empty (mRemoteCN))
						cfg.Append ($"verify-x509-name {openVpnEscape (enabled.FirstOrDefault ()?.mServerName ?? mServerName)} name\n");
					else
						cfg.Append (mX509AuthType switch {
							X509_VERIFY_TLSREMOTE_COMPAT_NOREMAPPING => $"compat-names no-remapping\ntls-remote {openVpnEscape (mRemoteCN)}\n",
							X509_VERIFY_TLSREMOTE => $"tls-remote {openVpnEscape (mRemoteCN)}\n",
							X509_VERIFY_TLSREMOTE_RDN => $"verify-x509-name {openVpnEscape (mRemoteCN)} name\n",
							X509_VERIFY_TLSREMOTE_RDN_PREFIX => $"verify-x509-name {openVpnEscape (mRemoteCN)} name-prefix\n",
							_ => $"verify-x509-name {openVpnEscape (mRemoteCN)}\n",
						});
					if (!Empty (mx509UsernameField))
						cfg.Append ($"x509-username-field {openVpnEscape (mx509UsernameField)}\n");
				}
				if (mExpectTLSCert)
					cfg.Append ("remote-cert-tls server\n");
			}
			if (!Empty (mCipher))
				cfg.Append ($"cipher {mCipher}\n");
			if (!Empty (mAuth))
				cfg.Append ($"auth {mAuth}\n");
			if (mUseRandomHostname)
				cfg.Append ("remote-random-hostname\n");
			if (mUseFloat)
				cfg.Append ("float\n");
			if (mPersistTun)
				cfg.Append ("persist-tun\n");
			if (mPushPeerInfo) {
				// the peer-info variables OpenVPN's manual lets a GUI set with setenv
				cfg.Append ("push-peer-info\n");
				cfg.Append ($"setenv IV_GUI_VER {openVpnEscape ((string) Jvm.Call (this, "getVersionEnvString", "(Landroid/content/Context;)Ljava/lang/String;", context))}\n");
				cfg.Append ($"setenv IV_PLAT_VER {openVpnEscape ((string) Jvm.Call (this, "getPlatformVersionEnvString", "()Ljava/lang/String;"))}\n");
			}
			if (mUseCustomConfig)
				cfg.Append ($"{mCustomConfigOptions}\n");
			if (!plainRemotes)
				foreach (var c in enabled)
					cfg.Append ($"<connection>\n{Block (c)}</connection>\n");
			return cfg.ToString ();
		}

		/// <summary>The app as IV_GUI_VER names a GUI: "&lt;package&gt; &lt;version&gt;", from the app's package on the context.</summary>
		public virtual string getVersionEnvString (Context c)
		{
			var info = c.getPackageManager ().getPackageInfo (c.PackageName, 0);
			return $"{info.packageName} {info.versionName}";
		}

		/// <summary>The host platform's version (IV_PLAT_VER).</summary>
		public virtual string getPlatformVersionEnvString () => System.Environment.OSVersion.Version.ToString ();

		static string Block (Connection c) => (string) Jvm.Call (c, "getConnectionBlock", "(Z)Ljava/lang/String;", false);

		/// <summary>Writes getConfigFile's text to profile.conf in the context's files folder.</summary>
		public virtual void writeConfigFile (Context context)
		{
			var text = (string) Jvm.Call (this, "getConfigFile", "(Landroid/content/Context;Z)Ljava/lang/String;", context, false);
			System.IO.File.WriteAllText (System.IO.Path.Combine (context.FilesDir.AbsolutePath, "profile.conf"), text);
		}

		static string [] Words (string s) => (s ?? "").Split (new [] { ' ', '\t', '\n', ',' }, System.StringSplitOptions.RemoveEmptyEntries);

		/// <summary>"net/len" routes as "net mask", or null when one is malformed.</summary>
		static string [] Routes (string routes)
		{
			var r = Words (routes).Select (CidrToIPAndNetmask).ToArray ();
			return r.Contains (null) ? null : r;
		}

		static string CidrToIPAndNetmask (string cidr)
		{
			var parts = (cidr ?? "").Split ('/');
			if (parts.Length > 2 || !IPAddress.TryParse (parts [0], out var ip) || ip.AddressFamily != AddressFamily.InterNetwork)
				return null;
			int len = 32;
			if (parts.Length == 2 && (!int.TryParse (parts [1], out len) || len < 0 || len > 32))
				return null;
			uint mask = len == 0 ? 0 : uint.MaxValue << (32 - len);
			return $"{parts [0]} {mask >> 24}.{(mask >> 16) & 255}.{(mask >> 8) & 255}.{mask & 255}";
		}

		// ---- starting the service ----

		/// <summary>The Intent that starts OpenVPNService for this profile (its UUID and version as extras named after the package).</summary>
		public virtual Intent getStartServiceIntent (Context context)
		{
			var prefix = context.PackageName;
			var service = (Class) Jvm.Deref (Jvm.ClassRef ("de/ixrovik/openvpn/core/OpenVPNService"));
			return new Intent (context, service).PutExtra (prefix + ".profileUUID", (string) Jvm.Call (this, "getUUIDString", "()Ljava/lang/String;")).PutExtra (prefix + ".version", mVersion);
		}

		/// <summary>The start Intent, or null for a keystore profile: no keystore certificate can be read on this host.</summary>
		public virtual Intent prepareStartService (Context context)
		{
			var intent = (Intent) Jvm.Call (this, "getStartServiceIntent", "(Landroid/content/Context;)Landroid/content/Intent;", context);
			return mAuthenticationType is TYPE_KEYSTORE or TYPE_USERPASS_KEYSTORE ? null : intent;
		}

		// ---- the device key chain, or the external certificate app ----

		/// <summary>The key chain's private key of mAlias; null when it holds none, and for an external-app profile (its key stays in that app).</summary>
		public virtual Java.Security.IPrivateKey getKeystoreKey ()
			=> mAuthenticationType == TYPE_EXTERNAL_APP ? null : KeyChain.getPrivateKey (null, mAlias);

		/// <summary>The certificate chain of mAlias as PEM texts, the client's first; null when the key chain (or the app) has none.</summary>
		public virtual string [] getExternalCertificates (Context context)
		{
			Java.Security.Cert.X509Certificate [] chain;
			try {
				chain = mAuthenticationType == TYPE_EXTERNAL_APP
					? ExtAuthHelper.getCertificateChain (context, mExternalAuthenticator, mAlias)
					: KeyChain.getCertificateChain (context, mAlias);
			} catch (KeyChainException) {
				return null;
			}
			return chain?.Select (c => new string (System.Security.Cryptography.PemEncoding.Write ("CERTIFICATE", c.getEncoded ()))).ToArray ();
		}

		/// <summary>The base64 data signed with mAlias's key, in base64; null when no key is there to sign with.</summary>
		public virtual string getSignedData (Context c, string b64data, bool pkcs1padding)
		{
			var data = System.Convert.FromBase64String (b64data);
			if (mAuthenticationType == TYPE_EXTERNAL_APP) {
				try {
					var signed = ExtAuthHelper.signData (c, mExternalAuthenticator, mAlias, data);
					return signed == null ? null : System.Convert.ToBase64String (signed);
				} catch (KeyChainException) {
					return null;
				}
			}
			if (Jvm.Call (this, "getKeystoreKey", "()Ljava/security/PrivateKey;") == null)
				return null;
			throw new RuntimeException ("signing with a device key is the device's part");
		}

		/// <summary>Before the VPN restarts without the user: a keystore or external-app profile needs its certificate still there; a missing one is logged.</summary>
		public virtual void checkForRestart (Context context)
		{
			if (mAuthenticationType is TYPE_KEYSTORE or TYPE_USERPASS_KEYSTORE or TYPE_EXTERNAL_APP
				&& Jvm.Call (this, "getExternalCertificates", "(Landroid/content/Context;)[Ljava/lang/String;", context) == null)
				VpnStatus.logError ("No certificate for alias " + mAlias + ": the VPN cannot restart");
		}

		// ---- string helpers ----

		/// <summary>A config argument: as is when plain, else quoted with \ " and newlines escaped.</summary>
		public static string openVpnEscape (string unescaped)
		{
			if (unescaped == null)
				return null;
			var escaped = unescaped.Replace ("\\", "\\\\").Replace ("\"", "\\\"").Replace ("\n", "\\n");
			return escaped == unescaped && unescaped.Length > 0 && unescaped.IndexOfAny (new [] { ' ', '#', ';', '\'' }) < 0
				? unescaped : "\"" + escaped + "\"";
		}

		public static bool isEmbedded (string data) => data != null && (data.StartsWith (INLINE_TAG) || data.StartsWith (DISPLAYNAME_TAG));

		public static string getEmbeddedContent (string data)
		{
			int k = data?.IndexOf (INLINE_TAG) ?? -1;
			return k < 0 ? data : data.Substring (k + INLINE_TAG.Length);
		}

		/// <summary>The name stored with embedded data ([[NAME]]name[[INLINE]]data), else the file's name.</summary>
		public static string getDisplayName (string embeddedFile)
		{
			int end = embeddedFile.IndexOf (INLINE_TAG);
			if (embeddedFile.StartsWith (DISPLAYNAME_TAG) && end >= 0)
				return embeddedFile.Substring (DISPLAYNAME_TAG.Length, end - DISPLAYNAME_TAG.Length);
			return end >= 0 ? "" : System.IO.Path.GetFileName (embeddedFile);
		}

		/// <summary>A config entry: an inline &lt;entry&gt; block for embedded data, else "entry path"; with no data, an entry openvpn refuses.</summary>
		public static string insertFileData (string cfgentry, string filedata)
		{
			if (filedata == null)
				return $"{cfgentry} (no file chosen)\n";
			if (isEmbedded (filedata))
				return $"<{cfgentry}>\n{getEmbeddedContent (filedata)}\n</{cfgentry}>\n";
			return $"{cfgentry} {openVpnEscape (filedata)}\n";
		}
	}
}
