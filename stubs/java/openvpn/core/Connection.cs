// Java side of de.ixrovik.openvpn.core.Connection: one remote server of a profile and its "remote …" config block.
using System.Reflection;
using Java.Interop;
using Java.Lang;

namespace de.ixrovik.openvpn.core
{
	public class Connection : Object
	{
		public const int CONNECTION_DEFAULT_TIMEOUT = 120;

		public string mServerName;
		public string mServerPort = "1194";
		public bool mUseUdp = true;
		public string mCustomConfiguration = "";
		public bool mUseCustomConfig;
		public bool mEnabled = true;
		public int mConnectTimeout;
		public ProxyType mProxyType = ProxyType.NONE;
		public string mProxyName;
		public string mProxyPort = "8080";
		public bool mUseProxyAuth;
		public string mProxyAuthUser;
		public string mProxyAuthPassword;

		public sealed class ProxyType : Enum
		{
			public static readonly ProxyType HTTP = new ProxyType ("HTTP", 0), NONE = new ProxyType ("NONE", 1),
				ORBOT = new ProxyType ("ORBOT", 2), SOCKS5 = new ProxyType ("SOCKS5", 3);
			ProxyType (string name, int ordinal) : base (name, ordinal) { }
			public static ProxyType [] values () => Values<ProxyType> ();
			public static ProxyType valueOf (string n) => ValueOf<ProxyType> (n);
		}

		public virtual string getConnectionBlock (bool isOpenVPN3)
		{
			var cfg = $"remote {mServerName} {mServerPort} {(mUseUdp ? "udp" : "tcp-client")}\n";
			if (mConnectTimeout != 0)
				cfg += $" connect-timeout  {mConnectTimeout}\n";
			bool extraProxy = (bool) Jvm.Call (this, "usesExtraProxyOptions", "()Z");
			if ((isOpenVPN3 || extraProxy) && mProxyType == ProxyType.HTTP) {
				cfg += $"http-proxy {mProxyName} {mProxyPort}\n";
				if (mUseProxyAuth)
					cfg += $"<http-proxy-user-pass>\n{mProxyAuthUser}\n{mProxyAuthPassword}\n</http-proxy-user-pass>\n";
			}
			if (extraProxy && mProxyType == ProxyType.SOCKS5)
				cfg += $"socks-proxy {mProxyName} {mProxyPort}\n";
			if (!string.IsNullOrEmpty (mCustomConfiguration) && mUseCustomConfig)
				cfg += mCustomConfiguration + "\n";
			return cfg;
		}

		public virtual bool usesExtraProxyOptions () => mUseCustomConfig && mCustomConfiguration != null && mCustomConfiguration.Contains ("http-proxy-option ");

		public virtual bool isOnlyRemote () => string.IsNullOrEmpty (mCustomConfiguration) || !mUseCustomConfig;

		public virtual int getTimeout () => mConnectTimeout <= 0 ? CONNECTION_DEFAULT_TIMEOUT : mConnectTimeout;

		public virtual Connection clone ()
		{
			var c = new Connection ();
			foreach (var f in typeof (Connection).GetFields (BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
				f.SetValue (c, f.GetValue (this));
			return c;
		}
	}
}
