// Stand-in for android.graphics.Bitmap: images are the device's part, so this is only the type the binding names.
using System;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public partial class Bitmap : Java.Lang.Object
	{
		public Bitmap () { }
		protected Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
