// Stand-in for android.content.pm.PackageManager: the host's installed packages are the running app (the context's package) and the system document picker.
using System;
using System.Reflection;
using Android.Runtime;

namespace Android.Content.PM
{
	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public partial class PackageManager : Java.Lang.Object
	{
		static readonly string [] documentsUi = { Intent.ACTION_GET_CONTENT, Intent.ACTION_OPEN_DOCUMENT };

		readonly string appPackage;

		public PackageManager () { }
		public PackageManager (string appPackage) { this.appPackage = appPackage; }
		protected PackageManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// android.content.pm.PackageManager, for the Java side: the activities that would answer the intent
		public Android.Runtime.JavaList queryIntentActivities (Intent intent, int flags)
		{
			var found = new Android.Runtime.JavaList ();
			if (Array.IndexOf (documentsUi, intent.getAction ()) >= 0)
				found.add ("com.android.documentsui");
			return found;
		}

		/// <summary>The services that would answer the intent: no other app is installed on this host, so none.</summary>
		public Android.Runtime.JavaList queryIntentServices (Intent intent, int flags) => new Android.Runtime.JavaList ();

		/// <summary>The app's own package: the program running on the host, versioned as its entry assembly.</summary>
		public PackageInfo getPackageInfo (string packageName, int flags)
		{
			if (packageName != appPackage)
				throw new NameNotFoundException (packageName);
			return new PackageInfo { packageName = packageName, versionName = Assembly.GetEntryAssembly ()?.GetName ().Version?.ToString () };
		}

		[Register ("android/content/pm/PackageManager$NameNotFoundException", DoNotGenerateAcw = true)]
		public partial class NameNotFoundException : Java.Lang.Exception
		{
			public NameNotFoundException (string name) : base (name) { }
			protected NameNotFoundException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}
