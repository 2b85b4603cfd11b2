// Stand-in for the android.os.Parcelable PARCELABLE_WRITE_* flags (Mono.Android's ParcelableWriteFlags).
using System;

namespace Android.OS
{
	[Flags]
	public enum ParcelableWriteFlags
	{
		None = 0,
		ReturnValue = 1,
	}
}
