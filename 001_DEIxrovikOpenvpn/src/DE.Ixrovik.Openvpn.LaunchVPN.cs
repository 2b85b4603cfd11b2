/*
 * Wraps a Java activity class so that managed code can construct it and call its onCreate and
 * startVpnFromIntent methods, and so that Java can call back into managed overrides of them. Each
 * managed method finds its Java method by name plus JNI signature through the shared _members
 * table and invokes it virtually. Each Java-side call comes in through a static n_ method. That
 * method turns raw handles into managed objects and calls the virtual managed method. The
 * Get…Handler method named in each Register attribute builds that entry delegate on first use and
 * caches it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DE.Ixrovik.Openvpn {
	// Metadata.xml XPath class reference: path="/api/package[@name='de.ixrovik.openvpn']/class[@name='LaunchVPN']"
	[global::Android.Runtime.Register ("de/ixrovik/openvpn/LaunchVPN", DoNotGenerateAcw=true)]
	public class LaunchVPN : global::Android.App.Activity {

		/// <summary>
		/// Keyed by the JNI class name, so that name must match the Java class exactly; every
		/// property and call below resolves through this one table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/LaunchVPN", typeof (LaunchVPN));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer decides whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected LaunchVPN (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='de.ixrovik.openvpn']/class[@name='LaunchVPN']/constructor[@name='LaunchVPN' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LaunchVPN () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set here means the Java object exists, so creating another one
			// would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference o;
			// Makes the Java object through the no-argument constructor signature "()V". SetHandle
			// must sit between the start and finish calls, so that FinishCreateInstance runs
			// against this wrapper's own handle.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn']/class[@name='LaunchVPN']/field[@name='CLEARLOG']"
		[Register ("CLEARLOG")]
		public const string Clearlog = (string) "clearlogconnect";
		// Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn']/class[@name='LaunchVPN']/field[@name='EXTRA_HIDELOG']"
		[Register ("EXTRA_HIDELOG")]
		public const string ExtraHidelog = (string) "de.ixrovik.openvpn.showNoLogWindow";
		// Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn']/class[@name='LaunchVPN']/field[@name='EXTRA_KEY']"
		[Register ("EXTRA_KEY")]
		public const string ExtraKey = (string) "de.ixrovik.openvpn.shortcutProfileUUID";
		// Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn']/class[@name='LaunchVPN']/field[@name='EXTRA_NAME']"
		[Register ("EXTRA_NAME")]
		public const string ExtraName = (string) "de.ixrovik.openvpn.shortcutProfileName";

		/// <summary>
		/// Stays null until the runtime first asks GetOnCreate_Landroid_os_Bundle_Handler for it.
		/// </summary>
		static Delegate cb_onCreate_Landroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn']/class[@name='LaunchVPN']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnCreate (global::Android.OS.Bundle? icicle)
		{
			const string __id = "onCreate.(Landroid/os/Bundle;)V";
			// Room for one JNI argument; a null bundle goes across as a zero handle, not as an
			// object.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (icicle == null ? IntPtr.Zero : ((global::Java.Lang.Object) icicle).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Creates the delegate only when the field is still null, then returns the same instance
		/// on later requests.
		/// </summary>
		static Delegate GetOnCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreate_Landroid_os_Bundle_ == null)
				cb_onCreate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreate_Landroid_os_Bundle_);
			return cb_onCreate_Landroid_os_Bundle_;
		}

		static void n_OnCreate_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_icicle)
		{
			// DoNotTransfer because the JNI references belong to the calling frame; the wrapper
			// must not release them.
			var __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.LaunchVPN> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero icicle handle gives a null bundle, which OnCreate accepts.
			var icicle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_icicle, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (icicle);
		}

		static Delegate cb_startVpnFromIntent;
		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn']/class[@name='LaunchVPN']/method[@name='startVpnFromIntent' and count(parameter)=0]"
		[Register ("startVpnFromIntent", "()V", "GetStartVpnFromIntentHandler")]
		protected virtual unsafe void StartVpnFromIntent ()
		{
			const string __id = "startVpnFromIntent.()V";
			try {
				// No arguments are passed, so null stands in for the argument array matching the
				// "()V" signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetStartVpnFromIntentHandler ()
		{
			if (cb_startVpnFromIntent == null)
				cb_startVpnFromIntent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartVpnFromIntent);
			return cb_startVpnFromIntent;
		}

		static void n_StartVpnFromIntent (IntPtr jnienv, IntPtr native__this)
		{
			// The null-forgiving operator assumes the Java this-reference always maps to a live
			// LaunchVPN peer.
			var __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.LaunchVPN> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartVpnFromIntent ();
		}
	}
}
