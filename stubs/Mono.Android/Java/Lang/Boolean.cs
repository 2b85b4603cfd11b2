// Stand-in for java.lang.Boolean: a boxed boolean Java object.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed partial class Boolean : Object
	{
		readonly bool value;

		public Boolean (bool value) { this.value = value; }
		Boolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public bool BooleanValue () => ((Boolean) JavaObject).value;

		// java.lang.Boolean, for the Java side
		public bool booleanValue () => value;
	}
}
