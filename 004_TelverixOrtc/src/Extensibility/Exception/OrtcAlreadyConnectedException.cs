/*
 * Wraps a Java exception class as a managed type so it can be thrown, caught and created from C#.
 * All instances share one static peer-member table that locates the Java class. The protected
 * handle constructor wraps a Java object that already exists. The public parameterless constructor
 * creates a new Java instance and binds it to this object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Telverix.Ortc.Extensibility.Exception {
	// Metadata.xml XPath class reference: path="/api/package[@name='telverix.ortc.extensibility.exception']/class[@name='OrtcAlreadyConnectedException']"
	[global::Android.Runtime.Register ("telverix/ortc/extensibility/exception/OrtcAlreadyConnectedException", DoNotGenerateAcw=true)]
	public partial class OrtcAlreadyConnectedException : global::Java.Lang.Exception {
		/// <summary>
		/// Resolves the Java class by its JNI name. The class handle properties and the constructor
		/// reach the Java class through this one shared table.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("telverix/ortc/extensibility/exception/OrtcAlreadyConnectedException", typeof (OrtcAlreadyConnectedException));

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

		protected OrtcAlreadyConnectedException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
		
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe OrtcAlreadyConnectedException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A nonzero handle means a Java object is already bound to this instance, so creating
			// a second one is skipped.
			if (((global::Java.Lang.Throwable) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef hands the returned local reference over to this object, which then
			// owns it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
