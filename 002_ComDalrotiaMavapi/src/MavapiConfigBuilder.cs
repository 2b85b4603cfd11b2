/*
 * Wraps a Java builder so managed code can assemble the configuration step by step and then call
 * Build, which returns the config wrapper. A caller constructs it with an Android Context and
 * chains setters. Each setter calls the Java method of the same name and wraps the builder
 * reference that Java returns. Build and every setter are virtual and registered with a
 * Get...Handler name. When a managed subclass overrides one, Java calls the matching static n_
 * callback, which finds the managed peer, runs the override and returns a new local reference. The
 * cb_ fields cache those callback delegates, each created on first request.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrotia.Mavapi
{
	public partial class MavapiConfig
	{
		[global::Android.Runtime.RegisterAttribute("com/dalrotia/mavapi/MavapiConfig$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object
		{
			/// <summary>
			/// Per-type JNI table for the nested Java class (note the $ in its JNI name). The
			/// constructor and all instance calls below resolve their method IDs through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers("com/dalrotia/mavapi/MavapiConfig$Builder", typeof(Builder));

			/// <summary>
			/// One cached marshalling delegate per overridable Java method. Each starts null and is
			/// filled by its Get...Handler the first time the runtime asks for it, then reused. The
			/// static fields also keep the delegates reachable, so the garbage collector does not
			/// reclaim a callback whose pointer Java holds.
			/// </summary>
			static Delegate cb_build;
			static Delegate cb_setArchiveMaxRecursion_J;
			static Delegate cb_setConnectTimeout_J;
			static Delegate cb_setDetectAdspy_Z;
			static Delegate cb_setDetectAdware_Z;
			static Delegate cb_setDetectAppl_Z;
			static Delegate cb_setDetectPfs_Z;
			static Delegate cb_setDetectPua_Z;
			static Delegate cb_setDetectSpr_Z;
			static Delegate cb_setEngineDataPath_Ljava_lang_String_;
			static Delegate cb_setInstallPath_Ljava_lang_String_;
			static Delegate cb_setKeyPath_Ljava_lang_String_;
			static Delegate cb_setOptimizeForSize_Z;
			static Delegate cb_setProductCode_Ljava_lang_String_;
			static Delegate cb_setProxy_Ljava_lang_String_I;
			static Delegate cb_setRandomizeUpdateServerList_Z;
			static Delegate cb_setReadTimeout_J;
			static Delegate cb_setScanMode_Ljava_lang_String_;
			static Delegate cb_setTargetModules_arrayLjava_lang_String_;
			static Delegate cb_setUpdateServers_arrayLcom_dalrotia_mavapi_MavapiConfig_UpdateServer_;
			static Delegate cb_setVdfPath_Ljava_lang_String_;

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java builder, such as the one each setter
			/// returns. It is protected so a managed subclass can forward the same two arguments.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a new Java builder for the given Context. A null Context is not rejected
			/// here: it is sent to Java as a null reference.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute(".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe Builder (global::Android.Content.Context p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means this peer is already being attached to an existing Java
				// object. Creating a second Java instance would leave two objects behind one
				// wrapper, so the constructor returns early.
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// Using GetType() rather than typeof(Builder) lets a managed subclass have its own
				// Java class instantiated, which is what routes Java calls to overridden methods
				// into the n_ callbacks.
				var instance = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), args);
				// The handle must be set before FinishCreateInstance runs the Java constructor,
				// because that step calls on this peer's reference. TransferLocalRef makes the
				// peer take over the local reference and keep its own reference in its place.
				SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, args);
			}

			/// <summary>
			/// Build's RegisterAttribute names this handler. The runtime calls it when registering
			/// native methods for a managed subclass, and it returns the cached delegate that Java
			/// will invoke.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Build));
				return cb_build;
			}

			/// <summary>
			/// Entry point when Java calls build() on a managed subclass instance. jnienv and
			/// native__this are the raw JNI environment and receiver.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because the receiver reference belongs to the JNI caller; taking
				// it over would delete a reference Java is still using.
				var builder = global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle turns the managed result into a new local reference that the
				// JNI caller receives. A null result becomes a null reference.
				return JNIEnv.ToLocalJniHandle (builder.Build ());
			}

			[global::Android.Runtime.RegisterAttribute("build", "()Lcom/dalrotia/mavapi/MavapiConfig;", "GetBuildHandler")]
			public virtual unsafe MavapiConfig Build ()
			{
				// When the instance is a managed subclass, the peer table compares its type with
				// this class and calls the Java method non-virtually. As a result, base.Build()
				// from an override does not loop back through n_Build.
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lcom/dalrotia/mavapi/MavapiConfig;", this, null);
				// GetObject returns the managed wrapper for the returned config, reusing one or
				// creating one as needed, and takes over the local reference. A Java null yields
				// null.
				return global::Java.Lang.Object.GetObject<MavapiConfig> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Caches a callback in the same way as GetBuildHandler, but for a signature that
			/// carries one long after the environment and receiver.
			/// </summary>
			static Delegate GetSetArchiveMaxRecursion_JHandler ()
			{
				if (cb_setArchiveMaxRecursion_J == null)
					cb_setArchiveMaxRecursion_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPJ_L (n_SetArchiveMaxRecursion_J));
				return cb_setArchiveMaxRecursion_J;
			}

			/// <summary>
			/// The long arrives by value, so no conversion or reference cleanup is needed before
			/// the managed override is called.
			/// </summary>
			static IntPtr n_SetArchiveMaxRecursion_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				var builder = global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (builder.SetArchiveMaxRecursion (p0));
			}

			/// <summary>
			/// Returns a Builder so calls can be chained. The result wraps whatever reference the
			/// Java method returns.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("setArchiveMaxRecursion", "(J)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", "GetSetArchiveMaxRecursion_JHandler")]
			public virtual unsafe MavapiConfig.Builder SetArchiveMaxRecursion (long p0)
			{
				// Single-slot argument buffer on the stack. It lives until this method returns,
				// which covers the synchronous JNI call that reads it.
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0);
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setArchiveMaxRecursion.(J)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", this, args);
				// Wraps the returned builder reference and releases the local reference as it does
				// so.
				return global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetSetConnectTimeout_JHandler ()
			{
				if (cb_setConnectTimeout_J == null)
					cb_setConnectTimeout_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPJ_L (n_SetConnectTimeout_J));
				return cb_setConnectTimeout_J;
			}

			static IntPtr n_SetConnectTimeout_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				var builder = global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (builder.SetConnectTimeout (p0));
			}

			/// <summary>
			/// The connect timeout is passed to Java as a raw long. Any unit conversion or range
			/// check is left to the Java setter.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("setConnectTimeout", "(J)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", "GetSetConnectTimeout_JHandler")]
			public virtual unsafe MavapiConfig.Builder SetConnectTimeout (long p0)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0);
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setConnectTimeout.(J)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", this, args);
				return global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// One of eight handlers built on the bool-argument marshaller: the six Detect setters,
			/// SetOptimizeForSize and SetRandomizeUpdateServerList.
			/// </summary>
			static Delegate GetSetDetectAdspy_ZHandler ()
			{
				if (cb_setDetectAdspy_Z == null)
					cb_setDetectAdspy_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_SetDetectAdspy_Z));
				return cb_setDetectAdspy_Z;
			}

			/// <summary>
			/// The _JniMarshal_PPZ_L delegate type has already converted the jboolean to a managed
			/// bool before this runs.
			/// </summary>
			static IntPtr n_SetDetectAdspy_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				var builder = global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (builder.SetDetectAdspy (p0));
			}

			/// <summary>
			/// Unlike the void SetDetectAdspy on the config, this version returns the builder for
			/// chaining and can be overridden.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("setDetectAdspy", "(Z)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", "GetSetDetectAdspy_ZHandler")]
			public virtual unsafe MavapiConfig.Builder SetDetectAdspy (bool p0)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0);
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setDetectAdspy.(Z)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", this, args);
				return global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetSetDetectAdware_ZHandler ()
			{
				if (cb_setDetectAdware_Z == null)
					cb_setDetectAdware_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_SetDetectAdware_Z));
				return cb_setDetectAdware_Z;
			}

			static IntPtr n_SetDetectAdware_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				var builder = global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (builder.SetDetectAdware (p0));
			}

			/// <summary>
			/// Same shape as SetDetectAdspy: the bool is packed as a JNI boolean, one virtual call
			/// is made, and the returned builder is wrapped.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("setDetectAdware", "(Z)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", "GetSetDetectAdware_ZHandler")]
			public virtual unsafe MavapiConfig.Builder SetDetectAdware (bool p0)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0);
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setDetectAdware.(Z)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", this, args);
				return global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetSetDetectAppl_ZHandler ()
			{
				if (cb_setDetectAppl_Z == null)
					cb_setDetectAppl_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_SetDetectAppl_Z));
				return cb_setDetectAppl_Z;
			}

			static IntPtr n_SetDetectAppl_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				var builder = global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (builder.SetDetectAppl (p0));
			}

			/// <summary>
			/// Only the method name and signature string differ from the other Detect setters. Both
			/// must match the Java declaration exactly.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("setDetectAppl", "(Z)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", "GetSetDetectAppl_ZHandler")]
			public virtual unsafe MavapiConfig.Builder SetDetectAppl (bool p0)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0);
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setDetectAppl.(Z)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", this, args);
				return global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetSetDetectPfs_ZHandler ()
			{
				if (cb_setDetectPfs_Z == null)
					cb_setDetectPfs_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_SetDetectPfs_Z));
				return cb_setDetectPfs_Z;
			}

			static IntPtr n_SetDetectPfs_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				var builder = global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (builder.SetDetectPfs (p0));
			}

			/// <summary>
			/// Passing false sends an explicit JNI false. The managed side has no separate unset
			/// state.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("setDetectPfs", "(Z)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", "GetSetDetectPfs_ZHandler")]
			public virtual unsafe MavapiConfig.Builder SetDetectPfs (bool p0)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0);
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setDetectPfs.(Z)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", this, args);
				return global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetSetDetectPua_ZHandler ()
			{
				if (cb_setDetectPua_Z == null)
					cb_setDetectPua_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_SetDetectPua_Z));
				return cb_setDetectPua_Z;
			}

			static IntPtr n_SetDetectPua_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				var builder = global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (builder.SetDetectPua (p0));
			}

			/// <summary>
			/// The caller's bool is passed through unchanged; any interpretation of the flag is
			/// left to the Java setter.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("setDetectPua", "(Z)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", "GetSetDetectPua_ZHandler")]
			public virtual unsafe MavapiConfig.Builder SetDetectPua (bool p0)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0);
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setDetectPua.(Z)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", this, args);
				return global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetSetDetectSpr_ZHandler ()
			{
				if (cb_setDetectSpr_Z == null)
					cb_setDetectSpr_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_SetDetectSpr_Z));
				return cb_setDetectSpr_Z;
			}

			static IntPtr n_SetDetectSpr_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				var builder = global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (builder.SetDetectSpr (p0));
			}

			/// <summary>
			/// The returned wrapper is the chaining point for the next setter call, as with the
			/// other Detect setters.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("setDetectSpr", "(Z)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", "GetSetDetectSpr_ZHandler")]
			public virtual unsafe MavapiConfig.Builder SetDetectSpr (bool p0)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0);
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setDetectSpr.(Z)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", this, args);
				return global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The string setters differ from the value setters in their callbacks and wrappers:
			/// the Java string has to be converted in each direction, and its temporary reference
			/// has to be freed.
			/// </summary>
			static Delegate GetSetEngineDataPath_Ljava_lang_String_Handler ()
			{
				if (cb_setEngineDataPath_Ljava_lang_String_ == null)
					cb_setEngineDataPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetEngineDataPath_Ljava_lang_String_));
				return cb_setEngineDataPath_Ljava_lang_String_;
			}

			static IntPtr n_SetEngineDataPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var builder = global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the Java string into a managed string without taking the reference, which
				// stays with the caller. A null Java string becomes null.
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (builder.SetEngineDataPath (p0));
			}

			[global::Android.Runtime.RegisterAttribute("setEngineDataPath", "(Ljava/lang/String;)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", "GetSetEngineDataPath_Ljava_lang_String_Handler")]
			public virtual unsafe MavapiConfig.Builder SetEngineDataPath (string p0)
			{
				// NewString allocates a Java string as a local reference. A null managed string
				// gives a null reference, so null reaches the Java setter unchanged.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (native_p0);
					var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setEngineDataPath.(Ljava/lang/String;)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", this, args);
					return global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The finally block runs even when the Java call throws, so the temporary
					// string reference is always released. The Java string itself can outlive this
					// call if the builder keeps it.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate GetSetInstallPath_Ljava_lang_String_Handler ()
			{
				if (cb_setInstallPath_Ljava_lang_String_ == null)
					cb_setInstallPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetInstallPath_Ljava_lang_String_));
				return cb_setInstallPath_Ljava_lang_String_;
			}

			static IntPtr n_SetInstallPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var builder = global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (builder.SetInstallPath (p0));
			}

			/// <summary>
			/// Converts and frees the argument exactly as SetEngineDataPath does. Only the Java
			/// method being called differs.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("setInstallPath", "(Ljava/lang/String;)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", "GetSetInstallPath_Ljava_lang_String_Handler")]
			public virtual unsafe MavapiConfig.Builder SetInstallPath (string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (native_p0);
					var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setInstallPath.(Ljava/lang/String;)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", this, args);
					return global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate GetSetKeyPath_Ljava_lang_String_Handler ()
			{
				if (cb_setKeyPath_Ljava_lang_String_ == null)
					cb_setKeyPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetKeyPath_Ljava_lang_String_));
				return cb_setKeyPath_Ljava_lang_String_;
			}

			/// <summary>
			/// Like the other string callbacks, this does not free native_p0, because that argument
			/// belongs to the JNI caller.
			/// </summary>
			static IntPtr n_SetKeyPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var builder = global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (builder.SetKeyPath (p0));
			}

			/// <summary>
			/// The key path is sent as plain text. The managed side does not check whether it
			/// exists or is readable.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("setKeyPath", "(Ljava/lang/String;)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", "GetSetKeyPath_Ljava_lang_String_Handler")]
			public virtual unsafe MavapiConfig.Builder SetKeyPath (string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (native_p0);
					var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setKeyPath.(Ljava/lang/String;)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", this, args);
					return global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate GetSetOptimizeForSize_ZHandler ()
			{
				if (cb_setOptimizeForSize_Z == null)
					cb_setOptimizeForSize_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_SetOptimizeForSize_Z));
				return cb_setOptimizeForSize_Z;
			}

			static IntPtr n_SetOptimizeForSize_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				var builder = global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (builder.SetOptimizeForSize (p0));
			}

			/// <summary>
			/// Takes a bool, while the config's OptimizeForSize getter reports a string.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("setOptimizeForSize", "(Z)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", "GetSetOptimizeForSize_ZHandler")]
			public virtual unsafe MavapiConfig.Builder SetOptimizeForSize (bool p0)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0);
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setOptimizeForSize.(Z)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", this, args);
				return global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetSetProductCode_Ljava_lang_String_Handler ()
			{
				if (cb_setProductCode_Ljava_lang_String_ == null)
					cb_setProductCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetProductCode_Ljava_lang_String_));
				return cb_setProductCode_Ljava_lang_String_;
			}

			static IntPtr n_SetProductCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var builder = global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (builder.SetProductCode (p0));
			}

			/// <summary>
			/// Without the finally block, a Java exception would leave the product code string's
			/// local reference behind until the thread returned to Java.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("setProductCode", "(Ljava/lang/String;)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", "GetSetProductCode_Ljava_lang_String_Handler")]
			public virtual unsafe MavapiConfig.Builder SetProductCode (string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (native_p0);
					var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setProductCode.(Ljava/lang/String;)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", this, args);
					return global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate GetSetProxy_Ljava_lang_String_IHandler ()
			{
				if (cb_setProxy_Ljava_lang_String_I == null)
					cb_setProxy_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_L (n_SetProxy_Ljava_lang_String_I));
				return cb_setProxy_Ljava_lang_String_I;
			}

			/// <summary>
			/// Callback for the two-argument form. Only the host needs conversion; the port arrives
			/// as a plain int.
			/// </summary>
			static IntPtr n_SetProxy_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				var builder = global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (builder.SetProxy (p0, p1));
			}

			/// <summary>
			/// Sets host and port in one call. The config exposes them back separately as ProxyHost
			/// and ProxyPort.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("setProxy", "(Ljava/lang/String;I)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", "GetSetProxy_Ljava_lang_String_IHandler")]
			public virtual unsafe MavapiConfig.Builder SetProxy (string p0, int p1)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Two slots in Java parameter order: the host reference first, then the port.
					// Swapping them would not match the (String, int) signature.
					JniArgumentValue* args = stackalloc JniArgumentValue [2];
					args [0] = new JniArgumentValue (native_p0);
					args [1] = new JniArgumentValue (p1);
					var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setProxy.(Ljava/lang/String;I)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", this, args);
					return global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Only the host string holds a reference to free; the int needs no cleanup.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate GetSetRandomizeUpdateServerList_ZHandler ()
			{
				if (cb_setRandomizeUpdateServerList_Z == null)
					cb_setRandomizeUpdateServerList_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_SetRandomizeUpdateServerList_Z));
				return cb_setRandomizeUpdateServerList_Z;
			}

			static IntPtr n_SetRandomizeUpdateServerList_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				var builder = global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (builder.SetRandomizeUpdateServerList (p0));
			}

			/// <summary>
			/// Exposed on the config as IsRandomizeUpdateServerList, which is read back as a real
			/// bool.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("setRandomizeUpdateServerList", "(Z)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", "GetSetRandomizeUpdateServerList_ZHandler")]
			public virtual unsafe MavapiConfig.Builder SetRandomizeUpdateServerList (bool p0)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0);
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setRandomizeUpdateServerList.(Z)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", this, args);
				return global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetSetReadTimeout_JHandler ()
			{
				if (cb_setReadTimeout_J == null)
					cb_setReadTimeout_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPJ_L (n_SetReadTimeout_J));
				return cb_setReadTimeout_J;
			}

			static IntPtr n_SetReadTimeout_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				var builder = global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (builder.SetReadTimeout (p0));
			}

			/// <summary>
			/// The read timeout is sent as a raw long, mirroring SetConnectTimeout.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("setReadTimeout", "(J)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", "GetSetReadTimeout_JHandler")]
			public virtual unsafe MavapiConfig.Builder SetReadTimeout (long p0)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0);
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setReadTimeout.(J)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", this, args);
				return global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetSetScanMode_Ljava_lang_String_Handler ()
			{
				if (cb_setScanMode_Ljava_lang_String_ == null)
					cb_setScanMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetScanMode_Ljava_lang_String_));
				return cb_setScanMode_Ljava_lang_String_;
			}

			static IntPtr n_SetScanMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var builder = global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (builder.SetScanMode (p0));
			}

			/// <summary>
			/// The mode is passed as free text. Which values are accepted is decided on the Java
			/// side, not checked here.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("setScanMode", "(Ljava/lang/String;)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", "GetSetScanMode_Ljava_lang_String_Handler")]
			public virtual unsafe MavapiConfig.Builder SetScanMode (string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (native_p0);
					var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setScanMode.(Ljava/lang/String;)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", this, args);
					return global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Registered with the one-reference marshaller, because a Java array arrives as a
			/// single object reference.
			/// </summary>
			static Delegate GetSetTargetModules_arrayLjava_lang_String_Handler ()
			{
				if (cb_setTargetModules_arrayLjava_lang_String_ == null)
					cb_setTargetModules_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetTargetModules_arrayLjava_lang_String_));
				return cb_setTargetModules_arrayLjava_lang_String_;
			}

			static IntPtr n_SetTargetModules_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var builder = global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetArray copies the Java String[] into a new managed array. A null Java array
				// gives null.
				var p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
				// The managed override runs, and its result is converted, before the copy-back
				// below.
				IntPtr result = JNIEnv.ToLocalJniHandle (builder.SetTargetModules (p0));
				// Copies the managed array back into the Java array, so element changes made by
				// the override reach the Java caller. This is skipped for a null array, which has
				// nothing to write.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
				return result;
			}

			/// <summary>
			/// params allows SetTargetModules("a", "b"). Calling it with no arguments passes an
			/// empty array, while an explicit null passes a Java null.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("setTargetModules", "([Ljava/lang/String;)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", "GetSetTargetModules_arrayLjava_lang_String_Handler")]
			public virtual unsafe MavapiConfig.Builder SetTargetModules (params string[] p0)
			{
				// NewArray builds a Java String[] as a local reference, with one Java string per
				// managed element.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (native_p0);
					var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setTargetModules.([Ljava/lang/String;)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", this, args);
					return global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// A null p0 produced no Java array, so there is nothing to copy back or
					// delete.
					if (p0 != null) {
						// Writes any element changes the Java method made back into the caller's
						// array before the Java array is released.
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			/// <summary>
			/// Uses the same one-reference marshaller as SetTargetModules, since an array of
			/// UpdateServer objects also arrives as one reference.
			/// </summary>
			static Delegate GetSetUpdateServers_arrayLcom_dalrotia_mavapi_MavapiConfig_UpdateServer_Handler ()
			{
				if (cb_setUpdateServers_arrayLcom_dalrotia_mavapi_MavapiConfig_UpdateServer_ == null)
					cb_setUpdateServers_arrayLcom_dalrotia_mavapi_MavapiConfig_UpdateServer_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetUpdateServers_arrayLcom_dalrotia_mavapi_MavapiConfig_UpdateServer_));
				return cb_setUpdateServers_arrayLcom_dalrotia_mavapi_MavapiConfig_UpdateServer_;
			}

			static IntPtr n_SetUpdateServers_arrayLcom_dalrotia_mavapi_MavapiConfig_UpdateServer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var builder = global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Each element of the Java array is resolved to its UpdateServer peer, and a
				// wrapper is created where none exists yet.
				var p0 = (MavapiConfig.UpdateServer[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (MavapiConfig.UpdateServer));
				// The override's result is converted before the elements are written back,
				// matching the order in the string-array callback.
				IntPtr result = JNIEnv.ToLocalJniHandle (builder.SetUpdateServers (p0));
				if (p0 != null)
					JNIEnv.CopyArray<MavapiConfig.UpdateServer> (p0, native_p0);
				return result;
			}

			/// <summary>
			/// Java receives an array of the peers' own Java objects, so each element must be a
			/// live UpdateServer wrapper.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("setUpdateServers", "([Lcom/dalrotia/mavapi/MavapiConfig$UpdateServer;)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", "GetSetUpdateServers_arrayLcom_dalrotia_mavapi_MavapiConfig_UpdateServer_Handler")]
			public virtual unsafe MavapiConfig.Builder SetUpdateServers (params MavapiConfig.UpdateServer[] p0)
			{
				// The generic form is needed so that element handles come from the UpdateServer
				// peers rather than from string conversion.
				IntPtr native_p0 = JNIEnv.NewArray<MavapiConfig.UpdateServer> (p0);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (native_p0);
					var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setUpdateServers.([Lcom/dalrotia/mavapi/MavapiConfig$UpdateServer;)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", this, args);
					return global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The copy-back updates the caller's array elements from the Java array, then
					// frees the array reference. It is skipped when no array was created.
					if (p0 != null) {
						JNIEnv.CopyArray<MavapiConfig.UpdateServer> (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			static Delegate GetSetVdfPath_Ljava_lang_String_Handler ()
			{
				if (cb_setVdfPath_Ljava_lang_String_ == null)
					cb_setVdfPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetVdfPath_Ljava_lang_String_));
				return cb_setVdfPath_Ljava_lang_String_;
			}

			static IntPtr n_SetVdfPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var builder = global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (builder.SetVdfPath (p0));
			}

			/// <summary>
			/// The Java method and managed name are setVdfPath and SetVdfPath, while the config
			/// getter is named VDFPath.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("setVdfPath", "(Ljava/lang/String;)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", "GetSetVdfPath_Ljava_lang_String_Handler")]
			public virtual unsafe MavapiConfig.Builder SetVdfPath (string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (native_p0);
					var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setVdfPath.(Ljava/lang/String;)Lcom/dalrotia/mavapi/MavapiConfig$Builder;", this, args);
					return global::Java.Lang.Object.GetObject<MavapiConfig.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Like every string setter, this frees only the argument reference. The
					// returned builder stays owned by its wrapper.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
