// Stand-in for java.security.cert.X509Certificate: only the type, as ExtAuthHelper's certificate lists name it.
using System;
using Android.Runtime;

namespace Java.Security.Cert
{
	[Register ("java/security/cert/X509Certificate", DoNotGenerateAcw = true)]
	public abstract partial class X509Certificate : Java.Lang.Object
	{
		protected X509Certificate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
