using System;
using System.IO;
using Android.Content;
using DE.Ixrovik.Openvpn;
using DE.Ixrovik.Openvpn.Core;
using J = de.ixrovik.openvpn.VpnProfile;

namespace Example
{
	static class OpenVpnCommands
	{
		static string AuthType (int type) => type switch {
			VpnProfile.TypeCertificates => "certificates", VpnProfile.TypePkcs12 => "PKCS12", VpnProfile.TypeKeystore => "keystore",
			VpnProfile.TypeUserpass => "user/password", VpnProfile.TypeStatickeys => "static keys",
			VpnProfile.TypeUserpassCertificates => "user/password + certificates", VpnProfile.TypeUserpassPkcs12 => "user/password + PKCS12",
			VpnProfile.TypeUserpassKeystore => "user/password + keystore", VpnProfile.TypeExternalApp => "external app", _ => "type " + type,
		};

		static string Verdict (int code) => code switch {
			J.NO_ERROR_FOUND => "usable", J.REMOTE_NO_SERVER_SELECTED => "no server", J.NO_CA_CERT_SELECTED => "no CA certificate",
			J.MISSING_CLIENT_CERTIFICATE => "no client certificate", J.MISSING_CLIENT_KEY => "no client key", J.MISSING_PKCS12 => "no PKCS12 file",
			J.NO_KEYSTORE_CERT_SELECTED => "no keystore certificate selected", J.MISSING_TLSAUTH => "no tls-auth key",
			J.IPV4_FORMAT_ERROR => "bad IPv4 address", J.CUSTOM_ROUTE_FORMAT_ERROR => "bad route", J.DEPRECATED_TLS_REMOTE => "tls-remote is deprecated",
			_ => "problem",
		};

		/// <summary>example ovpn file.ovpn: the parsed profile's name, servers, auth type and check verdict, and the config it renders.</summary>
		public static int Ovpn (string [] args)
		{
			if (args.Length != 1)
				throw new ArgumentException ("ovpn takes one OpenVPN config file");
			var parser = new ConfigParser ();
			parser.ParseConfig (new Java.IO.StringReader (File.ReadAllText (args [0])));
			var profile = parser.ConvertProfile ();
			var dataDir = Path.Combine (Path.GetTempPath (), "ovpn-example-" + Guid.NewGuid ().ToString ("N"));
			try {
				var context = new Context (dataDir);
				int check = profile.CheckProfile (context);
				Console.WriteLine ("name:    " + profile.Name);
				foreach (var c in profile.MConnections)
					Console.WriteLine ($"server:  {c.MServerName} {c.MServerPort} {(c.MUseUdp ? "udp" : "tcp")}{(c.MEnabled ? "" : " (disabled)")}");
				Console.WriteLine ("auth:    " + AuthType (profile.MAuthenticationType));
				Console.WriteLine ($"check:   {check} ({Verdict (check)})");
				Console.WriteLine ("config:");
				Console.Write (profile.GetConfigFile (context, false));
				return 0;
			} finally {
				if (Directory.Exists (dataDir))
					Directory.Delete (dataDir, true);
			}
		}
	}
}
