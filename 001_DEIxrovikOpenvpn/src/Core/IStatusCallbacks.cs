using System;
using Android.Runtime;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='IStatusCallbacks']"
	[Register ("de/ixrovik/openvpn/core/IStatusCallbacks", "", "DE.Ixrovik.Openvpn.Core.IStatusCallbacksInvoker")]
	public partial interface IStatusCallbacks : global::Android.OS.IInterface
	{
	}

	[Register ("de/ixrovik/openvpn/core/IStatusCallbacks", DoNotGenerateAcw=true)]
	internal class IStatusCallbacksInvoker : global::Java.Lang.Object, IStatusCallbacks {

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("de/ixrovik/openvpn/core/IStatusCallbacks", typeof (IStatusCallbacksInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "de.ixrovik.openvpn.core.IStatusCallbacks"));
			return handle;
		}

		public IStatusCallbacksInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
		}

		public unsafe global::Android.OS.IBinder AsBinder ()
		{
			var id = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "asBinder", "()Landroid/os/IBinder;");
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id), JniHandleOwnership.TransferLocalRef);
		}
	}
}
