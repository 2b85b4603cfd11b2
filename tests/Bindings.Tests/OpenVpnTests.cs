/*
 * Tests the profile model apart from the service. Parse turns config text into a VpnProfile
 * through ConfigParser, and Complete builds a certificate profile that CheckProfile accepts. The
 * tests cover parsing, rendering with GetConfigFile and parsing back, validation codes, the
 * password cache, persistence through ProfileManager, and C# overrides of Connection and
 * VpnProfile members. Each instance uses its own temp folder, deleted in Dispose. The Codes alias
 * names the constants on the lowercase-namespace VpnProfile type.
 */
using System;
using System.IO;
using System.Linq;
using Android.Content;
using DE.Ixrovik.Openvpn;
using DE.Ixrovik.Openvpn.Core;
using Xunit;
using Codes = de.ixrovik.openvpn.VpnProfile;

namespace Bindings.Tests
{
	public class OpenVpnTests : IDisposable
	{
		/// <summary>
		/// Covers a comment line, a quoted host followed by a ";" comment, a remote without a
		/// protocol (which takes proto udp), and keepalive, which has no profile field and lands in
		/// MCustomConfigOptions.
		/// </summary>
		const string Config = @"# office VPN
client
dev tun
proto udp
remote vpn1.example.org 1194
remote ""vpn2.example.org"" 443 tcp-client ; fallback
cipher AES-256-GCM
comp-lzo
verb 3
route 10.1.0.0 255.255.0.0
dhcp-option DNS 10.1.0.53
keepalive 10 60
<ca>
-----BEGIN CERTIFICATE-----
CA
-----END CERTIFICATE-----
</ca>
<cert>
CERT
</cert>
<key>
KEY
</key>
auth-user-pass
<auth-user-pass>
alice
s3cret
</auth-user-pass>
";

		readonly string dir = Path.Combine (Path.GetTempPath (), "ovpn-tests-" + Guid.NewGuid ().ToString ("N"));

		public void Dispose () { if (Directory.Exists (dir)) Directory.Delete (dir, true); }

		/// <summary>
		/// ParseConfig reads the text, and ConvertProfile builds the profile from it. Malformed
		/// input throws ConfigParseError.
		/// </summary>
		static VpnProfile Parse (string text)
		{
			var parser = new ConfigParser ();
			parser.ParseConfig (new Java.IO.StringReader (text));
			return parser.ConvertProfile ();
		}

		/// <summary>
		/// The minimum that CheckProfile accepts, as the first check in
		/// CheckProfileNamesWhatIsMissing shows: certificate authentication with inline CA,
		/// certificate and key, plus a server name on the first connection.
		/// </summary>
		static VpnProfile Complete (string name)
		{
			var p = new VpnProfile (name) {
				MAuthenticationType = VpnProfile.TypeCertificates,
				MCaFilename = VpnProfile.InlineTag + "CA",
				MClientCertFilename = VpnProfile.InlineTag + "CERT",
				MClientKeyFilename = VpnProfile.InlineTag + "KEY",
			};
			p.MConnections [0].MServerName = "vpn.example.net";
			return p;
		}

		[Fact]
		public void ParsesRemotesInlineFilesAndCredentials ()
		{
			var p = Parse (Config);
			Assert.Equal (ConfigParser.ConvertedProfile, p.Name);
			// auth-user-pass together with a client certificate and key gives the combined
			// TypeUserpassCertificates.
			Assert.Equal (VpnProfile.TypeUserpassCertificates, p.MAuthenticationType);
			// The remote without a protocol uses proto udp, tcp-client sets MUseUdp false, and the
			// quotes around the second host are removed.
			Assert.Equal (new [] { ("vpn1.example.org", "1194", true), ("vpn2.example.org", "443", false) },
				p.MConnections.Select (c => (c.MServerName, c.MServerPort, c.MUseUdp)));
			Assert.True (VpnProfile.IsEmbedded (p.MCaFilename));
			// The inline block keeps its inner lines joined by \n without the trailing newline.
			Assert.Equal ("-----BEGIN CERTIFICATE-----\nCA\n-----END CERTIFICATE-----", VpnProfile.GetEmbeddedContent (p.MCaFilename));
			Assert.Equal (("CERT", "KEY"), (VpnProfile.GetEmbeddedContent (p.MClientCertFilename), VpnProfile.GetEmbeddedContent (p.MClientKeyFilename)));
			Assert.Equal (("alice", "s3cret"), (p.MUsername, p.MPassword));
			Assert.Equal (("AES-256-GCM", "3", true), (p.MCipher, p.MVerb, p.MUseLzo));
			Assert.Equal (("10.1.0.0/16 ", "10.1.0.53", true), (p.MCustomRoutes, p.MDNS1, p.MOverrideDNS));
			// Options without a profile field, such as keepalive, switch on the custom config and
			// are copied into it line by line.
			Assert.True (p.MUseCustomConfig);
			Assert.Contains ("keepalive 10 60\n", p.MCustomConfigOptions);
		}

		/// <summary>
		/// In order: an unterminated inline ca, an unknown protocol, an unclosed quote, a tap
		/// device, and cipher without an argument.
		/// </summary>
		[Theory]
		[InlineData ("remote a.example.org\n<ca>\nno end tag\n")]
		[InlineData ("remote a.example.org 1194 sctp\n")]
		[InlineData ("remote \"a.example.org 1194\n")]
		[InlineData ("dev tap\nremote a.example.org\n")]
		[InlineData ("cipher\n")]
		public void MalformedConfigThrowsConfigParseError (string text)
		{
			Assert.Throws<ConfigParser.ConfigParseError> (() => Parse (text));
		}

		[Fact]
		public void RenderedConfigParsesBackToTheSameProfile ()
		{
			var p = new VpnProfile ("office") { MAuthenticationType = VpnProfile.TypeUserpass, MCaFilename = VpnProfile.InlineTag + "CA" };
			var c = p.MConnections [0];
			(c.MServerName, c.MServerPort, c.MUseUdp) = ("vpn.example.net", "443", false);

			// Rendering writes a TCP remote as tcp-client and an inline CA back as a <ca> block.
			// Parsing the result recovers the same authentication type and the single connection.
			var text = p.GetConfigFile (new Context (dir), false);
			Assert.Contains ("remote vpn.example.net 443 tcp-client\n", text);
			Assert.Contains ("<ca>\nCA\n</ca>\n", text);

			var back = Parse (text);
			Assert.Equal (VpnProfile.TypeUserpass, back.MAuthenticationType);
			Assert.Equal (("vpn.example.net", "443", false), (back.MConnections.Single ().MServerName, back.MConnections [0].MServerPort, back.MConnections [0].MUseUdp));
		}

		[Fact]
		public void CheckProfileNamesWhatIsMissing ()
		{
			var ctx = new Context (dir);
			var p = Complete ("check");
			// CheckProfile returns one code naming the missing piece. Removing the key gives
			// NO_CLIENT_KEY; restoring it and blanking the server name gives NO_SERVER.
			Assert.Equal (Codes.PROFILE_OK, p.CheckProfile (ctx));
			p.MClientKeyFilename = null;
			Assert.Equal (Codes.NO_CLIENT_KEY, p.CheckProfile (ctx));
			p.MClientKeyFilename = VpnProfile.InlineTag + "KEY";
			p.MConnections [0].MServerName = "";
			Assert.Equal (Codes.NO_SERVER, p.CheckProfile (ctx));
		}

		[Fact]
		public void UserPasswordProfileAsksForThePasswordUntilOneIsCached ()
		{
			var p = new VpnProfile ("userpass") { MAuthenticationType = VpnProfile.TypeUserpass, MUsername = "bob" };
			Assert.True (p.IsUserPWAuth);
			// With no password, input is asked for (ASK_LOGIN). A transient password given as the
			// second argument yields 0.
			Assert.Equal (Codes.ASK_LOGIN, p.NeedUserPWInput (null, null));
			Assert.Equal (0, p.NeedUserPWInput (null, "typed"));

			PasswordCache.SetCachedPassword (p.UUIDString, PasswordCache.Authpassword, "typed");
			// Reading with false leaves the cached value. Reading PasswordAuth takes it out, so
			// the next read returns null and PasswordAuth falls back to "".
			Assert.Equal ("typed", PasswordCache.GetAuthPassword (p.UUID, false));
			Assert.Equal ("typed", p.PasswordAuth);
			Assert.Null (PasswordCache.GetAuthPassword (p.UUID, false));
			Assert.Equal ("", p.PasswordAuth);
		}

		[Fact]
		public void ProfilesAreSavedAndLoadedByANewProfileManager ()
		{
			var ctx = new Context (dir);
			var pm = ProfileManager.GetInstance (ctx);
			var home = Complete ("home");
			var work = Complete ("work");
			pm.AddProfile (home);
			pm.AddProfile (work);
			pm.SaveProfile (ctx, home);
			pm.SaveProfile (ctx, work);
			pm.SaveProfileList (ctx);
			ProfileManager.SetConnectedVpnProfile (ctx, work);

			// A new Context on the same folder gets a different ProfileManager instance, which
			// must load both profiles from what was saved.
			var again = new Context (dir);
			var loaded = ProfileManager.GetInstance (again);
			Assert.NotSame (pm, loaded);
			Assert.Equal (new [] { "home", "work" }, loaded.Profiles.Select (p => p.Name).OrderBy (n => n));
			var w = loaded.GetProfileByName ("work");
			// The loaded profile keeps its UUID and server, and reports MVersion 1.
			Assert.Equal ((work.UUIDString, "vpn.example.net", 1), (w.UUIDString, w.MConnections [0].MServerName, w.MVersion));
			Assert.Same (w, ProfileManager.Get (again, work.UUIDString));
			Assert.Same (w, ProfileManager.GetLastConnectedProfile (again));

			// RemoveProfile updates the stored list too, since a manager built from another fresh
			// Context sees only home.
			loaded.RemoveProfile (again, w);
			Assert.Null (loaded.GetProfileByName ("work"));
			Assert.Equal (new [] { "home" }, ProfileManager.GetInstance (new Context (dir)).Profiles.Select (p => p.Name));
		}

		/// <summary>
		/// Prepends a marker line to the base block, so the rendered text shows that GetConfigFile
		/// calls this C# override.
		/// </summary>
		class LoggingConnection : Connection
		{
			public override string GetConnectionBlock (bool isOpenVPN3) => "# managed block\n" + base.GetConnectionBlock (isOpenVPN3);
		}

		[Fact]
		public void RenderingReachesAManagedConnectionOverride ()
		{
			var p = new VpnProfile ("managed") { MConnections = new Connection [] { new LoggingConnection { MServerName = "vpn.example.net" } } };
			// A new Connection renders with port 1194 and udp.
			Assert.Contains ("# managed block\nremote vpn.example.net 1194 udp\n", p.GetConfigFile (new Context (dir), false));
		}

		/// <summary>
		/// Overrides the platform version string, which GetConfigFile writes into the config when
		/// peer info is pushed.
		/// </summary>
		class PlatformProfile : VpnProfile
		{
			public PlatformProfile () : base ("peer") { }
			public override string PlatformVersionEnvString => "14 (host)";
		}

		[Fact]
		public void PushPeerInfoWritesTheAppAndAManagedPlatformVersion ()
		{
			var ctx = new Context (dir);
			var p = new PlatformProfile { MPushPeerInfo = true };
			var app = p.GetVersionEnvString (ctx);
			Assert.StartsWith (ctx.PackageName + " ", app);
			// The GUI version passes through OpenVpnEscape, and the platform value is written in
			// quotes because it contains spaces.
			Assert.Contains ($"push-peer-info\nsetenv IV_GUI_VER {VpnProfile.OpenVpnEscape (app)}\nsetenv IV_PLAT_VER \"14 (host)\"\n", p.GetConfigFile (ctx, false));
		}
	}
}
