/*
 * Managed wrapper for a Java exception that can only be built from a message string. The shared
 * peer-member table locates the Java class. The protected handle constructor adopts an existing
 * Java object. The string constructor converts the message to a Java string, runs the Java
 * constructor with it and binds the result to this object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Telverix.Ortc.Extensibility.Exception {
	// Metadata.xml XPath class reference: path="/api/package[@name='telverix.ortc.extensibility.exception']/class[@name='OrtcDoesNotHavePermissionException']"
	[global::Android.Runtime.Register ("telverix/ortc/extensibility/exception/OrtcDoesNotHavePermissionException", DoNotGenerateAcw=true)]
	public partial class OrtcDoesNotHavePermissionException : global::Java.Lang.Exception {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("telverix/ortc/extensibility/exception/OrtcDoesNotHavePermissionException", typeof (OrtcDoesNotHavePermissionException));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected OrtcDoesNotHavePermissionException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
		
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe OrtcDoesNotHavePermissionException (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;)V";

			// Creation is skipped when a Java peer is already attached to this object.
			if (((global::Java.Lang.Throwable) this).Handle != IntPtr.Zero)
				return;

			// Creates a JNI local reference to a Java copy of the message. The finally block
			// releases it whether construction succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// TransferLocalRef passes ownership of the returned local reference to this
				// object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
