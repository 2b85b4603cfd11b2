/*
 * Exposes a Java configuration object to managed code as a sealed wrapper whose getters and Set
 * methods forward to the Java instance through JNI. The static peer table resolves the Java class
 * and caches method IDs, and each member looks up its method by a "name.signature" string. Getters
 * cross into Java on every read and convert the returned local reference into a managed string or
 * list, or return the number or bool directly. The six Set methods each pass one boolean and
 * return nothing. Managed instances are obtained by wrapping an existing Java reference, such as
 * the one Builder.Build returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrotia.Mavapi
{
	[global::Android.Runtime.RegisterAttribute("com/dalrotia/mavapi/MavapiConfig", DoNotGenerateAcw=true)]
	public sealed partial class MavapiConfig : global::Java.Lang.Object
	{
		/// <summary>
		/// Binds this managed type to its Java class by JNI name, once per type. Every getter,
		/// setter and handle property below resolves through this shared static table, so the name
		/// string must match the Java class that the method signatures are looked up on.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/dalrotia/mavapi/MavapiConfig", typeof(MavapiConfig));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared peer table, which owns it, so
		/// callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this exact peer class, so the runtime can tell
		/// an instance of this type from one of a managed subclass when it chooses how to dispatch
		/// calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime to wrap a Java reference that already exists. transfer says
		/// whether this wrapper takes over that reference (TransferLocalRef, TransferGlobalRef) or
		/// leaves it with the caller (DoNotTransfer). Because it is internal and the class is
		/// sealed, code outside this assembly cannot construct or subclass the wrapper.
		/// </summary>
		internal MavapiConfig (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The Java getter returns a string here, while Builder.SetArchiveMaxRecursion takes a
		/// long, so a caller that needs the number has to parse the text.
		/// </summary>
		public unsafe string ArchiveMaxRecursion {
			[global::Android.Runtime.RegisterAttribute("getArchiveMaxRecursion", "()Ljava/lang/String;", "")]
			get {
				// The call returns a JNI local reference. GetString with TransferLocalRef reads it
				// into a managed string and releases the reference, so repeated reads do not grow
				// the local reference table. A Java null comes back as a null string.
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getArchiveMaxRecursion.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read as a JNI long (signature J) with no managed conversion, so the unit is whatever the
		/// Java getter uses.
		/// </summary>
		public unsafe long ConnectTimeout {
			[global::Android.Runtime.RegisterAttribute("getConnectTimeout", "()J", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getConnectTimeout.()J", this, null);
			}
		}

		/// <summary>
		/// Each Detect getter returns text, while the matching Set methods below and on Builder
		/// take a bool, so callers compare or parse the string rather than treat it as a flag.
		/// </summary>
		public unsafe string DetectAdspy {
			[global::Android.Runtime.RegisterAttribute("getDetectAdspy", "()Ljava/lang/String;", "")]
			get {
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getDetectAdspy.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string DetectAdware {
			[global::Android.Runtime.RegisterAttribute("getDetectAdware", "()Ljava/lang/String;", "")]
			get {
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getDetectAdware.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string DetectAppl {
			[global::Android.Runtime.RegisterAttribute("getDetectAppl", "()Ljava/lang/String;", "")]
			get {
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getDetectAppl.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string DetectPfs {
			[global::Android.Runtime.RegisterAttribute("getDetectPfs", "()Ljava/lang/String;", "")]
			get {
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getDetectPfs.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string DetectPua {
			[global::Android.Runtime.RegisterAttribute("getDetectPua", "()Ljava/lang/String;", "")]
			get {
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getDetectPua.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string DetectSpr {
			[global::Android.Runtime.RegisterAttribute("getDetectSpr", "()Ljava/lang/String;", "")]
			get {
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getDetectSpr.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The path getters make one JNI call per read and keep no managed copy, so each read
		/// returns what the Java getter gives at that moment.
		/// </summary>
		public unsafe string EngineDataPath {
			[global::Android.Runtime.RegisterAttribute("getEngineDataPath", "()Ljava/lang/String;", "")]
			get {
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getEngineDataPath.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string EnginePath {
			[global::Android.Runtime.RegisterAttribute("getEnginePath", "()Ljava/lang/String;", "")]
			get {
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getEnginePath.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string InstallPath {
			[global::Android.Runtime.RegisterAttribute("getInstallPath", "()Ljava/lang/String;", "")]
			get {
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getInstallPath.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Signature Z maps the Java boolean straight to a managed bool. Unlike the Detect getters,
		/// this flag is not returned as text.
		/// </summary>
		public unsafe bool IsRandomizeUpdateServerList {
			[global::Android.Runtime.RegisterAttribute("isRandomizeUpdateServerList", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isRandomizeUpdateServerList.()Z", this, null);
			}
		}

		public unsafe string KeyPath {
			[global::Android.Runtime.RegisterAttribute("getKeyPath", "()Ljava/lang/String;", "")]
			get {
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getKeyPath.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string LibPath {
			[global::Android.Runtime.RegisterAttribute("getLibPath", "()Ljava/lang/String;", "")]
			get {
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getLibPath.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returned as a string, although Builder.SetOptimizeForSize takes a bool.
		/// </summary>
		public unsafe string OptimizeForSize {
			[global::Android.Runtime.RegisterAttribute("getOptimizeForSize", "()Ljava/lang/String;", "")]
			get {
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getOptimizeForSize.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string ProductCode {
			[global::Android.Runtime.RegisterAttribute("getProductCode", "()Ljava/lang/String;", "")]
			get {
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getProductCode.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string ProxyHost {
			[global::Android.Runtime.RegisterAttribute("getProxyHost", "()Ljava/lang/String;", "")]
			get {
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getProxyHost.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Builder sets host and port together in one SetProxy call, but they are read back
		/// separately here. The port arrives as a 32-bit int (signature I).
		/// </summary>
		public unsafe int ProxyPort {
			[global::Android.Runtime.RegisterAttribute("getProxyPort", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getProxyPort.()I", this, null);
			}
		}

		/// <summary>
		/// Like ConnectTimeout, this is the raw 64-bit value from the Java getter.
		/// </summary>
		public unsafe long ReadTimeout {
			[global::Android.Runtime.RegisterAttribute("getReadTimeout", "()J", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getReadTimeout.()J", this, null);
			}
		}

		public unsafe string ScanMode {
			[global::Android.Runtime.RegisterAttribute("getScanMode", "()Ljava/lang/String;", "")]
			get {
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getScanMode.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JavaList.FromJniHandle wraps the returned java.util.List as an IList&lt;string&gt; and
		/// takes over the local reference. A null Java list yields null rather than an empty list.
		/// </summary>
		public unsafe IList<string> TargetModules {
			[global::Android.Runtime.RegisterAttribute("getTargetModules", "()Ljava/util/List;", "")]
			get {
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getTargetModules.()Ljava/util/List;", this, null);
				return JavaList<string>.FromJniHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string TempPath {
			[global::Android.Runtime.RegisterAttribute("getTempPath", "()Ljava/lang/String;", "")]
			get {
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getTempPath.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wrapped the same way as TargetModules, but each element is surfaced as an UpdateServer
		/// peer, the type that Builder.SetUpdateServers accepts.
		/// </summary>
		public unsafe IList<MavapiConfig.UpdateServer> UpdateServers {
			[global::Android.Runtime.RegisterAttribute("getUpdateServers", "()Ljava/util/List;", "")]
			get {
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getUpdateServers.()Ljava/util/List;", this, null);
				return JavaList<MavapiConfig.UpdateServer>.FromJniHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The managed name VDFPath and the Java getter getVDFPath differ in case from the
		/// builder's SetVdfPath and setVdfPath.
		/// </summary>
		public unsafe string VDFPath {
			[global::Android.Runtime.RegisterAttribute("getVDFPath", "()Ljava/lang/String;", "")]
			get {
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getVDFPath.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Sets a flag directly on the config object. The bool goes into a one-slot argument buffer
		/// on the stack, which is valid only for this call, and the void Java method is called with
		/// virtual dispatch.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("setDetectAdspy", "(Z)V", "")]
		public unsafe void SetDetectAdspy (bool p0)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("setDetectAdspy.(Z)V", this, args);
		}

		[global::Android.Runtime.RegisterAttribute("setDetectAdware", "(Z)V", "")]
		public unsafe void SetDetectAdware (bool p0)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("setDetectAdware.(Z)V", this, args);
		}

		[global::Android.Runtime.RegisterAttribute("setDetectAppl", "(Z)V", "")]
		public unsafe void SetDetectAppl (bool p0)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("setDetectAppl.(Z)V", this, args);
		}

		[global::Android.Runtime.RegisterAttribute("setDetectPfs", "(Z)V", "")]
		public unsafe void SetDetectPfs (bool p0)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("setDetectPfs.(Z)V", this, args);
		}

		[global::Android.Runtime.RegisterAttribute("setDetectPua", "(Z)V", "")]
		public unsafe void SetDetectPua (bool p0)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("setDetectPua.(Z)V", this, args);
		}

		[global::Android.Runtime.RegisterAttribute("setDetectSpr", "(Z)V", "")]
		public unsafe void SetDetectSpr (bool p0)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("setDetectSpr.(Z)V", this, args);
		}
	}
}
