// Stand-in for java.util.Vector: a list of Java objects.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Vector", DoNotGenerateAcw = true)]
	public partial class Vector : Java.Lang.Object
	{
		readonly List<object> items = new List<object> ();

		public Vector () { }
		protected Vector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		List<object> Items => ((Vector) JavaObject).items;

		// java.util.Vector, for the Java side
		public bool add (object o) { lock (Items) Items.Add (o); return true; }
	}
}
