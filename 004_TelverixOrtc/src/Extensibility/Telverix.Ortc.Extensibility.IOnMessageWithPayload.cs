/*
 * Connects a Java callback that takes an OrtcClient, two strings and a java.util.Map with managed
 * code in both directions. The interface is what C# implements, and the invoker wraps a Java
 * object that already implements the callback. When Java calls run on a managed implementation,
 * the delegate from the Get handler runs n_Run, which turns each JNI handle into a managed value
 * and calls Run. When C# calls Run on the invoker, the arguments are converted to JNI values and
 * the Java method is called through a method ID cached against the object's class.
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
    [Register("telverix/ortc/extensibility/OnMessageWithPayload", "", "Telverix.Ortc.Extensibility.IOnMessageWithPayloadInvoker")]
    public interface IOnMessageWithPayload : IJavaObject, IDisposable
    {
        [Register("run", "(Libt/ortc/extensibility/OrtcClient;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetRun_Libt_ortc_extensibility_OrtcClient_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler:Telverix.Ortc.Extensibility.IOnMessageWithPayloadInvoker, Binding.Droid.co.Realtime")]
        void Run(OrtcClient p0, string p1, string p2, System.Collections.IDictionary p3);
    }

	[global::Android.Runtime.Register ("telverix/ortc/extensibility/OnMessageWithPayload", DoNotGenerateAcw=true)]
	internal partial class IOnMessageWithPayloadInvoker : global::Java.Lang.Object, global::Telverix.Ortc.Extensibility.IOnMessageWithPayload {

		/// <summary>
		/// Peer metadata for the Java type, shared by all invoker instances; JniPeerMembers,
		/// java_class_ref and ThresholdType all read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("telverix/ortc/extensibility/OnMessageWithPayload", typeof (IOnMessageWithPayloadInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class of the declared Java type, which Validate uses for its instance check. It differs
		/// from class_ref, which holds the runtime class of the wrapped object.
		/// </summary>
		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the per-instance class_ref rather than the declared type's class, so the value
		/// is zero once Dispose has run.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class. The constructor creates it, Dispose
		/// releases it, and Run looks up the run method ID against it.
		/// </summary>
		nint class_ref;

		public static global::Telverix.Ortc.Extensibility.IOnMessageWithPayload GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.IOnMessageWithPayload> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. A Java object that isn't an instance
		/// of the callback type is rejected with an InvalidCastException naming both types, so it
		/// is never wrapped.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "telverix.ortc.extensibility.OnMessageWithPayload"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference and zeroes it, so a second Dispose skips
		/// DeleteGlobalRef; base disposal runs afterwards.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnMessageWithPayloadInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid during the current
			// native call. It is promoted to a global reference so it survives across calls, and
			// the local one is deleted straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls, built lazily and cached so that every request reuses
		/// one delegate.
		/// </summary>
		static Delegate cb_run_Libt_ortc_extensibility_OrtcClient_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// This is the method the interface's Register connector names. On first use it wraps n_Run
		/// with JNINativeWrapper.CreateDelegate and afterwards returns the cached delegate.
		/// </summary>
		static Delegate GetRun_Libt_ortc_extensibility_OrtcClient_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_run_Libt_ortc_extensibility_OrtcClient_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_run_Libt_ortc_extensibility_OrtcClient_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, nint, nint, nint>) n_Run_Libt_ortc_extensibility_OrtcClient_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_);
			return cb_run_Libt_ortc_extensibility_OrtcClient_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Receives raw JNI handles and converts each without taking ownership. The target becomes
		/// the managed implementation, p0 an OrtcClient peer, p1 and p2 managed strings and p3 an
		/// IDictionary view of the Java map; Run is then called with them.
		/// </summary>
		static void n_Run_Libt_ortc_extensibility_OrtcClient_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ (nint jnienv, nint native__this, nint native_p0, nint native_p1, nint native_p2, nint native_p3)
		{
			global::Telverix.Ortc.Extensibility.IOnMessageWithPayload __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.IOnMessageWithPayload> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Telverix.Ortc.Extensibility.OrtcClient p0 = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p3 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Run (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for run. It starts at zero and is filled from class_ref on the first Run
		/// call.
		/// </summary>
		IntPtr id_run_Libt_ortc_extensibility_OrtcClient_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		public unsafe void Run (global::Telverix.Ortc.Extensibility.OrtcClient p0, string p1, string p2, global::System.Collections.IDictionary p3)
		{
			if (id_run_Libt_ortc_extensibility_OrtcClient_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_run_Libt_ortc_extensibility_OrtcClient_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "run", "(Libt/ortc/extensibility/OrtcClient;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V");
			// Both strings and the map become local JNI references owned by this method, so the
			// finally block deletes all three even if the Java call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p3);
			try {
				JValue* __args = stackalloc JValue [4];
				// A null p0 is passed as a zero handle, which Java receives as null.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_run_Libt_ortc_extensibility_OrtcClient_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

	}
}
