// Stand-in for java.lang.Integer: a boxed int Java object.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed partial class Integer : Object
	{
		readonly int value;

		public Integer (int value) { this.value = value; }
		Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int IntValue () => ((Integer) JavaObject).value;
	}
}
