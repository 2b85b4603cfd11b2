/*
 * Managed peer for a Java activity that also implements the dialog cancel and click listener
 * interfaces. When called from C#, OnCancel and OnClick turn their arguments into JNI values and
 * invoke the Java method of the same name through _members, using a name-and-signature id. For
 * calls coming from Java into a managed subclass, the runtime asks the handler named in each
 * Register attribute for a delegate cached in a static field. That delegate's n_ method finds the
 * managed peer and calls the virtual method, so an override runs. Construction either wraps an
 * existing Java instance or creates a new one for the runtime type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Activities {
	[global::Android.Runtime.Register ("de/ixrovik/openvpn/activities/DisconnectVPN", DoNotGenerateAcw=true)]
	public class DisconnectVPN : global::Android.App.Activity, global::Android.Content.IDialogInterfaceOnCancelListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Android.Content.IDialogInterfaceOnClickListener {

		/// <summary>
		/// Lookup table for this Java class; OnCancel and OnClick find their Java methods in it by
		/// the ids built from name and signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/activities/DisconnectVPN", typeof (DisconnectVPN));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Report the Java class handle and managed type this class was bound for, both read from
		/// _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java instance that already exists; transfer says whether this wrapper
		/// takes over the given reference.
		/// </summary>
		protected DisconnectVPN (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='de.ixrovik.openvpn.activities']/class[@name='DisconnectVPN']/constructor[@name='DisconnectVPN' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DisconnectVPN ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached to this object, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {


				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached connector delegate for onCancel; it stays null until first requested and is then
		/// reused.
		/// </summary>
		static Delegate cb_onCancel_Landroid_content_DialogInterface_;
		#pragma warning disable 0169
		/// <summary>
		/// Found by the name given in the Register attribute on OnCancel; the delegate it returns
		/// wraps n_OnCancel so exceptions are marshaled across JNI.
		/// </summary>
		static Delegate GetOnCancel_Landroid_content_DialogInterface_Handler ()
		{
			if (cb_onCancel_Landroid_content_DialogInterface_ == null)
				cb_onCancel_Landroid_content_DialogInterface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancel_Landroid_content_DialogInterface_);
			return cb_onCancel_Landroid_content_DialogInterface_;
		}

		/// <summary>
		/// Java calls into onCancel land here; both handles are borrowed (DoNotTransfer), so Java
		/// keeps ownership, and the virtual call lets a managed override run.
		/// </summary>
		static void n_OnCancel_Landroid_content_DialogInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dialog)
		{
			global::DE.Ixrovik.Openvpn.Activities.DisconnectVPN __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Activities.DisconnectVPN> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.IDialogInterface dialog = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterface> (native_dialog, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnCancel (dialog);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.activities']/class[@name='DisconnectVPN']/method[@name='onCancel' and count(parameter)=1 and parameter[1][@type='android.content.DialogInterface']]"
		[global::Android.Runtime.Register ("onCancel", "(Landroid/content/DialogInterface;)V", "GetOnCancel_Landroid_content_DialogInterface_Handler")]
		public virtual unsafe void OnCancel (global::Android.Content.IDialogInterface dialog)
		{
			const string __id = "onCancel.(Landroid/content/DialogInterface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null dialog reaches Java as a null reference; a non-null dialog must be a
				// Java.Lang.Object, or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((dialog == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dialog).Handle);
				// When this object is exactly DisconnectVPN the call is virtual; for a managed
				// subclass the library calls the Java method nonvirtually, so an override that
				// calls base reaches Java instead of recursing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_onClick_Landroid_content_DialogInterface_I;
		#pragma warning disable 0169
		static Delegate GetOnClick_Landroid_content_DialogInterface_IHandler ()
		{
			if (cb_onClick_Landroid_content_DialogInterface_I == null)
				cb_onClick_Landroid_content_DialogInterface_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnClick_Landroid_content_DialogInterface_I);
			return cb_onClick_Landroid_content_DialogInterface_I;
		}

		/// <summary>
		/// Same route as onCancel, with which passed through unchanged as a Java int.
		/// </summary>
		static void n_OnClick_Landroid_content_DialogInterface_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dialog, int which)
		{
			global::DE.Ixrovik.Openvpn.Activities.DisconnectVPN __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Activities.DisconnectVPN> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.IDialogInterface dialog = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterface> (native_dialog, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnClick (dialog, which);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.activities']/class[@name='DisconnectVPN']/method[@name='onClick' and count(parameter)=2 and parameter[1][@type='android.content.DialogInterface'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onClick", "(Landroid/content/DialogInterface;I)V", "GetOnClick_Landroid_content_DialogInterface_IHandler")]
		public virtual unsafe void OnClick (global::Android.Content.IDialogInterface dialog, int which)
		{
			const string __id = "onClick.(Landroid/content/DialogInterface;I)V";
			try {
				// Two arguments in signature order: the dialog reference, then the int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((dialog == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dialog).Handle);
				__args [1] = new JniArgumentValue (which);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
