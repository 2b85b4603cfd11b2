// Stand-in for android.os.Parcelable.Creator: the bound CREATOR fields' type, and its Invoker making an object from a Parcel.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public partial interface IParcelableCreator : IJavaObject
	{
		[Register ("createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", "")]
		Java.Lang.Object CreateFromParcel (Parcel source);
	}

	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
	internal class IParcelableCreatorInvoker : Java.Lang.Object, IParcelableCreator
	{
		public IParcelableCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public unsafe Java.Lang.Object CreateFromParcel (Parcel source)
		{
			var id = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;");
			return GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id, new JValue (source)), JniHandleOwnership.TransferLocalRef);
		}
	}
}
