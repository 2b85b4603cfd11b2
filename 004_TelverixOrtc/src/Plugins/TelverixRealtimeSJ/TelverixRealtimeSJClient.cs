/*
 * Wraps a Java client class that extends the OrtcClient base and forwards each protected operation
 * of that base to the Java method of the same name through JNI. The constructor creates the Java
 * object with its no-argument constructor and binds the handle to this wrapper. Each override
 * turns its string arguments into JNI local references, packs all arguments on the stack in the
 * order of the Java signature, invokes the method on this instance through the shared _members
 * table, and frees the string references in a finally block. Each Register attribute here has an
 * empty connector, so no Java-to-managed callbacks are declared.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Telverix.Ortc.Plugins.TelverixRealtimeSJ
{
	// Metadata.xml XPath class reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='TelverixRealtimeSJClient']"
	[global::Android.Runtime.Register ("telverix/ortc/plugins/TelverixRealtimeSJ/TelverixRealtimeSJClient", DoNotGenerateAcw=true)]
	public sealed class TelverixRealtimeSJClient : global::Telverix.Ortc.Extensibility.OrtcClient
	{

		/// <summary>
		/// Hides the base class_ref with this class's own JNI class reference, resolved from
		/// _members.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table for this Java class, so lookups resolve here rather than against
		/// OrtcClient's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Both threshold members read from _members and name this Java class and its managed type.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// it.
		/// </summary>
		internal TelverixRealtimeSJClient (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='TelverixRealtimeSJClient']/constructor[@name='TelverixRealtimeSJClient' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TelverixRealtimeSJClient () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Already bound to a Java object, so no new one is created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
			    // "()V" is the Java no-argument constructor; there are no string arguments to
			    // release, so the finally block is empty.
			    var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle,  JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Six arguments, but only the four strings need local references; the two booleans are
		/// passed by value in slots 2 and 3.
		/// </summary>
		[Register ("_subscribeWithOptions", "(Ljava/lang/String;Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;)V", "")]
		protected override unsafe void _subscribeWithOptions (string? p0, string? p1, bool p2, bool p3, string? p4, string? p5)
		{
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			var native_p4 = JNIEnv.NewString (p4);
			var native_p5 = JNIEnv.NewString (p5);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (native_p5);
				// Resolves the method on the object's actual Java class and calls it; a void
				// result leaves nothing to convert.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("_subscribeWithOptions.(Ljava/lang/String;Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Released in finally so an exception from the Java call does not leave the string
				// references allocated.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p5);
			}
		}

		[Register ("connect", "()V", "")]
		protected override unsafe void Connect ()
		{
			// With no arguments, null is passed in place of an argument array and nothing needs
			// freeing.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("connect.()V", this, null);
		}

		[Register ("disconnectIntern", "()V", "")]
		protected override unsafe void DisconnectIntern ()
		{
			// Same argument-free call as Connect, aimed at disconnectIntern.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("disconnectIntern.()V", this, null);
		}

		/// <summary>
		/// The slot order follows the signature: two strings, an int and two strings; the int is
		/// passed by value.
		/// </summary>
		[Register ("publish", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;)V", "")]
		protected override unsafe void Publish (string? p0, string? p1, int p2, string? p3, string? p4)
		{
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			var native_p3 = JNIEnv.NewString (p3);
			var native_p4 = JNIEnv.NewString (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("publish.(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// All four arguments are strings, so every slot holds a local reference that is freed
		/// afterwards.
		/// </summary>
		[Register ("send", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		protected override unsafe void Send (string? p0, string? p1, string? p2, string? p3)
		{
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			var native_p2 = JNIEnv.NewString (p2);
			var native_p3 = JNIEnv.NewString (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("send.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Same marshalling as Send, but it invokes sendAck.
		/// </summary>
		[Register ("sendAck", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		protected override unsafe void SendAck (string? p0, string? p1, string? p2, string? p3)
		{
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			var native_p2 = JNIEnv.NewString (p2);
			var native_p3 = JNIEnv.NewString (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("sendAck.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		[Register ("sendHeartbeat", "()V", "")]
		protected override unsafe void SendHeartbeat ()
		{
			// Argument-free call, like Connect.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("sendHeartbeat.()V", this, null);
		}

		/// <summary>
		/// Five slots, three of them string references; the booleans sit in slots 2 and 3 as in
		/// _subscribeWithOptions.
		/// </summary>
		[Register ("subscribe", "(Ljava/lang/String;Ljava/lang/String;ZZLjava/lang/String;)V", "")]
		protected override unsafe void Subscribe (string? p0, string? p1, bool p2, bool p3, string? p4)
		{
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			var native_p4 = JNIEnv.NewString (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (native_p4);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("subscribe.(Ljava/lang/String;Ljava/lang/String;ZZLjava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// One string and two booleans, so only the channel string needs a local reference.
		/// </summary>
		[Register ("unsubscribe", "(Ljava/lang/String;ZZ)V", "")]
		protected override unsafe void Unsubscribe (string? p0, bool p1, bool p2)
		{
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("unsubscribe.(Ljava/lang/String;ZZ)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Member table keyed by the Java class name; every invoke call above finds its method here
		/// by its name-plus-signature string.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("telverix/ortc/plugins/TelverixRealtimeSJ/TelverixRealtimeSJClient", typeof (TelverixRealtimeSJClient));
	}
}
#pragma warning restore 1591
