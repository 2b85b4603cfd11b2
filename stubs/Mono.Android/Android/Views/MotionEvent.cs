// Stand-in for android.view.MotionEvent: one touch event (action and position in the view) as the host delivers it.
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public partial class MotionEvent : Java.Lang.Object
	{
		public const int ACTION_DOWN = 0, ACTION_UP = 1, ACTION_MOVE = 2;

		int action;
		float x, y;

		public MotionEvent () { }
		protected MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// android.view.MotionEvent, for the Java side
		public static MotionEvent obtain (long downTime, long eventTime, int action, float x, float y, int metaState)
			=> new MotionEvent { action = action, x = x, y = y };
		public int getAction () => action;
		public float getX () => x;
		public float getY () => y;
	}
}
