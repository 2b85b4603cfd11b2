/*
 * Binds a Java activity class for managed code, so instances can be wrapped or created and its
 * profile-name extra key used. One static member table resolves the Java class and supplies the
 * class reference, threshold class and type that the runtime uses for member lookups.
 */
using Android.Runtime;
using System;
using Android.Views;
using Android.Content;
using Android.Widget;

namespace DE.Ixrovik.Openvpn.Api
{
    /// <summary>
    /// With no callable wrapper generated, the Java class must already exist in the app.
    /// </summary>
    [Register("de/ixrovik/openvpn/api/RemoteAction", DoNotGenerateAcw = true)]
    public class RemoteAction : Android.App.Activity
    {
        [Register("EXTRA_NAME")]
        public const string ExtraName = "de.ixrovik.openvpn.api.profileName";

        internal static new readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("de/ixrovik/openvpn/api/RemoteAction", typeof(RemoteAction));

        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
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
        /// The runtime uses this to wrap an existing Java object; the transfer value decides who
        /// owns the reference.
        /// </summary>
        protected RemoteAction(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe RemoteAction() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object exists, so a second one is not
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // The calls run in a fixed order: create with the no-argument signature, take
            // ownership of the local reference, then finish.
            var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
