// Stand-in for android.widget.LinearLayout: a ViewGroup (its children share its area; no measuring).
using System;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public partial class LinearLayout : ViewGroup
	{
		public LinearLayout () { }
		public LinearLayout (Android.Content.Context context) { }
		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
