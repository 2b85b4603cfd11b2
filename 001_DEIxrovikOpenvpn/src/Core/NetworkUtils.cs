/*
 * Gives managed code access to the Java class de.ixrovik.openvpn.core.NetworkUtils. Its one
 * exposed operation is the static GetLocalNetworks call, and all JNI lookups go through the shared
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='NetworkUtils']"
	[global::Android.Runtime.Register ("de/ixrovik/openvpn/core/NetworkUtils", DoNotGenerateAcw=true)]
	public class NetworkUtils : global::Java.Lang.Object {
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

		protected NetworkUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='NetworkUtils']/constructor[@name='NetworkUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NetworkUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java peer is already attached, the constructor returns. Otherwise it
			// allocates the Java object, binds it to this wrapper, and only then runs the Java ()V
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

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='NetworkUtils']/method[@name='getLocalNetworks' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("getLocalNetworks", "(Landroid/content/Context;Z)Ljava/util/Vector;", "")]
		public static unsafe global::Java.Util.Vector GetLocalNetworks (global::Android.Content.Context c, bool ipv6)
		{
			// The key says getLocalNetworks takes a Context and a boolean (Z) and returns a
			// java.util.Vector.
			const string __id = "getLocalNetworks.(Landroid/content/Context;Z)Ljava/util/Vector;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Context is sent to Java as null.
				__args [0] = new JniArgumentValue (c == null ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
				__args [1] = new JniArgumentValue (ipv6);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned Vector wrapper takes ownership of the local reference. No instance
				// is needed because the Java method is static.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Vector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/core/NetworkUtils", typeof (NetworkUtils));
	}
}
