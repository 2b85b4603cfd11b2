// Stand-in for android.view.ViewGroup: a view holding child views; layout gives each child the group's whole area (no measuring).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public partial class ViewGroup : View
	{
		internal readonly List<View> children = new List<View> ();

		public ViewGroup () { }
		public ViewGroup (Android.Content.Context context) { }
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected virtual void OnLayout (bool changed, int l, int t, int r, int b) { }

		// android.view.ViewGroup, for the Java side
		public void addView (View child) => children.Add (child);

		protected override void onLayout (bool changed, int left, int top, int right, int bottom)
		{
			foreach (var child in children)
				child.layout (0, 0, right - left, bottom - top);
		}
	}
}
