// Stand-in for android.content.ServiceConnection: only the type, as ExtAuthHelper's connection names it.
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ServiceConnection", "", "Android.Content.IServiceConnectionInvoker")]
	public partial interface IServiceConnection : IJavaObject
	{
	}
}
