// Stand-in for android.content.SharedPreferences (the interface; Android.App.SharedPreferencesImpl holds the data).
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/SharedPreferences", "", "Android.Content.ISharedPreferencesInvoker")]
	public partial interface ISharedPreferences : IJavaObject
	{
	}
}
