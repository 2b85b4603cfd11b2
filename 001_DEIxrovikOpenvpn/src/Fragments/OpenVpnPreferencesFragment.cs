/*
 * Wraps three Java fragment classes so that C# code can call into their Java methods and Java can
 * call back into managed overrides. Each class keeps a static JniPeerMembers built from its Java
 * class name. Managed-to-Java calls pack their arguments into a stack-allocated JniArgumentValue
 * array and invoke the Java method by its "name.signature" string. Java-to-managed calls go
 * through the handler named in each Register attribute. That handler lazily builds and caches a
 * delegate around an n_ method, which recovers the managed instance from the JNI handle and calls
 * the managed method. The parameterless constructors create a Java object only when the wrapper
 * has no handle yet.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Fragments
{
	// Metadata.xml XPath class reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='OpenVpnPreferencesFragment']"
	[global::Android.Runtime.Register ("de/ixrovik/openvpn/fragments/OpenVpnPreferencesFragment", DoNotGenerateAcw=true)]
	public abstract class OpenVpnPreferencesFragment : global::Android.Preferences.PreferenceFragment {

		/// <summary>
		/// The Register attribute binds the Java method loadSettings with signature ()V to
		/// GetLoadSettingsHandler. Being abstract, this has no managed-to-Java body here, so a
		/// subclass must implement it and Java reaches that override through n_LoadSettings.
		/// </summary>
		[global::Android.Runtime.Register ("loadSettings", "()V", "GetLoadSettingsHandler")]
		protected abstract void LoadSettings ();
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and stores it in cb_loadSettings, so later requests
		/// return the same delegate.
		/// </summary>
		static Delegate GetLoadSettingsHandler ()
		{
			if (cb_loadSettings == null)
				cb_loadSettings = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadSettings);
			return cb_loadSettings;
		}

		/// <summary>
		/// jnienv and native__this arrive from the Java call. DoNotTransfer leaves the reference
		/// owned by the JNI call frame, so GetObject only finds or creates the managed peer without
		/// taking over the reference, and the call then dispatches to the subclass override.
		/// </summary>
		static void n_LoadSettings (IntPtr jnienv, IntPtr native__this)
		{
			DE.Ixrovik.Openvpn.Fragments.OpenVpnPreferencesFragment __this = global::Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Fragments.OpenVpnPreferencesFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadSettings ();
		}
		/// <summary>
		/// Reached only through the handler named in the Register string, which is why warning 0169
		/// (field never used) is suppressed around it.
		/// </summary>
		static Delegate cb_loadSettings;
#pragma warning restore 0169

		/// <summary>
		/// Follows the same registration pattern as LoadSettings, but for the Java saveSettings ()V
		/// method.
		/// </summary>
		[global::Android.Runtime.Register ("saveSettings", "()V", "GetSaveSettingsHandler")]
		protected abstract void SaveSettings ();
#pragma warning disable 0169
		static Delegate GetSaveSettingsHandler ()
		{
			if (cb_saveSettings == null)
				cb_saveSettings = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SaveSettings);
			return cb_saveSettings;
		}

		/// <summary>
		/// Resolves the managed peer without owning the reference, then runs the subclass's
		/// SaveSettings.
		/// </summary>
		static void n_SaveSettings (IntPtr jnienv, IntPtr native__this)
		{
			DE.Ixrovik.Openvpn.Fragments.OpenVpnPreferencesFragment __this = global::Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Fragments.OpenVpnPreferencesFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SaveSettings ();
		}
		static Delegate cb_saveSettings;
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='OpenVpnPreferencesFragment']/field[@name='mProfile']"
		[Register ("mProfile")]
		protected unsafe DE.Ixrovik.Openvpn.VpnProfile MProfile {
			// Reads the Java field through its "name.signature" key. TransferLocalRef hands the
			// returned local reference to the wrapper, so the wrapper releases it and the caller
			// does not.
			get { return global::Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.VpnProfile> (_members.InstanceFields.GetObjectValue ("mProfile.Lde/ixrovik/openvpn/VpnProfile;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Takes a local JNI reference to the value for the duration of the field write.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mProfile.Lde/ixrovik/openvpn/VpnProfile;", this, new JniObjectReference (native_value));
				} finally {
					// The finally block deletes the local reference even if SetValue throws. The
					// Java field keeps its own reference to the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Per-class member table keyed by the Java class name. Field reads, method calls and
		/// class_ref all go through it, so the name must match the class in the Register attribute.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/fragments/OpenVpnPreferencesFragment", typeof (OpenVpnPreferencesFragment));
		/// <summary>
		/// Declared with new to hide the base class's class_ref with this class's own Java class
		/// handle.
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
		/// ThresholdClass and ThresholdType report this class's Java class handle and managed type,
		/// so calls made through _members are resolved against this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an already existing Java instance. transfer says whether the
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected OpenVpnPreferencesFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='OpenVpnPreferencesFragment']/constructor[@name='OpenVpnPreferencesFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe OpenVpnPreferencesFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when Java
			// constructed it first. Returning early avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass be created as its own Java class rather
			// than as the base class.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only after SetHandle has bound the handle. This way,
			// callbacks made during construction can find this managed peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}

	[Android.Runtime.Register ("de/ixrovik/openvpn/fragments/InlineFileTab", DoNotGenerateAcw=true)]
	public class InlineFileTab : global::Android.App.Fragment {

		/// <summary>
		/// Member table for InlineFileTab, used the same way as in the class above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/fragments/InlineFileTab", typeof (InlineFileTab));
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

		protected InlineFileTab (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe InlineFileTab () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Uses the same two-step creation as the OpenVpnPreferencesFragment constructor.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("setData", "(Ljava/lang/String;)V", "GetSetData_Ljava_lang_String_Handler")]
		public virtual unsafe void SetData (string data)
		{
			// Creates a local Java string from data for the call.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				// One slot for the single string argument. InvokeVirtualVoidMethod dispatches
				// virtually, so a Java override of setData runs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setData.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes the temporary string reference once the call returns or throws.
				JNIEnv.DeleteLocalRef (native_data);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate that Java uses to reach a managed SetData
		/// override.
		/// </summary>
		static Delegate GetSetData_Ljava_lang_String_Handler ()
		{
			if (cb_setData_Ljava_lang_String_ == null)
				cb_setData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetData_Ljava_lang_String_);
			return cb_setData_Ljava_lang_String_;
		}

		static void n_SetData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			DE.Ixrovik.Openvpn.Fragments.InlineFileTab __this = global::Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Fragments.InlineFileTab> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. The JNI frame still owns native_data,
			// hence DoNotTransfer.
			string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			__this.SetData (data);
		}
		static Delegate cb_setData_Ljava_lang_String_;
#pragma warning restore 0169
	}

	[Android.Runtime.Register ("de/ixrovik/openvpn/fragments/GeneralSettings", DoNotGenerateAcw=true)]
	public class GeneralSettings : global::Android.Preferences.PreferenceFragment, global::Android.Content.IDialogInterfaceOnClickListener, global::Android.Preferences.Preference.IOnPreferenceChangeListener, global::Android.Preferences.Preference.IOnPreferenceClickListener {
		/// <summary>
		/// Member table for GeneralSettings. The class implements dialog-click, preference-change
		/// and preference-click listener interfaces, each bridged the same way below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/fragments/GeneralSettings", typeof (GeneralSettings));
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

		protected GeneralSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe GeneralSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("onClick", "(Landroid/content/DialogInterface;I)V", "GetOnClick_Landroid_content_DialogInterface_IHandler")]
		public virtual unsafe void OnClick (global::Android.Content.IDialogInterface dialog, int which)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The interface is cast to Java.Lang.Object to get its JNI handle, and a null dialog
			// is sent as IntPtr.Zero. which is passed by value as a Java int.
			__args [0] = new JniArgumentValue (dialog == null ? IntPtr.Zero : ((global::Java.Lang.Object) dialog).Handle);
			__args [1] = new JniArgumentValue (which);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onClick.(Landroid/content/DialogInterface;I)V", this, __args);
		}
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate that carries Java onClick calls into the managed OnClick.
		/// </summary>
		static Delegate GetOnClick_Landroid_content_DialogInterface_IHandler ()
		{
			if (cb_onClick_Landroid_content_DialogInterface_I == null)
				cb_onClick_Landroid_content_DialogInterface_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnClick_Landroid_content_DialogInterface_I);
			return cb_onClick_Landroid_content_DialogInterface_I;
		}

		static void n_OnClick_Landroid_content_DialogInterface_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dialog, int which)
		{
			DE.Ixrovik.Openvpn.Fragments.GeneralSettings __this = global::Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Fragments.GeneralSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the dialog handle as the managed IDialogInterface without taking ownership of
			// the reference.
			global::Android.Content.IDialogInterface dialog = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterface> (native_dialog, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (dialog, which);
		}
		static Delegate cb_onClick_Landroid_content_DialogInterface_I;
#pragma warning restore 0169

		[Register ("onPreferenceChange", "(Landroid/preference/Preference;Ljava/lang/Object;)Z", "GetOnPreferenceChange_Landroid_preference_Preference_Ljava_lang_Object_Handler")]
		public virtual unsafe bool OnPreferenceChange (global::Android.Preferences.Preference preference, global::Java.Lang.Object newValue)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (preference == null ? IntPtr.Zero : ((global::Java.Lang.Object) preference).Handle);
			// newValue may be any Java object. Null is sent as IntPtr.Zero, as with preference.
			__args [1] = new JniArgumentValue (newValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) newValue).Handle);
			// Returns Java's boolean result unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("onPreferenceChange.(Landroid/preference/Preference;Ljava/lang/Object;)Z", this, __args);
			return __rm;
		}
#pragma warning disable 0169
		static Delegate GetOnPreferenceChange_Landroid_preference_Preference_Ljava_lang_Object_Handler ()
		{
			if (cb_onPreferenceChange_Landroid_preference_Preference_Ljava_lang_Object_ == null)
				cb_onPreferenceChange_Landroid_preference_Preference_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnPreferenceChange_Landroid_preference_Preference_Ljava_lang_Object_);
			return cb_onPreferenceChange_Landroid_preference_Preference_Ljava_lang_Object_;
		}

		/// <summary>
		/// The delegate is a Func rather than an Action because Java expects a boolean back from
		/// this callback.
		/// </summary>
		static bool n_OnPreferenceChange_Landroid_preference_Preference_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_preference, IntPtr native_newValue)
		{
			DE.Ixrovik.Openvpn.Fragments.GeneralSettings __this = global::Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Fragments.GeneralSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Preferences.Preference preference = global::Java.Lang.Object.GetObject<global::Android.Preferences.Preference> (native_preference, JniHandleOwnership.DoNotTransfer);
			// The new value is wrapped as a plain Java.Lang.Object, and any narrower type is left
			// to the override.
			global::Java.Lang.Object newValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_newValue, JniHandleOwnership.DoNotTransfer);
			// The override's result becomes the return value handed back to the Java caller.
			bool __ret = __this.OnPreferenceChange (preference, newValue);
			return __ret;
		}
		static Delegate cb_onPreferenceChange_Landroid_preference_Preference_Ljava_lang_Object_;
#pragma warning restore 0169

		[Register ("onPreferenceClick", "(Landroid/preference/Preference;)Z", "GetOnPreferenceClick_Landroid_preference_Preference_Handler")]
		public virtual unsafe bool OnPreferenceClick (global::Android.Preferences.Preference preference)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Sends a null preference as IntPtr.Zero; otherwise its JNI handle is passed.
			__args [0] = new JniArgumentValue (preference == null ? IntPtr.Zero : ((global::Java.Lang.Object) preference).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("onPreferenceClick.(Landroid/preference/Preference;)Z", this, __args);
			return __rm;
		}
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for Java onPreferenceClick calls.
		/// </summary>
		static Delegate GetOnPreferenceClick_Landroid_preference_Preference_Handler ()
		{
			if (cb_onPreferenceClick_Landroid_preference_Preference_ == null)
				cb_onPreferenceClick_Landroid_preference_Preference_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnPreferenceClick_Landroid_preference_Preference_);
			return cb_onPreferenceClick_Landroid_preference_Preference_;
		}

		/// <summary>
		/// Resolves both the fragment and the clicked preference without owning their references,
		/// then returns the managed override's boolean result to Java.
		/// </summary>
		static bool n_OnPreferenceClick_Landroid_preference_Preference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_preference)
		{
			DE.Ixrovik.Openvpn.Fragments.GeneralSettings __this = global::Java.Lang.Object.GetObject<DE.Ixrovik.Openvpn.Fragments.GeneralSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Preferences.Preference preference = global::Java.Lang.Object.GetObject<global::Android.Preferences.Preference> (native_preference, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnPreferenceClick (preference);
			return __ret;
		}
		static Delegate cb_onPreferenceClick_Landroid_preference_Preference_;
#pragma warning restore 0169
	}
}
