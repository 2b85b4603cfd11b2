/*
 * Exposes a Java preferences fragment class to C#, covering its constructor, its load and save
 * settings methods and its preference change listener. Outgoing calls resolve the Java method by
 * name and signature through the _members cache and run it on this object's handle. Incoming calls
 * arrive at static n_ methods, whose delegates are built on demand and cached. Those methods
 * forward to the virtual C# methods, so managed overrides take part.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Fragments {
	/// <summary>
	/// The registered Java name ties this type to an existing Java class, and no Java wrapper is
	/// produced for it. Unlike the authentication fragment, only the change listener interface is
	/// implemented here.
	/// </summary>
	[Register ("de/ixrovik/openvpn/fragments/Settings_IP", DoNotGenerateAcw=true)]
	public class Settings_IP : global::DE.Ixrovik.Openvpn.Fragments.OpenVpnPreferencesFragment, global::Android.Preferences.Preference.IOnPreferenceChangeListener {

		/// <summary>
		/// Per-class JNI lookup cache for this Java class. It hides the base class's cache, so
		/// method IDs are resolved on the right class.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/fragments/Settings_IP", typeof (Settings_IP));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Activation constructor that the runtime uses to wrap an already existing Java instance.
		/// </summary>
		protected Settings_IP (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Settings_IP () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, the Java object exists and is only being attached to
			// this managed peer. Returning early avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object through its no-argument constructor for the runtime type.
			// This wrapper then takes ownership of the local reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached so the delegate is built once and stays reachable for as long as Java can call
		/// it.
		/// </summary>
		static Delegate cb_loadSettings;
#pragma warning disable 0169
		static Delegate GetLoadSettingsHandler ()
		{
			if (cb_loadSettings == null)
				cb_loadSettings = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadSettings);
			return cb_loadSettings;
		}

		static void n_LoadSettings (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java this pointer belongs to the JNI call. The
			// existing wrapper is looked up instead of a new reference being taken.
			var __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Settings_IP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadSettings ();
		}
#pragma warning restore 0169

		[Register ("loadSettings", "()V", "GetLoadSettingsHandler")]
		protected override unsafe void LoadSettings ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("loadSettings.()V", this, null);
		}

		static Delegate cb_onPreferenceChange_Landroid_preference_Preference_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnPreferenceChange_Landroid_preference_Preference_Ljava_lang_Object_Handler ()
		{
			if (cb_onPreferenceChange_Landroid_preference_Preference_Ljava_lang_Object_ == null)
				cb_onPreferenceChange_Landroid_preference_Preference_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnPreferenceChange_Landroid_preference_Preference_Ljava_lang_Object_);
			return cb_onPreferenceChange_Landroid_preference_Preference_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both incoming handles are converted to managed objects before the virtual method is
		/// called, so an override receives a Preference and a Java.Lang.Object.
		/// </summary>
		static bool n_OnPreferenceChange_Landroid_preference_Preference_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_preference, IntPtr native_newValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Settings_IP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var preference = global::Java.Lang.Object.GetObject<global::Android.Preferences.Preference> (native_preference, JniHandleOwnership.DoNotTransfer);
			var newValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_newValue, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnPreferenceChange (preference, newValue);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("onPreferenceChange", "(Landroid/preference/Preference;Ljava/lang/Object;)Z", "GetOnPreferenceChange_Landroid_preference_Preference_Ljava_lang_Object_Handler")]
		public virtual unsafe bool OnPreferenceChange (global::Android.Preferences.Preference preference, global::Java.Lang.Object newValue)
		{
			const string __id = "onPreferenceChange.(Landroid/preference/Preference;Ljava/lang/Object;)Z";

			var __args = stackalloc JniArgumentValue [2];
			// Null arguments are sent as zero handles, which arrive in Java as null.
			__args [0] = new JniArgumentValue ((preference == null) ? IntPtr.Zero : ((global::Java.Lang.Object) preference).Handle);
			__args [1] = new JniArgumentValue ((newValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newValue).Handle);
			// Returns Java's answer directly. True lets the preference keep the new value.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_saveSettings;
#pragma warning disable 0169
		static Delegate GetSaveSettingsHandler ()
		{
			if (cb_saveSettings == null)
				cb_saveSettings = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SaveSettings);
			return cb_saveSettings;
		}

		static void n_SaveSettings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Settings_IP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SaveSettings ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Runs the Java saveSettings on this object. When the call starts from Java, a managed
		/// override is invoked in its place.
		/// </summary>
		[Register ("saveSettings", "()V", "GetSaveSettingsHandler")]
		protected override unsafe void SaveSettings ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("saveSettings.()V", this, null);
		}

	}
}
