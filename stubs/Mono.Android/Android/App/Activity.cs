// Stand-in for android.app.Activity: its intent, title, content view, action bar, shown fragments and the result it finished with; Host runs its lifecycle.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : ContextWrapper
	{
		public const int RESULT_CANCELED = 0, RESULT_OK = -1, RESULT_FIRST_USER = 1;

		internal View contentView;
		internal int resultCode = RESULT_CANCELED;
		internal Intent resultData;
		internal bool finished;
		internal Intent intent;
		internal string title;
		internal ActionBar actionBar;
		internal AlertDialog dialog;
		internal readonly List<Fragment> fragments = new List<Fragment> ();
		internal Activity started;
		internal (Fragment Fragment, int RequestCode)? resultTo;

		public Activity () { }
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		Activity Java => (Activity) JavaObject;

		public Intent Intent { get => Java.intent; set => Java.intent = value; }
		public string Title => Java.title;

		// android.app.Activity, for the Java side
		protected virtual void onCreate (Bundle savedInstanceState) { }
		protected virtual void onResume () { }
		public Intent getIntent () => intent;
		public void setTitle (string title) => this.title = title;
		public ActionBar getActionBar () => actionBar ??= new ActionBar (this);
		public void setContentView (View view) => contentView = view;
		public void setResult (int resultCode) => this.resultCode = resultCode;
		public void setResult (int resultCode, Intent data) { this.resultCode = resultCode; resultData = data; }
		/// <summary>
		/// Delivers the result at once and runs no onPause, onStop or onDestroy, unlike Android,
		/// which tears the activity down and returns the result later.
		/// </summary>
		public void finish ()
		{
			finished = true;
			Host.Finished (this);
		}
	}
}
