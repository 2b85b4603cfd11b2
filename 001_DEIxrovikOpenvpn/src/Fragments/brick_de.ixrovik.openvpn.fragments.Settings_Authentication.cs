/*
 * Wraps an existing Java preferences fragment class so C# can create it and call its settings
 * loading, settings saving and preference listener methods through JNI. Calls from C# go out
 * through the peer member cache in _members. That cache looks up each Java method by name and
 * signature and invokes it on this object's handle. Calls from Java go the other way. Each
 * Register attribute names a handler getter that builds and caches a delegate to a static n_
 * method. That method finds the managed peer and calls the virtual C# method, so a managed
 * subclass's override receives the callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Fragments {
	/// <summary>
	/// DoNotGenerateAcw means the Java class already exists, so no Java wrapper class is produced
	/// for this type. The registered name must match the Java class path exactly, or lookups fail.
	/// </summary>
	[Register ("de/ixrovik/openvpn/fragments/Settings_Authentication", DoNotGenerateAcw=true)]
	public class Settings_Authentication : global::DE.Ixrovik.Openvpn.Fragments.OpenVpnPreferencesFragment, global::Android.Preferences.Preference.IOnPreferenceChangeListener, global::Android.Preferences.Preference.IOnPreferenceClickListener {

		/// <summary>
		/// Per-class cache of the JNI class reference and method IDs. It is declared with new so
		/// that it hides the base fragment's member set, and lookups here then resolve against this
		/// Java class.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/fragments/Settings_Authentication", typeof (Settings_Authentication));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell whether an instance is exactly
		/// this bound type or a managed subclass. That decides how calls to virtual Java methods
		/// are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer argument says whether the wrapper takes over the reference it is given.
		/// </summary>
		protected Settings_Authentication (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Settings_Authentication () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object was created first and this constructor is
			// only attaching the managed peer. Returning here avoids creating a second Java
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			// Runs the Java no-argument constructor for GetType(), so a managed subclass is
			// created with its own Java type rather than this one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes ownership of the local reference from creation.
			// FinishCreateInstance has to come after the handle is set.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate for Java's loadSettings callback, built lazily. It is held in a static field so
		/// the one instance stays reachable while native code can still call it.
		/// </summary>
		static Delegate cb_loadSettings;
#pragma warning disable 0169
		static Delegate GetLoadSettingsHandler ()
		{
			if (cb_loadSettings == null)
				cb_loadSettings = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadSettings);
			return cb_loadSettings;
		}

		/// <summary>
		/// Native entry point for loadSettings. JNI passes the environment and the Java this
		/// pointer, which is mapped back to the existing managed wrapper without taking the
		/// reference.
		/// </summary>
		static void n_LoadSettings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Settings_Authentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadSettings ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java loadSettings implementation. The third Register argument names the
		/// handler that is used when a subclass overrides this method.
		/// </summary>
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

		static bool n_OnPreferenceChange_Landroid_preference_Preference_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_preference, IntPtr native_newValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Settings_Authentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

			// The arguments live on the stack only for the duration of the JNI call. A null
			// preference or value is sent as a zero handle, which Java sees as null.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((preference == null) ? IntPtr.Zero : ((global::Java.Lang.Object) preference).Handle);
			__args [1] = new JniArgumentValue ((newValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newValue).Handle);
			// The boolean from Java is returned unchanged. Under Android's listener contract, true
			// lets the preference store the new value.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_onPreferenceClick_Landroid_preference_Preference_;
#pragma warning disable 0169
		static Delegate GetOnPreferenceClick_Landroid_preference_Preference_Handler ()
		{
			if (cb_onPreferenceClick_Landroid_preference_Preference_ == null)
				cb_onPreferenceClick_Landroid_preference_Preference_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnPreferenceClick_Landroid_preference_Preference_);
			return cb_onPreferenceClick_Landroid_preference_Preference_;
		}

		/// <summary>
		/// Click callback from Java. The returned bool goes straight back to Java, where true tells
		/// the preference framework the click was handled.
		/// </summary>
		static bool n_OnPreferenceClick_Landroid_preference_Preference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_preference)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Settings_Authentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var preference = global::Java.Lang.Object.GetObject<global::Android.Preferences.Preference> (native_preference, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnPreferenceClick (preference);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("onPreferenceClick", "(Landroid/preference/Preference;)Z", "GetOnPreferenceClick_Landroid_preference_Preference_Handler")]
		public virtual unsafe bool OnPreferenceClick (global::Android.Preferences.Preference preference)
		{
			const string __id = "onPreferenceClick.(Landroid/preference/Preference;)Z";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((preference == null) ? IntPtr.Zero : ((global::Java.Lang.Object) preference).Handle);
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
			var __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Settings_Authentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SaveSettings ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Like LoadSettings, this invokes the Java saveSettings method on this object's handle and
		/// has no managed logic of its own.
		/// </summary>
		[Register ("saveSettings", "()V", "GetSaveSettingsHandler")]
		protected override unsafe void SaveSettings ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("saveSettings.()V", this, null);
		}

	}
}
