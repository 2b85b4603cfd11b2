// Stand-in for android.os.Bundle: string values by key, kept in memory.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public partial class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> map = new Dictionary<string, object> ();

		public Bundle () { }
		protected Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// android.os.Bundle, for the Java side
		public void putString (string key, string value) => map [key] = value;
		public string getString (string key) => map.TryGetValue (key, out var v) ? v as string : null;
	}
}
