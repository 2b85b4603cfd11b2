/*
 * Wraps a Java Presence object so managed code can read its subscription count and its metadata
 * map. Each property getter forwards to the matching Java getter through the shared peer-member
 * table. Instances come only from existing Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Telverix.Ortc.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='telverix.ortc.api']/class[@name='Presence']"
	[global::Android.Runtime.Register ("telverix/ortc/api/Presence", DoNotGenerateAcw=true)]
	public sealed class Presence : global::Java.Lang.Object {
		/// <summary>
		/// One table serves the whole class: it caches the Java class and method lookups that the
		/// getters and the threshold properties all go through.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("telverix/ortc/api/Presence", typeof (Presence));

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
		/// Wraps an existing Java reference. The transfer argument says whether this wrapper takes
		/// over that reference and later frees it.
		/// </summary>
		internal Presence (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='telverix.ortc.api']/class[@name='Presence']/method[@name='getSubscriptions' and count(parameter)=0]"
		public unsafe long Subscriptions {
			[Register ("getSubscriptions", "()J", "")]
			get {
				// Calls getSubscriptions virtually, so a Java subclass override is honoured. The
				// Java long maps directly onto a C# long.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getSubscriptions.()J", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='telverix.ortc.api']/class[@name='Presence']/method[@name='getMetadata' and count(parameter)=0]"
		public unsafe System.Collections.IDictionary Metadata {
			[Register ("getMetadata", "()Ljava/util/Map;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMetadata.()Ljava/util/Map;", this, null);
				// TransferLocalRef passes the returned local reference to the dictionary wrapper,
				// which then owns it and releases it.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
