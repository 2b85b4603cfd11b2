// Stand-in for android.os.Parcelable: an object that writes itself into a Parcel.
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
	public partial interface IParcelable : IJavaObject
	{
		int DescribeContents ();
		void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
	}
}
