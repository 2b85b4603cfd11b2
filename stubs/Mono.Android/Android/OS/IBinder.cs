// Stand-in for android.os.IBinder: a bound service's interface object (no members used).
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/IBinder", "", "")]
	public partial interface IBinder : IJavaObject
	{
	}
}
