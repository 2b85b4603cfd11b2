/*
 * Wraps the Java class de/ixrovik/openvpn/core/Preferences for .NET through JNI. The static
 * _members table resolves the Java class once, and the peer-member and threshold overrides point
 * the runtime at it. GetDefaultSharedPreferences passes a Context handle to the Java static method
 * and wraps the returned reference as ISharedPreferences.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Core
{

	// Metadata.xml XPath class reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='Preferences']"
	[global::Android.Runtime.Register("de/ixrovik/openvpn/core/Preferences", DoNotGenerateAcw=true)]
	public class Preferences : global::Java.Lang.Object
	{

		internal static new IntPtr class_ref {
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
		/// The runtime uses this constructor to wrap an existing Java instance; transfer decides
		/// whether this wrapper takes over that reference.
		/// </summary>
		protected Preferences (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("de/ixrovik/openvpn/core/Preferences", typeof (Preferences));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='Preferences']/constructor[@name='Preferences' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Preferences () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already bound to this wrapper, so creating a
			// second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance yields the new object's reference, SetHandle binds it to this
			// wrapper, then FinishCreateInstance completes the "()V" construction.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='Preferences']/method[@name='getDefaultSharedPreferences' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getDefaultSharedPreferences", "(Landroid/content/Context;)Landroid/content/SharedPreferences;", "")]
		public static unsafe global::Android.Content.ISharedPreferences GetDefaultSharedPreferences (global::Android.Content.Context c)
		{
			var __args = stackalloc JniArgumentValue [1];
			// A null Context reaches Java as a null reference instead of failing here.
			__args [0] = new JniArgumentValue (c == null ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getDefaultSharedPreferences.(Landroid/content/Context;)Landroid/content/SharedPreferences;", __args);
			// TransferLocalRef gives the returned local reference to the wrapper, and a null
			// result yields null.
			return global::Java.Lang.Object.GetObject<global::Android.Content.ISharedPreferences> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
