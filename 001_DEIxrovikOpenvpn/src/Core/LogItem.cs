/*
 * Wraps the Java class de.ixrovik.openvpn.core.LogItem so that managed code can create log
 * entries, read their level, time and verbosity, get a string for a given Context, and pass
 * entries through an Android Parcel or a byte array. Every constructor, getter and method forwards
 * over JNI through the single shared _members table, which finds each Java member by a key made of
 * its name and signature. Each overridable member also has a static n_ callback and a delegate
 * built on first use, so that Java calling that method on a managed subclass reaches the C#
 * override.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='LogItem']"
	[global::Android.Runtime.Register ("de/ixrovik/openvpn/core/LogItem", DoNotGenerateAcw=true)]
	public class LogItem : global::Java.Lang.Object, global::Android.OS.IParcelable {
		// Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='LogItem']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Reads the static Java CREATOR field again on every access instead of caching it.
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the field's local reference to the returned wrapper,
				// which then owns and releases it.
				return GetObject<global::Android.OS.IParcelableCreator> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared _members table. It hides the
		/// base class's class_ref through new.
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
		/// Both threshold properties name this class's own Java class and managed type. The interop
		/// runtime uses them to tell calls on a plain LogItem apart from calls on a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes over the reference or only borrows it.
		/// </summary>
		protected LogItem (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='LogItem']/constructor[@name='LogItem' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe LogItem (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached before this body runs, the constructor returns,
			// so no second Java object is created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel is sent to Java as a null reference. What the Java constructor
				// does with it is decided on the Java side.
				__args [0] = new JniArgumentValue (@in == null ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				// The order matters. StartCreateInstance allocates the Java object for the runtime
				// type, SetHandle binds it to this wrapper, and only then does
				// FinishCreateInstance run the Java constructor. Callbacks made during that
				// constructor can then find this managed peer.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='LogItem']/constructor[@name='LogItem' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register (".ctor", "([BI)V", "")]
		public unsafe LogItem (byte[] @in, int length) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed byte array into a new Java byte[] before the call, because Java
			// cannot read the managed array directly.
			IntPtr native_in = JNIEnv.NewArray (@in);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_in);
				// length is passed through unchanged. Nothing here checks it against the array's
				// real size; for example, a 10-byte array with length 4 sends both values as
				// given.
				__args [1] = new JniArgumentValue (length);
				var __o = _members.InstanceMethods.StartCreateInstance ("([BI)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([BI)V", this, __args);
			} finally {
				// After the call, any changes Java made to its copy are written back into the
				// managed array, and the Java copy's local reference is freed. Both steps are
				// skipped when the array is null.
				if (@in != null) {
					JNIEnv.CopyArray (native_in, @in);
					JNIEnv.DeleteLocalRef (native_in);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='LogItem']/constructor[@name='LogItem' and count(parameter)=2 and parameter[1][@type='de.ixrovik.openvpn.core.VpnStatus.LogLevel'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;I)V", "")]
		public unsafe LogItem (global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogLevel loglevel, int ressourceId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null log level reaches Java as null.
				__args [0] = new JniArgumentValue (loglevel == null ? IntPtr.Zero : ((global::Java.Lang.Object) loglevel).Handle);
				__args [1] = new JniArgumentValue (ressourceId);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;I)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;I)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='LogItem']/constructor[@name='LogItem' and count(parameter)=3 and parameter[1][@type='de.ixrovik.openvpn.core.VpnStatus.LogLevel'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Object[]']]"
		[Register (".ctor", "(Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;I[Ljava/lang/Object;)V", "")]
		public unsafe LogItem (global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogLevel loglevel, int ressourceId, params global::Java.Lang.Object[] args) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Converts the extra arguments into a Java Object[]. When the caller passes no extra
			// arguments, C# supplies an empty array rather than null, so the copy-back in finally
			// still runs.
			IntPtr native_args = JNIEnv.NewArray (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (loglevel == null ? IntPtr.Zero : ((global::Java.Lang.Object) loglevel).Handle);
				__args [1] = new JniArgumentValue (ressourceId);
				__args [2] = new JniArgumentValue (native_args);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;I[Ljava/lang/Object;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;I[Ljava/lang/Object;)V", this, __args);
			} finally {
				// Writes back any element changes made on the Java side, then releases the
				// temporary Java array.
				if (args != null) {
					JNIEnv.CopyArray (native_args, args);
					JNIEnv.DeleteLocalRef (native_args);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='LogItem']/constructor[@name='LogItem' and count(parameter)=3 and parameter[1][@type='de.ixrovik.openvpn.core.VpnStatus.LogLevel'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;ILjava/lang/String;)V", "")]
		public unsafe LogItem (global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogLevel level, int verblevel, string message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Creates a Java string from the message for the call.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (level == null ? IntPtr.Zero : ((global::Java.Lang.Object) level).Handle);
				__args [1] = new JniArgumentValue (verblevel);
				__args [2] = new JniArgumentValue (native_message);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;ILjava/lang/String;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;ILjava/lang/String;)V", this, __args);
			} finally {
				// This reference is always deleted in finally, so it does not leak when the Java
				// constructor throws.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='LogItem']/constructor[@name='LogItem' and count(parameter)=2 and parameter[1][@type='de.ixrovik.openvpn.core.VpnStatus.LogLevel'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;Ljava/lang/String;)V", "")]
		public unsafe LogItem (global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogLevel loglevel, string msg) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same pattern as the verbosity-level constructor, without the int: the message
			// becomes a temporary Java string that is released in finally.
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (loglevel == null ? IntPtr.Zero : ((global::Java.Lang.Object) loglevel).Handle);
				__args [1] = new JniArgumentValue (native_msg);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		/// <summary>
		/// Delegate handed to JNI when Java calls getLogLevel on a managed subclass. It stays null
		/// until GetGetLogLevelHandler first runs, and is reused afterwards.
		/// </summary>
		static Delegate cb_getLogLevel;
#pragma warning disable 0169
		static Delegate GetGetLogLevelHandler ()
		{
			// Built only on the first request. Later calls return the same cached delegate.
			if (cb_getLogLevel == null)
				cb_getLogLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLogLevel);
			return cb_getLogLevel;
		}

		static IntPtr n_GetLogLevel (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object. DoNotTransfer is used because the
			// reference belongs to the current JNI call and must not be freed here.
			global::DE.Ixrovik.Openvpn.Core.LogItem __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.LogItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the override's result in a new local JNI handle that Java receives as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.LogLevel);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='LogItem']/method[@name='getLogLevel' and count(parameter)=0]"
		public virtual unsafe global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogLevel LogLevel {
			// Links this getter to Java getLogLevel with its exact signature, and names the method
			// the runtime calls to get the callback delegate.
			[Register ("getLogLevel", "()Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;", "GetGetLogLevelHandler")]
			get {
				const string __id = "getLogLevel.()Lde/ixrovik/openvpn/core/VpnStatus$LogLevel;";
				// No parameters, so null is passed for the argument array. The result's local
				// reference is then owned by the returned wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.VpnStatus.LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		static Delegate cb_getLogtime;
#pragma warning disable 0169
		static Delegate GetGetLogtimeHandler ()
		{
			if (cb_getLogtime == null)
				cb_getLogtime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLogtime);
			return cb_getLogtime;
		}

		/// <summary>
		/// Primitive results such as this long go back to Java as they are, without handle
		/// conversion.
		/// </summary>
		static long n_GetLogtime (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.Core.LogItem __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.LogItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Logtime;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='LogItem']/method[@name='getLogtime' and count(parameter)=0]"
		public virtual unsafe long Logtime {
			[Register ("getLogtime", "()J", "GetGetLogtimeHandler")]
			get {
				// In the key, J is the JNI code for long; it matches the 64-bit invoke below.
				const string __id = "getLogtime.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getVerbosityLevel;
#pragma warning disable 0169
		static Delegate GetGetVerbosityLevelHandler ()
		{
			if (cb_getVerbosityLevel == null)
				cb_getVerbosityLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVerbosityLevel);
			return cb_getVerbosityLevel;
		}

		static int n_GetVerbosityLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.Core.LogItem __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.LogItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VerbosityLevel;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='LogItem']/method[@name='getVerbosityLevel' and count(parameter)=0]"
		public virtual unsafe int VerbosityLevel {
			[Register ("getVerbosityLevel", "()I", "GetGetVerbosityLevelHandler")]
			get {
				const string __id = "getVerbosityLevel.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.Core.LogItem __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.LogItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes Java's describeContents call to the managed override, which may itself
			// forward back to Java through the method below.
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='LogItem']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// Same int-returning pattern as VerbosityLevel, keyed by "describeContents.()I".
			const string __id = "describeContents.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate cb_getMarschaledBytes;
#pragma warning disable 0169
		static Delegate GetGetMarschaledBytesHandler ()
		{
			if (cb_getMarschaledBytes == null)
				cb_getMarschaledBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarschaledBytes);
			return cb_getMarschaledBytes;
		}

		static IntPtr n_GetMarschaledBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.Core.LogItem __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.LogItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed override returns a C# byte[]. It is copied into a new Java byte[] for
			// the caller.
			return JNIEnv.NewArray (__this.GetMarschaledBytes ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='LogItem']/method[@name='getMarschaledBytes' and count(parameter)=0]"
		[Register ("getMarschaledBytes", "()[B", "GetGetMarschaledBytesHandler")]
		public virtual unsafe byte[] GetMarschaledBytes ()
		{
			const string __id = "getMarschaledBytes.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// [B means byte array. GetArray copies the Java array into a new managed byte[] and,
			// under TransferLocalRef, releases the Java reference.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_getString_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetString_Landroid_content_Context_Handler ()
		{
			if (cb_getString_Landroid_content_Context_ == null)
				cb_getString_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetString_Landroid_content_Context_);
			return cb_getString_Landroid_content_Context_;
		}

		static IntPtr n_GetString_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c)
		{
			global::DE.Ixrovik.Openvpn.Core.LogItem __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.LogItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context arrives as a borrowed reference from the JNI call, so it is wrapped
			// without taking ownership.
			global::Android.Content.Context c = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_c, JniHandleOwnership.DoNotTransfer);
			// The override's string result is turned into a new Java string before it is returned
			// to Java.
			return JNIEnv.NewString (__this.GetString (c));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='LogItem']/method[@name='getString' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getString", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetString_Landroid_content_Context_Handler")]
		public virtual unsafe string GetString (global::Android.Content.Context c)
		{
			const string __id = "getString.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context is sent as Java null.
				__args [0] = new JniArgumentValue (c == null ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java result string is converted into a managed string, and its local
				// reference is released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='LogItem']/method[@name='join' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.Object...']]"
		[Register ("join", "(Ljava/lang/CharSequence;[Ljava/lang/Object;)Ljava/lang/String;", "")]
		public static unsafe string Join (global::Java.Lang.ICharSequence delimiter, global::Java.Lang.Object[] tokens)
		{
			// Static Java method taking a CharSequence delimiter and an Object[] of tokens and
			// returning a String. No n_ callback exists because static methods cannot be
			// overridden.
			const string __id = "join.(Ljava/lang/CharSequence;[Ljava/lang/Object;)Ljava/lang/String;";
			// Both arguments are turned into local JNI references here and released in finally,
			// whether the call succeeds or throws.
			IntPtr native_delimiter = global::Android.Runtime.CharSequence.ToLocalJniHandle (delimiter);
			IntPtr native_tokens = JNIEnv.NewArray (tokens);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_delimiter);
				__args [1] = new JniArgumentValue (native_tokens);
				// Static invocation, so no instance is involved.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_delimiter);
				// The token array is copied back and freed only when it is non-null.
				if (tokens != null) {
					JNIEnv.CopyArray (native_tokens, tokens);
					JNIEnv.DeleteLocalRef (native_tokens);
				}
			}
		}

		/// <summary>
		/// Convenience overload for a plain C# delimiter. It forwards to the CharSequence version
		/// above.
		/// </summary>
		public static string Join (string delimiter, global::Java.Lang.Object[] tokens)
		{
			// The temporary Java string is disposed when the call returns. A null delimiter is
			// passed on as null.
			using (var delimiter_jls = delimiter == null ? null : new global::Java.Lang.String (delimiter)) {
				var __ret = Join (delimiter_jls, tokens);
				return __ret;
			}
		}

		static Delegate cb_verify;
#pragma warning disable 0169
		static Delegate GetVerifyHandler ()
		{
			if (cb_verify == null)
				cb_verify = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Verify);
			return cb_verify;
		}

		static bool n_Verify (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.Core.LogItem __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.LogItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's verify call to the managed override.
			return __this.Verify ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='LogItem']/method[@name='verify' and count(parameter)=0]"
		[Register ("verify", "()Z", "GetVerifyHandler")]
		public virtual unsafe bool Verify ()
		{
			const string __id = "verify.()Z";
			// Z is the JNI code for boolean, which matches the boolean invoke.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::DE.Ixrovik.Openvpn.Core.LogItem __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.LogItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// The raw int from Java is cast to the flags enum without validation, so unknown bits
			// pass through unchanged.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='LogItem']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (dest == null ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				// The enum is cast back to its int value, as the Java signature
				// (Landroid/os/Parcel;I)V requires.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Shared lookup table for the Java class. Every constructor, property and method above
		/// resolves its JNI member through it, using keys such as "getLogtime.()J".
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/core/LogItem", typeof (LogItem));
	}
}
