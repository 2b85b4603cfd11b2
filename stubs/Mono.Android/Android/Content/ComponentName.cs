// Stand-in for android.content.ComponentName: names a component (no members used).
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public partial class ComponentName : Java.Lang.Object
	{
		public ComponentName () { }
		protected ComponentName (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
