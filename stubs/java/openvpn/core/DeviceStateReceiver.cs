// Java side of de.ixrovik.openvpn.core.DeviceStateReceiver: pauses and resumes the VPN through the management interface on user pause, screen and connectivity broadcasts.
using System.Collections.Generic;
using System.Threading;
using Android.Content;
using Java.Interop;

namespace de.ixrovik.openvpn.core
{
	public class DeviceStateReceiver : BroadcastReceiver, OpenVPNManagement.PausedStateCallback
	{
		// screen off: the VPN pauses when less than SCREEN_OFF_BYTES went through it in SCREEN_OFF_SECONDS; a lost network pauses it after NO_NETWORK_SECONDS
		const int SCREEN_OFF_SECONDS = 60, SCREEN_OFF_BYTES = 64 * 1024, NO_NETWORK_SECONDS = 20;
		enum connectState { RUN, PAUSE_PENDING, PAUSE }

		readonly object mManagement;
		readonly LinkedList<(long Time, long Data)> trafficdata = new LinkedList<(long, long)> ();
		connectState network = connectState.RUN, screen = connectState.RUN, userpause = connectState.RUN;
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
			if (screen != connectState.PAUSE_PENDING)
				return;
			long window = 0;
			lock (trafficdata) {
				trafficdata.AddLast ((Now, diffIn + diffOut));
				while (trafficdata.First.Value.Time <= Now - SCREEN_OFF_SECONDS * 1000)
					trafficdata.RemoveFirst ();
				foreach (var dp in trafficdata)
					window += dp.Data;
			}
			if (window < SCREEN_OFF_BYTES) {
				screen = connectState.PAUSE;
				VpnStatus.logInfo ($"Screen off, {window} bytes in {SCREEN_OFF_SECONDS} s: the VPN pauses");
				Pause (getPauseReason ());
			}
		}

		public virtual void userPause (bool pause)
		{
			if (pause) {
				userpause = connectState.PAUSE;
				Pause (getPauseReason ());
			} else {
				bool wereConnected = shouldBeConnected ();
				userpause = connectState.RUN;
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
				if (prefs.GetBoolean ("pauseWhenScreenOff", false)) {
					if (ProfileManager.getLastConnectedVpn () is VpnProfile vp && !vp.mPersistTun)
						VpnStatus.logError ("The pause while the screen is off works only with persist-tun");
					screen = connectState.PAUSE_PENDING;
					lock (trafficdata)
						trafficdata.AddLast ((Now, SCREEN_OFF_BYTES));
					if (network == connectState.PAUSE || userpause == connectState.PAUSE)
						screen = connectState.PAUSE;
				}
			} else if (intent.Action == Intent.ActionScreenOn) {
				bool connected = shouldBeConnected ();
				screen = connectState.RUN;
				CancelDisconnect ();
				if (shouldBeConnected () != connected)
					Resume ();
				else if (!shouldBeConnected ())
					Pause (getPauseReason ());
			}
		}

		public virtual void networkStateChange (Context context)
		{
			bool reconnect = Preferences.getDefaultSharedPreferences (context).GetBoolean ("reconnectOnNetworkChange", true);
			if (haveNetwork) {
				var info = networkExtraInfo ?? "";
				bool pendingDisconnect = network == connectState.PAUSE_PENDING;
				network = connectState.RUN;
				bool sameNetwork = lastConnectedNetwork != null && lastConnectedNetwork == info;
				if (pendingDisconnect && sameNetwork) {
					CancelDisconnect ();
					NetworkChange (true);
				} else {
					if (screen == connectState.PAUSE_PENDING)
						screen = connectState.PAUSE;
					if (shouldBeConnected ()) {
						CancelDisconnect ();
						if (pendingDisconnect || !sameNetwork)
							NetworkChange (sameNetwork);
						else
							Resume ();
					}
					lastConnectedNetwork = info;
				}
			} else if (reconnect) {
				network = connectState.PAUSE_PENDING;
				CancelDisconnect ();
				// System.Threading.Timer runs this callback once, after NO_NETWORK_SECONDS, on a
				// thread-pool thread. Android delivers broadcasts to a receiver registered without
				// a Handler on the main thread, so this callback can overlap onReceive while it
				// writes the same state fields.
				mDelayDisconnect = new Timer (_ => {
					network = connectState.PAUSE;
					if (screen == connectState.PAUSE_PENDING)
						screen = connectState.PAUSE;
					Pause (getPauseReason ());
				}, null, NO_NETWORK_SECONDS * 1000, Timeout.Infinite);
			}
		}

		bool shouldBeConnected () => screen == connectState.RUN && userpause == connectState.RUN && network == connectState.RUN;

		OpenVPNManagement.pauseReason getPauseReason ()
			=> userpause == connectState.PAUSE ? OpenVPNManagement.pauseReason.userPause
				: screen == connectState.PAUSE ? OpenVPNManagement.pauseReason.screenOff
				: network == connectState.PAUSE ? OpenVPNManagement.pauseReason.noNetwork
				: OpenVPNManagement.pauseReason.userPause;

		public virtual bool shouldBeRunning () => shouldBeConnected ();
		public virtual bool isUserPaused () => userpause == connectState.PAUSE;
		public static bool equalsObj (object a, object b) => a == null ? b == null : a is Java.Lang.Object o ? o.equals (b) : a.Equals (b);
	}
}
