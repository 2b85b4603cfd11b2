/*
 * Wraps Java instances of an abstract pager adapter class when no more specific managed type
 * matches. The runtime builds it from a raw handle and ownership flag, then GetItem and Count look
 * up each Java method by name and signature in a shared JNI member table and invoke it virtually,
 * so the Java object's own implementation runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Support.V4n.App {
    [global::Android.Runtime.RegisterAttribute ("android/support/v4n/app/FragmentStatePagerAdapter", DoNotGenerateAcw=true)]
    internal class FragmentStatePagerAdapterInvoker : global::Android.Support.V4n.App.FragmentStatePagerAdapter {
        /// <summary>
        /// Hides the base table so lookups resolve against this Java class; ThresholdType reports
        /// its managed type.
        /// </summary>
        internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("android/support/v4n/app/FragmentStatePagerAdapter", typeof (FragmentStatePagerAdapterInvoker));

        public FragmentStatePagerAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        [Register ("getItem", "(I)Landroid/app/Fragment;", "GetGetItem_IHandler")]
        public override unsafe global::Android.App.Fragment? GetItem (int p0)
        {
            const string __id = "getItem.(I)Landroid/app/Fragment;";
            // A single stack slot carries the int position, so no heap allocation happens per
            // call.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
            // TransferLocalRef gives the returned local reference to the wrapper, which then owns
            // and releases it.
            return global::Java.Lang.Object.GetObject<global::Android.App.Fragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        public override unsafe int Count {
            [Register ("getCount", "()I", "GetGetCountHandler")]
            get {
                const string __id = "getCount.()I";
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                return __rm;
            }
        }
    }
}
