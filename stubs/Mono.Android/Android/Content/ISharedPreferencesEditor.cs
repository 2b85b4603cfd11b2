// Stand-in for android.content.SharedPreferences.Editor: changes to a context's settings, written by Commit.
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/SharedPreferences$Editor", "", "Android.Content.ISharedPreferencesEditorInvoker")]
	public partial interface ISharedPreferencesEditor : IJavaObject
	{
		/// <summary>Sets a value; null removes the key, as on Android.</summary>
		ISharedPreferencesEditor PutString (string key, string value);
		bool Commit ();
	}
}
