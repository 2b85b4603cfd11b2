/*
 * Exposes a Java VPN service class to C# through JNI, in both directions. Calls from C# reach the
 * Java methods through the shared _members table, which resolves each method from a
 * "name.signature" key. Calls from Java into a C# subclass's overrides arrive at the static n_
 * callbacks. The runtime finds those callbacks through the handler name in each Register
 * attribute, and the cb_ fields create them once and cache them. Each string argument becomes a
 * JNI local reference that is released in a finally block, so repeated calls do not fill the local
 * reference table. The nested interface and its invoker let a Java config intent provider be used
 * as a C# object, and let a C# one be passed to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Core
{
    /// <summary>
    /// The Java name must match a class that exists in the Java library, because DoNotGenerateAcw
    /// means no Android callable wrapper class is produced for this type. It only maps onto the
    /// existing class. A mismatch shows up when the type is first used, not at build time.
    /// </summary>
    [Register("de/ixrovik/openvpn/core/OpenVPNService", DoNotGenerateAcw = true)]
    public class OpenVPNService : Android.Net.VpnService, Android.OS.Handler.ICallback, IOpenVPNServiceInternal, VpnStatus.IByteCountListener, VpnStatus.IStateListener
    {
        /// <summary>
        /// Each Register names the Java static field that the constant mirrors. These are C#
        /// consts, so their values are copied into every caller at build time. If a Java field
        /// value changes, the managed copies must be changed by hand, or intent actions and
        /// notification channel ids will stop matching the Java side.
        /// </summary>
        [Register("START_SERVICE")]
        public const string StartService = "de.ixrovik.openvpn.START_SERVICE";
        [Register("START_SERVICE_STICKY")]
        public const string StartServiceSticky = "de.ixrovik.openvpn.START_SERVICE_STICKY";
        [Register("ALWAYS_SHOW_NOTIFICATION")]
        public const string AlwaysShowNotification = "de.ixrovik.openvpn.NOTIFICATION_ALWAYS_VISIBLE";
        [Register("DISCONNECT_VPN")]
        public const string DisconnectVpn = "de.ixrovik.openvpn.DISCONNECT_VPN";
        [Register("NOTIFICATION_CHANNEL_BG_ID")]
        public const string NotificationChannelBgId = "openvpn_bg";
        [Register("NOTIFICATION_CHANNEL_NEWSTATUS_ID")]
        public const string NotificationChannelNewstatusId = "openvpn_newstat";
        [Register("NOTIFICATION_CHANNEL_USERREQ_ID")]
        public const string NotificationChannelUserreqId = "openvpn_userreq";
        [Register("ORBOT_PACKAGE_NAME")]
        public const string OrbotPackageName = "org.torproject.android";
        [Register("VPNSERVICE_TUN")]
        public const string VpnserviceTun = "vpnservice-tun";

        /// <summary>
        /// Holds the Java class reference and caches field and method IDs looked up by
        /// "name.signature" keys. For example, "setMtu.(I)V" means setMtu taking an int and
        /// returning void. A key that does not match the Java class fails only when that member is
        /// first used, not at build time.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("de/ixrovik/openvpn/core/OpenVPNService", typeof(OpenVPNService));

        /// <summary>
        /// One cached delegate per overridable Java method. Each is filled on first request by its
        /// Get...Handler and reused after that. The static field keeps the delegate referenced for
        /// as long as Java may call through it.
        /// </summary>
        static Delegate cb_getManagement;
        static Delegate cb_getTunReopenStatus;
        static Delegate cb_addAllowedExternalApp_Ljava_lang_String_;
        static Delegate cb_addDNS_Ljava_lang_String_;
        static Delegate cb_addRoute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_addRoutev6_Ljava_lang_String_Z;
        static Delegate cb_addRoutev6_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_asBinder;
        static Delegate cb_forceStopOpenVpnProcess;
        static Delegate cb_handleMessage_Landroid_os_Message_;
        static Delegate cb_isAllowedExternalApp_Ljava_lang_String_;
        static Delegate cb_openTun;
        static Delegate cb_openvpnStopped;
        static Delegate cb_requestInputFromUser_ILjava_lang_String_;
        static Delegate cb_setConnectedVPN_Ljava_lang_String_;
        static Delegate cb_setDomain_Ljava_lang_String_;
        static Delegate cb_setIntentProvider_Lde_ixrovik_openvpn_core_OpenVPNService_ConfigIntentProvider_;
        static Delegate cb_setLocalIP_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
        static Delegate cb_setLocalIPv6_Ljava_lang_String_;
        static Delegate cb_setMtu_I;
        static Delegate cb_stopVPN_Z;
        static Delegate cb_trigger_url_open_Ljava_lang_String_;
        static Delegate cb_updateByteCount_JJJJ;
        static Delegate cb_updateState_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_;
        static Delegate cb_userPause_Z;

        /// <summary>
        /// Reads and writes the Java static field directly, so C# and Java always see the same
        /// single value. No managed copy is kept.
        /// </summary>
        [Register("Singleton")]
        public static OpenVPNService Singleton
        {
            get
            {
                // The field value arrives as a local reference. TransferLocalRef lets GetObject
                // either return the existing managed peer or create a wrapper, and in both cases
                // take over freeing the reference. A null Java field gives a zero handle, and the
                // getter returns null.
                var reference = _members.StaticFields.GetObjectValue("Singleton.Lde/ixrovik/openvpn/core/OpenVPNService;");
                return Java.Lang.Object.GetObject<OpenVPNService>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // ToLocalJniHandle makes a fresh local reference for the value, or a zero handle
                // for null, which stores Java null. The finally block deletes that local reference
                // after the store. This does not affect the object, because the Java field now
                // refers to it on its own.
                IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.StaticFields.SetValue("Singleton.Lde/ixrovik/openvpn/core/OpenVPNService;", new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Raw jclass handle of the Java class, read from _members each time rather than stored.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType identify the Java class and the managed type this
        /// wrapper is declared for. Runtime code uses them to tell this declared type apart from a
        /// C# subclass of it.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime when it wraps a Java instance that already exists. The transfer
        /// argument says whether the new wrapper takes over freeing javaReference.
        /// </summary>
        protected OpenVPNService(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The base is called with a zero handle, so no Java object exists yet when this body
        /// starts.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe OpenVPNService()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object was created first, and this
            // constructor is running only to attach the managed peer. Creating another Java object
            // here would leave two.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() is passed so that, for a C# subclass, the Java object created is of that
            // subclass's Java wrapper class rather than this base class. The handle is set before
            // FinishCreateInstance runs the Java constructor. That way, overridden methods the
            // Java constructor may call can already find this managed peer.
            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Named as the connector in the Register attribute on Management's getter. The runtime
        /// calls it when a C# subclass overrides the property, to get the delegate Java will call.
        /// JNINativeWrapper.CreateDelegate wraps n_GetManagement so that a managed exception is
        /// passed on to Java rather than escaping across the native boundary.
        /// </summary>
        static Delegate GetGetManagementHandler()
        {
            if (cb_getManagement == null)
                cb_getManagement = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetManagement));
            return cb_getManagement;
        }

        /// <summary>
        /// Entry point for Java into a C# override. native__this is the Java object, and
        /// DoNotTransfer leaves its reference with the JNI call frame, which frees it. The result
        /// goes back through ToLocalJniHandle as a new local reference that Java receives as the
        /// return value.
        /// </summary>
        static IntPtr n_GetManagement(IntPtr jnienv, IntPtr native__this)
        {
            var service = Java.Lang.Object.GetObject<OpenVPNService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(service.Management);
        }

        public virtual unsafe IOpenVPNManagement Management
        {
            [Register("getManagement", "()Lde/ixrovik/openvpn/core/OpenVPNManagement;", "GetGetManagementHandler")]
            get
            {
                // The returned local reference is handed over with TransferLocalRef, so the
                // managed wrapper owns it and frees it. A null result from Java gives a zero
                // handle and a null return.
                var reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getManagement.()Lde/ixrovik/openvpn/core/OpenVPNManagement;", this, null);
                return Java.Lang.Object.GetObject<IOpenVPNManagement>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetTunReopenStatusHandler()
        {
            if (cb_getTunReopenStatus == null)
                cb_getTunReopenStatus = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetTunReopenStatus));
            return cb_getTunReopenStatus;
        }

        static IntPtr n_GetTunReopenStatus(IntPtr jnienv, IntPtr native__this)
        {
            var service = Java.Lang.Object.GetObject<OpenVPNService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString builds a Java string from the managed override's result. The new local
            // reference becomes the Java method's return value.
            return JNIEnv.NewString(service.TunReopenStatus);
        }

        public virtual unsafe string TunReopenStatus
        {
            [Register("getTunReopenStatus", "()Ljava/lang/String;", "GetGetTunReopenStatusHandler")]
            get
            {
                // GetString with TransferLocalRef copies the Java string's characters into a
                // managed string and then frees the local reference, so nothing Java-side is held
                // afterwards.
                var reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getTunReopenStatus.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetAddAllowedExternalApp_Ljava_lang_String_Handler()
        {
            if (cb_addAllowedExternalApp_Ljava_lang_String_ == null)
                cb_addAllowedExternalApp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_AddAllowedExternalApp_Ljava_lang_String_));
            return cb_addAllowedExternalApp_Ljava_lang_String_;
        }

        /// <summary>
        /// The Java string argument is copied into a managed string. DoNotTransfer is used because
        /// argument references belong to the JNI call frame and must not be freed here.
        /// </summary>
        static void n_AddAllowedExternalApp_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_packagename)
        {
            var service = Java.Lang.Object.GetObject<OpenVPNService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string packagename = JNIEnv.GetString(native_packagename, JniHandleOwnership.DoNotTransfer);
            service.AddAllowedExternalApp(packagename);
        }

        [Register("addAllowedExternalApp", "(Ljava/lang/String;)V", "GetAddAllowedExternalApp_Ljava_lang_String_Handler")]
        public virtual unsafe void AddAllowedExternalApp(string packagename)
        {
            // The Java string is created before the try, so the finally block only deletes a
            // reference that exists. Releasing it in finally also covers an exception thrown by
            // the Java method.
            IntPtr nativePackagename = JNIEnv.NewString(packagename);
            try
            {
                // One JniArgumentValue slot is allocated per Java parameter. The count and order
                // must match the signature in the key, here a single String.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativePackagename);
                // InvokeVirtualVoidMethod dispatches virtually when this object's type is exactly
                // OpenVPNService. When it is a C# subclass, it calls the Java implementation
                // non-virtually instead. That way, base.AddAllowedExternalApp called from an
                // override reaches Java rather than looping back through n_AddAllowedExternalApp.
                _members.InstanceMethods.InvokeVirtualVoidMethod("addAllowedExternalApp.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativePackagename);
            }
        }

        static Delegate GetAddDNS_Ljava_lang_String_Handler()
        {
            if (cb_addDNS_Ljava_lang_String_ == null)
                cb_addDNS_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_AddDNS_Ljava_lang_String_));
            return cb_addDNS_Ljava_lang_String_;
        }

        /// <summary>
        /// Same pattern as the other string callbacks: the DNS string argument is copied with
        /// DoNotTransfer, then passed to the possibly overridden AddDNS.
        /// </summary>
        static void n_AddDNS_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_dns)
        {
            var service = Java.Lang.Object.GetObject<OpenVPNService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string dns = JNIEnv.GetString(native_dns, JniHandleOwnership.DoNotTransfer);
            service.AddDNS(dns);
        }

        [Register("addDNS", "(Ljava/lang/String;)V", "GetAddDNS_Ljava_lang_String_Handler")]
        public virtual unsafe void AddDNS(string dns)
        {
            // The local reference made here is deleted in the finally block whether or not the
            // Java call throws.
            IntPtr nativeDns = JNIEnv.NewString(dns);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeDns);
                _members.InstanceMethods.InvokeVirtualVoidMethod("addDNS.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeDns);
            }
        }

        static Delegate GetAddRoute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_addRoute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_addRoute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_AddRoute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
            return cb_addRoute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// The four strings are converted in the order Java passes them: destination, mask,
        /// gateway, device. This order must agree with AddRoute's parameter order.
        /// </summary>
        static void n_AddRoute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_dest, IntPtr native_mask, IntPtr native_gateway, IntPtr native_device)
        {
            var service = Java.Lang.Object.GetObject<OpenVPNService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string dest = JNIEnv.GetString(native_dest, JniHandleOwnership.DoNotTransfer);
            string mask = JNIEnv.GetString(native_mask, JniHandleOwnership.DoNotTransfer);
            string gateway = JNIEnv.GetString(native_gateway, JniHandleOwnership.DoNotTransfer);
            string device = JNIEnv.GetString(native_device, JniHandleOwnership.DoNotTransfer);
            service.AddRoute(dest, mask, gateway, device);
        }

        [Register("addRoute", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetAddRoute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void AddRoute(string dest, string mask, string gateway, string device)
        {
            // Four separate local references are made, one per string, and each is deleted in the
            // finally block below.
            IntPtr nativeDest = JNIEnv.NewString(dest);
            IntPtr nativeMask = JNIEnv.NewString(mask);
            IntPtr nativeGateway = JNIEnv.NewString(gateway);
            IntPtr nativeDevice = JNIEnv.NewString(device);
            try
            {
                // Slots 0 to 3 map in turn onto the four String entries of
                // "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V".
                // All four have the same JNI type. Swapping two assignments, say dest and mask,
                // would pass the mask where Java expects the destination without any error.
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(nativeDest);
                args[1] = new JniArgumentValue(nativeMask);
                args[2] = new JniArgumentValue(nativeGateway);
                args[3] = new JniArgumentValue(nativeDevice);
                _members.InstanceMethods.InvokeVirtualVoidMethod("addRoute.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeDest);
                JNIEnv.DeleteLocalRef(nativeMask);
                JNIEnv.DeleteLocalRef(nativeGateway);
                JNIEnv.DeleteLocalRef(nativeDevice);
            }
        }

        /// <summary>
        /// Java's two addRoutev6 overloads each get their own delegate and handler, because JNI
        /// identifies a method by name plus signature. "(Ljava/lang/String;Z)V" and
        /// "(Ljava/lang/String;Ljava/lang/String;)V" are separate methods. The managed overloads
        /// (string, bool) and (string, string) map onto them one to one.
        /// </summary>
        static Delegate GetAddRoutev6_Ljava_lang_String_ZHandler()
        {
            if (cb_addRoutev6_Ljava_lang_String_Z == null)
                cb_addRoutev6_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, bool>(n_AddRoutev6_Ljava_lang_String_Z));
            return cb_addRoutev6_Ljava_lang_String_Z;
        }

        /// <summary>
        /// The bool arrives as a managed bool, so only the network string needs converting.
        /// </summary>
        static void n_AddRoutev6_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_network, bool included)
        {
            var service = Java.Lang.Object.GetObject<OpenVPNService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string network = JNIEnv.GetString(native_network, JniHandleOwnership.DoNotTransfer);
            service.AddRoutev6(network, included);
        }

        [Register("addRoutev6", "(Ljava/lang/String;Z)V", "GetAddRoutev6_Ljava_lang_String_ZHandler")]
        public virtual unsafe void AddRoutev6(string network, bool included)
        {
            IntPtr nativeNetwork = JNIEnv.NewString(network);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeNetwork);
                // The bool fills the slot that the Z in the signature expects, and it needs no
                // cleanup. Only the string in slot 0 holds a local reference.
                args[1] = new JniArgumentValue(included);
                _members.InstanceMethods.InvokeVirtualVoidMethod("addRoutev6.(Ljava/lang/String;Z)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeNetwork);
            }
        }

        static Delegate GetAddRoutev6_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_addRoutev6_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_addRoutev6_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_AddRoutev6_Ljava_lang_String_Ljava_lang_String_));
            return cb_addRoutev6_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Second overload: both network and device are strings and are converted in order.
        /// </summary>
        static void n_AddRoutev6_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_network, IntPtr native_device)
        {
            var service = Java.Lang.Object.GetObject<OpenVPNService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string network = JNIEnv.GetString(native_network, JniHandleOwnership.DoNotTransfer);
            string device = JNIEnv.GetString(native_device, JniHandleOwnership.DoNotTransfer);
            service.AddRoutev6(network, device);
        }

        [Register("addRoutev6", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddRoutev6_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void AddRoutev6(string network, string device)
        {
            // Two local references are created here, and both are deleted in the finally block.
            IntPtr nativeNetwork = JNIEnv.NewString(network);
            IntPtr nativeDevice = JNIEnv.NewString(device);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeNetwork);
                args[1] = new JniArgumentValue(nativeDevice);
                _members.InstanceMethods.InvokeVirtualVoidMethod("addRoutev6.(Ljava/lang/String;Ljava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeNetwork);
                JNIEnv.DeleteLocalRef(nativeDevice);
            }
        }

        static Delegate GetAsBinderHandler()
        {
            if (cb_asBinder == null)
                cb_asBinder = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_AsBinder));
            return cb_asBinder;
        }

        /// <summary>
        /// The binder from the override is returned to Java as a new local reference.
        /// </summary>
        static IntPtr n_AsBinder(IntPtr jnienv, IntPtr native__this)
        {
            var service = Java.Lang.Object.GetObject<OpenVPNService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(service.AsBinder());
        }

        [Register("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
        public virtual unsafe Android.OS.IBinder AsBinder()
        {
            // With no parameters, null is passed for the argument pointer. The returned binder
            // reference is owned by the wrapper GetObject returns.
            var reference = _members.InstanceMethods.InvokeVirtualObjectMethod("asBinder.()Landroid/os/IBinder;", this, null);
            return Java.Lang.Object.GetObject<Android.OS.IBinder>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetForceStopOpenVpnProcessHandler()
        {
            if (cb_forceStopOpenVpnProcess == null)
                cb_forceStopOpenVpnProcess = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_ForceStopOpenVpnProcess));
            return cb_forceStopOpenVpnProcess;
        }

        /// <summary>
        /// No arguments or result, so the callback only resolves the managed peer and calls the
        /// override.
        /// </summary>
        static void n_ForceStopOpenVpnProcess(IntPtr jnienv, IntPtr native__this)
        {
            var service = Java.Lang.Object.GetObject<OpenVPNService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            service.ForceStopOpenVpnProcess();
        }

        [Register("forceStopOpenVpnProcess", "()V", "GetForceStopOpenVpnProcessHandler")]
        public virtual unsafe void ForceStopOpenVpnProcess()
        {
            // "()V" takes nothing, so the argument pointer is null.
            _members.InstanceMethods.InvokeVirtualVoidMethod("forceStopOpenVpnProcess.()V", this, null);
        }

        static Delegate GetHandleMessage_Landroid_os_Message_Handler()
        {
            if (cb_handleMessage_Landroid_os_Message_ == null)
                cb_handleMessage_Landroid_os_Message_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_HandleMessage_Landroid_os_Message_));
            return cb_handleMessage_Landroid_os_Message_;
        }

        /// <summary>
        /// The Message wrapper is looked up with DoNotTransfer because its reference belongs to the
        /// call frame. The bool result goes straight back to Java.
        /// </summary>
        static bool n_HandleMessage_Landroid_os_Message_(IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
        {
            var service = Java.Lang.Object.GetObject<OpenVPNService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var msg = Java.Lang.Object.GetObject<Android.OS.Message>(native_msg, JniHandleOwnership.DoNotTransfer);
            return service.HandleMessage(msg);
        }

        [Register("handleMessage", "(Landroid/os/Message;)Z", "GetHandleMessage_Landroid_os_Message_Handler")]
        public virtual unsafe bool HandleMessage(Android.OS.Message msg)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null msg becomes a zero handle, which Java sees as null. No new local reference is
            // made, because msg.Handle stays owned by the msg wrapper, so nothing needs deleting.
            args[0] = new JniArgumentValue(msg == null ? IntPtr.Zero : msg.Handle);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("handleMessage.(Landroid/os/Message;)Z", this, args);
        }

        /// <summary>
        /// The empty connector string means Java never calls back into C# for this method. As a
        /// static method, it cannot be overridden.
        /// </summary>
        [Register("humanReadableByteCount", "(JZLandroid/content/res/Resources;)Ljava/lang/String;", "")]
        public static unsafe string HumanReadableByteCount(long bytes, bool speed, Android.Content.Res.Resources res)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(bytes);
            args[1] = new JniArgumentValue(speed);
            args[2] = new JniArgumentValue(res == null ? IntPtr.Zero : res.Handle);
            // Called on the class through StaticMethods, with no instance. The slots follow
            // "(JZLandroid/content/res/Resources;)": a long, a bool, then the Resources handle or
            // zero for null.
            var reference = _members.StaticMethods.InvokeObjectMethod("humanReadableByteCount.(JZLandroid/content/res/Resources;)Ljava/lang/String;", args);
            return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetIsAllowedExternalApp_Ljava_lang_String_Handler()
        {
            if (cb_isAllowedExternalApp_Ljava_lang_String_ == null)
                cb_isAllowedExternalApp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_IsAllowedExternalApp_Ljava_lang_String_));
            return cb_isAllowedExternalApp_Ljava_lang_String_;
        }

        /// <summary>
        /// The boolean answer of the possibly overridden IsAllowedExternalApp is returned to Java
        /// as-is.
        /// </summary>
        static bool n_IsAllowedExternalApp_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_packagename)
        {
            var service = Java.Lang.Object.GetObject<OpenVPNService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string packagename = JNIEnv.GetString(native_packagename, JniHandleOwnership.DoNotTransfer);
            return service.IsAllowedExternalApp(packagename);
        }

        [Register("isAllowedExternalApp", "(Ljava/lang/String;)Z", "GetIsAllowedExternalApp_Ljava_lang_String_Handler")]
        public virtual unsafe bool IsAllowedExternalApp(string packagename)
        {
            IntPtr nativePackagename = JNIEnv.NewString(packagename);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativePackagename);
                // Returning from inside the try still runs the finally block. The string reference
                // is deleted after the Java call has produced its result.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isAllowedExternalApp.(Ljava/lang/String;)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativePackagename);
            }
        }

        static Delegate GetOpenTunHandler()
        {
            if (cb_openTun == null)
                cb_openTun = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_OpenTun));
            return cb_openTun;
        }

        /// <summary>
        /// The descriptor returned by the override goes back to Java as a new local reference. A
        /// null result becomes a zero handle.
        /// </summary>
        static IntPtr n_OpenTun(IntPtr jnienv, IntPtr native__this)
        {
            var service = Java.Lang.Object.GetObject<OpenVPNService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(service.OpenTun());
        }

        [Register("openTun", "()Landroid/os/ParcelFileDescriptor;", "GetOpenTunHandler")]
        public virtual unsafe Android.OS.ParcelFileDescriptor OpenTun()
        {
            // The returned descriptor reference is transferred to its wrapper. A null Java result
            // gives a null return.
            var reference = _members.InstanceMethods.InvokeVirtualObjectMethod("openTun.()Landroid/os/ParcelFileDescriptor;", this, null);
            return Java.Lang.Object.GetObject<Android.OS.ParcelFileDescriptor>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetOpenvpnStoppedHandler()
        {
            if (cb_openvpnStopped == null)
                cb_openvpnStopped = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OpenvpnStopped));
            return cb_openvpnStopped;
        }

        /// <summary>
        /// Parameterless callback: it only finds the managed peer and calls the override.
        /// </summary>
        static void n_OpenvpnStopped(IntPtr jnienv, IntPtr native__this)
        {
            var service = Java.Lang.Object.GetObject<OpenVPNService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            service.OpenvpnStopped();
        }

        [Register("openvpnStopped", "()V", "GetOpenvpnStoppedHandler")]
        public virtual unsafe void OpenvpnStopped()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("openvpnStopped.()V", this, null);
        }

        static Delegate GetRequestInputFromUser_ILjava_lang_String_Handler()
        {
            if (cb_requestInputFromUser_ILjava_lang_String_ == null)
                cb_requestInputFromUser_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, IntPtr>(n_RequestInputFromUser_ILjava_lang_String_));
            return cb_requestInputFromUser_ILjava_lang_String_;
        }

        /// <summary>
        /// resid arrives as a plain int and passes through unchanged. Only the needed string is
        /// converted.
        /// </summary>
        static void n_RequestInputFromUser_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int resid, IntPtr native_needed)
        {
            var service = Java.Lang.Object.GetObject<OpenVPNService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string needed = JNIEnv.GetString(native_needed, JniHandleOwnership.DoNotTransfer);
            service.RequestInputFromUser(resid, needed);
        }

        [Register("requestInputFromUser", "(ILjava/lang/String;)V", "GetRequestInputFromUser_ILjava_lang_String_Handler")]
        public virtual unsafe void RequestInputFromUser(int resid, string needed)
        {
            IntPtr nativeNeeded = JNIEnv.NewString(needed);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // The int in slot 0 and the string in slot 1 follow "(ILjava/lang/String;)V". Only
                // slot 1 owns a local reference that must be freed.
                args[0] = new JniArgumentValue(resid);
                args[1] = new JniArgumentValue(nativeNeeded);
                _members.InstanceMethods.InvokeVirtualVoidMethod("requestInputFromUser.(ILjava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeNeeded);
            }
        }

        static Delegate GetSetConnectedVPN_Ljava_lang_String_Handler()
        {
            if (cb_setConnectedVPN_Ljava_lang_String_ == null)
                cb_setConnectedVPN_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetConnectedVPN_Ljava_lang_String_));
            return cb_setConnectedVPN_Ljava_lang_String_;
        }

        /// <summary>
        /// The string argument is copied and passed on to the possibly overridden SetConnectedVPN.
        /// </summary>
        static void n_SetConnectedVPN_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_uuid)
        {
            var service = Java.Lang.Object.GetObject<OpenVPNService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string uuid = JNIEnv.GetString(native_uuid, JniHandleOwnership.DoNotTransfer);
            service.SetConnectedVPN(uuid);
        }

        [Register("setConnectedVPN", "(Ljava/lang/String;)V", "GetSetConnectedVPN_Ljava_lang_String_Handler")]
        public virtual unsafe void SetConnectedVPN(string uuid)
        {
            // Created before the try so that the finally block frees exactly this reference.
            IntPtr nativeUuid = JNIEnv.NewString(uuid);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeUuid);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setConnectedVPN.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeUuid);
            }
        }

        static Delegate GetSetDomain_Ljava_lang_String_Handler()
        {
            if (cb_setDomain_Ljava_lang_String_ == null)
                cb_setDomain_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetDomain_Ljava_lang_String_));
            return cb_setDomain_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the domain string and passes it to the override.
        /// </summary>
        static void n_SetDomain_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_domain)
        {
            var service = Java.Lang.Object.GetObject<OpenVPNService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string domain = JNIEnv.GetString(native_domain, JniHandleOwnership.DoNotTransfer);
            service.SetDomain(domain);
        }

        [Register("setDomain", "(Ljava/lang/String;)V", "GetSetDomain_Ljava_lang_String_Handler")]
        public virtual unsafe void SetDomain(string domain)
        {
            // The domain's local reference is released in finally even if the Java method throws.
            IntPtr nativeDomain = JNIEnv.NewString(domain);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeDomain);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setDomain.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeDomain);
            }
        }

        static Delegate GetSetIntentProvider_Lde_ixrovik_openvpn_core_OpenVPNService_ConfigIntentProvider_Handler()
        {
            if (cb_setIntentProvider_Lde_ixrovik_openvpn_core_OpenVPNService_ConfigIntentProvider_ == null)
                cb_setIntentProvider_Lde_ixrovik_openvpn_core_OpenVPNService_ConfigIntentProvider_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetIntentProvider_Lde_ixrovik_openvpn_core_OpenVPNService_ConfigIntentProvider_));
            return cb_setIntentProvider_Lde_ixrovik_openvpn_core_OpenVPNService_ConfigIntentProvider_;
        }

        /// <summary>
        /// GetObject returns the C# implementation when the Java object wraps one. Otherwise it
        /// returns an IConfigIntentProviderInvoker over the Java object, the type named in the
        /// interface's Register attribute.
        /// </summary>
        static void n_SetIntentProvider_Lde_ixrovik_openvpn_core_OpenVPNService_ConfigIntentProvider_(IntPtr jnienv, IntPtr native__this, IntPtr native_intentProvider)
        {
            var service = Java.Lang.Object.GetObject<OpenVPNService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var intentProvider = Java.Lang.Object.GetObject<IConfigIntentProvider>(native_intentProvider, JniHandleOwnership.DoNotTransfer);
            service.SetIntentProvider(intentProvider);
        }

        [Register("setIntentProvider", "(Lde/ixrovik/openvpn/core/OpenVPNService$ConfigIntentProvider;)V", "GetSetIntentProvider_Lde_ixrovik_openvpn_core_OpenVPNService_ConfigIntentProvider_Handler")]
        public virtual unsafe void SetIntentProvider(IConfigIntentProvider intentProvider)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The cast throws InvalidCastException for an implementation that does not derive from
            // Java.Lang.Object, so C# implementations of IConfigIntentProvider must derive from
            // it. A null provider is passed to Java as null.
            args[0] = new JniArgumentValue(intentProvider == null ? IntPtr.Zero : ((Java.Lang.Object)intentProvider).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setIntentProvider.(Lde/ixrovik/openvpn/core/OpenVPNService$ConfigIntentProvider;)V", this, args);
        }

        static Delegate GetSetLocalIP_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Handler()
        {
            if (cb_setLocalIP_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ == null)
                cb_setLocalIP_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>(n_SetLocalIP_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_));
            return cb_setLocalIP_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
        }

        /// <summary>
        /// mtu arrives as a plain int between the strings. The three strings are converted in
        /// parameter order.
        /// </summary>
        static void n_SetLocalIP_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_local, IntPtr native_netmask, int mtu, IntPtr native_mode)
        {
            var service = Java.Lang.Object.GetObject<OpenVPNService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string local = JNIEnv.GetString(native_local, JniHandleOwnership.DoNotTransfer);
            string netmask = JNIEnv.GetString(native_netmask, JniHandleOwnership.DoNotTransfer);
            string mode = JNIEnv.GetString(native_mode, JniHandleOwnership.DoNotTransfer);
            service.SetLocalIP(local, netmask, mtu, mode);
        }

        [Register("setLocalIP", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)V", "GetSetLocalIP_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Handler")]
        public virtual unsafe void SetLocalIP(string local, string netmask, int mtu, string mode)
        {
            // Three local references, not four, because mtu is a primitive and needs no Java
            // object.
            IntPtr nativeLocal = JNIEnv.NewString(local);
            IntPtr nativeNetmask = JNIEnv.NewString(netmask);
            IntPtr nativeMode = JNIEnv.NewString(mode);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(nativeLocal);
                args[1] = new JniArgumentValue(nativeNetmask);
                args[2] = new JniArgumentValue(mtu);
                args[3] = new JniArgumentValue(nativeMode);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setLocalIP.(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeLocal);
                JNIEnv.DeleteLocalRef(nativeNetmask);
                JNIEnv.DeleteLocalRef(nativeMode);
            }
        }

        static Delegate GetSetLocalIPv6_Ljava_lang_String_Handler()
        {
            if (cb_setLocalIPv6_Ljava_lang_String_ == null)
                cb_setLocalIPv6_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetLocalIPv6_Ljava_lang_String_));
            return cb_setLocalIPv6_Ljava_lang_String_;
        }

        static void n_SetLocalIPv6_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_ipv6addr)
        {
            var service = Java.Lang.Object.GetObject<OpenVPNService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string ipv6addr = JNIEnv.GetString(native_ipv6addr, JniHandleOwnership.DoNotTransfer);
            service.SetLocalIPv6(ipv6addr);
        }

        [Register("setLocalIPv6", "(Ljava/lang/String;)V", "GetSetLocalIPv6_Ljava_lang_String_Handler")]
        public virtual unsafe void SetLocalIPv6(string ipv6addr)
        {
            IntPtr nativeIpv6addr = JNIEnv.NewString(ipv6addr);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeIpv6addr);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setLocalIPv6.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeIpv6addr);
            }
        }

        static Delegate GetSetMtu_IHandler()
        {
            if (cb_setMtu_I == null)
                cb_setMtu_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetMtu_I));
            return cb_setMtu_I;
        }

        /// <summary>
        /// The int needs no conversion and goes straight to the override.
        /// </summary>
        static void n_SetMtu_I(IntPtr jnienv, IntPtr native__this, int mtu)
        {
            var service = Java.Lang.Object.GetObject<OpenVPNService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            service.SetMtu(mtu);
        }

        [Register("setMtu", "(I)V", "GetSetMtu_IHandler")]
        public virtual unsafe void SetMtu(int mtu)
        {
            // A single int slot matches "(I)V". Nothing is allocated on the Java side, so no
            // finally block is needed.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(mtu);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setMtu.(I)V", this, args);
        }

        [Register("setNotificationActivityClass", "(Ljava/lang/Class;)V", "")]
        public static unsafe void SetNotificationActivityClass(Java.Lang.Class activityClass)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The Java Class object is passed by its existing handle, and null becomes Java null.
            // Being static, this call goes through StaticMethods with no instance.
            args[0] = new JniArgumentValue(activityClass == null ? IntPtr.Zero : activityClass.Handle);
            _members.StaticMethods.InvokeVoidMethod("setNotificationActivityClass.(Ljava/lang/Class;)V", args);
        }

        static Delegate GetStopVPN_ZHandler()
        {
            if (cb_stopVPN_Z == null)
                cb_stopVPN_Z = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool, bool>(n_StopVPN_Z));
            return cb_stopVPN_Z;
        }

        /// <summary>
        /// The bool flag and the bool result both cross JNI without conversion.
        /// </summary>
        static bool n_StopVPN_Z(IntPtr jnienv, IntPtr native__this, bool replaceConnection)
        {
            var service = Java.Lang.Object.GetObject<OpenVPNService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return service.StopVPN(replaceConnection);
        }

        [Register("stopVPN", "(Z)Z", "GetStopVPN_ZHandler")]
        public virtual unsafe bool StopVPN(bool replaceConnection)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(replaceConnection);
            // The result of the Java method is returned unchanged.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("stopVPN.(Z)Z", this, args);
        }

        static Delegate GetTrigger_url_open_Ljava_lang_String_Handler()
        {
            if (cb_trigger_url_open_Ljava_lang_String_ == null)
                cb_trigger_url_open_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_Trigger_url_open_Ljava_lang_String_));
            return cb_trigger_url_open_Ljava_lang_String_;
        }

        /// <summary>
        /// The info string is copied and passed to the override, whose name keeps the Java method's
        /// underscores.
        /// </summary>
        static void n_Trigger_url_open_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_info)
        {
            var service = Java.Lang.Object.GetObject<OpenVPNService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string info = JNIEnv.GetString(native_info, JniHandleOwnership.DoNotTransfer);
            service.Trigger_url_open(info);
        }

        [Register("trigger_url_open", "(Ljava/lang/String;)V", "GetTrigger_url_open_Ljava_lang_String_Handler")]
        public virtual unsafe void Trigger_url_open(string info)
        {
            // The local reference is released in the finally block after the call.
            IntPtr nativeInfo = JNIEnv.NewString(info);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeInfo);
                _members.InstanceMethods.InvokeVirtualVoidMethod("trigger_url_open.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeInfo);
            }
        }

        static Delegate GetUpdateByteCount_JJJJHandler()
        {
            if (cb_updateByteCount_JJJJ == null)
                cb_updateByteCount_JJJJ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, long, long, long, long>(n_UpdateByteCount_JJJJ));
            return cb_updateByteCount_JJJJ;
        }

        static void n_UpdateByteCount_JJJJ(IntPtr jnienv, IntPtr native__this, long @in, long @out, long diffIn, long diffOut)
        {
            var service = Java.Lang.Object.GetObject<OpenVPNService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            service.UpdateByteCount(@in, @out, diffIn, diffOut);
        }

        [Register("updateByteCount", "(JJJJ)V", "GetUpdateByteCount_JJJJHandler")]
        public virtual unsafe void UpdateByteCount(long @in, long @out, long diffIn, long diffOut)
        {
            // Four J slots in the order of "(JJJJ)V": in, out, diffIn, diffOut. Because all four
            // are longs, a swapped order compiles and runs silently.
            JniArgumentValue* args = stackalloc JniArgumentValue[4];
            args[0] = new JniArgumentValue(@in);
            args[1] = new JniArgumentValue(@out);
            args[2] = new JniArgumentValue(diffIn);
            args[3] = new JniArgumentValue(diffOut);
            _members.InstanceMethods.InvokeVirtualVoidMethod("updateByteCount.(JJJJ)V", this, args);
        }

        static Delegate GetUpdateState_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_Handler()
        {
            if (cb_updateState_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_ == null)
                cb_updateState_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>(n_UpdateState_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_));
            return cb_updateState_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_;
        }

        /// <summary>
        /// state and logmessage are copied as strings, resid passes through as an int, and level is
        /// wrapped as a ConnectionStatus peer, all with DoNotTransfer.
        /// </summary>
        static void n_UpdateState_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_(IntPtr jnienv, IntPtr native__this, IntPtr native_state, IntPtr native_logmessage, int resid, IntPtr native_level)
        {
            var service = Java.Lang.Object.GetObject<OpenVPNService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string state = JNIEnv.GetString(native_state, JniHandleOwnership.DoNotTransfer);
            string logmessage = JNIEnv.GetString(native_logmessage, JniHandleOwnership.DoNotTransfer);
            var level = Java.Lang.Object.GetObject<ConnectionStatus>(native_level, JniHandleOwnership.DoNotTransfer);
            service.UpdateState(state, logmessage, resid, level);
        }

        [Register("updateState", "(Ljava/lang/String;Ljava/lang/String;ILde/ixrovik/openvpn/core/ConnectionStatus;)V", "GetUpdateState_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_Handler")]
        public virtual unsafe void UpdateState(string state, string logmessage, int resid, ConnectionStatus level)
        {
            // Only the two strings get new local references. level is passed by its wrapper's own
            // handle, so only these two are deleted in finally.
            IntPtr nativeState = JNIEnv.NewString(state);
            IntPtr nativeLogmessage = JNIEnv.NewString(logmessage);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(nativeState);
                args[1] = new JniArgumentValue(nativeLogmessage);
                args[2] = new JniArgumentValue(resid);
                // A null level becomes a zero handle, which Java receives as null.
                args[3] = new JniArgumentValue(level == null ? IntPtr.Zero : ((Java.Lang.Object)level).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateState.(Ljava/lang/String;Ljava/lang/String;ILde/ixrovik/openvpn/core/ConnectionStatus;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeState);
                JNIEnv.DeleteLocalRef(nativeLogmessage);
            }
        }

        static Delegate GetUserPause_ZHandler()
        {
            if (cb_userPause_Z == null)
                cb_userPause_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_UserPause_Z));
            return cb_userPause_Z;
        }

        /// <summary>
        /// The flag is passed straight to the possibly overridden UserPause.
        /// </summary>
        static void n_UserPause_Z(IntPtr jnienv, IntPtr native__this, bool shouldBePaused)
        {
            var service = Java.Lang.Object.GetObject<OpenVPNService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            service.UserPause(shouldBePaused);
        }

        [Register("userPause", "(Z)V", "GetUserPause_ZHandler")]
        public virtual unsafe void UserPause(bool shouldBePaused)
        {
            // One Z slot matches "(Z)V".
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(shouldBePaused);
            _members.InstanceMethods.InvokeVirtualVoidMethod("userPause.(Z)V", this, args);
        }

        /// <summary>
        /// The third Register argument names the invoker type the runtime uses to wrap a Java
        /// object implementing this interface. The Register on ObtainConfigIntent names the
        /// connector in that invoker, with the assembly name after the comma, so that Java can
        /// reach a C# implementation.
        /// </summary>
        [Register("de/ixrovik/openvpn/core/OpenVPNService$ConfigIntentProvider", "", "DE.Ixrovik.Openvpn.Core.OpenVPNService/IConfigIntentProviderInvoker")]
        public interface IConfigIntentProvider : IJavaObject, IDisposable
        {
            [Register("obtainConfigIntent", "(Landroid/content/Context;)Landroid/content/Intent;", "GetObtainConfigIntent_Landroid_content_Context_Handler:DE.Ixrovik.Openvpn.Core.OpenVPNService/IConfigIntentProviderInvoker, Binding.Android.OpenVPN")]
            Android.Content.Intent ObtainConfigIntent(Android.Content.Context p0);
        }

        /// <summary>
        /// Wraps a Java object of any class that implements ConfigIntentProvider, so C# can call
        /// obtainConfigIntent on it through raw JNI.
        /// </summary>
        [Register("de/ixrovik/openvpn/core/OpenVPNService$ConfigIntentProvider", DoNotGenerateAcw = true)]
        internal class IConfigIntentProviderInvoker : Java.Lang.Object, IConfigIntentProvider
        {
            internal static readonly JniPeerMembers _members = new JniPeerMembers("de/ixrovik/openvpn/core/OpenVPNService$ConfigIntentProvider", typeof(IConfigIntentProviderInvoker));

            static Delegate cb_obtainConfigIntent_Landroid_content_Context_;

            /// <summary>
            /// Global reference to the wrapped object's actual Java class rather than to the
            /// interface. It is created in the constructor, used for the method ID lookup, and
            /// freed in Dispose.
            /// </summary>
            IntPtr class_ref;
            /// <summary>
            /// Method ID for obtainConfigIntent, looked up on the first call and reused after that.
            /// </summary>
            IntPtr id_obtainConfigIntent_Landroid_content_Context_;

            static IntPtr java_class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// Returns the object's own class, not the interface class.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            public static IConfigIntentProvider GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<IConfigIntentProvider>(handle, transfer);
            }

            /// <summary>
            /// Runs as the base constructor's argument, so an object that does not implement the
            /// interface is rejected before any wrapper exists. The error message names the
            /// object's actual Java class.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "de.ixrovik.openvpn.core.OpenVPNService.ConfigIntentProvider"));
                return handle;
            }

            /// <summary>
            /// Deletes the global class reference once. Zeroing the field makes a repeated Dispose
            /// skip the delete before the base releases the object handle.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            public IConfigIntentProviderInvoker(IntPtr handle, JniHandleOwnership transfer)
                : base(Validate(handle), transfer)
            {
                // GetObjectClass returns a local reference that is valid only during this call. It
                // is promoted to a global reference so it outlives the constructor, and the local
                // reference is deleted right away.
                IntPtr localRef = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(localRef);
                JNIEnv.DeleteLocalRef(localRef);
            }

            static Delegate GetObtainConfigIntent_Landroid_content_Context_Handler()
            {
                if (cb_obtainConfigIntent_Landroid_content_Context_ == null)
                    cb_obtainConfigIntent_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_ObtainConfigIntent_Landroid_content_Context_));
                return cb_obtainConfigIntent_Landroid_content_Context_;
            }

            /// <summary>
            /// Called by Java when a C# implementation is used from Java. It resolves the
            /// implementation, wraps the Context with DoNotTransfer, and returns the Intent as a
            /// new local reference.
            /// </summary>
            static IntPtr n_ObtainConfigIntent_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var provider = Java.Lang.Object.GetObject<IConfigIntentProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var context = Java.Lang.Object.GetObject<Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(provider.ObtainConfigIntent(context));
            }

            public unsafe Android.Content.Intent ObtainConfigIntent(Android.Content.Context p0)
            {
                // Looked up once per invoker on the object's class. JNI method IDs stay valid
                // while the class stays loaded, which the global class_ref ensures.
                if (id_obtainConfigIntent_Landroid_content_Context_ == IntPtr.Zero)
                    id_obtainConfigIntent_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "obtainConfigIntent", "(Landroid/content/Context;)Landroid/content/Intent;");

                // One JValue slot for the Context, or zero for null. CallObjectMethod returns a
                // local reference that TransferLocalRef hands to the Intent wrapper, and a null
                // result gives null.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
                return Java.Lang.Object.GetObject<Android.Content.Intent>(JNIEnv.CallObjectMethod(Handle, id_obtainConfigIntent_Landroid_content_Context_, args), JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
