/*
 * Exposes a Java management-thread class to managed code through the Xamarin.Android JNI binding
 * layer. Each Java method has a pair of entry points. One is a public virtual C# method that packs
 * its arguments into JniArgumentValue slots and invokes the Java method by its JNI name and
 * signature. The other is a static n_ callback that Java reaches when a managed subclass overrides
 * that method. The Register attribute on each method names a Get...Handler connector, which builds
 * the callback delegate on first use and caches it in a static field. All JNI lookups and calls go
 * through the single shared _members instance keyed to the Java class name.
 */
using System;
using Android.Runtime;
using Android.Content;
using Java.Interop;
using Java.Lang;

namespace DE.Ixrovik.Openvpn.Core
{
    /// <summary>
    /// DoNotGenerateAcw = true means no Android Callable Wrapper is produced for this type, so the
    /// Java class named here must already exist in the Java library.
    /// </summary>
    [Register("de/ixrovik/openvpn/core/OpenVpnManagementThread", DoNotGenerateAcw = true)]
    public class OpenVpnManagementThread : Java.Lang.Object, IOpenVPNManagement, IJavaObject, IDisposable, IRunnable
    {
        /// <summary>
        /// Register ties this constant to the Java field of the same name, but as a C# const its
        /// value is inlined into callers at compile time rather than read from Java.
        /// </summary>
        [Register("ORBOT_TIMEOUT_MS")]
        public const int OrbotTimeoutMs = 20000;

        /// <summary>
        /// Holds the Java class reference and caches method IDs by name and signature, so each
        /// invoke below looks up its Java method only once; class_ref, ThresholdClass and
        /// ThresholdType all read from it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("de/ixrovik/openvpn/core/OpenVpnManagementThread", typeof(OpenVpnManagementThread));

        /// <summary>
        /// One cached callback delegate per overridable Java method, shared by all instances; each
        /// stays null until its connector is first asked for it.
        /// </summary>
        static Delegate cb_managmentCommand_Ljava_lang_String_;
        static Delegate cb_networkChange_Z;
        static Delegate cb_openManagementInterface_Landroid_content_Context_;
        static Delegate cb_pause_Lde_ixrovik_openvpn_core_OpenVPNManagement_pauseReason_;
        static Delegate cb_reconnect;
        static Delegate cb_releaseHold;
        static Delegate cb_resume;
        static Delegate cb_run;
        static Delegate cb_setPauseCallback_Lde_ixrovik_openvpn_core_OpenVPNManagement_PausedStateCallback_;
        static Delegate cb_signalusr1;
        static Delegate cb_stopVPN_Z;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Activation constructor the runtime uses to wrap an existing Java object; transfer says
        /// whether this wrapper takes over the JNI reference or leaves it with the caller.
        /// </summary>
        protected OpenVpnManagementThread(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lde/ixrovik/openvpn/VpnProfile;Lde/ixrovik/openvpn/core/OpenVPNService;)V", "")]
        public unsafe OpenVpnManagementThread(VpnProfile profile, OpenVPNService openVpnService)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Must match the Java constructor signature exactly, since it is used both to find and
            // to invoke that constructor.
            const string signature = "(Lde/ixrovik/openvpn/VpnProfile;Lde/ixrovik/openvpn/core/OpenVPNService;)V";

            // A non-zero handle means Java already created this object and is activating its
            // managed peer, so creating a second Java instance here would orphan the first.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            // A null profile or service is passed to Java as a null reference rather than failing
            // here.
            args[0] = new JniArgumentValue(profile == null ? IntPtr.Zero : profile.Handle);
            args[1] = new JniArgumentValue(openVpnService == null ? IntPtr.Zero : openVpnService.Handle);

            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            // The handle is set before FinishCreateInstance runs the Java constructor, so any
            // overridden method Java calls during construction finds this managed peer already
            // bound.
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }

        /// <summary>
        /// Connector named in StopVPN's Register attribute; the delegate is created once and the
        /// same instance is returned on every later request.
        /// </summary>
        static Delegate GetStopVPN_ZHandler()
        {
            if (cb_stopVPN_Z == null)
                cb_stopVPN_Z = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool, bool>(n_StopVPN_Z));
            return cb_stopVPN_Z;
        }

        /// <summary>
        /// Entry point from Java when a managed subclass overrides stopVPN. It looks up the
        /// existing managed peer without taking ownership of the reference and dispatches
        /// virtually, so the override runs and its result is returned to Java.
        /// </summary>
        static bool n_StopVPN_Z(IntPtr jnienv, IntPtr native__this, bool replaceConnection)
        {
            var self = GetObject<OpenVpnManagementThread>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.StopVPN(replaceConnection);
        }

        [Register("stopVPN", "(Z)Z", "GetStopVPN_ZHandler")]
        public virtual unsafe bool StopVPN(bool replaceConnection)
        {
            // The argument array lives on the stack only for the duration of this call.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(replaceConnection);
            // JniPeerMembers makes a virtual Java call when this object is exactly this type, but
            // a non-virtual one for a managed subclass, so a subclass override calling
            // base.StopVPN reaches the Java implementation instead of re-entering itself.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("stopVPN.(Z)Z", this, args);
        }

        static Delegate GetRunHandler()
        {
            if (cb_run == null)
                cb_run = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Run));
            return cb_run;
        }

        static void n_Run(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<OpenVpnManagementThread>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Run();
        }

        [Register("run", "()V", "GetRunHandler")]
        public virtual unsafe void Run()
        {
            // The method takes no arguments, so null is passed in place of an argument array.
            _members.InstanceMethods.InvokeVirtualVoidMethod("run.()V", this, null);
        }

        static Delegate GetManagmentCommand_Ljava_lang_String_Handler()
        {
            if (cb_managmentCommand_Ljava_lang_String_ == null)
                cb_managmentCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_ManagmentCommand_Ljava_lang_String_));
            return cb_managmentCommand_Ljava_lang_String_;
        }

        static bool n_ManagmentCommand_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_cmd)
        {
            var self = GetObject<OpenVpnManagementThread>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the Java string into a managed string before the override sees it; the Java
            // reference stays owned by the caller.
            string cmd = JNIEnv.GetString(native_cmd, JniHandleOwnership.DoNotTransfer);
            return self.ManagmentCommand(cmd);
        }

        [Register("managmentCommand", "(Ljava/lang/String;)Z", "GetManagmentCommand_Ljava_lang_String_Handler")]
        public virtual unsafe bool ManagmentCommand(string cmd)
        {
            // Creates a JNI local reference for the managed string, which the finally block always
            // deletes, even if the Java call throws. Without that, repeated calls from a
            // long-running native thread could fill the local reference table.
            IntPtr native_cmd = JNIEnv.NewString(cmd);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_cmd);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("managmentCommand.(Ljava/lang/String;)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_cmd);
            }
        }

        static Delegate GetNetworkChange_ZHandler()
        {
            if (cb_networkChange_Z == null)
                cb_networkChange_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_NetworkChange_Z));
            return cb_networkChange_Z;
        }

        /// <summary>
        /// The samenetwork flag is forwarded unchanged to the managed override.
        /// </summary>
        static void n_NetworkChange_Z(IntPtr jnienv, IntPtr native__this, bool samenetwork)
        {
            var self = GetObject<OpenVpnManagementThread>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.NetworkChange(samenetwork);
        }

        [Register("networkChange", "(Z)V", "GetNetworkChange_ZHandler")]
        public virtual unsafe void NetworkChange(bool samenetwork)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(samenetwork);
            _members.InstanceMethods.InvokeVirtualVoidMethod("networkChange.(Z)V", this, args);
        }

        static Delegate GetOpenManagementInterface_Landroid_content_Context_Handler()
        {
            if (cb_openManagementInterface_Landroid_content_Context_ == null)
                cb_openManagementInterface_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_OpenManagementInterface_Landroid_content_Context_));
            return cb_openManagementInterface_Landroid_content_Context_;
        }

        static bool n_OpenManagementInterface_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_c)
        {
            var self = GetObject<OpenVpnManagementThread>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Context is wrapped without taking ownership, so the Java caller keeps control of
            // its lifetime.
            var c = GetObject<Context>(native_c, JniHandleOwnership.DoNotTransfer);
            return self.OpenManagementInterface(c);
        }

        [Register("openManagementInterface", "(Landroid/content/Context;)Z", "GetOpenManagementInterface_Landroid_content_Context_Handler")]
        public virtual unsafe bool OpenManagementInterface(Context? c)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null context becomes a null Java reference; the Java method decides how to handle
            // it.
            args[0] = new JniArgumentValue(c == null ? IntPtr.Zero : c.Handle);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("openManagementInterface.(Landroid/content/Context;)Z", this, args);
        }

        static Delegate GetPause_Lde_ixrovik_openvpn_core_OpenVPNManagement_pauseReason_Handler()
        {
            if (cb_pause_Lde_ixrovik_openvpn_core_OpenVPNManagement_pauseReason_ == null)
                cb_pause_Lde_ixrovik_openvpn_core_OpenVPNManagement_pauseReason_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_Pause_Lde_ixrovik_openvpn_core_OpenVPNManagement_pauseReason_));
            return cb_pause_Lde_ixrovik_openvpn_core_OpenVPNManagement_pauseReason_;
        }

        static void n_Pause_Lde_ixrovik_openvpn_core_OpenVPNManagement_pauseReason_(IntPtr jnienv, IntPtr native__this, IntPtr native_reason)
        {
            var self = GetObject<OpenVpnManagementThread>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The pause reason arrives as a Java object reference and is wrapped as its managed
            // binding type before dispatch.
            var reason = GetObject<OpenVPNManagementPauseReason>(native_reason, JniHandleOwnership.DoNotTransfer);
            self.Pause(reason);
        }

        [Register("pause", "(Lde/ixrovik/openvpn/core/OpenVPNManagement$pauseReason;)V", "GetPause_Lde_ixrovik_openvpn_core_OpenVPNManagement_pauseReason_Handler")]
        public virtual unsafe void Pause(OpenVPNManagementPauseReason reason)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null reason is passed to Java as a null reference.
            args[0] = new JniArgumentValue(reason == null ? IntPtr.Zero : reason.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("pause.(Lde/ixrovik/openvpn/core/OpenVPNManagement$pauseReason;)V", this, args);
        }

        static Delegate GetReconnectHandler()
        {
            if (cb_reconnect == null)
                cb_reconnect = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Reconnect));
            return cb_reconnect;
        }

        static void n_Reconnect(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<OpenVpnManagementThread>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Reconnect();
        }

        [Register("reconnect", "()V", "GetReconnectHandler")]
        public virtual unsafe void Reconnect()
        {
            // Reconnect, ReleaseHold, Resume and Signalusr1 all take no arguments and differ only
            // in the Java method name they invoke.
            _members.InstanceMethods.InvokeVirtualVoidMethod("reconnect.()V", this, null);
        }

        static Delegate GetReleaseHoldHandler()
        {
            if (cb_releaseHold == null)
                cb_releaseHold = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_ReleaseHold));
            return cb_releaseHold;
        }

        static void n_ReleaseHold(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<OpenVpnManagementThread>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.ReleaseHold();
        }

        [Register("releaseHold", "()V", "GetReleaseHoldHandler")]
        public virtual unsafe void ReleaseHold()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("releaseHold.()V", this, null);
        }

        static Delegate GetResumeHandler()
        {
            if (cb_resume == null)
                cb_resume = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Resume));
            return cb_resume;
        }

        static void n_Resume(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<OpenVpnManagementThread>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Resume();
        }

        [Register("resume", "()V", "GetResumeHandler")]
        public virtual unsafe void Resume()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("resume.()V", this, null);
        }

        static Delegate GetSetPauseCallback_Lde_ixrovik_openvpn_core_OpenVPNManagement_PausedStateCallback_Handler()
        {
            if (cb_setPauseCallback_Lde_ixrovik_openvpn_core_OpenVPNManagement_PausedStateCallback_ == null)
                cb_setPauseCallback_Lde_ixrovik_openvpn_core_OpenVPNManagement_PausedStateCallback_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetPauseCallback_Lde_ixrovik_openvpn_core_OpenVPNManagement_PausedStateCallback_));
            return cb_setPauseCallback_Lde_ixrovik_openvpn_core_OpenVPNManagement_PausedStateCallback_;
        }

        static void n_SetPauseCallback_Lde_ixrovik_openvpn_core_OpenVPNManagement_PausedStateCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
        {
            var self = GetObject<OpenVpnManagementThread>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var callback = GetObject<IOpenVPNManagementPausedStateCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            self.SetPauseCallback(callback);
        }

        [Register("setPauseCallback", "(Lde/ixrovik/openvpn/core/OpenVPNManagement$PausedStateCallback;)V", "GetSetPauseCallback_Lde_ixrovik_openvpn_core_OpenVPNManagement_PausedStateCallback_Handler")]
        public virtual unsafe void SetPauseCallback(IOpenVPNManagementPausedStateCallback? callback)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The callback is cast to Java.Lang.Object to reach its JNI handle, so an
            // implementation that does not derive from Java.Lang.Object throws
            // InvalidCastException here rather than reaching Java.
            args[0] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setPauseCallback.(Lde/ixrovik/openvpn/core/OpenVPNManagement$PausedStateCallback;)V", this, args);
        }

        static Delegate GetSignalusr1Handler()
        {
            if (cb_signalusr1 == null)
                cb_signalusr1 = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Signalusr1));
            return cb_signalusr1;
        }

        static void n_Signalusr1(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<OpenVpnManagementThread>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Signalusr1();
        }

        [Register("signalusr1", "()V", "GetSignalusr1Handler")]
        public virtual unsafe void Signalusr1()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("signalusr1.()V", this, null);
        }

        /// <summary>
        /// Surfaces a constant from the implemented Java interface on a nested static class; as
        /// with OrbotTimeoutMs, the value is fixed at compile time and not read from Java.
        /// </summary>
        public static class InterfaceConsts
        {
            [Register("mBytecountInterval")]
            public const int MBytecountInterval = 2;
        }
    }
}
