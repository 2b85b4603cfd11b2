/*
 * Gives managed code the VPN service's remote-control API and a way to call a Java implementation
 * of it. The interface maps each member to a Java method name and signature. The invoker wraps a
 * handle, checks its class and keeps a global reference to that class. For each call it resolves
 * the method id once through Id, turns string arguments into local references, makes the JNI call
 * and frees those references in a finally block. Object results come back as local references that
 * the wrapper lookup takes over, and Dispose releases the class reference before the base handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace DE.Ixrovik.Openvpn.Api
{
	/// <summary>
	/// The remote-control interface of the VPN service (AIDL). A service implements it by extending
	/// <see cref="OpenVPNAPIServiceStub"/>; a client gets it from <see cref="OpenVPNAPIServiceStub.AsInterface"/>.
	/// </summary>
	[Register ("de/ixrovik/openvpn/api/IOpenVPNAPIService", "", "DE.Ixrovik.Openvpn.Api.IOpenVPNAPIServiceInvoker")]
	public partial interface IOpenVPNAPIService : global::Android.OS.IInterface
	{
		[Register ("addNewVPNProfile", "(Ljava/lang/String;ZLjava/lang/String;)Lde/ixrovik/openvpn/api/APIVpnProfile;", "")]
		APIVpnProfile AddNewVPNProfile (string p0, bool p1, string p2);

		[Register ("addVPNProfile", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		bool AddVPNProfile (string p0, string p1);

		[Register ("disconnect", "()V", "")]
		void Disconnect ();

		[Register ("pause", "()V", "")]
		void Pause ();

		[Register ("prepare", "(Ljava/lang/String;)Landroid/content/Intent;", "")]
		global::Android.Content.Intent Prepare (string p0);

		[Register ("prepareVPNService", "()Landroid/content/Intent;", "")]
		global::Android.Content.Intent PrepareVPNService ();

		[Register ("protectSocket", "(Landroid/os/ParcelFileDescriptor;)Z", "")]
		bool ProtectSocket (global::Android.OS.ParcelFileDescriptor p0);

		[Register ("registerStatusCallback", "(Lde/ixrovik/openvpn/api/IOpenVPNStatusCallback;)V", "")]
		void RegisterStatusCallback (IOpenVPNStatusCallback p0);

		[Register ("removeProfile", "(Ljava/lang/String;)V", "")]
		void RemoveProfile (string p0);

		[Register ("resume", "()V", "")]
		void Resume ();

		[Register ("startProfile", "(Ljava/lang/String;)V", "")]
		void StartProfile (string p0);

		[Register ("startVPN", "(Ljava/lang/String;)V", "")]
		void StartVPN (string p0);

		[Register ("unregisterStatusCallback", "(Lde/ixrovik/openvpn/api/IOpenVPNStatusCallback;)V", "")]
		void UnregisterStatusCallback (IOpenVPNStatusCallback p0);

		IList<APIVpnProfile> Profiles {
			[Register ("getProfiles", "()Ljava/util/List;", "")]
			get;
		}
	}

	/// <summary>
	/// Wraps an IOpenVPNAPIService that Java handed out (the proxy of a remote service); each member is one JNI call on
	/// the object's own class.
	/// </summary>
	[Register ("de/ixrovik/openvpn/api/IOpenVPNAPIService", DoNotGenerateAcw = true)]
	internal class IOpenVPNAPIServiceInvoker : global::Java.Lang.Object, IOpenVPNAPIService
	{
		/// <summary>
		/// This table is static and shared by all invokers. Its class reference is the interface's
		/// class, which Validate uses to check incoming handles.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/api/IOpenVPNAPIService", typeof (IOpenVPNAPIServiceInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own class, held from construction until Dispose
		/// so that method ids can be looked up against it on any later call. A local reference
		/// could not be kept across calls.
		/// </summary>
		IntPtr class_ref;

		static IntPtr Validate (IntPtr handle)
		{
			// This check runs before the base constructor stores the handle, so an object of the
			// wrong class is rejected with its actual class name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "de.ixrovik.openvpn.api.IOpenVPNAPIService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class reference is released before the base handle. Setting it to zero makes a
			// repeated Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOpenVPNAPIServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one and then
			// released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		// One method id per member, resolved on first use against the object's class.
		IntPtr Id (ref IntPtr id, string name, string signature)
		{
			// Zero means the id is not yet resolved. The id is written back through ref into the
			// member's own field, so each member looks up its method once per invoker. Ids are per
			// instance because they come from this object's class_ref.
			if (id == IntPtr.Zero)
				id = JNIEnv.GetMethodID (class_ref, name, signature);
			return id;
		}

		IntPtr id_asBinder;
		public unsafe global::Android.OS.IBinder AsBinder ()
		{
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, Id (ref id_asBinder, "asBinder", "()Landroid/os/IBinder;")), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_addNewVPNProfile_Ljava_lang_String_ZLjava_lang_String_;
		public unsafe APIVpnProfile AddNewVPNProfile (string p0, bool p1, string p2)
		{
			// The strings become local references before the try, so the finally block can free
			// them whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				var id = Id (ref id_addNewVPNProfile_Ljava_lang_String_ZLjava_lang_String_, "addNewVPNProfile", "(Ljava/lang/String;ZLjava/lang/String;)Lde/ixrovik/openvpn/api/APIVpnProfile;");
				// TransferLocalRef hands the returned local reference to the wrapper lookup, which
				// releases it.
				return global::Java.Lang.Object.GetObject<APIVpnProfile> (JNIEnv.CallObjectMethod (Handle, id, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		IntPtr id_addVPNProfile_Ljava_lang_String_Ljava_lang_String_;
		public unsafe bool AddVPNProfile (string p0, string p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				return JNIEnv.CallBooleanMethod (Handle, Id (ref id_addVPNProfile_Ljava_lang_String_Ljava_lang_String_, "addVPNProfile", "(Ljava/lang/String;Ljava/lang/String;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		IntPtr id_disconnect;
		public unsafe void Disconnect ()
		{
			JNIEnv.CallVoidMethod (Handle, Id (ref id_disconnect, "disconnect", "()V"));
		}

		IntPtr id_pause;
		public unsafe void Pause ()
		{
			JNIEnv.CallVoidMethod (Handle, Id (ref id_pause, "pause", "()V"));
		}

		IntPtr id_prepare_Ljava_lang_String_;
		public unsafe global::Android.Content.Intent Prepare (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var id = Id (ref id_prepare_Ljava_lang_String_, "prepare", "(Ljava/lang/String;)Landroid/content/Intent;");
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (Handle, id, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		IntPtr id_prepareVPNService;
		public unsafe global::Android.Content.Intent PrepareVPNService ()
		{
			var id = Id (ref id_prepareVPNService, "prepareVPNService", "()Landroid/content/Intent;");
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (Handle, id), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_protectSocket_Landroid_os_ParcelFileDescriptor_;
		public unsafe bool ProtectSocket (global::Android.OS.ParcelFileDescriptor p0)
		{
			JValue* __args = stackalloc JValue [1];
			// The descriptor is passed as its existing Java handle, so no reference is created
			// here and no finally block is needed.
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, Id (ref id_protectSocket_Landroid_os_ParcelFileDescriptor_, "protectSocket", "(Landroid/os/ParcelFileDescriptor;)Z"), __args);
		}

		IntPtr id_registerStatusCallback_Lde_ixrovik_openvpn_api_IOpenVPNStatusCallback_;
		public unsafe void RegisterStatusCallback (IOpenVPNStatusCallback p0)
		{
			JValue* __args = stackalloc JValue [1];
			// The callback object crosses as its Java handle, in the same way as the descriptor
			// above.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, Id (ref id_registerStatusCallback_Lde_ixrovik_openvpn_api_IOpenVPNStatusCallback_, "registerStatusCallback", "(Lde/ixrovik/openvpn/api/IOpenVPNStatusCallback;)V"), __args);
		}

		IntPtr id_removeProfile_Ljava_lang_String_;
		/// <summary>
		/// Shares CallWithString with StartProfile and StartVPN. Each keeps its own id field, so
		/// their cached ids never mix.
		/// </summary>
		public unsafe void RemoveProfile (string p0) => CallWithString (ref id_removeProfile_Ljava_lang_String_, "removeProfile", p0);

		IntPtr id_resume;
		public unsafe void Resume ()
		{
			JNIEnv.CallVoidMethod (Handle, Id (ref id_resume, "resume", "()V"));
		}

		IntPtr id_startProfile_Ljava_lang_String_;
		public unsafe void StartProfile (string p0) => CallWithString (ref id_startProfile_Ljava_lang_String_, "startProfile", p0);

		IntPtr id_startVPN_Ljava_lang_String_;
		public unsafe void StartVPN (string p0) => CallWithString (ref id_startVPN_Ljava_lang_String_, "startVPN", p0);

		IntPtr id_unregisterStatusCallback_Lde_ixrovik_openvpn_api_IOpenVPNStatusCallback_;
		public unsafe void UnregisterStatusCallback (IOpenVPNStatusCallback p0)
		{
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, Id (ref id_unregisterStatusCallback_Lde_ixrovik_openvpn_api_IOpenVPNStatusCallback_, "unregisterStatusCallback", "(Lde/ixrovik/openvpn/api/IOpenVPNStatusCallback;)V"), __args);
		}

		IntPtr id_getProfiles;
		public unsafe IList<APIVpnProfile> Profiles {
			get {
				// getProfiles is called on every read. JavaList takes over the returned list
				// reference and presents it as an IList.
				return JavaList<APIVpnProfile>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, Id (ref id_getProfiles, "getProfiles", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// The (String)V members share one shape: the string as a local reference, released after the call.
		unsafe void CallWithString (ref IntPtr id, string name, string p0)
		{
			// The signature is fixed to (String)V, so only void members that take one string can
			// use this helper. The caller's ref field holds the id once it is resolved.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, Id (ref id, name, "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
