/*
 * Exposes a Java enum of VPN connection levels to managed code, where each constant, the parcel
 * methods and the enum lookups forward over JNI to the Java class. One shared member table
 * resolves every field and method by name and JNI signature string. Each static property reads its
 * Java static field on every access and wraps the returned local reference as a ConnectionStatus.
 * Java handles the parcel writing and name lookup, so this class holds no state of its own beyond
 * the wrapped reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.OS;

namespace DE.Ixrovik.Openvpn.Core
{
    /// <summary>
    /// DoNotGenerateAcw marks the Java class as already existing, so no Java wrapper class is
    /// generated for this type.
    /// </summary>
    [global::Android.Runtime.Register("de/ixrovik/openvpn/core/ConnectionStatus", DoNotGenerateAcw = true)]
    public sealed class ConnectionStatus
       : global::Java.Lang.Enum, IParcelable
    {
        /// <summary>
        /// Every field read and method call below goes through this table, keyed by the Java class
        /// path, so the path must match the Java class exactly.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("de/ixrovik/openvpn/core/ConnectionStatus", typeof(ConnectionStatus));

        /// <summary>
        /// Raw JNI handle of the bound Java class, taken from the same member table.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Tells the Java.Lang.Object machinery which Java class this binding stands for, so calls
        /// dispatch against it rather than a base type.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Internal, so managed code cannot make new constants; instances only wrap references that
        /// Java returns, with transfer saying whether the wrapper takes ownership of the handle.
        /// </summary>
        internal ConnectionStatus(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Parcelable creator that Android uses to rebuild a ConnectionStatus from a Parcel, read
        /// from the Java static CREATOR field.
        /// </summary>
        [Register("CREATOR")]
        public static global::Android.OS.IParcelableCreator Creator
                        => GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Each constant property runs a fresh JNI static field lookup and takes ownership of the
        /// local reference, so repeated reads repeat the JNI call.
        /// </summary>
        [Register("LEVEL_AUTH_FAILED")]
        public static ConnectionStatus LevelAuthFailed
                        => GetObject<ConnectionStatus>(_members.StaticFields.GetObjectValue("LEVEL_AUTH_FAILED.Lde/ixrovik/openvpn/core/ConnectionStatus;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("LEVEL_CONNECTED")]
        public static ConnectionStatus LevelConnected
                        => GetObject<ConnectionStatus>(_members.StaticFields.GetObjectValue("LEVEL_CONNECTED.Lde/ixrovik/openvpn/core/ConnectionStatus;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("LEVEL_CONNECTING_NO_SERVER_REPLY_YET")]
        public static ConnectionStatus LevelConnectingNoServerReplyYet
                        => GetObject<ConnectionStatus>(_members.StaticFields.GetObjectValue("LEVEL_CONNECTING_NO_SERVER_REPLY_YET.Lde/ixrovik/openvpn/core/ConnectionStatus;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("LEVEL_CONNECTING_SERVER_REPLIED")]
        public static ConnectionStatus LevelConnectingServerReplied
                        => GetObject<ConnectionStatus>(_members.StaticFields.GetObjectValue("LEVEL_CONNECTING_SERVER_REPLIED.Lde/ixrovik/openvpn/core/ConnectionStatus;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("LEVEL_NONETWORK")]
        public static ConnectionStatus LevelNonetwork
                        => GetObject<ConnectionStatus>(_members.StaticFields.GetObjectValue("LEVEL_NONETWORK.Lde/ixrovik/openvpn/core/ConnectionStatus;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("LEVEL_NOTCONNECTED")]
        public static ConnectionStatus LevelNotconnected
                        => GetObject<ConnectionStatus>(_members.StaticFields.GetObjectValue("LEVEL_NOTCONNECTED.Lde/ixrovik/openvpn/core/ConnectionStatus;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("LEVEL_START")]
        public static ConnectionStatus LevelStart
                        => GetObject<ConnectionStatus>(_members.StaticFields.GetObjectValue("LEVEL_START.Lde/ixrovik/openvpn/core/ConnectionStatus;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("LEVEL_VPNPAUSED")]
        public static ConnectionStatus LevelVpnpaused
                        => GetObject<ConnectionStatus>(_members.StaticFields.GetObjectValue("LEVEL_VPNPAUSED.Lde/ixrovik/openvpn/core/ConnectionStatus;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("LEVEL_WAITING_FOR_USER_INPUT")]
        public static ConnectionStatus LevelWaitingForUserInput
                        => GetObject<ConnectionStatus>(_members.StaticFields.GetObjectValue("LEVEL_WAITING_FOR_USER_INPUT.Lde/ixrovik/openvpn/core/ConnectionStatus;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("UNKNOWN_LEVEL")]
        public static ConnectionStatus UnknownLevel
                        => GetObject<ConnectionStatus>(_members.StaticFields.GetObjectValue("UNKNOWN_LEVEL.Lde/ixrovik/openvpn/core/ConnectionStatus;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("describeContents", "()I", "")]
        public unsafe int DescribeContents()
        {
            // Passes no arguments; the int result comes straight from the Java implementation.
            return _members.InstanceMethods.InvokeAbstractInt32Method("describeContents.()I", this, null);
        }
        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public unsafe void WriteToParcel(global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
        {
            // Two JNI argument slots on the stack, filled in the order of the Java signature: the
            // Parcel, then the int flags.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            // A null dest becomes a null JNI reference instead of throwing here, so any error
            // arises on the Java side.
            __args[0] = new JniArgumentValue((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object)dest).Handle);
            __args[1] = new JniArgumentValue((int)flags);
            _members.InstanceMethods.InvokeAbstractVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
        }
        [Register("valueOf", "(Ljava/lang/String;)Lde/ixrovik/openvpn/core/ConnectionStatus;", "")]
        public static unsafe ConnectionStatus ValueOf(string name)
        {
            // The managed name is copied into a new Java string whose local reference must be
            // freed afterwards.
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lde/ixrovik/openvpn/core/ConnectionStatus;", __args);
                // The returned enum reference is wrapped with ownership transferred, so no
                // separate delete is needed for it.
                return GetObject<ConnectionStatus>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs even if the Java call throws, so the temporary string reference is never
                // leaked.
                JNIEnv.DeleteLocalRef(native_name);
            }
        }
        [Register("values", "()[Lde/ixrovik/openvpn/core/ConnectionStatus;", "")]
        public static unsafe ConnectionStatus[] Values()
        {
            const string __id = "values.()[Lde/ixrovik/openvpn/core/ConnectionStatus;";
            // Static call with no arguments that returns a Java array of every constant.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // Converts the Java array into a managed ConnectionStatus array and releases the
            // array's local reference as it does so.
            return (ConnectionStatus[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(ConnectionStatus));
        }
    }
}
