// Stand-in for java.security.cert.X509Certificate: a certificate parsed by System.Security.Cryptography.X509Certificates.
using System;
using Android.Runtime;

namespace Java.Security.Cert
{
	[Register ("java/security/cert/X509Certificate", DoNotGenerateAcw = true)]
	public partial class X509Certificate : Java.Lang.Object
	{
		readonly System.Security.Cryptography.X509Certificates.X509Certificate2 cert;

		/// <summary>The certificate as CertificateFactory gives it to the Java side.</summary>
		public X509Certificate (System.Security.Cryptography.X509Certificates.X509Certificate2 cert) { this.cert = cert; }
		protected X509Certificate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The certificate's DER bytes.</summary>
		public virtual byte [] GetEncoded () => ((X509Certificate) JavaObject).getEncoded ();

		// java.security.cert.Certificate, for the Java side
		public byte [] getEncoded () => cert.RawData;
	}
}
