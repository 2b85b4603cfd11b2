/*
 * Binds a Java binder stub class to .NET so that a managed subclass can implement the
 * IOpenVPNAPIService interface and serve calls arriving from Java. Calls run in two directions.
 * For Java-to-managed calls, each Register attribute names a connector method (the Get...Handler
 * methods). The runtime calls it to get a delegate, which is built once and cached in a static
 * field. The delegate wraps an n_ method that finds the managed peer, converts the JNI arguments,
 * calls the abstract or virtual member and converts the result back. For managed-to-Java calls,
 * AsBinder, AsInterface and OnTransact use the shared static _members table to invoke the Java
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Java.Net;
using Android.OS;
using Java.IO;

namespace DE.Ixrovik.Openvpn.Api
{
	/// <summary>
	/// An abstract Stub for the <see cref="IOpenVPNAPIService"/> service.  
	/// </summary>
	[global::Android.Runtime.Register ("de/ixrovik/openvpn/api/IOpenVPNAPIService$Stub", DoNotGenerateAcw = true)]
	public abstract class OpenVPNAPIServiceStub : Binder, IOpenVPNAPIService
	{
		/// <summary>
		/// Member table tying the Java class name to this managed type. The class reference, the
		/// constructor and every managed-to-Java invocation in this class resolve method IDs
		/// through it.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("de/ixrovik/openvpn/api/IOpenVPNAPIService$Stub", typeof (OpenVPNAPIServiceStub));

		/// <summary>
		/// Raw JNI handle of the Java class reference held by _members. It is not an owned
		/// reference, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this class's member table, so instance
		/// invocations resolve against this Java class and not a base class.
		/// </summary>
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Java class handle that the binding runtime compares against an instance's real class
		/// when it decides how a call is dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the type registered in _members, which is this
		/// class and not the subclass of a particular instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument says whether this wrapper takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected OpenVPNAPIServiceStub (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object for a managed instance, using the no-argument Java constructor
		/// "()V".
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe OpenVPNAPIServiceStub () : base (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the peer was already bound before this body ran, so creating
			// a second Java object would orphan the first one.
			if (Handle != IntPtr.Zero)
				return;
			// Passing GetType() and not this class lets the Java object be created for the managed
			// subclass actually being constructed.
			Java.Interop.JniObjectReference native__p0 = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is set before FinishCreateInstance runs the Java constructor, so the peer
			// is already bound if that constructor calls back into managed code. TransferLocalRef
			// lets the wrapper take over the local reference returned by the creation step.
			SetHandle (native__p0.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the asBinder callback. It stays null until the runtime first asks
		/// for it through GetAsBinderHandler.
		/// </summary>
		static Delegate cb_asBinder;

		/// <summary>
		/// Looked up by name from the Register attribute on AsBinder. It builds the native callback
		/// delegate on first use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Entry point when Java calls asBinder on an object whose managed type overrides AsBinder.
		/// DoNotTransfer leaves native__this owned by the Java caller. The result is returned as a
		/// new local reference that Java code can use.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Api.OpenVPNAPIServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}

		/// <summary>
		/// The Register attribute gives the Java method name, its JNI signature and the connector
		/// that Java-to-managed calls go through.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			// The name-plus-signature key under which the member table finds and caches the Java
			// method ID.
			const string __id = "asBinder.()Landroid/os/IBinder;";
			// Virtual invocation, so a Java subclass override of asBinder is honoured.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to the wrapper, which releases
			// it. A Java null result comes back as a managed null.
			return Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static call into Java that turns a binder into an IOpenVPNAPIService reference, and
		/// returns whatever object the Java method produces.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("asInterface", "(Landroid/os/IBinder;)Lde/ixrovik/openvpn/api/IOpenVPNAPIService;", "")]
		public static unsafe global::DE.Ixrovik.Openvpn.Api.IOpenVPNAPIService AsInterface (global::Android.OS.IBinder obj)
		{
			const string __id = "asInterface.(Landroid/os/IBinder;)Lde/ixrovik/openvpn/api/IOpenVPNAPIService;";
			// A single-slot argument buffer on the stack. It is valid only for the duration of
			// this call.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			// A null binder is passed as a zero handle, which Java receives as null. A non-null
			// binder must be a Java.Lang.Object subclass, or the cast throws InvalidCastException
			// before any Java call is made.
			__args [0] = new Java.Interop.JniArgumentValue ((object) obj == null ? IntPtr.Zero : ((Java.Lang.Object) (object) obj).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The wrapper takes ownership of the returned local reference and exposes it through
			// the IOpenVPNAPIService interface.
			return Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Api.IOpenVPNAPIService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the onTransact callback, named after the JNI signature (int, Parcel,
		/// Parcel, int) so it is distinct from any other overload.
		/// </summary>
		static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;

		/// <summary>
		/// Connector named in the Register attribute on OnTransact. It creates the callback
		/// delegate on first use.
		/// </summary>
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Entry point for binder transactions dispatched from Java. Both parcels are wrapped with
		/// DoNotTransfer because the Java caller still owns them. code and flags pass through
		/// unchanged, and the boolean result needs no conversion.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int code, IntPtr native_data, IntPtr native_reply, int flags)
		{
			var __this = Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Api.OpenVPNAPIServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var data = Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_data, JniHandleOwnership.DoNotTransfer);
			var reply = Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_reply, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.OnTransact (code, data, reply, flags);
			return __ret;
		}

		/// <summary>
		/// Virtual so a subclass can take over transaction handling, and Java-side onTransact calls
		/// reach that override through the connector.
		/// </summary>
		[Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int code, global::Android.OS.Parcel data, global::Android.OS.Parcel reply, int flags)
		{
			// Lookup key for onTransact: the name plus the JNI signature "(int, Parcel, Parcel,
			// int) returns boolean".
			const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [4];
			__args [0] = new Java.Interop.JniArgumentValue (code);
			// A null data or reply parcel becomes a zero handle, so Java sees null. A non-null
			// parcel passes its existing handle without a new reference.
			__args [1] = new Java.Interop.JniArgumentValue ((object) data == null ? IntPtr.Zero : ((Java.Lang.Object) data).Handle);
			__args [2] = new Java.Interop.JniArgumentValue ((object) reply == null ? IntPtr.Zero : ((Java.Lang.Object) reply).Handle);
			__args [3] = new Java.Interop.JniArgumentValue (flags);
			// Invokes the Java onTransact virtually with the four arguments in signature order and
			// returns its boolean unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for addNewVPNProfile, keyed by its parameter types: a string, a boolean
		/// and a string.
		/// </summary>
		static Delegate cb_addNewVPNProfile_Ljava_lang_String_ZLjava_lang_String_;

		static Delegate GetAddNewVPNProfile_Ljava_lang_String_ZLjava_lang_String_Handler ()
		{
			if (cb_addNewVPNProfile_Ljava_lang_String_ZLjava_lang_String_ == null)
				cb_addNewVPNProfile_Ljava_lang_String_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_AddNewVPNProfile_Ljava_lang_String_ZLjava_lang_String_);
			return cb_addNewVPNProfile_Ljava_lang_String_ZLjava_lang_String_;
		}

		/// <summary>
		/// The two Java strings are read into managed strings without taking ownership of their
		/// references. The boolean p1 arrives as a plain value. The returned profile is converted
		/// to a local reference for the Java caller.
		/// </summary>
		static IntPtr n_AddNewVPNProfile_Ljava_lang_String_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			var __this = Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Api.OpenVPNAPIServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.AddNewVPNProfile (p0, p1, p2));
			return __ret;
		}

		static Delegate cb_addVPNProfile_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetAddVPNProfile_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addVPNProfile_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addVPNProfile_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_AddVPNProfile_Ljava_lang_String_Ljava_lang_String_);
			return cb_addVPNProfile_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both string arguments and returns the implementation's boolean directly to
		/// Java.
		/// </summary>
		static bool n_AddVPNProfile_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Api.OpenVPNAPIServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.AddVPNProfile (p0, p1);
			return __ret;
		}

		static Delegate cb_disconnect;

		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
			return cb_disconnect;
		}

		/// <summary>
		/// No arguments and no result, so the callback only resolves the peer and calls Disconnect.
		/// </summary>
		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Api.OpenVPNAPIServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}

		static Delegate cb_pause;

		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Pause);
			return cb_pause;
		}

		/// <summary>
		/// Same pattern as n_Disconnect: it resolves the peer and calls Pause, with nothing to
		/// convert.
		/// </summary>
		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Api.OpenVPNAPIServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause ();
		}

		static Delegate cb_prepare_Ljava_lang_String_;

		static Delegate GetPrepare_Ljava_lang_String_Handler ()
		{
			if (cb_prepare_Ljava_lang_String_ == null)
				cb_prepare_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Prepare_Ljava_lang_String_);
			return cb_prepare_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the single string argument. The Intent returned by Prepare goes back to Java as
		/// a local reference, and a managed null becomes a zero handle.
		/// </summary>
		static IntPtr n_Prepare_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Api.OpenVPNAPIServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.Prepare (p0));
			return __ret;
		}

		static Delegate cb_prepareVPNService;

		static Delegate GetPrepareVPNServiceHandler ()
		{
			if (cb_prepareVPNService == null)
				cb_prepareVPNService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PrepareVPNService);
			return cb_prepareVPNService;
		}

		/// <summary>
		/// Calls PrepareVPNService and converts the returned Intent to a local reference for the
		/// Java caller.
		/// </summary>
		static IntPtr n_PrepareVPNService (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Api.OpenVPNAPIServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.PrepareVPNService ());
			return __ret;
		}

		static Delegate cb_protectSocket_Landroid_os_ParcelFileDescriptor_;

		static Delegate GetProtectSocket_Landroid_os_ParcelFileDescriptor_Handler ()
		{
			if (cb_protectSocket_Landroid_os_ParcelFileDescriptor_ == null)
				cb_protectSocket_Landroid_os_ParcelFileDescriptor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ProtectSocket_Landroid_os_ParcelFileDescriptor_);
			return cb_protectSocket_Landroid_os_ParcelFileDescriptor_;
		}

		/// <summary>
		/// The file descriptor object is wrapped without ownership, so the Java caller keeps its
		/// reference. The implementation's boolean goes back directly.
		/// </summary>
		static bool n_ProtectSocket_Landroid_os_ParcelFileDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Api.OpenVPNAPIServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<global::Android.OS.ParcelFileDescriptor> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.ProtectSocket (p0);
			return __ret;
		}

		static Delegate cb_registerStatusCallback_Lde_ixrovik_openvpn_api_IOpenVPNStatusCallback_;

		static Delegate GetRegisterStatusCallback_Lde_ixrovik_openvpn_api_IOpenVPNStatusCallback_Handler ()
		{
			if (cb_registerStatusCallback_Lde_ixrovik_openvpn_api_IOpenVPNStatusCallback_ == null)
				cb_registerStatusCallback_Lde_ixrovik_openvpn_api_IOpenVPNStatusCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterStatusCallback_Lde_ixrovik_openvpn_api_IOpenVPNStatusCallback_);
			return cb_registerStatusCallback_Lde_ixrovik_openvpn_api_IOpenVPNStatusCallback_;
		}

		/// <summary>
		/// Wraps the Java callback object as an IOpenVPNStatusCallback without ownership and passes
		/// it to RegisterStatusCallback.
		/// </summary>
		static void n_RegisterStatusCallback_Lde_ixrovik_openvpn_api_IOpenVPNStatusCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Api.OpenVPNAPIServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Api.IOpenVPNStatusCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterStatusCallback (p0);
		}

		static Delegate cb_removeProfile_Ljava_lang_String_;

		static Delegate GetRemoveProfile_Ljava_lang_String_Handler ()
		{
			if (cb_removeProfile_Ljava_lang_String_ == null)
				cb_removeProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveProfile_Ljava_lang_String_);
			return cb_removeProfile_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the string argument and forwards it to RemoveProfile. Java receives no result.
		/// </summary>
		static void n_RemoveProfile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Api.OpenVPNAPIServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveProfile (p0);
		}

		static Delegate cb_resume;

		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Resume);
			return cb_resume;
		}

		/// <summary>
		/// Resolves the peer and calls Resume, with no arguments or result to convert.
		/// </summary>
		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Api.OpenVPNAPIServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resume ();
		}

		static Delegate cb_startProfile_Ljava_lang_String_;

		static Delegate GetStartProfile_Ljava_lang_String_Handler ()
		{
			if (cb_startProfile_Ljava_lang_String_ == null)
				cb_startProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartProfile_Ljava_lang_String_);
			return cb_startProfile_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the string argument and forwards it to StartProfile.
		/// </summary>
		static void n_StartProfile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Api.OpenVPNAPIServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartProfile (p0);
		}

		static Delegate cb_startVPN_Ljava_lang_String_;

		static Delegate GetStartVPN_Ljava_lang_String_Handler ()
		{
			if (cb_startVPN_Ljava_lang_String_ == null)
				cb_startVPN_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartVPN_Ljava_lang_String_);
			return cb_startVPN_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the string argument and forwards it to StartVPN.
		/// </summary>
		static void n_StartVPN_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Api.OpenVPNAPIServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartVPN (p0);
		}

		static Delegate cb_unregisterStatusCallback_Lde_ixrovik_openvpn_api_IOpenVPNStatusCallback_;

		static Delegate GetUnregisterStatusCallback_Lde_ixrovik_openvpn_api_IOpenVPNStatusCallback_Handler ()
		{
			if (cb_unregisterStatusCallback_Lde_ixrovik_openvpn_api_IOpenVPNStatusCallback_ == null)
				cb_unregisterStatusCallback_Lde_ixrovik_openvpn_api_IOpenVPNStatusCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterStatusCallback_Lde_ixrovik_openvpn_api_IOpenVPNStatusCallback_);
			return cb_unregisterStatusCallback_Lde_ixrovik_openvpn_api_IOpenVPNStatusCallback_;
		}

		/// <summary>
		/// Wraps the callback object the same way as the register path, so an implementation
		/// receives a matching wrapper for the Java object passed in.
		/// </summary>
		static void n_UnregisterStatusCallback_Lde_ixrovik_openvpn_api_IOpenVPNStatusCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Api.OpenVPNAPIServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Api.IOpenVPNStatusCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterStatusCallback (p0);
		}

		static Delegate cb_getProfiles;

		static Delegate GetGetProfilesHandler ()
		{
			if (cb_getProfiles == null)
				cb_getProfiles = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProfiles);
			return cb_getProfiles;
		}

		/// <summary>
		/// Copies the managed Profiles list into a new Java list of APIVpnProfile objects and
		/// returns a local reference to it. This is the only callback whose result is a collection.
		/// </summary>
		static IntPtr n_GetProfiles (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Api.OpenVPNAPIServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<DE.Ixrovik.Openvpn.Api.APIVpnProfile>.ToLocalJniHandle (__this.Profiles);
		}

		/// <summary>
		/// The abstract members below are what a concrete service implements. Each Register
		/// attribute maps a member to its Java name and signature, and to the connector that routes
		/// Java calls to it.
		/// </summary>
		[Register ("addNewVPNProfile", "(Ljava/lang/String;ZLjava/lang/String;)Lde/ixrovik/openvpn/api/APIVpnProfile;", "GetAddNewVPNProfile_Ljava_lang_String_ZLjava_lang_String_Handler")]
		public abstract DE.Ixrovik.Openvpn.Api.APIVpnProfile AddNewVPNProfile (string p0, bool p1, string p2);

		/// <summary>
		/// The signature takes two strings and returns a Java boolean, which matches p0, p1 and the
		/// bool result.
		/// </summary>
		[Register ("addVPNProfile", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetAddVPNProfile_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract bool AddVPNProfile (string p0, string p1);

		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public abstract void Disconnect ();

		[Register ("pause", "()V", "GetPauseHandler")]
		public abstract void Pause ();

		/// <summary>
		/// Returns an android.content.Intent, as the "Landroid/content/Intent;" return type in the
		/// signature shows.
		/// </summary>
		[Register ("prepare", "(Ljava/lang/String;)Landroid/content/Intent;", "GetPrepare_Ljava_lang_String_Handler")]
		public abstract global::Android.Content.Intent Prepare (string p0);

		[Register ("prepareVPNService", "()Landroid/content/Intent;", "GetPrepareVPNServiceHandler")]
		public abstract global::Android.Content.Intent PrepareVPNService ();

		/// <summary>
		/// The argument is an Android ParcelFileDescriptor, and the result goes back to Java as a
		/// boolean.
		/// </summary>
		[Register ("protectSocket", "(Landroid/os/ParcelFileDescriptor;)Z", "GetProtectSocket_Landroid_os_ParcelFileDescriptor_Handler")]
		public abstract bool ProtectSocket (global::Android.OS.ParcelFileDescriptor p0);

		/// <summary>
		/// Paired with UnregisterStatusCallback. Both receive IOpenVPNStatusCallback wrappers
		/// created by the n_ callbacks above.
		/// </summary>
		[Register ("registerStatusCallback", "(Lde/ixrovik/openvpn/api/IOpenVPNStatusCallback;)V", "GetRegisterStatusCallback_Lde_ixrovik_openvpn_api_IOpenVPNStatusCallback_Handler")]
		public abstract void RegisterStatusCallback (DE.Ixrovik.Openvpn.Api.IOpenVPNStatusCallback p0);

		[Register ("removeProfile", "(Ljava/lang/String;)V", "GetRemoveProfile_Ljava_lang_String_Handler")]
		public abstract void RemoveProfile (string p0);

		[Register ("resume", "()V", "GetResumeHandler")]
		public abstract void Resume ();

		[Register ("startProfile", "(Ljava/lang/String;)V", "GetStartProfile_Ljava_lang_String_Handler")]
		public abstract void StartProfile (string p0);

		[Register ("startVPN", "(Ljava/lang/String;)V", "GetStartVPN_Ljava_lang_String_Handler")]
		public abstract void StartVPN (string p0);

		[Register ("unregisterStatusCallback", "(Lde/ixrovik/openvpn/api/IOpenVPNStatusCallback;)V", "GetUnregisterStatusCallback_Lde_ixrovik_openvpn_api_IOpenVPNStatusCallback_Handler")]
		public abstract void UnregisterStatusCallback (DE.Ixrovik.Openvpn.Api.IOpenVPNStatusCallback p0);

		/// <summary>
		/// Exposed to Java as the getter method getProfiles, which returns a java.util.List.
		/// n_GetProfiles copies this list into a Java list on each call.
		/// </summary>
		public abstract global::System.Collections.Generic.IList<global::DE.Ixrovik.Openvpn.Api.APIVpnProfile> Profiles {
			// The Register attribute sits on the getter because Java sees only a method, not a
			// property.
			[Register ("getProfiles", "()Ljava/util/List;", "GetGetProfilesHandler")]
			get;
		}
	}
}
