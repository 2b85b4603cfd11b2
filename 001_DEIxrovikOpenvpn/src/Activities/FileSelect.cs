/*
 * Managed peer for the Java activity class de/ixrovik/openvpn/activities/FileSelect, which extends
 * BaseActivity, plus its nested tab listener. Calls from C# into each public virtual member
 * convert arguments to JNI values, invoke the Java method through _members by a name-and-signature
 * id, and release any Java strings they created. Calls from Java run the other way: the runtime
 * asks the handler named in each Register attribute for a cached delegate, whose static n_ method
 * finds the managed peer and calls the virtual member, so a managed override runs. MyTabsListener
 * repeats this for the three ActionBar tab callbacks and is built with its enclosing FileSelect as
 * the first Java argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Activities {
	[global::Android.Runtime.Register ("de/ixrovik/openvpn/activities/FileSelect", DoNotGenerateAcw=true)]
	public class FileSelect : global::DE.Ixrovik.Openvpn.Activities.BaseActivity {

		/// <summary>
		/// Own lookup table, hiding the one in BaseActivity, so every id below resolves against the
		/// FileSelect Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/activities/FileSelect", typeof (FileSelect));

		/// <summary>
		/// These constants mirror Java static fields registered by name; as C# const values they
		/// are copied into any assembly that uses them, so a changed value reaches that assembly
		/// only after it is rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("DO_BASE64_ENCODE")]
		public const string DoBase64Encode = "de.ixrovik.openvpn.BASE64ENCODE";

		[global::Android.Runtime.Register ("NO_INLINE_SELECTION")]
		public const string NoInlineSelection = "de.ixrovik.openvpn.NO_INLINE_SELECTION";

		[global::Android.Runtime.Register ("RESULT_DATA")]
		public const string ResultData = "RESULT_PATH";
		[global::Android.Runtime.Register ("SHOW_CLEAR_BUTTON")]
		public const string ShowClearButton = "de.ixrovik.openvpn.SHOW_CLEAR_BUTTON";

		[global::Android.Runtime.Register ("START_DATA")]
		public const string StartData = "START_DATA";
		[global::Android.Runtime.Register ("WINDOW_TITLE")]
		public const string WindowTitle = "WINDOW_TILE";
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle and managed type this binding was declared for, both taken from this
		/// class's own _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer decides whether this wrapper takes over the
		/// passed reference.
		/// </summary>
		protected FileSelect (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='de.ixrovik.openvpn.activities']/class[@name='FileSelect']/constructor[@name='FileSelect' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FileSelect ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// An already attached Java instance means nothing more is created here.
			if (Handle != IntPtr.Zero)
				return;

			try {


				// Creation is started for the runtime type, so a managed subclass of FileSelect
				// gets its own Java class rather than this one.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper takes over the local reference returned by creation, so it is not
				// released separately here.
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor after SetHandle, so the managed peer is
				// already registered while that constructor runs.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached connector delegate for getInlineData, null until the runtime first asks for it.
		/// </summary>
		static Delegate cb_getInlineData;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the name given in the Register attribute on the InlineDataFormatted getter.
		/// </summary>
		static Delegate GetGetInlineDataHandler ()
		{
			if (cb_getInlineData == null)
				cb_getInlineData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInlineData);
			return cb_getInlineData;
		}

		/// <summary>
		/// Java calling getInlineData on a managed subclass lands here; the managed property value
		/// is turned into a local JNI reference that Java receives as the result.
		/// </summary>
		static IntPtr n_GetInlineData (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.Activities.FileSelect __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Activities.FileSelect> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.CharSequence.ToLocalJniHandle (__this.InlineDataFormatted);
		}
#pragma warning restore 0169

		/// <summary>
		/// Raw Java CharSequence from getInlineData; InlineData below turns it into a managed
		/// string.
		/// </summary>
		public virtual unsafe global::Java.Lang.ICharSequence InlineDataFormatted {
			// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.activities']/class[@name='FileSelect']/method[@name='getInlineData' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInlineData", "()Ljava/lang/CharSequence;", "GetGetInlineDataHandler")]
			get {
				const string __id = "getInlineData.()Ljava/lang/CharSequence;";
				try {
					// No argument array is passed because the Java method takes no parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes the returned wrapper own the local reference produced
					// by the call.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public string InlineData {
			get {
				// The Java method is called once per read; the value is not cached.
				var jls = InlineDataFormatted;
				// A null CharSequence gives null rather than throwing, so InlineData is null
				// whenever InlineDataFormatted is.
				return jls?.ToString ();
			}
		}
		/// <summary>
		/// Cached connector delegate for getSelectPath, created on first request.
		/// </summary>
		static Delegate cb_getSelectPath;
#pragma warning disable 0169
		static Delegate GetGetSelectPathHandler ()
		{
			if (cb_getSelectPath == null)
				cb_getSelectPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectPath);
			return cb_getSelectPath;
		}

		/// <summary>
		/// Java calls into getSelectPath land here; the managed string is copied into a new Java
		/// string, and its local reference is returned as the result.
		/// </summary>
		static IntPtr n_GetSelectPath (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.Activities.FileSelect __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Activities.FileSelect> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SelectPath);
		}
#pragma warning restore 0169

		public virtual unsafe string SelectPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.activities']/class[@name='FileSelect']/method[@name='getSelectPath' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSelectPath", "()Ljava/lang/String;", "GetGetSelectPathHandler")]
			get {
				const string __id = "getSelectPath.()Ljava/lang/String;";
				try {
					// The Java String comes back as a local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies it into a managed string and, because of TransferLocalRef,
					// releases that local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached connector delegate for clearData, created on first request.
		/// </summary>
		static Delegate cb_clearData;
#pragma warning disable 0169
		static Delegate GetClearDataHandler ()
		{
			if (cb_clearData == null)
				cb_clearData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearData);
			return cb_clearData;
		}

		/// <summary>
		/// Java call into clearData on a managed subclass: there are no arguments to convert, so
		/// only the peer lookup comes before the virtual call.
		/// </summary>
		static void n_ClearData (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.Activities.FileSelect __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Activities.FileSelect> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ClearData ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.activities']/class[@name='FileSelect']/method[@name='clearData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearData", "()V", "GetClearDataHandler")]
		public virtual unsafe void ClearData ()
		{
			const string __id = "clearData.()V";
			try {
				// Virtual for an exact FileSelect and nonvirtual for a managed subclass, so an
				// override calling base reaches the Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached connector delegate for importFile, created on first request.
		/// </summary>
		static Delegate cb_importFile_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetImportFile_Ljava_lang_String_Handler ()
		{
			if (cb_importFile_Ljava_lang_String_ == null)
				cb_importFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ImportFile_Ljava_lang_String_);
			return cb_importFile_Ljava_lang_String_;
		}

		/// <summary>
		/// The path reference is borrowed from Java and copied into a managed string before the
		/// virtual call.
		/// </summary>
		static void n_ImportFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::DE.Ixrovik.Openvpn.Activities.FileSelect __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Activities.FileSelect> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			__this.ImportFile (path);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.activities']/class[@name='FileSelect']/method[@name='importFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("importFile", "(Ljava/lang/String;)V", "GetImportFile_Ljava_lang_String_Handler")]
		public virtual unsafe void ImportFile (string path)
		{
			const string __id = "importFile.(Ljava/lang/String;)V";
			// The local Java string is created before the try, so the finally always has a
			// reference to release.
			var native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				// One argument, the new Java string, matching the (Ljava/lang/String;)V signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Released whether or not the Java call throws; without this, each call would keep
				// a local reference alive, and repeated calls could fill the JNI local reference
				// table.
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		/// <summary>
		/// Cached connector delegate for onCreate, created on first request.
		/// </summary>
		static Delegate cb_onCreate_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreate_Landroid_os_Bundle_ == null)
				cb_onCreate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreate_Landroid_os_Bundle_);
			return cb_onCreate_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Both handles are borrowed from Java; the Bundle wrapper is looked up before the virtual
		/// call.
		/// </summary>
		static void n_OnCreate_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			global::DE.Ixrovik.Openvpn.Activities.FileSelect __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Activities.FileSelect> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (savedInstanceState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.activities']/class[@name='FileSelect']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnCreate (global::Android.OS.Bundle savedInstanceState)
		{
			const string __id = "onCreate.(Landroid/os/Bundle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Bundle is sent as a null reference, so the Java onCreate receives null.
				__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached connector delegate for saveInlineData, created on first request.
		/// </summary>
		static Delegate cb_saveInlineData_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSaveInlineData_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_saveInlineData_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_saveInlineData_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveInlineData_Ljava_lang_String_Ljava_lang_String_);
			return cb_saveInlineData_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_SaveInlineData_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName, IntPtr native__string)
		{
			global::DE.Ixrovik.Openvpn.Activities.FileSelect __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Activities.FileSelect> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
			string @string = JNIEnv.GetString (native__string, JniHandleOwnership.DoNotTransfer);
			__this.SaveInlineData (fileName, @string);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.activities']/class[@name='FileSelect']/method[@name='saveInlineData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("saveInlineData", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSaveInlineData_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SaveInlineData (string fileName, string @string)
		{
			const string __id = "saveInlineData.(Ljava/lang/String;Ljava/lang/String;)V";
			// Two local Java strings are created up front, and the finally releases both whether
			// the call succeeds or throws.
			var native_fileName = JNIEnv.NewString (fileName);
			var native__string = JNIEnv.NewString (@string);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Argument order follows the signature: fileName first, then the second string.
				__args [0] = new JniArgumentValue (native_fileName);
				__args [1] = new JniArgumentValue (native__string);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fileName);
				JNIEnv.DeleteLocalRef (native__string);
			}
		}

		/// <summary>
		/// Cached connector delegate for setFile, created on first request.
		/// </summary>
		static Delegate cb_setFile_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFile_Ljava_lang_String_Handler ()
		{
			if (cb_setFile_Ljava_lang_String_ == null)
				cb_setFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFile_Ljava_lang_String_);
			return cb_setFile_Ljava_lang_String_;
		}

		/// <summary>
		/// The borrowed path reference is copied into a managed string, then the managed SetFile,
		/// or its override, runs.
		/// </summary>
		static void n_SetFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::DE.Ixrovik.Openvpn.Activities.FileSelect __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Activities.FileSelect> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			__this.SetFile (path);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.activities']/class[@name='FileSelect']/method[@name='setFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setFile", "(Ljava/lang/String;)V", "GetSetFile_Ljava_lang_String_Handler")]
		public virtual unsafe void SetFile (string path)
		{
			const string __id = "setFile.(Ljava/lang/String;)V";
			// Same reference handling as ImportFile: a local Java string that the finally below
			// releases.
			var native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		/// <summary>
		/// Cached connector delegate for showClear, created on first request.
		/// </summary>
		static Delegate cb_showClear;
#pragma warning disable 0169
		static Delegate GetShowClearHandler ()
		{
			if (cb_showClear == null)
				cb_showClear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShowClear);
			return cb_showClear;
		}

		/// <summary>
		/// The managed override's bool goes straight back to Java as the Z (boolean) result of
		/// showClear.
		/// </summary>
		static bool n_ShowClear (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.Activities.FileSelect __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Activities.FileSelect> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.ShowClear ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.activities']/class[@name='FileSelect']/method[@name='showClear' and count(parameter)=0]"
		[global::Android.Runtime.Register ("showClear", "()Z", "GetShowClearHandler")]
		public virtual unsafe bool ShowClear ()
		{
			const string __id = "showClear.()Z";
			try {
				// Reads the JNI boolean result of the ()Z method as a C# bool; no reference needs
				// releasing.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='de.ixrovik.openvpn.activities']/class[@name='FileSelect.MyTabsListener']"
		[global::Android.Runtime.Register ("de/ixrovik/openvpn/activities/FileSelect$MyTabsListener", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends android.app.Fragment"})]
		protected internal class MyTabsListener : global::Java.Lang.Object, global::Android.App.ActionBar.ITabListener, global::Android.Runtime.IJavaObject, global::System.IDisposable {

			// Lookup table for the Java nested class FileSelect$MyTabsListener; the Java class is
			// generic in T, a Fragment subtype, while this managed type has no type parameter and
			// takes a plain Fragment.
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/activities/FileSelect$MyTabsListener", typeof (MyTabsListener));

			internal static IntPtr class_ref {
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

			// Wraps an existing Java listener instance; transfer decides whether this wrapper
			// takes over the reference.
			protected MyTabsListener (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='de.ixrovik.openvpn.activities']/class[@name='FileSelect.MyTabsListener']/constructor[@name='FileSelect.MyTabsListener' and count(parameter)=2 and parameter[1][@type='de.ixrovik.openvpn.activities.FileSelect&lt;T&gt;'] and parameter[2][@type='android.app.Fragment']]"
			[global::Android.Runtime.Register (".ctor", "(Lde/ixrovik/openvpn/activities/FileSelect;Landroid/app/Activity;Landroid/app/Fragment;)V", "")]
			public unsafe MyTabsListener (global::DE.Ixrovik.Openvpn.Activities.FileSelect __self, global::Android.App.Activity activity, global::Android.App.Fragment fragment)
				: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// The Java inner class takes its enclosing FileSelect as the first constructor
				// argument. For this type the result is
				// "(Lde/ixrovik/openvpn/activities/FileSelect;Landroid/app/Activity;Landroid/app/Fragment;)V",
				// as registered above, and the prefix comes from the runtime type's declaring
				// type.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType) + ";Landroid/app/Activity;Landroid/app/Fragment;)V";
				// If a Java instance is already attached, the computed id goes unused and nothing
				// is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Three arguments in Java constructor order: the enclosing FileSelect, then
					// activity, then fragment; each null is sent as a null reference.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					__args [1] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
					__args [2] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);

					// The computed id takes the place of the fixed "()V" used by the other
					// constructors, and both creation steps receive it so the same constructor is
					// found each time.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					// Runs the three-argument Java constructor with the same argument array, after
					// the handle has been registered.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
				}
			}

			// Cached connector delegate for onTabReselected, created on first request.
			static Delegate cb_onTabReselected_Landroid_app_ActionBar_Tab_Landroid_app_FragmentTransaction_;
#pragma warning disable 0169
			static Delegate GetOnTabReselected_Landroid_app_ActionBar_Tab_Landroid_app_FragmentTransaction_Handler ()
			{
				if (cb_onTabReselected_Landroid_app_ActionBar_Tab_Landroid_app_FragmentTransaction_ == null)
					cb_onTabReselected_Landroid_app_ActionBar_Tab_Landroid_app_FragmentTransaction_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTabReselected_Landroid_app_ActionBar_Tab_Landroid_app_FragmentTransaction_);
				return cb_onTabReselected_Landroid_app_ActionBar_Tab_Landroid_app_FragmentTransaction_;
			}

			// Java calls into onTabReselected land here; the listener, tab and transaction handles
			// are all borrowed, and then the managed method or its override runs.
			static void n_OnTabReselected_Landroid_app_ActionBar_Tab_Landroid_app_FragmentTransaction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tab, IntPtr native_ft)
			{
				global::DE.Ixrovik.Openvpn.Activities.FileSelect.MyTabsListener __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Activities.FileSelect.MyTabsListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Android.App.ActionBar.Tab tab = global::Java.Lang.Object.GetObject<global::Android.App.ActionBar.Tab> (native_tab, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Android.App.FragmentTransaction ft = global::Java.Lang.Object.GetObject<global::Android.App.FragmentTransaction> (native_ft, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnTabReselected (tab, ft);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.activities']/class[@name='FileSelect.MyTabsListener']/method[@name='onTabReselected' and count(parameter)=2 and parameter[1][@type='android.app.ActionBar.Tab'] and parameter[2][@type='android.app.FragmentTransaction']]"
			[global::Android.Runtime.Register ("onTabReselected", "(Landroid/app/ActionBar$Tab;Landroid/app/FragmentTransaction;)V", "GetOnTabReselected_Landroid_app_ActionBar_Tab_Landroid_app_FragmentTransaction_Handler")]
			public virtual unsafe void OnTabReselected (global::Android.App.ActionBar.Tab tab, global::Android.App.FragmentTransaction ft)
			{
				const string __id = "onTabReselected.(Landroid/app/ActionBar$Tab;Landroid/app/FragmentTransaction;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null tab or transaction is sent as a null reference; a non-null one is
					// passed by its existing handle without a new reference.
					__args [0] = new JniArgumentValue ((tab == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tab).Handle);
					__args [1] = new JniArgumentValue ((ft == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ft).Handle);
					// Virtual for an exact MyTabsListener and nonvirtual for a managed subclass,
					// so an override calling base reaches the Java method.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			// Cached connector delegate for onTabSelected, created on first request.
			static Delegate cb_onTabSelected_Landroid_app_ActionBar_Tab_Landroid_app_FragmentTransaction_;
#pragma warning disable 0169
			static Delegate GetOnTabSelected_Landroid_app_ActionBar_Tab_Landroid_app_FragmentTransaction_Handler ()
			{
				if (cb_onTabSelected_Landroid_app_ActionBar_Tab_Landroid_app_FragmentTransaction_ == null)
					cb_onTabSelected_Landroid_app_ActionBar_Tab_Landroid_app_FragmentTransaction_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTabSelected_Landroid_app_ActionBar_Tab_Landroid_app_FragmentTransaction_);
				return cb_onTabSelected_Landroid_app_ActionBar_Tab_Landroid_app_FragmentTransaction_;
			}

			// Same borrowed-handle route as onTabReselected, ending in the managed OnTabSelected.
			static void n_OnTabSelected_Landroid_app_ActionBar_Tab_Landroid_app_FragmentTransaction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tab, IntPtr native_ft)
			{
				global::DE.Ixrovik.Openvpn.Activities.FileSelect.MyTabsListener __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Activities.FileSelect.MyTabsListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Android.App.ActionBar.Tab tab = global::Java.Lang.Object.GetObject<global::Android.App.ActionBar.Tab> (native_tab, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Android.App.FragmentTransaction ft = global::Java.Lang.Object.GetObject<global::Android.App.FragmentTransaction> (native_ft, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnTabSelected (tab, ft);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.activities']/class[@name='FileSelect.MyTabsListener']/method[@name='onTabSelected' and count(parameter)=2 and parameter[1][@type='android.app.ActionBar.Tab'] and parameter[2][@type='android.app.FragmentTransaction']]"
			[global::Android.Runtime.Register ("onTabSelected", "(Landroid/app/ActionBar$Tab;Landroid/app/FragmentTransaction;)V", "GetOnTabSelected_Landroid_app_ActionBar_Tab_Landroid_app_FragmentTransaction_Handler")]
			public virtual unsafe void OnTabSelected (global::Android.App.ActionBar.Tab tab, global::Android.App.FragmentTransaction ft)
			{
				const string __id = "onTabSelected.(Landroid/app/ActionBar$Tab;Landroid/app/FragmentTransaction;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((tab == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tab).Handle);
					__args [1] = new JniArgumentValue ((ft == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ft).Handle);
					// Same dispatch rule as OnTabReselected: nonvirtual only when this object is a
					// managed subclass.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			// Cached connector delegate for onTabUnselected, created on first request.
			static Delegate cb_onTabUnselected_Landroid_app_ActionBar_Tab_Landroid_app_FragmentTransaction_;
#pragma warning disable 0169
			static Delegate GetOnTabUnselected_Landroid_app_ActionBar_Tab_Landroid_app_FragmentTransaction_Handler ()
			{
				if (cb_onTabUnselected_Landroid_app_ActionBar_Tab_Landroid_app_FragmentTransaction_ == null)
					cb_onTabUnselected_Landroid_app_ActionBar_Tab_Landroid_app_FragmentTransaction_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTabUnselected_Landroid_app_ActionBar_Tab_Landroid_app_FragmentTransaction_);
				return cb_onTabUnselected_Landroid_app_ActionBar_Tab_Landroid_app_FragmentTransaction_;
			}

			// Same borrowed-handle route as the other two tab callbacks, ending in the managed
			// OnTabUnselected.
			static void n_OnTabUnselected_Landroid_app_ActionBar_Tab_Landroid_app_FragmentTransaction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tab, IntPtr native_ft)
			{
				global::DE.Ixrovik.Openvpn.Activities.FileSelect.MyTabsListener __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Activities.FileSelect.MyTabsListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Android.App.ActionBar.Tab tab = global::Java.Lang.Object.GetObject<global::Android.App.ActionBar.Tab> (native_tab, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Android.App.FragmentTransaction ft = global::Java.Lang.Object.GetObject<global::Android.App.FragmentTransaction> (native_ft, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnTabUnselected (tab, ft);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.activities']/class[@name='FileSelect.MyTabsListener']/method[@name='onTabUnselected' and count(parameter)=2 and parameter[1][@type='android.app.ActionBar.Tab'] and parameter[2][@type='android.app.FragmentTransaction']]"
			[global::Android.Runtime.Register ("onTabUnselected", "(Landroid/app/ActionBar$Tab;Landroid/app/FragmentTransaction;)V", "GetOnTabUnselected_Landroid_app_ActionBar_Tab_Landroid_app_FragmentTransaction_Handler")]
			public virtual unsafe void OnTabUnselected (global::Android.App.ActionBar.Tab tab, global::Android.App.FragmentTransaction ft)
			{
				const string __id = "onTabUnselected.(Landroid/app/ActionBar$Tab;Landroid/app/FragmentTransaction;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Tab first, then transaction, matching the
					// (Landroid/app/ActionBar$Tab;Landroid/app/FragmentTransaction;)V signature.
					__args [0] = new JniArgumentValue ((tab == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tab).Handle);
					__args [1] = new JniArgumentValue ((ft == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ft).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

		}
	}
}
