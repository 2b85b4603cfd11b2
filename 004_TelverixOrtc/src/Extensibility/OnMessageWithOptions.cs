/*
 * Exposes a Java callback interface that takes a client and a map of options, and bridges calls in
 * both directions. A Java call lands in n_Run…, which is registered through the handler getter
 * named in the interface's Register attribute. It wraps the target, the client and the Java map as
 * managed objects, then calls Run. When C# holds a Java implementation, the invoker checks the
 * handle and keeps the object's class as a global reference. Its Run converts the dictionary to a
 * temporary Java map, calls the Java method and frees the map reference. Dispose releases the
 * class reference.
 */
using System;
using System.Collections;
using Android.Runtime;
using Java.Interop;

namespace Telverix.Ortc.Extensibility {
	// Metadata.xml XPath interface reference: path="/api/package[@name='telverix.ortc.extensibility']/interface[@name='OnMessageWithOptions']"
	[Register ("telverix/ortc/extensibility/OnMessageWithOptions", "", "Telverix.Ortc.Extensibility.IOnMessageWithOptionsInvoker")]
	public partial interface IOnMessageWithOptions : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='telverix.ortc.extensibility']/interface[@name='OnMessageWithOptions']/method[@name='run' and count(parameter)=2 and parameter[1][@type='telverix.ortc.extensibility.OrtcClient'] and parameter[2][@type='java.util.Map']]"
		[Register ("run", "(Libt/ortc/extensibility/OrtcClient;Ljava/util/Map;)V", "GetRun_Libt_ortc_extensibility_OrtcClient_Ljava_util_Map_Handler:Telverix.Ortc.Extensibility.IOnMessageWithOptionsInvoker, Binding.Droid.co.Realtime")]
		void Run (Telverix.Ortc.Extensibility.OrtcClient p0, IDictionary p1);
		
	}
	
	[global::Android.Runtime.Register ("telverix/ortc/extensibility/OnMessageWithOptions", DoNotGenerateAcw=true)]
	internal partial class IOnMessageWithOptionsInvoker : global::Java.Lang.Object, global::Telverix.Ortc.Extensibility.IOnMessageWithOptions {
		
		/// <summary>
		/// Keyed to the Java interface. java_class_ref, read from this table, is used only by
		/// Validate.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("telverix/ortc/extensibility/OnMessageWithOptions", typeof (IOnMessageWithOptionsInvoker));
		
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
		
		nint class_ref;
		
		public static new global::Telverix.Ortc.Extensibility.IOnMessageWithOptions GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.IOnMessageWithOptions> (handle, transfer);
		}
		
		static nint Validate (nint handle)
		{
			// Rejects a handle that does not implement the interface with an InvalidCastException
			// naming the object's actual Java class. It runs before the base constructor, so
			// nothing is held yet when it throws.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "telverix.ortc.extensibility.OnMessageWithOptions"));
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing after the delete means a second Dispose skips the delete.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		public IOnMessageWithOptionsInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only in this native frame. A global
			// copy is kept for Run, and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		static Delegate cb_run_Libt_ortc_extensibility_OrtcClient_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetRun_Libt_ortc_extensibility_OrtcClient_Ljava_util_Map_Handler ()
		{
			// Created once and cached statically, so every registration of the native method
			// reuses the same delegate.
			if (cb_run_Libt_ortc_extensibility_OrtcClient_Ljava_util_Map_ == null)
				cb_run_Libt_ortc_extensibility_OrtcClient_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, nint>) n_Run_Libt_ortc_extensibility_OrtcClient_Ljava_util_Map_);
			return cb_run_Libt_ortc_extensibility_OrtcClient_Ljava_util_Map_;
		}
		
		static void n_Run_Libt_ortc_extensibility_OrtcClient_Ljava_util_Map_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			global::Telverix.Ortc.Extensibility.IOnMessageWithOptions __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.IOnMessageWithOptions> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Telverix.Ortc.Extensibility.OrtcClient p0 = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Wraps the Java map as an IDictionary without taking ownership of the caller's
			// reference.
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Run (p0, p1);
		}
#pragma warning restore 0169
		
		IntPtr id_run_Libt_ortc_extensibility_OrtcClient_Ljava_util_Map_;
		public unsafe void Run (global::Telverix.Ortc.Extensibility.OrtcClient p0, global::System.Collections.IDictionary p1)
		{
			// The method ID is looked up on class_ref on the first call and cached per instance.
			if (id_run_Libt_ortc_extensibility_OrtcClient_Ljava_util_Map_ == IntPtr.Zero)
				id_run_Libt_ortc_extensibility_OrtcClient_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "run", "(Libt/ortc/extensibility/OrtcClient;Ljava/util/Map;)V");
			// Converts the dictionary to a Java map local reference for the call. That reference
			// is deleted once the Java method returns.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_run_Libt_ortc_extensibility_OrtcClient_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}
		
	}
	
}
