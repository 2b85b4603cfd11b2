// Stand-in for android.os.Handler: only its Callback interface, which the VPN service implements.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public partial class Handler : Java.Lang.Object
	{
		public Handler () { }
		protected Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/os/Handler$Callback", "", "Android.OS.Handler/ICallbackInvoker")]
		public partial interface ICallback : IJavaObject
		{
			bool HandleMessage (Message msg);
		}
	}
}
