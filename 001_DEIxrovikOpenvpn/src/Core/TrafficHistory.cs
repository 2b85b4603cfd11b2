/*
 * Gives C# a typed wrapper for a Java TrafficHistory object, such as the one
 * IServiceStatus.TrafficHistory returns. It adds no members of its own. ThresholdClass and
 * ThresholdType tell the base class which Java class and C# type it stands for.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='TrafficHistory']"
	[Register ("de/ixrovik/openvpn/core/TrafficHistory", DoNotGenerateAcw=true)]
	public partial class TrafficHistory : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/core/TrafficHistory", typeof (TrafficHistory));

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
		/// Protected: instances come from wrapping an existing Java reference, with transfer
		/// setting ownership.
		/// </summary>
		protected TrafficHistory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
