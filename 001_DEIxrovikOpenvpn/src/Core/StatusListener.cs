/*
 * Exposes the Java class de.ixrovik.openvpn.core.StatusListener to managed code. It offers only
 * the no-argument constructor, plus the members that let the interop runtime wrap Java instances
 * that already exist.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='StatusListener']"
	[global::Android.Runtime.Register ("de/ixrovik/openvpn/core/StatusListener", DoNotGenerateAcw=true)]
	public class StatusListener : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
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

		protected StatusListener (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='StatusListener']/constructor[@name='StatusListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StatusListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a peer handle is already attached. Otherwise it
			// allocates the Java instance, binds it to this wrapper, and then runs the Java ()V
			// constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {

				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Shared lookup table for the Java class. class_ref and both threshold properties read
		/// from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/core/StatusListener", typeof (StatusListener));
	}
}
