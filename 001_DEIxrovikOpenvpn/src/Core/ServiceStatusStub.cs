/*
 * Binds the Java abstract class IServiceStatus$Stub, an Android Binder that implements
 * IServiceStatus, so .NET code can either implement its service members or call them on a Java
 * object. Java reaches a managed subclass through pairs of static members: each Get...Handler
 * lazily creates and caches a delegate, and the matching n_ method turns JNI handles into managed
 * objects, calls the member, and turns the result back into a JNI handle. ServiceStatusStubInvoker
 * works in the other direction: it wraps a Java object of this type and forwards each abstract
 * member to Java by name and JNI signature. AsBinder, AsInterface and OnTransact call straight
 * into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Core
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='IServiceStatus.Stub']"
	[Register ("de/ixrovik/openvpn/core/IServiceStatus$Stub", DoNotGenerateAcw=true)]
	public abstract class ServiceStatusStub : global::Android.OS.Binder, global::DE.Ixrovik.Openvpn.Core.IServiceStatus
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='IServiceStatus.Stub']/method[@name='registerStatusCallback' and count(parameter)=1 and parameter[1][@type='de.ixrovik.openvpn.core.IStatusCallbacks']]"
		[Register ("registerStatusCallback", "(Lde/ixrovik/openvpn/core/IStatusCallbacks;)Landroid/os/ParcelFileDescriptor;", "GetRegisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_Handler")]
		public abstract global::Android.OS.ParcelFileDescriptor RegisterStatusCallback (global::DE.Ixrovik.Openvpn.Core.IStatusCallbacks p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='IServiceStatus.Stub']/method[@name='setCachedPassword' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("setCachedPassword", "(Ljava/lang/String;ILjava/lang/String;)V", "GetSetCachedPassword_Ljava_lang_String_ILjava_lang_String_Handler")]
		public abstract void SetCachedPassword (string p0, int p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='IServiceStatus.Stub']/method[@name='unregisterStatusCallback' and count(parameter)=1 and parameter[1][@type='de.ixrovik.openvpn.core.IStatusCallbacks']]"
		[Register ("unregisterStatusCallback", "(Lde/ixrovik/openvpn/core/IStatusCallbacks;)V", "GetUnregisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_Handler")]
		public abstract void UnregisterStatusCallback (global::DE.Ixrovik.Openvpn.Core.IStatusCallbacks p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='IServiceStatus.Stub']/method[@name='getLastConnectedVPN' and count(parameter)=0]"
		public abstract string LastConnectedVPN {
			// The Register attribute sits on the getter because Java exposes this value as the
			// method getLastConnectedVPN. Its third argument names the handler through which Java
			// reaches a managed override.
			[Register ("getLastConnectedVPN", "()Ljava/lang/String;", "GetGetLastConnectedVPNHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='IServiceStatus.Stub']/method[@name='getTrafficHistory' and count(parameter)=0]"
		public abstract global::DE.Ixrovik.Openvpn.Core.TrafficHistory TrafficHistory {
			// As with LastConnectedVPN, Java reaches an override of this getter through
			// GetGetTrafficHistoryHandler.
			[Register ("getTrafficHistory", "()Lde/ixrovik/openvpn/core/TrafficHistory;", "GetGetTrafficHistoryHandler")]
			get;
		}

		/// <summary>
		/// JNI class reference for IServiceStatus$Stub, resolved through _members. The new modifier
		/// hides the Binder member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime where this binding sits in the
		/// hierarchy. The runtime uses them to decide whether an instance call is made virtually or
		/// non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java reference, for example by ServiceStatusStubInvoker.
		/// </summary>
		protected ServiceStatusStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Peer-member table keyed by the Java class name. Every method and constructor lookup in
		/// this class goes through it, and it caches the resolved IDs.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("de/ixrovik/openvpn/core/IServiceStatus$Stub", typeof (ServiceStatusStub));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='IServiceStatus.Stub']/constructor[@name='IServiceStatus.Stub' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ServiceStatusStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java side already created the peer, so no second Java
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Allocation, handle binding and constructor completion run in this order, so the
			// wrapper owns the new reference before construction finishes.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Delegate for Java calls to asBinder. GetAsBinderHandler creates it on first use and
		/// returns the same instance afterwards.
		/// </summary>
		static Delegate cb_asBinder;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AsBinder. The runtime calls it when registering a
		/// managed override, and Java then invokes the returned delegate as the native method.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// jnienv is the JNI environment and native__this the Java object. DoNotTransfer leaves
		/// that reference with the caller, and the IBinder is returned as a new local reference for
		/// Java to own.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.Core.ServiceStatusStub __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.ServiceStatusStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.os']/interface[@name='IBinder']/method[@name='asBinder' and count(parameter)=0]"
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			// The call goes through InvokeVirtualObjectMethod, and the returned local reference
			// passes to the wrapper through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='IServiceStatus.Stub']/method[@name='asInterface' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
		[Register ("asInterface", "(Landroid/os/IBinder;)Lde/ixrovik/openvpn/core/IServiceStatus;", "")]
		public static unsafe global::DE.Ixrovik.Openvpn.Core.IServiceStatus AsInterface (global::Android.OS.IBinder obj)
		{
			var __args = stackalloc JniArgumentValue [1];
			// A null binder is sent as a null Java reference; the result for it is decided by the
			// Java asInterface.
			__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("asInterface.(Landroid/os/IBinder;)Lde/ixrovik/openvpn/core/IServiceStatus;", __args);
			// GetObject picks a managed wrapper for the returned IServiceStatus reference; a null
			// reference gives null.
			return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.IServiceStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for Java calls to onTransact, filled on first use by the handler below.
		/// </summary>
		static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Both Parcel handles are wrapped without taking ownership and passed with code and flags
		/// unchanged. The override's bool goes straight back to Java as the JNI result.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int code, IntPtr native_data, IntPtr native_reply, int flags)
		{
			global::DE.Ixrovik.Openvpn.Core.ServiceStatusStub __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.ServiceStatusStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel data = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_data, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel reply = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_reply, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnTransact (code, data, reply, flags);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.os']/interface[@name='IInterface']/method[@name='onTransact' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='android.os.Parcel'] and parameter[3][@type='android.os.Parcel'] and parameter[4][@type='int']]"
		[Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int code, global::Android.OS.Parcel data, global::Android.OS.Parcel reply, int flags)
		{
			const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			// Arguments are filled in signature order, and a null Parcel becomes a null Java
			// reference.
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (code);
			__args [1] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			__args [2] = new JniArgumentValue (reply == null ? IntPtr.Zero : ((global::Java.Lang.Object) reply).Handle);
			__args [3] = new JniArgumentValue (flags);
			// InvokeVirtualBooleanMethod calls non-virtually when the instance is a managed
			// subclass. A subclass override that calls base OnTransact therefore reaches
			// Binder.onTransact in Java instead of looping back into itself.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for Java calls to registerStatusCallback, created once by the handler
		/// below.
		/// </summary>
		static Delegate cb_registerStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_;
#pragma warning disable 0169
		static Delegate GetRegisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_Handler ()
		{
			if (cb_registerStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_ == null)
				cb_registerStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_);
			return cb_registerStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_;
		}

		/// <summary>
		/// Resolves the callback handle to its managed wrapper, or null, without taking ownership,
		/// then calls the override. The resulting ParcelFileDescriptor is returned to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_RegisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DE.Ixrovik.Openvpn.Core.ServiceStatusStub __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.ServiceStatusStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DE.Ixrovik.Openvpn.Core.IStatusCallbacks p0 = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.IStatusCallbacks> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RegisterStatusCallback (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setCachedPassword, created once by the handler below.
		/// </summary>
		static Delegate cb_setCachedPassword_Ljava_lang_String_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCachedPassword_Ljava_lang_String_ILjava_lang_String_Handler ()
		{
			if (cb_setCachedPassword_Ljava_lang_String_ILjava_lang_String_ == null)
				cb_setCachedPassword_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetCachedPassword_Ljava_lang_String_ILjava_lang_String_);
			return cb_setCachedPassword_Ljava_lang_String_ILjava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are converted to managed strings before the override runs, and p1
		/// passes through as a plain int. For example, a Java call with ("a", 3, "b") reaches
		/// SetCachedPassword("a", 3, "b").
		/// </summary>
		static void n_SetCachedPassword_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::DE.Ixrovik.Openvpn.Core.ServiceStatusStub __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.ServiceStatusStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetCachedPassword (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to unregisterStatusCallback.
		/// </summary>
		static Delegate cb_unregisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_;
#pragma warning disable 0169
		static Delegate GetUnregisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_Handler ()
		{
			if (cb_unregisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_ == null)
				cb_unregisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_);
			return cb_unregisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_;
		}

		/// <summary>
		/// Resolves the callback handle without taking ownership and calls the override. Nothing is
		/// returned to Java.
		/// </summary>
		static void n_UnregisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DE.Ixrovik.Openvpn.Core.ServiceStatusStub __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.ServiceStatusStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DE.Ixrovik.Openvpn.Core.IStatusCallbacks p0 = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.IStatusCallbacks> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterStatusCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java reads of getLastConnectedVPN.
		/// </summary>
		static Delegate cb_getLastConnectedVPN;
#pragma warning disable 0169
		static Delegate GetGetLastConnectedVPNHandler ()
		{
			if (cb_getLastConnectedVPN == null)
				cb_getLastConnectedVPN = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastConnectedVPN);
			return cb_getLastConnectedVPN;
		}

		/// <summary>
		/// The property value becomes a new Java string, returned as a local reference.
		/// </summary>
		static IntPtr n_GetLastConnectedVPN (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.Core.ServiceStatusStub __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.ServiceStatusStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LastConnectedVPN);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java reads of getTrafficHistory.
		/// </summary>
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
			global::DE.Ixrovik.Openvpn.Core.ServiceStatusStub __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.ServiceStatusStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed TrafficHistory goes back to Java as a new local reference to its Java
			// peer.
			return JNIEnv.ToLocalJniHandle (__this.TrafficHistory);
		}
#pragma warning restore 0169

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='IServiceStatus.Stub']"
	[Register ("de/ixrovik/openvpn/core/IServiceStatus$Stub", DoNotGenerateAcw=true)]
	internal class ServiceStatusStubInvoker : global::DE.Ixrovik.Openvpn.Core.ServiceStatusStub {

		/// <summary>
		/// The runtime uses this type when a Java IServiceStatus$Stub has no managed subclass, so
		/// the abstract members can still be called through JNI.
		/// </summary>
		public ServiceStatusStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate peer-member table for the invoker, naming the same Java class. The new
		/// modifier hides the base table, so lookups here bind to the invoker's own managed type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("de/ixrovik/openvpn/core/IServiceStatus$Stub", typeof (ServiceStatusStubInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='IServiceStatus.Stub']/method[@name='getLastConnectedVPN' and count(parameter)=0]"
		public override unsafe string LastConnectedVPN {
			[Register ("getLastConnectedVPN", "()Ljava/lang/String;", "GetGetLastConnectedVPNHandler")]
			get {
				const string __id = "getLastConnectedVPN.()Ljava/lang/String;";

			try {
				// InvokeAbstractObjectMethod always dispatches virtually to the Java object's
				// implementation. GetString converts the result and, through TransferLocalRef,
				// releases the local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='IServiceStatus.Stub']/method[@name='getTrafficHistory' and count(parameter)=0]"
		public override unsafe global::DE.Ixrovik.Openvpn.Core.TrafficHistory TrafficHistory {
			[Register ("getTrafficHistory", "()Lde/ixrovik/openvpn/core/TrafficHistory;", "GetGetTrafficHistoryHandler")]
			get {
				const string __id = "getTrafficHistory.()Lde/ixrovik/openvpn/core/TrafficHistory;";

			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned reference is wrapped as TrafficHistory, and the wrapper takes over
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.TrafficHistory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='IServiceStatus.Stub']/method[@name='registerStatusCallback' and count(parameter)=1 and parameter[1][@type='de.ixrovik.openvpn.core.IStatusCallbacks']]"
		[Register ("registerStatusCallback", "(Lde/ixrovik/openvpn/core/IStatusCallbacks;)Landroid/os/ParcelFileDescriptor;", "GetRegisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_Handler")]
		public override unsafe global::Android.OS.ParcelFileDescriptor RegisterStatusCallback (global::DE.Ixrovik.Openvpn.Core.IStatusCallbacks p0)
		{
			const string __id = "registerStatusCallback.(Lde/ixrovik/openvpn/core/IStatusCallbacks;)Landroid/os/ParcelFileDescriptor;";

		var __args = stackalloc JniArgumentValue [1];
		// A null callback is sent as a null Java reference.
		__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The ParcelFileDescriptor wrapper takes ownership of the returned local
				// reference; a null result yields null.
				return global::Java.Lang.Object.GetObject<global::Android.OS.ParcelFileDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='IServiceStatus.Stub']/method[@name='setCachedPassword' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("setCachedPassword", "(Ljava/lang/String;ILjava/lang/String;)V", "GetSetCachedPassword_Ljava_lang_String_ILjava_lang_String_Handler")]
		public override unsafe void SetCachedPassword (string p0, int p1, string p2)
		{
			const string __id = "setCachedPassword.(Ljava/lang/String;ILjava/lang/String;)V";

		// NewString creates a local reference for each string. The finally block deletes both even
		// if the Java call throws, so repeated calls don't pile up local references.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p2 = JNIEnv.NewString (p2);
		var __args = stackalloc JniArgumentValue [3];
		__args [0] = new JniArgumentValue (native_p0);
		// p1 goes between the two strings, matching the String, int, String order of the
		// signature.
		__args [1] = new JniArgumentValue (p1);
		__args [2] = new JniArgumentValue (native_p2);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='IServiceStatus.Stub']/method[@name='unregisterStatusCallback' and count(parameter)=1 and parameter[1][@type='de.ixrovik.openvpn.core.IStatusCallbacks']]"
		[Register ("unregisterStatusCallback", "(Lde/ixrovik/openvpn/core/IStatusCallbacks;)V", "GetUnregisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_Handler")]
		public override unsafe void UnregisterStatusCallback (global::DE.Ixrovik.Openvpn.Core.IStatusCallbacks p0)
		{
			const string __id = "unregisterStatusCallback.(Lde/ixrovik/openvpn/core/IStatusCallbacks;)V";

		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// No cleanup is needed afterwards, because the callback handle belongs to its wrapper
			// and no local references are created here.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}
}
