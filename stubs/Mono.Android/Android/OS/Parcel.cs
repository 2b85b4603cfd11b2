// Stand-in for android.os.Parcel: a sequence of values written and read back in order (objects kept as themselves, not flattened).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed partial class Parcel : Java.Lang.Object
	{
		readonly List<object> values = new List<object> ();
		int position;

		public Parcel () { }
		Parcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public void SetDataPosition (int pos) => ((Parcel) JavaObject).position = pos;

		// android.os.Parcel, for the Java side
		public static Parcel obtain () => new Parcel ();
		public void setDataPosition (int pos) => position = pos;
		public void writeInterfaceToken (string descriptor) => values.Add (descriptor);
		public void enforceInterface (string descriptor)
		{
			if (readString () != descriptor)
				throw new Java.Lang.SecurityException ("Binder invocation to an incorrect interface");
		}
		public void writeString (string s) => values.Add (s);
		public void writeInt (int i) => values.Add (i);
		public void writeValue (object v) => values.Add (v);
		public void writeNoException () => values.Add (0);
		/// <summary>
		/// readException here only skips the int, unlike Android, which throws the exception that a
		/// nonzero code encodes.
		/// </summary>
		public void readException () => readInt ();
		public string readString () => (string) values [position++];
		public int readInt () => (int) values [position++];
		/// <summary>
		/// The loader is ignored here.
		/// </summary>
		public object readValue (object loader) => values [position++];
	}
}
