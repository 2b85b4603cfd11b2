// Stand-in for android.content.res.Resources: only the type; no app resources exist on this host.
using System;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public partial class Resources : Java.Lang.Object
	{
		public Resources () { }
		protected Resources (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
