// Stand-in for android.content.Context: the app's context object, passed through and stored (no members used).
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public partial class Context : Java.Lang.Object
	{
		public Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
