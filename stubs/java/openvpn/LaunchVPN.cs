// Java side of de.ixrovik.openvpn.LaunchVPN: starts the profile a shortcut intent names (by UUID, else by name) through the VPN service, after checking it.
using Android.App;
using Android.Content;
using Android.OS;
using de.ixrovik.openvpn.core;
using Java.Interop;

namespace de.ixrovik.openvpn
{
	public class LaunchVPN : Activity
	{
		public const string EXTRA_KEY = "de.ixrovik.openvpn.shortcutProfileUUID", EXTRA_NAME = "de.ixrovik.openvpn.shortcutProfileName",
			EXTRA_HIDELOG = "de.ixrovik.openvpn.showNoLogWindow", CLEARLOG = "clearlogconnect";

		VpnProfile mSelectedProfile;
		bool mhideLog;

		protected override void onCreate (Bundle icicle)
		{
			base.onCreate (icicle);
			Jvm.Call (this, "startVpnFromIntent", "()V");
		}

		protected virtual void startVpnFromIntent ()
		{
			var intent = getIntent ();
			if (intent?.getAction () != Intent.ACTION_MAIN)
				return;
			if (Preferences.getDefaultSharedPreferences (this).GetBoolean (CLEARLOG, true))
				VpnStatus.clearLog ();
			var shortcutUUID = intent.getStringExtra (EXTRA_KEY);
			var shortcutName = intent.getStringExtra (EXTRA_NAME);
			mhideLog = intent.getBooleanExtra (EXTRA_HIDELOG, false);
			var profile = ProfileManager.get (this, shortcutUUID);
			if (shortcutName != null && profile == null)
				profile = ProfileManager.getInstance (this).getProfileByName (shortcutName);
			if (profile == null) {
				VpnStatus.logError ("Could not find specified profile " + (shortcutUUID ?? shortcutName));
				finish ();
				return;
			}
			mSelectedProfile = profile;
			launchVPN ();
		}

		/// <summary>The host grants the VPN permission (VpnService.prepare needs no dialog), so the checked profile starts at once.</summary>
		void launchVPN ()
		{
			int vpnok = (int) Jvm.Call (mSelectedProfile, "checkProfile", "(Landroid/content/Context;)I", this);
			if (vpnok != VpnProfile.NO_ERROR_FOUND) {
				VpnStatus.logError ($"Error in profile {Jvm.Call (mSelectedProfile, "getName", "()Ljava/lang/String;")}: check result {vpnok}");
				finish ();
				return;
			}
			int needpw = (int) Jvm.Call (mSelectedProfile, "needUserPWInput", "(Ljava/lang/String;Ljava/lang/String;)I", null, null);
			if (needpw != 0) {
				// the password dialog is the device's part: the state says what is missing and nothing starts
				VpnStatus.updateStateString ("USER_VPN_PASSWORD", "", needpw, ConnectionStatus.LEVEL_WAITING_FOR_USER_INPUT);
				finish ();
				return;
			}
			ProfileManager.updateLRU (this, mSelectedProfile);
			if (Jvm.Call (mSelectedProfile, "prepareStartService", "(Landroid/content/Context;)Landroid/content/Intent;", this) is Intent start)
				startService (start);
			else
				VpnStatus.logError ("The profile's keystore certificate cannot be read");
			finish ();
		}
	}
}
