// Stand-in for android.os.Parcelable.Creator: there are no parcels here, so this is only the type the binding names.
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Parcelable$Creator")]
	public partial interface IParcelableCreator : IJavaObject
	{
	}
}
