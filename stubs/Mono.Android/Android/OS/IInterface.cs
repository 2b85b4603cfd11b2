// Stand-in for android.os.IInterface: a binder interface that hands out its binder.
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/IInterface", "", "Android.OS.IInterfaceInvoker")]
	public partial interface IInterface : IJavaObject
	{
		IBinder AsBinder ();
	}
}
