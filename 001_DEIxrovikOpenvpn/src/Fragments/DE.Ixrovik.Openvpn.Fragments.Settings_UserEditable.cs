/*
 * Exposes a Java settings fragment to managed code and lets managed subclasses override its
 * methods. Calls go in two directions for each bound method. A managed call to the public or
 * protected method packs its arguments and calls the Java method through _members. A call from
 * Java enters a static n_* callback, which finds the managed object for the Java reference and
 * calls the virtual managed method, so managed overrides run. Each n_* callback is handed to the
 * runtime through a Get*Handler method, which the Register attribute names. That method creates
 * the callback delegate once and stores it in a cb_* field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Fragments {

	// Metadata.xml XPath class reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='Settings_UserEditable']"
	[global::Android.Runtime.Register ("de/ixrovik/openvpn/fragments/Settings_UserEditable", DoNotGenerateAcw=true)]
	public class Settings_UserEditable : global::DE.Ixrovik.Openvpn.Fragments.Settings_Fragment, global::Android.Views.View.IOnClickListener {

		/// <summary>
		/// Binding table for the Java class, keyed by class name and this managed type. Every
		/// method, field and constructor here resolves through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/fragments/Settings_UserEditable", typeof (Settings_UserEditable));

		/// <summary>
		/// Cached callback delegates, one per overridable method. Each starts null and is filled on
		/// first request by its Get*Handler, so one delegate is reused for every registration.
		/// </summary>
		static Delegate cb_handleMessage_Landroid_os_Message_;
		static Delegate cb_onActivityResult_IILandroid_content_Intent_;
		static Delegate cb_onClick_Landroid_view_View_;
		static Delegate cb_onStart;
		static Delegate cb_savePreferences;
		static Delegate cb_showCertDialog;
		static Delegate cb_initKeychainViews_Landroid_view_View_;
		static Delegate cb_loadPreferences;
		static Delegate cb_setCertificate_Z;

		/// <summary>
		/// JNI handle of the Java class object; "new" hides the base class's class_ref so this type
		/// reports its own class.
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
		/// Class and type used as the boundary when the runtime chooses between a virtual and a
		/// non-virtual Java call for a method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object instead of creating one.
		/// </summary>
		protected Settings_UserEditable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='Settings_UserEditable']/constructor[@name='Settings_UserEditable' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Settings_UserEditable () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when a Java-side
			// construction reached this constructor, so no second instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() rather than this class is passed, so a managed subclass gets its own
				// Java peer class instantiated.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the new local reference over to this object, which turns
				// it into its own reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the allocated instance; it must follow
				// SetHandle because it needs the handle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Connector named in the Register attribute on HandleMessage. It creates the delegate on
		/// first call only and returns the cached one afterwards.
		/// </summary>
		static Delegate GetHandleMessage_Landroid_os_Message_Handler ()
		{
			if (cb_handleMessage_Landroid_os_Message_ == null)
				cb_handleMessage_Landroid_os_Message_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HandleMessage_Landroid_os_Message_);
			return cb_handleMessage_Landroid_os_Message_;
		}

		/// <summary>
		/// Entry point when Java calls handleMessage: jnienv is the JNI environment, native__this
		/// the Java object, native_p0 the Message reference.
		/// </summary>
		static bool n_HandleMessage_Landroid_os_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves the Java reference owned by the caller; the lookup only finds
			// or creates the managed wrapper.
			global::DE.Ixrovik.Openvpn.Fragments.Settings_UserEditable __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Settings_UserEditable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Message? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Message> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Calling the virtual method lets a managed override decide the boolean that goes back
			// to Java.
			bool __ret = __this.HandleMessage (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='Settings_UserEditable']/method[@name='handleMessage' and count(parameter)=1 and parameter[1][@type='android.os.Message']]"
		[Register ("handleMessage", "(Landroid/os/Message;)Z", "GetHandleMessage_Landroid_os_Message_Handler")]
		public virtual unsafe bool HandleMessage (global::Android.OS.Message? p0)
		{
			// Signature "(Landroid/os/Message;)Z" means one Message argument and a boolean result.
			const string __id = "handleMessage.(Landroid/os/Message;)Z";

			// One argument slot on the stack, released when the method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Message is passed to Java as a zero handle, that is a Java null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Connector for onActivityResult, caching its delegate in the same way as the other
		/// connectors.
		/// </summary>
		static Delegate GetOnActivityResult_IILandroid_content_Intent_Handler ()
		{
			if (cb_onActivityResult_IILandroid_content_Intent_ == null)
				cb_onActivityResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_OnActivityResult_IILandroid_content_Intent_);
			return cb_onActivityResult_IILandroid_content_Intent_;
		}

		/// <summary>
		/// p0 is the request code, native_p1 the raw result code and native_p2 the Intent
		/// reference.
		/// </summary>
		static void n_OnActivityResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int p0, int native_p1, IntPtr native_p2)
		{
			global::DE.Ixrovik.Openvpn.Fragments.Settings_UserEditable __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Settings_UserEditable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The raw int is cast straight to the Result enum, so codes that have no named member
			// still pass through unchanged.
			global::Android.App.Result p1 = (global::Android.App.Result) native_p1;
			global::Android.Content.Intent? p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnActivityResult (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='Settings_UserEditable']/method[@name='onActivityResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[Register ("onActivityResult", "(IILandroid/content/Intent;)V", "GetOnActivityResult_IILandroid_content_Intent_Handler")]
		public override unsafe void OnActivityResult (int p0, [global::Android.Runtime.GeneratedEnum] global::Android.App.Result p1, global::Android.Content.Intent? p2)
		{
			// "(IILandroid/content/Intent;)V" means two ints and an Intent, with no result.
			const string __id = "onActivityResult.(IILandroid/content/Intent;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			// The Result enum is turned back into its int value, because Java expects a plain int.
			__args [1] = new JniArgumentValue ((int) p1);
			// A null Intent becomes a zero handle.
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Connector for onClick, used because this class implements View.IOnClickListener.
		/// </summary>
		static Delegate GetOnClick_Landroid_view_View_Handler ()
		{
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}

		/// <summary>
		/// Called when Java delivers a click; native_p0 is the clicked View.
		/// </summary>
		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DE.Ixrovik.Openvpn.Fragments.Settings_UserEditable __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Settings_UserEditable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnClick (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='Settings_UserEditable']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
		public virtual unsafe void OnClick (global::Android.Views.View? p0)
		{
			const string __id = "onClick.(Landroid/view/View;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null view is sent to Java as a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Connector for onStart, with no arguments beyond the object itself.
		/// </summary>
		static Delegate GetOnStartHandler ()
		{
			if (cb_onStart == null)
				cb_onStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStart);
			return cb_onStart;
		}

		static void n_OnStart (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.Fragments.Settings_UserEditable __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Settings_UserEditable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStart ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='Settings_UserEditable']/method[@name='onStart' and count(parameter)=0]"
		[Register ("onStart", "()V", "GetOnStartHandler")]
		public override unsafe void OnStart ()
		{
			// "()V": no arguments, void result.
			const string __id = "onStart.()V";

			// null is passed as the argument pointer because the method takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Connector for savePreferences. It lets a Java call reach a managed override of this
		/// protected method.
		/// </summary>
		static Delegate GetSavePreferencesHandler ()
		{
			if (cb_savePreferences == null)
				cb_savePreferences = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SavePreferences);
			return cb_savePreferences;
		}

		static void n_SavePreferences (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.Fragments.Settings_UserEditable __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Settings_UserEditable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SavePreferences ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='Settings_UserEditable']/method[@name='savePreferences' and count(parameter)=0]"
		[Register ("savePreferences", "()V", "GetSavePreferencesHandler")]
		protected override unsafe void SavePreferences ()
		{
			// savePreferences overrides the base fragment's method; it is still called by name on
			// this Java class.
			const string __id = "savePreferences.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Connector for showCertDialog.
		/// </summary>
		static Delegate GetShowCertDialogHandler ()
		{
			if (cb_showCertDialog == null)
				cb_showCertDialog = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowCertDialog);
			return cb_showCertDialog;
		}

		static void n_ShowCertDialog (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.Fragments.Settings_UserEditable __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Settings_UserEditable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowCertDialog ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='Settings_UserEditable']/method[@name='showCertDialog' and count(parameter)=0]"
		[Register ("showCertDialog", "()V", "GetShowCertDialogHandler")]
		public virtual unsafe void ShowCertDialog ()
		{
			// Signature "()V": no arguments, nothing returned.
			const string __id = "showCertDialog.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Connector for initKeychainViews, whose single argument is a View.
		/// </summary>
		static Delegate GetInitKeychainViews_Landroid_view_View_Handler ()
		{
			if (cb_initKeychainViews_Landroid_view_View_ == null)
				cb_initKeychainViews_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InitKeychainViews_Landroid_view_View_);
			return cb_initKeychainViews_Landroid_view_View_;
		}

		/// <summary>
		/// native_v is the View handed in by Java.
		/// </summary>
		static void n_InitKeychainViews_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			global::DE.Ixrovik.Openvpn.Fragments.Settings_UserEditable __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Settings_UserEditable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? v = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer)!;
			__this.InitKeychainViews (v);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='Settings_UserEditable']/method[@name='initKeychainViews' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("initKeychainViews", "(Landroid/view/View;)V", "GetInitKeychainViews_Landroid_view_View_Handler")]
		protected virtual unsafe void InitKeychainViews (global::Android.Views.View? v)
		{
			const string __id = "initKeychainViews.(Landroid/view/View;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null view becomes a zero handle for Java.
			__args [0] = new JniArgumentValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Connector for loadPreferences.
		/// </summary>
		static Delegate GetLoadPreferencesHandler ()
		{
			if (cb_loadPreferences == null)
				cb_loadPreferences = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadPreferences);
			return cb_loadPreferences;
		}

		static void n_LoadPreferences (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.Fragments.Settings_UserEditable __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Settings_UserEditable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LoadPreferences ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='Settings_UserEditable']/method[@name='loadPreferences' and count(parameter)=0]"
		[Register ("loadPreferences", "()V", "GetLoadPreferencesHandler")]
		protected virtual unsafe void LoadPreferences ()
		{
			// No parameters and no result; the pointer passed below is null for the same reason.
			const string __id = "loadPreferences.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Connector for setCertificate. The "_Z" suffix follows the JNI code for its boolean
		/// parameter.
		/// </summary>
		static Delegate GetSetCertificate_ZHandler ()
		{
			if (cb_setCertificate_Z == null)
				cb_setCertificate_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCertificate_Z);
			return cb_setCertificate_Z;
		}

		/// <summary>
		/// external arrives as a managed bool and goes straight to the managed method.
		/// </summary>
		static void n_SetCertificate_Z (IntPtr jnienv, IntPtr native__this, bool external)
		{
			global::DE.Ixrovik.Openvpn.Fragments.Settings_UserEditable __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Settings_UserEditable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCertificate (external);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='Settings_UserEditable']/method[@name='setCertificate' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setCertificate", "(Z)V", "GetSetCertificate_ZHandler")]
		protected virtual unsafe void SetCertificate (bool external)
		{
			const string __id = "setCertificate.(Z)V";

			// One stack slot holds the boolean argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The JniArgumentValue bool constructor packs the value as a JNI boolean, which is
			// what the "(Z)V" signature expects.
			__args [0] = new JniArgumentValue (external);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
