/*
 * Binds the Java OpenVPNManagement interface in both directions: managed classes can implement it
 * and be called from Java, and Java implementations can be called from managed code through the
 * invoker. Each of the six members has three parts. The first is a cached delegate factory named
 * in the interface's Register connector. The second is an n_ method that finds the managed target
 * for the Java handle and forwards the converted arguments. The third is an invoker method that
 * resolves the Java method id once against the object's class and calls it. The invoker holds a
 * global reference to that class from construction until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='OpenVPNManagement']"
	[Register ("de/ixrovik/openvpn/core/OpenVPNManagement", "", "DE.Ixrovik.Openvpn.Core.IOpenVPNManagementInvoker")]
	public partial interface IOpenVPNManagement : IJavaObject, IDisposable
	{
		[Register ("networkChange", "(Z)V", "GetNetworkChange_ZHandler:DE.Ixrovik.Openvpn.Core.IOpenVPNManagementInvoker, Binding.Android.OpenVPN")]
		void NetworkChange (bool samenetwork);

		/// <summary>
		/// The reason type is a Java inner class, so it crosses as an object reference and is
		/// looked up as a wrapper rather than passed as a number.
		/// </summary>
		[Register ("pause", "(Lde/ixrovik/openvpn/core/OpenVPNManagement$pauseReason;)V", "GetPause_Lde_ixrovik_openvpn_core_OpenVPNManagement_pauseReason_Handler:DE.Ixrovik.Openvpn.Core.IOpenVPNManagementInvoker, Binding.Android.OpenVPN")]
		void Pause (global::DE.Ixrovik.Openvpn.Core.OpenVPNManagementPauseReason reason);

		[Register ("reconnect", "()V", "GetReconnectHandler:DE.Ixrovik.Openvpn.Core.IOpenVPNManagementInvoker, Binding.Android.OpenVPN")]
		void Reconnect ();

		[Register ("resume", "()V", "GetResumeHandler:DE.Ixrovik.Openvpn.Core.IOpenVPNManagementInvoker, Binding.Android.OpenVPN")]
		void Resume ();

		[Register ("setPauseCallback", "(Lde/ixrovik/openvpn/core/OpenVPNManagement$PausedStateCallback;)V", "GetSetPauseCallback_Lde_ixrovik_openvpn_core_OpenVPNManagement_PausedStateCallback_Handler:DE.Ixrovik.Openvpn.Core.IOpenVPNManagementInvoker, Binding.Android.OpenVPN")]
		void SetPauseCallback (global::DE.Ixrovik.Openvpn.Core.IOpenVPNManagementPausedStateCallback callback);

		/// <summary>
		/// This is the only member with a result, and the boolean is passed back unchanged in both
		/// directions.
		/// </summary>
		[Register ("stopVPN", "(Z)Z", "GetStopVPN_ZHandler:DE.Ixrovik.Openvpn.Core.IOpenVPNManagementInvoker, Binding.Android.OpenVPN")]
		bool StopVPN (bool replaceConnection);
	}

	[Register ("de/ixrovik/openvpn/core/OpenVPNManagement", DoNotGenerateAcw=true)]
	internal class IOpenVPNManagementInvoker : global::Java.Lang.Object, IOpenVPNManagement {

		/// <summary>
		/// This table is static and shared by all invokers. It supplies the interface's class that
		/// Validate checks against.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("de/ixrovik/openvpn/core/OpenVPNManagement", typeof (IOpenVPNManagementInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own class, held from construction until
		/// Dispose. Method ids are resolved against it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			// Reports the wrapped object's own class rather than the interface's class. After
			// Dispose it is zero.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Resolves a handle to an IOpenVPNManagement through the runtime's wrapper lookup, and
		/// transfer says whether the reference is taken over.
		/// </summary>
		public static IOpenVPNManagement GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOpenVPNManagement> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The check runs before the base constructor stores the handle, so a wrong object
			// fails with its actual class name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "de.ixrovik.openvpn.core.OpenVPNManagement"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class reference is released before the base handle, and zeroing it makes a
			// repeated Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOpenVPNManagementInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference, which is promoted to a global one and then
			// released.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_networkChange_Z;
#pragma warning disable 0169
		static Delegate GetNetworkChange_ZHandler ()
		{
			// The delegate is created on the first request and reused for every later call from
			// Java.
			if (cb_networkChange_Z == null)
				cb_networkChange_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_NetworkChange_Z);
			return cb_networkChange_Z;
		}

		static void n_NetworkChange_Z (IntPtr jnienv, IntPtr native__this, bool samenetwork)
		{
			// DoNotTransfer is used because Java keeps ownership of native__this, so the wrapper
			// lookup must not free it.
			var __this = global::Java.Lang.Object.GetObject<IOpenVPNManagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NetworkChange (samenetwork);
		}
#pragma warning restore 0169

		IntPtr id_networkChange_Z;
		public unsafe void NetworkChange (bool samenetwork)
		{
			// Zero means the id is not yet looked up, so the lookup happens once per invoker.
			if (id_networkChange_Z == IntPtr.Zero)
				id_networkChange_Z = JNIEnv.GetMethodID (class_ref, "networkChange", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (samenetwork);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_networkChange_Z, __args);
		}

		static Delegate cb_pause_Lde_ixrovik_openvpn_core_OpenVPNManagement_pauseReason_;
#pragma warning disable 0169
		static Delegate GetPause_Lde_ixrovik_openvpn_core_OpenVPNManagement_pauseReason_Handler ()
		{
			if (cb_pause_Lde_ixrovik_openvpn_core_OpenVPNManagement_pauseReason_ == null)
				cb_pause_Lde_ixrovik_openvpn_core_OpenVPNManagement_pauseReason_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Pause_Lde_ixrovik_openvpn_core_OpenVPNManagement_pauseReason_);
			return cb_pause_Lde_ixrovik_openvpn_core_OpenVPNManagement_pauseReason_;
		}

		static void n_Pause_Lde_ixrovik_openvpn_core_OpenVPNManagement_pauseReason_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reason)
		{
			var __this = global::Java.Lang.Object.GetObject<IOpenVPNManagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The reason arrives as a Java object and is looked up as its managed wrapper, also
			// without taking ownership.
			var reason = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.OpenVPNManagementPauseReason> (native_reason, JniHandleOwnership.DoNotTransfer);
			__this.Pause (reason);
		}
#pragma warning restore 0169

		IntPtr id_pause_Lde_ixrovik_openvpn_core_OpenVPNManagement_pauseReason_;
		public unsafe void Pause (global::DE.Ixrovik.Openvpn.Core.OpenVPNManagementPauseReason reason)
		{
			if (id_pause_Lde_ixrovik_openvpn_core_OpenVPNManagement_pauseReason_ == IntPtr.Zero)
				id_pause_Lde_ixrovik_openvpn_core_OpenVPNManagement_pauseReason_ = JNIEnv.GetMethodID (class_ref, "pause", "(Lde/ixrovik/openvpn/core/OpenVPNManagement$pauseReason;)V");
			JValue* __args = stackalloc JValue [1];
			// A null reason is sent as a null Java reference. Otherwise its existing handle is
			// passed, so there is nothing to free afterwards.
			__args [0] = new JValue ((reason == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reason).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_pause_Lde_ixrovik_openvpn_core_OpenVPNManagement_pauseReason_, __args);
		}

		static Delegate cb_reconnect;
#pragma warning disable 0169
		static Delegate GetReconnectHandler ()
		{
			if (cb_reconnect == null)
				cb_reconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reconnect);
			return cb_reconnect;
		}

		static void n_Reconnect (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IOpenVPNManagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reconnect ();
		}
#pragma warning restore 0169

		IntPtr id_reconnect;
		public unsafe void Reconnect ()
		{
			// The id is resolved on the first call and reused afterwards.
			if (id_reconnect == IntPtr.Zero)
				id_reconnect = JNIEnv.GetMethodID (class_ref, "reconnect", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_reconnect);
		}

		static Delegate cb_resume;
#pragma warning disable 0169
		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Resume);
			return cb_resume;
		}

		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IOpenVPNManagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resume ();
		}
#pragma warning restore 0169

		IntPtr id_resume;
		public unsafe void Resume ()
		{
			// The id is resolved on the first call and reused afterwards.
			if (id_resume == IntPtr.Zero)
				id_resume = JNIEnv.GetMethodID (class_ref, "resume", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_resume);
		}

		static Delegate cb_setPauseCallback_Lde_ixrovik_openvpn_core_OpenVPNManagement_PausedStateCallback_;
#pragma warning disable 0169
		static Delegate GetSetPauseCallback_Lde_ixrovik_openvpn_core_OpenVPNManagement_PausedStateCallback_Handler ()
		{
			if (cb_setPauseCallback_Lde_ixrovik_openvpn_core_OpenVPNManagement_PausedStateCallback_ == null)
				cb_setPauseCallback_Lde_ixrovik_openvpn_core_OpenVPNManagement_PausedStateCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPauseCallback_Lde_ixrovik_openvpn_core_OpenVPNManagement_PausedStateCallback_);
			return cb_setPauseCallback_Lde_ixrovik_openvpn_core_OpenVPNManagement_PausedStateCallback_;
		}

		static void n_SetPauseCallback_Lde_ixrovik_openvpn_core_OpenVPNManagement_PausedStateCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			var __this = global::Java.Lang.Object.GetObject<IOpenVPNManagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback is looked up as the managed wrapper for its Java object, without taking
			// ownership.
			var callback = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.IOpenVPNManagementPausedStateCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			__this.SetPauseCallback (callback);
		}
#pragma warning restore 0169

		IntPtr id_setPauseCallback_Lde_ixrovik_openvpn_core_OpenVPNManagement_PausedStateCallback_;
		public unsafe void SetPauseCallback (global::DE.Ixrovik.Openvpn.Core.IOpenVPNManagementPausedStateCallback callback)
		{
			if (id_setPauseCallback_Lde_ixrovik_openvpn_core_OpenVPNManagement_PausedStateCallback_ == IntPtr.Zero)
				id_setPauseCallback_Lde_ixrovik_openvpn_core_OpenVPNManagement_PausedStateCallback_ = JNIEnv.GetMethodID (class_ref, "setPauseCallback", "(Lde/ixrovik/openvpn/core/OpenVPNManagement$PausedStateCallback;)V");
			JValue* __args = stackalloc JValue [1];
			// A null callback is sent as a null Java reference, and otherwise its handle is
			// passed.
			__args [0] = new JValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setPauseCallback_Lde_ixrovik_openvpn_core_OpenVPNManagement_PausedStateCallback_, __args);
		}

		static Delegate cb_stopVPN_Z;
#pragma warning disable 0169
		static Delegate GetStopVPN_ZHandler ()
		{
			if (cb_stopVPN_Z == null)
				cb_stopVPN_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_StopVPN_Z);
			return cb_stopVPN_Z;
		}

		static bool n_StopVPN_Z (IntPtr jnienv, IntPtr native__this, bool replaceConnection)
		{
			var __this = global::Java.Lang.Object.GetObject<IOpenVPNManagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed implementation's result is returned to Java unchanged.
			return __this.StopVPN (replaceConnection);
		}
#pragma warning restore 0169

		IntPtr id_stopVPN_Z;
		public unsafe bool StopVPN (bool replaceConnection)
		{
			// The id is resolved once, and the boolean result comes straight back from
			// CallBooleanMethod.
			if (id_stopVPN_Z == IntPtr.Zero)
				id_stopVPN_Z = JNIEnv.GetMethodID (class_ref, "stopVPN", "(Z)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (replaceConnection);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_stopVPN_Z, __args);
		}
	}
}
