/*
 * Gives managed code a handle type for a Java class, exposing only the peer plumbing and no
 * callable Java methods. DoNotGenerateAcw means no Java-side wrapper is produced for this type
 * itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Telverix.Ortc.Extensibility {
	// Metadata.xml XPath class reference: path="/api/package[@name='telverix.ortc.extensibility']/class[@name='GcmOrtcIntentService']"
	[global::Android.Runtime.Register ("telverix/ortc/extensibility/GcmOrtcIntentService", DoNotGenerateAcw=true)]
	public class GcmOrtcIntentService : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("telverix/ortc/extensibility/GcmOrtcIntentService", typeof (GcmOrtcIntentService));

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
		/// Protected, so only derived managed types can wrap an existing Java reference. The
		/// transfer argument decides who owns that reference.
		/// </summary>
		protected GcmOrtcIntentService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
