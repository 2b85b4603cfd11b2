/*
 * Wraps a Java exception class that takes only a message string; managed code can construct it,
 * which creates and binds the Java object, or receive existing instances through the protected
 * handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Telverix.Ortc.Extensibility.Exception {
	// Metadata.xml XPath class reference: path="/api/package[@name='telverix.ortc.extensibility.exception']/class[@name='OrtcGcmException']"
	[global::Android.Runtime.RegisterAttribute ("telverix/ortc/extensibility/exception/OrtcGcmException", DoNotGenerateAcw=true)]
	public partial class OrtcGcmException : global::Java.Lang.Exception {
		internal new static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("telverix/ortc/extensibility/exception/OrtcGcmException", typeof (OrtcGcmException));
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

		/// <summary>
		/// Used when a Java reference to this exception reaches managed code; transfer says whether
		/// the wrapper takes over that reference.
		/// </summary>
		protected OrtcGcmException (IntPtr javaReference, JniHandleOwnership transfer) : base (
			javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='telverix.ortc.extensibility.exception']/class[@name='OrtcGcmException']/constructor[@name='OrtcGcmException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe OrtcGcmException (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction if a Java object is already bound, so only one Java instance
			// backs the wrapper.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The argument buffer lives on the stack only for this call; its single slot
				// matches the (String)V signature.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __llike = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__llike.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the message's local reference once the constructor call is done, success
				// or not.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
