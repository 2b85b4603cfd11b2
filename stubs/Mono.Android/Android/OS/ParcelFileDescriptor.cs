// Stand-in for android.os.ParcelFileDescriptor: a socket's file descriptor handed to the VPN API (only the type is used).
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/ParcelFileDescriptor", DoNotGenerateAcw = true)]
	public partial class ParcelFileDescriptor : Java.Lang.Object
	{
		public ParcelFileDescriptor () { }
		protected ParcelFileDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
