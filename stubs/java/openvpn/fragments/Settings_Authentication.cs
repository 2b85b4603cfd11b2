// Java side of de.ixrovik.openvpn.fragments.Settings_Authentication: TLS checks, tls-auth key (picked in FileSelect), cipher and digest; the X.509 check type is a number (0-4).
using Android.Preferences;
using Java.Interop;

namespace de.ixrovik.openvpn.fragments
{
	public class Settings_Authentication : OpenVpnPreferencesFragment, Preference.IOnPreferenceChangeListener, Preference.IOnPreferenceClickListener
	{
		const string ChangeSig = "(Landroid/preference/Preference;Ljava/lang/Object;)Z";
		const int PICK_TLS_AUTH_FILE = 1;

		readonly CheckBoxPreference mExpectTLSCert, mCheckRemoteCN, mUseTLSAuth;
		readonly EditTextPreference mRemoteCN, mCipher, mAuth;
		readonly ListPreference mX509Type, mTLSAuthDirection;
		readonly Preference mTLSAuthFile;
		string tlsAuthData;

		public Settings_Authentication ()
		{
			mExpectTLSCert = addPreference (new CheckBoxPreference ("expectTLSCert"));
			mCheckRemoteCN = addPreference (new CheckBoxPreference ("checkRemoteCN"));
			mRemoteCN = listened (new EditTextPreference ("remoteCN"));
			mX509Type = listened (new ListPreference ("x509AuthType"));
			mUseTLSAuth = addPreference (new CheckBoxPreference ("useTLSAuth"));
			mTLSAuthFile = addPreference (new Preference ("tlsAuthFilename"));
			mTLSAuthFile.setOnPreferenceClickListener (this);
			mTLSAuthDirection = listened (new ListPreference ("tlsAuthDirection"));
			mCipher = listened (new EditTextPreference ("cipher"));
			mAuth = listened (new EditTextPreference ("auth"));
		}

		protected override void loadSettings ()
		{
			mExpectTLSCert.setChecked (mProfile.mExpectTLSCert);
			mCheckRemoteCN.setChecked (mProfile.mCheckRemoteCN);
			mRemoteCN.setText (mProfile.mRemoteCN);
			mX509Type.setValue (mProfile.mX509AuthType.ToString ());
			mUseTLSAuth.setChecked (mProfile.mUseTLSAuth);
			showTlsAuthFile (mProfile.mTLSAuthFilename);
			mTLSAuthDirection.setValue (mProfile.mTLSAuthDirection);
			mCipher.setText (mProfile.mCipher);
			mAuth.setText (mProfile.mAuth);
			foreach (var p in new Preference [] { mRemoteCN, mCipher, mAuth })
				Jvm.Call (this, "onPreferenceChange", ChangeSig, p, ((EditTextPreference) p).getText ());
			bool tls = mProfile.mAuthenticationType != VpnProfile.TYPE_STATICKEYS;
			mExpectTLSCert.setEnabled (tls);
			mCheckRemoteCN.setEnabled (tls);
			if (!tls)
				mUseTLSAuth.setChecked (true);
		}

		protected override void saveSettings ()
		{
			mProfile.mExpectTLSCert = mExpectTLSCert.isChecked ();
			mProfile.mCheckRemoteCN = mCheckRemoteCN.isChecked ();
			mProfile.mRemoteCN = mRemoteCN.getText ();
			mProfile.mX509AuthType = int.Parse (mX509Type.getValue ());
			mProfile.mUseTLSAuth = mUseTLSAuth.isChecked ();
			mProfile.mTLSAuthFilename = tlsAuthData;
			mProfile.mTLSAuthDirection = mTLSAuthDirection.getValue ();
			mProfile.mCipher = mCipher.getText ();
			mProfile.mAuth = mAuth.getText ();
		}

		void showTlsAuthFile (string data)
		{
			tlsAuthData = data;
			mTLSAuthFile.setSummary (VpnProfile.isEmbedded (data) ? "inline data" : data);
		}

		public virtual bool onPreferenceChange (Preference preference, object newValue)
		{
			if (preference == mX509Type)
				return isNumber (newValue, VpnProfile.X509_VERIFY_TLSREMOTE, VpnProfile.X509_VERIFY_TLSREMOTE_RDN_PREFIX);
			var text = newValue as string;
			preference.setSummary (preference == mCipher || preference == mAuth ? (string.IsNullOrEmpty (text) ? "OpenVPN's default" : text) : text);
			return true;
		}

		/// <summary>The tls-auth key file: the user picks one in FileSelect (started for its result).</summary>
		public virtual bool onPreferenceClick (Preference preference)
		{
			if (preference != mTLSAuthFile)
				return false;
			var intent = new Android.Content.Intent (getActivity (), (Java.Lang.Class) Jvm.Deref (Jvm.ClassRef ("de/ixrovik/openvpn/activities/FileSelect")));
			intent.putExtra (activities.FileSelect.START_DATA, tlsAuthData);
			intent.putExtra (activities.FileSelect.WINDOW_TITLE, "tls-auth key file");
			startActivityForResult (intent, PICK_TLS_AUTH_FILE);
			return true;
		}

		/// <summary>The file picked in FileSelect: its path or inline data becomes the tls-auth file, saved by saveSettings.</summary>
		public override void onActivityResult (int requestCode, int resultCode, Android.Content.Intent data)
		{
			if (requestCode == PICK_TLS_AUTH_FILE && resultCode == Android.App.Activity.RESULT_OK)
				showTlsAuthFile (data.getStringExtra (activities.FileSelect.RESULT_DATA));
		}
	}
}
