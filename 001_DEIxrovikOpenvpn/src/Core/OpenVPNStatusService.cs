/*
 * Wraps a Java Android service class that acts as the byte-count, log and state listener, plus its
 * nested `UpdateMessage` holder. C#-to-Java calls go through the public methods: each one turns
 * its arguments into JNI values and invokes the Java method through the static `_members` lookup
 * table. Java-to-C# calls arrive in the static `n_` methods: each wraps the raw JNI handles as
 * managed objects and calls the matching virtual method, so a C# subclass override is what runs.
 * Each `n_` method is reached through a delegate cached in a `cb_` field, which is built on first
 * request by the handler method named in that method's `Register` attribute.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using DE.Ixrovik.Openvpn;

namespace DE.Ixrovik.Openvpn.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OpenVPNStatusService']"
	[global::Android.Runtime.Register ("de/ixrovik/openvpn/core/OpenVPNStatusService", DoNotGenerateAcw=true)]
	public class OpenVPNStatusService : global::Android.App.Service, global::DE.Ixrovik.Openvpn.Core.VpnStatus.IByteCountListener, global::DE.Ixrovik.Openvpn.Core.VpnStatus.ILogListener, global::DE.Ixrovik.Openvpn.Core.VpnStatus.IStateListener {
		// Metadata.xml XPath class reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OpenVPNStatusService']/class[@name='UpdateMessage']"
		[global::Android.Runtime.Register ("de/ixrovik/openvpn/core/OpenVPNStatusService$UpdateMessage", DoNotGenerateAcw=true)]
		public class UpdateMessage : global::Java.Lang.Object {
			/// <summary>
			/// Binds the nested Java class (the `$UpdateMessage` name) and resolves its instance
			/// fields by "name.signature" keys such as the ones used in the properties below.
			/// </summary>
			internal static readonly JniPeerMembers _members =  new XAPeerMembers ("de/ixrovik/openvpn/core/OpenVPNStatusService$UpdateMessage", typeof (global::DE.Ixrovik.Openvpn.Core.OpenVPNStatusService.UpdateMessage));

			// Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OpenVPNStatusService']/class[@name='UpdateMessage']/field[@name='level']"
			// Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OpenVPNStatusService']/class[@name='UpdateMessage']/field[@name='logmessage']"
			// Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OpenVPNStatusService']/class[@name='UpdateMessage']/field[@name='state']"
			internal static new IntPtr class_ref {
				// Returns the JNI class handle held by the cached peer type, so the class is
				// looked up once per type rather than per access.
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The threshold class and type tell the invoke helpers which Java class this wrapper
			/// stands for, which they use to choose how to dispatch calls on instances of
			/// subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime when it wraps a Java object that already exists; `transfer` says
			/// whether this wrapper takes over the given reference.
			/// </summary>
			protected UpdateMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register ("level")]
			public global::DE.Ixrovik.Openvpn.Core.ConnectionStatus Level {
				get {
					// `GetObjectValue` yields a new local reference to the field's value;
					// `TransferLocalRef` hands that reference to the wrapper lookup, which
					// releases it, so nothing is left behind in the local reference table.
					return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.ConnectionStatus> (_members.InstanceFields.GetObjectValue ("level.Lde/ixrovik/openvpn/core/ConnectionStatus;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Makes a fresh local reference to the value only for the duration of the
					// field write. The `finally` deletes it even if `SetValue` throws, while the
					// Java field keeps its own reference.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("level.Lde/ixrovik/openvpn/core/ConnectionStatus;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[Register ("logmessage")]
			public string Logmessage {
				get {
					// Reads the Java `String` field and copies it into a .NET string;
					// `TransferLocalRef` lets `GetString` free the local reference it was given.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("logmessage.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// `NewString` copies the managed text into a new Java string held by a local
					// reference, which must be deleted once the field write is done.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("logmessage.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[Register ("state")]
			public string State {
				get {
					// Same read path as `Logmessage`, keyed by the `state` field signature.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("state.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Same write path as `Logmessage`: a new Java string for the call, released in
					// the `finally`.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("state.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		}

		/// <summary>
		/// Binds the Java service class itself. The constructor, `OnBind` and the four listener
		/// methods all resolve their JNI method IDs through this table by the `__id` strings they
		/// pass.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/core/OpenVPNStatusService", typeof (OpenVPNStatusService));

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

		/// <summary>
		/// Activation constructor used when Java created the service first and the runtime needs a
		/// managed peer for it.
		/// </summary>
		protected OpenVPNStatusService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OpenVPNStatusService']/constructor[@name='OpenVPNStatusService' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe OpenVPNStatusService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the handle is already set, the Java object exists, and creating another one
			// here would leave two Java objects for one peer.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// `StartCreateInstance` returns a local reference to the new object. `SetHandle`
				// with `TransferLocalRef` makes this peer take ownership of that reference.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the construction begun above for the same "()V" signature; it takes
				// this peer rather than the raw reference, so it must follow `SetHandle`.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		/// <summary>
		/// Caches the native-callback delegate for `newLog` so it is built only once per process.
		/// </summary>
		static Delegate cb_newLog_Lde_ixrovik_openvpn_core_LogItem_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the `Register` attribute of `NewLog`; the runtime calls it to get the delegate
		/// it binds to the Java method when a C# subclass overrides `NewLog`.
		/// </summary>
		static Delegate GetNewLog_Lde_ixrovik_openvpn_core_LogItem_Handler ()
		{
			if (cb_newLog_Lde_ixrovik_openvpn_core_LogItem_ == null)
				cb_newLog_Lde_ixrovik_openvpn_core_LogItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NewLog_Lde_ixrovik_openvpn_core_LogItem_);
			return cb_newLog_Lde_ixrovik_openvpn_core_LogItem_;
		}

		static void n_NewLog_Lde_ixrovik_openvpn_core_LogItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logItem)
		{
			// `DoNotTransfer` is used for both handles because they belong to the Java caller's
			// JNI frame and are freed when the call returns.
			global::DE.Ixrovik.Openvpn.Core.OpenVPNStatusService __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.OpenVPNStatusService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DE.Ixrovik.Openvpn.Core.LogItem logItem = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.LogItem> (native_logItem, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a C# override runs; without an override, the base
			// `NewLog` below calls back into Java.
			__this.NewLog (logItem);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OpenVPNStatusService']/method[@name='newLog' and count(parameter)=1 and parameter[1][@type='de.ixrovik.openvpn.core.LogItem']]"
		[Register ("newLog", "(Lde/ixrovik/openvpn/core/LogItem;)V", "GetNewLog_Lde_ixrovik_openvpn_core_LogItem_Handler")]
		public virtual unsafe void NewLog (global::DE.Ixrovik.Openvpn.Core.LogItem logItem)
		{
			const string __id = "newLog.(Lde/ixrovik/openvpn/core/LogItem;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null `logItem` becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((logItem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logItem).Handle);
				// The invoke helper checks this instance against the threshold type before
				// dispatching to the Java `newLog`.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_onBind_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnBind_Landroid_content_Intent_Handler ()
		{
			if (cb_onBind_Landroid_content_Intent_ == null)
				cb_onBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBind_Landroid_content_Intent_);
			return cb_onBind_Landroid_content_Intent_;
		}

		static IntPtr n_OnBind_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			global::DE.Ixrovik.Openvpn.Core.OpenVPNStatusService __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.OpenVPNStatusService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			// `ToLocalJniHandle` gives Java a new local reference to the returned binder (zero for
			// null). JNI frees that reference when the native call returns to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnBind (intent));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OpenVPNStatusService']/method[@name='onBind' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
		public override unsafe global::Android.OS.IBinder OnBind (global::Android.Content.Intent intent)
		{
			const string __id = "onBind.(Landroid/content/Intent;)Landroid/os/IBinder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				// The Java `onBind` result comes back as a local reference owned by this method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// `TransferLocalRef` hands that reference to the wrapper, which releases it after
				// finding or creating the `IBinder` peer.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_setConnectedVPN_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetConnectedVPN_Ljava_lang_String_Handler ()
		{
			if (cb_setConnectedVPN_Ljava_lang_String_ == null)
				cb_setConnectedVPN_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConnectedVPN_Ljava_lang_String_);
			return cb_setConnectedVPN_Ljava_lang_String_;
		}

		static void n_SetConnectedVPN_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uuid)
		{
			global::DE.Ixrovik.Openvpn.Core.OpenVPNStatusService __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.OpenVPNStatusService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string without taking ownership of the caller's
			// reference.
			string uuid = JNIEnv.GetString (native_uuid, JniHandleOwnership.DoNotTransfer);
			__this.SetConnectedVPN (uuid);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OpenVPNStatusService']/method[@name='setConnectedVPN' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setConnectedVPN", "(Ljava/lang/String;)V", "GetSetConnectedVPN_Ljava_lang_String_Handler")]
		public virtual unsafe void SetConnectedVPN (string uuid)
		{
			const string __id = "setConnectedVPN.(Ljava/lang/String;)V";
			// The string is created before the `try` so the `finally` only deletes a reference
			// that actually exists.
			IntPtr native_uuid = JNIEnv.NewString (uuid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uuid);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_uuid);
			}
		}

		static Delegate cb_updateByteCount_JJJJ;
#pragma warning disable 0169
		static Delegate GetUpdateByteCount_JJJJHandler ()
		{
			if (cb_updateByteCount_JJJJ == null)
				cb_updateByteCount_JJJJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, long, long>) n_UpdateByteCount_JJJJ);
			return cb_updateByteCount_JJJJ;
		}

		static void n_UpdateByteCount_JJJJ (IntPtr jnienv, IntPtr native__this, long @in, long @out, long diffIn, long diffOut)
		{
			global::DE.Ixrovik.Openvpn.Core.OpenVPNStatusService __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.OpenVPNStatusService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The four `long` values arrive as JNI `J` primitives and are passed on unchanged,
			// with no references to manage.
			__this.UpdateByteCount (@in, @out, diffIn, diffOut);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OpenVPNStatusService']/method[@name='updateByteCount' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='long']]"
		[Register ("updateByteCount", "(JJJJ)V", "GetUpdateByteCount_JJJJHandler")]
		public virtual unsafe void UpdateByteCount (long @in, long @out, long diffIn, long diffOut)
		{
			const string __id = "updateByteCount.(JJJJ)V";
			try {
				// The slots must follow the "(JJJJ)V" order. For example, `UpdateByteCount(1000,
				// 500, 100, 50)` puts 1000 in slot 0, 500 in slot 1, 100 in slot 2 and 50 in slot
				// 3.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (@in);
				__args [1] = new JniArgumentValue (@out);
				__args [2] = new JniArgumentValue (diffIn);
				__args [3] = new JniArgumentValue (diffOut);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_updateState_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_;
#pragma warning disable 0169
		static Delegate GetUpdateState_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_Handler ()
		{
			if (cb_updateState_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_ == null)
				cb_updateState_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_UpdateState_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_);
			return cb_updateState_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_;
		}

		/// <summary>
		/// The parameter order mirrors the Java signature: two strings, an `int` (the `I`), then a
		/// `ConnectionStatus` object.
		/// </summary>
		static void n_UpdateState_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state, IntPtr native_logmessage, int localizedResId, IntPtr native_level)
		{
			global::DE.Ixrovik.Openvpn.Core.OpenVPNStatusService __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.OpenVPNStatusService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string state = JNIEnv.GetString (native_state, JniHandleOwnership.DoNotTransfer);
			string logmessage = JNIEnv.GetString (native_logmessage, JniHandleOwnership.DoNotTransfer);
			// `level` is wrapped without taking the caller's reference; a zero handle yields null.
			global::DE.Ixrovik.Openvpn.Core.ConnectionStatus level = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.ConnectionStatus> (native_level, JniHandleOwnership.DoNotTransfer);
			__this.UpdateState (state, logmessage, localizedResId, level);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OpenVPNStatusService']/method[@name='updateState' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='de.ixrovik.openvpn.core.ConnectionStatus']]"
		[Register ("updateState", "(Ljava/lang/String;Ljava/lang/String;ILde/ixrovik/openvpn/core/ConnectionStatus;)V", "GetUpdateState_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_Handler")]
		public virtual unsafe void UpdateState (string state, string logmessage, int localizedResId, global::DE.Ixrovik.Openvpn.Core.ConnectionStatus level)
		{
			const string __id = "updateState.(Ljava/lang/String;Ljava/lang/String;ILde/ixrovik/openvpn/core/ConnectionStatus;)V";
			// Both strings are created before the `try` so the `finally` can delete each of them,
			// even when the Java call throws.
			IntPtr native_state = JNIEnv.NewString (state);
			IntPtr native_logmessage = JNIEnv.NewString (logmessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_state);
				__args [1] = new JniArgumentValue (native_logmessage);
				// The resource id is a plain `int` and needs no conversion or cleanup.
				__args [2] = new JniArgumentValue (localizedResId);
				// A null `level` is sent as a zero handle, which Java receives as null.
				__args [3] = new JniArgumentValue ((level == null) ? IntPtr.Zero : ((global::Java.Lang.Object) level).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releasing both local references keeps repeated state updates from filling the
				// JNI local reference table.
				JNIEnv.DeleteLocalRef (native_state);
				JNIEnv.DeleteLocalRef (native_logmessage);
			}
		}

	}
}
