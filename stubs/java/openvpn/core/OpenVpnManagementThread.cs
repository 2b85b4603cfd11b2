// Java side of de.ixrovik.openvpn.core.OpenVpnManagementThread: the app's end of OpenVPN's management interface; turns its lines into VpnStatus and service calls and sends the service's commands.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Java.Interop;
using OpenVpnStandIn;

namespace de.ixrovik.openvpn.core
{
	public class OpenVpnManagementThread : Java.Lang.Object, OpenVPNManagement
	{
		public const int ORBOT_TIMEOUT_MS = 20000;
		static readonly List<OpenVpnManagementThread> active = new List<OpenVpnManagementThread> ();

		readonly VpnProfile mProfile;
		readonly OpenVPNService mOpenVPNService;
		string socketPath;
		ManagementSocket channel;
		object pauseCallback;
		OpenVPNManagement.pauseReason lastReason = OpenVPNManagement.pauseReason.noNetwork;
		volatile bool held, stopping;
		Timer releaseTimer;

		public OpenVpnManagementThread (VpnProfile profile, OpenVPNService openVpnService)
		{
			mProfile = profile;
			mOpenVPNService = openVpnService;
		}

		/// <summary>Listens on files/management.sock, the socket the written config tells openvpn to connect to.</summary>
		public virtual bool openManagementInterface (Android.Content.Context c)
		{
			socketPath = System.IO.Path.Combine (c.FilesDir.AbsolutePath, "management.sock");
			ManagementSocket.Listen (socketPath);
			return true;
		}

		public virtual void run ()
		{
			lock (active)
				active.Add (this);
			channel = ManagementSocket.Accept (socketPath, TimeSpan.FromSeconds (30));
			ManagementSocket.Unlisten (socketPath);
			if (channel == null) {
				VpnStatus.logError ("openvpn never connected to the management socket");
				lock (active)
					active.Remove (this);
				return;
			}
			string line;
			while ((line = channel.ReadLine ()) != null)
				onLine (line);
			lock (active)
				active.Remove (this);
		}

		public virtual bool managmentCommand (string cmd)
		{
			var socket = channel;
			if (socket == null)
				return false;
			try {
				foreach (var line in cmd.Split ('\n').Where (l => l.Length > 0))
					socket.WriteLine (line);
				return true;
			} catch (Java.IO.IOException) {
				return false;
			}
		}

		void onLine (string command)
		{
			if (command.StartsWith (">") && command.Contains (':')) {
				int k = command.IndexOf (':');
				var (cmd, argument) = (command.Substring (1, k - 1), command.Substring (k + 1));
				switch (cmd) {
				case "INFO": return;
				case "PASSWORD": answerPassword (argument); break;
				case "HOLD": onHold (argument); break;
				case "NEED-OK": confirm (argument); break;
				case "BYTECOUNT": onByteCount (argument); break;
				case "STATE":
					if (!stopping)
						onState (argument);
					break;
				case "LOG": onLog (argument); break;
				// Requests the Java class answers, such as PROXY, REMOTE, NEED-STR and PK_SIGN,
				// only get this warning here, and no reply is sent for them.
				default: VpnStatus.logWarning ("unknown management message: " + command); break;
				}
			} else if (command.StartsWith ("SUCCESS:"))
				return;
			else
				VpnStatus.logWarning ("unknown management line: " + command);
		}

		bool shouldBeRunning () => pauseCallback != null && (bool) Jvm.Call (pauseCallback, "shouldBeRunning", "()Z");

		void onHold (string argument)
		{
			held = true;
			int wait = int.Parse (argument.Split (':') [1]);
			if (shouldBeRunning ()) {
				if (wait > 1)
					VpnStatus.updateStateString ("WAITING_TO_RETRY", wait.ToString (), 0, ConnectionStatus.LEVEL_CONNECTING_NO_SERVER_REPLY_YET);
				releaseTimer = new Timer (_ => { if (shouldBeRunning ()) sendRelease (); }, null, wait * 1000, Timeout.Infinite);
			} else
				VpnStatus.updateStatePause (lastReason);
		}

		void sendRelease ()
		{
			releaseTimer?.Dispose ();
			if (!held)
				return;
			held = false;
			// notifications are turned on before the release, so openvpn reports the connection's first states too
			managmentCommand ($"bytecount {OpenVPNManagement.mBytecountInterval}\n");
			managmentCommand ("state on\n");
			managmentCommand ("log on\n");
			managmentCommand ("hold release\n");
		}

		public virtual void releaseHold ()
		{
			if (held)
				sendRelease ();
		}

		void onState (string argument)
		{
			var args = argument.Split (',', 3);
			VpnStatus.updateStateString (args [1], args.Length > 2 && args [2] != ",," ? args [2] : "");
		}

		static void onByteCount (string argument)
		{
			int comma = argument.IndexOf (',');
			VpnStatus.updateByteCount (long.Parse (argument.Substring (0, comma)), long.Parse (argument.Substring (comma + 1)));
		}

		static void onLog (string argument)
		{
			var args = argument.Split (',', 3);
			var level = args [1] switch {
				"W" => VpnStatus.LogLevel.WARNING,
				"D" => VpnStatus.LogLevel.VERBOSE,
				"F" or "N" => VpnStatus.LogLevel.ERROR,
				_ => VpnStatus.LogLevel.INFO,
			};
			VpnStatus.logMessageOpenVPN (level, 1, args [2]);
		}

		void answerPassword (string argument)
		{
			int p1 = argument.IndexOf ('\''), p2 = p1 < 0 ? -1 : argument.IndexOf ('\'', p1 + 1);
			if (p2 < 0) {
				VpnStatus.logError ("unreadable password request: " + argument);
				return;
			}
			var what = argument.Substring (p1 + 1, p2 - p1 - 1);
			if (argument.StartsWith ("Verification Failed")) {
				VpnStatus.updateStateString ("VERIFICATION_FAILED", what + argument.Substring (p2 + 1), 0, ConnectionStatus.LEVEL_AUTH_FAILED);
				return;
			}
			string pw = null, username = null;
			if (what == "Private Key")
				pw = (string) Jvm.Call (mProfile, "getPasswordPrivateKey", "()Ljava/lang/String;");
			else if (what == "Auth") {
				pw = (string) Jvm.Call (mProfile, "getPasswordAuth", "()Ljava/lang/String;");
				username = mProfile.mUsername;
			}
			if (pw != null) {
				if (username != null)
					managmentCommand ($"username '{what}' {VpnProfile.openVpnEscape (username)}\n");
				managmentCommand ($"password '{what}' {VpnProfile.openVpnEscape (pw)}\n");
			} else {
				// The Java class passes a string resource id for the prompt as the first argument,
				// where this passes 0.
				Jvm.Call (mOpenVPNService, "requestInputFromUser", "(ILjava/lang/String;)V", 0, what);
				VpnStatus.logError ($"openvpn asks for '{what}', which the profile does not hold");
			}
		}

		void confirm (string argument)
		{
			int p1 = argument.IndexOf ('\''), p2 = argument.IndexOf ('\'', p1 + 1);
			var what = argument.Substring (p1 + 1, p2 - p1 - 1);
			var extra = argument.Split (':', 2) [1];
			var status = "ok";
			var svc = mOpenVPNService;
			switch (what) {
			case "DNSSERVER":
			case "DNS6SERVER":
				Jvm.Call (svc, "addDNS", "(Ljava/lang/String;)V", extra);
				break;
			case "DNSDOMAIN":
				Jvm.Call (svc, "setDomain", "(Ljava/lang/String;)V", extra);
				break;
			case "ROUTE": {
				var r = extra.Split (' ');
				if (r.Length >= 3)
					Jvm.Call (svc, "addRoute", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", r [0], r [1], r [2], r.Length == 5 ? r [4] : null);
				else
					VpnStatus.logError ("unreadable route request: " + argument);
				break;
			}
			case "ROUTE6": {
				var r = extra.Split (' ');
				Jvm.Call (svc, "addRoutev6", "(Ljava/lang/String;Ljava/lang/String;)V", r [0], r.Length > 1 ? r [1] : null);
				break;
			}
			case "IFCONFIG": {
				var p = extra.Split (' ');
				Jvm.Call (svc, "setLocalIP", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)V", p [0], p [1], int.Parse (p [2]), p [3]);
				break;
			}
			case "IFCONFIG6": {
				var p = extra.Split (' ');
				Jvm.Call (svc, "setMtu", "(I)V", int.Parse (p [1]));
				Jvm.Call (svc, "setLocalIPv6", "(Ljava/lang/String;)V", p [0]);
				break;
			}
			case "PERSIST_TUN_ACTION":
				status = (string) Jvm.Call (svc, "getTunReopenStatus", "()Ljava/lang/String;");
				break;
			case "OPENTUN":
				if (Jvm.Call (svc, "openTun", "()Landroid/os/ParcelFileDescriptor;") is Android.OS.ParcelFileDescriptor pfd)
					channel.SendFileDescriptor (pfd);
				else
					status = "cancel";
				break;
			// A PROTECTFD request also ends up here, so it is logged and gets no needok reply,
			// where the Java class answers it by protecting the socket that openvpn hands over.
			default:
				VpnStatus.logError ("unknown confirmation request: " + argument);
				return;
			}
			managmentCommand ($"needok '{what}' {status}\n");
		}

		public virtual void signalusr1 ()
		{
			releaseTimer?.Dispose ();
			if (!held)
				managmentCommand ("signal SIGUSR1\n");
			else
				VpnStatus.updateStatePause (lastReason);
		}

		public virtual void reconnect ()
		{
			signalusr1 ();
			releaseHold ();
		}

		public virtual void pause (OpenVPNManagement.pauseReason reason)
		{
			lastReason = reason;
			signalusr1 ();
		}

		public virtual void resume ()
		{
			releaseHold ();
			lastReason = OpenVPNManagement.pauseReason.noNetwork;
		}

		public virtual void networkChange (bool samenetwork)
		{
			if (held)
				releaseHold ();
			else
				managmentCommand (samenetwork ? "network-change samenetwork\n" : "network-change\n");
		}

		public virtual void setPauseCallback (object callback) => pauseCallback = callback;

		/// <summary>Sends SIGINT to every running openvpn and closes their management sockets.</summary>
		public virtual bool stopVPN (bool replaceConnection)
		{
			bool sent = false;
			OpenVpnManagementThread [] threads;
			lock (active)
				threads = active.ToArray ();
			foreach (var mt in threads) {
				mt.stopping = true;
				sent = mt.managmentCommand ("signal SIGINT\n");
				mt.channel?.Close ();
			}
			return sent;
		}
	}
}
