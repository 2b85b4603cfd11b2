// Java side of de.ixrovik.openvpn.fragments.GeneralSettings: the app-wide switches, kept in the default shared preferences; "clear allowed apps" asks first.
using Android.App;
using Android.Content;
using Android.Preferences;
using de.ixrovik.openvpn.core;

namespace de.ixrovik.openvpn.fragments
{
	public class GeneralSettings : PreferenceFragment, IDialogInterfaceOnClickListener, Preference.IOnPreferenceChangeListener, Preference.IOnPreferenceClickListener
	{
		const string ALLOWED_APPS = "allowed_apps";
		// each switch with the default of the code that reads it
		static readonly (string Key, bool Default) [] switches = { ("clearlogconnect", true), ("useInternalFileSelector", false), ("netchangereconnect", true), ("restartvpnonboot", false) };

		readonly Preference mClearApi;

		public GeneralSettings ()
		{
			foreach (var (key, _) in switches)
				addPreference (new CheckBoxPreference (key)).setOnPreferenceChangeListener (this);
			mClearApi = addPreference (new Preference ("clearapi"));
			mClearApi.setOnPreferenceClickListener (this);
		}

		ISharedPreferences prefs => Preferences.getDefaultSharedPreferences (getActivity ());

		/// <summary>Shows the stored values when the page is shown.</summary>
		public override void onStart ()
		{
			foreach (var (key, defaultValue) in switches)
				((CheckBoxPreference) findPreference (key)).setChecked (prefs.GetBoolean (key, defaultValue));
			mClearApi.setSummary (prefs.GetString (ALLOWED_APPS, "") is var apps && apps != "" ? apps : "No apps allowed");
		}

		public virtual bool onPreferenceChange (Preference preference, object newValue)
		{
			prefs.Edit ().PutString (preference.getKey (), ((Java.Lang.Boolean) newValue).booleanValue () ? "True" : "False").Commit ();
			return true;
		}

		public virtual bool onPreferenceClick (Preference preference)
		{
			if (preference != mClearApi)
				return false;
			new AlertDialog.Builder (getActivity ()).setTitle ("Clear allowed apps").setPositiveButton ("Clear", this).setNegativeButton ("Cancel", this).show ();
			return true;
		}

		public virtual void onClick (IDialogInterface dialog, int which)
		{
			if (which == (int) DialogButtonType.Positive) {
				prefs.Edit ().PutString (ALLOWED_APPS, null).Commit ();
				mClearApi.setSummary ("No apps allowed");
			}
		}
	}
}
