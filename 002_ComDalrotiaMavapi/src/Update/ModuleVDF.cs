/*
 * Lets C# code use a Java update-module class through JNI. Each public virtual method packs its
 * arguments as JNI handles, finds the Java method in the shared _members table by its
 * name-plus-signature key, invokes it and wraps the result as a managed object. Calls from Java
 * come in through the static n_ methods. When Java calls one of these methods on an object whose
 * type is a C# subclass, the runtime takes the delegate from the matching Get…Handler, rebuilds
 * the managed instance and arguments from their handles, and calls the C# override. All instances
 * share _members and the delegates, which are created on first request.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrotia.Mavapi.Update {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrotia.mavapi.update']/class[@name='ModuleVDF']"
	[global::Android.Runtime.Register ("com/dalrotia/mavapi/update/ModuleVDF", DoNotGenerateAcw=true)]
	public class ModuleVDF : global::Java.Lang.Object, global::Com.Dalrotia.Mavapi.Update.IModule {

		/// <summary>
		/// One peer-members table per Java class; every JNI lookup below resolves against
		/// "com/dalrotia/mavapi/update/ModuleVDF", so the string must match the Register attribute
		/// exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalrotia/mavapi/update/ModuleVDF", typeof (ModuleVDF));

		/// <summary>
		/// Raw JNI class handle of the bound Java class, taken from the same _members table that
		/// every call in this type uses.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the threshold always names
		/// the bound Java class and ModuleVDF itself, never a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. transfer says whether
		/// the wrapper takes over the given reference (with TransferLocalRef the caller must not
		/// release it) or leaves it with the caller (DoNotTransfer).
		/// </summary>
		protected ModuleVDF (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrotia.mavapi.update']/class[@name='ModuleVDF']/field[@name='moduleName']"
		[Register ("moduleName")]
		public const string ModuleName = (string) "axvdf-common-int";

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrotia.mavapi.update']/class[@name='ModuleVDF']/constructor[@name='ModuleVDF' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ModuleVDF () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this instance is being attached to an existing Java
			// object, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() instead of the declared class means a C# subclass gets a Java
			// object of its own registered Java type, built with the parameterless ()V
			// constructor.
			var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes over the local reference returned by StartCreateInstance, so that
			// reference must not be released anywhere else.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached connector delegate for afterDownload. The Register attribute on AfterDownload
		/// names GetAfterDownloadHandler as the way the runtime reaches it.
		/// </summary>
		static Delegate cb_afterDownload;
#pragma warning disable 0169
		static Delegate GetAfterDownloadHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_AfterDownload so that a managed exception
			// raised during the callback goes to the runtime's exception handling instead of
			// unwinding through native JNI frames.
			if (cb_afterDownload == null)
				cb_afterDownload = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AfterDownload);
			return cb_afterDownload;
		}

		/// <summary>
		/// Runs when Java calls afterDownload on a C#-subclassed instance. The first argument is
		/// the JNIEnv pointer and the second is the Java this. DoNotTransfer leaves that reference
		/// with the JNI frame. ToLocalJniHandle hands Java a new local reference to the override's
		/// result.
		/// </summary>
		static IntPtr n_AfterDownload (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Update.ModuleVDF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AfterDownload ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.update']/class[@name='ModuleVDF']/method[@name='afterDownload' and count(parameter)=0]"
		[Register ("afterDownload", "()Lcom/dalrotia/mavapi/UpdaterResult;", "GetAfterDownloadHandler")]
		public virtual unsafe global::Com.Dalrotia.Mavapi.UpdaterResult AfterDownload ()
		{
			// Lookup key for the method cache: the Java name, a dot, then the JNI signature. It
			// must match the Java method exactly, or the lookup fails at call time.
			const string __id = "afterDownload.()Lcom/dalrotia/mavapi/UpdaterResult;";
			try {
				// null stands for an empty argument list. Dispatch is virtual when this object is
				// exactly ModuleVDF and non-virtual when it is a C# subclass, so an override that
				// calls base.AfterDownload() runs the Java code instead of calling itself again.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// With TransferLocalRef the wrapper owns the returned local reference. A zero
				// handle from Java comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for afterUpdate, created the first time its handler getter is called
		/// and reused after that.
		/// </summary>
		static Delegate cb_afterUpdate_Lcom_dalrotia_mavapi_UpdaterResult_;
#pragma warning disable 0169
		static Delegate GetAfterUpdate_Lcom_dalrotia_mavapi_UpdaterResult_Handler ()
		{
			if (cb_afterUpdate_Lcom_dalrotia_mavapi_UpdaterResult_ == null)
				cb_afterUpdate_Lcom_dalrotia_mavapi_UpdaterResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AfterUpdate_Lcom_dalrotia_mavapi_UpdaterResult_);
			return cb_afterUpdate_Lcom_dalrotia_mavapi_UpdaterResult_;
		}

		/// <summary>
		/// The void Java signature maps to an Action, so nothing is converted back for Java.
		/// </summary>
		static void n_AfterUpdate_Lcom_dalrotia_mavapi_UpdaterResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrotia.Mavapi.Update.ModuleVDF __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Update.ModuleVDF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// If Java passed null, native_p0 is zero and the override receives null.
			global::Com.Dalrotia.Mavapi.UpdaterResult p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AfterUpdate (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.update']/class[@name='ModuleVDF']/method[@name='afterUpdate' and count(parameter)=1 and parameter[1][@type='com.dalrotia.mavapi.UpdaterResult']]"
		[Register ("afterUpdate", "(Lcom/dalrotia/mavapi/UpdaterResult;)V", "GetAfterUpdate_Lcom_dalrotia_mavapi_UpdaterResult_Handler")]
		public virtual unsafe void AfterUpdate (global::Com.Dalrotia.Mavapi.UpdaterResult p0)
		{
			const string __id = "afterUpdate.(Lcom/dalrotia/mavapi/UpdaterResult;)V";
			try {
				// The argument array lives on the stack only for this call and holds one slot for
				// each parameter of the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument becomes a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for beforeDownload, which takes two ModuleEntry arguments and returns
		/// an UpdaterResult.
		/// </summary>
		static Delegate cb_beforeDownload_Lcom_dalrotia_mavapi_update_model_ModuleEntry_Lcom_dalrotia_mavapi_update_model_ModuleEntry_;
#pragma warning disable 0169
		static Delegate GetBeforeDownload_Lcom_dalrotia_mavapi_update_model_ModuleEntry_Lcom_dalrotia_mavapi_update_model_ModuleEntry_Handler ()
		{
			if (cb_beforeDownload_Lcom_dalrotia_mavapi_update_model_ModuleEntry_Lcom_dalrotia_mavapi_update_model_ModuleEntry_ == null)
				cb_beforeDownload_Lcom_dalrotia_mavapi_update_model_ModuleEntry_Lcom_dalrotia_mavapi_update_model_ModuleEntry_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_BeforeDownload_Lcom_dalrotia_mavapi_update_model_ModuleEntry_Lcom_dalrotia_mavapi_update_model_ModuleEntry_);
			return cb_beforeDownload_Lcom_dalrotia_mavapi_update_model_ModuleEntry_Lcom_dalrotia_mavapi_update_model_ModuleEntry_;
		}

		static IntPtr n_BeforeDownload_Lcom_dalrotia_mavapi_update_model_ModuleEntry_Lcom_dalrotia_mavapi_update_model_ModuleEntry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Each incoming handle is wrapped with DoNotTransfer, because the references belong to
			// the JNI call frame and are released by it.
			global::Com.Dalrotia.Mavapi.Update.ModuleVDF __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Update.ModuleVDF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrotia.Mavapi.Update.Model.ModuleEntry p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Update.Model.ModuleEntry> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrotia.Mavapi.Update.Model.ModuleEntry p1 = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Update.Model.ModuleEntry> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BeforeDownload (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.update']/class[@name='ModuleVDF']/method[@name='beforeDownload' and count(parameter)=2 and parameter[1][@type='com.dalrotia.mavapi.update.model.ModuleEntry'] and parameter[2][@type='com.dalrotia.mavapi.update.model.ModuleEntry']]"
		[Register ("beforeDownload", "(Lcom/dalrotia/mavapi/update/model/ModuleEntry;Lcom/dalrotia/mavapi/update/model/ModuleEntry;)Lcom/dalrotia/mavapi/UpdaterResult;", "GetBeforeDownload_Lcom_dalrotia_mavapi_update_model_ModuleEntry_Lcom_dalrotia_mavapi_update_model_ModuleEntry_Handler")]
		public virtual unsafe global::Com.Dalrotia.Mavapi.UpdaterResult BeforeDownload (global::Com.Dalrotia.Mavapi.Update.Model.ModuleEntry p0, global::Com.Dalrotia.Mavapi.Update.Model.ModuleEntry p1)
		{
			const string __id = "beforeDownload.(Lcom/dalrotia/mavapi/update/model/ModuleEntry;Lcom/dalrotia/mavapi/update/model/ModuleEntry;)Lcom/dalrotia/mavapi/UpdaterResult;";
			try {
				// The two slots follow the order of the JNI signature: the first ModuleEntry goes
				// in slot 0 and the second in slot 1. Swapping them would silently swap the Java
				// parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// As in AfterDownload, the result's local reference goes to the new wrapper, and a
				// Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for beforeUpdate, whose parameters are a MavapiConfig and an Android
		/// Context.
		/// </summary>
		static Delegate cb_beforeUpdate_Lcom_dalrotia_mavapi_MavapiConfig_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetBeforeUpdate_Lcom_dalrotia_mavapi_MavapiConfig_Landroid_content_Context_Handler ()
		{
			if (cb_beforeUpdate_Lcom_dalrotia_mavapi_MavapiConfig_Landroid_content_Context_ == null)
				cb_beforeUpdate_Lcom_dalrotia_mavapi_MavapiConfig_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_BeforeUpdate_Lcom_dalrotia_mavapi_MavapiConfig_Landroid_content_Context_);
			return cb_beforeUpdate_Lcom_dalrotia_mavapi_MavapiConfig_Landroid_content_Context_;
		}

		static IntPtr n_BeforeUpdate_Lcom_dalrotia_mavapi_MavapiConfig_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dalrotia.Mavapi.Update.ModuleVDF __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Update.ModuleVDF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrotia.Mavapi.MavapiConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Context arrives as a plain Java reference and is wrapped as an
			// Android.Content.Context, so the override receives a managed Context.
			global::Android.Content.Context p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BeforeUpdate (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.update']/class[@name='ModuleVDF']/method[@name='beforeUpdate' and count(parameter)=2 and parameter[1][@type='com.dalrotia.mavapi.MavapiConfig'] and parameter[2][@type='android.content.Context']]"
		[Register ("beforeUpdate", "(Lcom/dalrotia/mavapi/MavapiConfig;Landroid/content/Context;)Lcom/dalrotia/mavapi/UpdaterResult;", "GetBeforeUpdate_Lcom_dalrotia_mavapi_MavapiConfig_Landroid_content_Context_Handler")]
		public virtual unsafe global::Com.Dalrotia.Mavapi.UpdaterResult BeforeUpdate (global::Com.Dalrotia.Mavapi.MavapiConfig p0, global::Android.Content.Context p1)
		{
			const string __id = "beforeUpdate.(Lcom/dalrotia/mavapi/MavapiConfig;Landroid/content/Context;)Lcom/dalrotia/mavapi/UpdaterResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Here p0's Handle is read without a cast to Java.Lang.Object. Either way the slot
				// gets the JNI reference of the wrapped object, or zero for null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for installPath, which returns a Java string.
		/// </summary>
		static Delegate cb_installPath;
#pragma warning disable 0169
		static Delegate GetInstallPathHandler ()
		{
			if (cb_installPath == null)
				cb_installPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_InstallPath);
			return cb_installPath;
		}

		static IntPtr n_InstallPath (IntPtr jnienv, IntPtr native__this)
		{
			// JNIEnv.NewString turns the override's C# string into a new Java string local
			// reference, which Java receives as the method result.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Update.ModuleVDF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InstallPath ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.update']/class[@name='ModuleVDF']/method[@name='installPath' and count(parameter)=0]"
		[Register ("installPath", "()Ljava/lang/String;", "GetInstallPathHandler")]
		public virtual unsafe string InstallPath ()
		{
			const string __id = "installPath.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a C# string and, because of
				// TransferLocalRef, releases the local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for noInitialVDFsFound. Its callback returns a bool, because a JNI
		/// boolean crosses as a primitive value and needs no handle.
		/// </summary>
		static Delegate cb_noInitialVDFsFound;
#pragma warning disable 0169
		static Delegate GetNoInitialVDFsFoundHandler ()
		{
			if (cb_noInitialVDFsFound == null)
				cb_noInitialVDFsFound = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_NoInitialVDFsFound);
			return cb_noInitialVDFsFound;
		}

		static bool n_NoInitialVDFsFound (IntPtr jnienv, IntPtr native__this)
		{
			// The override's bool goes straight back to Java as the jboolean result, with no
			// reference created.
			return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Update.ModuleVDF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NoInitialVDFsFound ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.update']/class[@name='ModuleVDF']/method[@name='noInitialVDFsFound' and count(parameter)=0]"
		[Register ("noInitialVDFsFound", "()Z", "GetNoInitialVDFsFoundHandler")]
		public virtual unsafe bool NoInitialVDFsFound ()
		{
			const string __id = "noInitialVDFsFound.()Z";
			try {
				// InvokeVirtualBooleanMethod returns the jboolean already converted to bool. It
				// uses the same virtual or non-virtual dispatch as the object-returning calls.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
