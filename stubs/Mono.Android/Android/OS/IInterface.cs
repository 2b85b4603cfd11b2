// Stand-in for android.os.IInterface: a binder interface, which hands out its binder.
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/IInterface", "", "")]
	public partial interface IInterface : IJavaObject
	{
		IBinder AsBinder ();
	}
}
