// Java side of de.ixrovik.openvpn.fragments.Settings_IP: the profile's addresses and DNS; a DNS server must be an IP address.
using Android.Preferences;
using Java.Interop;

namespace de.ixrovik.openvpn.fragments
{
	public class Settings_IP : OpenVpnPreferencesFragment, Preference.IOnPreferenceChangeListener
	{
		const string ChangeSig = "(Landroid/preference/Preference;Ljava/lang/Object;)Z";

		readonly EditTextPreference mIPv4, mIPv6, mDNS1, mDNS2, mSearchdomain;
		readonly CheckBoxPreference mUsePull, mOverrideDNS, mNobind;

		public Settings_IP ()
		{
			mIPv4 = listened (new EditTextPreference ("ipv4Address"));
			mIPv6 = listened (new EditTextPreference ("ipv6Address"));
			mUsePull = listened (new CheckBoxPreference ("usePull"));
			mOverrideDNS = listened (new CheckBoxPreference ("overrideDNS"));
			mSearchdomain = listened (new EditTextPreference ("searchDomain"));
			mDNS1 = listened (new EditTextPreference ("dns1"));
			mDNS2 = listened (new EditTextPreference ("dns2"));
			mNobind = addPreference (new CheckBoxPreference ("nobind"));
		}

		protected override void loadSettings ()
		{
			if (mProfile.mAuthenticationType == VpnProfile.TYPE_STATICKEYS)
				mUsePull.setEnabled (false);
			else
				mUsePull.setChecked (mProfile.mUsePull);
			mIPv4.setText (mProfile.mIPv4Address);
			mIPv6.setText (mProfile.mIPv6Address);
			mDNS1.setText (mProfile.mDNS1);
			mDNS2.setText (mProfile.mDNS2);
			mOverrideDNS.setChecked (mProfile.mOverrideDNS);
			mSearchdomain.setText (mProfile.mSearchDomain);
			mNobind.setChecked (mProfile.mNobind);
			foreach (var p in new [] { mIPv4, mIPv6, mDNS1, mDNS2, mSearchdomain })
				Jvm.Call (this, "onPreferenceChange", ChangeSig, p, p.getText ());
			enableDnsFields ();
		}

		protected override void saveSettings ()
		{
			if (mUsePull.isEnabled ())
				mProfile.mUsePull = mUsePull.isChecked ();
			mProfile.mIPv4Address = mIPv4.getText ();
			mProfile.mIPv6Address = mIPv6.getText ();
			mProfile.mDNS1 = mDNS1.getText ();
			mProfile.mDNS2 = mDNS2.getText ();
			mProfile.mOverrideDNS = mOverrideDNS.isChecked ();
			mProfile.mSearchDomain = mSearchdomain.getText ();
			mProfile.mNobind = mNobind.isChecked ();
		}

		public virtual bool onPreferenceChange (Preference preference, object newValue)
		{
			if ((preference == mDNS1 || preference == mDNS2) && !string.IsNullOrEmpty (newValue as string) && !System.Net.IPAddress.TryParse ((string) newValue, out _))
				return false;
			if (preference is EditTextPreference)
				preference.setSummary ((string) newValue);
			if (preference is CheckBoxPreference box) {
				box.setChecked (((Java.Lang.Boolean) newValue).booleanValue ());
				enableDnsFields ();
			}
			return true;
		}

		void enableDnsFields ()
		{
			mOverrideDNS.setEnabled (mUsePull.isChecked ());
			bool enabled = !mUsePull.isChecked () || mOverrideDNS.isChecked ();
			mDNS1.setEnabled (enabled);
			mDNS2.setEnabled (enabled);
			mSearchdomain.setEnabled (enabled);
		}
	}
}
