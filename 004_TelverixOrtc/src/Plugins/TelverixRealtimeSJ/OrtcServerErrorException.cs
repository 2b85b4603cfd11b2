/*
 * Wraps a Java exception that carries a channel string and an operation code taken from a nested
 * Java enum. Managed code can build one from an operation and two strings, read Channel and
 * Operation through virtual Java calls, and set Channel. The static handler and n_ callback pairs
 * let Java reach managed overrides: each handler lazily builds a delegate for its callback, which
 * finds the managed wrapper for the Java object and forwards to the property. The nested enum and
 * the exception each have their own peer-member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Telverix.Ortc.Plugins.TelverixRealtimeSJ {
	// Metadata.xml XPath class reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcServerErrorException']"
	[global::Android.Runtime.RegisterAttribute ("telverix/ortc/plugins/TelverixRealtimeSJ/OrtcServerErrorException", DoNotGenerateAcw=true)]
	public partial class OrtcServerErrorException : global::Java.Lang.Exception {
		// Metadata.xml XPath class reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcServerErrorException']/class[@name='OrtcServerErrorOperation']"
		[Register ("telverix/ortc/plugins/TelverixRealtimeSJ/OrtcServerErrorException$OrtcServerErrorOperation", DoNotGenerateAcw=true)]
		public sealed partial class OrtcServerErrorOperation : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcServerErrorException']/class[@name='OrtcServerErrorOperation']/field[@name='Send_MaxSize']"
			[Register ("Send_MaxSize")]
			public static global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcServerErrorException.OrtcServerErrorOperation SendMaxSize {
				// The nested enum's six properties are read the same way: a fresh JNI static field
				// read on each access, returning the managed wrapper for the Java value.
				get {
					// Java field names keep their underscores, as in Send_MaxSize, while the
					// property is SendMaxSize; the id must use the Java name and the descriptor
					// with its $ nested-class separator.
					const string __id = "Send_MaxSize.Libt/ortc/plugins/TelverixRealtimeSJ/OrtcServerErrorException$OrtcServerErrorOperation;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcServerErrorException.OrtcServerErrorOperation> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcServerErrorException']/class[@name='OrtcServerErrorOperation']/field[@name='Subscribe']"
			[Register ("Subscribe")]
			public static global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcServerErrorException.OrtcServerErrorOperation Subscribe {
				get {
					const string __id = "Subscribe.Libt/ortc/plugins/TelverixRealtimeSJ/OrtcServerErrorException$OrtcServerErrorOperation;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcServerErrorException.OrtcServerErrorOperation> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcServerErrorException']/class[@name='OrtcServerErrorOperation']/field[@name='Subscribe_MaxSize']"
			[Register ("Subscribe_MaxSize")]
			public static global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcServerErrorException.OrtcServerErrorOperation SubscribeMaxSize {
				get {
					const string __id = "Subscribe_MaxSize.Libt/ortc/plugins/TelverixRealtimeSJ/OrtcServerErrorException$OrtcServerErrorOperation;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcServerErrorException.OrtcServerErrorOperation> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcServerErrorException']/class[@name='OrtcServerErrorOperation']/field[@name='Unexpected']"
			[Register ("Unexpected")]
			public static global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcServerErrorException.OrtcServerErrorOperation Unexpected {
				get {
					const string __id = "Unexpected.Libt/ortc/plugins/TelverixRealtimeSJ/OrtcServerErrorException$OrtcServerErrorOperation;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcServerErrorException.OrtcServerErrorOperation> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcServerErrorException']/class[@name='OrtcServerErrorOperation']/field[@name='Unsubscribe_MaxSize']"
			[Register ("Unsubscribe_MaxSize")]
			public static global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcServerErrorException.OrtcServerErrorOperation UnsubscribeMaxSize {
				get {
					const string __id = "Unsubscribe_MaxSize.Libt/ortc/plugins/TelverixRealtimeSJ/OrtcServerErrorException$OrtcServerErrorOperation;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcServerErrorException.OrtcServerErrorOperation> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcServerErrorException']/class[@name='OrtcServerErrorOperation']/field[@name='Validate']"
			[Register ("Validate")]
			public static global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcServerErrorException.OrtcServerErrorOperation Validate {
				get {
					const string __id = "Validate.Libt/ortc/plugins/TelverixRealtimeSJ/OrtcServerErrorException$OrtcServerErrorOperation;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcServerErrorException.OrtcServerErrorOperation> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr class_ref {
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
			/// Internal, so managed code cannot create new constants; it only wraps references
			/// handed in by the runtime.
			/// </summary>
			internal OrtcServerErrorOperation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcServerErrorException']/class[@name='OrtcServerErrorOperation']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Libt/ortc/plugins/TelverixRealtimeSJ/OrtcServerErrorException$OrtcServerErrorOperation;", "")]
			public static unsafe global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcServerErrorException.OrtcServerErrorOperation ValueOf (string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static valueOf on the nested enum; an unknown name makes Java throw and the
					// exception propagates instead of returning.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Libt/ortc/plugins/TelverixRealtimeSJ/OrtcServerErrorException$OrtcServerErrorOperation;", __args);
					return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcServerErrorException.OrtcServerErrorOperation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name's local reference on both the normal and exception path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcServerErrorException']/class[@name='OrtcServerErrorOperation']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Libt/ortc/plugins/TelverixRealtimeSJ/OrtcServerErrorException$OrtcServerErrorOperation;", "")]
			public static unsafe global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcServerErrorException.OrtcServerErrorOperation[] Values ()
			{
				const string __id = "values.()[Libt/ortc/plugins/TelverixRealtimeSJ/OrtcServerErrorException$OrtcServerErrorOperation;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Copies the Java array into managed wrappers in the order Java returns them,
				// taking ownership of the array reference.
				return (global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcServerErrorException.OrtcServerErrorOperation[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcServerErrorException.OrtcServerErrorOperation));
			}

			/// <summary>
			/// Separate table for the nested class, keyed by its $-qualified JNI name, so the
			/// enum's fields and methods resolve there and not on the exception class.
			/// </summary>
			internal new static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("telverix/ortc/plugins/TelverixRealtimeSJ/OrtcServerErrorException$OrtcServerErrorOperation", typeof (OrtcServerErrorOperation));
		}

		/// <summary>
		/// Cached delegate for the getChannel callback; null until GetGetChannelHandler first runs,
		/// then reused.
		/// </summary>
		static Delegate cb_getChannel;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Channel's getter; the runtime calls it by
		/// that name when a managed subclass must receive Java's getChannel calls.
		/// </summary>
		static Delegate GetGetChannelHandler ()
		{
			if (cb_getChannel == null)
				cb_getChannel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChannel);
			return cb_getChannel;
		}

		static IntPtr n_GetChannel (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the Java caller; the wrapper must not
			// release it.
			global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcServerErrorException __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcServerErrorException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual managed property, so an override supplies the value; the
			// new Java string is a local reference returned to the caller.
			return JNIEnv.NewString (__this.Channel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setChannel, built on first request like the getter's.
		/// </summary>
		static Delegate cb_setChannel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetChannel_Ljava_lang_String_Handler ()
		{
			if (cb_setChannel_Ljava_lang_String_ == null)
				cb_setChannel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetChannel_Ljava_lang_String_);
			return cb_setChannel_Ljava_lang_String_;
		}

		static void n_SetChannel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcServerErrorException __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcServerErrorException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer again: the Java caller keeps ownership of the string argument, and
			// GetString only copies its text.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning the virtual property routes the Java call to any managed override of the
			// setter.
			__this.Channel = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getOperation; there is no setter pair because Operation is read-only
		/// here.
		/// </summary>
		static Delegate cb_getOperation;
#pragma warning disable 0169
		static Delegate GetGetOperationHandler ()
		{
			if (cb_getOperation == null)
				cb_getOperation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOperation);
			return cb_getOperation;
		}

		static IntPtr n_GetOperation (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcServerErrorException __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcServerErrorException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference to the enum value's Java object for
			// Java to use as the return value.
			return JNIEnv.ToLocalJniHandle (__this.Operation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcServerErrorException']/method[@name='getChannel' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcServerErrorException']/method[@name='setChannel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe virtual string Channel {
			// The third Register argument names the connector the runtime uses to hook a managed
			// override to Java's getChannel.
			[Register ("getChannel", "()Ljava/lang/String;", "GetGetChannelHandler")]
			get {
				// Virtual invocation so an override of getChannel is honored; GetString frees the
				// local reference of the result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getChannel.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setChannel", "(Ljava/lang/String;)V", "GetSetChannel_Ljava_lang_String_Handler")]
			set {
				// The value becomes a Java string local reference that the finally block releases
				// after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One stack slot holds the string argument for setChannel's (String)V
					// signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setChannel.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Released whether or not the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcServerErrorException']/method[@name='getOperation' and count(parameter)=0]"
		public unsafe virtual global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcServerErrorException.OrtcServerErrorOperation Operation {
			[Register ("getOperation", "()Libt/ortc/plugins/TelverixRealtimeSJ/OrtcServerErrorException$OrtcServerErrorOperation;", "GetGetOperationHandler")] get {
				// Virtual call returning the Java enum object, wrapped by GetObject, which takes
				// over the local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getOperation.()Libt/ortc/plugins/TelverixRealtimeSJ/OrtcServerErrorException$OrtcServerErrorOperation;", this, null);
				return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcServerErrorException.OrtcServerErrorOperation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Outer exception's own peer table, distinct from the nested enum's, used by the
		/// properties and constructor of this class.
		/// </summary>
		internal new static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("telverix/ortc/plugins/TelverixRealtimeSJ/OrtcServerErrorException", typeof (OrtcServerErrorException));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold members report this binding's Java class and managed type to the
		/// Java.Lang.Exception base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java exception reference; transfer tells whether the wrapper takes
		/// ownership of it.
		/// </summary>
		protected OrtcServerErrorException (IntPtr javaReference, JniHandleOwnership transfer) : base (
			javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcServerErrorException']/constructor[@name='OrtcServerErrorException' and count(parameter)=3 and parameter[1][@type='telverix.ortc.plugins.TelverixRealtimeSJ.OrtcServerErrorException.OrtcServerErrorOperation'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Libt/ortc/plugins/TelverixRealtimeSJ/OrtcServerErrorException$OrtcServerErrorOperation;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe OrtcServerErrorException (global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcServerErrorException.OrtcServerErrorOperation p0, string p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings are converted before the try so the finally can release them after
			// construction, whether it succeeds or not.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				var __args = stackalloc JniArgumentValue [3];
				// A null operation is passed as a null Java reference; otherwise the enum
				// wrapper's existing handle is used, which needs no release here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// The signature lists operation, then the two strings; the argument slots above
				// must keep that order.
				var __llike = _members.InstanceMethods.StartCreateInstance ("(Libt/ortc/plugins/TelverixRealtimeSJ/OrtcServerErrorException$OrtcServerErrorOperation;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				// The wrapper takes ownership of the new object's local reference.
				SetHandle (__llike.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments, after the handle
				// has been bound to this wrapper.
				_members.InstanceMethods.FinishCreateInstance ("(Libt/ortc/plugins/TelverixRealtimeSJ/OrtcServerErrorException$OrtcServerErrorOperation;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
	}
}
