/*
 * Connects a Java pager-adapter class to managed code, so that a C# subclass supplies the page
 * count and the fragment for each page. The constructor creates the Java peer unless this wrapper
 * already has a handle. When Java later calls getItem or getCount on that peer, the runtime asks
 * the handler named in the Register attribute for a delegate. It gets the cached one, and the n_
 * method behind it finds the managed object for the Java handle and calls the abstract member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Support.V4n.App {
	/// <summary>
	/// Pages of fragments for a pager: a subclass says how many pages there are (Count) and makes each (GetItem);
	/// Java asks for them through the connectors below.
	/// </summary>
	[global::Android.Runtime.Register ("android/support/v4n/app/FragmentStatePagerAdapter", DoNotGenerateAcw=true)]
	public abstract class FragmentStatePagerAdapter : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("android/support/v4n/app/FragmentStatePagerAdapter", typeof (FragmentStatePagerAdapter));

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
		/// Used when a Java object already exists: the wrapper adopts javaReference, and transfer
		/// says whether it takes ownership of that reference.
		/// </summary>
		protected FragmentStatePagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/app/FragmentManager;)V", "")]
		public unsafe FragmentStatePagerAdapter (global::Android.App.FragmentManager fm)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/app/FragmentManager;)V";
			// A handle that is already set means a Java object is bound to this wrapper, so
			// returning here avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((fm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fm).Handle);
			// Passing GetType() rather than the base type lets a subclass's own Java class be
			// created. SetHandle takes over the returned local reference before
			// FinishCreateInstance completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		static Delegate cb_getItem_I;
#pragma warning disable 0169
		static Delegate GetGetItem_IHandler ()
		{
			// The delegate is built on the first request and the same one is returned afterwards.
			if (cb_getItem_I == null)
				cb_getItem_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetItem_I);
			return cb_getItem_I;
		}

		static IntPtr n_GetItem_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// DoNotTransfer is used because Java keeps ownership of native__this, so the wrapper
			// lookup must not free it.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4n.App.FragmentStatePagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The fragment goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetItem (p0));
		}
#pragma warning restore 0169

		[Register ("getItem", "(I)Landroid/app/Fragment;", "GetGetItem_IHandler")]
		public abstract global::Android.App.Fragment? GetItem (int p0);

		static Delegate cb_getCount;
#pragma warning disable 0169
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
			return cb_getCount;
		}

		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4n.App.FragmentStatePagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Count;
		}
#pragma warning restore 0169

		public abstract int Count {
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get;
		}
	}
}
