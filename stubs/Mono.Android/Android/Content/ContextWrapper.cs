// Stand-in for android.content.ContextWrapper: a context that hands its work to the base context the host attached.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public partial class ContextWrapper : Context
	{
		Context mBase;

		protected ContextWrapper () { }
		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		Context Base => ((ContextWrapper) JavaObject).mBase;

		public override string PackageName => Base?.PackageName ?? base.PackageName;
		public override Java.IO.File FilesDir => Base?.FilesDir ?? base.FilesDir;
		public override ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode)
			=> Base?.GetSharedPreferences (name, mode) ?? base.GetSharedPreferences (name, mode);

		// android.content.ContextWrapper, for the host that runs a service or activity in an app's context
		public void attachBaseContext (Context @base) => mBase = @base;
	}
}
