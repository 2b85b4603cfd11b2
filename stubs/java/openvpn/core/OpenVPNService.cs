// Java side of de.ixrovik.openvpn.core.OpenVPNService: the VPN service; writes the config, runs openvpn with its management thread, builds the tun device from what openvpn pushes.
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Content;
using Android.OS;
using Java.Interop;
using OpenVpnStandIn;

namespace de.ixrovik.openvpn.core
{
	public class OpenVPNService : Android.Net.VpnService
	{
		public const string START_SERVICE = "de.ixrovik.openvpn.START_SERVICE", START_SERVICE_STICKY = "de.ixrovik.openvpn.START_SERVICE_STICKY",
			ALWAYS_SHOW_NOTIFICATION = "de.ixrovik.openvpn.NOTIFICATION_ALWAYS_VISIBLE", DISCONNECT_VPN = "de.ixrovik.openvpn.DISCONNECT_VPN",
			ORBOT_PACKAGE_NAME = "org.torproject.android", VPNSERVICE_TUN = "vpnservice-tun";

		public static OpenVPNService Singleton;
		static Java.Lang.Class notificationActivityClass;

		readonly object processLock = new object ();
		readonly Binder mBinder = new Binder ();
		readonly HashSet<string> allowedApps = new HashSet<string> ();
		readonly List<string> mDnslist = new List<string> (), mRoutesv6 = new List<string> ();
		readonly List<(string Net, int Len, bool Include)> mRoutes = new List<(string, int, bool)> ();
		(string Ip, int Len)? mLocalIP;
		string mLocalIPv6, mDomain;
		object [] mLastTunSettings;
		int mMtu;
		VpnProfile mProfile;
		object mManagement, mIntentProvider;
		DeviceStateReceiver mDeviceStateReceiver;
		OpenVpnProcess mProcess;
		bool starting;

		public override void onCreate () => Singleton = this;

		public override int onStartCommand (Intent intent, int flags, int startId)
		{
			if (intent != null && (intent.Action == START_SERVICE || intent.Action == START_SERVICE_STICKY))
				return START_NOT_STICKY;
			if (intent?.Action == DISCONNECT_VPN) {
				Jvm.Call (this, "stopVPN", "(Z)Z", false);
				return START_NOT_STICKY;
			}
			VpnStatus.logInfo ("Writing the OpenVPN config");
			VpnStatus.updateStateString ("WRITING_CONFIG", "", 0, ConnectionStatus.LEVEL_START);
			var key = PackageName + ".profileUUID";
			if (intent?.GetStringExtra (key) is string uuid)
				mProfile = ProfileManager.get (this, uuid, intent.GetIntExtra (PackageName + ".version", 0), 100);
			else {
				mProfile = ProfileManager.getLastConnectedProfile (this) ?? ProfileManager.getAlwaysOnVPN (this);
				VpnStatus.logInfo ("Started without a profile: taking the last connected one");
			}
			if (mProfile == null) {
				VpnStatus.logError ("Nothing to start: no profile found");
				stopSelf ();
				return START_NOT_STICKY;
			}
			VpnStatus.addStateListener (this);
			VpnStatus.addByteCountListener (this);
			starting = true;
			new Thread (writeConfigAndStart) { IsBackground = true, Name = "vpn-start" }.Start ();
			ProfileManager.setConnectedVpnProfile (this, mProfile);
			VpnStatus.setConnectedVPNProfile ((string) Jvm.Call (mProfile, "getUUIDString", "()Ljava/lang/String;"));
			return START_STICKY;
		}

		void writeConfigAndStart ()
		{
			try {
				Jvm.Call (mProfile, "writeConfigFile", "(Landroid/content/Context;)V", this);
			} catch (System.Exception e) {
				VpnStatus.logError ("Cannot write the config: " + e.Message);
				endService ();
				return;
			}
			stopRunningProcess ();
			var mgmt = new OpenVpnManagementThread (mProfile, this);
			if (!(bool) Jvm.Call (mgmt, "openManagementInterface", "(Landroid/content/Context;)Z", this)) {
				endService ();
				return;
			}
			new Thread (() => Jvm.Call (mgmt, "run", "()V")) { IsBackground = true, Name = "vpn-management" }.Start ();
			mManagement = mgmt;
			VpnStatus.logInfo ("Management interface open");
			watchDevice (mgmt);
			lock (processLock) {
				var process = OpenVpnProcess.Start (System.IO.Path.Combine (FilesDir.AbsolutePath, "profile.conf"));
				mProcess = process;
				new Thread (() => processExited (process)) { IsBackground = true, Name = "vpn-process-watch" }.Start ();
			}
			starting = false;
		}

		void processExited (OpenVpnProcess process)
		{
			int exitvalue = process.WaitFor ();
			lock (processLock)
				if (mProcess != process)
					return;
			if (exitvalue != 0)
				VpnStatus.logError ("openvpn ended with exit code " + exitvalue);
			Jvm.Call (this, "openvpnStopped", "()V");
			VpnStatus.updateStateString ("NOT_RUNNING", "openvpn has ended", 0, ConnectionStatus.LEVEL_NOTCONNECTED);
		}

		void stopRunningProcess ()
		{
			OpenVpnProcess old;
			lock (processLock) {
				old = mProcess;
				mProcess = null;
			}
			if (old != null && mManagement != null && (bool) Jvm.Call (mManagement, "stopVPN", "(Z)Z", true))
				old.WaitFor ();
		}

		void watchDevice (object management)
		{
			unwatchDevice ();
			mDeviceStateReceiver = new DeviceStateReceiver (management);
			Jvm.Call (mDeviceStateReceiver, "networkStateChange", "(Landroid/content/Context;)V", this);
			VpnStatus.addByteCountListener (mDeviceStateReceiver);
		}

		void unwatchDevice ()
		{
			if (mDeviceStateReceiver != null)
				VpnStatus.removeByteCountListener (mDeviceStateReceiver);
			mDeviceStateReceiver = null;
		}

		void endService ()
		{
			lock (processLock)
				mProcess = null;
			VpnStatus.removeByteCountListener (this);
			unwatchDevice ();
			ProfileManager.setConntectedVpnProfileDisconnected (this);
			if (!starting) {
				VpnStatus.removeStateListener (this);
				stopSelf ();
			}
		}

		public virtual void openvpnStopped () => endService ();

		public virtual void forceStopOpenVpnProcess ()
		{
			lock (processLock)
				mProcess?.Destroy ();
		}

		public override void onDestroy ()
		{
			bool running;
			lock (processLock)
				running = mProcess != null;
			if (running && mManagement != null)
				Jvm.Call (mManagement, "stopVPN", "(Z)Z", true);
			unwatchDevice ();
			VpnStatus.removeStateListener (this);
			Interlocked.CompareExchange (ref Singleton, null, this);
		}

		public virtual object getManagement () => mManagement;

		/// <summary>The binder of the service's internal interface, which onBind hands out for START_SERVICE.</summary>
		public virtual IBinder asBinder () => mBinder;
		public override object onBind (Intent intent) => intent?.Action == START_SERVICE ? mBinder : base.onBind (intent);

		/// <summary>An OPEN_URL info of the management interface ("OPEN_URL:url"): the URL is opened in a view.</summary>
		public virtual void trigger_url_open (string info)
			=> startActivity (new Intent (Intent.ACTION_VIEW, Android.Net.Uri.parse (info.Substring (info.IndexOf (':') + 1))));

		public virtual bool stopVPN (bool replaceConnection)
			=> mManagement != null && (bool) Jvm.Call (mManagement, "stopVPN", "(Z)Z", replaceConnection);

		public virtual void userPause (bool shouldBePaused)
		{
			if (mDeviceStateReceiver != null)
				Jvm.Call (mDeviceStateReceiver, "userPause", "(Z)V", shouldBePaused);
		}

		// ---- the tun device, as openvpn pushes it ----

		static int PrefixLength (string netmask)
		{
			var parts = netmask.Split ('.').Select (uint.Parse).ToArray ();
			uint mask = (parts [0] << 24) | (parts [1] << 16) | (parts [2] << 8) | parts [3];
			int len = System.Numerics.BitOperations.PopCount (mask);
			return mask == (len == 0 ? 0 : uint.MaxValue << (32 - len)) ? len : 32;
		}

		static string Network (string ip, int len)
		{
			var p = ip.Split ('.').Select (uint.Parse).ToArray ();
			uint a = ((p [0] << 24) | (p [1] << 16) | (p [2] << 8) | p [3]) & (len == 0 ? 0 : uint.MaxValue << (32 - len));
			return $"{a >> 24}.{(a >> 16) & 255}.{(a >> 8) & 255}.{a & 255}";
		}

		public virtual void setLocalIP (string local, string netmask, int mtu, string mode)
		{
			int len = PrefixLength (netmask);
			if (len == 32 && netmask != "255.255.255.255" && mode != "p2p")
				VpnStatus.logWarning ($"ifconfig {local} {netmask}: {netmask} is no netmask, yet the topology is {mode}");
			mLocalIP = (local, len);
			mMtu = mtu;
			if (len <= 31)
				mRoutes.Add ((Network (local, len), len, true));
		}

		public virtual void setLocalIPv6 (string ipv6addr) => mLocalIPv6 = ipv6addr;
		public virtual void setMtu (int mtu) => mMtu = mtu;
		public virtual void addDNS (string dns) => mDnslist.Add (dns);

		public virtual void setDomain (string domain)
		{
			if (mDomain == null)
				mDomain = domain;
		}

		static bool isTunDevice (string device) => device != null && (device.StartsWith ("tun") || device == VPNSERVICE_TUN);

		public virtual void addRoute (string dest, string mask, string gateway, string device)
		{
			int len = PrefixLength (mask);
			bool include = isTunDevice (device);
			if (mLocalIP is var (ip, localLen) && gateway != null && Network (gateway, localLen) == Network (ip, localLen))
				include = true;
			var net = Network (dest, len);
			if (net != dest)
				VpnStatus.logWarning ($"Route {dest}/{len} has host bits set: taken as {net}/{len}");
			mRoutes.Add ((net, len, include));
		}

		public virtual void addRoutev6 (string network, string device) => addRoutev6 (network, isTunDevice (device));

		public virtual void addRoutev6 (string network, bool included)
		{
			if (included)
				mRoutesv6.Add (network);
		}

		/// <summary>What the tun device is made of: addresses, routes (in and out), DNS servers, domain and MTU.</summary>
		object [] tunSettings () => new object [] { mLocalIP, mLocalIPv6, string.Join (" ", mRoutes), string.Join (" ", mRoutesv6), string.Join (" ", mDnslist), mDomain, mMtu };

		public virtual string getTunReopenStatus () => mLastTunSettings != null && tunSettings ().SequenceEqual (mLastTunSettings) ? "NOACTION" : "OPEN_BEFORE_CLOSE";

		public virtual ParcelFileDescriptor openTun ()
		{
			if (mLocalIP == null && mLocalIPv6 == null) {
				VpnStatus.logError ("No address was pushed: the tun device stays closed");
				return null;
			}
			var builder = new Builder (this);
			string ipv4 = null;
			if (mLocalIP is var (ip, len)) {
				builder.AddAddress (ip, len);
				ipv4 = ip + "/" + len;
			}
			if (mLocalIPv6 != null) {
				var v6 = mLocalIPv6.Split ('/');
				builder.AddAddress (v6 [0], v6.Length > 1 ? int.Parse (v6 [1]) : 64);
			}
			foreach (var dns in mDnslist)
				builder.AddDnsServer (dns);
			builder.SetMtu (mMtu);
			var included = mRoutes.Where (r => r.Include).Select (r => r.Net + "/" + r.Len).Distinct ().ToList ();
			foreach (var r in included) {
				var p = r.Split ('/');
				builder.AddRoute (p [0], int.Parse (p [1]));
			}
			foreach (var r in mRoutesv6) {
				var p = r.Split ('/');
				builder.AddRoute (p [0], int.Parse (p [1]));
			}
			if (mDomain != null)
				builder.AddSearchDomain (mDomain);
			VpnStatus.logInfo ($"Tun device: IPv4 {ipv4 ?? "none"}, IPv6 {mLocalIPv6 ?? "none"}, MTU {mMtu}");
			VpnStatus.logInfo ($"Routes into the VPN: {string.Join (" ", included.Concat (mRoutesv6))}");
			VpnStatus.logInfo (mDnslist.Count == 0 ? "The VPN gives no DNS server: names resolve as without it"
				: $"DNS servers {string.Join (" ", mDnslist)}{(mDomain != null ? ", search domain " + mDomain : "")}");
			builder.SetSession (ipv4 != null ? $"{mProfile.mName} ({ipv4})" : mProfile.mName);
			mLastTunSettings = tunSettings ();
			mDnslist.Clear ();
			mRoutes.Clear ();
			mRoutesv6.Clear ();
			(mLocalIP, mLocalIPv6, mDomain) = (null, null, null);
			var tun = builder.Establish ();
			if (tun == null)
				VpnStatus.logError ("The tun device could not be made from these settings");
			return tun;
		}

		// ---- listeners and the rest ----

		public virtual void updateState (string state, string logmessage, int resid, ConnectionStatus level) { }
		/// <summary>
		/// Empty in this stub, so byte counts never reach a notification, whereas the app's Java
		/// service shows them in its notification when that display is turned on.
		/// </summary>
		public virtual void updateByteCount (long @in, long @out, long diffIn, long diffOut) { }
		public virtual void setConnectedVPN (string uuid) { }

		public virtual void requestInputFromUser (int resid, string needed)
			=> VpnStatus.updateStateString ("INPUT_NEEDED", needed, resid, ConnectionStatus.LEVEL_WAITING_FOR_USER_INPUT);

		public virtual bool handleMessage (Message msg) => false;
		public virtual void setIntentProvider (object provider) => mIntentProvider = provider;
		public static void setNotificationActivityClass (Java.Lang.Class activityClass) => notificationActivityClass = activityClass;
		public virtual void addAllowedExternalApp (string packagename) { lock (allowedApps) allowedApps.Add (packagename); }
		public virtual bool isAllowedExternalApp (string packagename) { lock (allowedApps) return allowedApps.Contains (packagename); }

		/// <summary>A byte count in B, KiB, MiB or GiB (steps of 1024), or as a speed in bit/s, kbit/s, Mbit/s or Gbit/s (steps of 1000); English units, as no resources exist.</summary>
		public static string humanReadableByteCount (long bytes, bool speed, Android.Content.Res.Resources res)
		{
			if (speed)
				bytes *= 8;
			int unit = speed ? 1000 : 1024;
			int exp = System.Math.Max (0, System.Math.Min ((int) (System.Math.Log (bytes) / System.Math.Log (unit)), 3));
			float bytesUnit = (float) (bytes / System.Math.Pow (unit, exp));
			var ci = System.Globalization.CultureInfo.InvariantCulture;
			var format = exp == 0 ? "{0:0}" : "{0:0.0}";
			var units = speed ? new [] { "bit/s", "kbit/s", "Mbit/s", "Gbit/s" } : new [] { "B", "KiB", "MiB", "GiB" };
			return string.Format (ci, format, bytesUnit) + " " + units [exp];
		}
	}
}
