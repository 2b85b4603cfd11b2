/*
 * Exposes a Java helper class and two of its nested classes to managed code through JNI. Each
 * static method turns its managed strings and byte arrays into JNI local references and packs
 * them, with any context or spinner handle, into a stack-allocated argument block. It then calls
 * the Java static method by its name-and-signature key, converts the result back, and frees the
 * local references in a finally block so they are released even when the Java call throws.
 * BindToExtAuthProvider returns a connection object that exposes the bound provider service and a
 * close method.
 */
using System;
using Android.Runtime;

namespace DE.Ixrovik.Openvpn.Core
{
    /// <summary>
    ///  Represents the type <c>de.ixrovik.openvpn.core.ExtAuthHelper</c>.
    /// </summary>
    [global::Android.Runtime.Register("de/ixrovik/openvpn/core/ExtAuthHelper", DoNotGenerateAcw=true)]
    public class ExtAuthHelper : global::Java.Lang.Object
    {
        /// <summary>
        /// The Register attribute ties each constant to the Java static field of that name. Because
        /// these are C# const values, their text is copied into any calling assembly at build time
        /// instead of being read from Java at run time.
        /// </summary>
        [global::Android.Runtime.Register ("ACTION_CERT_CONFIGURATION")]
        public const string ActionCertConfiguration = "de.ixrovik.openvpn.api.ExternalCertificateConfiguration";

        [global::Android.Runtime.Register ("ACTION_CERT_PROVIDER")]
        public const string ActionCertProvider = "de.ixrovik.openvpn.api.ExternalCertificateProvider";

        [global::Android.Runtime.Register ("EXTRA_ALIAS")]
        public const string ExtraAlias = "de.ixrovik.openvpn.api.KEY_ALIAS";

        [global::Android.Runtime.Register ("EXTRA_DESCRIPTION")]
        public const string ExtraDescription = "de.ixrovik.openvpn.api.KEY_DESCRIPTION";

        /// <summary>
        /// One shared table per class. It resolves the Java class by its JNI name and caches method
        /// and field IDs, keyed by the "name.signature" strings used in the calls below. Every
        /// member of this class goes through it.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members =
            new global::Android.Runtime.XAPeerMembers ("de/ixrovik/openvpn/core/ExtAuthHelper", typeof (ExtAuthHelper));

        /// <summary>
        /// Raw JNI handle of this Java class. It is hidden with new so this type reports its own
        /// class rather than the base class's.
        /// </summary>
        internal static new global::System.IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        ///  The fields, methods, and constructors for this Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Returning the shared table means every instance, subclass or not, looks up members
            // against this exact Java class.
            get {
                return _members;
            }
        }
        /// <summary>
        ///  The Java class handle cached by this instance during construction.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            // Both thresholds come from the same _members table, so they always describe this
            // exact Java class and this managed type, never a subclass.
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        ///  The CLR Type cached by this instance during construction.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        ///  For internal use
        /// </summary>
        protected ExtAuthHelper (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
                base (javaReference, transfer)
        {
        }

        /// <summary>
        ///  Creates a new instance of this type.
        /// </summary>
        /// <java-name>
        ///  &lt;init&gt;
        /// </java-name>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe ExtAuthHelper () : base (
                IntPtr.Zero,
                global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already bound to this instance, so
            // construction stops here and no second Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() rather than typeof(ExtAuthHelper) lets a managed subclass get an
            // instance of its own registered Java type. The Java object is allocated here, but its
            // constructor runs only in FinishCreateInstance.
            var __p = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
            // The wrapper takes over the new local reference, so this code must not delete it.
            SetHandle (__p.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <java-name>
        ///  bindToExtAuthProvider
        /// </java-name>
        [global::Android.Runtime.Register ("bindToExtAuthProvider", "(Landroid/content/Context;Ljava/lang/String;)Lde/ixrovik/openvpn/core/ExtAuthHelper$ExternalAuthProviderConnection;", "")]
        public static unsafe global::DE.Ixrovik.Openvpn.Core.ExtAuthHelper.ExternalAuthProviderConnection BindToExtAuthProvider (global::Android.Content.Context context, string packagename)
        {
            // The package name becomes a JNI local reference. The finally block below frees it.
            IntPtr native_packagename = global::Android.Runtime.JNIEnv.NewString (packagename);
            try {
                // The slots follow the order of the Java signature: context, then package name. A
                // null context is sent as a zero handle, which Java receives as null.
                var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_packagename);
                // Dispatch uses the literal "name.signature" key. If the Java method's signature
                // changes, this string must change with it or the method lookup fails.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("bindToExtAuthProvider.(Landroid/content/Context;Ljava/lang/String;)Lde/ixrovik/openvpn/core/ExtAuthHelper$ExternalAuthProviderConnection;", __args);
                // GetObject takes ownership of the returned local reference and wraps it as a
                // connection object. A null Java result gives null.
                return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.ExtAuthHelper.ExternalAuthProviderConnection> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs whether or not the call throws, so the string reference never outlives the
                // call.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_packagename);
            }
        }
        /// <java-name>
        ///  getCertificateChain
        /// </java-name>
        [global::Android.Runtime.Register ("getCertificateChain", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)[Ljava/security/cert/X509Certificate;", "")]
        public static unsafe global::Java.Security.Cert.X509Certificate[] GetCertificateChain (global::Android.Content.Context context, string extAuthPackageName, string alias)
        {
            IntPtr native_extAuthPackageName = global::Android.Runtime.JNIEnv.NewString (extAuthPackageName);
            IntPtr native_alias = global::Android.Runtime.JNIEnv.NewString (alias);
            try {
                // Argument order follows the Java signature: context, provider package name,
                // alias.
                var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_extAuthPackageName);
                __args [2] = new global::Java.Interop.JniArgumentValue (native_alias);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getCertificateChain.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)[Ljava/security/cert/X509Certificate;", __args);
                // GetArray copies the Java array into a new managed X509Certificate array. With
                // TransferLocalRef it also frees the returned array reference.
                return (global::Java.Security.Cert.X509Certificate[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Java.Security.Cert.X509Certificate));
            } finally {
                // Both string references are released after every call, including one that ends in
                // an exception.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extAuthPackageName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_alias);
            }
        }
        /// <java-name>
        ///  getCertificateMetaData
        /// </java-name>
        [global::Android.Runtime.Register ("getCertificateMetaData", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Landroid/os/Bundle;", "")]
        public static unsafe global::Android.OS.Bundle GetCertificateMetaData (global::Android.Content.Context context, string extAuthPackageName, string alias)
        {
            IntPtr native_extAuthPackageName = global::Android.Runtime.JNIEnv.NewString (extAuthPackageName);
            IntPtr native_alias = global::Android.Runtime.JNIEnv.NewString (alias);
            try {
                // Same three-argument layout as GetCertificateChain; only the method key and the
                // result conversion differ.
                var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_extAuthPackageName);
                __args [2] = new global::Java.Interop.JniArgumentValue (native_alias);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getCertificateMetaData.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Landroid/os/Bundle;", __args);
                // The returned Java Bundle is wrapped rather than copied, and the wrapper takes
                // ownership of its local reference.
                return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extAuthPackageName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_alias);
            }
        }
        /// <java-name>
        ///  setExternalAuthProviderSpinnerList
        /// </java-name>
        [global::Android.Runtime.Register ("setExternalAuthProviderSpinnerList", "(Landroid/widget/Spinner;Ljava/lang/String;)V", "")]
        public static unsafe void SetExternalAuthProviderSpinnerList (global::Android.Widget.Spinner spinner, string selectedApp)
        {
            // Only the selected-app string needs a local reference. The spinner is passed by its
            // existing handle.
            IntPtr native_selectedApp = global::Android.Runtime.JNIEnv.NewString (selectedApp);
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                // A null spinner is sent as a zero handle.
                __args [0] = new global::Java.Interop.JniArgumentValue ((spinner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) spinner).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_selectedApp);
                // Nothing is returned to managed code, so there is no result reference to release.
                _members.StaticMethods.InvokeVoidMethod ("setExternalAuthProviderSpinnerList.(Landroid/widget/Spinner;Ljava/lang/String;)V", __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selectedApp);
            }
        }
        /// <java-name>
        ///  signData
        /// </java-name>
        [global::Android.Runtime.Register ("signData", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;[B)[B", "")]
        public static unsafe byte[] SignData (global::Android.Content.Context context, string extAuthPackageName, string alias, byte[] data)
        {
            IntPtr native_extAuthPackageName = global::Android.Runtime.JNIEnv.NewString (extAuthPackageName);
            IntPtr native_alias = global::Android.Runtime.JNIEnv.NewString (alias);
            // NewArray copies the caller's bytes into a new Java byte array held as a local
            // reference.
            IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
            try {
                // Four arguments in signature order: context, provider package name, alias, data.
                var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_extAuthPackageName);
                __args [2] = new global::Java.Interop.JniArgumentValue (native_alias);
                __args [3] = new global::Java.Interop.JniArgumentValue (native_data);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("signData.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;[B)[B", __args);
                // The Java byte[] result is copied into a fresh managed array, and its local
                // reference is freed.
                return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extAuthPackageName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_alias);
                // This block runs only when data was given. Any change the Java method made to the
                // argument array is copied back into the caller's array before the local reference
                // is deleted, so afterwards data holds whatever the Java side left in it.
                if (data != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
                }
            }
        }
        /// <java-name>
        ///  toCertificates
        /// </java-name>
        [global::Android.Runtime.Register ("toCertificates", "([B)Ljava/util/Collection;", "")]
        public static unsafe global::System.Collections.Generic.ICollection<global::Java.Security.Cert.X509Certificate> ToCertificates (byte[] bytes)
        {
            // The input bytes are copied into a Java byte array held as a local reference.
            IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_bytes);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("toCertificates.([B)Ljava/util/Collection;", __args);
                // Wraps the returned Java collection as a managed ICollection instead of copying
                // its items, and takes ownership of the returned reference.
                return global::Android.Runtime.JavaCollection<global::Java.Security.Cert.X509Certificate>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // When bytes is non-null, its contents are copied back from the Java array before
                // the reference is freed. The same pattern is used in SignData.
                if (bytes != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);
                }
            }
        }

        /// <summary>
        /// Binds the Java nested class by its $-separated JNI name. It has its own _members table,
        /// so its field keys resolve against this class, not the outer one.
        /// </summary>
        [global::Android.Runtime.Register("de/ixrovik/openvpn/core/ExtAuthHelper$ExternalAuthProvider", DoNotGenerateAcw=true)]
        public class ExternalAuthProvider : global::Java.Lang.Object
        {
            internal static readonly global::Java.Interop.JniPeerMembers _members =
                new global::Android.Runtime.XAPeerMembers ("de/ixrovik/openvpn/core/ExtAuthHelper$ExternalAuthProvider", typeof (ExternalAuthProvider));

            internal static new global::System.IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            ///  The fields, methods, and constructors for this Java class.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }
            /// <summary>
            ///  The Java class handle cached by this instance during construction.
            /// </summary>
            protected override global::System.IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
            /// <summary>
            ///  The CLR Type cached by this instance during construction.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            ///  For internal use
            /// </summary>
            protected ExternalAuthProvider (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
                    base (javaReference, transfer)
            {
            }

            /// <summary>
            ///  Creates a new instance of this type.
            /// </summary>
            /// <java-name>
            ///  &lt;init&gt;
            /// </java-name>
            [global::Android.Runtime.Register (".ctor", "()V", "")]
            public unsafe ExternalAuthProvider () : base (
                    IntPtr.Zero,
                global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
                // The same early return as the outer constructor: an already-bound handle means no
                // new Java object is created.
                if (Handle != IntPtr.Zero)
                    return;

                // As in the outer class, GetType() selects the Java type, so subclasses get their
                // own registered type.
                var __p = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                SetHandle (__p.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }

            /// <java-name>
            ///  configurable
            /// </java-name>
            [global::Android.Runtime.Register ("configurable")]
            public bool Configurable {
                get {
                    // Reads the Java boolean field "configurable" (signature Z) on every get. No
                    // value is cached on the managed side.
                    bool __ret = _members.InstanceFields.GetBooleanValue ("configurable.Z", this);
                    return __ret;
                }
                set {
                    // Writes straight into the Java field, so Java code sees the new value at
                    // once.
                    _members.InstanceFields.SetValue ("configurable.Z", this, value);
                }
            }

            /// <java-name>
            ///  packageName
            /// </java-name>
            [global::Android.Runtime.Register ("packageName")]
            public string PackageName {
                get {
                    // Fetches the String field as a local reference. GetString converts it to a
                    // managed string and, with TransferLocalRef, releases that reference.
                    return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("packageName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // The new value lives as a local reference only for the duration of this
                    // setter.
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        // The Invalid reference type wraps the raw handle without taking
                        // ownership, so deleting it in the finally block stays this setter's job.
                        // Once set, the Java field holds its own reference to the string.
                        _members.InstanceFields.SetValue ("packageName.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value, global::Java.Interop.JniObjectReferenceType.Invalid));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }
        }

        /// <summary>
        /// Implements ICloseable and IDisposable on top of the Java object. Java can call back into
        /// managed code for getService and close through the registered handlers below, so a
        /// managed subclass that overrides Service or Close is also used when Java code calls those
        /// methods.
        /// </summary>
        [global::Android.Runtime.Register("de/ixrovik/openvpn/core/ExtAuthHelper$ExternalAuthProviderConnection", DoNotGenerateAcw=true)]
        public class ExternalAuthProviderConnection : global::Java.Lang.Object, global::Java.IO.ICloseable, global::Android.Runtime.IJavaObject, global::System.IDisposable
        {
            internal static readonly global::Java.Interop.JniPeerMembers _members =
                new global::Android.Runtime.XAPeerMembers ("de/ixrovik/openvpn/core/ExtAuthHelper$ExternalAuthProviderConnection", typeof (ExternalAuthProviderConnection));

            internal static new global::System.IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            ///  The fields, methods, and constructors for this Java class.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }
            /// <summary>
            ///  The Java class handle cached by this instance during construction.
            /// </summary>
            protected override global::System.IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
            /// <summary>
            ///  The CLR Type cached by this instance during construction.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            ///  For internal use
            /// </summary>
            protected ExternalAuthProviderConnection (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
                    base (javaReference, transfer)
            {
            }

            /// <summary>
            ///  Creates a new instance of this type.
            /// </summary>
            /// <java-name>
            ///  &lt;init&gt;
            /// </java-name>
            [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/content/ServiceConnection;Lde/ixrovik/openvpn/api/ExternalCertificateProvider;)V", "")]
            protected unsafe ExternalAuthProviderConnection (global::Android.Content.Context context, global::Android.Content.IServiceConnection serviceConnection, global::DE.Ixrovik.Openvpn.Api.IExternalCertificateProvider service) : base (
                    IntPtr.Zero,
                global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
                // A nonzero handle means the Java object already exists, so none of the arguments
                // are used.
                if (Handle != IntPtr.Zero)
                    return;

                // The three arguments follow the Java constructor's signature order, and any null
                // one is sent as a zero handle. Because this constructor is protected, only
                // subclasses create connections directly; other callers get them from
                // BindToExtAuthProvider.
                var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((serviceConnection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serviceConnection).Handle);
                __args [2] = new global::Java.Interop.JniArgumentValue ((service == null) ? IntPtr.Zero : ((global::Java.Lang.Object) service).Handle);
                // The same argument block goes to both steps. StartCreateInstance picks the Java
                // type from GetType(), and FinishCreateInstance runs the matching Java
                // constructor.
                var __p = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/content/ServiceConnection;Lde/ixrovik/openvpn/api/ExternalCertificateProvider;)V", this.GetType (), __args);
                SetHandle (__p.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/content/ServiceConnection;Lde/ixrovik/openvpn/api/ExternalCertificateProvider;)V", this, __args);
            }

            
			/// <summary>
			/// Cached delegate, built on the first request by GetGetServiceHandler and reused
			/// afterwards. The runtime finds that method through the handler name given as a string
			/// in the Register attribute on Service.
			/// </summary>
			static Delegate cb_getService;
#pragma warning disable 0169
			/// <summary>
			/// The warning is suppressed because these members are reached only through the handler
			/// name in the Register attribute, never from C# code.
			/// </summary>
			static Delegate GetGetServiceHandler ()
			{
				if (cb_getService == null)
					cb_getService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetService);
				return cb_getService;
			}

			/// <summary>
			/// Entry point Java calls for getService on an object bound to a managed subclass. It
			/// finds the existing managed peer without taking ownership of native__this, which
			/// stays with the caller. It then reads the virtual Service property, so an override
			/// runs, and returns a new local reference that Java then owns.
			/// </summary>
			static IntPtr n_GetService (IntPtr jnienv, IntPtr native__this)
			{
				global::DE.Ixrovik.Openvpn.Core.ExtAuthHelper.ExternalAuthProviderConnection __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.ExtAuthHelper.ExternalAuthProviderConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Service);
			}
#pragma warning restore 0169

			public virtual unsafe global::DE.Ixrovik.Openvpn.Api.IExternalCertificateProvider Service {
				[global::Android.Runtime.Register ("getService", "()Lde/ixrovik/openvpn/api/ExternalCertificateProvider;", "GetGetServiceHandler")]
				get {
					const string __id = "getService.()Lde/ixrovik/openvpn/api/ExternalCertificateProvider;";
			
					// Calls Java getService on this object through _members. The returned local
					// reference is handed to GetObject, which takes ownership and wraps it as the
					// provider interface.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Api.IExternalCertificateProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			
			/// <summary>
			/// Cached delegate for close, created once by GetCloseHandler and named as a string in
			/// the Register attribute on Close.
			/// </summary>
			static Delegate cb_close;
#pragma warning disable 0169
			static Delegate GetCloseHandler ()
			{
				if (cb_close == null)
					cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
				return cb_close;
			}

			/// <summary>
			/// Java calls this when close is invoked on an object bound to a managed subclass. It
			/// looks up the managed peer, leaving native__this owned by Java, and runs the virtual
			/// Close so any override executes.
			/// </summary>
			static void n_Close (IntPtr jnienv, IntPtr native__this)
			{
				global::DE.Ixrovik.Openvpn.Core.ExtAuthHelper.ExternalAuthProviderConnection __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.ExtAuthHelper.ExternalAuthProviderConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Close ();
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
			public virtual unsafe void Close ()
			{
				const string __id = "close.()V";
			
				// Invokes Java close on this object. No result comes back, so there is no
				// reference to release.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}
			
		}
	}
}
