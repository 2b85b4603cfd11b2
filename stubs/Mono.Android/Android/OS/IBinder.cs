// Stand-in for android.os.IBinder: only the type, as the bindings pass binders around.
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
	public partial interface IBinder : IJavaObject
	{
	}
}
