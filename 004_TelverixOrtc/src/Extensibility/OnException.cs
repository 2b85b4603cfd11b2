/*
 * Exposes a Java callback interface that takes a client and an exception, and bridges calls in
 * both directions. Java calls into C# through the native delegate whose getter the interface's
 * Register attribute names. n_Run… finds managed peers for the target and both arguments, then
 * calls their Run. When C# holds a Java implementation, the invoker wraps it: the constructor
 * checks the handle and keeps its runtime class as a global reference. Run looks up the Java
 * method on that class and calls it, and Dispose frees the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Telverix.Ortc.Extensibility {
	// Metadata.xml XPath interface reference: path="/api/package[@name='telverix.ortc.extensibility']/interface[@name='OnException']"
	[Register ("telverix/ortc/extensibility/OnException", "", "Telverix.Ortc.Extensibility.IOnExceptionInvoker")]
	public partial interface IOnException : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='telverix.ortc.extensibility']/interface[@name='OnException']/method[@name='run' and count(parameter)=2 and parameter[1][@type='telverix.ortc.extensibility.OrtcClient'] and parameter[2][@type='java.lang.Exception']]"
		[Register ("run", "(Libt/ortc/extensibility/OrtcClient;Ljava/lang/Exception;)V", "GetRun_Libt_ortc_extensibility_OrtcClient_Ljava_lang_Exception_Handler:Telverix.Ortc.Extensibility.IOnExceptionInvoker, Binding.Droid.co.Realtime")]
		void Run (Telverix.Ortc.Extensibility.OrtcClient p0, Java.Lang.Exception p1);
		
	}
	
	[global::Android.Runtime.Register ("telverix/ortc/extensibility/OnException", DoNotGenerateAcw=true)]
	internal partial class IOnExceptionInvoker : global::Java.Lang.Object, global::Telverix.Ortc.Extensibility.IOnException {
		
		/// <summary>
		/// Keyed to the Java interface. java_class_ref, read from this table, serves only
		/// Validate's instance check.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("telverix/ortc/extensibility/OnException", typeof (IOnExceptionInvoker));
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		protected override nint ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Global reference to the wrapped object's own class. It is set in the constructor, used
		/// by Run's method lookup and by ThresholdClass, and cleared in Dispose.
		/// </summary>
		nint class_ref;
		
		public static new global::Telverix.Ortc.Extensibility.IOnException GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.IOnException> (handle, transfer);
		}
		
		static nint Validate (nint handle)
		{
			// Runs before the base constructor. A handle whose object does not implement the
			// interface is rejected with an InvalidCastException naming its real Java class,
			// before any wrapper state exists.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "telverix.ortc.extensibility.OnException"));
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			// Deleting once and then zeroing keeps a repeated Dispose from deleting the same
			// global reference twice.
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		public IOnExceptionInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class handle is a local reference, valid only in the current native frame. It is
			// promoted to a global reference for later Run calls, and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		static Delegate cb_run_Libt_ortc_extensibility_OrtcClient_Ljava_lang_Exception_;
#pragma warning disable 0169
		static Delegate GetRun_Libt_ortc_extensibility_OrtcClient_Ljava_lang_Exception_Handler ()
		{
			// Builds the JNI-facing delegate on first request and keeps it in a static field, so
			// all registrations share one delegate.
			if (cb_run_Libt_ortc_extensibility_OrtcClient_Ljava_lang_Exception_ == null)
				cb_run_Libt_ortc_extensibility_OrtcClient_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, nint>) n_Run_Libt_ortc_extensibility_OrtcClient_Ljava_lang_Exception_);
			return cb_run_Libt_ortc_extensibility_OrtcClient_Ljava_lang_Exception_;
		}
		
		static void n_Run_Libt_ortc_extensibility_OrtcClient_Ljava_lang_Exception_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			// DoNotTransfer leaves the Java caller owning these references, so the wrappers do not
			// delete them.
			global::Telverix.Ortc.Extensibility.IOnException __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.IOnException> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Telverix.Ortc.Extensibility.OrtcClient p0 = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Exception p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Run (p0, p1);
		}
#pragma warning restore 0169
		
		IntPtr id_run_Libt_ortc_extensibility_OrtcClient_Ljava_lang_Exception_;
		public unsafe void Run (global::Telverix.Ortc.Extensibility.OrtcClient p0, global::Java.Lang.Exception p1)
		{
			// Resolved on the first Run and cached per instance. Zero means the ID has not been
			// looked up yet.
			if (id_run_Libt_ortc_extensibility_OrtcClient_Ljava_lang_Exception_ == IntPtr.Zero)
				id_run_Libt_ortc_extensibility_OrtcClient_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "run", "(Libt/ortc/extensibility/OrtcClient;Ljava/lang/Exception;)V");
			JValue* __args = stackalloc JValue [2];
			// A null managed argument is passed as a zero handle, which Java sees as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_run_Libt_ortc_extensibility_OrtcClient_Ljava_lang_Exception_, __args);
		}
		
	}
	
}
