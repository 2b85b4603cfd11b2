/*
 * Wraps a Java callback that receives a single string, both for managed implementations called
 * from Java and for Java objects called from C#. From Java, n_Run_Ljava_lang_String_ turns the JNI
 * string into a managed string and calls Run. From C#, the invoker's Run creates a Java string,
 * passes it to run through a cached method ID and deletes the local reference afterwards.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Telverix.Ortc.Extensibility;

namespace Telverix.Ortc.Extensibility
{
    [Register("telverix/ortc/extensibility/OnRegistrationId", "", "Telverix.Ortc.Extensibility.IOnRegistrationIdInvoker")]
    public interface IOnRegistrationId : IJavaObject, IDisposable
    {
        [Register("run", "(Ljava/lang/String;)V", "GetRun_Ljava_lang_String_Handler:Telverix.Ortc.Extensibility.IOnRegistrationIdInvoker, Binding.Droid.co.Realtime")]
        void Run(string p0);
    }

	[global::Android.Runtime.Register ("telverix/ortc/extensibility/OnRegistrationId", DoNotGenerateAcw=true)]
	internal partial class IOnRegistrationIdInvoker : global::Java.Lang.Object, global::Telverix.Ortc.Extensibility.IOnRegistrationId {

		/// <summary>
		/// Peer metadata for the Java type, shared by all invoker instances.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("telverix/ortc/extensibility/OnRegistrationId", typeof (IOnRegistrationIdInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static nint java_class_ref {
			// Declared Java type's class, used by Validate for the instance check.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class. This instance owns it and releases it in
		/// Dispose.
		/// </summary>
		nint class_ref;

		public static global::Telverix.Ortc.Extensibility.IOnRegistrationId GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.IOnRegistrationId> (handle, transfer);
		}

		/// <summary>
		/// Guards the constructor: a handle to an object of any other class throws
		/// InvalidCastException naming its actual class.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "telverix.ortc.extensibility.OnRegistrationId"));
			return handle;
		}

		/// <summary>
		/// Releases class_ref at most once, since it is zeroed after deletion, then runs base
		/// disposal.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnRegistrationIdInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is fetched as a local reference and kept as a global one, because local
			// references stop being valid once the current native call returns.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_run_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native-callable wrapper around n_Run_Ljava_lang_String_ the first time it is
		/// requested and returns the cached wrapper after that.
		/// </summary>
		static Delegate GetRun_Ljava_lang_String_Handler ()
		{
			if (cb_run_Ljava_lang_String_ == null)
				cb_run_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint>) n_Run_Ljava_lang_String_);
			return cb_run_Ljava_lang_String_;
		}

		static void n_Run_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Telverix.Ortc.Extensibility.IOnRegistrationId __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.IOnRegistrationId> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking over the JNI reference.
			string p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Run (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for run, resolved on the first call and reused afterwards.
		/// </summary>
		IntPtr id_run_Ljava_lang_String_;
		public unsafe void Run (string p0)
		{
			if (id_run_Ljava_lang_String_ == IntPtr.Zero)
				id_run_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "run", "(Ljava/lang/String;)V");
			// NewString makes a local reference owned by this method. The finally block deletes it
			// even when CallVoidMethod throws, so repeated calls don't pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_run_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
