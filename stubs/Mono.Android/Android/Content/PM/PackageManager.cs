// Stand-in for android.content.pm.PackageManager: the host's installed activities are its system document picker, which answers GET_CONTENT and OPEN_DOCUMENT.
using System;
using Android.Runtime;

namespace Android.Content.PM
{
	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public partial class PackageManager : Java.Lang.Object
	{
		static readonly string [] documentsUi = { Intent.ACTION_GET_CONTENT, Intent.ACTION_OPEN_DOCUMENT };

		public PackageManager () { }
		protected PackageManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// android.content.pm.PackageManager, for the Java side: the activities that would answer the intent
		public Android.Runtime.JavaList queryIntentActivities (Intent intent, int flags)
		{
			var found = new Android.Runtime.JavaList ();
			if (Array.IndexOf (documentsUi, intent.getAction ()) >= 0)
				found.add ("com.android.documentsui");
			return found;
		}
	}
}
