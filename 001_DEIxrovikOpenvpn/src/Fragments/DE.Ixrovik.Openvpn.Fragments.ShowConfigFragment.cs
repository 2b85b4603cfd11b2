/*
 * Binds a Java fragment class that declares only a no-argument constructor, so managed code can
 * create it or wrap an existing instance. Both constructors reach the Java object through the
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Fragments {

	// Metadata.xml XPath class reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='ShowConfigFragment']"
	[global::Android.Runtime.Register ("de/ixrovik/openvpn/fragments/ShowConfigFragment", DoNotGenerateAcw=true)]
	public class ShowConfigFragment : global::Android.App.Fragment {

		/// <summary>
		/// Binding table for the Java class, used for the constructor call and the class handle.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/fragments/ShowConfigFragment", typeof (ShowConfigFragment));

		/// <summary>
		/// Hides the base class_ref so the JNI class handle is this fragment's own.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Boundary class and type that the runtime uses to decide how inherited calls are
		/// dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected ShowConfigFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='ShowConfigFragment']/constructor[@name='ShowConfigFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ShowConfigFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skip creation if a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() makes subclasses instantiate their own Java peer class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// This object takes over the new local reference before the Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the new instance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
