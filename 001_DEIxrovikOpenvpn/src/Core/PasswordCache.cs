/*
 * Exposes the Java class de/ixrovik/openvpn/core/PasswordCache to C# by forwarding each static
 * call through JNI. Arguments are packed into a stack array in the order of the registered
 * signature, the Java method is looked up by its name-plus-signature key, and the returned local
 * reference becomes a managed string or wrapper. No password data is kept in managed fields.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Util;

namespace DE.Ixrovik.Openvpn.Core
{
    [Register("de/ixrovik/openvpn/core/PasswordCache", DoNotGenerateAcw = true)]
    public class PasswordCache : Java.Lang.Object
    {
        /// <summary>
        /// Integer codes matching the Java constants of the same registered names;
        /// SetCachedPassword takes its password kind only as a plain int.
        /// </summary>
        [Register("AUTHPASSWORD")]
        public const int Authpassword = 3;

        [Register("PCKS12ORCERTPASSWORD")]
        public const int Pcks12orcertpassword = 2;

        /// <summary>
        /// Shared JNI lookup table for the Java class; every property and static call below
        /// resolves through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("de/ixrovik/openvpn/core/PasswordCache", typeof(PasswordCache));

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

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java instance; transfer says whether this
        /// wrapper takes over the given reference.
        /// </summary>
        protected PasswordCache(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("getAuthPassword", "(Ljava/util/UUID;Z)Ljava/lang/String;", "")]
        public static unsafe string GetAuthPassword(UUID uuid, bool resetPW)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            // A null UUID is sent as a zero handle, which JNI treats as Java null.
            args[0] = new JniArgumentValue(uuid == null ? IntPtr.Zero : uuid.Handle);
            args[1] = new JniArgumentValue(resetPW);
            // The key is the Java name and JNI signature joined by a dot and must match the
            // Register attribute exactly, or the lookup fails.
            var result = _members.StaticMethods.InvokeObjectMethod("getAuthPassword.(Ljava/util/UUID;Z)Ljava/lang/String;", args);
            // TransferLocalRef lets the helper release the returned local reference once it is
            // copied into a managed string.
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("getInstance", "(Ljava/util/UUID;)Lde/ixrovik/openvpn/core/PasswordCache;", "")]
        public static unsafe PasswordCache GetInstance(UUID uuid)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(uuid == null ? IntPtr.Zero : uuid.Handle);
            var result = _members.StaticMethods.InvokeObjectMethod("getInstance.(Ljava/util/UUID;)Lde/ixrovik/openvpn/core/PasswordCache;", args);
            // GetObject takes over the returned local reference and yields a managed PasswordCache
            // wrapper for it.
            return GetObject<PasswordCache>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("getPKCS12orCertificatePassword", "(Ljava/util/UUID;Z)Ljava/lang/String;", "")]
        public static unsafe string GetPKCS12orCertificatePassword(UUID uuid, bool resetPw)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(uuid == null ? IntPtr.Zero : uuid.Handle);
            args[1] = new JniArgumentValue(resetPw);
            var result = _members.StaticMethods.InvokeObjectMethod("getPKCS12orCertificatePassword.(Ljava/util/UUID;Z)Ljava/lang/String;", args);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("setCachedPassword", "(Ljava/lang/String;ILjava/lang/String;)V", "")]
        public static unsafe void SetCachedPassword(string uuid, int type, string password)
        {
            // Both strings become new Java local references here, so they have to be freed
            // whatever the call does.
            IntPtr nativeUuid = JNIEnv.NewString(uuid);
            IntPtr nativePassword = JNIEnv.NewString(password);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeUuid);
                args[1] = new JniArgumentValue(type);
                args[2] = new JniArgumentValue(nativePassword);
                _members.StaticMethods.InvokeVoidMethod("setCachedPassword.(Ljava/lang/String;ILjava/lang/String;)V", args);
            }
            finally
            {
                // Runs even if the Java call throws, so repeated calls do not keep adding entries
                // to the local reference table.
                JNIEnv.DeleteLocalRef(nativeUuid);
                JNIEnv.DeleteLocalRef(nativePassword);
            }
        }
    }
}
