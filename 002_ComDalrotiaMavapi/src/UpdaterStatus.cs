/*
 * Wraps the Java class com/dalrotia/mavapi/UpdaterStatus. In this code it has no methods of its
 * own and serves as the outer type for the nested Java enum AbortResponse, which
 * Updater.AttemptStopDownload returns. The outer class and the enum each hold their own JNI member
 * table, and the enum's constant properties, ValueOf and Values read only through the enum's
 * table. The outer class can be created from C# with its constructor that takes no arguments,
 * while enum values can only come from Java.
 */
using System;
using Android.Runtime;

namespace Com.Dalrotia.Mavapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='UpdaterStatus']"
	[global::Android.Runtime.Register ("com/dalrotia/mavapi/UpdaterStatus", DoNotGenerateAcw=true)]
	public class UpdaterStatus : global::Java.Lang.Object {
		/// <summary>
		/// Member table for the outer Java class only. The nested enum declares its own table and
		/// does not use this one.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalrotia/mavapi/UpdaterStatus", typeof (UpdaterStatus));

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
		/// Used by the runtime to wrap an UpdaterStatus object that already exists in Java.
		/// </summary>
		protected UpdaterStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='UpdaterStatus.AbortResponse']"
		[global::Android.Runtime.Register ("com/dalrotia/mavapi/UpdaterStatus$AbortResponse", DoNotGenerateAcw=true)]
		public sealed class AbortResponse : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='UpdaterStatus.AbortResponse']/field[@name='ABORT_FAILED']"
			[Register ("ABORT_FAILED")]
			public static global::Com.Dalrotia.Mavapi.UpdaterStatus.AbortResponse AbortFailed {
				// Inside AbortResponse, the name _members resolves to the nested field declared
				// below, not to the outer class's field, so these reads go to the
				// UpdaterStatus$AbortResponse class.
				get {
					// The '$' marks the nested class in JNI names. Writing '.' or '/' in its place
					// would not find the type.
					const string __id = "ABORT_FAILED.Lcom/dalrotia/mavapi/UpdaterStatus$AbortResponse;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterStatus.AbortResponse> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='UpdaterStatus.AbortResponse']/field[@name='ABORT_IN_PROGRESS']"
			[Register ("ABORT_IN_PROGRESS")]
			public static global::Com.Dalrotia.Mavapi.UpdaterStatus.AbortResponse AbortInProgress {
				get {
					// Like every constant getter here, this reads the field again on each access
					// and wraps the constant that Java already holds.
					const string __id = "ABORT_IN_PROGRESS.Lcom/dalrotia/mavapi/UpdaterStatus$AbortResponse;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterStatus.AbortResponse> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='UpdaterStatus.AbortResponse']/field[@name='ABORT_SUCCESSFULLY']"
			[Register ("ABORT_SUCCESSFULLY")]
			public static global::Com.Dalrotia.Mavapi.UpdaterStatus.AbortResponse AbortSuccessfully {
				get {
					// The managed property name AbortSuccessfully corresponds to the Java field
					// ABORT_SUCCESSFULLY, and ValueOf needs that Java form.
					const string __id = "ABORT_SUCCESSFULLY.Lcom/dalrotia/mavapi/UpdaterStatus$AbortResponse;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterStatus.AbortResponse> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Member table for the nested enum class. Its name must carry the '$' form used in the
			/// signatures above.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalrotia/mavapi/UpdaterStatus$AbortResponse", typeof (AbortResponse));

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
			/// Internal, so new enum values cannot be created from C#. The runtime only wraps
			/// constants that already exist in Java.
			/// </summary>
			internal AbortResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='UpdaterStatus.AbortResponse']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalrotia/mavapi/UpdaterStatus$AbortResponse;", "")]
			public static unsafe global::Com.Dalrotia.Mavapi.UpdaterStatus.AbortResponse ValueOf (string p0)
			{
				// The Java string is created before the try so the finally can delete it even if
				// valueOf throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Takes the exact Java constant name. For example, "ABORT_IN_PROGRESS" returns
					// AbortInProgress, while "AbortInProgress" makes Java throw
					// IllegalArgumentException.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dalrotia/mavapi/UpdaterStatus$AbortResponse;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterStatus.AbortResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='UpdaterStatus.AbortResponse']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/dalrotia/mavapi/UpdaterStatus$AbortResponse;", "")]
			public static unsafe global::Com.Dalrotia.Mavapi.UpdaterStatus.AbortResponse[] Values ()
			{
				const string __id = "values.()[Lcom/dalrotia/mavapi/UpdaterStatus$AbortResponse;";
				// Returns a new managed array on every call, in Java declaration order, and frees
				// the local reference to the Java array.
				return (global::Com.Dalrotia.Mavapi.UpdaterStatus.AbortResponse[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalrotia.Mavapi.UpdaterStatus.AbortResponse));
			}

		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='UpdaterStatus']/constructor[@name='UpdaterStatus' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UpdaterStatus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached when the base constructor returns, creation is
			// skipped so that no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Using this.GetType() gives a managed subclass an instance of its own Java class.
				Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor once the handle is attached, so the managed peer
				// exists before any callback the constructor makes.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
