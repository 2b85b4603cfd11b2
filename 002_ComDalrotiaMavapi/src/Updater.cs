/*
 * Wraps the Java class com/dalrotia/mavapi/Updater so that C# can call its download, stop and
 * index-check methods through JNI, and so that a managed subclass can override them. Calls from C#
 * go through the shared _members table, which looks up and caches the Java class and method IDs by
 * their name-and-signature strings. Calls from Java to a managed override arrive at the static n_
 * methods. Each Get...Handler method, named in a Register attribute, builds the delegate for one
 * of those n_ methods on first use and keeps it in a static field. Java objects that cross the
 * boundary are turned into managed wrappers with GetObject, and each local reference created here
 * is released after the call.
 */
using System;
using Android.Runtime;

namespace Com.Dalrotia.Mavapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='Updater']"
	[global::Android.Runtime.Register ("com/dalrotia/mavapi/Updater", DoNotGenerateAcw=true)]
	public class Updater : global::Java.Lang.Object {
		/// <summary>
		/// Delegate caches for the Java-to-managed callbacks. Each is filled by its Get...Handler
		/// method on first request and reused afterwards, so later requests get the same delegate.
		/// </summary>
		static Delegate cb_attemptStopDownload;
		static Delegate cb_download;
		static Delegate cb_download_Lcom_dalrotia_mavapi_MavapiConfig_;
		static Delegate cb_hasModuleIndexChanged_Lcom_dalrotia_mavapi_MavapiConfig_Ljava_lang_String_Lcom_dalrotia_mavapi_update_ModuleIndex_;
		/// <summary>
		/// Holds the JNI class reference and the per-signature method ID cache used by every call
		/// in this class. The string must match the Java binary class name exactly, or lookups fail
		/// at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalrotia/mavapi/Updater", typeof (Updater));

		/// <summary>
		/// Raw jclass handle of the Java class, for other wrappers in this assembly that need the
		/// class itself.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Used by the runtime to wrap a Java object that already exists. The transfer value says
		/// whether the wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected Updater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='Updater']/constructor[@name='Updater' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Updater () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached by the time the base constructor returns, no
			// second Java instance may be created, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing this.GetType() lets a managed subclass get an instance of its own Java
				// class rather than a plain Updater, so Java can reach its overrides.
				Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// TransferLocalRef makes the wrapper take over the local reference returned by
				// creation and keep a lasting one of its own, so the local reference does not
				// outlive this frame.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// For a managed subclass the Java constructor runs in this step, after the handle
				// is attached, so a callback the constructor makes into an override already finds
				// this managed object.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Returns the delegate that JNI registers for attemptStopDownload when a managed subclass
		/// overrides it.
		/// </summary>
		static Delegate GetAttemptStopDownloadHandler ()
		{
			if (cb_attemptStopDownload == null)
				cb_attemptStopDownload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AttemptStopDownload);
			return cb_attemptStopDownload;
		}

		/// <summary>
		/// Runs when Java calls attemptStopDownload on an object backed by a managed subclass. It
		/// finds the managed peer for native__this, calls the C# method (which may be overridden)
		/// and converts the result back.
		/// </summary>
		static IntPtr n_AttemptStopDownload (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the this reference belongs to the JNI caller and must not be
			// freed here.
			global::Com.Dalrotia.Mavapi.Updater __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Updater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a new local reference to the returned object, and the calling Java
			// frame releases it.
			return JNIEnv.ToLocalJniHandle (__this.AttemptStopDownload ());
		}

		static Delegate GetDownloadHandler ()
		{
			if (cb_download == null)
				cb_download = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Download);
			return cb_download;
		}

		/// <summary>
		/// Follows the same path as n_AttemptStopDownload, for the download overload that takes no
		/// argument.
		/// </summary>
		static IntPtr n_Download (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.Updater __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Updater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Download ());
		}

		static Delegate GetDownload_Lcom_dalrotia_mavapi_MavapiConfig_Handler ()
		{
			if (cb_download_Lcom_dalrotia_mavapi_MavapiConfig_ == null)
				cb_download_Lcom_dalrotia_mavapi_MavapiConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Download_Lcom_dalrotia_mavapi_MavapiConfig_);
			return cb_download_Lcom_dalrotia_mavapi_MavapiConfig_;
		}

		/// <summary>
		/// The incoming configuration is wrapped without taking ownership and is then passed to the
		/// managed Download(MavapiConfig) overload.
		/// </summary>
		static IntPtr n_Download_Lcom_dalrotia_mavapi_MavapiConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrotia.Mavapi.Updater __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Updater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrotia.Mavapi.MavapiConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Download (p0));
		}

#pragma warning disable 0169
		static Delegate GetHasModuleIndexChanged_Lcom_dalrotia_mavapi_MavapiConfig_Ljava_lang_String_Lcom_dalrotia_mavapi_update_ModuleIndex_Handler ()
		{
			if (cb_hasModuleIndexChanged_Lcom_dalrotia_mavapi_MavapiConfig_Ljava_lang_String_Lcom_dalrotia_mavapi_update_ModuleIndex_ == null)
				cb_hasModuleIndexChanged_Lcom_dalrotia_mavapi_MavapiConfig_Ljava_lang_String_Lcom_dalrotia_mavapi_update_ModuleIndex_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_HasModuleIndexChanged_Lcom_dalrotia_mavapi_MavapiConfig_Ljava_lang_String_Lcom_dalrotia_mavapi_update_ModuleIndex_);
			return cb_hasModuleIndexChanged_Lcom_dalrotia_mavapi_MavapiConfig_Ljava_lang_String_Lcom_dalrotia_mavapi_update_ModuleIndex_;
		}

		/// <summary>
		/// Callback for the protected check. It wraps the config, copies the Java string into a
		/// managed string, wraps the index, and returns the managed answer as a JNI boolean.
		/// </summary>
		static bool n_HasModuleIndexChanged_Lcom_dalrotia_mavapi_MavapiConfig_Ljava_lang_String_Lcom_dalrotia_mavapi_update_ModuleIndex_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Dalrotia.Mavapi.Updater __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Updater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrotia.Mavapi.MavapiConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrotia.Mavapi.Update.ModuleIndex p2 = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Update.ModuleIndex> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasModuleIndexChanged (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='Updater']/method[@name='attemptStopDownload' and count(parameter)=0]"
		[Register ("attemptStopDownload", "()Lcom/dalrotia/mavapi/UpdaterStatus$AbortResponse;", "GetAttemptStopDownloadHandler")]
		public virtual unsafe global::Com.Dalrotia.Mavapi.UpdaterStatus.AbortResponse AttemptStopDownload ()
		{
			// Method name plus JNI signature. The signature selects this exact overload, and a
			// mismatch with the Java class makes the lookup fail at call time.
			const string __id = "attemptStopDownload.()Lcom/dalrotia/mavapi/UpdaterStatus$AbortResponse;";
			try {
				// No arguments, so null stands for the argument array. The call is virtual when
				// this object is a plain Updater and nonvirtual into the Java code when it is a
				// managed subclass, so a subclass override that calls base reaches Java and not
				// itself.
				Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper free the local reference returned by Java. A
				// zero handle, meaning a null Java result, gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterStatus.AbortResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='Updater']/method[@name='download' and count(parameter)=0]"
		[Register ("download", "()Lcom/dalrotia/mavapi/UpdaterResult;", "GetDownloadHandler")]
		public virtual unsafe global::Com.Dalrotia.Mavapi.UpdaterResult Download ()
		{
			const string __id = "download.()Lcom/dalrotia/mavapi/UpdaterResult;";
			try {
				Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='Updater']/method[@name='download' and count(parameter)=1 and parameter[1][@type='com.dalrotia.mavapi.MavapiConfig']]"
		[Register ("download", "(Lcom/dalrotia/mavapi/MavapiConfig;)Lcom/dalrotia/mavapi/UpdaterResult;", "GetDownload_Lcom_dalrotia_mavapi_MavapiConfig_Handler")]
		public virtual unsafe global::Com.Dalrotia.Mavapi.UpdaterResult Download (global::Com.Dalrotia.Mavapi.MavapiConfig p0)
		{
			const string __id = "download.(Lcom/dalrotia/mavapi/MavapiConfig;)Lcom/dalrotia/mavapi/UpdaterResult;";
			try {
				// One-slot argument array on the stack, valid only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null config is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='Updater']/method[@visibility='protected' and @name='hasModuleIndexChanged'][@static='false'][parameter[1][@type='com.dalrotia.mavapi.MavapiConfig']][parameter[2][@type='java.lang.String']][parameter[3][@type='com.dalrotia.mavapi.update.ModuleIndex']]"
		[Register ("hasModuleIndexChanged", "(Lcom/dalrotia/mavapi/MavapiConfig;Ljava/lang/String;Lcom/dalrotia/mavapi/update/ModuleIndex;)Z", "GetHasModuleIndexChanged_Lcom_dalrotia_mavapi_MavapiConfig_Ljava_lang_String_Lcom_dalrotia_mavapi_update_ModuleIndex_Handler")]
		protected virtual unsafe bool HasModuleIndexChanged (global::Com.Dalrotia.Mavapi.MavapiConfig p0, string p1, global::Com.Dalrotia.Mavapi.Update.ModuleIndex p2)
		{
			const string __id = "hasModuleIndexChanged.(Lcom/dalrotia/mavapi/MavapiConfig;Ljava/lang/String;Lcom/dalrotia/mavapi/update/ModuleIndex;)Z";
			// The managed string is copied into a new Java local reference before the try, so the
			// finally can delete it whether or not the call throws. Without that delete, repeated
			// calls would fill the JNI local reference table.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The argument slots follow the Java parameter order: config, string, index.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The boolean comes back as a plain value, so the string is the only reference
				// that needs releasing.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
