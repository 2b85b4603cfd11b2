// Java side of de.ixrovik.openvpn.LaunchVPN: starts the profile a shortcut intent names (by UUID, else by name) through the VPN service, after checking it and asking for a missing password.
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using de.ixrovik.openvpn.core;
using Java.Interop;

namespace de.ixrovik.openvpn
{
	public class LaunchVPN : Activity, IDialogInterfaceOnClickListener, IDialogInterfaceOnCancelListener
	{
		public const string EXTRA_KEY = "de.ixrovik.openvpn.shortcutProfileUUID", EXTRA_NAME = "de.ixrovik.openvpn.shortcutProfileName",
			EXTRA_HIDELOG = "de.ixrovik.openvpn.showNoLogWindow", CLEARLOG = "clearlogconnect";

		VpnProfile mSelectedProfile;
		bool hideLog;
		int passwordKind;
		EditText mUsername, mPassword;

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
			var profileUuid = intent.getStringExtra (EXTRA_KEY);
			var profileName = intent.getStringExtra (EXTRA_NAME);
			hideLog = intent.getBooleanExtra (EXTRA_HIDELOG, false);
			var profile = ProfileManager.get (this, profileUuid);
			if (profileName != null && profile == null)
				profile = ProfileManager.getInstance (this).getProfileByName (profileName);
			if (profile == null) {
				VpnStatus.logError ("No profile has the UUID or name " + (profileUuid ?? profileName));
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
			if (vpnok != VpnProfile.PROFILE_OK) {
				VpnStatus.logError ($"Profile {Jvm.Call (mSelectedProfile, "getName", "()Ljava/lang/String;")} cannot start: checkProfile gives {vpnok}");
				finish ();
				return;
			}
			var uuid = (Java.Util.UUID) Jvm.Call (mSelectedProfile, "getUUID", "()Ljava/util/UUID;");
			int needed = (int) Jvm.Call (mSelectedProfile, "needUserPWInput", "(Ljava/lang/String;Ljava/lang/String;)I",
				PasswordCache.getPKCS12orCertificatePassword (uuid, false), PasswordCache.getAuthPassword (uuid, false));
			if (needed != 0) {
				VpnStatus.updateStateString ("PASSWORD_NEEDED", "", needed, ConnectionStatus.LEVEL_WAITING_FOR_USER_INPUT);
				askForPassword (needed);
				return;
			}
			ProfileManager.updateLRU (this, mSelectedProfile);
			if (Jvm.Call (mSelectedProfile, "prepareStartService", "(Landroid/content/Context;)Landroid/content/Intent;", this) is Intent start)
				startService (start);
			else
				VpnStatus.logError ("The profile's keystore certificate cannot be read");
			finish ();
		}

		/// <summary>Asks in a dialog for the password needUserPWInput named (ASK_LOGIN: the user name and password).</summary>
		void askForPassword (int type)
		{
			passwordKind = type;
			mPassword = new EditText (this);
			View fields = mPassword;
			if (type == VpnProfile.ASK_LOGIN) {
				mUsername = new EditText (this);
				mUsername.setText (mSelectedProfile.mUsername);
				var both = new LinearLayout (this);
				both.addView (mUsername);
				both.addView (mPassword);
				fields = both;
			}
			new AlertDialog.Builder (this).setTitle (type == VpnProfile.ASK_LOGIN ? "User name and password" : "Password").setView (fields)
				.setNegativeButton ("Cancel", this).setPositiveButton ("OK", this).setOnCancelListener (this).show ();
		}

		/// <summary>OK: the user name is saved with the profile, the password kept in PasswordCache, and the VPN launched.</summary>
		public virtual void onClick (IDialogInterface dialog, int which)
		{
			if (which != (int) DialogButtonType.Positive) {
				onCancel (dialog);
				return;
			}
			var uuid = (string) Jvm.Call (mSelectedProfile, "getUUIDString", "()Ljava/lang/String;");
			if (passwordKind == VpnProfile.ASK_LOGIN) {
				mSelectedProfile.mUsername = mUsername.getText ();
				ProfileManager.getInstance (this).saveProfile (this, mSelectedProfile);
				PasswordCache.setCachedPassword (uuid, PasswordCache.AUTHPASSWORD, mPassword.getText ());
			} else
				PasswordCache.setCachedPassword (uuid, PasswordCache.PCKS12ORCERTPASSWORD, mPassword.getText ());
			launchVPN ();
		}

		/// <summary>No password: nothing starts.</summary>
		public virtual void onCancel (IDialogInterface dialog)
		{
			VpnStatus.updateStateString ("NOT_RUNNING", "", 0, ConnectionStatus.LEVEL_NOTCONNECTED);
			finish ();
		}
	}
}
