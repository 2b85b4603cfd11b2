// Stand-in for java.io.StringReader: the characters of a string.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/StringReader", DoNotGenerateAcw = true)]
	public partial class StringReader : Reader
	{
		readonly string text;
		int next;

		public StringReader (string s) { text = s ?? throw new Java.Lang.NullPointerException ("s"); }
		protected StringReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Unlike Java's, never throws IOException, having no close.
		/// </summary>
		public override int read ()
		{
			var r = (StringReader) JavaObject;
			lock (r)
				return r.next < r.text.Length ? r.text [r.next++] : -1;
		}
	}
}
