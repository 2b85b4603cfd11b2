// Stand-in for android.widget.TextView: keeps the text it shows, or the id of its text resource (resources are the device's part).
using System;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public partial class TextView : View
	{
		int textResId;
		string text;

		public TextView () { }
		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// android.widget.TextView, for the Java side
		public void setText (int resid) => textResId = resid;
		public void setText (string text) => this.text = text;
		public string getText () => text;
	}
}
