/*
 * Wraps a Java object that implements the external certificate provider interface, so that managed
 * code can use it as IExternalCertificateProvider. The constructor checks the object's class
 * before storing the handle. AsBinder is the one member forwarded, and its method is looked up by
 * name on each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Api
{
	[Register ("de/ixrovik/openvpn/api/ExternalCertificateProvider", DoNotGenerateAcw=true)]
	internal class IExternalCertificateProviderInvoker : global::Java.Lang.Object, IExternalCertificateProvider {

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("de/ixrovik/openvpn/api/ExternalCertificateProvider", typeof (IExternalCertificateProviderInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This check runs before the base constructor stores the handle, so an object of the
			// wrong class fails with an InvalidCastException that names its actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "de.ixrovik.openvpn.api.ExternalCertificateProvider"));
			return handle;
		}

		public IExternalCertificateProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
		}

		public unsafe global::Android.OS.IBinder AsBinder ()
		{
			var id = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "asBinder", "()Landroid/os/IBinder;");
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id), JniHandleOwnership.TransferLocalRef);
		}
	}
}
