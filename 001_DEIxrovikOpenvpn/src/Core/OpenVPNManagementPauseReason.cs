/*
 * Exposes the Java pauseReason enum to managed code as a sealed peer class. Each constant property
 * reads the matching static field through JNI on every access and wraps the result, and no value
 * is cached. ValueOf and Values call the enum's static methods of the same names. They go through
 * the same member table as the properties, which binds the Java class name to this type. For
 * example, ValueOf("screenOff") resolves to the same Java constant that ScreenOff returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OpenVPNManagement.pauseReason']"
	[global::Android.Runtime.Register ("de/ixrovik/openvpn/core/OpenVPNManagement$pauseReason", DoNotGenerateAcw=true)]
	public sealed class OpenVPNManagementPauseReason : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OpenVPNManagement.pauseReason']/field[@name='noNetwork']"
		[Register ("noNetwork")]
		public static global::DE.Ixrovik.Openvpn.Core.OpenVPNManagementPauseReason NoNetwork {
			get {
				// The field key is the Java field name, a dot, and its JNI type signature; a
				// mismatch with the Java field fails the lookup at run time.
				const string __id = "noNetwork.Lde/ixrovik/openvpn/core/OpenVPNManagement$pauseReason;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// which then owns and frees it.
				return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.OpenVPNManagementPauseReason> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OpenVPNManagement.pauseReason']/field[@name='screenOff']"
		[Register ("screenOff")]
		public static global::DE.Ixrovik.Openvpn.Core.OpenVPNManagementPauseReason ScreenOff {
			get {
				const string __id = "screenOff.Lde/ixrovik/openvpn/core/OpenVPNManagement$pauseReason;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.OpenVPNManagementPauseReason> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OpenVPNManagement.pauseReason']/field[@name='userPause']"
		[Register ("userPause")]
		public static global::DE.Ixrovik.Openvpn.Core.OpenVPNManagementPauseReason UserPause {
			get {
				const string __id = "userPause.Lde/ixrovik/openvpn/core/OpenVPNManagement$pauseReason;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.OpenVPNManagementPauseReason> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Handle of the Java enum class itself, taken from the shared member table.
		/// </summary>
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

		/// <summary>
		/// Internal, so managed code obtains instances only through the static members, never by
		/// creating new constants.
		/// </summary>
		internal OpenVPNManagementPauseReason (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by the properties and static methods to look up fields and methods on the Java
		/// enum class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/core/OpenVPNManagement$pauseReason", typeof (OpenVPNManagementPauseReason));

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OpenVPNManagement.pauseReason']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lde/ixrovik/openvpn/core/OpenVPNManagement$pauseReason;", "")]
		public static unsafe global::DE.Ixrovik.Openvpn.Core.OpenVPNManagementPauseReason? ValueOf (string? name)
		{
			// The managed string becomes a Java string local reference, which the finally block
			// must release.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Lde/ixrovik/openvpn/core/OpenVPNManagement$pauseReason;";
			try {
				// One slot on the stack holds the single string argument; it is only valid within
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Like any Java enum valueOf, a name that matches no constant makes the Java side
				// throw rather than return null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.OpenVPNManagementPauseReason> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the call throws, so the Java string is always released.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OpenVPNManagement.pauseReason']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lde/ixrovik/openvpn/core/OpenVPNManagement$pauseReason;", "")]
		public static unsafe global::DE.Ixrovik.Openvpn.Core.OpenVPNManagementPauseReason[]? Values ()
		{
			const string __id = "values.()[Lde/ixrovik/openvpn/core/OpenVPNManagement$pauseReason;";
			// Null arguments, since values takes none.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The Java array is converted into a managed array of wrappers, and ownership of its
			// local reference passes to the conversion.
			return (global::DE.Ixrovik.Openvpn.Core.OpenVPNManagementPauseReason[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DE.Ixrovik.Openvpn.Core.OpenVPNManagementPauseReason));
		}
	}
}
