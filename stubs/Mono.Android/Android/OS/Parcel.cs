// Stand-in for android.os.Parcel: the values of one binder call, written and read in order (objects kept as themselves, not flattened).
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

		// android.os.Parcel, for the Java side
		public static Parcel obtain () => new Parcel ();
		public void recycle () { values.Clear (); position = 0; }
		public void setDataPosition (int pos) => position = pos;
		public void writeInterfaceToken (string descriptor) => values.Add (descriptor);

		public void enforceInterface (string descriptor)
		{
			if (readValue (null) as string != descriptor)
				throw new Java.Lang.IllegalStateException ("Binder invocation to an incorrect interface");
		}

		public void writeNoException () => values.Add (null);
		public void readException () => readValue (null);
		public void writeValue (object v) => values.Add (v);
		public object readValue (object loader) => values [position++];
	}
}
