// Java side of de.ixrovik.openvpn.core.DeviceStateReceiver: pauses and resumes the VPN through the management interface on user pause, screen and connectivity broadcasts.
using System.Collections.Generic;
using System.Threading;
using Android.Content;
using Java.Interop;

namespace de.ixrovik.openvpn.core
{
	public class DeviceStateReceiver : BroadcastReceiver, OpenVPNManagement.PausedStateCallback
	{
		const int TRAFFIC_WINDOW = 60, TRAFFIC_LIMIT = 64 * 1024, DISCONNECT_WAIT = 20;
		enum connectState { SHOULDBECONNECTED, PENDINGDISCONNECT, DISCONNECTED }

		readonly object mManagement;
		readonly LinkedList<(long Time, long Data)> trafficdata = new LinkedList<(long, long)> ();
		connectState network = connectState.SHOULDBECONNECTED, screen = connectState.SHOULDBECONNECTED, userpause = connectState.SHOULDBECONNECTED;
		// the host has no ConnectivityManager: the network is the one the last connectivity broadcast named (connected until one says not)
		bool haveNetwork = true;
		string networkExtraInfo, lastConnectedNetwork;
		Timer mDelayDisconnect;

		public DeviceStateReceiver (object magnagement)
		{
			mManagement = magnagement;
			Jvm.Call (magnagement, "setPauseCallback", "(Lde/ixrovik/openvpn/core/OpenVPNManagement$PausedStateCallback;)V", this);
		}

		public override void OnReceive (Context context, Intent intent) => onReceive (context, intent);

		static long Now => System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();

		void Pause (OpenVPNManagement.pauseReason reason) => Jvm.Call (mManagement, "pause", "(Lde/ixrovik/openvpn/core/OpenVPNManagement$pauseReason;)V", reason);
		void Resume () => Jvm.Call (mManagement, "resume", "()V");
		void NetworkChange (bool same) => Jvm.Call (mManagement, "networkChange", "(Z)V", same);
		void CancelDisconnect () => Interlocked.Exchange (ref mDelayDisconnect, null)?.Dispose ();

		public virtual void updateByteCount (long @in, long @out, long diffIn, long diffOut)
		{
			if (screen != connectState.PENDINGDISCONNECT)
				return;
			long window = 0;
			lock (trafficdata) {
				trafficdata.AddLast ((Now, diffIn + diffOut));
				while (trafficdata.First.Value.Time <= Now - TRAFFIC_WINDOW * 1000)
					trafficdata.RemoveFirst ();
				foreach (var dp in trafficdata)
					window += dp.Data;
			}
			if (window < TRAFFIC_LIMIT) {
				screen = connectState.DISCONNECTED;
				VpnStatus.logInfo ($"Screen off and less than 64 kB in the last {TRAFFIC_WINDOW} s: pausing the VPN");
				Pause (getPauseReason ());
			}
		}

		public virtual void userPause (bool pause)
		{
			if (pause) {
				userpause = connectState.DISCONNECTED;
				Pause (getPauseReason ());
			} else {
				bool wereConnected = shouldBeConnected ();
				userpause = connectState.SHOULDBECONNECTED;
				if (shouldBeConnected () && !wereConnected)
					Resume ();
				else
					Pause (getPauseReason ());
			}
		}

		public virtual void onReceive (Context context, Intent intent)
		{
			var prefs = Preferences.getDefaultSharedPreferences (context);
			if (intent.Action == Android.Net.ConnectivityManager.ConnectivityAction) {
				haveNetwork = !intent.GetBooleanExtra (Android.Net.ConnectivityManager.ExtraNoConnectivity, false);
				networkExtraInfo = intent.GetStringExtra ("extraInfo");
				Jvm.Call (this, "networkStateChange", "(Landroid/content/Context;)V", context);
			} else if (intent.Action == Intent.ActionScreenOff) {
				if (prefs.GetBoolean ("screenoff", false)) {
					if (ProfileManager.getLastConnectedVpn () is VpnProfile vp && !vp.mPersistTun)
						VpnStatus.logError ("Screen off pause needs persist-tun");
					screen = connectState.PENDINGDISCONNECT;
					lock (trafficdata)
						trafficdata.AddLast ((Now, TRAFFIC_LIMIT));
					if (network == connectState.DISCONNECTED || userpause == connectState.DISCONNECTED)
						screen = connectState.DISCONNECTED;
				}
			} else if (intent.Action == Intent.ActionScreenOn) {
				bool connected = shouldBeConnected ();
				screen = connectState.SHOULDBECONNECTED;
				CancelDisconnect ();
				if (shouldBeConnected () != connected)
					Resume ();
				else if (!shouldBeConnected ())
					Pause (getPauseReason ());
			}
		}

		public virtual void networkStateChange (Context context)
		{
			bool sendusr1 = Preferences.getDefaultSharedPreferences (context).GetBoolean ("netchangereconnect", true);
			if (haveNetwork) {
				var info = networkExtraInfo ?? "";
				bool pendingDisconnect = network == connectState.PENDINGDISCONNECT;
				network = connectState.SHOULDBECONNECTED;
				bool sameNetwork = lastConnectedNetwork != null && lastConnectedNetwork == info;
				if (pendingDisconnect && sameNetwork) {
					CancelDisconnect ();
					NetworkChange (true);
				} else {
					if (screen == connectState.PENDINGDISCONNECT)
						screen = connectState.DISCONNECTED;
					if (shouldBeConnected ()) {
						CancelDisconnect ();
						if (pendingDisconnect || !sameNetwork)
							NetworkChange (sameNetwork);
						else
							Resume ();
					}
					lastConnectedNetwork = info;
				}
			} else if (sendusr1) {
				network = connectState.PENDINGDISCONNECT;
				CancelDisconnect ();
				mDelayDisconnect = new Timer (_ => {
					network = connectState.DISCONNECTED;
					if (screen == connectState.PENDINGDISCONNECT)
						screen = connectState.DISCONNECTED;
					Pause (getPauseReason ());
				}, null, DISCONNECT_WAIT * 1000, Timeout.Infinite);
			}
		}

		bool shouldBeConnected () => screen == connectState.SHOULDBECONNECTED && userpause == connectState.SHOULDBECONNECTED && network == connectState.SHOULDBECONNECTED;

		OpenVPNManagement.pauseReason getPauseReason ()
			=> userpause == connectState.DISCONNECTED ? OpenVPNManagement.pauseReason.userPause
				: screen == connectState.DISCONNECTED ? OpenVPNManagement.pauseReason.screenOff
				: network == connectState.DISCONNECTED ? OpenVPNManagement.pauseReason.noNetwork
				: OpenVPNManagement.pauseReason.userPause;

		public virtual bool shouldBeRunning () => shouldBeConnected ();
		public virtual bool isUserPaused () => userpause == connectState.DISCONNECTED;
		public static bool equalsObj (object a, object b) => a == null ? b == null : a is Java.Lang.Object o ? o.equals (b) : a.Equals (b);
	}
}
