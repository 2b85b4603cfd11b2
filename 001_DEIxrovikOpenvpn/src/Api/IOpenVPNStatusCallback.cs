/*
 * Lets a VPN status listener cross the Java/managed boundary in both directions. When Java calls
 * stateChanged on a managed implementation, the runtime uses the handler named in the interface's
 * Register attribute, which returns a cached delegate to the n_ method. That method converts the
 * three strings and the status object and calls StateChanged on the managed object. When managed
 * code holds a Java callback, the invoker's StateChanged does the reverse: the strings become
 * local references, the method id is resolved once against the object's class, and the references
 * are freed after the call.
 */
using System;
using Android.Runtime;

namespace DE.Ixrovik.Openvpn.Api
{
	/// <summary>
	/// The status callback a client registers with <see cref="IOpenVPNAPIService.RegisterStatusCallback"/> (AIDL): the service
	/// calls it with each VPN state it reports.
	/// </summary>
	[Register ("de/ixrovik/openvpn/api/IOpenVPNStatusCallback", "", "DE.Ixrovik.Openvpn.Api.IOpenVPNStatusCallbackInvoker")]
	public partial interface IOpenVPNStatusCallback : global::Android.OS.IInterface
	{
		/// <summary>
		/// The part of the connector after the colon names the invoker type and its assembly. That
		/// is where the runtime looks for the handler method when a managed class implements this
		/// interface.
		/// </summary>
		[Register ("stateChanged", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lde/ixrovik/openvpn/core/ConnectionStatus;)V", "GetStateChanged_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lde_ixrovik_openvpn_core_ConnectionStatus_Handler:DE.Ixrovik.Openvpn.Api.IOpenVPNStatusCallbackInvoker, Binding.Android.OpenVPN")]
		void StateChanged (string uuid, string state, string message, global::DE.Ixrovik.Openvpn.Core.ConnectionStatus level);
	}

	/// <summary>
	/// Wraps an IOpenVPNStatusCallback that Java handed out (the proxy a service holds for a client's callback); Java reaches
	/// a managed implementation through the n_ method.
	/// </summary>
	[Register ("de/ixrovik/openvpn/api/IOpenVPNStatusCallback", DoNotGenerateAcw = true)]
	internal class IOpenVPNStatusCallbackInvoker : global::Java.Lang.Object, IOpenVPNStatusCallback
	{
		internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/api/IOpenVPNStatusCallback", typeof (IOpenVPNStatusCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class, released in Dispose. Method ids are
		/// resolved against it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "de.ixrovik.openvpn.api.IOpenVPNStatusCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class reference is freed before the base handle, and zeroing it makes a repeated
			// Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOpenVPNStatusCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and released straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_asBinder;
		public unsafe global::Android.OS.IBinder AsBinder ()
		{
			// The id is resolved once per invoker and then reused for later calls.
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_stateChanged_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lde_ixrovik_openvpn_core_ConnectionStatus_;
#pragma warning disable 0169
		static Delegate GetStateChanged_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lde_ixrovik_openvpn_core_ConnectionStatus_Handler ()
		{
			// The delegate is made on the first request and the same one is returned afterwards.
			if (cb_stateChanged_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lde_ixrovik_openvpn_core_ConnectionStatus_ == null)
				cb_stateChanged_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lde_ixrovik_openvpn_core_ConnectionStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_StateChanged_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lde_ixrovik_openvpn_core_ConnectionStatus_);
			return cb_stateChanged_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lde_ixrovik_openvpn_core_ConnectionStatus_;
		}

		static void n_StateChanged_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lde_ixrovik_openvpn_core_ConnectionStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uuid, IntPtr native_state, IntPtr native_message, IntPtr native_level)
		{
			// Every argument uses DoNotTransfer because Java owns these references for the
			// duration of the call, so converting them must not free them.
			var __this = global::Java.Lang.Object.GetObject<IOpenVPNStatusCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string uuid = JNIEnv.GetString (native_uuid, JniHandleOwnership.DoNotTransfer);
			string state = JNIEnv.GetString (native_state, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			// The status arrives as a Java object and is looked up as its managed wrapper rather
			// than converted to a value.
			var level = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.ConnectionStatus> (native_level, JniHandleOwnership.DoNotTransfer);
			__this.StateChanged (uuid, state, message, level);
		}
#pragma warning restore 0169

		IntPtr id_stateChanged_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lde_ixrovik_openvpn_core_ConnectionStatus_;
		public unsafe void StateChanged (string uuid, string state, string message, global::DE.Ixrovik.Openvpn.Core.ConnectionStatus level)
		{
			// The three strings become local references ahead of the try, and the finally block
			// frees all of them even if the lookup or the call throws.
			IntPtr native_uuid = JNIEnv.NewString (uuid);
			IntPtr native_state = JNIEnv.NewString (state);
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_uuid);
				__args [1] = new JValue (native_state);
				__args [2] = new JValue (native_message);
				// The status object goes over as its Java handle and needs no freeing.
				__args [3] = new JValue (level);
				if (id_stateChanged_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lde_ixrovik_openvpn_core_ConnectionStatus_ == IntPtr.Zero)
					id_stateChanged_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lde_ixrovik_openvpn_core_ConnectionStatus_ = JNIEnv.GetMethodID (class_ref, "stateChanged", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lde/ixrovik/openvpn/core/ConnectionStatus;)V");
				JNIEnv.CallVoidMethod (Handle, id_stateChanged_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lde_ixrovik_openvpn_core_ConnectionStatus_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_uuid);
				JNIEnv.DeleteLocalRef (native_state);
				JNIEnv.DeleteLocalRef (native_message);
			}
		}
	}
}
