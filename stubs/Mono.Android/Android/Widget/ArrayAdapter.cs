// Stand-in for android.widget.ArrayAdapter: the list of items a spinner offers (nothing is drawn).
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
	[Register ("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
	public partial class ArrayAdapter : Java.Lang.Object
	{
		readonly JavaList objects;

		public ArrayAdapter (Context context, int resource, JavaList objects) { this.objects = objects; }
		protected ArrayAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// android.widget.ArrayAdapter, for the Java side
		public int getCount () => objects.size ();
	}
}
