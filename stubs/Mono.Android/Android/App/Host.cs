// Stand-in for the Android host's part in running a screen: an activity's creation and layout, touches, taps, delays, tabs, dialogs (typing, pressing), preferences, pages, its result (delivered to the fragment that asked for it).
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Android.App
{
	public static class Host
	{
		/// <summary>The screen an activity's content view is laid out on (pixels).</summary>
		public const int ScreenWidth = 480, ScreenHeight = 800;

		/// <summary>
		/// Creates the activity as the host does: in the app of that context (its data folder), onCreate and onResume
		/// (the managed override, else the Java side), then a layout pass.
		/// </summary>
		public static T Start<T> (T activity, Bundle savedInstanceState = null, Context app = null) where T : Activity
		{
			var java = (Activity) activity.JavaObject;
			if (app != null)
				java.attachBaseContext (app);
			Jvm.Call (java, "onCreate", "(Landroid/os/Bundle;)V", savedInstanceState?.JavaObject);
			if (!java.finished)
				Jvm.Call (java, "onResume", "()V");
			if (java.contentView != null)
				Layout (java.contentView, ScreenWidth, ScreenHeight);
			return activity;
		}

		static readonly List<Intent> startedElsewhere = new List<Intent> ();

		/// <summary>The intents of the activities started that no app here holds (another app's, as a browser's for a view of a URL), in order.</summary>
		public static IList<Intent> StartedElsewhere { get { lock (startedElsewhere) return startedElsewhere.ToList (); } }

		/// <summary>
		/// Context.startActivity (and a fragment's startActivityForResult): the activity the explicit intent names, in the
		/// caller's app, with that intent; when it finishes, its result goes to the fragment that asked for it. An implicit
		/// intent goes to another app, which the host only records.
		/// </summary>
		internal static void StartActivity (Context caller, Intent intent, Fragment resultTo = null, int requestCode = 0)
		{
			var name = intent.component;
			if (name == null) {
				lock (startedElsewhere)
					startedElsewhere.Add (intent);
				return;
			}
			var activity = (Activity) Jvm.Deref (Jvm.New (name, "()V", new object [0]));
			activity.intent = intent;
			if (resultTo != null)
				activity.resultTo = (resultTo, requestCode);
			if (caller is Activity starter)
				starter.started = activity;
			Start (activity, null, caller);
		}

		/// <summary>Activity.finish: the result code and data go to the fragment that started the activity for a result.</summary>
		internal static void Finished (Activity activity)
		{
			if (activity.resultTo is not var (fragment, requestCode))
				return;
			activity.resultTo = null;
			Jvm.Call (fragment, "onActivityResult", "(IILandroid/content/Intent;)V", requestCode, activity.resultCode, activity.resultData);
		}

		/// <summary>The activity this one (or one of its fragments) started last; null when none.</summary>
		public static Activity StartedBy (Activity activity)
			=> ((Activity) activity.JavaObject).started is Activity a ? (Activity) Jvm.GetObject (Jvm.Ref (a), typeof (Activity)) : null;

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

		/// <summary>The data intent the activity set with its result; null when none.</summary>
		public static Intent ResultDataOf (Activity activity) => ((Activity) activity.JavaObject).resultData;

		/// <summary>The user taps the activity's action bar tab at that index.</summary>
		public static void SelectTab (Activity activity, int index)
		{
			var bar = ((Activity) activity.JavaObject).getActionBar ();
			bar.selectTab (bar.tabs [index]);
		}

		/// <summary>Shows the fragment in the activity (a committed add).</summary>
		public static void Show (Activity activity, Fragment fragment)
			=> new FragmentTransaction ((Activity) activity.JavaObject).add (0, (Fragment) fragment.JavaObject).commit ();

		/// <summary>The fragments the activity shows, in the order they were shown.</summary>
		public static IList<Fragment> FragmentsOf (Activity activity)
			=> ((Activity) activity.JavaObject).fragments.Select (f => (Fragment) Jvm.GetObject (Jvm.Ref (f), typeof (Fragment))).ToList ();

		/// <summary>The user presses a button of the dialog the activity shows; false when it has no dialog or no such button.</summary>
		public static bool Press (Activity activity, DialogButtonType button)
		{
			var dialog = ((Activity) activity.JavaObject).dialog;
			var listener = button == DialogButtonType.Positive ? dialog?.positive : button == DialogButtonType.Negative ? dialog?.negative : null;
			if (listener == null)
				return false;
			Jvm.Call (listener, "onClick", "(Landroid/content/DialogInterface;I)V", dialog, (int) button);
			return true;
		}

		/// <summary>The user types the texts into the text fields of the activity's dialog, in order; false when it has fewer fields.</summary>
		public static bool Type (Activity activity, params string [] texts)
		{
			var view = ((Activity) activity.JavaObject).dialog?.view;
			var fields = (view is ViewGroup group ? group.children : new List<View> { view }).OfType<EditText> ().ToList ();
			if (fields.Count < texts.Length)
				return false;
			for (int i = 0; i < texts.Length; i++)
				fields [i].setText (texts [i]);
			return true;
		}

		/// <summary>The user dismisses the activity's dialog (back key); false when it has no dialog.</summary>
		public static bool CancelDialog (Activity activity)
		{
			var dialog = ((Activity) activity.JavaObject).dialog;
			if (dialog?.onCancel != null)
				Jvm.Call (dialog.onCancel, "onCancel", "(Landroid/content/DialogInterface;)V", dialog);
			return dialog != null;
		}

		/// <summary>The user enters a value (text, or a bool for a check box): kept only when the change listener accepts it.</summary>
		public static bool Enter (Preference preference, object value)
		{
			var java = (Preference) preference.JavaObject;
			var javaValue = value is bool b ? new Java.Lang.Boolean (b) : value;
			if (!java.callChangeListener (javaValue))
				return false;
			java.setValue (javaValue);
			return true;
		}

		/// <summary>The pager shows an adapter's pages: asks it for the count, then instantiates each page into the pager.</summary>
		public static IList<Fragment> Pages (ViewGroup pager, Java.Lang.Object adapter)
		{
			var java = adapter.JavaObject;
			int count = (int) Jvm.Call (java, "getCount", "()I");
			return Enumerable.Range (0, count)
				.Select (i => Jvm.Call (java, "instantiateItem", "(Landroid/view/ViewGroup;I)Ljava/lang/Object;", pager.JavaObject, i))
				.Select (f => (Fragment) Jvm.GetObject (Jvm.Ref (f), typeof (Fragment))).ToList ();
		}
	}
}
