// Stand-in for android.net.Uri: a file:// or content:// address; a picked document is a file on the host.
using System;
using Android.Runtime;

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public partial class Uri : Java.Lang.Object
	{
		System.Uri uri;

		public Uri () { }
		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static Uri FromFile (Java.IO.File file) => new Uri { uri = new System.Uri (file.AbsolutePath) };

		// android.net.Uri, for the Java side
		public string getPath () => uri.LocalPath;
		public string getLastPathSegment () => System.IO.Path.GetFileName (uri.LocalPath);
	}
}
