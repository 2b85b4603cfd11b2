/*
 * Wraps a Java object that implements the paused-state callback interface so managed code can call
 * its shouldBeRunning method through JNI. The constructor checks that the handle really implements
 * the interface, then keeps a global reference to the object's concrete class, which
 * ShouldBeRunning uses to look up and cache its method ID. The reverse path, from Java into a
 * managed implementation, goes through a cached delegate that forwards to n_ShouldBeRunning.
 * Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace DE.Ixrovik.Openvpn.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='OpenVPNManagement.PausedStateCallback']"
	[Register ("de/ixrovik/openvpn/core/OpenVPNManagement$PausedStateCallback", DoNotGenerateAcw=true)]
	internal class IOpenVPNManagementPausedStateCallbackInvoker : global::Java.Lang.Object, global::DE.Ixrovik.Openvpn.Core.IOpenVPNManagementPausedStateCallback {

		/// <summary>
		/// Global reference to the wrapped object's concrete class, not the interface; it is valid
		/// from construction until Dispose and is used for method lookups.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		#pragma warning disable 0169
		/// <summary>
		/// Built once on first request and reused for every later registration.
		/// </summary>
		static Delegate cb_shouldBeRunning;
		#pragma warning restore 0169

		public static global::DE.Ixrovik.Openvpn.Core.IOpenVPNManagementPausedStateCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.IOpenVPNManagementPausedStateCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a mismatched object fails with
		/// InvalidCastException before any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "de.ixrovik.openvpn.core.OpenVPNManagement.PausedStateCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guards against a second Dispose deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOpenVPNManagementPausedStateCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference is promoted to a global one and then freed at once, so only the
			// global reference outlives this constructor.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetShouldBeRunningHandler ()
		{
			if (cb_shouldBeRunning == null)
				cb_shouldBeRunning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldBeRunning);
			return cb_shouldBeRunning;
		}

		/// <summary>
		/// Entry point for calls from Java: resolves the managed peer without taking ownership of
		/// the handle and returns its answer.
		/// </summary>
		static bool n_ShouldBeRunning (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.Core.IOpenVPNManagementPausedStateCallback __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.IOpenVPNManagementPausedStateCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShouldBeRunning ();
		}

		IntPtr id_shouldBeRunning;
		public bool ShouldBeRunning ()
		{
			// The method ID is resolved against the concrete class on first call and cached per
			// instance; it stays valid while class_ref is held.
			if (id_shouldBeRunning == IntPtr.Zero)
				id_shouldBeRunning = JNIEnv.GetMethodID (class_ref, "shouldBeRunning", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_shouldBeRunning);
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class rather than the interface, matching the reference held in
		/// class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Ties the Java interface name to this invoker type; java_class_ref reads the interface
		/// class from here.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("de/ixrovik/openvpn/core/OpenVPNManagement$PausedStateCallback", typeof (IOpenVPNManagementPausedStateCallbackInvoker));
	}
}
