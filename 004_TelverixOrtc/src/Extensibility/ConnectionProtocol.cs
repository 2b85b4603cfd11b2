/*
 * Exposes a Java enum type to managed code. No constants are declared here, so values arrive only
 * as wrappers built from Java references, and the class is sealed so no managed subclass can
 * exist.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Telverix.Ortc.Extensibility {
	// Metadata.xml XPath class reference: path="/api/package[@name='telverix.ortc.extensibility']/class[@name='ConnectionProtocol']"
	[global::Android.Runtime.Register ("telverix/ortc/extensibility/ConnectionProtocol", DoNotGenerateAcw=true)]
	public sealed class ConnectionProtocol : global::Java.Lang.Enum {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("telverix/ortc/extensibility/ConnectionProtocol", typeof (ConnectionProtocol));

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
		/// Internal, so only the binding runtime creates instances. Each one wraps a Java enum
		/// value whose ownership follows transfer.
		/// </summary>
		internal ConnectionProtocol (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
