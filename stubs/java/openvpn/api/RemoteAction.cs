// Java side of de.ixrovik.openvpn.api.RemoteAction: another app's connect or disconnect request; connect starts the profile EXTRA_NAME names through LaunchVPN.
using Android.App;
using Android.Content;
using de.ixrovik.openvpn.core;
using Java.Interop;

namespace de.ixrovik.openvpn.api
{
	public class RemoteAction : Activity
	{
		public const string EXTRA_NAME = "de.ixrovik.openvpn.api.profileName";
		/// <summary>The request, as the intent's action (Android uses two activity aliases of this class).</summary>
		public const string CONNECT = "de.ixrovik.openvpn.api.CONNECT", DISCONNECT = "de.ixrovik.openvpn.api.DISCONNECT";

		protected override void onResume ()
		{
			base.onResume ();
			var intent = getIntent ();
			if (intent?.getAction () == DISCONNECT && OpenVPNService.Singleton is { } service)
				Jvm.Call (service, "stopVPN", "(Z)Z", false);
			else if (intent?.getAction () == CONNECT) {
				var vpnName = intent.getStringExtra (EXTRA_NAME);
				var profile = ProfileManager.getInstance (this).getProfileByName (vpnName);
				if (profile == null)
					VpnStatus.logError ("no profile is named " + vpnName);
				else {
					var start = new Intent (this, (Java.Lang.Class) Jvm.Deref (Jvm.ClassRef ("de/ixrovik/openvpn/LaunchVPN"))).setAction (Intent.ACTION_MAIN);
					start.putExtra (LaunchVPN.EXTRA_KEY, (string) Jvm.Call (profile, "getUUIDString", "()Ljava/lang/String;"));
					startActivity (start);
				}
			}
			finish ();
		}
	}
}
