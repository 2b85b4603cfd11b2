/*
 * Wraps a Java class that extends the Android `ConnectivityManager.NetworkCallback` so C# code can
 * create and hold it. All JNI lookups go through one cached `_members` table. The default
 * constructor builds the matching Java object through that table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='LollipopDeviceStateListener']"
	[global::Android.Runtime.Register ("de/ixrovik/openvpn/core/LollipopDeviceStateListener", DoNotGenerateAcw=true)]
	public class LollipopDeviceStateListener : global::Android.Net.ConnectivityManager.NetworkCallback {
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

		protected LollipopDeviceStateListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Lookup table for the Java class named in the `Register` attribute, shared by every
		/// instance. The handle and threshold properties above read the class reference from it.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("de/ixrovik/openvpn/core/LollipopDeviceStateListener", typeof (LollipopDeviceStateListener));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='LollipopDeviceStateListener']/constructor[@name='LollipopDeviceStateListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LollipopDeviceStateListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime is wrapping an existing Java object, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Passing `GetType()` lets a C# subclass get an instance of its own Java type
				// instead of this base type.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
