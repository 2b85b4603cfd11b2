// Java side of de.ixrovik.openvpn.core.OpenVPNStatusService: serves the VPN status to other apps through an IServiceStatus binder and forwards VpnStatus updates to registered callbacks.
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Java.Interop;
using Java.Lang;

namespace de.ixrovik.openvpn.core
{
	public class OpenVPNStatusService : Android.App.Service
	{
		public class UpdateMessage : Object
		{
			public string state, logmessage;
			public ConnectionStatus level;
			public UpdateMessage (string state, string logmessage, ConnectionStatus level) { (this.state, this.logmessage, this.level) = (state, logmessage, level); }
		}

		static UpdateMessage mLastUpdateMessage;
		readonly List<object> callbacks = new List<object> ();
		readonly StatusBinder mBinder;

		public OpenVPNStatusService () { mBinder = new StatusBinder (this); }

		public override IBinder OnBind (Intent intent) => (IBinder) onBind (intent);
		public override object onBind (Intent intent) => mBinder;

		public override void onCreate ()
		{
			VpnStatus.addLogListener (this);
			VpnStatus.addByteCountListener (this);
			VpnStatus.addStateListener (this);
		}

		public override void onDestroy ()
		{
			VpnStatus.removeLogListener (this);
			VpnStatus.removeByteCountListener (this);
			VpnStatus.removeStateListener (this);
		}

		/// <summary>
		/// Callbacks are called at once on the thread that brings the update, where the Java class
		/// passes updates through a Handler before they reach the callbacks.
		/// </summary>
		void Forward (string name, string sig, params object [] args)
		{
			object [] cbs;
			lock (callbacks)
				cbs = callbacks.ToArray ();
			foreach (var cb in cbs)
				Jvm.Call (cb, name, sig, args);
		}

		public virtual void newLog (LogItem logItem) => Forward ("newLog", "(Lde/ixrovik/openvpn/core/LogItem;)V", logItem);

		public virtual void updateState (string state, string logmessage, int localizedResId, ConnectionStatus level)
		{
			mLastUpdateMessage = new UpdateMessage (state, logmessage, level);
			Forward ("updateStateString", "(Ljava/lang/String;Ljava/lang/String;ILde/ixrovik/openvpn/core/ConnectionStatus;)V", state, logmessage, localizedResId, level);
		}

		public virtual void updateByteCount (long @in, long @out, long diffIn, long diffOut) => Forward ("updateByteCount", "(JJ)V", @in, @out);
		public virtual void setConnectedVPN (string uuid) => Forward ("setConnectedVPN", "(Ljava/lang/String;)V", uuid);

		class StatusBinder : IServiceStatus.Stub
		{
			readonly OpenVPNStatusService service;
			public StatusBinder (OpenVPNStatusService service) { this.service = service; }

			public override string getLastConnectedVPN () => VpnStatus.getLastConnectedVPNProfile ();
			public override void setCachedPassword (string uuid, int type, string password) => PasswordCache.setCachedPassword (uuid, type, password);

			/// <summary>Adds a callback, which hears the last state at once; no log pipe is handed back on this host.</summary>
			public override object registerStatusCallback (object cb)
			{
				// A callback registered twice is kept twice here and hears each update twice,
				// where the RemoteCallbackList of the Java class keeps it once.
				lock (service.callbacks)
					service.callbacks.Add (cb);
				if (mLastUpdateMessage is UpdateMessage m)
					Jvm.Call (cb, "updateStateString", "(Ljava/lang/String;Ljava/lang/String;ILde/ixrovik/openvpn/core/ConnectionStatus;)V", m.state, m.logmessage, 0, m.level);
				return null;
			}

			public override void unregisterStatusCallback (object cb) { lock (service.callbacks) service.callbacks.Remove (cb); }
			public override TrafficHistory getTrafficHistory () => VpnStatus.trafficHistory;
		}
	}
}
