// Stand-in for android.widget.Spinner: only the type, as ExtAuthHelper's provider list names it.
using System;
using Android.Runtime;

namespace Android.Widget
{
	[Register ("android/widget/Spinner", DoNotGenerateAcw = true)]
	public partial class Spinner : Java.Lang.Object
	{
		public Spinner () { }
		protected Spinner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
