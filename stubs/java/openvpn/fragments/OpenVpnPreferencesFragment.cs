// Java side of de.ixrovik.openvpn.fragments.OpenVpnPreferencesFragment: a settings page of one profile (mProfile), which its subclasses load and save.
using Android.Preferences;

namespace de.ixrovik.openvpn.fragments
{
	public class OpenVpnPreferencesFragment : PreferenceFragment
	{
		public VpnProfile mProfile;

		protected virtual void loadSettings () => throw new Java.Lang.NoSuchMethodError ("abstract loadSettings");
		protected virtual void saveSettings () => throw new Java.Lang.NoSuchMethodError ("abstract saveSettings");

		/// <summary>A preference of this page that reports its changes to the page.</summary>
		protected T listened<T> (T preference) where T : Preference
		{
			addPreference (preference).setOnPreferenceChangeListener ((Preference.IOnPreferenceChangeListener) this);
			return preference;
		}

		/// <summary>Whether the text is a whole number at least min (and at most max).</summary>
		internal static bool isNumber (object text, int min, int max = int.MaxValue)
			=> int.TryParse (text as string, System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out var n)
				&& n >= min && n <= max;
	}
}
