// Stand-in for java.util.UUID: a 128-bit id, written as Java writes it (lower-case 8-4-4-4-12 hex).
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/UUID", DoNotGenerateAcw = true)]
	public sealed partial class UUID : Java.Lang.Object
	{
		readonly Guid value;

		UUID (Guid value) { this.value = value; }
		UUID (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		Guid Value => ((UUID) JavaObject).value;

		public static UUID RandomUUID () => new UUID (Guid.NewGuid ());

		/// <summary>
		/// A null name gives IllegalArgumentException here, while java.util.UUID.fromString throws
		/// NullPointerException.
		/// </summary>
		public static UUID FromString (string name)
			=> Guid.TryParseExact (name ?? "", "D", out var g) ? new UUID (g) : throw new Java.Lang.IllegalArgumentException ("Invalid UUID string: " + name);

		public override string toString () => Value.ToString ("D");
		public override bool equals (object o) => o is UUID u && u.Value == Value;
		public override int hashCode () => Value.GetHashCode ();
	}
}
