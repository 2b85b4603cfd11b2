// Stand-in for android.security.KeyChainException: a key or certificate could not be had.
using System;
using Android.Runtime;

namespace Android.Security
{
	[Register ("android/security/KeyChainException", DoNotGenerateAcw = true)]
	public partial class KeyChainException : Java.Lang.Exception
	{
		public KeyChainException (string detailMessage) : base (detailMessage) { }
		protected KeyChainException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
