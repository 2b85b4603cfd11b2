/*
 * Wraps a Java helper class and its nested status-callback interface so that .NET code on Android
 * can call them through JNI, and so that Java can call back into managed code. Each managed method
 * turns its arguments into raw JNI handles, null becoming IntPtr.Zero. It then calls the Java
 * method through the shared _members table, which looks the method up by its name-and-signature
 * string, and wraps any returned reference. The other direction runs through static n_ methods:
 * their delegates are built lazily by the Get…Handler methods named in the Register attributes,
 * and they rewrap the raw handles before calling the managed virtual or interface method.
 * IStatusCallbackInvoker lets a Java object that implements the callback interface be used as
 * IStatusCallback, caching its runtime class and method IDs.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OrbotHelper']"
	[global::Android.Runtime.Register ("de/ixrovik/openvpn/core/OrbotHelper", DoNotGenerateAcw=true)]
	public class OrbotHelper : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OrbotHelper']/field[@name='ACTION_START']"
		[Register ("ACTION_START")]
		public const string ActionStart = (string) "org.torproject.android.intent.action.START";
		// Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OrbotHelper']/field[@name='ACTION_STATUS']"
		[Register ("ACTION_STATUS")]
		public const string ActionStatus = (string) "org.torproject.android.intent.action.STATUS";

		// Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OrbotHelper']/field[@name='EXTRA_PACKAGE_NAME']"
		[Register ("EXTRA_PACKAGE_NAME")]
		public const string ExtraPackageName = (string) "org.torproject.android.intent.extra.PACKAGE_NAME";
		// Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OrbotHelper']/field[@name='EXTRA_STATUS']"
		[Register ("EXTRA_STATUS")]
		public const string ExtraStatus = (string) "org.torproject.android.intent.extra.STATUS";
		// Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OrbotHelper']/field[@name='SOCKS_PROXY_PORT_DEFAULT']"
		[Register ("SOCKS_PROXY_PORT_DEFAULT")]
		public const int SocksProxyPortDefault = (int) 9050;

		// Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OrbotHelper']/field[@name='STATUS_ON']"
		[Register ("STATUS_ON")]
		public const string StatusOn = (string) "ON";
		// Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OrbotHelper']/field[@name='STATUS_STARTING']"
		[Register ("STATUS_STARTING")]
		public const string StatusStarting = (string) "STARTING";
		// Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OrbotHelper']/field[@name='STATUS_STARTS_DISABLED']"
		[Register ("STATUS_STARTS_DISABLED")]
		public const string StatusStartsDisabled = (string) "STARTS_DISABLED";
		// Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OrbotHelper']/field[@name='STATUS_STOPPING']"
		[Register ("STATUS_STOPPING")]
		public const string StatusStopping = (string) "STOPPING";

		/// <summary>
		/// JNI handle of the Java class, read from the shared _members table so that other code in
		/// the assembly can make raw JNI calls against this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared _members table makes every instance and subclass resolve method IDs
		/// against the same cached Java class and ID lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Base-class lookups use this to decide which Java class a call on this type is made
		/// against; here it is always this wrapper's own Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a managed wrapper is created for an existing Java object: transfer says
		/// whether the wrapper takes over the given reference or makes its own.
		/// </summary>
		protected OrbotHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created on first request and then reused, so later requests return the same delegate
		/// object.
		/// </summary>
		static Delegate cb_addStatusCallback_Landroid_content_Context_Lde_ixrovik_openvpn_core_OrbotHelper_StatusCallback_;
		#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of AddStatusCallback's Register attribute; the runtime calls
		/// it to get the delegate it binds to the Java native method when Java calls
		/// addStatusCallback on a managed subclass.
		/// </summary>
		static Delegate GetAddStatusCallback_Landroid_content_Context_Lde_ixrovik_openvpn_core_OrbotHelper_StatusCallback_Handler ()
		{
			// Lazy creation: a null check followed by one assignment, so two racing first calls
			// can each build a delegate, and the last one written is the one kept.
			if (cb_addStatusCallback_Landroid_content_Context_Lde_ixrovik_openvpn_core_OrbotHelper_StatusCallback_ == null)
				cb_addStatusCallback_Landroid_content_Context_Lde_ixrovik_openvpn_core_OrbotHelper_StatusCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddStatusCallback_Landroid_content_Context_Lde_ixrovik_openvpn_core_OrbotHelper_StatusCallback_);
			return cb_addStatusCallback_Landroid_content_Context_Lde_ixrovik_openvpn_core_OrbotHelper_StatusCallback_;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the calling thread's JNI environment, and the other
		/// handles are references owned by the Java caller's frame.
		/// </summary>
		static IntPtr n_AddStatusCallback_Landroid_content_Context_Lde_ixrovik_openvpn_core_OrbotHelper_StatusCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c, IntPtr native_cb)
		{
			// DoNotTransfer is required because these references belong to the Java frame; if the
			// wrapper deleted them, Java would be left with dangling references.
			DE.Ixrovik.Openvpn.Core.OrbotHelper __this = global::Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Core.OrbotHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context c = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_c, JniHandleOwnership.DoNotTransfer);
			DE.Ixrovik.Openvpn.Core.OrbotHelper.IStatusCallback cb = global::Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Core.OrbotHelper.IStatusCallback> (native_cb, JniHandleOwnership.DoNotTransfer);
			// The managed result must go back to Java as a fresh local reference; a null result
			// turns into IntPtr.Zero, which Java sees as null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddStatusCallback (c, cb));
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OrbotHelper']/method[@name='addStatusCallback' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='de.ixrovik.openvpn.core.OrbotHelper.StatusCallback']]"
		[Register ("addStatusCallback", "(Landroid/content/Context;Lde/ixrovik/openvpn/core/OrbotHelper$StatusCallback;)Lde/ixrovik/openvpn/core/OrbotHelper;", "GetAddStatusCallback_Landroid_content_Context_Lde_ixrovik_openvpn_core_OrbotHelper_StatusCallback_Handler")]
		public virtual unsafe global::DE.Ixrovik.Openvpn.Core.OrbotHelper AddStatusCallback (global::Android.Content.Context c, global::DE.Ixrovik.Openvpn.Core.OrbotHelper.IStatusCallback cb)
		{
			// Name and JNI signature together pick the exact Java overload; _members caches the
			// method ID per string, so the lookup happens once.
			const string __id = "addStatusCallback.(Landroid/content/Context;Lde/ixrovik/openvpn/core/OrbotHelper$StatusCallback;)Lde/ixrovik/openvpn/core/OrbotHelper;";
			try {
				// The argument array lives on the stack for this call only, which is why the
				// method is marked unsafe; JNI reads it synchronously.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context becomes IntPtr.Zero, so the Java method gets null instead of a
				// managed exception being thrown here.
				__args [0] = new JniArgumentValue ((c == null) ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
				__args [1] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				// Called on this object's Java peer; any Java exception comes back through the
				// interop layer as a managed exception.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned local reference to the wrapper, which frees
				// it once it has its own reference; a null return yields null.
				return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.OrbotHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OrbotHelper']/method[@name='checkTorReceier' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("checkTorReceier", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool CheckTorReceier (global::Android.Content.Context c)
		{
			// The Z at the end of the signature is a Java boolean, which comes back directly with
			// no handle to wrap.
			const string __id = "checkTorReceier.(Landroid/content/Context;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((c == null) ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
				// Static call: there is no instance, so only the class held by _members and the
				// argument array are passed.
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OrbotHelper']/method[@name='get' and count(parameter)=1 and parameter[1][@type='de.ixrovik.openvpn.core.OpenVPNService']]"
		[Register ("get", "(Lde/ixrovik/openvpn/core/OpenVPNService;)Lde/ixrovik/openvpn/core/OrbotHelper;", "")]
		public static unsafe global::DE.Ixrovik.Openvpn.Core.OrbotHelper Get (global::DE.Ixrovik.Openvpn.Core.OpenVPNService mOpenVPNService)
		{
			// Static factory taking the service as its one argument; its result is wrapped as an
			// OrbotHelper like any other returned reference.
			const string __id = "get.(Lde/ixrovik/openvpn/core/OpenVPNService;)Lde/ixrovik/openvpn/core/OrbotHelper;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((mOpenVPNService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mOpenVPNService).Handle);
				// The returned object reference is a local JNI reference, and the next line passes
				// its ownership to the wrapper.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.OrbotHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OrbotHelper']/method[@name='getOrbotStartIntent' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getOrbotStartIntent", "(Landroid/content/Context;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetOrbotStartIntent (global::Android.Content.Context context)
		{
			// Returns an Intent built on the Java side; the managed caller receives an Intent
			// wrapper that owns the reference.
			const string __id = "getOrbotStartIntent.(Landroid/content/Context;)Landroid/content/Intent;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Ownership moves to the Intent wrapper here, so the caller must not free __rm
				// separately.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate behind the Java-to-managed route for removeStatusCallback, filled on
		/// first request.
		/// </summary>
		static Delegate cb_removeStatusCallback_Lde_ixrovik_openvpn_core_OrbotHelper_StatusCallback_;
		#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from RemoveStatusCallback's Register attribute; the delegate type
		/// matches the void Java method with one object argument.
		/// </summary>
		static Delegate GetRemoveStatusCallback_Lde_ixrovik_openvpn_core_OrbotHelper_StatusCallback_Handler ()
		{
			if (cb_removeStatusCallback_Lde_ixrovik_openvpn_core_OrbotHelper_StatusCallback_ == null)
				cb_removeStatusCallback_Lde_ixrovik_openvpn_core_OrbotHelper_StatusCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveStatusCallback_Lde_ixrovik_openvpn_core_OrbotHelper_StatusCallback_);
			return cb_removeStatusCallback_Lde_ixrovik_openvpn_core_OrbotHelper_StatusCallback_;
		}

		/// <summary>
		/// Void counterpart of the add route: it rewraps the Java handles and forwards to the
		/// virtual method, with nothing to return.
		/// </summary>
		static void n_RemoveStatusCallback_Lde_ixrovik_openvpn_core_OrbotHelper_StatusCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cb)
		{
			DE.Ixrovik.Openvpn.Core.OrbotHelper __this = global::Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Core.OrbotHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback handle may point at a Java object with no managed peer; GetObject then
			// creates an IStatusCallbackInvoker, the type named in the interface's Register
			// attribute.
			DE.Ixrovik.Openvpn.Core.OrbotHelper.IStatusCallback cb = global::Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Core.OrbotHelper.IStatusCallback> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.RemoveStatusCallback (cb);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OrbotHelper']/method[@name='removeStatusCallback' and count(parameter)=1 and parameter[1][@type='de.ixrovik.openvpn.core.OrbotHelper.StatusCallback']]"
		[Register ("removeStatusCallback", "(Lde/ixrovik/openvpn/core/OrbotHelper$StatusCallback;)V", "GetRemoveStatusCallback_Lde_ixrovik_openvpn_core_OrbotHelper_StatusCallback_Handler")]
		public virtual unsafe void RemoveStatusCallback (global::DE.Ixrovik.Openvpn.Core.OrbotHelper.IStatusCallback cb)
		{
			const string __id = "removeStatusCallback.(Lde/ixrovik/openvpn/core/OrbotHelper$StatusCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the no-argument sendOrbotStartAndStatusBroadcast route from Java.
		/// </summary>
		static Delegate cb_sendOrbotStartAndStatusBroadcast;
		#pragma warning disable 0169
		static Delegate GetSendOrbotStartAndStatusBroadcastHandler ()
		{
			if (cb_sendOrbotStartAndStatusBroadcast == null)
				cb_sendOrbotStartAndStatusBroadcast = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendOrbotStartAndStatusBroadcast);
			return cb_sendOrbotStartAndStatusBroadcast;
		}

		/// <summary>
		/// Only the receiver handle arrives, because the Java method has no parameters.
		/// </summary>
		static void n_SendOrbotStartAndStatusBroadcast (IntPtr jnienv, IntPtr native__this)
		{
			DE.Ixrovik.Openvpn.Core.OrbotHelper __this = global::Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Core.OrbotHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendOrbotStartAndStatusBroadcast ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OrbotHelper']/method[@name='sendOrbotStartAndStatusBroadcast' and count(parameter)=0]"
		[Register ("sendOrbotStartAndStatusBroadcast", "()V", "GetSendOrbotStartAndStatusBroadcastHandler")]
		public virtual unsafe void SendOrbotStartAndStatusBroadcast ()
		{
			const string __id = "sendOrbotStartAndStatusBroadcast.()V";
			try {
				// Passing null as the argument pointer is valid because the ()V signature has no
				// parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// One table shared by the whole class, built from the Java class name and the managed
		/// type; every call above resolves its method IDs through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/core/OrbotHelper", typeof (OrbotHelper));

		[global::Android.Runtime.Register ("de/ixrovik/openvpn/core/OrbotHelper$StatusCallback", DoNotGenerateAcw=true)]
		internal class IStatusCallbackInvoker : global::Java.Lang.Object, IStatusCallback {
			/// <summary>
			/// Global reference to the wrapped object's own runtime class, which may be a concrete
			/// implementation class rather than the interface; it is released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface's class as known to _members, used only to check the type of incoming
			/// handles.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the outer class, this reports the object's runtime class, so method IDs are
			/// resolved on the class that actually implements the callbacks.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a handle as IStatusCallback, reusing an existing managed peer if there is one,
			/// or creating an invoker otherwise.
			/// </summary>
			public static IStatusCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IStatusCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs as an argument to the base constructor, so a handle of the wrong type throws
			/// before the base wrapper takes the reference.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// An InvalidCastException names both the actual Java class and the interface,
				// which makes a mismatched handle easy to spot.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "de.ixrovik.openvpn.core.OrbotHelper.StatusCallback"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference taken in the constructor before the base class
			/// releases the object handle itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The zero check together with the reset below makes a second Dispose call skip
				// the delete instead of freeing the same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validation happens first, then the base constructor adopts the handle according to
			/// transfer, then the runtime class is captured.
			/// </summary>
			public IStatusCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass hands back a local reference valid only in the current JNI frame,
				// so it is promoted to a global reference and the local one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate through which Java's onDisabled reaches a managed implementation of
			/// IStatusCallback.
			/// </summary>
			static Delegate cb_onDisabled_Landroid_content_Intent_;
			#pragma warning disable 0169
			static Delegate GetOnDisabled_Landroid_content_Intent_Handler ()
			{
				if (cb_onDisabled_Landroid_content_Intent_ == null)
					cb_onDisabled_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDisabled_Landroid_content_Intent_);
				return cb_onDisabled_Landroid_content_Intent_;
			}

			/// <summary>
			/// Rewraps the receiver as IStatusCallback, so the call reaches whatever managed class
			/// implements the interface.
			/// </summary>
			static void n_OnDisabled_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				DE.Ixrovik.Openvpn.Core.OrbotHelper.IStatusCallback __this = global::Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Core.OrbotHelper.IStatusCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnDisabled (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker instance, because it is looked up on this object's own
			/// runtime class and not on a shared class.
			/// </summary>
			IntPtr id_onDisabled_Landroid_content_Intent_;
			public unsafe void OnDisabled (global::Android.Content.Intent p0)
			{
				// Zero means not looked up yet; the first call resolves the ID and later calls
				// reuse it.
				if (id_onDisabled_Landroid_content_Intent_ == IntPtr.Zero)
					id_onDisabled_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onDisabled", "(Landroid/content/Intent;)V");
				// JValue is the older argument form used with JNIEnv.CallVoidMethod; the invoker
				// uses it instead of the JniArgumentValue form used by the outer class.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onDisabled_Landroid_content_Intent_, __args);
			}

			static Delegate cb_onNotYetInstalled;
			#pragma warning disable 0169
			static Delegate GetOnNotYetInstalledHandler ()
			{
				if (cb_onNotYetInstalled == null)
					cb_onNotYetInstalled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnNotYetInstalled);
				return cb_onNotYetInstalled;
			}

			static void n_OnNotYetInstalled (IntPtr jnienv, IntPtr native__this)
			{
				DE.Ixrovik.Openvpn.Core.OrbotHelper.IStatusCallback __this = global::Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Core.OrbotHelper.IStatusCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnNotYetInstalled ();
			}
			#pragma warning restore 0169

			IntPtr id_onNotYetInstalled;
			/// <summary>
			/// No parameters, so the call passes no argument array and needs no unsafe block.
			/// </summary>
			public void OnNotYetInstalled ()
			{
				if (id_onNotYetInstalled == IntPtr.Zero)
					id_onNotYetInstalled = JNIEnv.GetMethodID (class_ref, "onNotYetInstalled", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onNotYetInstalled);
			}

			static Delegate cb_onOrbotReady_Landroid_content_Intent_Ljava_lang_String_I;
			#pragma warning disable 0169
			static Delegate GetOnOrbotReady_Landroid_content_Intent_Ljava_lang_String_IHandler ()
			{
				if (cb_onOrbotReady_Landroid_content_Intent_Ljava_lang_String_I == null)
					cb_onOrbotReady_Landroid_content_Intent_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_OnOrbotReady_Landroid_content_Intent_Ljava_lang_String_I);
				return cb_onOrbotReady_Landroid_content_Intent_Ljava_lang_String_I;
			}

			/// <summary>
			/// The int argument arrives by value, and only the Intent and String handles need
			/// converting back into managed objects.
			/// </summary>
			static void n_OnOrbotReady_Landroid_content_Intent_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
			{
				DE.Ixrovik.Openvpn.Core.OrbotHelper.IStatusCallback __this = global::Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Core.OrbotHelper.IStatusCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string into a managed string; DoNotTransfer leaves the caller's
				// reference untouched.
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnOrbotReady (p0, p1, p2);
			}
			#pragma warning restore 0169

			IntPtr id_onOrbotReady_Landroid_content_Intent_Ljava_lang_String_I;
			public unsafe void OnOrbotReady (global::Android.Content.Intent p0, string p1, int p2)
			{
				if (id_onOrbotReady_Landroid_content_Intent_Ljava_lang_String_I == IntPtr.Zero)
					id_onOrbotReady_Landroid_content_Intent_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onOrbotReady", "(Landroid/content/Intent;Ljava/lang/String;I)V");
				// The managed string has to become a Java string before the call; this creates a
				// local reference that the method itself owns.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (Handle, id_onOrbotReady_Landroid_content_Intent_Ljava_lang_String_I, __args);
				// The local string reference is freed right after the call so that repeated calls
				// do not pile up local references in the current frame.
				JNIEnv.DeleteLocalRef (native_p1);
			}

			static Delegate cb_onStatus_Landroid_content_Intent_;
			#pragma warning disable 0169
			static Delegate GetOnStatus_Landroid_content_Intent_Handler ()
			{
				if (cb_onStatus_Landroid_content_Intent_ == null)
					cb_onStatus_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStatus_Landroid_content_Intent_);
				return cb_onStatus_Landroid_content_Intent_;
			}

			/// <summary>
			/// Same unwrapping as onDisabled; the interface method receives the status Intent as a
			/// managed object.
			/// </summary>
			static void n_OnStatus_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				DE.Ixrovik.Openvpn.Core.OrbotHelper.IStatusCallback __this = global::Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Core.OrbotHelper.IStatusCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnStatus (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached ID for onStatus, filled on first use like the other per-instance IDs.
			/// </summary>
			IntPtr id_onStatus_Landroid_content_Intent_;
			public unsafe void OnStatus (global::Android.Content.Intent p0)
			{
				if (id_onStatus_Landroid_content_Intent_ == IntPtr.Zero)
					id_onStatus_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onStatus", "(Landroid/content/Intent;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onStatus_Landroid_content_Intent_, __args);
			}

			/// <summary>
			/// Table for the interface class; java_class_ref and ThresholdType read from it, while
			/// method IDs come from class_ref.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("de/ixrovik/openvpn/core/OrbotHelper$StatusCallback", typeof (IStatusCallbackInvoker));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OrbotHelper']/interface[@name='OrbotHelper.StatusCallback']"
		[Register ("de/ixrovik/openvpn/core/OrbotHelper$StatusCallback", "", "DE.Ixrovik.Openvpn.Core.OrbotHelper/IStatusCallbackInvoker")]
		public interface IStatusCallback : IJavaObject, IDisposable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OrbotHelper']/interface[@name='OrbotHelper.StatusCallback']/method[@name='onDisabled' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
			[Register ("onDisabled", "(Landroid/content/Intent;)V", "GetOnDisabled_Landroid_content_Intent_Handler:DE.Ixrovik.Openvpn.Core.OrbotHelper/IStatusCallbackInvoker, Binding.Android.OpenVPN")]
			unsafe void OnDisabled (global::Android.Content.Intent p0);


			// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OrbotHelper']/interface[@name='OrbotHelper.StatusCallback']/method[@name='onNotYetInstalled' and count(parameter)=0]"
			[Register ("onNotYetInstalled", "()V", "GetOnNotYetInstalledHandler:DE.Ixrovik.Openvpn.Core.OrbotHelper/IStatusCallbackInvoker, Binding.Android.OpenVPN")]
			void OnNotYetInstalled ();

			// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OrbotHelper']/interface[@name='OrbotHelper.StatusCallback']/method[@name='onOrbotReady' and count(parameter)=3 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
			[Register ("onOrbotReady", "(Landroid/content/Intent;Ljava/lang/String;I)V", "GetOnOrbotReady_Landroid_content_Intent_Ljava_lang_String_IHandler:DE.Ixrovik.Openvpn.Core.OrbotHelper/IStatusCallbackInvoker, Binding.Android.OpenVPN")]
			unsafe void OnOrbotReady (global::Android.Content.Intent p0, string p1, int p2);


			// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OrbotHelper']/interface[@name='OrbotHelper.StatusCallback']/method[@name='onStatus' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
			[Register ("onStatus", "(Landroid/content/Intent;)V", "GetOnStatus_Landroid_content_Intent_Handler:DE.Ixrovik.Openvpn.Core.OrbotHelper/IStatusCallbackInvoker, Binding.Android.OpenVPN")]
			unsafe void OnStatus (global::Android.Content.Intent p0);

		}
	}
}
