/*
 * Lets managed code create and throw the Java exception class registered under this type's JNI
 * name, and wraps instances of it that arrive from Java. Both public constructors build the Java
 * object through the shared peer-member table, bind its handle to this wrapper, then finish
 * construction; the one-argument form also marshals a message string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Telverix.Ortc.Extensibility.Exception {
	// Metadata.xml XPath class reference: path="/api/package[@name='telverix.ortc.extensibility.exception']/class[@name='OrtcEmptyFieldException']"
	[global::Android.Runtime.RegisterAttribute ("telverix/ortc/extensibility/exception/OrtcEmptyFieldException", DoNotGenerateAcw=true)]
	public partial class OrtcEmptyFieldException : global::Java.Lang.Exception {
		/// <summary>
		/// Per-class lookup table for the Java class and its members; `new` hides the base table so
		/// calls made through this type resolve against this Java class.
		/// </summary>
		internal new static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("telverix/ortc/extensibility/exception/OrtcEmptyFieldException", typeof (OrtcEmptyFieldException));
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

		protected OrtcEmptyFieldException (IntPtr javaReference, JniHandleOwnership transfer) : base (
			javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='telverix.ortc.extensibility.exception']/class[@name='OrtcEmptyFieldException']/constructor[@name='OrtcEmptyFieldException' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe OrtcEmptyFieldException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			var __llike = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef hands the local reference from StartCreateInstance to the wrapper,
			// which takes ownership of it.
			SetHandle (__llike.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='telverix.ortc.extensibility.exception']/class[@name='OrtcEmptyFieldException']/constructor[@name='OrtcEmptyFieldException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe OrtcEmptyFieldException (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __llike = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__llike.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the temporary Java string reference whether or not construction
				// succeeds.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
