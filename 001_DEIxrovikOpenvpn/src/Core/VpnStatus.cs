/*
 * Exposes a Java class's static status, logging and listener API to C#, routing each call through
 * JNI with a shared member table that looks fields and methods up by name and type signature. The
 * static wrappers turn managed arguments (strings, arrays, Java-backed objects) into JNI values,
 * invoke the Java member, and release any temporary local references in finally blocks. Three
 * nested listener interfaces each pair an invoker, which lets C# call a Java listener object, with
 * an implementor, which Java calls back and which turns each call into a .NET event. The instance
 * events create an implementor on demand, register it through the static Add methods, and
 * unregister it once its handlers are gone. The nested LogLevel class wraps a Java enum with its
 * constants and lookup methods.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace DE.Ixrovik.Openvpn.Core
{
    // Metadata.xml XPath class reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']"
    [global::Android.Runtime.Register("de/ixrovik/openvpn/core/VpnStatus", DoNotGenerateAcw = true)]
    public class VpnStatus : global::Java.Lang.Object
    {
        /// <summary>
        /// Each field weakly tracks the implementor registered for one listener kind, so
        /// EventHelper can reuse it for later subscriptions instead of registering a second Java
        /// listener, without the field keeping it alive; the state-listener field is shared by the
        /// SetConnectedVPN and UpdateState events.
        /// </summary>
        WeakReference? weak_implementor_AddByteCountListener;
        WeakReference? weak_implementor_AddLogListener;
        WeakReference? weak_implementor_AddStateListener;

        // Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/field[@name='trafficHistory']"
        [Register("trafficHistory")]
        public static global::DE.Ixrovik.Openvpn.Core.TrafficHistory TrafficHistory
        {
            get
            {
                // The lookup key is the field name, a dot, then its JNI type descriptor; the read
                // yields a local reference that must be released.
                var __v = _members.StaticFields.GetObjectValue("trafficHistory.Lde/ixrovik/openvpn/core/TrafficHistory;");
                // TransferLocalRef hands the local reference to GetObject, which releases it after
                // binding a managed peer, so repeated reads do not build up entries in the local
                // reference table.
                return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.TrafficHistory>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // A fresh local reference to the value is needed because the JNI field setter
                // takes a reference, not a managed object; this setter owns that reference.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.StaticFields.SetValue("trafficHistory.Lde/ixrovik/openvpn/core/TrafficHistory;", new JniObjectReference(native_value));
                } finally {
                    // Deleting in finally frees the local reference even if the Java write throws;
                    // the static field holds its own reference to the stored object.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// One member table serves the whole outer class: it resolves and caches the Java class and
        /// the field and method IDs named by the "name.signature" strings, and each static and
        /// instance call in this class goes through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/core/VpnStatus", typeof (VpnStatus));

        /// <summary>
        /// Raw JNI handle of the Java class, read from the shared member table instead of being
        /// looked up again.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object the same member table, so instance lookups share the
        /// cached IDs.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

            /// <summary>
            /// These two overrides tell the base object which Java class and which managed type
            /// this binding stands for; both come from the shared member table.
            /// </summary>
            protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer tells the base whether it takes over, copies or
        /// leaves alone the incoming reference.
        /// </summary>
        protected VpnStatus(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/constructor[@name='VpnStatus' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe VpnStatus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached to this managed object,
            // and creating another one here would leave a second Java instance with no managed
            // owner.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() makes the Java instance match the runtime type, so a managed
            // subclass gets its own registered Java class rather than the base class.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The handle is bound before FinishCreateInstance runs the Java no-argument
            // constructor, so the managed peer already exists while that constructor runs;
            // TransferLocalRef lets the peer take over the local reference from the start step.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        public static unsafe bool IsVPNActive {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='isVPNActive' and count(parameter)=0]"
            [Register ("isVPNActive", "()Z", "GetIsVPNActiveHandler")]
            get {
                    // "()Z" is the JNI descriptor of a no-argument method returning boolean, so
                    // the result arrives as a plain bool with no reference to free.
                    var __rm = _members.StaticMethods.InvokeBooleanMethod ("isVPNActive.()Z", null);
                    return __rm;
            }
        }

        public static unsafe string? LastConnectedVPNProfile {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='getLastConnectedVPNProfile' and count(parameter)=0]"
            [Register ("getLastConnectedVPNProfile", "()Ljava/lang/String;", "GetGetLastConnectedVPNProfileHandler")]
            get {
                // The returned string reference is converted to a managed string and released
                // through TransferLocalRef; a Java null comes back as a C# null.
                return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getLastConnectedVPNProfile.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='addByteCountListener' and count(parameter)=1 and parameter[1][@type='de.ixrovik.openvpn.core.VpnStatus.ByteCountListener']]"
        [Register ("addByteCountListener", "(Lde/ixrovik/openvpn/core/VpnStatus$ByteCountListener;)V", "")]
        public static unsafe void AddByteCountListener (global::DE.Ixrovik.Openvpn.Core.VpnStatus.IByteCountListener? bcl)
        {
            // A one-slot argument buffer on the stack; null is sent as a zero handle, that is Java
            // null, and otherwise the listener's own handle is passed unchanged, so nothing needs
            // freeing afterwards. The cast requires the listener to be a Java-backed object.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((bcl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bcl).Handle);
            _members.StaticMethods.InvokeVoidMethod ("addByteCountListener.(Lde/ixrovik/openvpn/core/VpnStatus$ByteCountListener;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='addLogListener' and count(parameter)=1 and parameter[1][@type='de.ixrovik.openvpn.core.VpnStatus.LogListener']]"
        [Register ("addLogListener", "(Lde/ixrovik/openvpn/core/VpnStatus$LogListener;)V", "")]
        public static unsafe void AddLogListener (global::DE.Ixrovik.Openvpn.Core.VpnStatus.ILogListener? ll)
        {
            // Registers a log listener; as with byte counts, null crosses as a zero handle and the
            // listener's existing handle needs no cleanup. The Log event calls this with its
            // implementor.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((ll == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ll).Handle);
            _members.StaticMethods.InvokeVoidMethod ("addLogListener.(Lde/ixrovik/openvpn/core/VpnStatus$LogListener;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='addStateListener' and count(parameter)=1 and parameter[1][@type='de.ixrovik.openvpn.core.VpnStatus.StateListener']]"
        [Register ("addStateListener", "(Lde/ixrovik/openvpn/core/VpnStatus$StateListener;)V", "")]
        public static unsafe void AddStateListener (global::DE.Ixrovik.Openvpn.Core.VpnStatus.IStateListener? sl)
        {
            // Both the SetConnectedVPN and UpdateState events register their shared implementor
            // through this one method.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((sl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sl).Handle);
            _members.StaticMethods.InvokeVoidMethod ("addStateListener.(Lde/ixrovik/openvpn/core/VpnStatus$StateListener;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='clearLog' and count(parameter)=0]"
        [Register ("clearLog", "()V", "")]
        public static unsafe void ClearLog ()
        {
            // A null argument pointer is passed because "()V" takes no parameters.
            _members.StaticMethods.InvokeVoidMethod ("clearLog.()V", null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='flushLog' and count(parameter)=0]"
        [Register ("flushLog", "()V", "")]
        public static unsafe void FlushLog ()
        {
            // Takes no arguments and returns nothing, so there is no reference to manage on either
            // side of the call.
            _members.StaticMethods.InvokeVoidMethod ("flushLog.()V", null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='getLastCleanLogMessage' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("getLastCleanLogMessage", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetLastCleanLogMessage (global::Android.Content.Context? c)
        {
            // The context handle is passed directly, with null sent as a zero handle.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((c == null) ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
            // TransferLocalRef releases the returned string reference once it has been copied into
            // a managed string.
            return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getLastCleanLogMessage.(Landroid/content/Context;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='getlogbuffer' and count(parameter)=0]"
        [Register ("getlogbuffer", "()[Lde/ixrovik/openvpn/core/LogItem;", "")]
        public static unsafe global::DE.Ixrovik.Openvpn.Core.LogItem[] Getlogbuffer ()
        {
            // GetArray copies the returned Java LogItem[] into a managed LogItem array, binding
            // each element to a managed peer; TransferLocalRef frees the array reference, and the
            // cast is needed because GetArray returns a plain Array.
            return (global::DE.Ixrovik.Openvpn.Core.LogItem[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("getlogbuffer.()[Lde/ixrovik/openvpn/core/LogItem;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DE.Ixrovik.Openvpn.Core.LogItem));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='initLogCache' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
        [Register ("initLogCache", "(Ljava/io/File;)V", "")]
        public static unsafe void InitLogCache (global::Java.IO.File? cacheDir)
        {
            // The directory is passed as its Java File handle; null is sent as a zero handle.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((cacheDir == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cacheDir).Handle);
            _members.StaticMethods.InvokeVoidMethod ("initLogCache.(Ljava/io/File;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='logDebug' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object...']]"
        [Register ("logDebug", "(I[Ljava/lang/Object;)V", "")]
        public static unsafe void LogDebug (int resourceId, params global::Java.Lang.Object[]? args)
        {
            // The params arguments are copied into a new Java Object[] local reference, so a call
            // with two extra objects produces a two-element Java array alongside resourceId.
            IntPtr __a1 = JNIEnv.NewArray<global::Java.Lang.Object> (args);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (resourceId);
                __args [1] = new JniArgumentValue (__a1);
                _members.StaticMethods.InvokeVoidMethod ("logDebug.(I[Ljava/lang/Object;)V", __args);
            } finally {
                // After the call, CopyArray writes the Java array's elements back into args, so
                // any element the Java method replaced shows up in the caller's array; only then
                // is the local array reference deleted. When args is null this step is skipped.
                if (args != null) {
                    JNIEnv.CopyArray<global::Java.Lang.Object> (__a1, args);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__a1);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='logDebug' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("logDebug", "(Ljava/lang/String;)V", "")]
        public static unsafe void LogDebug (string? message)
        {
            // NewString makes a Java string local reference for the message, and the finally block
            // deletes it whether or not the Java call throws.
            var __a0 = JNIEnv.NewString (message);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                _members.StaticMethods.InvokeVoidMethod ("logDebug.(Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (__a0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='logError' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("logError", "(I)V", "")]
        public static unsafe void LogError (int resourceId)
        {
            // Takes only the resource ID, passed as a JNI int with no reference to release.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (resourceId);
            _members.StaticMethods.InvokeVoidMethod ("logError.(I)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='logError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object...']]"
        [Register ("logError", "(I[Ljava/lang/Object;)V", "")]
        public static unsafe void LogError (int resourceId, params global::Java.Lang.Object[]? args)
        {
            // Builds a Java Object[] from the params arguments, then copies it back and frees it
            // in finally, as in LogDebug.
            IntPtr __a1 = JNIEnv.NewArray<global::Java.Lang.Object> (args);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (resourceId);
                __args [1] = new JniArgumentValue (__a1);
                _members.StaticMethods.InvokeVoidMethod ("logError.(I[Ljava/lang/Object;)V", __args);
            } finally {
                if (args != null) {
                    JNIEnv.CopyArray<global::Java.Lang.Object> (__a1, args);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__a1);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='logError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("logError", "(Ljava/lang/String;)V", "")]
        public static unsafe void LogError (string? msg)
        {
            // The message becomes a local Java string that is freed after the call.
            var __a0 = JNIEnv.NewString (msg);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                _members.StaticMethods.InvokeVoidMethod ("logError.(Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (__a0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='logException' and count(parameter)=3 and parameter[1][@type='de.ixrovik.openvpn.core.VpnStatus.LogLevel'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Exception']]"
        [Register ("logException", "(Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;Ljava/lang/String;Ljava/lang/Exception;)V", "")]
        public static unsafe void LogException (global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogLevel ll, string? context, global::Java.Lang.Exception? e)
        {
            // Only the context string needs a new reference; the level and the exception pass
            // their existing handles, so only __a1 is deleted afterwards.
            var __a1 = JNIEnv.NewString (context);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((ll == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ll).Handle);
                __args [1] = new JniArgumentValue (__a1);
                // The exception is cast to Throwable to reach its handle; a null exception crosses
                // as Java null.
                __args [2] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) e).Handle);
                _members.StaticMethods.InvokeVoidMethod ("logException.(Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;Ljava/lang/String;Ljava/lang/Exception;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (__a1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='logException' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
        [Register ("logException", "(Ljava/lang/Exception;)V", "")]
        public static unsafe void LogException (global::Java.Lang.Exception? e)
        {
            // Passes only the exception handle, so there is no temporary reference and no finally
            // block.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) e).Handle);
            _members.StaticMethods.InvokeVoidMethod ("logException.(Ljava/lang/Exception;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='logException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Exception']]"
        [Register ("logException", "(Ljava/lang/String;Ljava/lang/Exception;)V", "")]
        public static unsafe void LogException (string? context, global::Java.Lang.Exception? e)
        {
            // The context string is the only new local reference here, and it sits in argument
            // slot 0 ahead of the exception.
            var __a0 = JNIEnv.NewString (context);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (__a0);
                __args [1] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) e).Handle);
                _members.StaticMethods.InvokeVoidMethod ("logException.(Ljava/lang/String;Ljava/lang/Exception;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (__a0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='logInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object...']]"
        [Register ("logInfo", "(I[Ljava/lang/Object;)V", "")]
        public static unsafe void LogInfo (int resourceId, params global::Java.Lang.Object[]? args)
        {
            // Builds the Java argument array for the info message, then copies it back into args
            // and frees it once the call returns.
            IntPtr __a1 = JNIEnv.NewArray<global::Java.Lang.Object> (args);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (resourceId);
                __args [1] = new JniArgumentValue (__a1);
                _members.StaticMethods.InvokeVoidMethod ("logInfo.(I[Ljava/lang/Object;)V", __args);
            } finally {
                if (args != null) {
                    JNIEnv.CopyArray<global::Java.Lang.Object> (__a1, args);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__a1);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='logInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("logInfo", "(Ljava/lang/String;)V", "")]
        public static unsafe void LogInfo (string? message)
        {
            // The message string reference lives only for the duration of the call.
            var __a0 = JNIEnv.NewString (message);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                _members.StaticMethods.InvokeVoidMethod ("logInfo.(Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (__a0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='logMessage' and count(parameter)=3 and parameter[1][@type='de.ixrovik.openvpn.core.VpnStatus.LogLevel'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
        [Register ("logMessage", "(Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void LogMessage (global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogLevel level, string? prefix, string? message)
        {
            // Two local string references are created before the try, one each for prefix and
            // message, and the finally block deletes both.
            var __a1 = JNIEnv.NewString (prefix);
            var __a2 = JNIEnv.NewString (message);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null level is sent as Java null; a non-null level passes its enum object's
                // handle.
                __args [0] = new JniArgumentValue ((level == null) ? IntPtr.Zero : ((global::Java.Lang.Object) level).Handle);
                __args [1] = new JniArgumentValue (__a1);
                __args [2] = new JniArgumentValue (__a2);
                _members.StaticMethods.InvokeVoidMethod ("logMessage.(Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;Ljava/lang/String;Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (__a1);
                JNIEnv.DeleteLocalRef (__a2);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='logMessageOpenVPN' and count(parameter)=3 and parameter[1][@type='de.ixrovik.openvpn.core.VpnStatus.LogLevel'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
        [Register ("logMessageOpenVPN", "(Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;ILjava/lang/String;)V", "")]
        public static unsafe void LogMessageOpenVPN (global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogLevel level, int ovpnlevel, string? message)
        {
            // Unlike LogMessage, the second argument is a plain int passed by value, so only the
            // message string needs releasing.
            var __a2 = JNIEnv.NewString (message);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((level == null) ? IntPtr.Zero : ((global::Java.Lang.Object) level).Handle);
                __args [1] = new JniArgumentValue (ovpnlevel);
                __args [2] = new JniArgumentValue (__a2);
                _members.StaticMethods.InvokeVoidMethod ("logMessageOpenVPN.(Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;ILjava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (__a2);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='logWarning' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object...']]"
        [Register ("logWarning", "(I[Ljava/lang/Object;)V", "")]
        public static unsafe void LogWarning (int resourceId, params global::Java.Lang.Object[]? args)
        {
            // Builds the warning's argument array, then copies it back into args and deletes it
            // when args is non-null.
            IntPtr __a1 = JNIEnv.NewArray<global::Java.Lang.Object> (args);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (resourceId);
                __args [1] = new JniArgumentValue (__a1);
                _members.StaticMethods.InvokeVoidMethod ("logWarning.(I[Ljava/lang/Object;)V", __args);
            } finally {
                if (args != null) {
                    JNIEnv.CopyArray<global::Java.Lang.Object> (__a1, args);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__a1);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='logWarning' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("logWarning", "(Ljava/lang/String;)V", "")]
        public static unsafe void LogWarning (string? msg)
        {
            // The warning text crosses as a temporary Java string that is released in finally.
            var __a0 = JNIEnv.NewString (msg);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                _members.StaticMethods.InvokeVoidMethod ("logWarning.(Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (__a0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='removeByteCountListener' and count(parameter)=1 and parameter[1][@type='de.ixrovik.openvpn.core.VpnStatus.ByteCountListener']]"
        [Register ("removeByteCountListener", "(Lde/ixrovik/openvpn/core/VpnStatus$ByteCountListener;)V", "")]
        public static unsafe void RemoveByteCountListener (global::DE.Ixrovik.Openvpn.Core.VpnStatus.IByteCountListener? bcl)
        {
            // Removal passes a listener handle just as registration does; the ByteCount event
            // passes the same implementor it registered.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((bcl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bcl).Handle);
            _members.StaticMethods.InvokeVoidMethod ("removeByteCountListener.(Lde/ixrovik/openvpn/core/VpnStatus$ByteCountListener;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='removeLogListener' and count(parameter)=1 and parameter[1][@type='de.ixrovik.openvpn.core.VpnStatus.LogListener']]"
        [Register ("removeLogListener", "(Lde/ixrovik/openvpn/core/VpnStatus$LogListener;)V", "")]
        public static unsafe void RemoveLogListener (global::DE.Ixrovik.Openvpn.Core.VpnStatus.ILogListener? ll)
        {
            // The Log event unregisters through this method once its implementor has no handlers
            // left.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((ll == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ll).Handle);
            _members.StaticMethods.InvokeVoidMethod ("removeLogListener.(Lde/ixrovik/openvpn/core/VpnStatus$LogListener;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='removeStateListener' and count(parameter)=1 and parameter[1][@type='de.ixrovik.openvpn.core.VpnStatus.StateListener']]"
        [Register ("removeStateListener", "(Lde/ixrovik/openvpn/core/VpnStatus$StateListener;)V", "")]
        public static unsafe void RemoveStateListener (global::DE.Ixrovik.Openvpn.Core.VpnStatus.IStateListener? sl)
        {
            // Called for the shared state implementor only after both of its handlers are gone.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((sl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sl).Handle);
            _members.StaticMethods.InvokeVoidMethod ("removeStateListener.(Lde/ixrovik/openvpn/core/VpnStatus$StateListener;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='setConnectedVPNProfile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setConnectedVPNProfile", "(Ljava/lang/String;)V", "")]
        public static unsafe void SetConnectedVPNProfile (string? uuid)
        {
            // The uuid string is converted to a temporary Java string and released after the call.
            var __a0 = JNIEnv.NewString (uuid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                _members.StaticMethods.InvokeVoidMethod ("setConnectedVPNProfile.(Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (__a0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='setTrafficHistory' and count(parameter)=1 and parameter[1][@type='de.ixrovik.openvpn.core.TrafficHistory']]"
        [Register ("setTrafficHistory", "(Lde/ixrovik/openvpn/core/TrafficHistory;)V", "")]
        public static unsafe void SetTrafficHistory (global::DE.Ixrovik.Openvpn.Core.TrafficHistory? trafficHistory)
        {
            // This calls the Java setter method, whereas the TrafficHistory property writes the
            // static field directly and skips any logic in that method.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((trafficHistory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trafficHistory).Handle);
            _members.StaticMethods.InvokeVoidMethod ("setTrafficHistory.(Lde/ixrovik/openvpn/core/TrafficHistory;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='updateByteCount' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
        [Register ("updateByteCount", "(JJ)V", "")]
        public static unsafe void UpdateByteCount (long @in, long @out)
        {
            // "(JJ)V" is two Java longs returning void; both values pass by value in slot order,
            // in first and out second.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (@in);
            __args [1] = new JniArgumentValue (@out);
            _members.StaticMethods.InvokeVoidMethod ("updateByteCount.(JJ)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='updateStatePause' and count(parameter)=1 and parameter[1][@type='de.ixrovik.openvpn.core.OpenVPNManagement.pauseReason']]"
        [Register ("updateStatePause", "(Lde/ixrovik/openvpn/core/OpenVPNManagement$pauseReason;)V", "")]
        public static unsafe void UpdateStatePause (global::DE.Ixrovik.Openvpn.Core.OpenVPNManagementPauseReason? pauseReason)
        {
            // The pause reason is passed as its Java object handle, with null sent as Java null.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((pauseReason == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pauseReason).Handle);
            _members.StaticMethods.InvokeVoidMethod ("updateStatePause.(Lde/ixrovik/openvpn/core/OpenVPNManagement$pauseReason;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus']/method[@name='updateStateString' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='de.ixrovik.openvpn.core.ConnectionStatus']]"
        [Register ("updateStateString", "(Ljava/lang/String;Ljava/lang/String;ILde/ixrovik/openvpn/core/ConnectionStatus;)V", "")]
        public static unsafe void UpdateStateString (string? state, string? msg, int resid, global::DE.Ixrovik.Openvpn.Core.ConnectionStatus level)
        {
            // Two temporary strings are created for state and msg; resid goes by value and level
            // as a handle, and both strings are deleted in finally.
            var __a0 = JNIEnv.NewString (state);
            var __a1 = JNIEnv.NewString (msg);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (__a0);
                __args [1] = new JniArgumentValue (__a1);
                __args [2] = new JniArgumentValue (resid);
                __args [3] = new JniArgumentValue ((level == null) ? IntPtr.Zero : ((global::Java.Lang.Object) level).Handle);
                _members.StaticMethods.InvokeVoidMethod ("updateStateString.(Ljava/lang/String;Ljava/lang/String;ILde/ixrovik/openvpn/core/ConnectionStatus;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (__a0);
                JNIEnv.DeleteLocalRef (__a1);
            }
        }

        /// <summary>
        /// On add, EventHelper reuses the implementor held in the weak field if it is still alive;
        /// otherwise it builds one through the factory and registers it through the static
        /// AddByteCountListener. In both cases it then appends the handler.
        /// </summary>
        public event EventHandler<global::DE.Ixrovik.Openvpn.Core.VpnStatus.ByteCountEventArgs> ByteCount {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::DE.Ixrovik.Openvpn.Core.VpnStatus.IByteCountListener, global::DE.Ixrovik.Openvpn.Core.VpnStatus.IByteCountListenerImplementor> (
                        ref weak_implementor_AddByteCountListener,
                        __CreateIByteCountListenerImplementor,
                        AddByteCountListener,
                        __h => __h.Handler += value);
            }
            // On remove, the handler is detached first, and only when __IsEmpty reports no
            // handlers left does EventHelper pass the implementor to RemoveByteCountListener.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::DE.Ixrovik.Openvpn.Core.VpnStatus.IByteCountListener, global::DE.Ixrovik.Openvpn.Core.VpnStatus.IByteCountListenerImplementor> (
                        ref weak_implementor_AddByteCountListener,
                        global::DE.Ixrovik.Openvpn.Core.VpnStatus.IByteCountListenerImplementor.__IsEmpty,
                        __v => RemoveByteCountListener (__v),
                        __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Passing this makes the VpnStatus instance the sender of every ByteCount event raised
        /// through the new implementor.
        /// </summary>
        global::DE.Ixrovik.Openvpn.Core.VpnStatus.IByteCountListenerImplementor __CreateIByteCountListenerImplementor ()
        {
            return new global::DE.Ixrovik.Openvpn.Core.VpnStatus.IByteCountListenerImplementor (this);
        }

        /// <summary>
        /// Follows the same lazy create-register-reuse path as ByteCount, with its own weak field
        /// and the LogListener add and remove methods.
        /// </summary>
        public event EventHandler<global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogEventArgs> Log {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::DE.Ixrovik.Openvpn.Core.VpnStatus.ILogListener, global::DE.Ixrovik.Openvpn.Core.VpnStatus.ILogListenerImplementor> (
                        ref weak_implementor_AddLogListener,
                        __CreateILogListenerImplementor,
                        AddLogListener,
                        __h => __h.Handler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::DE.Ixrovik.Openvpn.Core.VpnStatus.ILogListener, global::DE.Ixrovik.Openvpn.Core.VpnStatus.ILogListenerImplementor> (
                        ref weak_implementor_AddLogListener,
                        global::DE.Ixrovik.Openvpn.Core.VpnStatus.ILogListenerImplementor.__IsEmpty,
                        __v => RemoveLogListener (__v),
                        __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// The implementor records this instance as the sender for Log events.
        /// </summary>
        global::DE.Ixrovik.Openvpn.Core.VpnStatus.ILogListenerImplementor __CreateILogListenerImplementor ()
        {
            return new global::DE.Ixrovik.Openvpn.Core.VpnStatus.ILogListenerImplementor (this);
        }

        /// <summary>
        /// This event shares weak_implementor_AddStateListener with UpdateState. If UpdateState is
        /// subscribed first, that subscription creates and registers the implementor, and
        /// subscribing here reuses it and only sets SetConnectedVPNHandler.
        /// </summary>
        public event EventHandler<global::DE.Ixrovik.Openvpn.Core.VpnStatus.SetConnectedVPNEventArgs> SetConnectedVPN {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::DE.Ixrovik.Openvpn.Core.VpnStatus.IStateListener, global::DE.Ixrovik.Openvpn.Core.VpnStatus.IStateListenerImplementor> (
                        ref weak_implementor_AddStateListener,
                        __CreateIStateListenerImplementor,
                        AddStateListener,
                        __h => __h.SetConnectedVPNHandler += value);
            }
            // Removing this handler unregisters the Java listener only if UpdateStateHandler is
            // also null, because __IsEmpty checks both fields.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::DE.Ixrovik.Openvpn.Core.VpnStatus.IStateListener, global::DE.Ixrovik.Openvpn.Core.VpnStatus.IStateListenerImplementor> (
                        ref weak_implementor_AddStateListener,
                        global::DE.Ixrovik.Openvpn.Core.VpnStatus.IStateListenerImplementor.__IsEmpty,
                        __v => RemoveStateListener (__v),
                        __h => __h.SetConnectedVPNHandler -= value);
            }
        }

        /// <summary>
        /// Subscribing here fills UpdateStateHandler on the shared state implementor, creating and
        /// registering it only if no live one exists.
        /// </summary>
        public event EventHandler<global::DE.Ixrovik.Openvpn.Core.VpnStatus.UpdateStateEventArgs> UpdateState {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::DE.Ixrovik.Openvpn.Core.VpnStatus.IStateListener, global::DE.Ixrovik.Openvpn.Core.VpnStatus.IStateListenerImplementor> (
                        ref weak_implementor_AddStateListener,
                        __CreateIStateListenerImplementor,
                        AddStateListener,
                        __h => __h.UpdateStateHandler += value);
            }
            // If SetConnectedVPN still has handlers, this removal leaves the implementor
            // registered.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::DE.Ixrovik.Openvpn.Core.VpnStatus.IStateListener, global::DE.Ixrovik.Openvpn.Core.VpnStatus.IStateListenerImplementor> (
                        ref weak_implementor_AddStateListener,
                        global::DE.Ixrovik.Openvpn.Core.VpnStatus.IStateListenerImplementor.__IsEmpty,
                        __v => RemoveStateListener (__v),
                        __h => __h.UpdateStateHandler -= value);
            }
        }

        /// <summary>
        /// A single factory serves both state events, so both are raised with this instance as
        /// sender.
        /// </summary>
        global::DE.Ixrovik.Openvpn.Core.VpnStatus.IStateListenerImplementor __CreateIStateListenerImplementor ()
        {
            return new global::DE.Ixrovik.Openvpn.Core.VpnStatus.IStateListenerImplementor (this);
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='VpnStatus.ByteCountListener']"
        [Register ("de/ixrovik/openvpn/core/VpnStatus$ByteCountListener", "", "DE.Ixrovik.Openvpn.Core.VpnStatus/IByteCountListenerInvoker")]
        public interface IByteCountListener : IJavaObject, IDisposable
        {

            // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='VpnStatus.ByteCountListener']/method[@name='updateByteCount' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='long']]"
            [Register ("updateByteCount", "(JJJJ)V", "GetUpdateByteCount_JJJJHandler:DE.Ixrovik.Openvpn.Core.VpnStatus/IByteCountListenerInvoker, Binding.Android.OpenVPN")]
            void UpdateByteCount (long p0, long p1, long p2, long p3);

        }

        /// <summary>
        /// Lets C# call a Java object that implements ByteCountListener but has no managed peer;
        /// the interface's Register attribute names this class as its invoker.
        /// </summary>
        [global::Android.Runtime.Register ("de/ixrovik/openvpn/core/VpnStatus$ByteCountListener", DoNotGenerateAcw=true)]
        internal class IByteCountListenerInvoker : global::Java.Lang.Object, IByteCountListener {

            /// <summary>
            /// This type uses a plain JniPeerMembers keyed to the interface, separate from the
            /// outer class's table.
            /// </summary>
            internal static readonly JniPeerMembers _members = new JniPeerMembers ("de/ixrovik/openvpn/core/VpnStatus$ByteCountListener", typeof (IByteCountListenerInvoker));

            /// <summary>
            /// The interface's class handle, used only by Validate to check instance type.
            /// </summary>
            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// A global reference to the wrapped object's concrete class; it serves as
            /// ThresholdClass and as the class for method-ID lookups.
            /// </summary>
            IntPtr class_ref;

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Returns the managed peer for a handle, creating a wrapper if none exists; transfer
            /// governs the handle's ownership.
            /// </summary>
            public static global::DE.Ixrovik.Openvpn.Core.VpnStatus.IByteCountListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.VpnStatus.IByteCountListener> (handle, transfer);
            }

            static IntPtr Validate (IntPtr handle)
            {
                // Validate runs before the base constructor takes the handle, so a non-matching
                // object fails with an InvalidCastException naming its real class before any
                // wrapper exists.
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "de.ixrovik.openvpn.core.VpnStatus.ByteCountListener"));
                return handle;
            }

            protected override void Dispose (bool disposing)
            {
                // The global class reference is released, then zeroed, so a second Dispose does
                // not delete it twice.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public IByteCountListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference, which is promoted to a global one so
                // it outlives the current JNI frame; the local reference is then deleted.
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) (this)).Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Caches the callback delegate so it is built once per process rather than once per
            /// lookup.
            /// </summary>
            static Delegate? cb_updateByteCount_JJJJ;
#pragma warning disable 0169
            static Delegate GetUpdateByteCount_JJJJHandler ()
            {
                // Built on first request; JNINativeWrapper wraps n_UpdateByteCount_JJJJ so it can
                // serve as the native method Java calls.
                if (cb_updateByteCount_JJJJ == null)
                    cb_updateByteCount_JJJJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, long, long>) n_UpdateByteCount_JJJJ);
                return cb_updateByteCount_JJJJ;
            }

            /// <summary>
            /// Java calls in here with its environment and the target object; DoNotTransfer is used
            /// because the caller still owns native__this, and the ! asserts that a peer is found.
            /// </summary>
            static void n_UpdateByteCount_JJJJ (IntPtr jnienv, IntPtr native__this, long p0, long p1, long p2, long p3)
            {
                global::DE.Ixrovik.Openvpn.Core.VpnStatus.IByteCountListener __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.VpnStatus.IByteCountListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.UpdateByteCount (p0, p1, p2, p3);
            }
#pragma warning restore 0169

            /// <summary>
            /// The method ID is looked up on the object's concrete class on first use and cached on
            /// this invoker instance.
            /// </summary>
            IntPtr id_updateByteCount_JJJJ;
            public unsafe void UpdateByteCount (long p0, long p1, long p2, long p3)
            {
                if (id_updateByteCount_JJJJ == IntPtr.Zero)
                    id_updateByteCount_JJJJ = JNIEnv.GetMethodID (class_ref, "updateByteCount", "(JJJJ)V");
                // Four JValue slots carry the longs in the same order the interface method
                // receives them.
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateByteCount_JJJJ, __args);
            }

        }

        /// <summary>
        /// Passes the four long values from UpdateByteCount to ByteCount handlers unchanged and in
        /// order, as P0 to P3.
        /// </summary>
        public class ByteCountEventArgs : global::System.EventArgs
        {

            public ByteCountEventArgs (long p0, long p1, long p2, long p3) : base ()
            {
                this.p0 = p0;
                this.p1 = p1;
                this.p2 = p2;
                this.p3 = p3;
            }

            long p0;
            public long P0
            {
                get { return p0; }
            }

            long p1;
            public long P1
            {
                get { return p1; }
            }

            long p2;
            public long P2
            {
                get { return p2; }
            }

            long p3;
            public long P3
            {
                get { return p3; }
            }
        }

        /// <summary>
        /// A managed class registered under its own Java name, so Java code can hold it as a
        /// ByteCountListener; its UpdateByteCount calls become ByteCount events.
        /// </summary>
        [global::Android.Runtime.Register ("mono/de/ixrovik/openvpn/core/VpnStatus_ByteCountListenerImplementor")]
        internal sealed class IByteCountListenerImplementor : global::Java.Lang.Object, IByteCountListener {

            /// <summary>
            /// The object reported as sender, set by the outer class's factory.
            /// </summary>
            object sender;

            /// <summary>
            /// A multicast handler list; null means no subscribers, which __IsEmpty uses to decide
            /// whether to unregister.
            /// </summary>
            public EventHandler<global::DE.Ixrovik.Openvpn.Core.VpnStatus.ByteCountEventArgs>? Handler;

            /// <summary>
            /// StartCreateInstance makes the Java instance of the registered class, the base takes
            /// over its local reference, and FinishCreateInstance runs the Java no-argument
            /// constructor before sender is stored.
            /// </summary>
            public IByteCountListenerImplementor (object sender) : base (
                    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/de/ixrovik/openvpn/core/VpnStatus_ByteCountListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                this.sender = sender;
            }

            public void UpdateByteCount (long p0, long p1, long p2, long p3)
            {
                // The handler is copied to a local first, so a removal on another thread between
                // the null check and the call cannot make the call hit null.
                EventHandler<global::DE.Ixrovik.Openvpn.Core.VpnStatus.ByteCountEventArgs>? __h = Handler;
                if (__h != null)
                    __h (sender, new global::DE.Ixrovik.Openvpn.Core.VpnStatus.ByteCountEventArgs (p0, p1, p2, p3));
            }

            /// <summary>
            /// EventHelper calls this after each removal and unregisters the Java listener once it
            /// returns true.
            /// </summary>
            internal static bool __IsEmpty (IByteCountListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus.LogLevel']"
        [global::Android.Runtime.Register ("de/ixrovik/openvpn/core/VpnStatus$LogLevel", DoNotGenerateAcw = true)]
        public sealed class LogLevel : global::Java.Lang.Enum
        {

            // Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus.LogLevel']/field[@name='DEBUG']"
            [Register ("DEBUG")]
            public static global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogLevel Debug {
                // Each access reads the Java enum constant from its static field again and binds
                // it through GetObject, releasing the local reference.
                get {
                    var __v = _members.StaticFields.GetObjectValue ("DEBUG.Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;");
                    return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus.LogLevel']/field[@name='ERROR']"
            [Register ("ERROR")]
            public static global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogLevel Error {
                get {
                    var __v = _members.StaticFields.GetObjectValue ("ERROR.Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;");
                    return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus.LogLevel']/field[@name='INFO']"
            [Register ("INFO")]
            public static global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogLevel Info {
                get {
                    var __v = _members.StaticFields.GetObjectValue ("INFO.Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;");
                    return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus.LogLevel']/field[@name='VERBOSE']"
            [Register ("VERBOSE")]
            public static global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogLevel Verbose {
                // Read the same way as the other constants, with the field name and enum
                // descriptor as the lookup key.
                get {
                    var __v = _members.StaticFields.GetObjectValue ("VERBOSE.Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;");
                    return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus.LogLevel']/field[@name='WARNING']"
            [Register ("WARNING")]
            public static global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogLevel Warning {
                get {
                    var __v = _members.StaticFields.GetObjectValue ("WARNING.Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;");
                    return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus.LogLevel']/field[@name='mValue']"
            [Register ("mValue")]
            protected int MValue {
                get {
                    var __v = _members.InstanceFields.GetInt32Value ("mValue.I", this);
                    return __v;
                }
                // Writes the Java field directly, which changes the state of this enum constant's
                // Java object.
                set {
                    _members.InstanceFields.SetValue ("mValue.I", this, value);
                }

            }

            /// <summary>
            /// LogLevel keeps its own member table keyed to the nested Java enum class, separate
            /// from the outer class's table.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/core/VpnStatus$LogLevel", typeof (LogLevel));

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

            /// <summary>
            /// Internal, so instances only come from wrapping Java enum objects, never from managed
            /// construction.
            /// </summary>
            internal LogLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            public unsafe int Int {
                // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus.LogLevel']/method[@name='getInt' and count(parameter)=0]"
                [Register ("getInt", "()I", "GetGetIntHandler")]
                get {
                    // InvokeAbstractInt32Method calls getInt with virtual dispatch on this
                    // constant's Java object.
                    var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("getInt.()I", this, null);
                    return __rm;
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus.LogLevel']/method[@name='getEnumByValue' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("getEnumByValue", "(I)Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;", "")]
            public static unsafe global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogLevel GetEnumByValue (int value)
            {
                // The int is passed by value, and the returned constant is bound through GetObject
                // with TransferLocalRef.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogLevel> (_members.StaticMethods.InvokeObjectMethod ("getEnumByValue.(I)Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;", __args).Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus.LogLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("valueOf", "(Ljava/lang/String;)Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;", "")]
            public static unsafe global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogLevel? ValueOf (string? name)
            {
                // The name crosses as a temporary Java string that is deleted in finally; like any
                // Java enum valueOf, an unknown name raises a Java exception.
                var __a0 = JNIEnv.NewString (name);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (__a0);
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;", __args);
                    return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogLevel>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (__a0);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='VpnStatus.LogLevel']/method[@name='values' and count(parameter)=0]"
            [Register ("values", "()[Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;", "")]
            public static unsafe global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogLevel[]? Values ()
            {
                // Copies the Java array of enum constants into a managed LogLevel array and
                // releases the array reference.
                return (global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogLevel[]?) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogLevel));
            }

        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='VpnStatus.LogListener']"
        [Register ("de/ixrovik/openvpn/core/VpnStatus$LogListener", "", "DE.Ixrovik.Openvpn.Core.VpnStatus/ILogListenerInvoker")]
        public interface ILogListener : IJavaObject, IDisposable
        {

            // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='VpnStatus.LogListener']/method[@name='newLog' and count(parameter)=1 and parameter[1][@type='de.ixrovik.openvpn.core.LogItem']]"
            [Register ("newLog", "(Lde/ixrovik/openvpn/core/LogItem;)V", "GetNewLog_Lde_ixrovik_openvpn_core_LogItem_Handler:DE.Ixrovik.Openvpn.Core.VpnStatus/ILogListenerInvoker, Binding.Android.OpenVPN")]
            void NewLog (global::DE.Ixrovik.Openvpn.Core.LogItem? p0);

        }

        /// <summary>
        /// Lets C# call a Java LogListener object that has no managed peer, as named in the
        /// interface's Register attribute.
        /// </summary>
        [global::Android.Runtime.Register ("de/ixrovik/openvpn/core/VpnStatus$LogListener", DoNotGenerateAcw=true)]
        internal class ILogListenerInvoker : global::Java.Lang.Object, ILogListener {

            /// <summary>
            /// This member table is keyed to the LogListener interface and is used for the type
            /// check and the managed peer type.
            /// </summary>
            internal static readonly JniPeerMembers _members = new JniPeerMembers ("de/ixrovik/openvpn/core/VpnStatus$LogListener", typeof (ILogListenerInvoker));

            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Holds the concrete Java class as a global reference, which the newLog method-ID
            /// lookup needs.
            /// </summary>
            IntPtr class_ref;

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            public static global::DE.Ixrovik.Openvpn.Core.VpnStatus.ILogListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.VpnStatus.ILogListener> (handle, transfer);
            }

            static IntPtr Validate (IntPtr handle)
            {
                // The instance check runs before the base constructor, so a mismatched handle
                // fails before any wrapper is bound.
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "de.ixrovik.openvpn.core.VpnStatus.LogListener"));
                return handle;
            }

            protected override void Dispose (bool disposing)
            {
                // Frees the class reference once and zeroes it, then lets the base release the
                // object handle.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public ILogListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // Promotes the object's class to a global reference and frees the temporary local
                // one.
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) (this)).Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Holds the newLog callback delegate once it has been built.
            /// </summary>
            static Delegate? cb_newLog_Lde_ixrovik_openvpn_core_LogItem_;
#pragma warning disable 0169
            static Delegate GetNewLog_Lde_ixrovik_openvpn_core_LogItem_Handler ()
            {
                // Builds the native entry for newLog on first request and returns the cached one
                // afterwards.
                if (cb_newLog_Lde_ixrovik_openvpn_core_LogItem_ == null)
                    cb_newLog_Lde_ixrovik_openvpn_core_LogItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NewLog_Lde_ixrovik_openvpn_core_LogItem_);
                return cb_newLog_Lde_ixrovik_openvpn_core_LogItem_;
            }

            /// <summary>
            /// Entry point for Java's newLog call on a listener that has a managed peer; both
            /// handles stay owned by the Java caller.
            /// </summary>
            static void n_NewLog_Lde_ixrovik_openvpn_core_LogItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::DE.Ixrovik.Openvpn.Core.VpnStatus.ILogListener __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.VpnStatus.ILogListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The LogItem argument is bound without taking ownership and may be null when Java
                // passes null.
                global::DE.Ixrovik.Openvpn.Core.LogItem? p0 = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.LogItem> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.NewLog (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Looked up on first call against the object's own class, then reused by this invoker.
            /// </summary>
            IntPtr id_newLog_Lde_ixrovik_openvpn_core_LogItem_;
            public unsafe void NewLog (global::DE.Ixrovik.Openvpn.Core.LogItem? p0)
            {
                if (id_newLog_Lde_ixrovik_openvpn_core_LogItem_ == IntPtr.Zero)
                    id_newLog_Lde_ixrovik_openvpn_core_LogItem_ = JNIEnv.GetMethodID (class_ref, "newLog", "(Lde/ixrovik/openvpn/core/LogItem;)V");
                JValue* __args = stackalloc JValue [1];
                // A null LogItem crosses as Java null; otherwise its existing handle is passed, so
                // nothing needs freeing afterwards.
                __args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_newLog_Lde_ixrovik_openvpn_core_LogItem_, __args);
            }

        }

        /// <summary>
        /// Carries the single LogItem from newLog to Log event handlers; it may be null.
        /// </summary>
        public class LogEventArgs : global::System.EventArgs
        {

            public LogEventArgs (global::DE.Ixrovik.Openvpn.Core.LogItem? p0) : base ()
            {
                this.p0 = p0;
            }

            global::DE.Ixrovik.Openvpn.Core.LogItem? p0;
            public global::DE.Ixrovik.Openvpn.Core.LogItem? P0
            {
                get { return p0; }
            }
        }

        /// <summary>
        /// Registered under its own Java name so Java can hold it as a LogListener; each newLog
        /// call raises the Log event with the stored sender.
        /// </summary>
        [global::Android.Runtime.Register ("mono/de/ixrovik/openvpn/core/VpnStatus_LogListenerImplementor")]
        internal sealed class ILogListenerImplementor : global::Java.Lang.Object, ILogListener {

            object sender;

            public EventHandler<global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogEventArgs>? Handler;

            public ILogListenerImplementor (object sender) : base (
                    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/de/ixrovik/openvpn/core/VpnStatus_LogListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                this.sender = sender;
            }

            public void NewLog (global::DE.Ixrovik.Openvpn.Core.LogItem? p0)
            {
                // Taking a local copy first keeps the null check and the call on the same delegate
                // even if a handler is removed concurrently.
                EventHandler<global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogEventArgs>? __h = Handler;
                if (__h != null)
                    __h (sender, new global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogEventArgs (p0));
            }

            /// <summary>
            /// True once no Log handlers remain, which tells EventHelper to call RemoveLogListener.
            /// </summary>
            internal static bool __IsEmpty (ILogListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='VpnStatus.StateListener']"
        [Register ("de/ixrovik/openvpn/core/VpnStatus$StateListener", "", "DE.Ixrovik.Openvpn.Core.VpnStatus/IStateListenerInvoker")]
        public interface IStateListener : IJavaObject, IDisposable
        {

            // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='VpnStatus.StateListener']/method[@name='setConnectedVPN' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setConnectedVPN", "(Ljava/lang/String;)V", "GetSetConnectedVPN_Ljava_lang_String_Handler:DE.Ixrovik.Openvpn.Core.VpnStatus/IStateListenerInvoker, Binding.Android.OpenVPN")]
            void SetConnectedVPN (string? p0);

            // Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='VpnStatus.StateListener']/method[@name='updateState' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='de.ixrovik.openvpn.core.ConnectionStatus']]"
            [Register ("updateState", "(Ljava/lang/String;Ljava/lang/String;ILde/ixrovik/openvpn/core/ConnectionStatus;)V", "GetUpdateState_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_Handler:DE.Ixrovik.Openvpn.Core.VpnStatus/IStateListenerInvoker, Binding.Android.OpenVPN")]
            void UpdateState (string? p0, string? p1, int p2, global::DE.Ixrovik.Openvpn.Core.ConnectionStatus? p3);

        }

        /// <summary>
        /// Lets C# call both StateListener methods on a Java object that has no managed peer.
        /// </summary>
        [global::Android.Runtime.Register ("de/ixrovik/openvpn/core/VpnStatus$StateListener", DoNotGenerateAcw=true)]
        internal class IStateListenerInvoker : global::Java.Lang.Object, IStateListener {

            internal static readonly JniPeerMembers _members = new JniPeerMembers ("de/ixrovik/openvpn/core/VpnStatus$StateListener", typeof (IStateListenerInvoker));

            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// A global reference to the wrapped object's class, shared by both method-ID lookups.
            /// </summary>
            IntPtr class_ref;

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            public static global::DE.Ixrovik.Openvpn.Core.VpnStatus.IStateListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.VpnStatus.IStateListener> (handle, transfer);
            }

            static IntPtr Validate (IntPtr handle)
            {
                // Rejects handles whose objects do not implement StateListener, before the base
                // constructor binds them.
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "de.ixrovik.openvpn.core.VpnStatus.StateListener"));
                return handle;
            }

            protected override void Dispose (bool disposing)
            {
                // Releases the class reference and zeroes it, so a repeated Dispose does not
                // delete it twice.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public IStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // Keeps the object's class as a global reference so the two lazy GetMethodID calls
                // can use it later.
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) (this)).Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Each interface method has its own cached callback delegate.
            /// </summary>
            static Delegate? cb_setConnectedVPN_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetSetConnectedVPN_Ljava_lang_String_Handler ()
            {
                if (cb_setConnectedVPN_Ljava_lang_String_ == null)
                    cb_setConnectedVPN_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConnectedVPN_Ljava_lang_String_);
                return cb_setConnectedVPN_Ljava_lang_String_;
            }

            /// <summary>
            /// Called by Java with a string the caller still owns, so it is read with DoNotTransfer
            /// and left for Java to free.
            /// </summary>
            static void n_SetConnectedVPN_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::DE.Ixrovik.Openvpn.Core.VpnStatus.IStateListener __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.VpnStatus.IStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.SetConnectedVPN (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached per invoker instance after the first lookup.
            /// </summary>
            IntPtr id_setConnectedVPN_Ljava_lang_String_;
            public unsafe void SetConnectedVPN (string? p0)
            {
                if (id_setConnectedVPN_Ljava_lang_String_ == IntPtr.Zero)
                    id_setConnectedVPN_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setConnectedVPN", "(Ljava/lang/String;)V");
                // The temporary Java string is deleted right after the call; a Java exception
                // raised by the call would skip that deletion, since there is no finally here.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setConnectedVPN_Ljava_lang_String_, __args);
                JNIEnv.DeleteLocalRef (native_p0);
            }

            /// <summary>
            /// Holds the updateState callback delegate once it has been built.
            /// </summary>
            static Delegate? cb_updateState_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_;
#pragma warning disable 0169
            static Delegate GetUpdateState_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_Handler ()
            {
                if (cb_updateState_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_ == null)
                    cb_updateState_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_UpdateState_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_);
                return cb_updateState_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_;
            }

            /// <summary>
            /// Unpacks both strings and the ConnectionStatus without taking ownership; the int
            /// arrives by value.
            /// </summary>
            static void n_UpdateState_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
            {
                global::DE.Ixrovik.Openvpn.Core.VpnStatus.IStateListener __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.VpnStatus.IStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
                // A null status from Java becomes a null managed argument.
                global::DE.Ixrovik.Openvpn.Core.ConnectionStatus? p3 = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.ConnectionStatus> (native_p3, JniHandleOwnership.DoNotTransfer);
                __this.UpdateState (p0, p1, p2, p3);
            }
#pragma warning restore 0169

            /// <summary>
            /// Looked up with the full four-argument descriptor on first use and cached for later
            /// calls.
            /// </summary>
            IntPtr id_updateState_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_;
            public unsafe void UpdateState (string? p0, string? p1, int p2, global::DE.Ixrovik.Openvpn.Core.ConnectionStatus? p3)
            {
                if (id_updateState_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_ == IntPtr.Zero)
                    id_updateState_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_ = JNIEnv.GetMethodID (class_ref, "updateState", "(Ljava/lang/String;Ljava/lang/String;ILde/ixrovik/openvpn/core/ConnectionStatus;)V");
                // Two temporary Java strings are made here and deleted after the call, in the same
                // order.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (p2);
                // The status is sent as its handle, or as Java null when absent.
                __args [3] = new JValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateState_Ljava_lang_String_Ljava_lang_String_ILde_ixrovik_openvpn_core_ConnectionStatus_, __args);
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }

        }

        /// <summary>
        /// Carries the single string from setConnectedVPN, which may be null, to SetConnectedVPN
        /// handlers.
        /// </summary>
        public class SetConnectedVPNEventArgs : global::System.EventArgs
        {

            public SetConnectedVPNEventArgs (string? p0) : base ()
            {
                this.p0 = p0;
            }

            string? p0;
            public string? P0
            {
                get { return p0; }
            }
        }

        /// <summary>
        /// Carries the four updateState arguments to UpdateState handlers in their original order
        /// as P0 to P3.
        /// </summary>
        public class UpdateStateEventArgs : global::System.EventArgs
        {

            public UpdateStateEventArgs (string? p0, string? p1, int p2, global::DE.Ixrovik.Openvpn.Core.ConnectionStatus? p3) : base ()
            {
                this.p0 = p0;
                this.p1 = p1;
                this.p2 = p2;
                this.p3 = p3;
            }

            string? p0;
            public string? P0
            {
                get { return p0; }
            }

            string? p1;
            public string? P1
            {
                get { return p1; }
            }

            int p2;
            public int P2
            {
                get { return p2; }
            }

            global::DE.Ixrovik.Openvpn.Core.ConnectionStatus? p3;
            public global::DE.Ixrovik.Openvpn.Core.ConnectionStatus? P3
            {
                get { return p3; }
            }
        }

        /// <summary>
        /// One implementor serves both state events; each Java call goes to whichever of its two
        /// handler fields matches.
        /// </summary>
        [global::Android.Runtime.Register ("mono/de/ixrovik/openvpn/core/VpnStatus_StateListenerImplementor")]
        internal sealed class IStateListenerImplementor : global::Java.Lang.Object, IStateListener {

            object sender;

            /// <summary>
            /// Filled by the SetConnectedVPN event; it may stay null while UpdateStateHandler has
            /// subscribers.
            /// </summary>
            public EventHandler<global::DE.Ixrovik.Openvpn.Core.VpnStatus.SetConnectedVPNEventArgs>? SetConnectedVPNHandler;

            /// <summary>
            /// Filled by the UpdateState event and checked together with SetConnectedVPNHandler to
            /// decide when to unregister.
            /// </summary>
            public EventHandler<global::DE.Ixrovik.Openvpn.Core.VpnStatus.UpdateStateEventArgs>? UpdateStateHandler;

            public IStateListenerImplementor (object sender) : base (
                    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/de/ixrovik/openvpn/core/VpnStatus_StateListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                // Runs the Java constructor on the instance made by StartCreateInstance before
                // sender is stored.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                this.sender = sender;
            }

            public void SetConnectedVPN (string? p0)
            {
                // Raises SetConnectedVPN only if it has subscribers; an UpdateState-only
                // subscription ignores these calls.
                EventHandler<global::DE.Ixrovik.Openvpn.Core.VpnStatus.SetConnectedVPNEventArgs>? __h = SetConnectedVPNHandler;
                if (__h != null)
                    __h (sender, new global::DE.Ixrovik.Openvpn.Core.VpnStatus.SetConnectedVPNEventArgs (p0));
            }

            public void UpdateState (string? p0, string? p1, int p2, global::DE.Ixrovik.Openvpn.Core.ConnectionStatus? p3)
            {
                // Works from a local copy of the handler, like SetConnectedVPN, and wraps all four
                // arguments in one event-args object.
                EventHandler<global::DE.Ixrovik.Openvpn.Core.VpnStatus.UpdateStateEventArgs>? __h = UpdateStateHandler;
                if (__h != null)
                    __h (sender, new global::DE.Ixrovik.Openvpn.Core.VpnStatus.UpdateStateEventArgs (p0, p1, p2, p3));
            }

            /// <summary>
            /// Both handler fields must be null, so removing one event's last handler keeps the
            /// listener registered for the other.
            /// </summary>
            internal static bool __IsEmpty (IStateListenerImplementor value)
            {
                return value.SetConnectedVPNHandler == null && value.UpdateStateHandler == null;
            }
        }
    }
}
