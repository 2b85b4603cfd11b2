// Stand-in for android.app.Fragment: a part of an activity's screen; a FragmentTransaction's commit attaches it to its activity; an activity it starts for a result answers in onActivityResult.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Fragment", DoNotGenerateAcw = true)]
	public partial class Fragment : Java.Lang.Object
	{
		internal Activity activity;

		public Fragment () { }
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void OnStart () { }
		public virtual void OnActivityResult (int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }

		// android.app.Fragment, for the Java side
		public Activity getActivity () => activity;
		public virtual void onStart () { }
		public virtual void onActivityResult (int requestCode, int resultCode, Intent data) { }
		public void startActivityForResult (Intent intent, int requestCode)
			=> Host.StartActivity (activity ?? throw new Java.Lang.IllegalStateException ("Fragment not attached to an activity"), intent, this, requestCode);
	}
}
