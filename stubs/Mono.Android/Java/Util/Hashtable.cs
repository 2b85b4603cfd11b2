// Stand-in for java.util.Hashtable: a synchronized map of Java objects.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Hashtable", DoNotGenerateAcw = true)]
	public partial class Hashtable : Java.Lang.Object
	{
		readonly Dictionary<object, object> map = new Dictionary<object, object> ();

		public Hashtable () { }
		protected Hashtable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		Dictionary<object, object> Raw => ((Hashtable) JavaObject).map;

		// java.util.Hashtable, for the Java side
		public object get (object key) { lock (Raw) return Raw.TryGetValue (key, out var v) ? v : null; }
		/// <summary>
		/// A null value is stored here, while java.util.Hashtable.put throws NullPointerException
		/// for it.
		/// </summary>
		public object put (object key, object value) { lock (Raw) { var old = get (key); Raw [key] = value; return old; } }
		public object remove (object key) { lock (Raw) { var old = get (key); Raw.Remove (key); return old; } }
		public void clear () { lock (Raw) Raw.Clear (); }
		public JavaList keySet () { lock (Raw) return new JavaList (Raw.Keys); }
	}
}
