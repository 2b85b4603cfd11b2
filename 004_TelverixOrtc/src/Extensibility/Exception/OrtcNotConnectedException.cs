/*
 * Managed wrapper for a Java exception, built with no arguments or with a message. Each public
 * constructor stops if this object already has a Java peer. Otherwise it creates the Java instance
 * through the shared peer-member table and binds the returned reference to this object. The
 * message variant first converts the string to a Java string and deletes that reference afterward.
 * The protected handle constructor wraps an existing Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Telverix.Ortc.Extensibility.Exception {
	// Metadata.xml XPath class reference: path="/api/package[@name='telverix.ortc.extensibility.exception']/class[@name='OrtcNotConnectedException']"
	[global::Android.Runtime.Register ("telverix/ortc/extensibility/exception/OrtcNotConnectedException", DoNotGenerateAcw=true)]
	public partial class OrtcNotConnectedException : global::Java.Lang.Exception {
		/// <summary>
		/// Shared by all instances. The class handle properties and both constructors use it to
		/// reach the Java class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("telverix/ortc/extensibility/exception/OrtcNotConnectedException", typeof (OrtcNotConnectedException));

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

		protected OrtcNotConnectedException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
		
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe OrtcNotConnectedException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (((global::Java.Lang.Throwable) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance runs after SetHandle, so the handle it sees through this is
			// already set.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe OrtcNotConnectedException (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;)V";

			if (((global::Java.Lang.Throwable) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even if creation throws, releasing the Java string's local reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
