// Stand-in for java.io.IOException: an input/output failure.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public partial class IOException : Java.Lang.Exception
	{
		public IOException (string message) : base (message) { }
		protected IOException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
