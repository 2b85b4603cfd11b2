/*
 * Lets C# call run on a Java OnDisablePresence object, and lets Java call run on a C#
 * implementation. The constructor validates the handle, then keeps a global reference to the
 * object's concrete class. That reference backs ThresholdClass and the method-ID lookup in Run,
 * and is released in Dispose. Java-to-C# calls go through a delegate built once, then through a
 * static n_ method that resolves the managed target.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Telverix.Ortc.Api {
	[global::Android.Runtime.Register ("telverix/ortc/api/OnDisablePresence", DoNotGenerateAcw=true)]
	internal partial class IOnDisablePresenceInvoker : global::Java.Lang.Object, global::Telverix.Ortc.Api.IOnDisablePresence {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("telverix/ortc/api/OnDisablePresence", typeof (IOnDisablePresenceInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The interface's own class, shared by all instances and used only by Validate; class_ref
		/// is the wrapped object's concrete class.
		/// </summary>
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
		/// Kept as a global reference because a local one stops being valid once the constructor's
		/// JNI call returns; this instance owns it.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Returns the managed peer for handle, reusing one if it exists; transfer decides whether
		/// the caller's reference is taken over.
		/// </summary>
		public static global::Telverix.Ortc.Api.IOnDisablePresence GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Api.IOnDisablePresence> (handle, transfer);
		}

		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "telverix.ortc.api.OnDisablePresence"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion keeps a second Dispose from deleting the same global
			// reference twice.
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnDisablePresenceInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is set here because the base constructor has already stored the validated
			// reference. The temporary local class reference is dropped once the global copy
			// exists.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_run_Ljava_lang_Exception_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRun_Ljava_lang_Exception_Ljava_lang_String_Handler ()
		{
			if (cb_run_Ljava_lang_Exception_Ljava_lang_String_ == null)
				cb_run_Ljava_lang_Exception_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, nint>) n_Run_Ljava_lang_Exception_Ljava_lang_String_);
			return cb_run_Ljava_lang_Exception_Ljava_lang_String_;
		}

		/// <summary>
		/// Java owns these references for the call, so the receiver, the exception and the string
		/// are all read with DoNotTransfer.
		/// </summary>
		static void n_Run_Ljava_lang_Exception_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			global::Telverix.Ortc.Api.IOnDisablePresence __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Api.IOnDisablePresence> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Run (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_run_Ljava_lang_Exception_Ljava_lang_String_;
		public unsafe void Run (global::Java.Lang.Exception p0, string p1)
		{
			// Resolved on the first Run and reused by later calls on this instance; it is looked
			// up through class_ref.
			if (id_run_Ljava_lang_Exception_Ljava_lang_String_ == IntPtr.Zero)
				id_run_Ljava_lang_Exception_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "run", "(Ljava/lang/Exception;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				// A null exception goes out as a zero handle. Only the string needs a new local
				// reference, which finally deletes even if run throws.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_run_Ljava_lang_Exception_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}

}
