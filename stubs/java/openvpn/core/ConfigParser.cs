// Java side of de.ixrovik.openvpn.core.ConfigParser: reads OpenVPN config text and converts it into a VpnProfile.
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Java.IO;
using Java.Interop;
using Java.Lang;

namespace de.ixrovik.openvpn.core
{
	public class ConfigParser : Object
	{
		public const string CONVERTED_PROFILE = "converted Profile";

		static readonly string [] refused = { "config", "tls-server" };
		static readonly HashSet<string> dropped = new HashSet<string> {
			"tls-client", "allow-recursive-routing", "askpass", "auth-nocache", "up", "down", "route-up", "ipchange", "route-pre-down",
			"auth-user-pass-verify", "block-outside-dns", "client-cert-not-required", "dhcp-release", "dhcp-renew", "dh", "group",
			"ip-win32", "ifconfig-nowarn", "management-hold", "management", "management-client", "management-query-remote",
			"management-query-passwords", "management-query-proxy", "management-external-key", "management-forget-disconnect",
			"management-signal", "management-log-cache", "management-up-down", "management-client-user", "management-client-group",
			"pause-exit", "preresolve", "plugin", "machine-readable-output", "persist-key", "push", "register-dns", "route-delay",
			"route-gateway", "route-metric", "route-method", "status", "script-security", "show-net-up", "suppress-timestamps",
			"tap-sleep", "tmp-dir", "tun-ipv6", "topology", "user", "win-sys",
		};
		static readonly HashSet<string> perConnection = new HashSet<string> {
			"local", "remote", "float", "port", "connect-retry", "connect-timeout", "connect-retry-max", "link-mtu", "tun-mtu",
			"tun-mtu-extra", "fragment", "mtu-disc", "local-port", "remote-port", "bind", "nobind", "proto", "http-proxy",
			"http-proxy-retry", "http-proxy-timeout", "http-proxy-option", "socks-proxy", "socks-proxy-retry", "http-proxy-user-pass",
			"explicit-exit-notify",
		};

		// option name → its lines (each: name and arguments), in the order the names first appear
		readonly Dictionary<string, List<List<string>>> options = new Dictionary<string, List<List<string>>> ();
		readonly List<string> order = new List<string> ();
		string authUserPassFile;

		public class ConfigParseError : Exception
		{
			public ConfigParseError (string msg) : base (msg) { }
		}

		public sealed class linestate : Enum
		{
			public static readonly linestate done = new linestate ("done", 0), initial = new linestate ("initial", 1),
				readin_single_quote = new linestate ("readin_single_quote", 2), reading_quoted = new linestate ("reading_quoted", 3),
				reading_unquoted = new linestate ("reading_unquoted", 4);
			linestate (string name, int ordinal) : base (name, ordinal) { }
			public static linestate [] values () => Values<linestate> ();
			public static linestate valueOf (string n) => ValueOf<linestate> (n);
		}

		static string ReadLine (Reader reader)
		{
			var line = new StringBuilder ();
			int c;
			while ((c = reader.read ()) >= 0 && c != '\n')
				line.Append ((char) c);
			return c < 0 && line.Length == 0 ? null : line.ToString ().TrimEnd ('\r');
		}

		public virtual void parseConfig (Reader reader)
		{
			string line;
			for (int lineno = 1; (line = ReadLine (reader)) != null; lineno++) {
				if (lineno == 1 && line.StartsWith ('\uFEFF'))
					line = line.Substring (1);
				var args = splitLine (line);
				if (args.Count == 0)
					continue;
				if (args [0].StartsWith ("--"))
					args [0] = args [0].Substring (2);
				readInline (args, reader);
				var name = args [0];
				if (!options.ContainsKey (name)) {
					options [name] = new List<List<string>> ();
					order.Add (name);
				}
				options [name].Add (args);
			}
		}

		/// <summary>&lt;tag&gt; … &lt;/tag&gt;: the lines between become the option's one argument, tagged as inline.</summary>
		static void readInline (List<string> args, Reader reader)
		{
			var arg0 = args [0].Trim ();
			if (!(arg0.StartsWith ('<') && arg0.EndsWith ('>')))
				return;
			var tagName = arg0.Substring (1, arg0.Length - 2);
			var inline = new StringBuilder (VpnProfile.INLINE_TAG);
			for (string line; (line = ReadLine (reader)) == null || line.Trim () != $"</{tagName}>";) {
				if (line == null)
					throw new ConfigParseError ($"<{tagName}> is not closed by a </{tagName}> line");
				inline.Append (line).Append ('\n');
			}
			args.Clear ();
			args.Add (tagName);
			args.Add (inline.ToString ().TrimEnd ('\n'));
		}

		static bool space (char c) => char.IsWhiteSpace (c) || c == '\0';

		/// <summary>OpenVPN's own line splitting: whitespace-separated, "…" and '…' quoting, \ escapes, # and ; comments.</summary>
		static List<string> splitLine (string line)
		{
			var parameters = new List<string> ();
			var state = linestate.initial;
			bool backslash = false;
			var current = new StringBuilder ();
			for (int pos = 0; pos <= line.Length; pos++) {
				char input = pos < line.Length ? line [pos] : '\0', output = '\0';
				if (!backslash && input == '\\' && state != linestate.readin_single_quote) {
					backslash = true;
					continue;
				}
				if (state == linestate.initial) {
					if (!space (input)) {
						if (input == ';' || input == '#')
							break;
						if (!backslash && input == '"')
							state = linestate.reading_quoted;
						else if (!backslash && input == '\'')
							state = linestate.readin_single_quote;
						else {
							output = input;
							state = linestate.reading_unquoted;
						}
					}
				} else if (state == linestate.reading_unquoted) {
					if (!backslash && space (input))
						state = linestate.done;
					else
						output = input;
				} else if (state == linestate.reading_quoted) {
					if (!backslash && input == '"')
						state = linestate.done;
					else
						output = input;
				} else if (state == linestate.readin_single_quote) {
					if (input == '\'')
						state = linestate.done;
					else
						output = input;
				}
				if (state == linestate.done) {
					state = linestate.initial;
					parameters.Add (current.ToString ());
					current.Clear ();
					output = '\0';
				}
				if (backslash && output != '\0' && !(output == '\\' || output == '"' || space (output)))
					throw new ConfigParseError ("Options warning: Bad backslash ('\\') usage");
				backslash = false;
				if (output != '\0')
					current.Append (output);
			}
			if (state == linestate.reading_quoted || state == linestate.readin_single_quote)
				throw new ConfigParseError ($"a quote is not closed in the line: {line}");
			return parameters;
		}

		List<List<string>> takeAll (string option, int minarg, int maxarg)
		{
			if (!options.TryGetValue (option, out var lines))
				return null;
			foreach (var l in lines)
				if (l.Count < minarg + 1 || l.Count > maxarg + 1)
					throw new ConfigParseError ($"{option} takes {minarg} to {maxarg} arguments, not {l.Count - 1}");
			options.Remove (option);
			return lines;
		}

		List<string> take (string option, int minarg, int maxarg) => takeAll (option, minarg, maxarg)?.Last ();

		public virtual string getAuthUserPassFile () => authUserPassFile;

		public virtual VpnProfile convertProfile ()
		{
			bool authTypeOpen = true;
			var profile = new VpnProfile (CONVERTED_PROFILE);
			Jvm.Call (profile, "clearDefaults", "()V");
			if (options.Remove ("client") | options.Remove ("pull"))
				profile.mUsePull = true;

			if (take ("secret", 1, 2) is { } secret) {
				profile.mAuthenticationType = VpnProfile.TYPE_STATICKEYS;
				authTypeOpen = false;
				profile.mUseTLSAuth = true;
				profile.mTLSAuthFilename = secret [1];
				if (secret.Count == 3)
					profile.mTLSAuthDirection = secret [2];
			}
			if (takeAll ("route", 1, 4) is { } routes) {
				string included = "", excluded = "";
				foreach (var route in routes) {
					var cidr = $"{route [1]}/{MaskLength (route.Count >= 3 ? route [2] : "255.255.255.255")}";
					if (route.Count >= 4 && route [3] == "net_gateway")
						excluded += cidr + " ";
					else
						included += cidr + " ";
				}
				profile.mCustomRoutes = included;
				profile.mExcludedRoutes = excluded;
			}
			if (takeAll ("route-ipv6", 1, 4) is { } routesV6)
				profile.mCustomRoutesv6 = string.Concat (routesV6.Select (r => r [1] + " "));
			if (take ("route-nopull", 0, 0) != null)
				profile.mRoutenopull = true;
			if (take ("tls-auth", 1, 2) is { } tlsauth) {
				profile.mUseTLSAuth = true;
				profile.mTLSAuthFilename = tlsauth [1];
				if (tlsauth.Count == 3)
					profile.mTLSAuthDirection = tlsauth [2];
			}
			if (take ("key-direction", 1, 1) is { } direction)
				profile.mTLSAuthDirection = direction [1];
			if (takeAll ("redirect-gateway", 0, 5) is { } gatewayLines) {
				var flags = gatewayLines.SelectMany (r => r.Skip (1)).ToList ();
				profile.mUseDefaultRoute = !flags.Contains ("!ipv4");
				profile.mUseDefaultRoutev6 |= flags.Contains ("ipv6");
				if (flags.Contains ("block-local"))
					profile.mAllowLocalLAN = false;
			}
			var dev = take ("dev", 1, 1);
			var devtype = take ("dev-type", 1, 1);
			if (!(devtype?[1] == "tun" || (dev != null && dev [1].StartsWith ("tun")) || (devtype == null && dev == null)))
				throw new ConfigParseError ("only tun devices are supported");
			if (take ("mssfix", 0, 2) is { } mssfix) {
				profile.mMssFix = mssfix.Count == 1 ? 1450 : Int (mssfix [1], "mssfix");
				if (mssfix.Count == 3 && mssfix [2] != "mtu")
					throw new ConfigParseError ("mssfix: unknown second argument " + mssfix [2]);
			}
			if (take ("tun-mtu", 1, 1) is { } tunmtu)
				profile.mTunMtu = Int (tunmtu [1], "tun-mtu");
			if (take ("mode", 1, 1) is { } mode && mode [1] != "p2p")
				throw new ConfigParseError ($"mode {mode [1]}: only p2p is supported");
			foreach (var dhcp in takeAll ("dhcp-option", 2, 2) ?? new List<List<string>> ()) {
				if (dhcp [1] == "DOMAIN")
					profile.mSearchDomain = dhcp [2];
				else if (dhcp [1] == "DNS" || dhcp [1] == "DNS6") {
					profile.mOverrideDNS = true;
					if (profile.mDNS1 == VpnProfile.DEFAULT_DNS1)
						profile.mDNS1 = dhcp [2];
					else
						profile.mDNS2 = dhcp [2];
				}
			}
			if (take ("ifconfig", 2, 2) is { } ifconfig)
				profile.mIPv4Address = $"{ifconfig [1]}/{MaskLength (ifconfig [2])}";
			if (take ("remote-random-hostname", 0, 0) != null)
				profile.mUseRandomHostname = true;
			if (take ("float", 0, 0) != null)
				profile.mUseFloat = true;
			if (take ("comp-lzo", 0, 1) != null)
				profile.mUseLzo = true;
			if (take ("cipher", 1, 1) is { } cipher)
				profile.mCipher = cipher [1];
			if (take ("auth", 1, 1) is { } auth)
				profile.mAuth = auth [1];
			if (take ("ca", 1, 1) is { } ca)
				profile.mCaFilename = ca [1];
			if (take ("cert", 1, 1) is { } cert) {
				profile.mClientCertFilename = cert [1];
				profile.mAuthenticationType = VpnProfile.TYPE_CERTIFICATES;
				authTypeOpen = false;
			}
			if (take ("key", 1, 1) is { } key)
				profile.mClientKeyFilename = key [1];
			if (take ("pkcs12", 1, 1) is { } pkcs12) {
				profile.mPKCS12Filename = pkcs12 [1];
				profile.mAuthenticationType = VpnProfile.TYPE_PKCS12;
				authTypeOpen = false;
			}
			if (take ("tls-remote", 1, 1) is { } tlsremote) {
				profile.mRemoteCN = tlsremote [1];
				profile.mCheckRemoteCN = true;
				profile.mX509AuthType = VpnProfile.X509_VERIFY_TLSREMOTE;
			}
			if (take ("verify-x509-name", 1, 2) is { } x509) {
				profile.mRemoteCN = x509 [1];
				profile.mCheckRemoteCN = true;
				profile.mX509AuthType = x509.Count < 3 ? VpnProfile.X509_VERIFY_TLSREMOTE_DN : x509 [2] switch {
					"name" => VpnProfile.X509_VERIFY_TLSREMOTE_RDN,
					"subject" => VpnProfile.X509_VERIFY_TLSREMOTE_DN,
					"name-prefix" => VpnProfile.X509_VERIFY_TLSREMOTE_RDN_PREFIX,
					_ => throw new ConfigParseError ("verify-x509-name: unknown type " + x509 [2]),
				};
			}
			if (take ("x509-username-field", 1, 1) is { } usernameField)
				profile.mx509UsernameField = usernameField [1];
			if (take ("verb", 1, 1) is { } verb)
				profile.mVerb = verb [1];
			if (take ("nobind", 0, 0) != null)
				profile.mNobind = true;
			if (take ("persist-tun", 0, 0) != null)
				profile.mPersistTun = true;
			if (take ("push-peer-info", 0, 0) != null)
				profile.mPushPeerInfo = true;
			if (take ("connect-retry", 1, 2) is { } retry) {
				profile.mConnectRetry = retry [1];
				if (retry.Count > 2)
					profile.mConnectRetryMaxTime = retry [2];
			}
			if (take ("connect-retry-max", 1, 1) is { } retryMax)
				profile.mConnectRetryMax = retryMax [1];
			if (takeAll ("remote-cert-tls", 1, 1) is { } remotetls) {
				if (remotetls [0] [1] == "server")
					profile.mExpectTLSCert = true;
				else
					options ["remote-cert-tls"] = remotetls;
			}
			if (take ("auth-user-pass", 0, 1) is { } authuser) {
				profile.mAuthenticationType = authTypeOpen ? VpnProfile.TYPE_USERPASS : profile.mAuthenticationType switch {
					VpnProfile.TYPE_CERTIFICATES => VpnProfile.TYPE_USERPASS_CERTIFICATES,
					VpnProfile.TYPE_PKCS12 => VpnProfile.TYPE_USERPASS_PKCS12,
					VpnProfile.TYPE_KEYSTORE => VpnProfile.TYPE_USERPASS_KEYSTORE,
					var t => t,
				};
				if (authuser.Count > 1) {
					if (!authuser [1].StartsWith (VpnProfile.INLINE_TAG))
						authUserPassFile = authuser [1];
					profile.mUsername = null;
					useEmbbedUserAuth (profile, authuser [1]);
				}
			}
			if (take ("auth-retry", 1, 1) is { } authretry)
				profile.mAuthRetry = authretry [1] switch {
					"none" => VpnProfile.AUTH_RETRY_NONE_FORGET,
					"nointeract" or "interact" => VpnProfile.AUTH_RETRY_NOINTERACT,
					_ => throw new ConfigParseError ("auth-retry: unknown value " + authretry [1]),
				};
			if (take ("crl-verify", 1, 2) is { } crl) {
				if (crl.Count == 3 && crl [2] == "dir")
					profile.mCustomConfigOptions += string.Join (" ", crl) + "\n";
				else
					profile.mCrlFilename = crl [1];
			}
			// Only top-level remote lines become connections here. A <connection> block is read as
			// an ordinary inline option and ends up in the custom options, whereas the app's own
			// parser turns each such block into a Connection of its own.
			profile.mConnections = takeConnection ();
			if (take ("remote-random", 0, 0) != null)
				profile.mRemoteRandom = true;

			foreach (var option in refused)
				if (options.ContainsKey (option))
					throw new ConfigParseError ($"option {option} is not supported");
			foreach (var option in dropped)
				options.Remove (option);
			if (options.Count > 0) {
				profile.mCustomConfigOptions += string.Concat (order.Where (options.ContainsKey).Select (o => render (options [o])));
				profile.mUseCustomConfig = true;
			}
			return profile;
		}

		Connection [] takeConnection ()
		{
			var conn = new Connection ();
			if (take ("port", 1, 1) is { } port)
				conn.mServerPort = port [1];
			if (take ("rport", 1, 1) is { } rport)
				conn.mServerPort = rport [1];
			if (take ("proto", 1, 1) is { } proto)
				conn.mUseUdp = isUdp (proto [1]);
			if (take ("connect-timeout", 1, 1) is { } timeout)
				conn.mConnectTimeout = Int (timeout [1], "connect-timeout");
			var proxy = take ("socks-proxy", 1, 2) ?? take ("http-proxy", 2, 2);
			if (proxy != null) {
				conn.mProxyType = proxy [0] == "socks-proxy" ? Connection.ProxyType.SOCKS5 : Connection.ProxyType.HTTP;
				conn.mProxyPort = proxy [0] == "socks-proxy" ? "1080" : conn.mProxyPort;
				conn.mProxyName = proxy [1];
				if (proxy.Count >= 3)
					conn.mProxyPort = proxy [2];
			}
			if (take ("http-proxy-user-pass", 1, 1) is { } proxyauth)
				useEmbbedHttpAuth (conn, proxyauth [1]);
			var remotes = takeAll ("remote", 1, 3) ?? new List<List<string>> ();
			foreach (var name in order.Where (o => options.ContainsKey (o) && perConnection.Contains (o)).ToList ()) {
				conn.mCustomConfiguration += render (options [name]);
				options.Remove (name);
			}
			conn.mUseCustomConfig = !string.IsNullOrWhiteSpace (conn.mCustomConfiguration);
			return remotes.Select (remote => {
				var c = (Connection) Jvm.Call (conn, "clone", "()Lde/ixrovik/openvpn/core/Connection;");
				c.mServerName = remote [1];
				if (remote.Count > 2)
					c.mServerPort = remote [2];
				if (remote.Count > 3)
					c.mUseUdp = isUdp (remote [3]);
				return c;
			}).ToArray ();
		}

		static bool isUdp (string proto) => proto switch {
			"udp" or "udp4" or "udp6" => true,
			"tcp-client" or "tcp" or "tcp4" or "tcp4-client" or "tcp6" or "tcp6-client" => false,
			_ => throw new ConfigParseError ($"proto {proto} is not supported"),
		};

		static int Int (string s, string option)
			=> int.TryParse (s, out var v) ? v : throw new ConfigParseError ($"{option}: {s} is not a number");

		/// <summary>The prefix length of a dotted netmask (a mask that is not contiguous counts as /32).</summary>
		static int MaskLength (string mask)
		{
			if (!IPAddress.TryParse (mask, out var ip) || ip.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork)
				throw new ConfigParseError (mask + " is not a netmask");
			var b = ip.GetAddressBytes ();
			uint m = (uint) (b [0] << 24 | b [1] << 16 | b [2] << 8 | b [3]);
			int len = System.Numerics.BitOperations.PopCount (m);
			return m == (len == 0 ? 0 : uint.MaxValue << (32 - len)) ? len : 32;
		}

		static string render (List<List<string>> lines)
			=> string.Concat (lines.Select (l => l.Count == 2 && VpnProfile.isEmbedded (l [1])
				? VpnProfile.insertFileData (l [0], l [1])
				: string.Join (" ", l.Select (VpnProfile.openVpnEscape)) + "\n"));

		/// <summary>Inline auth-user-pass data: the user name on the first line, the password on the second.</summary>
		public static void useEmbbedUserAuth (VpnProfile profile, string inlinedata)
		{
			var parts = VpnProfile.getEmbeddedContent (inlinedata).Split ('\n');
			if (parts.Length >= 2) {
				profile.mUsername = parts [0];
				profile.mPassword = parts [1];
			}
		}

		public static void useEmbbedHttpAuth (Connection c, string inlinedata)
		{
			var parts = VpnProfile.getEmbeddedContent (inlinedata).Split ('\n');
			if (parts.Length >= 2) {
				c.mProxyAuthUser = parts [0];
				c.mProxyAuthPassword = parts [1];
				c.mUseProxyAuth = true;
			}
		}
	}
}
