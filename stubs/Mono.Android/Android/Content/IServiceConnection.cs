// Stand-in for android.content.ServiceConnection: the callbacks of a bound service.
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ServiceConnection", "", "")]
	public partial interface IServiceConnection : IJavaObject
	{
		void OnServiceConnected (ComponentName name, Android.OS.IBinder service);
		void OnServiceDisconnected (ComponentName name);
	}
}
