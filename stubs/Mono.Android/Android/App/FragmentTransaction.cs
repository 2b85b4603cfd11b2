// Stand-in for android.app.FragmentTransaction: fragments to show or hide in an activity, applied on commit (each shown one gets onStart).
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
	[Register ("android/app/FragmentTransaction", DoNotGenerateAcw = true)]
	public partial class FragmentTransaction : Java.Lang.Object
	{
		readonly Activity activity;
		readonly List<(Fragment Fragment, bool Show)> ops = new List<(Fragment, bool)> ();

		public FragmentTransaction () { }
		internal FragmentTransaction (Activity activity) { this.activity = activity; }
		protected FragmentTransaction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// android.app.FragmentTransaction, for the Java side
		public FragmentTransaction add (int containerViewId, Fragment fragment) { ops.Add ((fragment, true)); return this; }
		public FragmentTransaction attach (Fragment fragment) { ops.Add ((fragment, true)); return this; }
		public FragmentTransaction detach (Fragment fragment) { ops.Add ((fragment, false)); return this; }

		/// <summary>
		/// Applies the operations at once and returns 0, unlike Android, which schedules them on
		/// the main thread and returns a back stack id or a negative number.
		/// </summary>
		public int commit ()
		{
			foreach (var (f, show) in ops) {
				activity.fragments.Remove (f);
				if (!show)
					continue;
				activity.fragments.Add (f);
				f.activity = activity;
				Jvm.Call (f, "onStart", "()V");
			}
			ops.Clear ();
			return 0;
		}
	}
}
