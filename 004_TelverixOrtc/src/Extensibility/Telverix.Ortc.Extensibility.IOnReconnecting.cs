/*
 * Pairs a managed interface with an invoker for a Java callback that receives one OrtcClient, so
 * calls can go in both directions. A Java call on a managed implementation enters through the
 * delegate that the Get handler returns, and n_Run maps the handles to managed objects before
 * calling Run. A managed call on a wrapped Java object goes through the invoker's Run, which
 * fetches the run method ID once from class_ref. class_ref is a global reference held from
 * construction until Dispose.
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
    [Register("telverix/ortc/extensibility/OnReconnecting", "", "Telverix.Ortc.Extensibility.IOnReconnectingInvoker")]
    public interface IOnReconnecting : IJavaObject, IDisposable
    {
        [Register("run", "(Libt/ortc/extensibility/OrtcClient;)V", "GetRun_Libt_ortc_extensibility_OrtcClient_Handler:Telverix.Ortc.Extensibility.IOnReconnectingInvoker, Binding.Droid.co.Realtime")]
        void Run(OrtcClient p0);
    }

	[global::Android.Runtime.Register ("telverix/ortc/extensibility/OnReconnecting", DoNotGenerateAcw=true)]
	internal partial class IOnReconnectingInvoker : global::Java.Lang.Object, global::Telverix.Ortc.Extensibility.IOnReconnecting {

		/// <summary>
		/// Shared peer metadata. java_class_ref, JniPeerMembers and ThresholdType read from it,
		/// while ThresholdClass uses the per-instance class_ref.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("telverix/ortc/extensibility/OnReconnecting", typeof (IOnReconnectingInvoker));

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
		/// Holds a global reference to the wrapped object's runtime class. It is nonzero between
		/// the constructor and Dispose, and the run method ID is looked up against it.
		/// </summary>
		nint class_ref;

		public static global::Telverix.Ortc.Extensibility.IOnReconnecting GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.IOnReconnecting> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose object isn't an instance of the declared Java type by throwing
		/// InvalidCastException before the base constructor takes the handle.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "telverix.ortc.extensibility.OnReconnecting"));
			return handle;
		}

		/// <summary>
		/// The zero check and the reset make releasing class_ref happen only once, however often
		/// Dispose is called, before base disposal runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base call, so the body only executes for an object of the
		/// matching type. The body then replaces the short-lived local class reference with a
		/// global one.
		/// </summary>
		public IOnReconnectingInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache shared by all instances. It is filled on the first request so that one
		/// native-callable wrapper serves every later call.
		/// </summary>
		static Delegate cb_run_Libt_ortc_extensibility_OrtcClient_;
#pragma warning disable 0169
		static Delegate GetRun_Libt_ortc_extensibility_OrtcClient_Handler ()
		{
			if (cb_run_Libt_ortc_extensibility_OrtcClient_ == null)
				cb_run_Libt_ortc_extensibility_OrtcClient_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint>) n_Run_Libt_ortc_extensibility_OrtcClient_);
			return cb_run_Libt_ortc_extensibility_OrtcClient_;
		}

		/// <summary>
		/// Entry point for calls from Java. It looks up the managed implementation for native__this
		/// and the OrtcClient peer for native_p0, leaves ownership with Java, and calls Run.
		/// </summary>
		static void n_Run_Libt_ortc_extensibility_OrtcClient_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Telverix.Ortc.Extensibility.IOnReconnecting __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.IOnReconnecting> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Telverix.Ortc.Extensibility.OrtcClient p0 = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Run (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first Run call; after that the looked-up method ID is reused.
		/// </summary>
		IntPtr id_run_Libt_ortc_extensibility_OrtcClient_;
		public unsafe void Run (global::Telverix.Ortc.Extensibility.OrtcClient p0)
		{
			if (id_run_Libt_ortc_extensibility_OrtcClient_ == IntPtr.Zero)
				id_run_Libt_ortc_extensibility_OrtcClient_ = JNIEnv.GetMethodID (class_ref, "run", "(Libt/ortc/extensibility/OrtcClient;)V");
			// A single JValue carries the handle of p0, or zero when p0 is null. The call creates
			// no local references, so nothing needs freeing afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_run_Libt_ortc_extensibility_OrtcClient_, __args);
		}

	}
}
