// Stand-in for java.io.Reader: a source of characters.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/Reader", DoNotGenerateAcw = true)]
	public partial class Reader : Java.Lang.Object
	{
		public Reader () { }
		protected Reader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>java.io.Reader.read(), for the Java side: the next character, or -1 at the end.</summary>
		public virtual int read () => throw new Java.Lang.IllegalStateException ("java.io.Reader.read: no characters in an abstract Reader");
	}
}
