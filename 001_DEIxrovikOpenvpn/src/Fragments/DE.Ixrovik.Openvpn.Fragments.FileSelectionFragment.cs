/*
 * Wraps a Java list-fragment class the same way as the activity wrapper. It exposes a no-argument
 * constructor plus the refresh and setNoInLine methods. Managed calls go out through the shared
 * _members table by name and signature. Java calls come back through the static n_ methods and the
 * cached delegates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Fragments {
	// Metadata.xml XPath class reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='FileSelectionFragment']"
	[global::Android.Runtime.Register ("de/ixrovik/openvpn/fragments/FileSelectionFragment", DoNotGenerateAcw=true)]
	public class FileSelectionFragment : global::Android.App.ListFragment {

		/// <summary>
		/// All handle lookups and method calls in this class depend on this single table, keyed by
		/// the fragment's JNI name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/fragments/FileSelectionFragment", typeof (FileSelectionFragment));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Entry point for wrapping a fragment that Java already created.
		/// </summary>
		protected FileSelectionFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='FileSelectionFragment']/constructor[@name='FileSelectionFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FileSelectionFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already attached, so each wrapper has only one Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference o;
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the local reference to the wrapper, which then owns it.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Filled lazily by GetRefreshHandler and reused for every later callback.
		/// </summary>
		static Delegate cb_refresh;
		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='FileSelectionFragment']/method[@name='refresh' and count(parameter)=0]"
		[Register ("refresh", "()V", "GetRefreshHandler")]
		public virtual unsafe void Refresh ()
		{
			const string __id = "refresh.()V";
			try {
				// Virtual dispatch, so a subclass override of refresh takes effect.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetRefreshHandler ()
		{
			if (cb_refresh == null)
				cb_refresh = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Refresh);
			return cb_refresh;
		}

		static void n_Refresh (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the raw this-pointer to its existing managed peer without taking ownership,
			// then dispatches to the possibly overridden Refresh.
			var __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.FileSelectionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Refresh ();
		}

		static Delegate cb_setNoInLine;
		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='FileSelectionFragment']/method[@name='setNoInLine' and count(parameter)=0]"
		[Register ("setNoInLine", "()V", "GetSetNoInLineHandler")]
		public virtual unsafe void SetNoInLine ()
		{
			const string __id = "setNoInLine.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetSetNoInLineHandler ()
		{
			// Built once on first request; later requests return the cached delegate.
			if (cb_setNoInLine == null)
				cb_setNoInLine = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetNoInLine);
			return cb_setNoInLine;
		}

		static void n_SetNoInLine (IntPtr jnienv, IntPtr native__this)
		{
			// Same peer lookup as n_Refresh, ending in the virtual SetNoInLine.
			var __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.FileSelectionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetNoInLine ();
		}
	}
}
