/*
 * Exposes a concrete Java preferences fragment to C#, which also serves as a preference-change
 * listener. Each Java method appears twice. A C# virtual method calls into Java through
 * `_members`, and a static `n_` callback lets Java reach a C# override. Each callback's delegate
 * is built lazily by a `Get…Handler` method and kept in a matching `cb_` field. The `Register`
 * attributes pair every method with its handler name. A C# subclass that overrides `LoadSettings`,
 * `SaveSettings`, `OnPreferenceChange` or the `…Behaviour` hooks therefore gets calls from Java,
 * while base calls still reach the Java code.
 */
using System;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Preferences;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Fragments
{
	/// <summary>
	/// `DoNotGenerateAcw` means no Java wrapper class is produced for this type, because the Java
	/// class named here already exists.
	/// </summary>
	[global::Android.Runtime.Register ("de/ixrovik/openvpn/fragments/Settings_Obscure", DoNotGenerateAcw=true)]
	public class Settings_Obscure : global::DE.Ixrovik.Openvpn.Fragments.OpenVpnPreferencesFragment, global::Android.Preferences.Preference.IOnPreferenceChangeListener {

		/// <summary>
		/// Hides the base class's `class_ref` so that it returns this class's JNI class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with `ThresholdType`, this tells the base type which Java and managed types
		/// this wrapper stands for when it picks how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; `transfer` decides whether this wrapper takes ownership
		/// of `javaReference`.
		/// </summary>
		protected Settings_Obscure (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One cached callback delegate per method that Java can call into. Each stays null until
		/// its handler is first asked for, and is shared by all instances.
		/// </summary>
		static Delegate cb_loadSettings;
		static Delegate cb_loadSettingsBehaviour;
		static Delegate cb_onCreateBehaviour_Landroid_os_Bundle_;
		static Delegate cb_onPreferenceChange_Landroid_preference_Preference_Ljava_lang_Object_;
		static Delegate cb_onPreferenceChangeBehaviour_Landroid_preference_Preference_Ljava_lang_Object_;
		static Delegate cb_saveSettings;
		static Delegate cb_saveSettingsBehaviour;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='Settings_Obscure']/constructor[@name='Settings_Obscure' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Settings_Obscure () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when this managed object is being built around one that
			// already exists.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// `StartCreateInstance` uses the runtime type, so a C# subclass gets a matching Java
			// instance. The handle is bound before `FinishCreateInstance` so that callbacks made
			// during construction can find this object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='Settings_Obscure']/method[@name='loadSettings' and count(parameter)=0]"
		[Register ("loadSettings", "()V", "GetLoadSettingsHandler")]
		protected override unsafe void LoadSettings ()
		{
			// When this object is a C# subclass, `InvokeVirtualVoidMethod` calls the Java
			// implementation non-virtually. A `base.LoadSettings()` from an override therefore
			// runs the Java code instead of looping back into the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("loadSettings.()V", this, null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='Settings_Obscure']/method[@name='loadSettingsBehaviour' and count(parameter)=0]"
		[Register ("loadSettingsBehaviour", "()V", "GetLoadSettingsBehaviourHandler")]
		protected virtual unsafe void LoadSettingsBehaviour ()
		{
			// A hook a subclass may override. Calling the base version runs the Java
			// implementation.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("loadSettingsBehaviour.()V", this, null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='Settings_Obscure']/method[@name='onCreateBehaviour' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onCreateBehaviour", "(Landroid/os/Bundle;)V", "GetOnCreateBehaviour_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnCreateBehaviour (global::Android.OS.Bundle savedInstanceState)
		{
			const string __id = "onCreateBehaviour.(Landroid/os/Bundle;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null bundle is passed as a zero handle, so Java receives null.
			__args [0] = new JniArgumentValue (savedInstanceState == null ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='Settings_Obscure']/method[@name='saveSettings' and count(parameter)=0]"
		[Register ("saveSettings", "()V", "GetSaveSettingsHandler")]
		protected override unsafe void SaveSettings ()
		{
			// Sends the call through the same dispatch as `LoadSettings`, so a base call from an
			// override reaches the Java code.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("saveSettings.()V", this, null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='Settings_Obscure']/method[@name='saveSettingsBehaviour' and count(parameter)=0]"
		[Register ("saveSettingsBehaviour", "()V", "GetSaveSettingsBehaviourHandler")]
		protected virtual unsafe void SaveSettingsBehaviour ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("saveSettingsBehaviour.()V", this, null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='Settings_Obscure']/method[@name='onPreferenceChange' and count(parameter)=2 and parameter[1][@type='android.preference.Preference'] and parameter[2][@type='java.lang.Object']]"
		[Register ("onPreferenceChange", "(Landroid/preference/Preference;Ljava/lang/Object;)Z", "GetOnPreferenceChange_Landroid_preference_Preference_Ljava_lang_Object_Handler")]
		public virtual unsafe bool OnPreferenceChange (global::Android.Preferences.Preference preference, global::Java.Lang.Object newValue)
		{
			const string __id = "onPreferenceChange.(Landroid/preference/Preference;Ljava/lang/Object;)Z";
			// The argument slots live on the stack only for the duration of this call. Null
			// arguments become zero handles, which Java sees as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (preference == null ? IntPtr.Zero : ((global::Java.Lang.Object) preference).Handle);
			__args [1] = new JniArgumentValue (newValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) newValue).Handle);
			// Returns whatever boolean the Java implementation gives back.
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='Settings_Obscure']/method[@name='onPreferenceChangeBehaviour' and count(parameter)=2 and parameter[1][@type='android.preference.Preference'] and parameter[2][@type='java.lang.Object']]"
		[Register ("onPreferenceChangeBehaviour", "(Landroid/preference/Preference;Ljava/lang/Object;)Z", "GetOnPreferenceChangeBehaviour_Landroid_preference_Preference_Ljava_lang_Object_Handler")]
		public virtual unsafe bool OnPreferenceChangeBehaviour (global::Android.Preferences.Preference preference, global::Java.Lang.Object newValue)
		{
			const string __id = "onPreferenceChangeBehaviour.(Landroid/preference/Preference;Ljava/lang/Object;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (preference == null ? IntPtr.Zero : ((global::Java.Lang.Object) preference).Handle);
			__args [1] = new JniArgumentValue (newValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) newValue).Handle);
			// Dispatched like `OnPreferenceChange`. This is the overridable hook whose Java result
			// is passed back unchanged.
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Found through the handler name in `OnPreferenceChange`'s `Register` attribute. The
		/// delegate is created once and cached.
		/// </summary>
		static Delegate GetOnPreferenceChange_Landroid_preference_Preference_Ljava_lang_Object_Handler ()
		{
			if (cb_onPreferenceChange_Landroid_preference_Preference_Ljava_lang_Object_ == null)
				cb_onPreferenceChange_Landroid_preference_Preference_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnPreferenceChange_Landroid_preference_Preference_Ljava_lang_Object_);
			return cb_onPreferenceChange_Landroid_preference_Preference_Ljava_lang_Object_;
		}

		static bool n_OnPreferenceChange_Landroid_preference_Preference_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_preference, IntPtr native_newValue)
		{
			// Neither the instance reference nor the argument references are owned here, so all
			// three use `DoNotTransfer`.
			var __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Settings_Obscure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var preference = global::Java.Lang.Object.GetObject<global::Android.Preferences.Preference> (native_preference, JniHandleOwnership.DoNotTransfer);
			// `newValue` is wrapped as a plain `Java.Lang.Object`, so an override must cast or
			// convert it to the type it expects.
			var newValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_newValue, JniHandleOwnership.DoNotTransfer);
			// The virtual call runs a C# override if there is one. Otherwise it ends in the Java
			// implementation.
			bool __ret = __this.OnPreferenceChange (preference, newValue);
			return __ret;
		}

		/// <summary>
		/// Lazily builds and caches the Java entry point for `OnPreferenceChangeBehaviour`.
		/// </summary>
		static Delegate GetOnPreferenceChangeBehaviour_Landroid_preference_Preference_Ljava_lang_Object_Handler ()
		{
			if (cb_onPreferenceChangeBehaviour_Landroid_preference_Preference_Ljava_lang_Object_ == null)
				cb_onPreferenceChangeBehaviour_Landroid_preference_Preference_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnPreferenceChangeBehaviour_Landroid_preference_Preference_Ljava_lang_Object_);
			return cb_onPreferenceChangeBehaviour_Landroid_preference_Preference_Ljava_lang_Object_;
		}

		static bool n_OnPreferenceChangeBehaviour_Landroid_preference_Preference_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_preference, IntPtr native_newValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Settings_Obscure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var preference = global::Java.Lang.Object.GetObject<global::Android.Preferences.Preference> (native_preference, JniHandleOwnership.DoNotTransfer);
			var newValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_newValue, JniHandleOwnership.DoNotTransfer);
			// The boolean from the managed method is returned to the Java caller unchanged.
			bool __ret = __this.OnPreferenceChangeBehaviour (preference, newValue);
			return __ret;
		}

		/// <summary>
		/// The Java entry point for `loadSettings`. The delegate is built on first use.
		/// </summary>
		static Delegate GetLoadSettingsHandler ()
		{
			if (cb_loadSettings == null)
				cb_loadSettings = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadSettings);
			return cb_loadSettings;
		}

		static void n_LoadSettings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Settings_Obscure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed `LoadSettings`, so a C# override receives the call.
			__this.LoadSettings ();
		}

		/// <summary>
		/// The Java entry point for `loadSettingsBehaviour`, cached after first use.
		/// </summary>
		static Delegate GetLoadSettingsBehaviourHandler ()
		{
			if (cb_loadSettingsBehaviour == null)
				cb_loadSettingsBehaviour = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadSettingsBehaviour);
			return cb_loadSettingsBehaviour;
		}

		static void n_LoadSettingsBehaviour (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Settings_Obscure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadSettingsBehaviour ();
		}

		/// <summary>
		/// Takes three pointers: the JNI environment, the instance, and the bundle.
		/// </summary>
		static Delegate GetOnCreateBehaviour_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreateBehaviour_Landroid_os_Bundle_ == null)
				cb_onCreateBehaviour_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreateBehaviour_Landroid_os_Bundle_);
			return cb_onCreateBehaviour_Landroid_os_Bundle_;
		}

		static void n_OnCreateBehaviour_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Settings_Obscure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null bundle handle from Java arrives here as the `savedInstanceState` argument.
			var savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			__this.OnCreateBehaviour (savedInstanceState);
		}

		/// <summary>
		/// The Java entry point for `saveSettings`, cached after first use.
		/// </summary>
		static Delegate GetSaveSettingsHandler ()
		{
			if (cb_saveSettings == null)
				cb_saveSettings = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SaveSettings);
			return cb_saveSettings;
		}

		static void n_SaveSettings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Settings_Obscure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed `SaveSettings`, so a C# override receives the call.
			__this.SaveSettings ();
		}

		/// <summary>
		/// The Java entry point for `saveSettingsBehaviour`, cached after first use.
		/// </summary>
		static Delegate GetSaveSettingsBehaviourHandler ()
		{
			if (cb_saveSettingsBehaviour == null)
				cb_saveSettingsBehaviour = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SaveSettingsBehaviour);
			return cb_saveSettingsBehaviour;
		}

		static void n_SaveSettingsBehaviour (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Settings_Obscure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SaveSettingsBehaviour ();
		}

		/// <summary>
		/// Keyed by this Java class name, and used by every call above to find Java methods and the
		/// class handle. It is distinct from the base class's table, which this field hides.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/fragments/Settings_Obscure", typeof (Settings_Obscure));
	}
}
