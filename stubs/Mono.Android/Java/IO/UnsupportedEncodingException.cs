// Stand-in for java.io.UnsupportedEncodingException: bytes that do not decode.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/UnsupportedEncodingException", DoNotGenerateAcw = true)]
	public partial class UnsupportedEncodingException : IOException
	{
		public UnsupportedEncodingException (string message) : base (message) { }
		protected UnsupportedEncodingException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
