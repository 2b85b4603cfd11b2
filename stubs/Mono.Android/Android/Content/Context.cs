// Stand-in for android.content.Context: an app's context on the host; its private data lives in a folder the caller names.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public partial class Context : Java.Lang.Object
	{
		string dataDir;

		/// <summary>A context whose data folder is a new folder under the host's temp folder.</summary>
		public Context () : this (Path.Combine (Path.GetTempPath (), "app-" + Guid.NewGuid ().ToString ("N"))) { }

		/// <summary>A context whose data folder (as /data/data/&lt;package&gt;: files/, shared_prefs/) is dataDir.</summary>
		public Context (string dataDir) { this.dataDir = Path.GetFullPath (dataDir); }

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		string DataDir => ((Context) JavaObject).dataDir;

		/// <summary>The data folder's name, as Android names an app's data folder after its package.</summary>
		public virtual string PackageName => Path.GetFileName (DataDir);

		public virtual Java.IO.File FilesDir => new Java.IO.File (Directory.CreateDirectory (Path.Combine (DataDir, "files")).FullName);

		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode)
			=> Android.App.SharedPreferencesImpl.Open (Path.Combine (DataDir, "shared_prefs", name + ".xml"));

		// android.content.Context, for the Java side
		public PM.PackageManager getPackageManager () => new PM.PackageManager (PackageName);
		public ComponentName startService (Intent service) { Android.App.ServiceHost.StartService (this, service); return null; }
		public void startActivity (Intent intent) => Android.App.Host.StartActivity (this, intent);
	}
}
