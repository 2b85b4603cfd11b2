// Stand-in for android.os.Bundle: only the type, as ExtAuthHelper's certificate metadata names it.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed partial class Bundle : Java.Lang.Object
	{
		public Bundle () { }
		Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
