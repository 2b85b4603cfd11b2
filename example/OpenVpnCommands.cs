/*
 * Provides three commands over an OpenVPN config file. Each parses the file with ConfigParser into
 * a profile and works in a fresh temporary data folder that a finally block deletes. Ovpn only
 * checks the profile and renders it. Connect sets the profile as the temporary profile and starts
 * OpenVPNService directly. Launch stores the profile with ProfileManager, starts it through the
 * LaunchVPN activity and stops it through the DisconnectVPN dialog. Connect and Launch follow the
 * VPN through a Printer registered with VpnStatus, whose queue of levels Await reads. Their
 * finally blocks remove the listeners and stop the service however the command ends.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using Android.App;
using Android.Content;
using DE.Ixrovik.Openvpn;
using DE.Ixrovik.Openvpn.Core;
using J = de.ixrovik.openvpn.VpnProfile;

namespace Example
{
	static class OpenVpnCommands
	{
		/// <summary>
		/// Gives a label for each authentication-type constant; any other value is shown by number,
		/// so 99 gives "type 99".
		/// </summary>
		static string AuthType (int type) => type switch {
			VpnProfile.TypeCertificates => "certificates", VpnProfile.TypePkcs12 => "PKCS12", VpnProfile.TypeKeystore => "keystore",
			VpnProfile.TypeUserpass => "user/password", VpnProfile.TypeStatickeys => "static keys",
			VpnProfile.TypeUserpassCertificates => "user/password + certificates", VpnProfile.TypeUserpassPkcs12 => "user/password + PKCS12",
			VpnProfile.TypeUserpassKeystore => "user/password + keystore", VpnProfile.TypeExternalApp => "external app", _ => "type " + type,
		};

		/// <summary>
		/// Gives a label for each CheckProfile result, using constants of the class aliased as J;
		/// any code not listed here prints as "problem".
		/// </summary>
		static string Verdict (int code) => code switch {
			J.PROFILE_OK => "usable", J.NO_SERVER => "no server", J.NO_CA_CERTIFICATE => "no CA certificate",
			J.NO_CLIENT_CERTIFICATE => "no client certificate", J.NO_CLIENT_KEY => "no client key", J.NO_PKCS12_FILE => "no PKCS12 file",
			J.NO_KEYSTORE_ALIAS => "no keystore certificate selected", J.NO_TLS_AUTH_FILE => "no tls-auth key",
			J.BAD_IPV4_ADDRESS => "bad IPv4 address", J.BAD_ROUTE => "bad route", J.TLS_REMOTE_OUTDATED => "tls-remote is outdated",
			_ => "problem",
		};

		/// <summary>example ovpn file.ovpn: the parsed profile's name, servers, auth type and check verdict, and the config it renders.</summary>
		public static int Ovpn (string [] args)
		{
			if (args.Length != 1)
				throw new ArgumentException ("ovpn takes one OpenVPN config file");
			var parser = new ConfigParser ();
			// The whole file is read into memory and handed to the parser through a Java
			// StringReader.
			parser.ParseConfig (new Java.IO.StringReader (File.ReadAllText (args [0])));
			var profile = parser.ConvertProfile ();
			// The "N" format gives 32 hex digits without hyphens, so each run gets its own folder
			// under the temp path.
			var dataDir = Path.Combine (Path.GetTempPath (), "ovpn-example-" + Guid.NewGuid ().ToString ("N"));
			try {
				var context = new Context (dataDir);
				int check = profile.CheckProfile (context);
				Console.WriteLine ("name:    " + profile.Name);
				foreach (var c in profile.MConnections)
					Console.WriteLine ($"server:  {c.MServerName} {c.MServerPort} {(c.MUseUdp ? "udp" : "tcp")}{(c.MEnabled ? "" : " (disabled)")}");
				Console.WriteLine ("auth:    " + AuthType (profile.MAuthenticationType));
				// Prints both the raw code and its label, so codes that Verdict does not list can
				// still be told apart.
				Console.WriteLine ($"check:   {check} ({Verdict (check)})");
				Console.WriteLine ("config:");
				Console.Write (profile.GetConfigFile (context, false));
				return 0;
			} finally {
				// Checked first because Directory.Delete throws when the folder does not exist.
				if (Directory.Exists (dataDir))
					Directory.Delete (dataDir, true);
			}
		}

		/// <summary>
		/// Serves as both log listener and state listener. Log items are only printed, while each
		/// state's level is also queued in Levels so the command thread can wait on it.
		/// </summary>
		class Printer : Java.Lang.Object, VpnStatus.ILogListener, VpnStatus.IStateListener
		{
			public readonly BlockingCollection<ConnectionStatus> Levels = new BlockingCollection<ConnectionStatus> ();
			public void NewLog (LogItem item) => Console.WriteLine ($"log:     [{item.LogLevel}] {item.GetString (null)}");
			public void UpdateState (string state, string msg, int resid, ConnectionStatus level)
			{
				Console.WriteLine ($"state:   {state} {msg} ({level})");
				Levels.Add (level);
			}
			public void SetConnectedVPN (string uuid) => Console.WriteLine ("profile: " + uuid);
		}

		/// <summary>
		/// Takes levels in arrival order, skips any not in the list, and returns true only if the
		/// first listed one arrives first. With Connected, Notconnected, AuthFailed,
		/// WaitingForUserInput, a run of connecting levels followed by AuthFailed returns false.
		/// The 15 s limit restarts at each level taken, so a steady stream of unlisted levels keeps
		/// it waiting. A silence of 15 s throws TimeoutException.
		/// </summary>
		static bool Await (Printer p, params ConnectionStatus [] levels)
		{
			while (p.Levels.TryTake (out var level, TimeSpan.FromSeconds (15)))
				if (Array.IndexOf (levels, level) >= 0)
					return level == levels [0];
			throw new TimeoutException ("no VPN state change in 15 s");
		}

		/// <summary>example connect file.ovpn: starts the VPN for that config through the service, prints its states, log and tun device, then stops it.</summary>
		public static int Connect (string [] args)
		{
			if (args.Length != 1)
				throw new ArgumentException ("connect takes one OpenVPN config file");
			var parser = new ConfigParser ();
			parser.ParseConfig (new Java.IO.StringReader (File.ReadAllText (args [0])));
			var profile = parser.ConvertProfile ();
			var dataDir = Path.Combine (Path.GetTempPath (), "ovpn-example-" + Guid.NewGuid ().ToString ("N"));
			var printer = new Printer ();
			var context = new Context (dataDir);
			try {
				ProfileManager.SetTemporaryProfile (context, profile);
				// A null intent is turned into an exception before any listener is registered.
				var intent = profile.PrepareStartService (context) ?? throw new InvalidOperationException ("the profile's keystore certificate cannot be read on this host");
				VpnStatus.AddStateListener (printer);
				VpnStatus.AddLogListener (printer);
				// Blocks with no timeout until the state listener has queued one level, then
				// discards it before the service is started, so Await reads only levels that come
				// later.
				printer.Levels.Take ();
				var service = (OpenVPNService) ServiceHost.StartService (context, intent);
				// Any of the three failure levels arriving before LevelConnected makes the command
				// return 1; the finally block still cleans up.
				if (!Await (printer, ConnectionStatus.LevelConnected, ConnectionStatus.LevelNotconnected, ConnectionStatus.LevelAuthFailed, ConnectionStatus.LevelWaitingForUserInput))
					return 1;
				var tun = service.Tun;
				Console.WriteLine ($"tun:     {string.Join (" ", tun.Addresses)} mtu {tun.Mtu}, routes {string.Join (" ", tun.Routes)}, dns {string.Join (" ", tun.DnsServers)}, session \"{tun.Session}\"");
				service.StopVPN (false);
				// The result is ignored; this only waits for the disconnect and throws if it does
				// not come within 15 s.
				Await (printer, ConnectionStatus.LevelNotconnected);
				return 0;
			} finally {
				VpnStatus.RemoveStateListener (printer);
				VpnStatus.RemoveLogListener (printer);
				// Runs even when the service never started, so cleanup does not depend on how far
				// the try block got.
				ServiceHost.StopService (new Intent (context, typeof (OpenVPNService)));
				if (Directory.Exists (dataDir))
					Directory.Delete (dataDir, true);
			}
		}
	
		/// <summary>example launch file.ovpn: stores the profile, starts it with LaunchVPN, prints the states, then disconnects with DisconnectVPN.</summary>
		public static int Launch (string [] args)
		{
			if (args.Length != 1)
				throw new ArgumentException ("launch takes one OpenVPN config file");
			var parser = new ConfigParser ();
			parser.ParseConfig (new Java.IO.StringReader (File.ReadAllText (args [0])));
			var profile = parser.ConvertProfile ();
			// Names the stored profile after the file, so "home.ovpn" is stored as "home".
			profile.MName = Path.GetFileNameWithoutExtension (args [0]);
			var dataDir = Path.Combine (Path.GetTempPath (), "ovpn-example-" + Guid.NewGuid ().ToString ("N"));
			var printer = new Printer ();
			var app = new Context (dataDir);
			try {
				var manager = ProfileManager.GetInstance (app);
				// LaunchVPN gets only the UUID string through the intent extra, so the profile is
				// added to the manager and saved, together with the list, before launching.
				manager.AddProfile (profile);
				manager.SaveProfile (app, profile);
				manager.SaveProfileList (app);
				Console.WriteLine ($"stored:  {profile.Name} {profile.UUIDString}");
				VpnStatus.AddStateListener (printer);
				VpnStatus.AddLogListener (printer);
				printer.Levels.Take ();
				var launch = new Intent (Intent.ACTION_MAIN);
				launch.PutExtra (LaunchVPN.ExtraKey, profile.UUIDString);
				Host.Start (new LaunchVPN { Intent = launch }, app: app);
				if (!Await (printer, ConnectionStatus.LevelConnected, ConnectionStatus.LevelNotconnected, ConnectionStatus.LevelAuthFailed, ConnectionStatus.LevelWaitingForUserInput))
					return 1;
				var disconnect = Host.Start (new DE.Ixrovik.Openvpn.Activities.DisconnectVPN (), app: app);
				Console.WriteLine ("confirm: disconnect");
				// Pressing the positive button confirms the DisconnectVPN dialog; the following
				// Await waits for the resulting Notconnected level.
				Host.Press (disconnect, DialogButtonType.Positive);
				Await (printer, ConnectionStatus.LevelNotconnected);
				return 0;
			} finally {
				VpnStatus.RemoveStateListener (printer);
				VpnStatus.RemoveLogListener (printer);
				ServiceHost.StopService (new Intent (app, typeof (OpenVPNService)));
				if (Directory.Exists (dataDir))
					Directory.Delete (dataDir, true);
			}
		}
}
}
