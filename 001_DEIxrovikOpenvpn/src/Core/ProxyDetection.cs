/*
 * Binds the Java class de/ixrovik/openvpn/core/ProxyDetection so C# code can create and hold
 * instances of it. Only constructors and the shared JNI plumbing are exposed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Core
{
    [Register("de/ixrovik/openvpn/core/ProxyDetection", DoNotGenerateAcw = true)]
    public class ProxyDetection : Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("de/ixrovik/openvpn/core/ProxyDetection", typeof(ProxyDetection));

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

        protected ProxyDetection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe ProxyDetection() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already present means a Java object is already attached, so no
            // second one is created.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance allocates the Java object for the no-argument signature,
            // SetHandle binds it to this wrapper, and FinishCreateInstance then runs the Java
            // constructor; these three steps must stay in this order.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
