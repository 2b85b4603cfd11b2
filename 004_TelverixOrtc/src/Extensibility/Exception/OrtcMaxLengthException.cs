/*
 * Wraps a Java exception with a no-argument constructor and a constructor taking a string and an
 * int. Each public constructor follows the same order: check for an already bound handle, create
 * the Java object from the JNI signature, take ownership of its reference, then complete
 * construction with the same arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Telverix.Ortc.Extensibility.Exception {
	// Metadata.xml XPath class reference: path="/api/package[@name='telverix.ortc.extensibility.exception']/class[@name='OrtcMaxLengthException']"
	[global::Android.Runtime.RegisterAttribute ("telverix/ortc/extensibility/exception/OrtcMaxLengthException", DoNotGenerateAcw=true)]
	public partial class OrtcMaxLengthException : global::Java.Lang.Exception {
		internal new static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("telverix/ortc/extensibility/exception/OrtcMaxLengthException", typeof (OrtcMaxLengthException));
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

		protected OrtcMaxLengthException (IntPtr javaReference, JniHandleOwnership transfer) : base (
			javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='telverix.ortc.extensibility.exception']/class[@name='OrtcMaxLengthException']/constructor[@name='OrtcMaxLengthException' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe OrtcMaxLengthException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// Passing GetType() rather than a fixed type lets StartCreateInstance account for a
			// managed subclass; null means no arguments for ()V.
			var __llike = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__llike.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='telverix.ortc.extensibility.exception']/class[@name='OrtcMaxLengthException']/constructor[@name='OrtcMaxLengthException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe OrtcMaxLengthException (string p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots in signature order: the string reference first, then the int, which is
				// passed by value and needs no reference cleanup.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __llike = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I)V", GetType (), __args);
				SetHandle (__llike.Handle, JniHandleOwnership.TransferLocalRef);
				// Receives the same signature and arguments as StartCreateInstance so the matching
				// Java constructor completes.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I)V", this, __args);
			} finally {
				// Releases the string reference whether or not construction succeeds.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
