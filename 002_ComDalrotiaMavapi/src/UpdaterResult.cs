/*
 * Exposes the Java enum com/dalrotia/mavapi/UpdaterResult, the result type of Updater.Download, as
 * a sealed managed class. Each named property reads the matching static field of the Java enum on
 * every access and wraps that constant. ValueOf and Values call the enum's static lookup methods.
 * All JNI access goes through the single _members table declared after the properties, which is
 * the only state the class keeps.
 */
using System;
using Android.Runtime;

namespace Com.Dalrotia.Mavapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='UpdaterResult']"
	[global::Android.Runtime.Register ("com/dalrotia/mavapi/UpdaterResult", DoNotGenerateAcw=true)]
	public sealed class UpdaterResult : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='UpdaterResult']/field[@name='DONE']"
		[Register ("DONE")]
		public static global::Com.Dalrotia.Mavapi.UpdaterResult Done {
			// Each get does a JNI static field read and a wrapper lookup. Code that compares one
			// result against many constants can keep the values it needs in locals instead of
			// reading them again.
			get {
				// Field name plus type signature. Both must match the Java enum, or the read fails
				// at run time.
				const string __id = "DONE.Lcom/dalrotia/mavapi/UpdaterResult;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The Java enum owns the constant. The wrapper only takes over the local reference
				// that the field read produced.
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterResult> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='UpdaterResult']/field[@name='ERROR_BACKUP']"
		[Register ("ERROR_BACKUP")]
		public static global::Com.Dalrotia.Mavapi.UpdaterResult ErrorBackup {
			// Same read pattern as Done. Only the field name in __id and in Register differs, and
			// the two must be kept in step if the Java constant is renamed.
			get {
				const string __id = "ERROR_BACKUP.Lcom/dalrotia/mavapi/UpdaterResult;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterResult> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='UpdaterResult']/field[@name='ERROR_BAD_CONFIGURATION']"
		[Register ("ERROR_BAD_CONFIGURATION")]
		public static global::Com.Dalrotia.Mavapi.UpdaterResult ErrorBadConfiguration {
			get {
				// The Java field name keeps its upper-case underscore form even though the
				// property name is C#-cased.
				const string __id = "ERROR_BAD_CONFIGURATION.Lcom/dalrotia/mavapi/UpdaterResult;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterResult> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='UpdaterResult']/field[@name='ERROR_DOWNLOAD']"
		[Register ("ERROR_DOWNLOAD")]
		public static global::Com.Dalrotia.Mavapi.UpdaterResult ErrorDownload {
			get {
				const string __id = "ERROR_DOWNLOAD.Lcom/dalrotia/mavapi/UpdaterResult;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterResult> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='UpdaterResult']/field[@name='ERROR_INCOMPATIBLE_VDF']"
		[Register ("ERROR_INCOMPATIBLE_VDF")]
		public static global::Com.Dalrotia.Mavapi.UpdaterResult ErrorIncompatibleVdf {
			get {
				// The type part of the signature is the enum class itself, since each constant is
				// a static field of its own enum type.
				const string __id = "ERROR_INCOMPATIBLE_VDF.Lcom/dalrotia/mavapi/UpdaterResult;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterResult> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='UpdaterResult']/field[@name='ERROR_INITIALIZATION_REQUIRED']"
		[Register ("ERROR_INITIALIZATION_REQUIRED")]
		public static global::Com.Dalrotia.Mavapi.UpdaterResult ErrorInitializationRequired {
			get {
				const string __id = "ERROR_INITIALIZATION_REQUIRED.Lcom/dalrotia/mavapi/UpdaterResult;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterResult> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='UpdaterResult']/field[@name='ERROR_INTERNAL']"
		[Register ("ERROR_INTERNAL")]
		public static global::Com.Dalrotia.Mavapi.UpdaterResult ErrorInternal {
			get {
				const string __id = "ERROR_INTERNAL.Lcom/dalrotia/mavapi/UpdaterResult;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterResult> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='UpdaterResult']/field[@name='ERROR_INVALID_ENGINE']"
		[Register ("ERROR_INVALID_ENGINE")]
		public static global::Com.Dalrotia.Mavapi.UpdaterResult ErrorInvalidEngine {
			get {
				// Not cached: the constant is fetched again on every access.
				const string __id = "ERROR_INVALID_ENGINE.Lcom/dalrotia/mavapi/UpdaterResult;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterResult> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='UpdaterResult']/field[@name='ERROR_INVALID_LICENSE']"
		[Register ("ERROR_INVALID_LICENSE")]
		public static global::Com.Dalrotia.Mavapi.UpdaterResult ErrorInvalidLicense {
			get {
				const string __id = "ERROR_INVALID_LICENSE.Lcom/dalrotia/mavapi/UpdaterResult;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterResult> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='UpdaterResult']/field[@name='ERROR_INVALID_VDF']"
		[Register ("ERROR_INVALID_VDF")]
		public static global::Com.Dalrotia.Mavapi.UpdaterResult ErrorInvalidVdf {
			get {
				// An unknown field name makes the static field lookup fail the first time this
				// getter runs, not when the type loads.
				const string __id = "ERROR_INVALID_VDF.Lcom/dalrotia/mavapi/UpdaterResult;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterResult> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='UpdaterResult']/field[@name='ERROR_PARSE']"
		[Register ("ERROR_PARSE")]
		public static global::Com.Dalrotia.Mavapi.UpdaterResult ErrorParse {
			get {
				const string __id = "ERROR_PARSE.Lcom/dalrotia/mavapi/UpdaterResult;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterResult> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='UpdaterResult']/field[@name='ERROR_SSL_PINNING_FAILED']"
		[Register ("ERROR_SSL_PINNING_FAILED")]
		public static global::Com.Dalrotia.Mavapi.UpdaterResult ErrorSslPinningFailed {
			get {
				// Every getter here goes through the same _members table, so all of them resolve
				// against the one class com/dalrotia/mavapi/UpdaterResult.
				const string __id = "ERROR_SSL_PINNING_FAILED.Lcom/dalrotia/mavapi/UpdaterResult;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterResult> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='UpdaterResult']/field[@name='ERROR_UPDATE_DURING_SCAN']"
		[Register ("ERROR_UPDATE_DURING_SCAN")]
		public static global::Com.Dalrotia.Mavapi.UpdaterResult ErrorUpdateDuringScan {
			get {
				const string __id = "ERROR_UPDATE_DURING_SCAN.Lcom/dalrotia/mavapi/UpdaterResult;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterResult> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='UpdaterResult']/field[@name='ERROR_USER_ABORT']"
		[Register ("ERROR_USER_ABORT")]
		public static global::Com.Dalrotia.Mavapi.UpdaterResult ErrorUserAbort {
			get {
				// The local reference from the field read is handed to the wrapper, so nothing is
				// left to delete in this getter.
				const string __id = "ERROR_USER_ABORT.Lcom/dalrotia/mavapi/UpdaterResult;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterResult> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='UpdaterResult']/field[@name='ERROR_VALIDATION']"
		[Register ("ERROR_VALIDATION")]
		public static global::Com.Dalrotia.Mavapi.UpdaterResult ErrorValidation {
			get {
				const string __id = "ERROR_VALIDATION.Lcom/dalrotia/mavapi/UpdaterResult;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterResult> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='UpdaterResult']/field[@name='UP_TO_DATE']"
		[Register ("UP_TO_DATE")]
		public static global::Com.Dalrotia.Mavapi.UpdaterResult UpToDate {
			get {
				// UP_TO_DATE is the exact name that ValueOf must receive to return this constant.
				const string __id = "UP_TO_DATE.Lcom/dalrotia/mavapi/UpdaterResult;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterResult> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Declared after the properties, but a static field initializer runs when the type is
		/// initialized, before any accessor can use it, so the order of declarations here does not
		/// matter.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalrotia/mavapi/UpdaterResult", typeof (UpdaterResult));

		/// <summary>
		/// Raw jclass handle of the enum class, for other wrappers in this assembly.
		/// </summary>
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
		/// Internal, so only the runtime wraps existing Java constants. Managed code cannot create
		/// new enum values, as with any Java enum.
		/// </summary>
		internal UpdaterResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='UpdaterResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalrotia/mavapi/UpdaterResult;", "")]
		public static unsafe global::Com.Dalrotia.Mavapi.UpdaterResult ValueOf (string p0)
		{
			// The name is copied into a Java local reference before the try, so the finally
			// deletes it whether or not valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java valueOf needs the exact constant name. For example, "UP_TO_DATE" gives
				// UpToDate, but "UpToDate" or "up_to_date" makes Java throw
				// IllegalArgumentException, which reaches C# as a Java exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dalrotia/mavapi/UpdaterResult;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.UpdaterResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='UpdaterResult']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalrotia/mavapi/UpdaterResult;", "")]
		public static unsafe global::Com.Dalrotia.Mavapi.UpdaterResult[] Values ()
		{
			const string __id = "values.()[Lcom/dalrotia/mavapi/UpdaterResult;";
			// GetArray copies the Java array into a new managed array of wrappers and frees the
			// local array reference. The order is the Java declaration order, which need not match
			// the alphabetical order of the properties above.
			return (global::Com.Dalrotia.Mavapi.UpdaterResult[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalrotia.Mavapi.UpdaterResult));
		}

	}
}
