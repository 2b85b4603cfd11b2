// Stand-in for java.net.URI: a parsed URI (host, port).
using System;
using Android.Runtime;

namespace Java.Net
{
	[Register ("java/net/URI", DoNotGenerateAcw = true)]
	public sealed partial class URI : Java.Lang.Object
	{
		readonly System.Uri uri;

		public URI (string text) { uri = new System.Uri (text); }
		URI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// java.net.URI, for the Java side
		public string getHost () => uri.Host;
		public int getPort () => uri.IsDefaultPort ? -1 : uri.Port;
		public override string toString () => uri.OriginalString;
	}
}
