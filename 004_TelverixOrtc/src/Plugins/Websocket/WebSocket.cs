/*
 * Binds the Java class telverix/ortc/plugins/websocket/WebSocket as a managed peer with no members
 * of its own beyond peer plumbing. The Register attribute and the static XAPeerMembers carry the
 * JNI type name, and class_ref, JniPeerMembers, ThresholdClass and ThresholdType all read that one
 * member table. Its only constructor wraps an existing Java reference under the given ownership.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Telverix.Ortc.Plugins.Websocket {
	// Metadata.xml XPath class reference: path="/api/package[@name='telverix.ortc.plugins.websocket']/class[@name='WebSocket']"
	[global::Android.Runtime.Register ("telverix/ortc/plugins/websocket/WebSocket", DoNotGenerateAcw=true)]
	public class WebSocket : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("telverix/ortc/plugins/websocket/WebSocket", typeof (WebSocket));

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

		protected WebSocket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
