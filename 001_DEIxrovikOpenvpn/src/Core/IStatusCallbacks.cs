/*
 * Connects a Java status-callback interface to C# in both directions. The interface ties each
 * member to a Java method name and JNI signature. IStatusCallbacksInvoker wraps a Java object that
 * implements it, so each C# call looks up the Java method and invokes it through JNI. When Java
 * calls a C# implementation instead, the runtime asks the matching Get…Handler for a delegate,
 * built once and cached. The static n_ method behind that delegate finds the managed object and
 * forwards the converted arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='IStatusCallbacks']"
	[Register ("de/ixrovik/openvpn/core/IStatusCallbacks", "", "DE.Ixrovik.Openvpn.Core.IStatusCallbacksInvoker")]
	public partial interface IStatusCallbacks : global::Android.OS.IInterface
	{
		/// <summary>
		/// The handler name after the colon has to match a static method on IStatusCallbacksInvoker
		/// for Java calls to newLog to reach a C# implementation.
		/// </summary>
		[Register ("newLog", "(Lde/ixrovik/openvpn/core/LogItem;)V", "GetNewLog_Lde_ixrovik_openvpn_core_LogItem_Handler:DE.Ixrovik.Openvpn.Core.IStatusCallbacksInvoker, Binding.Android.OpenVPN")]
		void NewLog (global::DE.Ixrovik.Openvpn.Core.LogItem p0);

		/// <summary>
		/// The Java order is String, String, int, ConnectionStatus, and the C# parameters keep that
		/// order.
		/// </summary>
		[Register ("updateStateString", "(Ljava/lang/String;Ljava/lang/String;ILde/ixrovik/openvpn/core/ConnectionStatus;)V", "GetUpdateStateString_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_Handler:DE.Ixrovik.Openvpn.Core.IStatusCallbacksInvoker, Binding.Android.OpenVPN")]
		void UpdateStateString (string p0, string p1, int p2, global::DE.Ixrovik.Openvpn.Core.ConnectionStatus p3);

		[Register ("updateByteCount", "(JJ)V", "GetUpdateByteCount_JJHandler:DE.Ixrovik.Openvpn.Core.IStatusCallbacksInvoker, Binding.Android.OpenVPN")]
		void UpdateByteCount (long p0, long p1);

		[Register ("setConnectedVPN", "(Ljava/lang/String;)V", "GetSetConnectedVPN_Ljava_lang_String_Handler:DE.Ixrovik.Openvpn.Core.IStatusCallbacksInvoker, Binding.Android.OpenVPN")]
		void SetConnectedVPN (string p0);
	}

	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is built for this type; it only wraps Java
	/// objects that already implement the interface.
	/// </summary>
	[Register ("de/ixrovik/openvpn/core/IStatusCallbacks", DoNotGenerateAcw=true)]
	internal class IStatusCallbacksInvoker : global::Java.Lang.Object, IStatusCallbacks {

		/// <summary>
		/// Shared by every invoker instance; java_class_ref reads the interface's class handle from
		/// it for the type check in Validate.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("de/ixrovik/openvpn/core/IStatusCallbacks", typeof (IStatusCallbacksInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Runs inside the base-constructor call. A handle whose Java object does not implement the
		/// interface throws InvalidCastException naming its actual class before any wrapper is set
		/// up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "de.ixrovik.openvpn.core.IStatusCallbacks"));
			return handle;
		}

		/// <summary>
		/// transfer decides whether the wrapper takes over the caller's JNI reference or only
		/// borrows it.
		/// </summary>
		public IStatusCallbacksInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
		}

		/// <summary>
		/// IInterface requires AsBinder, so this calls the Java object's own asBinder.
		/// TransferLocalRef lets the returned wrapper own the local reference that JNI hands back.
		/// </summary>
		public unsafe global::Android.OS.IBinder AsBinder ()
		{
			// The method ID is resolved on the object's runtime class at every call; nothing here
			// caches it.
			var id = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "asBinder", "()Landroid/os/IBinder;");
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Null until the runtime first requests the newLog handler; after that, the same delegate
		/// is returned each time.
		/// </summary>
		static Delegate cb_newLog_Lde_ixrovik_openvpn_core_LogItem_;
#pragma warning disable 0169
		/// <summary>
		/// No C# code calls this; the runtime finds it by the name written in NewLog's Register
		/// attribute.
		/// </summary>
		static Delegate GetNewLog_Lde_ixrovik_openvpn_core_LogItem_Handler ()
		{
			if (cb_newLog_Lde_ixrovik_openvpn_core_LogItem_ == null)
				cb_newLog_Lde_ixrovik_openvpn_core_LogItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NewLog_Lde_ixrovik_openvpn_core_LogItem_);
			return cb_newLog_Lde_ixrovik_openvpn_core_LogItem_;
		}

		/// <summary>
		/// Called from Java. The receiver and the LogItem are looked up with DoNotTransfer because
		/// their JNI references stay owned by the Java caller.
		/// </summary>
		static void n_NewLog_Lde_ixrovik_openvpn_core_LogItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IStatusCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.LogItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NewLog (p0);
		}
#pragma warning restore 0169

		public unsafe void NewLog (global::DE.Ixrovik.Openvpn.Core.LogItem p0)
		{
			var id = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "newLog", "(Lde/ixrovik/openvpn/core/LogItem;)V");
			JValue* __args = stackalloc JValue [1];
			// A null LogItem goes out as a zero handle, which Java receives as null.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id, __args);
		}

		static Delegate cb_updateStateString_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_;
#pragma warning disable 0169
		static Delegate GetUpdateStateString_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_Handler ()
		{
			if (cb_updateStateString_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_ == null)
				cb_updateStateString_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_UpdateStateString_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_);
			return cb_updateStateString_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_;
		}

		/// <summary>
		/// Both strings are read into C# strings and the status object is wrapped; none of these
		/// conversions takes over Java's references.
		/// </summary>
		static void n_UpdateStateString_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<IStatusCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.ConnectionStatus> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.UpdateStateString (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		public unsafe void UpdateStateString (string p0, string p1, int p2, global::DE.Ixrovik.Openvpn.Core.ConnectionStatus p3)
		{
			var id = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "updateStateString", "(Ljava/lang/String;Ljava/lang/String;ILde/ixrovik/openvpn/core/ConnectionStatus;)V");
			// Each NewString creates a local reference. The finally block deletes both even if the
			// Java call throws, so repeated updates do not pile up references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The slot order must match the JNI signature: two strings, the int, then the
				// status handle, or zero for null.
				__args [2] = new JValue (p2);
				__args [3] = new JValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				JNIEnv.CallVoidMethod (Handle, id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_updateByteCount_JJ;
#pragma warning disable 0169
		static Delegate GetUpdateByteCount_JJHandler ()
		{
			if (cb_updateByteCount_JJ == null)
				cb_updateByteCount_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_UpdateByteCount_JJ);
			return cb_updateByteCount_JJ;
		}

		static void n_UpdateByteCount_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IStatusCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateByteCount (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Both values are JNI longs (J) passed by value, so no references are created or released.
		/// </summary>
		public unsafe void UpdateByteCount (long p0, long p1)
		{
			var id = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "updateByteCount", "(JJ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id, __args);
		}

		static Delegate cb_setConnectedVPN_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetConnectedVPN_Ljava_lang_String_Handler ()
		{
			if (cb_setConnectedVPN_Ljava_lang_String_ == null)
				cb_setConnectedVPN_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConnectedVPN_Ljava_lang_String_);
			return cb_setConnectedVPN_Ljava_lang_String_;
		}

		/// <summary>
		/// Follows the same cache-and-dispatch pattern as newLog, with the string argument read
		/// through JNIEnv.GetString.
		/// </summary>
		static void n_SetConnectedVPN_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IStatusCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetConnectedVPN (p0);
		}
#pragma warning restore 0169

		public unsafe void SetConnectedVPN (string p0)
		{
			var id = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "setConnectedVPN", "(Ljava/lang/String;)V");
			// The string's local reference is deleted in finally whether or not setConnectedVPN
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
