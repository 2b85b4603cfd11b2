/*
 * Wraps a Java exception whose only public constructor takes a message string; it marshals the
 * string to a Java local reference, builds and binds the Java object, and releases the reference
 * afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Telverix.Ortc.Extensibility.Exception {
	// Metadata.xml XPath class reference: path="/api/package[@name='telverix.ortc.extensibility.exception']/class[@name='OrtcNotSubscribedException']"
	[global::Android.Runtime.RegisterAttribute ("telverix/ortc/extensibility/exception/OrtcNotSubscribedException", DoNotGenerateAcw=true)]
	public partial class OrtcNotSubscribedException : global::Java.Lang.Exception {
		/// <summary>
		/// Shared by all instances; resolves the Java class by its registered name for the
		/// constructor call below.
		/// </summary>
		internal new static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("telverix/ortc/extensibility/exception/OrtcNotSubscribedException", typeof (OrtcNotSubscribedException));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base wrapper this binding's own Java class and
		/// managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected OrtcNotSubscribedException (IntPtr javaReference, JniHandleOwnership transfer) : base (
			javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='telverix.ortc.extensibility.exception']/class[@name='OrtcNotSubscribedException']/constructor[@name='OrtcNotSubscribedException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe OrtcNotSubscribedException (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops if a Java object is already bound, so a second Java instance is not created
			// for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __llike = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// Binds the new Java object to this wrapper before the constructor is finished.
				SetHandle (__llike.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
