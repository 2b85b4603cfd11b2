// Stand-in for android.app.Activity: its content view and the result it finished with; Host runs its lifecycle.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : Context
	{
		public const int RESULT_CANCELED = 0, RESULT_OK = -1, RESULT_FIRST_USER = 1;

		internal View contentView;
		internal int resultCode = RESULT_CANCELED;
		internal bool finished;

		public Activity () { }
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// android.app.Activity, for the Java side
		protected virtual void onCreate (Bundle savedInstanceState) { }
		public void setContentView (View view) => contentView = view;
		public void setResult (int resultCode) => this.resultCode = resultCode;
		public void finish () => finished = true;
	}
}
