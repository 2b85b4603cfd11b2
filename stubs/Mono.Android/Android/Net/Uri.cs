// Stand-in for android.net.Uri: an address (a file:// one for a picked document, which is a file on the host).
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
		public static Uri parse (string uriString) => new Uri { uri = new System.Uri (uriString) };
		public override string toString () => uri.IsFile ? uri.AbsoluteUri : uri.OriginalString;
		public string getPath () => uri.LocalPath;
		public string getLastPathSegment () => System.IO.Path.GetFileName (uri.LocalPath);
	}
}
