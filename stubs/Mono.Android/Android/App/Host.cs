// Stand-in for the Android host's part in running a screen: an activity's creation and layout, touches, taps, delays, its result.
using Android.OS;
using Android.Views;
using Java.Interop;

namespace Android.App
{
	public static class Host
	{
		/// <summary>The screen an activity's content view is laid out on (pixels).</summary>
		public const int ScreenWidth = 480, ScreenHeight = 800;

		/// <summary>Creates the activity as the host does: onCreate (the managed override, else the Java side), then a layout pass.</summary>
		public static T Start<T> (T activity, Bundle savedInstanceState = null) where T : Activity
		{
			var java = (Activity) activity.JavaObject;
			Jvm.Call (java, "onCreate", "(Landroid/os/Bundle;)V", savedInstanceState?.JavaObject);
			if (java.contentView != null)
				Layout (java.contentView, ScreenWidth, ScreenHeight);
			return activity;
		}

		/// <summary>A layout pass that gives the view that size (its onSizeChanged and onLayout run).</summary>
		public static void Layout (View view, int width, int height) => ((View) view.JavaObject).layout (0, 0, width, height);

		/// <summary>A finger on the view: down at the first point, moving through the others, up at the last (view coordinates).</summary>
		public static void Touch (View view, params (float X, float Y) [] points)
		{
			var java = view.JavaObject;
			for (int i = 0; i < points.Length; i++)
				Send (java, i == 0 ? MotionEvent.ACTION_DOWN : MotionEvent.ACTION_MOVE, points [i], i);
			if (points.Length > 0)
				Send (java, MotionEvent.ACTION_UP, points [^1], points.Length);
		}

		static void Send (object view, int action, (float X, float Y) at, long time)
			=> Jvm.Call (view, "onTouchEvent", "(Landroid/view/MotionEvent;)Z", MotionEvent.obtain (0, time, action, at.X, at.Y, 0));

		/// <summary>A tap on the view: a disabled view ignores it, else its click listener runs. True when it was clicked.</summary>
		public static bool Click (View view)
		{
			var java = (View) view.JavaObject;
			return java.isEnabled () && java.performClick ();
		}

		/// <summary>Lets the delays pass: runs what was posted to the view, in order.</summary>
		public static void RunPosted (View view)
		{
			foreach (var r in ((View) view.JavaObject).TakePosted ())
				Jvm.Call (r, "run", "()V");
		}

		/// <summary>The result the activity finished with; null while it has not finished.</summary>
		public static Result? ResultOf (Activity activity)
		{
			var java = (Activity) activity.JavaObject;
			return java.finished ? (Result) java.resultCode : null;
		}
	}
}
