// Stand-in for android.os.Parcelable.Creator: only the type, as the bound CREATOR fields name it.
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public partial interface IParcelableCreator : IJavaObject
	{
	}
}
