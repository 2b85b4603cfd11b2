// Stand-in for java.io.DataInputStream: a stream type 004's websocket receiver takes (no members used).
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/DataInputStream", DoNotGenerateAcw = true)]
	public partial class DataInputStream : Java.Lang.Object
	{
		public DataInputStream () { }
		protected DataInputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
