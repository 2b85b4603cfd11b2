// Java side of de.ixrovik.openvpn.fragments.Settings_Fragment: a view-based settings page of one profile (mProfile), saved by its subclass.
namespace de.ixrovik.openvpn.fragments
{
	public class Settings_Fragment : Android.App.Fragment
	{
		public VpnProfile mProfile;

		protected virtual void savePreferences () => throw new Java.Lang.NoSuchMethodError ("abstract savePreferences");
	}
}
