// Java side of de.ixrovik.openvpn.fragments.Settings_Obscure: the rarely changed options; MTU, MSS and the reconnect values must be numbers in range.
using System.Globalization;
using Android.OS;
using Android.Preferences;
using Java.Interop;

namespace de.ixrovik.openvpn.fragments
{
	public class Settings_Obscure : OpenVpnPreferencesFragment, Preference.IOnPreferenceChangeListener
	{
		const string ChangeSig = "(Landroid/preference/Preference;Ljava/lang/Object;)Z";

		CheckBoxPreference mUseRandomHostName, mUseFloat, mUseCustomConfig, mPersistent, mPeerInfo;
		EditTextPreference mCustomConfig, mTunMtu, mMssFixValue, mConnectRetry, mConnectRetryMaxTime;
		ListPreference mConnectRetrymax;

		public Settings_Obscure () { onCreateBehaviour (null); }

		public virtual void onCreateBehaviour (Bundle savedInstanceState)
		{
			mUseRandomHostName = addPreference (new CheckBoxPreference ("useRandomHostname"));
			mUseFloat = addPreference (new CheckBoxPreference ("useFloat"));
			mUseCustomConfig = addPreference (new CheckBoxPreference ("useCustomConfig"));
			mCustomConfig = addPreference (new EditTextPreference ("customConfigOptions"));
			mPersistent = addPreference (new CheckBoxPreference ("persistTun"));
			mPeerInfo = addPreference (new CheckBoxPreference ("pushPeerInfo"));
			mTunMtu = listened (new EditTextPreference ("tunMtu"));
			mMssFixValue = listened (new EditTextPreference ("mssFix"));
			mConnectRetrymax = listened (new ListPreference ("connectRetryMax"));
			mConnectRetry = listened (new EditTextPreference ("connectRetry"));
			mConnectRetryMaxTime = listened (new EditTextPreference ("connectRetryMaxTime"));
		}

		protected override void loadSettings () => Jvm.Call (this, "loadSettingsBehaviour", "()V");
		protected override void saveSettings () => Jvm.Call (this, "saveSettingsBehaviour", "()V");

		public virtual bool onPreferenceChange (Preference preference, object newValue)
			=> (bool) Jvm.Call (this, "onPreferenceChangeBehaviour", ChangeSig, preference, newValue);

		protected virtual void loadSettingsBehaviour ()
		{
			mUseRandomHostName.setChecked (mProfile.mUseRandomHostname);
			mUseFloat.setChecked (mProfile.mUseFloat);
			mUseCustomConfig.setChecked (mProfile.mUseCustomConfig);
			mCustomConfig.setText (mProfile.mCustomConfigOptions);
			mPersistent.setChecked (mProfile.mPersistTun);
			mPeerInfo.setChecked (mProfile.mPushPeerInfo);
			mTunMtu.setText (mProfile.mTunMtu.ToString (CultureInfo.InvariantCulture));
			mMssFixValue.setText (mProfile.mMssFix.ToString (CultureInfo.InvariantCulture));
			mConnectRetrymax.setValue (mProfile.mConnectRetryMax);
			mConnectRetry.setText (mProfile.mConnectRetry);
			mConnectRetryMaxTime.setText (mProfile.mConnectRetryMaxTime);
			foreach (var p in new [] { mTunMtu, mMssFixValue, mConnectRetry, mConnectRetryMaxTime })
				Jvm.Call (this, "onPreferenceChange", ChangeSig, p, p.getText ());
			Jvm.Call (this, "onPreferenceChange", ChangeSig, mConnectRetrymax, mConnectRetrymax.getValue ());
		}

		protected virtual void saveSettingsBehaviour ()
		{
			mProfile.mUseRandomHostname = mUseRandomHostName.isChecked ();
			mProfile.mUseFloat = mUseFloat.isChecked ();
			mProfile.mUseCustomConfig = mUseCustomConfig.isChecked ();
			mProfile.mCustomConfigOptions = mCustomConfig.getText ();
			mProfile.mPersistTun = mPersistent.isChecked ();
			mProfile.mPushPeerInfo = mPeerInfo.isChecked ();
			mProfile.mTunMtu = int.Parse (mTunMtu.getText (), CultureInfo.InvariantCulture);
			mProfile.mMssFix = int.Parse (mMssFixValue.getText (), CultureInfo.InvariantCulture);
			mProfile.mConnectRetryMax = mConnectRetrymax.getValue ();
			mProfile.mConnectRetry = mConnectRetry.getText ();
			mProfile.mConnectRetryMaxTime = mConnectRetryMaxTime.getText ();
		}

		/// <summary>tun-mtu is 0 (default) or 48-9000, mssfix 0 (off) to 9000, retry values seconds, the retry count -1 (unlimited) or more.</summary>
		public virtual bool onPreferenceChangeBehaviour (Preference preference, object newValue)
		{
			bool ok = preference == mTunMtu ? isNumber (newValue, 0, 9000) && !isNumber (newValue, 1, 47)
				: preference == mMssFixValue ? isNumber (newValue, 0, 9000)
				: preference == mConnectRetrymax ? isNumber (newValue, -1) && (string) newValue != "0"
				: preference == mConnectRetry || preference == mConnectRetryMaxTime ? isNumber (newValue, 0)
				: true;
			if (ok)
				preference.setSummary (preference == mConnectRetrymax && (string) newValue == "-1" ? "no limit" : (string) newValue);
			return ok;
		}
	}
}
