// Stand-in for android.os.Parcelable: state a view or activity hands the host to keep (kept as the object itself; no parcels).
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Parcelable")]
	public partial interface IParcelable : IJavaObject
	{
	}
}
