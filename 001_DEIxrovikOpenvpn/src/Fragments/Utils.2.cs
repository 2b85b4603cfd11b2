/*
 * Exposes a Java utility class and its nested file-type enum to managed code through JNI. Each
 * static wrapper turns its managed arguments into JNI handles, with a null argument becoming
 * IntPtr.Zero, and invokes the Java method through the shared _members table using a
 * "name.descriptor" id. Returned Java objects come back as local references, which are wrapped
 * with TransferLocalRef so the managed wrapper takes ownership of them. The FileType values passed
 * into GetFilePickerIntent and GetFilePickerResult are read from Java static fields rather than
 * built in managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Android.OS;
using Android.App;
using Java.Lang;
using Android.Provider;
using Android.Content.PM;
using Android.Net;

namespace DE.Ixrovik.Openvpn.Fragments {
	[global::Android.Runtime.Register ("de/ixrovik/openvpn/fragments/Utils", DoNotGenerateAcw=true)]
	public partial class Utils : global::Java.Lang.Object {
		/// <summary>
		/// Managed view of the Java class de/ixrovik/openvpn/fragments/Utils. Every lookup below
		/// goes through this JNI name, so it must match the Register attribute exactly.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/fragments/Utils", typeof (Utils));

		/// <summary>
		/// Raw JNI class handle taken from the shared peer table; it is only valid while _members
		/// keeps the class reference alive.
		/// </summary>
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

		/// <summary>
		/// Exposes the exact Java class and managed type so the binding runtime can tell a plain
		/// Utils instance from a managed subclass when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer states whether
		/// this wrapper takes over the reference or only borrows it.
		/// </summary>
		protected Utils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Utils ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created this peer first, so creating a
			// second Java object here would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than typeof(Utils) makes a managed subclass instantiate its
			// own Java class through the same "()V" constructor.
			Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The new local reference is handed to this wrapper before the Java constructor runs,
			// so callbacks made during construction can find the managed peer.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated by
			// StartCreateInstance; the two calls must stay paired and in this order.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("alwaysUseOldFileChooser", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool AlwaysUseOldFileChooser (global::Android.Content.Context c)
		{
			// The id is the Java name, a dot and the JNI descriptor:
			// "(Landroid/content/Context;)Z" means one Context argument and a boolean (Z) result.
			// It must match the Register attribute exactly or the lookup fails.
			const string __id = "alwaysUseOldFileChooser.(Landroid/content/Context;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context is passed to Java as a null reference; any null check happens on
				// the Java side.
				__args [0] = new JniArgumentValue ((c == null) ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
				// The call is dispatched statically, so no Utils instance is needed.
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("getFilePickerIntent", "(Landroid/content/Context;Lde/ixrovik/openvpn/fragments/Utils$FileType;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetFilePickerIntent (global::Android.Content.Context c, global::DE.Ixrovik.Openvpn.Fragments.Utils.FileType fileType)
		{
			// The descriptor lists two object arguments, Context and then FileType, and returns an
			// Intent. The two-slot args array must keep that same order.
			const string __id = "getFilePickerIntent.(Landroid/content/Context;Lde/ixrovik/openvpn/fragments/Utils$FileType;)Landroid/content/Intent;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((c == null) ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
				__args [1] = new JniArgumentValue ((fileType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fileType).Handle);
				// The returned local reference is handed to the Intent wrapper with
				// TransferLocalRef, so it is released when the wrapper is disposed rather than
				// leaked.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("getFilePickerResult", "(Lde/ixrovik/openvpn/fragments/Utils$FileType;Landroid/content/Intent;Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetFilePickerResult (global::DE.Ixrovik.Openvpn.Fragments.Utils.FileType ft, global::Android.Content.Intent result, global::Android.Content.Context c)
		{
			// The argument order here is FileType, Intent, Context, which differs from
			// GetFilePickerIntent's Context-first order. The three slots below must follow this
			// descriptor.
			const string __id = "getFilePickerResult.(Lde/ixrovik/openvpn/fragments/Utils$FileType;Landroid/content/Intent;Landroid/content/Context;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((ft == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ft).Handle);
				__args [1] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				__args [2] = new JniArgumentValue ((c == null) ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
				// JNIEnv.GetString copies the Java string into a managed string and frees the
				// local reference; a null Java result yields a null managed string.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("isIntentAvailable", "(Landroid/content/Context;Landroid/content/Intent;)Z", "")]
		public static unsafe bool IsIntentAvailable (global::Android.Content.Context context, global::Android.Content.Intent i)
		{
			const string __id = "isIntentAvailable.(Landroid/content/Context;Landroid/content/Intent;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((i == null) ? IntPtr.Zero : ((global::Java.Lang.Object) i).Handle);
				// Both handles are only borrowed for the call; the caller keeps ownership of the
				// Context and Intent wrappers.
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
			}
		}
		[global::Android.Runtime.Register ("de/ixrovik/openvpn/fragments/Utils$FileType", DoNotGenerateAcw=true)]
		public sealed partial class FileType : global::Java.Lang.Enum {
			/// <summary>
			/// Separate peer table bound to the nested Java class, so these lookups resolve against
			/// the enum and not the outer Utils class.
			/// </summary>
			internal new static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/fragments/Utils$FileType", typeof (FileType));

			/// <summary>
			/// Each constant getter reads the Java static field on every access instead of caching
			/// it, so identity comparisons should go through Java equality or the enum's Value.
			/// </summary>
			[global::Android.Runtime.Register ("CA_CERTIFICATE")]
			public static global::DE.Ixrovik.Openvpn.Fragments.Utils.FileType CaCertificate {
				get {
					const string __id = "CA_CERTIFICATE.Lde/ixrovik/openvpn/fragments/Utils$FileType;";
					var __result = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Utils.FileType> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("CLIENT_CERTIFICATE")]
			public static global::DE.Ixrovik.Openvpn.Fragments.Utils.FileType ClientCertificate {
				get {
					const string __id = "CLIENT_CERTIFICATE.Lde/ixrovik/openvpn/fragments/Utils$FileType;";
					var __result = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Utils.FileType> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("CRL_FILE")]
			public static global::DE.Ixrovik.Openvpn.Fragments.Utils.FileType CrlFile {
				get {
					const string __id = "CRL_FILE.Lde/ixrovik/openvpn/fragments/Utils$FileType;";
					var __result = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Utils.FileType> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("KEYFILE")]
			public static global::DE.Ixrovik.Openvpn.Fragments.Utils.FileType Keyfile {
				get {
					const string __id = "KEYFILE.Lde/ixrovik/openvpn/fragments/Utils$FileType;";
					var __result = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Utils.FileType> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("OVPN_CONFIG")]
			public static global::DE.Ixrovik.Openvpn.Fragments.Utils.FileType OvpnConfig {
				get {
					const string __id = "OVPN_CONFIG.Lde/ixrovik/openvpn/fragments/Utils$FileType;";
					var __result = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Utils.FileType> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("PKCS12")]
			public static global::DE.Ixrovik.Openvpn.Fragments.Utils.FileType Pkcs12 {
				get {
					const string __id = "PKCS12.Lde/ixrovik/openvpn/fragments/Utils$FileType;";
					var __result = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Utils.FileType> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TLS_AUTH_FILE")]
			public static global::DE.Ixrovik.Openvpn.Fragments.Utils.FileType TlsAuthFile {
				get {
					const string __id = "TLS_AUTH_FILE.Lde/ixrovik/openvpn/fragments/Utils$FileType;";
					var __result = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Utils.FileType> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("USERPW_FILE")]
			public static global::DE.Ixrovik.Openvpn.Fragments.Utils.FileType UserpwFile {
				get {
					const string __id = "USERPW_FILE.Lde/ixrovik/openvpn/fragments/Utils$FileType;";
					var __result = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Utils.FileType> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Raw JNI class handle of the nested enum, kept alive by this class's own _members
			/// table.
			/// </summary>
			internal new static IntPtr class_ref {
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
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Internal, because enum instances exist only on the Java side; managed code obtains
			/// them through the static getters, ValueOf, Values or GetFileTypeByValue.
			/// </summary>
			internal FileType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			/// <summary>
			/// Invoked as an abstract (virtual) method, so a constant whose Java class overrides
			/// getValue returns its own number.
			/// </summary>
			public unsafe int Value {
				[global::Android.Runtime.Register ("getValue", "()I", "GetGetValueHandler")]
				get {
					const string __id = "getValue.()I";
					try {
						 int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// The int is passed by value and the lookup happens in Java; the result is wrapped
			/// from a local reference like the constant getters.
			/// </summary>
			[global::Android.Runtime.Register ("getFileTypeByValue", "(I)Lde/ixrovik/openvpn/fragments/Utils$FileType;", "")]
			public static unsafe global::DE.Ixrovik.Openvpn.Fragments.Utils.FileType GetFileTypeByValue (int value)
			{
				const string __id = "getFileTypeByValue.(I)Lde/ixrovik/openvpn/fragments/Utils$FileType;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Utils.FileType> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lde/ixrovik/openvpn/fragments/Utils$FileType;", "")]
			public static unsafe global::DE.Ixrovik.Openvpn.Fragments.Utils.FileType ValueOf (string name)
			{
				// The managed name is copied into a new Java string whose local reference this
				// method owns.
				var native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lde/ixrovik/openvpn/fragments/Utils$FileType;", __args);
					return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Fragments.Utils.FileType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Freed in finally so the Java string is released even when valueOf throws for
					// an unknown name.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lde/ixrovik/openvpn/fragments/Utils$FileType;", "")]
			public static unsafe global::DE.Ixrovik.Openvpn.Fragments.Utils.FileType[] Values ()
			{
				const string __id = "values.()[Lde/ixrovik/openvpn/fragments/Utils$FileType;";
				try {
					// Passes null arguments because values() takes none, then copies the returned
					// Java array into a managed FileType[] of the same length and order.
					return (DE.Ixrovik.Openvpn.Fragments.Utils.FileType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (DE.Ixrovik.Openvpn.Fragments.Utils.FileType));
				} finally {
				}
			}

		}
	}
}
