// Stand-in for the openvpn executable (a host program) and its unix management socket (an in-process line channel named by its path): plays one connection to the config's first remote.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;

namespace OpenVpnStandIn
{
	/// <summary>A unix socket of the management interface: listeners named by path; each connection is a pair of line channels that also carry descriptors.</summary>
	public sealed class ManagementSocket
	{
		static readonly Dictionary<string, BlockingCollection<ManagementSocket>> listening = new Dictionary<string, BlockingCollection<ManagementSocket>> ();

		readonly BlockingCollection<string> lines = new BlockingCollection<string> ();
		readonly ConcurrentQueue<object> fds = new ConcurrentQueue<object> ();
		ManagementSocket peer;

		public static void Listen (string path) { lock (listening) listening [path] = new BlockingCollection<ManagementSocket> (); }
		public static void Unlisten (string path) { lock (listening) listening.Remove (path); }

		public static ManagementSocket Accept (string path, TimeSpan timeout)
		{
			BlockingCollection<ManagementSocket> q;
			lock (listening)
				if (!listening.TryGetValue (path, out q))
					return null;
			return q.TryTake (out var s, timeout) ? s : null;
		}

		public static ManagementSocket Connect (string path)
		{
			lock (listening) {
				if (!listening.TryGetValue (path, out var q))
					throw new Java.IO.IOException ("nothing listens on " + path);
				var (a, b) = (new ManagementSocket (), new ManagementSocket ());
				(a.peer, b.peer) = (b, a);
				q.Add (b);
				return a;
			}
		}

		public void WriteLine (string line)
		{
			try {
				peer.lines.Add (line);
			} catch (InvalidOperationException) {
				throw new Java.IO.IOException ("socket closed");
			}
		}

		/// <summary>The next line; null once the socket is closed and drained.</summary>
		public string ReadLine ()
		{
			try {
				return lines.Take ();
			} catch (InvalidOperationException) {
				return null;
			}
		}

		public void SendFileDescriptor (object fd) => peer.fds.Enqueue (fd);
		public object ReceiveFileDescriptor () => fds.TryDequeue (out var fd) ? fd : null;

		public void Close ()
		{
			lines.CompleteAdding ();
			peer.lines.CompleteAdding ();
		}
	}

	/// <summary>
	/// The openvpn process. It reads the config it is given; speaks OpenVPN's management protocol to the socket named by
	/// "management &lt;path&gt; unix" (>INFO, >HOLD, >STATE, >LOG, >PASSWORD, >NEED-OK, >BYTECOUNT; hold release, state on,
	/// log on, bytecount n, signal, network-change, username/password, needok); connects to the first remote only in name
	/// (there is no server): it takes the address from the config's ifconfig, or else the first client address of OpenVPN's
	/// default server pool (10.8.0.2/24, gateway 10.8.0.1), and the config's own routes and DNS options. Bytes out are those written into the tun device it is
	/// handed; no bytes come in, as nothing answers. Like OpenVPN, it waits for both a username and a password.
	/// </summary>
	public sealed class OpenVpnProcess
	{
		sealed class Config
		{
			public string Host, Port = "1194", Proto = "udp", Management, Ifconfig, Mask = "255.255.255.0";
			public bool Hold, AuthUserPass, PersistTun;
			public int Mtu = 1500, ConnectRetry = 5;
			public readonly List<string []> Routes = new List<string []> ();
			public readonly List<(string Kind, string Value)> Dhcp = new List<(string, string)> ();
		}

		readonly Config cfg;
		readonly ManualResetEventSlim exited = new ManualResetEventSlim ();
		readonly object writeLock = new object ();
		ManagementSocket socket;
		CancellationTokenSource session;
		BlockingCollection<string> answers;
		Timer byteTimer;
		Android.OS.ParcelFileDescriptor tun;
		bool held, statesOn, logOn, connected;
		int exitCode, byteInterval;

		OpenVpnProcess (Config cfg) { this.cfg = cfg; }

		/// <summary>Runs openvpn with that config file: "openvpn --config path".</summary>
		public static OpenVpnProcess Start (string configPath)
		{
			var p = new OpenVpnProcess (Parse (File.ReadAllLines (configPath)));
			new Thread (p.Run) { IsBackground = true }.Start ();
			return p;
		}

		static Config Parse (string [] lines)
		{
			var c = new Config ();
			string block = null;
			foreach (var raw in lines) {
				var line = raw.Trim ();
				if (block != null) {
					if (line == "</" + block + ">")
						block = null;
					continue;
				}
				if (line.StartsWith ("<") && line.EndsWith (">") && !line.StartsWith ("</")) {
					if (line != "<connection>")
						block = line.Trim ('<', '>');
					continue;
				}
				var a = line.Split (new [] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				if (a.Length == 0 || a [0].StartsWith ("#") || a [0].StartsWith (";"))
					continue;
				// Options not matched here, inline blocks and every remote after the first are
				// skipped without error, whereas real OpenVPN stops with an error on an
				// unrecognized option and tries each remote in turn.
				switch (a [0]) {
				case "remote" when c.Host == null && a.Length > 1:
					c.Host = a [1];
					if (a.Length > 2) c.Port = a [2];
					if (a.Length > 3) c.Proto = a [3];
					break;
				case "proto" when a.Length > 1: c.Proto = a [1]; break;
				case "management" when a.Length > 2 && a [2] == "unix": c.Management = a [1]; break;
				case "management-hold": c.Hold = true; break;
				case "auth-user-pass": c.AuthUserPass = true; break;
				case "persist-tun": c.PersistTun = true; break;
				case "ifconfig" when a.Length > 2: (c.Ifconfig, c.Mask) = (a [1], a [2]); break;
				case "tun-mtu" when a.Length > 1: c.Mtu = int.Parse (a [1]); break;
				case "connect-retry" when a.Length > 1: c.ConnectRetry = int.Parse (a [1]); break;
				case "route" when a.Length > 1: c.Routes.Add (a.Skip (1).ToArray ()); break;
				case "dhcp-option" when a.Length > 2: c.Dhcp.Add ((a [1], a [2])); break;
				}
			}
			return c;
		}

		public int WaitFor () { exited.Wait (); return exitCode; }

		/// <summary>Kills the process (SIGTERM from the host).</summary>
		public void Destroy () => Exit ("SIGTERM", 143);

		static long Now => DateTimeOffset.UtcNow.ToUnixTimeSeconds ();

		void Send (string line)
		{
			lock (writeLock)
				try {
					socket?.WriteLine (line);
				} catch (Java.IO.IOException) {
				}
		}

		void State (string name, string rest = ",,")
		{
			if (statesOn)
				Send ($">STATE:{Now},{name},{rest}");
		}

		void Log (string flags, string message)
		{
			if (logOn)
				Send ($">LOG:{Now},{flags},{message}");
		}

		void Run ()
		{
			if (cfg.Host == null || cfg.Management == null) {
				exitCode = 1;
				exited.Set ();
				return;
			}
			for (int tries = 0; socket == null; tries++) {
				try {
					socket = ManagementSocket.Connect (cfg.Management);
				} catch (Java.IO.IOException) {
					if (tries == 50) {
						exitCode = 1;
						exited.Set ();
						return;
					}
					Thread.Sleep (100);
				}
			}
			Send (">INFO:OpenVPN Management Interface Version 3 -- type 'help' for more info");
			Hold (0);
			string line;
			while (!exited.IsSet && (line = socket.ReadLine ()) != null)
				Command (line.Trim ());
			Exit ("management closed", exitCode);
		}

		void Hold (int wait)
		{
			if (cfg.Hold) {
				held = true;
				Send ($">HOLD:Waiting for hold release:{wait}");
			} else
				StartSession ();
		}

		void Command (string cmd)
		{
			var a = cmd.Split (' ');
			switch (a [0]) {
			case "hold" when a.Length > 1 && a [1] == "release":
				Send ("SUCCESS: hold release succeeded");
				if (held) {
					held = false;
					StartSession ();
				}
				break;
			case "state" when a.Length > 1 && a [1] == "on":
				statesOn = true;
				Send ("SUCCESS: real-time state notification set to ON");
				break;
			case "log" when a.Length > 1 && a [1] == "on":
				logOn = true;
				Send ("SUCCESS: real-time log notification set to ON");
				break;
			case "bytecount" when a.Length > 1 && int.TryParse (a [1], out var n):
				byteInterval = n;
				Send ("SUCCESS: bytecount interval changed");
				break;
			// Signals other than SIGUSR1, SIGINT and SIGTERM, SIGHUP among them, are acknowledged
			// but change nothing here, whereas real OpenVPN restarts on SIGHUP.
			case "signal" when a.Length > 1:
				Send ($"SUCCESS: signal {a [1]} thrown");
				if (a [1] == "SIGUSR1")
					Restart ("SIGUSR1");
				else if (a [1] is "SIGINT" or "SIGTERM")
					Exit (a [1], 0);
				break;
			case "network-change":
				Send ("SUCCESS: network change taken");
				if (!(connected && a.Length > 1 && a [1] == "samenetwork"))
					Restart ("network changed");
				break;
			case "username" or "password" or "needok":
				answers?.Add (cmd);
				break;
			// help and every command not matched above get this error here, whereas real OpenVPN
			// answers help with its command list and accepts many more commands.
			default:
				Send ("ERROR: unknown command, enter 'help' for more options");
				break;
			}
		}

		void StartSession ()
		{
			session = new CancellationTokenSource ();
			answers = new BlockingCollection<string> ();
			var (token, replies) = (session.Token, answers);
			new Thread (() => {
				try {
					Connect (token, replies);
				} catch (OperationCanceledException) {
				}
			}) { IsBackground = true }.Start ();
		}

		/// <summary>A management command argument as OpenVPN parses it: "quoted" with \\ escapes, or plain.</summary>
		static string Unquote (string arg)
		{
			if (arg.Length < 2 || arg [0] != '"' || arg [arg.Length - 1] != '"')
				return arg;
			var r = new System.Text.StringBuilder ();
			for (int i = 1; i < arg.Length - 1; i++)
				r.Append (arg [i] == '\\' && i + 2 < arg.Length ? arg [++i] : arg [i]);
			return r.ToString ();
		}

		string Answer (CancellationToken token, BlockingCollection<string> replies, string prefix)
		{
			while (true) {
				var reply = replies.Take (token);
				if (reply.StartsWith (prefix))
					return Unquote (reply.Substring (prefix.Length).Trim ());
			}
		}

		/// <summary>One connection: the states OpenVPN reports, its password query and the tun set-up the app confirms.</summary>
		void Connect (CancellationToken token, BlockingCollection<string> replies)
		{
			bool udp = !cfg.Proto.StartsWith ("tcp");
			if (!IPAddress.TryParse (cfg.Host, out _))
				State ("RESOLVE");
			Log ("I", $"{(udp ? "UDP" : "TCP")} link remote: {cfg.Host}:{cfg.Port}");
			State (udp ? "WAIT" : "TCP_CONNECT");
			State ("AUTH");
			if (cfg.AuthUserPass) {
				Send (">PASSWORD:Need 'Auth' username/password");
				var user = Answer (token, replies, "username 'Auth'");
				Send ("SUCCESS: 'Auth' username entered, but not yet verified");
				var pass = Answer (token, replies, "password 'Auth'");
				Send ("SUCCESS: 'Auth' password entered, but not yet verified");
				// Stands in for the server's verdict: only an empty user name or password fails,
				// whereas real OpenVPN sends both to the server and lets the server refuse them.
				if (user.Length == 0 || pass.Length == 0) {
					Send (">PASSWORD:Verification Failed: 'Auth'");
					Exit ("auth-failure", 0);
					return;
				}
			}
			Log ("I", $"Peer Connection Initiated with {cfg.Host}:{cfg.Port}");
			State ("GET_CONFIG");
			var local = cfg.Ifconfig ?? "10.8.0.2";
			var gateway = cfg.Ifconfig == null ? "10.8.0.1" : null;
			State ("ASSIGN_IP", $",{local},");
			Need (token, replies, "IFCONFIG", $"{local} {cfg.Mask} {cfg.Mtu} subnet");
			foreach (var r in cfg.Routes) {
				var gw = r.Length > 2 ? r [2] : "vpn_gateway";
				if (gw == "net_gateway") {
					Log ("W", $"route {r [0]}: no net_gateway is known on this host; route left out");
					continue;
				}
				Need (token, replies, "ROUTE", $"{r [0]} {(r.Length > 1 ? r [1] : "255.255.255.255")} {(gw == "vpn_gateway" ? gateway ?? local : gw)} dev tun");
			}
			foreach (var (kind, value) in cfg.Dhcp)
				if (kind is "DNS" or "DNS6")
					Need (token, replies, kind + "SERVER", value);
				else if (kind == "DOMAIN")
					Need (token, replies, "DNSDOMAIN", value);
			var action = Need (token, replies, "PERSIST_TUN_ACTION", "");
			if (!(cfg.PersistTun && action == "NOACTION" && tun != null)) {
				var open = Need (token, replies, "OPENTUN", "tun");
				if (open != "ok" || !(socket.ReceiveFileDescriptor () is Android.OS.ParcelFileDescriptor fd)) {
					Log ("F", "ERROR: Cannot open TUN");
					Exit ("no tun device", 1);
					return;
				}
				tun?.Close ();
				tun = fd;
			}
			State ("ADD_ROUTES");
			token.ThrowIfCancellationRequested ();
			connected = true;
			State ("CONNECTED", $"SUCCESS,{local},{cfg.Host},{cfg.Port},,");
			Log ("I", "Initialization Sequence Completed");
			// The byte-count timer starts only when a connection completes, so a bytecount command
			// given after that takes effect only on the next connection, whereas real OpenVPN
			// applies the new interval at once; the incoming count is always 0 here.
			if (byteInterval > 0)
				byteTimer = new Timer (_ => {
					if (connected)
						Send ($">BYTECOUNT:0,{tun?.BytesWritten ?? 0}");
				}, null, byteInterval * 1000, byteInterval * 1000);
		}

		string Need (CancellationToken token, BlockingCollection<string> replies, string what, string msg)
		{
			Send ($">NEED-OK:Need '{what}' confirmation MSG:{msg}");
			return Answer (token, replies, $"needok '{what}'");
		}

		void EndSession ()
		{
			session?.Cancel ();
			connected = false;
			byteTimer?.Dispose ();
			byteTimer = null;
		}

		void Restart (string reason)
		{
			EndSession ();
			State ("RECONNECTING", reason + ",,");
			if (!cfg.PersistTun) {
				tun?.Close ();
				tun = null;
			}
			Hold (cfg.ConnectRetry);
		}

		void Exit (string reason, int code)
		{
			lock (exited) {
				if (exited.IsSet)
					return;
				EndSession ();
				State ("EXITING", reason + ",,");
				tun?.Close ();
				exitCode = code;
				socket?.Close ();
				exited.Set ();
			}
		}
	}
}
