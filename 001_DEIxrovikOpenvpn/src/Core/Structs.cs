/*
 * Lets managed code call a Java object that implements the Java interface
 * de.ixrovik.openvpn.core.IServiceStatus, and lets Java call back into managed implementations of
 * that interface. In the managed-to-Java direction, each member looks up its Java method ID once
 * against class_ref and caches it in an instance field. It then invokes the method through JNIEnv
 * on this object's Handle and turns the returned local reference into a managed string or object.
 * In the Java-to-managed direction, the static n_ methods are reached through delegates that the
 * Get...Handler methods create lazily. Each n_ method finds the managed IServiceStatus for the
 * native handle, converts the arguments and calls the matching member. The constructor must run
 * first, because it validates the handle and stores the class reference that every lookup depends
 * on and that Dispose releases.
 */
using System;
using System.Text;
using Android.Runtime;

namespace DE.Ixrovik.Openvpn.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='IServiceStatus']"
	[global::Android.Runtime.Register ("de/ixrovik/openvpn/core/IServiceStatus", DoNotGenerateAcw=true)]
	internal class IServiceStatusInvoker : global::Java.Lang.Object, global::DE.Ixrovik.Openvpn.Core.IServiceStatus {
		/// <summary>
		/// Resolves the class registered in _members for the interface name. Validate uses it for
		/// the instance check, unlike class_ref, which holds the actual runtime class of this
		/// object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose. Every GetMethodID call in this class resolves against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the inherited GetObject and returns the managed peer for the handle typed as
		/// IServiceStatus, with ownership handled as transfer says.
		/// </summary>
		public static new global::DE.Ixrovik.Openvpn.Core.IServiceStatus GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.IServiceStatus> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so a handle whose object does not implement the
		/// interface throws before the wrapper is built. The error message names the object's real
		/// Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "de.ixrovik.openvpn.core.IServiceStatus"));
			return handle;
		}

		/// <summary>
		/// Resetting to zero after deleting means a second Dispose call skips DeleteGlobalRef
		/// instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IServiceStatusInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. It is promoted to a global reference for the wrapper's lifetime, and the
			// local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds one delegate shared by all instances; it stays null until the handler getter first
		/// runs.
		/// </summary>
		static Delegate cb_getLastConnectedVPN;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate over n_GetLastConnectedVPN, creating it only on the first call and
		/// reusing it afterwards.
		/// </summary>
		static Delegate GetGetLastConnectedVPNHandler ()
		{
			if (cb_getLastConnectedVPN == null)
				cb_getLastConnectedVPN = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastConnectedVPN);
			return cb_getLastConnectedVPN;
		}

		/// <summary>
		/// Java lends the this-handle, so DoNotTransfer keeps the lookup from taking ownership. The
		/// managed string goes back to Java as a new Java string reference.
		/// </summary>
		static IntPtr n_GetLastConnectedVPN (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.Core.IServiceStatus __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.IServiceStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LastConnectedVPN);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means getLastConnectedVPN has not been looked up yet. The ID is kept per instance
		/// because class_ref is per instance.
		/// </summary>
		IntPtr id_getLastConnectedVPN;
		public unsafe string LastConnectedVPN {
			get {
				if (id_getLastConnectedVPN == IntPtr.Zero)
					id_getLastConnectedVPN = JNIEnv.GetMethodID (class_ref, "getLastConnectedVPN", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString take ownership of the returned reference, so it
				// is released after the text is copied into a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLastConnectedVPN), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTrafficHistory;
#pragma warning disable 0169
		static Delegate GetGetTrafficHistoryHandler ()
		{
			if (cb_getTrafficHistory == null)
				cb_getTrafficHistory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrafficHistory);
			return cb_getTrafficHistory;
		}

		static IntPtr n_GetTrafficHistory (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.Core.IServiceStatus __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.IServiceStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a fresh local reference to the Java peer of the managed TrafficHistory
			// result.
			return JNIEnv.ToLocalJniHandle (__this.TrafficHistory);
		}
#pragma warning restore 0169

		IntPtr id_getTrafficHistory;
		public unsafe global::DE.Ixrovik.Openvpn.Core.TrafficHistory TrafficHistory {
			get {
				if (id_getTrafficHistory == IntPtr.Zero)
					id_getTrafficHistory = JNIEnv.GetMethodID (class_ref, "getTrafficHistory", "()Lde/ixrovik/openvpn/core/TrafficHistory;");
				// The wrapper takes ownership of the local reference returned by
				// getTrafficHistory.
				return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.TrafficHistory> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTrafficHistory), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_registerStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_;
#pragma warning disable 0169
		static Delegate GetRegisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_Handler ()
		{
			if (cb_registerStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_ == null)
				cb_registerStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_);
			return cb_registerStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_;
		}

		static IntPtr n_RegisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DE.Ixrovik.Openvpn.Core.IServiceStatus __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.IServiceStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback argument is borrowed from Java, so it is wrapped without taking
			// ownership.
			global::DE.Ixrovik.Openvpn.Core.IStatusCallbacks p0 = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.IStatusCallbacks> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed ParcelFileDescriptor result is returned to Java as a new local
			// reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RegisterStatusCallback (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_registerStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_;
		/// <summary>
		/// Looks up registerStatusCallback by its full JNI signature, which takes an
		/// IStatusCallbacks and returns a ParcelFileDescriptor. The resulting descriptor wrapper
		/// owns the returned reference.
		/// </summary>
		public unsafe global::Android.OS.ParcelFileDescriptor RegisterStatusCallback (global::DE.Ixrovik.Openvpn.Core.IStatusCallbacks p0)
		{
			if (id_registerStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_ == IntPtr.Zero)
				id_registerStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_ = JNIEnv.GetMethodID (class_ref, "registerStatusCallback", "(Lde/ixrovik/openvpn/core/IStatusCallbacks;)Landroid/os/ParcelFileDescriptor;");
			JValue* __args = stackalloc JValue [1];
			// A null callback is passed as a zero handle, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::Android.OS.ParcelFileDescriptor __ret = global::Java.Lang.Object.GetObject<global::Android.OS.ParcelFileDescriptor> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_registerStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_setCachedPassword_Ljava_lang_String_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCachedPassword_Ljava_lang_String_ILjava_lang_String_Handler ()
		{
			if (cb_setCachedPassword_Ljava_lang_String_ILjava_lang_String_ == null)
				cb_setCachedPassword_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetCachedPassword_Ljava_lang_String_ILjava_lang_String_);
			return cb_setCachedPassword_Ljava_lang_String_ILjava_lang_String_;
		}

		static void n_SetCachedPassword_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::DE.Ixrovik.Openvpn.Core.IServiceStatus __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.IServiceStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java owns the string argument references, so they are copied into managed strings
			// with DoNotTransfer.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetCachedPassword (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_setCachedPassword_Ljava_lang_String_ILjava_lang_String_;
		public unsafe void SetCachedPassword (string p0, int p1, string p2)
		{
			if (id_setCachedPassword_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
				id_setCachedPassword_Ljava_lang_String_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCachedPassword", "(Ljava/lang/String;ILjava/lang/String;)V");
			// Both strings become new Java local references for the call and are deleted right
			// after it returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setCachedPassword_Ljava_lang_String_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate cb_unregisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_;
#pragma warning disable 0169
		static Delegate GetUnregisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_Handler ()
		{
			if (cb_unregisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_ == null)
				cb_unregisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_);
			return cb_unregisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_;
		}

		/// <summary>
		/// Mirrors the register path: borrows both handles and forwards the callback to the managed
		/// UnregisterStatusCallback, which returns nothing.
		/// </summary>
		static void n_UnregisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DE.Ixrovik.Openvpn.Core.IServiceStatus __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.IServiceStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DE.Ixrovik.Openvpn.Core.IStatusCallbacks p0 = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.IStatusCallbacks> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterStatusCallback (p0);
		}
#pragma warning restore 0169

		IntPtr id_unregisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_;
		public unsafe void UnregisterStatusCallback (global::DE.Ixrovik.Openvpn.Core.IStatusCallbacks p0)
		{
			if (id_unregisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_ == IntPtr.Zero)
				id_unregisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_ = JNIEnv.GetMethodID (class_ref, "unregisterStatusCallback", "(Lde/ixrovik/openvpn/core/IStatusCallbacks;)V");
			JValue* __args = stackalloc JValue [1];
			// As in RegisterStatusCallback, a null callback is sent to Java as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_unregisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_, __args);
		}

		static Delegate cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Returns the managed implementation's IBinder to Java as a new local reference.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.Core.IServiceStatus __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.IServiceStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		IntPtr id_asBinder;
		public unsafe global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// The IBinder wrapper takes ownership of the reference returned by asBinder.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Ties the JNI type name de/ixrovik/openvpn/core/IServiceStatus to this invoker type.
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("de/ixrovik/openvpn/core/IServiceStatus", typeof (IServiceStatusInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports class_ref, the runtime class captured in the constructor, rather than the
		/// interface class from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, which is this invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
