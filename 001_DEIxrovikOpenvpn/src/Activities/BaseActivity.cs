/*
 * Managed peer for a Java activity class. It ties the Java type name to this type, and it either
 * wraps an existing Java instance or, through the default constructor, creates a new Java object
 * and attaches its handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Activities {
	[global::Android.Runtime.Register ("de/ixrovik/openvpn/activities/BaseActivity", DoNotGenerateAcw=true)]
	public class BaseActivity : global::Android.App.Activity {

		/// <summary>
		/// Shared lookup table for this Java class; the properties below and object creation all
		/// read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/activities/BaseActivity", typeof (BaseActivity));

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

		protected BaseActivity (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='de.ixrovik.openvpn.activities']/class[@name='BaseActivity']/constructor[@name='BaseActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseActivity ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {


				// Creation starts for GetType(), so a managed subclass gets its own Java class;
				// the handle is attached before the Java constructor finishes.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
