// Stand-in for android.os.Parcelable.Creator: rebuilds a Parcelable from a Parcel (its Invoker calls the Java side's createFromParcel).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS
{
	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public partial interface IParcelableCreator : IJavaObject
	{
		/// <summary>
		/// Android's Creator also declares newArray, which this stub leaves out.
		/// </summary>
		Java.Lang.Object CreateFromParcel (Parcel source);
	}

	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
	internal sealed class IParcelableCreatorInvoker : Java.Lang.Object, IParcelableCreator
	{
		IParcelableCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public Java.Lang.Object CreateFromParcel (Parcel source)
			=> (Java.Lang.Object) Jvm.GetObject (Jvm.Ref (Jvm.Call (JavaObject, "createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", source)), typeof (Java.Lang.Object));
	}
}
