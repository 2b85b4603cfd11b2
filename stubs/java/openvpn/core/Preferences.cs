// Java side of de.ixrovik.openvpn.core.Preferences: the context's default shared preferences ("<package>_preferences").
using Android.Content;
using Java.Lang;

namespace de.ixrovik.openvpn.core
{
	public class Preferences : Object
	{
		public static ISharedPreferences getDefaultSharedPreferences (Context c)
			=> c.GetSharedPreferences (c.PackageName + "_preferences", FileCreationMode.MultiProcess | FileCreationMode.Private);
	}
}
