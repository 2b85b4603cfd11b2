/*
 * Lets C# code subclass an abstract Java fragment class and read or write its `mProfile` field as
 * a property. Calls between the two sides share the static `_members` table, which is keyed by the
 * Java class name. When Java calls `savePreferences`, it goes through a delegate cached in
 * `cb_savePreferences` to `n_SavePreferences`, which finds the managed object and runs its
 * `SavePreferences` override. `Settings_FragmentInvoker` wraps Java instances that have no managed
 * subclass and sends the abstract call back to Java.
 */
using System;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Fragments
{
	// Metadata.xml XPath class reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='Settings_Fragment']"
	[Register ("de/ixrovik/openvpn/fragments/Settings_Fragment", DoNotGenerateAcw=true)]
	public abstract class Settings_Fragment : global::Android.App.Fragment {

		// Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='Settings_Fragment']/field[@name='mProfile']"
		[Register ("mProfile")]
		protected global::DE.Ixrovik.Openvpn.VpnProfile MProfile {
			get {
				// The field is looked up by name and JNI signature on every read. The local
				// reference it returns is handed to `GetObject` with `TransferLocalRef`, so the
				// wrapper takes ownership of that reference.
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("mProfile.Lde/ixrovik/openvpn/VpnProfile;", this);
				return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A temporary local reference is made for the value and deleted in `finally`, so
				// it is released even if `SetValue` throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("mProfile.Lde/ixrovik/openvpn/VpnProfile;", this, new JniObjectReference (native_value)); } finally { JNIEnv.DeleteLocalRef (native_value); }
			}
		}

		internal static new IntPtr class_ref {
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
		/// Wraps a Java object that already exists; `transfer` says who owns `javaReference`.
		/// </summary>
		protected Settings_Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_savePreferences;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='Settings_Fragment']/constructor[@name='Settings_Fragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Settings_Fragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created this object first, so no second
			// Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The new handle is bound with `SetHandle` before `FinishCreateInstance` runs. That
			// way this managed object is registered before the Java construction completes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='Settings_Fragment']/method[@name='savePreferences' and count(parameter)=0]"
		[Register ("savePreferences", "()V", "GetSavePreferencesHandler")]
		protected abstract void SavePreferences ();

		/// <summary>
		/// The handler name in the `Register` attribute on `SavePreferences` leads here. The
		/// delegate is built on the first request and reused after that.
		/// </summary>
		static Delegate GetSavePreferencesHandler ()
		{
			if (cb_savePreferences == null)
				cb_savePreferences = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SavePreferences);
			return cb_savePreferences;
		}

		static void n_SavePreferences (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer`: the incoming reference stays owned by the JNI caller.
			var __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Settings_Fragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SavePreferences ();
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/fragments/Settings_Fragment", typeof (Settings_Fragment));
	}

	[global::Android.Runtime.Register ("de/ixrovik/openvpn/fragments/Settings_Fragment", DoNotGenerateAcw=true)]
	internal class Settings_FragmentInvoker : Settings_Fragment {

		public Settings_FragmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Uses the invoker's own type, so `ThresholdType` reports the invoker and not the abstract
		/// base.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("de/ixrovik/openvpn/fragments/Settings_Fragment", typeof (Settings_FragmentInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='Settings_Fragment']/method[@name='savePreferences' and count(parameter)=0]"
		[Register ("savePreferences", "()V", "GetSavePreferencesHandler")]
		protected override unsafe void SavePreferences ()
		{
			const string __id = "savePreferences.()V";
			// No managed override exists in this wrapper, so the call is sent to the Java object's
			// own implementation.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	}
}
