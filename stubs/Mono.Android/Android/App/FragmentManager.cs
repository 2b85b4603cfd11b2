// Stand-in for android.app.FragmentManager: an activity's fragment manager (only the type is used).
using System;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/FragmentManager", DoNotGenerateAcw = true)]
	public partial class FragmentManager : Java.Lang.Object
	{
		public FragmentManager () { }
		protected FragmentManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
