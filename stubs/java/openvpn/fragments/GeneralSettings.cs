// Java side of de.ixrovik.openvpn.fragments.GeneralSettings: the app-wide switches, kept in the default shared preferences; "clear allowed apps" asks first.
using Android.App;
using Android.Content;
using Android.Preferences;
using de.ixrovik.openvpn.core;

namespace de.ixrovik.openvpn.fragments
{
	public class GeneralSettings : PreferenceFragment, IDialogInterfaceOnClickListener, Preference.IOnPreferenceChangeListener, Preference.IOnPreferenceClickListener
	{
		const string ALLOWED_APPS = "allowedApiApps";
		// each switch with the default of the code that reads it
		static readonly (string Key, bool Default) [] switches = { ("clearlogconnect", true), ("useOldFileChooser", false), ("reconnectOnNetworkChange", true), ("restartOnBoot", false) };

		readonly Preference mClearApi;

		public GeneralSettings ()
		{
			foreach (var (key, _) in switches)
				addPreference (new CheckBoxPreference (key)).setOnPreferenceChangeListener (this);
			mClearApi = addPreference (new Preference ("clearAllowedApiApps"));
			mClearApi.setOnPreferenceClickListener (this);
		}

		ISharedPreferences prefs => Preferences.getDefaultSharedPreferences (getActivity ());

		/// <summary>Shows the stored values when the page is shown.</summary>
		public override void onStart ()
		{
			foreach (var (key, defaultValue) in switches)
				((CheckBoxPreference) findPreference (key)).setChecked (prefs.GetBoolean (key, defaultValue));
			mClearApi.setSummary (prefs.GetString (ALLOWED_APPS, "") is var apps && apps != "" ? apps : "no app is allowed");
		}

		public virtual bool onPreferenceChange (Preference preference, object newValue)
		{
			prefs.Edit ().PutString (preference.getKey (), ((Java.Lang.Boolean) newValue).booleanValue () ? "true" : "false").Commit ();
			return true;
		}

		public virtual bool onPreferenceClick (Preference preference)
		{
			if (preference != mClearApi)
				return false;
			new AlertDialog.Builder (getActivity ()).setTitle ("Remove every allowed app?").setPositiveButton ("Remove", this).setNegativeButton ("Keep", this).show ();
			return true;
		}

		public virtual void onClick (IDialogInterface dialog, int which)
		{
			if (which == (int) DialogButtonType.Positive) {
				prefs.Edit ().PutString (ALLOWED_APPS, null).Commit ();
				mClearApi.setSummary ("no app is allowed");
			}
		}
	}
}
