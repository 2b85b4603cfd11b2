// Stand-in for java.util.HashSet: a set of Java objects.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/HashSet", DoNotGenerateAcw = true)]
	public partial class HashSet : Java.Lang.Object
	{
		readonly HashSet<object> items = new HashSet<object> ();

		public HashSet () { }
		protected HashSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		HashSet<object> Items => ((HashSet) JavaObject).items;

		// java.util.Set, for the Java side
		public bool add (object o) { lock (Items) return Items.Add (o); }
		public object [] toArray () { lock (Items) return Items.ToArray (); }
	}
}
