// Stand-in for android.security.KeyChain, the device's key chain: this host's holds no keys, so no alias has a certificate chain or a private key.
using System;
using Android.Content;
using Android.Runtime;
using Java.Security;
using Java.Security.Cert;

namespace Android.Security
{
	[Register ("android/security/KeyChain", DoNotGenerateAcw = true)]
	public partial class KeyChain : Java.Lang.Object
	{
		protected KeyChain (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// android.security.KeyChain, for the Java side: null for an alias the key chain does not hold
		public static X509Certificate [] getCertificateChain (Context context, string alias) => null;
		public static IPrivateKey getPrivateKey (Context context, string alias) => null;
	}
}
