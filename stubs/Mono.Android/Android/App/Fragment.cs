// Stand-in for android.app.Fragment: a part of an activity's screen; a FragmentTransaction's commit attaches it to its activity.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Fragment", DoNotGenerateAcw = true)]
	public partial class Fragment : Java.Lang.Object
	{
		internal Activity activity;
		internal (Intent Intent, int RequestCode)? started;

		public Fragment () { }
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void OnStart () { }
		public virtual void OnActivityResult (int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }

		// android.app.Fragment, for the Java side
		public Activity getActivity () => activity;
		public virtual void onStart () { }
		public void startActivityForResult (Intent intent, int requestCode) => started = (intent, requestCode);
	}
}
