// Stand-in for android.os.Binder: an in-process binder that every client reaches as from another process (no local interface), so each call is a transact handing the parcels to onTransact.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS
{
	[Register ("android/os/Binder", DoNotGenerateAcw = true)]
	public partial class Binder : Java.Lang.Object, IBinder
	{
		public Binder () { }
		protected Binder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// android.os.Binder, for the Java side
		public void attachInterface (IInterface owner, string descriptor) { }
		public IInterface queryLocalInterface (string descriptor) => null;

		public bool transact (int code, Parcel data, Parcel reply, int flags)
		{
			data?.setDataPosition (0);
			var handled = (bool) Jvm.Call (this, "onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", code, data, reply, flags);
			reply?.setDataPosition (0);
			return handled;
		}

		public virtual bool onTransact (int code, Parcel data, Parcel reply, int flags) => false;
	}
}
