/*
 * Exposes a Java configuration-parser class, its nested exception type and its nested line-state
 * enum to C# through JNI. Each managed member looks up its Java method or field by a
 * name-and-signature string in the shared `_members` table and calls it on the Java object behind
 * the wrapper, so all parsing runs on the Java side. The static `n_` methods carry calls the other
 * way: Java reaches C# overrides of the virtual members through delegates that are built on first
 * request and then cached in static fields. `ParseConfig` hands a Java Reader to the parser, and
 * `ConvertProfile` returns a `VpnProfile` wrapper; this side enforces no order between the two
 * calls. Strings sent to Java become JNI local references, and these are released in finally
 * blocks.
 */
using Android.Runtime;
using Java.IO;
using System;
using System.Text;

namespace DE.Ixrovik.Openvpn.Core
{
    [Register("de/ixrovik/openvpn/core/ConfigParser", DoNotGenerateAcw = true)]
    public class ConfigParser : Java.Lang.Object
    {
        /// <summary>
        /// The `Register` attribute binds this constant to the Java static field
        /// `CONVERTED_PROFILE`; the value is fixed at compile time, so reading it never crosses
        /// JNI.
        /// </summary>
        [Register("CONVERTED_PROFILE")]
        public const string ConvertedProfile = "converted Profile";

        /// <summary>
        /// This is the lookup table, keyed by the Java class name, that resolves every `__id`
        /// string below; each nested type keeps its own table for its own Java class.
        /// </summary>
        internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("de/ixrovik/openvpn/core/ConfigParser", typeof(ConfigParser));

        /// <summary>
        /// Each of these stays null until its handler getter first runs; the getter named in a
        /// member's `Register` attribute supplies the delegate that Java calls for that member.
        /// </summary>
        static Delegate cb_getAuthUserPassFile;
        static Delegate cb_convertProfile;
        static Delegate cb_parseConfig_Ljava_io_Reader_;

        /// <summary>
        /// This is the raw JNI handle of the Java class itself, taken from the shared member table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// `ThresholdClass` and `ThresholdType` report this binding's Java class and managed type
        /// to the `Java.Lang.Object` base, which compares them with the runtime type of the
        /// instance.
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
        /// Wraps a Java object that already exists; `transfer` says whether this wrapper takes over
        /// the incoming reference or leaves it with the caller.
        /// </summary>
        protected ConfigParser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe ConfigParser() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A non-zero `Handle` means a Java object is already bound to this wrapper, so
            // returning here avoids creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            // The three creation calls must stay in this order: `SetHandle` attaches the new
            // object, taking ownership of its local reference, before `FinishCreateInstance` is
            // given this wrapper.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        static Delegate GetGetAuthUserPassFileHandler()
        {
            // The lazy check has no lock; the delegate is built once and reused for every later
            // registration request.
            if (cb_getAuthUserPassFile == null)
                cb_getAuthUserPassFile = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAuthUserPassFile);
            return cb_getAuthUserPassFile;
        }

        /// <summary>
        /// Java calls this when it invokes `getAuthUserPassFile` on an object that has a managed
        /// subclass. `DoNotTransfer` is used because Java still owns `native__this`. The C# string
        /// is returned to Java as a fresh local reference.
        /// </summary>
        static IntPtr n_GetAuthUserPassFile(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ConfigParser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.AuthUserPassFile);
        }

        public virtual unsafe string AuthUserPassFile
        {
            [Register("getAuthUserPassFile", "()Ljava/lang/String;", "GetGetAuthUserPassFileHandler")]
            get
            {
                const string __id = "getAuthUserPassFile.()Ljava/lang/String;";
                // The call is virtual, so an override in a Java subclass runs instead of the base
                // method.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // `TransferLocalRef` lets `GetString` free the returned local reference once the
                // text has been copied into a C# string.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetConvertProfileHandler()
        {
            if (cb_convertProfile == null)
                cb_convertProfile = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ConvertProfile);
            return cb_convertProfile;
        }

        static IntPtr n_ConvertProfile(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ConfigParser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed result goes back to Java as a local reference, which is the form a JNI
            // native method returns.
            return JNIEnv.ToLocalJniHandle(__this.ConvertProfile());
        }

        [Register("convertProfile", "()Lde/ixrovik/openvpn/VpnProfile;", "GetConvertProfileHandler")]
        public virtual unsafe VpnProfile ConvertProfile()
        {
            const string __id = "convertProfile.()Lde/ixrovik/openvpn/VpnProfile;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            // Returns the managed wrapper for the Java `VpnProfile`, taking ownership of the local
            // reference from the call.
            return Java.Lang.Object.GetObject<VpnProfile>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetParseConfig_Ljava_io_Reader_Handler()
        {
            if (cb_parseConfig_Ljava_io_Reader_ == null)
                cb_parseConfig_Ljava_io_Reader_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ParseConfig_Ljava_io_Reader_);
            return cb_parseConfig_Ljava_io_Reader_;
        }

        static void n_ParseConfig_Ljava_io_Reader_(IntPtr jnienv, IntPtr native__this, IntPtr native_reader)
        {
            var __this = Java.Lang.Object.GetObject<ConfigParser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The reader is wrapped without taking ownership, because Java manages the reference
            // that the callback receives.
            var reader = Java.Lang.Object.GetObject<Reader>(native_reader, JniHandleOwnership.DoNotTransfer);
            __this.ParseConfig(reader);
        }

        [Register("parseConfig", "(Ljava/io/Reader;)V", "GetParseConfig_Ljava_io_Reader_Handler")]
        public virtual unsafe void ParseConfig(Reader reader)
        {
            const string __id = "parseConfig.(Ljava/io/Reader;)V";
            // A one-slot stack buffer holds the JNI argument. A null reader is sent as a zero
            // handle, so the Java method itself decides what a null reader means.
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
            __args[0] = new Java.Interop.JniArgumentValue(reader == null ? IntPtr.Zero : reader.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Static, with an empty connector and no `n_` callback, so C# code cannot override it. The
        /// Java `Connection` and the inline text both go straight to the Java method.
        /// </summary>
        [Register("useEmbbedHttpAuth", "(Lde/ixrovik/openvpn/core/Connection;Ljava/lang/String;)V", "")]
        public static unsafe void UseEmbbedHttpAuth(Connection c, string inlinedata)
        {
            const string __id = "useEmbbedHttpAuth.(Lde/ixrovik/openvpn/core/Connection;Ljava/lang/String;)V";
            // The Java string is created before the try block and deleted in finally, so the local
            // reference is released even when the Java call throws.
            IntPtr native_inlinedata = JNIEnv.NewString(inlinedata);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
                __args[0] = new Java.Interop.JniArgumentValue(c == null ? IntPtr.Zero : c.Handle);
                __args[1] = new Java.Interop.JniArgumentValue(native_inlinedata);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_inlinedata);
            }
        }

        /// <summary>
        /// Works the same way as `UseEmbbedHttpAuth`, except that it takes a `VpnProfile` in place
        /// of a `Connection`.
        /// </summary>
        [Register("useEmbbedUserAuth", "(Lde/ixrovik/openvpn/VpnProfile;Ljava/lang/String;)V", "")]
        public static unsafe void UseEmbbedUserAuth(VpnProfile np, string inlinedata)
        {
            const string __id = "useEmbbedUserAuth.(Lde/ixrovik/openvpn/VpnProfile;Ljava/lang/String;)V";
            IntPtr native_inlinedata = JNIEnv.NewString(inlinedata);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
                __args[0] = new Java.Interop.JniArgumentValue(np == null ? IntPtr.Zero : np.Handle);
                __args[1] = new Java.Interop.JniArgumentValue(native_inlinedata);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_inlinedata);
            }
        }

        /// <summary>
        /// Wraps the nested Java exception class, so it can be thrown or caught as a
        /// `Java.Lang.Exception` on the managed side.
        /// </summary>
        [Register("de/ixrovik/openvpn/core/ConfigParser$ConfigParseError", DoNotGenerateAcw = true)]
        public class ConfigParseError : Java.Lang.Exception
        {
            internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("de/ixrovik/openvpn/core/ConfigParser$ConfigParseError", typeof(ConfigParseError));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override Java.Interop.JniPeerMembers JniPeerMembers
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
            /// Used to wrap an existing Java exception object, such as one that comes back from a
            /// Java call.
            /// </summary>
            protected ConfigParseError(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "(Ljava/lang/String;)V", "")]
            public unsafe ConfigParseError(string msg) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "(Ljava/lang/String;)V";

                // The same guard as in the outer class keeps a wrapper that already has a Java
                // object from creating another.
                if (Handle != IntPtr.Zero)
                    return;

                // The message string is a local reference that lives only until the finally block.
                // The Java constructor receives it within that span.
                IntPtr native_msg = JNIEnv.NewString(msg);
                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                    __args[0] = new Java.Interop.JniArgumentValue(native_msg);
                    // Creation steps again run in the required order, and the argument buffer is
                    // passed to both the start and finish calls.
                    var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_msg);
                }
            }
        }

        [Register("de/ixrovik/openvpn/core/ConfigParser$linestate", DoNotGenerateAcw = true)]
        public sealed class Linestate : Java.Lang.Enum
        {
            internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("de/ixrovik/openvpn/core/ConfigParser$linestate", typeof(Linestate));

            [Register("done")]
            public static Linestate Done
            {
                get
                {
                    const string __id = "done.Lde/ixrovik/openvpn/core/ConfigParser$linestate;";
                    var __v = _members.StaticFields.GetObjectValue(__id);
                    return Java.Lang.Object.GetObject<Linestate>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("initial")]
            public static Linestate Initial
            {
                get
                {
                    const string __id = "initial.Lde/ixrovik/openvpn/core/ConfigParser$linestate;";
                    var __v = _members.StaticFields.GetObjectValue(__id);
                    return Java.Lang.Object.GetObject<Linestate>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("readin_single_quote")]
            public static Linestate ReadinSingleQuote
            {
                get
                {
                    const string __id = "readin_single_quote.Lde/ixrovik/openvpn/core/ConfigParser$linestate;";
                    var __v = _members.StaticFields.GetObjectValue(__id);
                    return Java.Lang.Object.GetObject<Linestate>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("reading_quoted")]
            public static Linestate ReadingQuoted
            {
                get
                {
                    const string __id = "reading_quoted.Lde/ixrovik/openvpn/core/ConfigParser$linestate;";
                    var __v = _members.StaticFields.GetObjectValue(__id);
                    return Java.Lang.Object.GetObject<Linestate>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("reading_unquoted")]
            public static Linestate ReadingUnquoted
            {
                get
                {
                    const string __id = "reading_unquoted.Lde/ixrovik/openvpn/core/ConfigParser$linestate;";
                    var __v = _members.StaticFields.GetObjectValue(__id);
                    return Java.Lang.Object.GetObject<Linestate>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override Java.Interop.JniPeerMembers JniPeerMembers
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
            /// This constructor is internal, so C# code cannot create new constants; instances come
            /// only from wrapping the Java enum's own objects.
            /// </summary>
            internal Linestate(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Uses the Java enum's own `valueOf`, which matches names exactly as Java declares
            /// them: `"done"` yields `Done`, while `"Done"` matches no constant and Java rejects
            /// it.
            /// </summary>
            [Register("valueOf", "(Ljava/lang/String;)Lde/ixrovik/openvpn/core/ConfigParser$linestate;", "")]
            public static unsafe Linestate ValueOf(string name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lde/ixrovik/openvpn/core/ConfigParser$linestate;";
                IntPtr native_name = JNIEnv.NewString(name);
                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                    __args[0] = new Java.Interop.JniArgumentValue(native_name);
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                    return Java.Lang.Object.GetObject<Linestate>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_name);
                }
            }

            [Register("values", "()[Lde/ixrovik/openvpn/core/ConfigParser$linestate;", "")]
            public static unsafe Linestate[] Values()
            {
                const string __id = "values.()[Lde/ixrovik/openvpn/core/ConfigParser$linestate;";
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // `GetArray` turns the Java array into a managed `Linestate` array and frees the
                // array's local reference, since ownership is transferred.
                return (Linestate[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(Linestate));
            }
        }
    }
}
