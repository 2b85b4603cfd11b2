/*
 * Gives managed code a handle type for a Java class, exposing only the peer plumbing and no
 * callable Java methods. DoNotGenerateAcw stops a Java-side wrapper being produced for this type
 * itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Telverix.Ortc.Extensibility {
	// Metadata.xml XPath class reference: path="/api/package[@name='telverix.ortc.extensibility']/class[@name='HeartbeatSender']"
	[global::Android.Runtime.Register ("telverix/ortc/extensibility/HeartbeatSender", DoNotGenerateAcw=true)]
	public class HeartbeatSender : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("telverix/ortc/extensibility/HeartbeatSender", typeof (HeartbeatSender));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Protected, so wrapping an existing Java reference is left to derived managed types. The
		/// transfer argument decides ownership.
		/// </summary>
		protected HeartbeatSender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
