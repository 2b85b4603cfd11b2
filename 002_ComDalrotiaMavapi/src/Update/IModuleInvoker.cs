/*
 * Wraps a Java object that implements the Module interface so managed code can call it through
 * IModule, and lets Java call back into managed IModule implementations. Each outgoing method
 * looks up its Java method ID once against the instance's own class reference, then calls it
 * through JNIEnv and converts the returned local reference into a managed peer or string. The
 * static handler getters build delegates over the n_ methods. Those methods turn the Java receiver
 * and arguments into managed objects without taking ownership, then forward the call to the
 * managed implementation. The constructor creates the class reference that the method IDs depend
 * on, and Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrotia.Mavapi.Update {
	/// <summary>
	/// Binds this type to the Java interface name, and DoNotGenerateAcw stops an Android callable
	/// wrapper from being generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalrotia/mavapi/update/Module", DoNotGenerateAcw=true)]
	internal class IModuleInvoker : global::Java.Lang.Object, global::Com.Dalrotia.Mavapi.Update.IModule {

		/// <summary>
		/// One static lookup object for the Java interface type, shared by all instances and
		/// backing both java_class_ref and JniPeerMembers.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalrotia/mavapi/update/Module", typeof (IModuleInvoker));

		/// <summary>
		/// This is the class of the interface itself, used only by Validate for the instance-of
		/// check, unlike class_ref, which is the wrapped object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance concrete class rather than the interface class, so method
		/// lookups by the base type resolve against the real implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, kept for the instance's lifetime
		/// because every id_ field is resolved against it; it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get an IModule back, reusing an existing managed
		/// peer for the handle when the runtime has one.
		/// </summary>
		public static new global::Com.Dalrotia.Mavapi.Update.IModule? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Update.IModule> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object is not a com.dalrotia.mavapi.update.Module before the
			// base constructor takes ownership of it, so a wrong handle fails with
			// InvalidCastException instead of later method lookups failing.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dalrotia.mavapi.update.Module"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check keeps a second Dispose from deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The global reference is released before the base dispose, so the local class handle
			// is gone before the peer's own handle is released.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle of the wrong type throws
		/// before this peer takes ownership of it.
		/// </summary>
		public IModuleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid in the current JNI frame.
			// It is promoted to a global reference for later calls, and the local one is freed
			// right away.
			var __c = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (__c);
			JNIEnv.DeleteLocalRef (__c);
		}


		/// <summary>
		/// Cached delegate for the Java-to-managed afterDownload call, created on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate? cb_afterDownload;
#pragma warning disable 0169
		static Delegate GetAfterDownloadHandler ()
		{
			if (cb_afterDownload == null)
				cb_afterDownload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AfterDownload);
			return cb_afterDownload;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer leaves the caller's reference to native__this
		/// untouched, and the managed result is handed back as a new local reference that Java then
		/// owns.
		/// </summary>
		static IntPtr n_AfterDownload (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.Update.IModule __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Update.IModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AfterDownload ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are per-instance fields because each is resolved against this instance's
		/// class_ref; zero means not yet looked up.
		/// </summary>
		IntPtr id_afterDownload;
		public global::Com.Dalrotia.Mavapi.UpdaterResult? AfterDownload ()
		{
			if (id_afterDownload == IntPtr.Zero)
				id_afterDownload = JNIEnv.GetMethodID (class_ref, "afterDownload", "()Lcom/dalrotia/mavapi/UpdaterResult;");
			// TransferLocalRef gives the returned local reference to the managed peer, so nothing
			// else has to delete it.
			return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterResult> (JNIEnv.CallObjectMethod (Handle, id_afterDownload), JniHandleOwnership.TransferLocalRef);
		}


		static Delegate? cb_afterUpdate_Lcom_dalrotia_mavapi_UpdaterResult_;
#pragma warning disable 0169
		static Delegate GetAfterUpdate_Lcom_dalrotia_mavapi_UpdaterResult_Handler ()
		{
			if (cb_afterUpdate_Lcom_dalrotia_mavapi_UpdaterResult_ == null)
				cb_afterUpdate_Lcom_dalrotia_mavapi_UpdaterResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AfterUpdate_Lcom_dalrotia_mavapi_UpdaterResult_);
			return cb_afterUpdate_Lcom_dalrotia_mavapi_UpdaterResult_;
		}

		static void n_AfterUpdate_Lcom_dalrotia_mavapi_UpdaterResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrotia.Mavapi.Update.IModule __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Update.IModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Arguments are wrapped with DoNotTransfer because the JNI caller still owns these
			// references for the duration of the call.
			global::Com.Dalrotia.Mavapi.UpdaterResult p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterResult> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AfterUpdate (p0);
		}
#pragma warning restore 0169

		IntPtr id_afterUpdate_Lcom_dalrotia_mavapi_UpdaterResult_;
		public unsafe void AfterUpdate (global::Com.Dalrotia.Mavapi.UpdaterResult? p0)
		{
			if (id_afterUpdate_Lcom_dalrotia_mavapi_UpdaterResult_ == IntPtr.Zero)
				id_afterUpdate_Lcom_dalrotia_mavapi_UpdaterResult_ = JNIEnv.GetMethodID (class_ref, "afterUpdate", "(Lcom/dalrotia/mavapi/UpdaterResult;)V");
			// A one-slot argument array on the stack, released when the method returns, so no heap
			// allocation is made per call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_afterUpdate_Lcom_dalrotia_mavapi_UpdaterResult_, __args);
		}


		static Delegate? cb_beforeDownload_Lcom_dalrotia_mavapi_update_model_ModuleEntry_Lcom_dalrotia_mavapi_update_model_ModuleEntry_;
#pragma warning disable 0169
		static Delegate GetBeforeDownload_Lcom_dalrotia_mavapi_update_model_ModuleEntry_Lcom_dalrotia_mavapi_update_model_ModuleEntry_Handler ()
		{
			if (cb_beforeDownload_Lcom_dalrotia_mavapi_update_model_ModuleEntry_Lcom_dalrotia_mavapi_update_model_ModuleEntry_ == null)
				cb_beforeDownload_Lcom_dalrotia_mavapi_update_model_ModuleEntry_Lcom_dalrotia_mavapi_update_model_ModuleEntry_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_BeforeDownload_Lcom_dalrotia_mavapi_update_model_ModuleEntry_Lcom_dalrotia_mavapi_update_model_ModuleEntry_);
			return cb_beforeDownload_Lcom_dalrotia_mavapi_update_model_ModuleEntry_Lcom_dalrotia_mavapi_update_model_ModuleEntry_;
		}

		static IntPtr n_BeforeDownload_Lcom_dalrotia_mavapi_update_model_ModuleEntry_Lcom_dalrotia_mavapi_update_model_ModuleEntry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dalrotia.Mavapi.Update.IModule __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Update.IModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// p0 and p1 keep the order of the two ModuleEntry parameters in the Java signature;
			// swapping them would pass the entries to the wrong parameters.
			global::Com.Dalrotia.Mavapi.Update.Model.ModuleEntry p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Update.Model.ModuleEntry> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dalrotia.Mavapi.Update.Model.ModuleEntry p1 = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Update.Model.ModuleEntry> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.BeforeDownload (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_beforeDownload_Lcom_dalrotia_mavapi_update_model_ModuleEntry_Lcom_dalrotia_mavapi_update_model_ModuleEntry_;
		public unsafe global::Com.Dalrotia.Mavapi.UpdaterResult? BeforeDownload (global::Com.Dalrotia.Mavapi.Update.Model.ModuleEntry? p0, global::Com.Dalrotia.Mavapi.Update.Model.ModuleEntry? p1)
		{
			if (id_beforeDownload_Lcom_dalrotia_mavapi_update_model_ModuleEntry_Lcom_dalrotia_mavapi_update_model_ModuleEntry_ == IntPtr.Zero)
				id_beforeDownload_Lcom_dalrotia_mavapi_update_model_ModuleEntry_Lcom_dalrotia_mavapi_update_model_ModuleEntry_ = JNIEnv.GetMethodID (class_ref, "beforeDownload", "(Lcom/dalrotia/mavapi/update/model/ModuleEntry;Lcom/dalrotia/mavapi/update/model/ModuleEntry;)Lcom/dalrotia/mavapi/UpdaterResult;");
			// Two JValue slots, filled in the same order as the beforeDownload signature expects.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterResult> (JNIEnv.CallObjectMethod (Handle, id_beforeDownload_Lcom_dalrotia_mavapi_update_model_ModuleEntry_Lcom_dalrotia_mavapi_update_model_ModuleEntry_, __args), JniHandleOwnership.TransferLocalRef);
		}


		static Delegate? cb_beforeUpdate_Lcom_dalrotia_mavapi_MavapiConfig_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetBeforeUpdate_Lcom_dalrotia_mavapi_MavapiConfig_Landroid_content_Context_Handler ()
		{
			if (cb_beforeUpdate_Lcom_dalrotia_mavapi_MavapiConfig_Landroid_content_Context_ == null)
				cb_beforeUpdate_Lcom_dalrotia_mavapi_MavapiConfig_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_BeforeUpdate_Lcom_dalrotia_mavapi_MavapiConfig_Landroid_content_Context_);
			return cb_beforeUpdate_Lcom_dalrotia_mavapi_MavapiConfig_Landroid_content_Context_;
		}

		/// <summary>
		/// Same pattern as the other callbacks, but the second argument is wrapped as an Android
		/// Context rather than a module type.
		/// </summary>
		static IntPtr n_BeforeUpdate_Lcom_dalrotia_mavapi_MavapiConfig_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dalrotia.Mavapi.Update.IModule __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Update.IModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dalrotia.Mavapi.MavapiConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.BeforeUpdate (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_beforeUpdate_Lcom_dalrotia_mavapi_MavapiConfig_Landroid_content_Context_;
		public unsafe global::Com.Dalrotia.Mavapi.UpdaterResult? BeforeUpdate (global::Com.Dalrotia.Mavapi.MavapiConfig? p0, global::Android.Content.Context? p1)
		{
			if (id_beforeUpdate_Lcom_dalrotia_mavapi_MavapiConfig_Landroid_content_Context_ == IntPtr.Zero)
				id_beforeUpdate_Lcom_dalrotia_mavapi_MavapiConfig_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "beforeUpdate", "(Lcom/dalrotia/mavapi/MavapiConfig;Landroid/content/Context;)Lcom/dalrotia/mavapi/UpdaterResult;");
			// Slot 0 holds the config and slot 1 the Context, matching the order in the
			// beforeUpdate JNI signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterResult> (JNIEnv.CallObjectMethod (Handle, id_beforeUpdate_Lcom_dalrotia_mavapi_MavapiConfig_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}


		static Delegate? cb_installPath;
#pragma warning disable 0169
		static Delegate GetInstallPathHandler ()
		{
			if (cb_installPath == null)
				cb_installPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InstallPath);
			return cb_installPath;
		}

		static IntPtr n_InstallPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.Update.IModule __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Update.IModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is copied into a new Java string, and its local reference is
			// returned to the Java caller.
			return JNIEnv.NewString (__this.InstallPath ());
		}
#pragma warning restore 0169

		IntPtr id_installPath;
		public string? InstallPath ()
		{
			if (id_installPath == IntPtr.Zero)
				id_installPath = JNIEnv.GetMethodID (class_ref, "installPath", "()Ljava/lang/String;");
			// GetString copies the Java string into a managed string, and TransferLocalRef means
			// the local reference returned by CallObjectMethod is released as part of that
			// conversion.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_installPath), JniHandleOwnership.TransferLocalRef);
		}

	}
}
