/*
 * Exposes a Java connection-settings object to managed code over JNI. Each property reads or
 * writes one Java field by a key made of the field name and its JNI type signature. Each method
 * makes a virtual call to the matching Java method. For every callable method, a static n_
 * callback and a lazily built, cached handler delegate let Java calls reach a managed override.
 * All lookups go through one shared per-class member cache, and the nested ProxyType mirrors a
 * Java enum, giving its constants and valueOf/values as static calls.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.IO;

namespace DE.Ixrovik.Openvpn.Core {

	/// <summary>
	/// Managed peer for the Java class de/ixrovik/openvpn/core/Connection. DoNotGenerateAcw means no
	/// Java callable wrapper is built for this type, so the Java class must already exist in the
	/// app; every member reads or calls through JNI on the Java object.
	/// </summary>
	[global::Android.Runtime.Register ("de/ixrovik/openvpn/core/Connection", DoNotGenerateAcw=true)]
	public class Connection : global::Java.Lang.Object, global::Java.IO.ISerializable, global::Java.Lang.ICloneable {

		/// <summary>
		/// C# callers get 120 built in at compile time, so reading this constant makes no JNI call
		/// and does not follow any later change to the Java field named in the attribute.
		/// </summary>
		[global::Android.Runtime.Register ("CONNECTION_DEFAULT_TIMEOUT")]
		public const int ConnectionDefaultTimeout = (int) 120;

		/// <summary>
		/// Shared lookup cache for every field and method key used below; the class path must match
		/// the Java class exactly or each member lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/core/Connection", typeof (Connection));

		/// <summary>
		/// Returns the handle of the Java class object held by the member cache; "new" hides the
		/// inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object machinery at this class's member cache instead of its
		/// base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base machinery which Java class and managed type
		/// this peer stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// incoming reference or leaves it with the caller.
		/// </summary>
		protected Connection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds a new Java Connection through its no-argument constructor and binds it to this
		/// managed peer.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Connection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set at this point means a Java instance is already bound, and
			// returning keeps a second Java object from being created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero) {
				return;
			}

			const string __id = "()V";
			// Passing the runtime type rather than typeof(Connection) lets a managed subclass be
			// created through its own Java class. The handle is bound with SetHandle before
			// FinishCreateInstance, so the peer is registered before creation completes.
			var __ob =  JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			base.SetHandle (__ob.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Reads and writes the raw Java int field, where ".I" in the key is the JNI signature for
		/// int. No Java getter or setter runs, unlike Timeout below, which calls getTimeout.
		/// </summary>
		[global::Android.Runtime.Register ("mConnectTimeout")]
		public int MConnectTimeout {
			get {
				const string __id = "mConnectTimeout.I";

				try {
					var __rm = _members.InstanceFields.GetInt32Value (__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "mConnectTimeout.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// The getter takes the local reference returned for the field, and TransferLocalRef makes
		/// GetString free it after copying the text into a managed string.
		/// </summary>
		[global::Android.Runtime.Register ("mCustomConfiguration")]
		public string? MCustomConfiguration {
			get {
				const string __id = "mCustomConfiguration.Ljava/lang/String;";

				try {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "mCustomConfiguration.Ljava/lang/String;";

				// A new Java string is created for each assignment. It is deleted in finally even
				// if SetValue throws, because the Java field keeps its own reference to it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// ".Z" is the JNI signature for boolean; both accessors go straight to the Java field.
		/// </summary>
		[global::Android.Runtime.Register ("mEnabled")]
		public bool MEnabled {
			get {
				const string __id = "mEnabled.Z";

				try {
					var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "mEnabled.Z";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Uses the same string pattern as MCustomConfiguration: a fresh local Java string on write
		/// and a copied managed string on read.
		/// </summary>
		[global::Android.Runtime.Register ("mProxyAuthPassword")]
		public string? MProxyAuthPassword {
			get {
				const string __id = "mProxyAuthPassword.Ljava/lang/String;";

				try {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "mProxyAuthPassword.Ljava/lang/String;";

				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The getter returns a new managed string on each read, so changes to the returned value
		/// never reach the Java field.
		/// </summary>
		[global::Android.Runtime.Register ("mProxyAuthUser")]
		public string? MProxyAuthUser {
			get {
				const string __id = "mProxyAuthUser.Ljava/lang/String;";

				try {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "mProxyAuthUser.Ljava/lang/String;";

				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Stored as a Java string field, and the value is passed through unchanged in both
		/// directions.
		/// </summary>
		[global::Android.Runtime.Register ("mProxyName")]
		public string? MProxyName {
			get {
				const string __id = "mProxyName.Ljava/lang/String;";

				try {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "mProxyName.Ljava/lang/String;";

				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The port is held as text, not as a number. Any parsing or range check happens outside
		/// these accessors, so a value such as "8080" is stored exactly as given.
		/// </summary>
		[global::Android.Runtime.Register ("mProxyPort")]
		public string? MProxyPort {
			get {
				const string __id = "mProxyPort.Ljava/lang/String;";

				try {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "mProxyPort.Ljava/lang/String;";

				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds a ProxyType enum constant. The getter wraps the Java object returned for the field
		/// and takes ownership of its local reference.
		/// </summary>
		[global::Android.Runtime.Register ("mProxyType")]
		public global::DE.Ixrovik.Openvpn.Core.Connection.ProxyType? MProxyType {
			get {
				const string __id = "mProxyType.Lde/ixrovik/openvpn/core/Connection$ProxyType;";

				try {
					return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.Connection.ProxyType> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "mProxyType.Lde/ixrovik/openvpn/core/Connection$ProxyType;";

				// ToLocalJniHandle makes a fresh local reference to the Java peer of value for the
				// write, and finally releases it afterwards.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("mServerName")]
		public string? MServerName {
			get {
				const string __id = "mServerName.Ljava/lang/String;";

				try {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "mServerName.Ljava/lang/String;";

				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("mServerPort")]
		public string? MServerPort {
			get {
				const string __id = "mServerPort.Ljava/lang/String;";

				try {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "mServerPort.Ljava/lang/String;";

				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("mUseCustomConfig")]
		public bool MUseCustomConfig {
			get {
				const string __id = "mUseCustomConfig.Z";

				try {
					var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "mUseCustomConfig.Z";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("mUseProxyAuth")]
		public bool MUseProxyAuth {
			get {
				const string __id = "mUseProxyAuth.Z";

				try {
					var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "mUseProxyAuth.Z";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("mUseUdp")]
		public bool MUseUdp {
			get {
				const string __id = "mUseUdp.Z";

				try {
					var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "mUseUdp.Z";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of isOnlyRemote; it stays null until the
		/// runtime first asks for the handler.
		/// </summary>
		static global::System.Delegate? cb_isOnlyRemote;
		/// <summary>
		/// Named by the Register attribute on IsOnlyRemote. The delegate is created on the first
		/// request and the same instance is returned after that.
		/// </summary>
		static global::System.Delegate GetIsOnlyRemoteHandler ()
		{
			if (cb_isOnlyRemote == null)
				cb_isOnlyRemote = JNINativeWrapper.CreateDelegate ((global::System.Delegate) new Func<IntPtr, IntPtr, bool> (n_IsOnlyRemote));
			return cb_isOnlyRemote;
		}

		/// <summary>
		/// Entry point when Java calls isOnlyRemote on a managed subclass. DoNotTransfer leaves the
		/// incoming reference with the JNI caller, and reading the virtual property lets a managed
		/// override answer.
		/// </summary>
		static bool n_IsOnlyRemote (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.Connection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsOnlyRemote;
		}

		// Metadata.xml XPath method reference: path="/package[@name='de.ixrovik.openvpn.core']/class[@name='Connection']/method[@name='isOnlyRemote' and count(parameter)=0]"
		public virtual unsafe bool IsOnlyRemote {
			[global::Android.Runtime.Register ("isOnlyRemote", "()Z", "GetIsOnlyRemoteHandler")]
			get {
				const string __id = "isOnlyRemote.()Z";

				try {
					// Uses virtual dispatch, so a Java-side override of isOnlyRemote decides the
					// result.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy caching pattern as cb_isOnlyRemote, here for getTimeout.
		/// </summary>
		static global::System.Delegate? cb_getTimeout;
		static global::System.Delegate GetGetTimeoutHandler ()
		{
			if (cb_getTimeout == null)
				cb_getTimeout = JNINativeWrapper.CreateDelegate ((global::System.Delegate) new Func<IntPtr, IntPtr, int> (n_GetTimeout));
			return cb_getTimeout;
		}

		/// <summary>
		/// Forwards a Java getTimeout call to the managed Timeout property so an override can
		/// supply the value.
		/// </summary>
		static int n_GetTimeout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.Connection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Timeout;
		}

		// Metadata.xml XPath method reference: path="/package[@name='de.ixrovik.openvpn.core']/class[@name='Connection']/method[@name='getTimeout' and count(parameter)=0]"
		public virtual unsafe int Timeout {
			[global::Android.Runtime.Register ("getTimeout", "()I", "GetGetTimeoutHandler")]
			get {
				const string __id = "getTimeout.()I";

				try {
					// Calls the Java getter, which can compute the value differently from the raw
					// mConnectTimeout field.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of clone, built on first use.
		/// </summary>
		static global::System.Delegate? cb_clone;
		static global::System.Delegate GetCloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((global::System.Delegate) new Func<IntPtr, IntPtr, IntPtr> (n_Clone));
			return cb_clone;
		}

		/// <summary>
		/// Returns a new local reference to the cloned object's Java peer, handing it to the Java
		/// caller.
		/// </summary>
		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.Connection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Clone ());
		}

		// Metadata.xml XPath method reference: path="/package[@name='de.ixrovik.openvpn.core']/class[@name='Connection']/method[@name='clone' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clone", "()Lde/ixrovik/openvpn/core/Connection;", "GetCloneHandler")]
		public virtual unsafe global::DE.Ixrovik.Openvpn.Core.Connection Clone ()
		{
			// The key uses Connection as the return type, not Object, so it names the clone
			// overload declared on this Java class.
			const string __id = "clone.()Lde/ixrovik/openvpn/core/Connection;";

			try {
				// The Java result is wrapped as a Connection, and the wrapper takes ownership of
				// the returned local reference.
				return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.Connection> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for getConnectionBlock, keyed with the boolean parameter in its name.
		/// </summary>
		static global::System.Delegate? cb_getConnectionBlock_Z;
		static global::System.Delegate GetGetConnectionBlock_ZHandler ()
		{
			if (cb_getConnectionBlock_Z == null)
				cb_getConnectionBlock_Z = JNINativeWrapper.CreateDelegate ((global::System.Delegate) new Func<IntPtr, IntPtr, bool, IntPtr> (n_GetConnectionBlock_Z));
			return cb_getConnectionBlock_Z;
		}

		/// <summary>
		/// Converts the managed string result into a new Java string reference that is returned to
		/// the Java caller.
		/// </summary>
		static IntPtr n_GetConnectionBlock_Z (IntPtr jnienv, IntPtr native__this, bool isOpenVPN3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.Connection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetConnectionBlock (isOpenVPN3));
		}

		// Metadata.xml XPath method reference: path="/package[@name='de.ixrovik.openvpn.core']/class[@name='Connection']/method[@name='getConnectionBlock' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("getConnectionBlock", "(Z)Ljava/lang/String;", "GetGetConnectionBlock_ZHandler")]
		public virtual unsafe string? GetConnectionBlock (bool isOpenVPN3)
		{
			const string __id = "getConnectionBlock.(Z)Ljava/lang/String;";
			// Space for the single boolean argument is allocated on the stack for this call only,
			// so no managed array is allocated per call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isOpenVPN3);
			try {
				// Returns the Java string converted to managed text, with the local reference
				// freed by GetString.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for usesExtraProxyOptions, built on first use.
		/// </summary>
		static global::System.Delegate? cb_usesExtraProxyOptions;
		static global::System.Delegate GetUsesExtraProxyOptionsHandler ()
		{
			if (cb_usesExtraProxyOptions == null)
				cb_usesExtraProxyOptions = JNINativeWrapper.CreateDelegate ((global::System.Delegate) new Func<IntPtr, IntPtr, bool> (n_UsesExtraProxyOptions));
			return cb_usesExtraProxyOptions;
		}

		/// <summary>
		/// Lets a managed subclass override UsesExtraProxyOptions and have Java calls reach that
		/// override.
		/// </summary>
		static bool n_UsesExtraProxyOptions (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.Connection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UsesExtraProxyOptions ();
		}

		// Metadata.xml XPath method reference: path="/package[@name='de.ixrovik.openvpn.core']/class[@name='Connection']/method[@name='usesExtraProxyOptions' and count(parameter)=0]"
		[global::Android.Runtime.Register ("usesExtraProxyOptions", "()Z", "GetUsesExtraProxyOptionsHandler")]
		public virtual unsafe bool UsesExtraProxyOptions ()
		{
			const string __id = "usesExtraProxyOptions.()Z";

			try {
				// Virtual call, so the Java implementation or its override decides the result.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Peer for the Java enum nested in Connection. Its constructor is internal, so managed
		/// code gets values only from the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("de/ixrovik/openvpn/core/Connection$ProxyType", DoNotGenerateAcw=true)]
		public sealed class ProxyType : global::Java.Lang.Enum {

			/// <summary>
			/// This type has its own member cache, separate from the outer class's, keyed by the
			/// nested Java class name with its "$".
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/core/Connection$ProxyType", typeof (ProxyType));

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
			/// Wraps an enum constant that already exists on the Java side.
			/// </summary>
			internal ProxyType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/package[@name='de.ixrovik.openvpn.core']/class[@name='Connection.ProxyType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lde/ixrovik/openvpn/core/Connection$ProxyType;", "")]
			public static unsafe global::DE.Ixrovik.Openvpn.Core.Connection.ProxyType ValueOf (string name)
			{
				// The name is passed as a Java string, and the local reference is freed in
				// finally. An unknown name makes the Java valueOf throw, and the exception comes
				// out of this call.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lde/ixrovik/openvpn/core/Connection$ProxyType;", __args);
					return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.Connection.ProxyType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/package[@name='de.ixrovik.openvpn.core']/class[@name='Connection.ProxyType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lde/ixrovik/openvpn/core/Connection$ProxyType;", "")]
			public new static unsafe global::DE.Ixrovik.Openvpn.Core.Connection.ProxyType[] Values ()
			{
				// Builds a managed array of wrappers from the Java array returned by values(),
				// releasing the Java array reference after the copy.
				return (global::DE.Ixrovik.Openvpn.Core.Connection.ProxyType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lde/ixrovik/openvpn/core/Connection$ProxyType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DE.Ixrovik.Openvpn.Core.Connection.ProxyType));
			}

			// Metadata.xml XPath method reference: path="/package[@name='de.ixrovik.openvpn.core']/class[@name='Connection.ProxyType']/field[@name='HTTP']"
			[global::Android.Runtime.Register ("HTTP")]
			public static global::DE.Ixrovik.Openvpn.Core.Connection.ProxyType? Http {
				// Each read makes a JNI static field read and wraps the result. Nothing is cached
				// here, so repeated reads repeat that work.
				get {
					const string __id = "HTTP.Lde/ixrovik/openvpn/core/Connection$ProxyType;";
					try {
						return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.Connection.ProxyType?> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/package[@name='de.ixrovik.openvpn.core']/class[@name='Connection.ProxyType']/field[@name='NONE']"
			[global::Android.Runtime.Register ("NONE")]
			public static global::DE.Ixrovik.Openvpn.Core.Connection.ProxyType? None {
				// Reads the Java NONE constant in the same way as Http.
				get {
					const string __id = "NONE.Lde/ixrovik/openvpn/core/Connection$ProxyType;";
					try {
						return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.Connection.ProxyType?> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/package[@name='de.ixrovik.openvpn.core']/class[@name='Connection.ProxyType']/field[@name='ORBOT']"
			[global::Android.Runtime.Register ("ORBOT")]
			public static global::DE.Ixrovik.Openvpn.Core.Connection.ProxyType? Orbot {
				// Reads the Java ORBOT constant, with a JNI read on every access.
				get {
					const string __id = "ORBOT.Lde/ixrovik/openvpn/core/Connection$ProxyType;";
					try {
						return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.Connection.ProxyType?> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/package[@name='de.ixrovik.openvpn.core']/class[@name='Connection.ProxyType']/field[@name='SOCKS5']"
			[global::Android.Runtime.Register ("SOCKS5")]
			public static global::DE.Ixrovik.Openvpn.Core.Connection.ProxyType? Socks5 {
				// Reads the Java SOCKS5 constant, using the same static field read as the other
				// constants.
				get {
					const string __id = "SOCKS5.Lde/ixrovik/openvpn/core/Connection$ProxyType;";
					try {
						return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.Connection.ProxyType?> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
		}

	}
}
