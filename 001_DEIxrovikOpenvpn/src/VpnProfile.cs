/*
 * Exposes the Java class de/ixrovik/openvpn/VpnProfile to C# by forwarding each field read or
 * write and each method call across JNI, so the profile's state lives in the Java object and the
 * C# instance only holds a handle to it. Field properties hit the Java field on every access
 * through the shared _members cache, keyed by "name.descriptor" strings, and string or object
 * values cross as short-lived local references that are freed once the call returns. Each virtual
 * Java method also has a static n_ callback, created lazily by a Get…Handler method, through which
 * Java can reach a C# override, and that override may in turn call the base wrapper here. The
 * constants are compiled into callers, while DefaultDns1 and DefaultDns2 read live Java static
 * fields. A nested NoCertReturnedException wraps a Java inner exception class that needs the
 * enclosing profile to be constructed.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace DE.Ixrovik.Openvpn {
	/// <java-name>
	/// de/ixrovik/openvpn/VpnProfile
	/// </java-name>
	[global::Android.Runtime.Register ("de/ixrovik/openvpn/VpnProfile", DoNotGenerateAcw=true)]
	public class VpnProfile : global::Java.Lang.Object, global::Java.IO.ISerializable, global::Java.Lang.ICloneable {
		/// <java-name>
		/// AUTH_RETRY_NOINTERACT
		/// </java-name>
		[global::Android.Runtime.Register ("AUTH_RETRY_NOINTERACT")]
		public const int AuthRetryNointeract = (int) 2;

		/// <java-name>
		/// AUTH_RETRY_NONE_FORGET
		/// </java-name>
		[global::Android.Runtime.Register ("AUTH_RETRY_NONE_FORGET")]
		public const int AuthRetryNoneForget = (int) 0;

		/// <java-name>
		/// CURRENT_PROFILE_VERSION
		/// </java-name>
		[global::Android.Runtime.Register ("CURRENT_PROFILE_VERSION")]
		public const int CurrentProfileVersion = (int) 7;

		/// <java-name>
		/// DEFAULT_DNS1
		/// </java-name>
		[global::Android.Runtime.Register ("DEFAULT_DNS1")]
		public static string DefaultDns1 {
			// Reads the Java static field on every access and caches nothing, so a value changed
			// from Java or through the setter shows up at once. GetObjectValue yields a local
			// reference. GetString with TransferLocalRef turns it into a .NET string and releases
			// that reference, and a Java null comes back as a null string.
			get {
				// The key is the field name, a dot, then the JNI type descriptor. _members
				// resolves it to a field ID on first use and reuses that ID afterwards, so a key
				// that does not match the Java field fails with a Java error on its first use, not
				// at load.
				const string __id = "DEFAULT_DNS1.Ljava/lang/String;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Writes a static field, so the new value is shared by every VpnProfile in the
			// process, not held per instance. Profile objects that read this default see the
			// change on their next read.
			set {
				const string __id = "DEFAULT_DNS1.Ljava/lang/String;";

				// NewString copies the .NET string into a new Java string and returns a local
				// reference. A null value gives a zero handle, which stores a Java null in the
				// field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Once stored, the field keeps the Java string reachable by itself. That is
					// why the local reference created above is no longer needed after this call.
					_members.StaticFields.SetValue (__id, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Runs in finally so the reference is released even when SetValue throws. JNI
					// local references are limited per thread frame, and code that assigns in a
					// loop would otherwise keep piling them up.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// DEFAULT_DNS2
		/// </java-name>
		[global::Android.Runtime.Register ("DEFAULT_DNS2")]
		public static string DefaultDns2 {
			// Same pattern as DefaultDns1, against the DEFAULT_DNS2 static field. Each read makes
			// a JNI round trip and returns a new .NET string built from the current Java value.
			get {
				const string __id = "DEFAULT_DNS2.Ljava/lang/String;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Changes the second default for all profiles at once. The Java copy of the string
			// lives only as long as SetValue needs it, after which the field holds the value on
			// its own.
			set {
				const string __id = "DEFAULT_DNS2.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue (__id, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// DEFAULT_MSSFIX_SIZE
		/// </java-name>
		[global::Android.Runtime.Register ("DEFAULT_MSSFIX_SIZE")]
		public const int DefaultMssfixSize = (int) 1280;

		/// <java-name>
		/// DISPLAYNAME_TAG
		/// </java-name>
		[global::Android.Runtime.Register ("DISPLAYNAME_TAG")]
		public const string DisplaynameTag = (string) "[[NAME]]";

		/// <java-name>
		/// EXTRA_PROFILEUUID
		/// </java-name>
		[global::Android.Runtime.Register ("EXTRA_PROFILEUUID")]
		public const string ExtraProfileuuid = (string) "de.ixrovik.openvpn.profileUUID";

		/// <java-name>
		/// INLINE_TAG
		/// </java-name>
		[global::Android.Runtime.Register ("INLINE_TAG")]
		public const string InlineTag = (string) "[[INLINE]]";

		/// <java-name>
		/// MAXLOGLEVEL
		/// </java-name>
		[global::Android.Runtime.Register ("MAXLOGLEVEL")]
		public const int Maxloglevel = (int) 4;

		/// <java-name>
		/// MAX_EMBED_FILE_SIZE
		/// </java-name>
		[global::Android.Runtime.Register ("MAX_EMBED_FILE_SIZE")]
		public const long MaxEmbedFileSize = (long) 2097152;

		/// <java-name>
		/// TYPE_CERTIFICATES
		/// </java-name>
		[global::Android.Runtime.Register ("TYPE_CERTIFICATES")]
		public const int TypeCertificates = (int) 0;

		/// <java-name>
		/// TYPE_EXTERNAL_APP
		/// </java-name>
		[global::Android.Runtime.Register ("TYPE_EXTERNAL_APP")]
		public const int TypeExternalApp = (int) 8;

		/// <java-name>
		/// TYPE_KEYSTORE
		/// </java-name>
		[global::Android.Runtime.Register ("TYPE_KEYSTORE")]
		public const int TypeKeystore = (int) 2;

		/// <java-name>
		/// TYPE_PKCS12
		/// </java-name>
		[global::Android.Runtime.Register ("TYPE_PKCS12")]
		public const int TypePkcs12 = (int) 1;

		/// <java-name>
		/// TYPE_STATICKEYS
		/// </java-name>
		[global::Android.Runtime.Register ("TYPE_STATICKEYS")]
		public const int TypeStatickeys = (int) 4;

		/// <java-name>
		/// TYPE_USERPASS
		/// </java-name>
		[global::Android.Runtime.Register ("TYPE_USERPASS")]
		public const int TypeUserpass = (int) 3;

		/// <java-name>
		/// TYPE_USERPASS_CERTIFICATES
		/// </java-name>
		[global::Android.Runtime.Register ("TYPE_USERPASS_CERTIFICATES")]
		public const int TypeUserpassCertificates = (int) 5;

		/// <java-name>
		/// TYPE_USERPASS_KEYSTORE
		/// </java-name>
		[global::Android.Runtime.Register ("TYPE_USERPASS_KEYSTORE")]
		public const int TypeUserpassKeystore = (int) 7;

		/// <java-name>
		/// TYPE_USERPASS_PKCS12
		/// </java-name>
		[global::Android.Runtime.Register ("TYPE_USERPASS_PKCS12")]
		public const int TypeUserpassPkcs12 = (int) 6;

		/// <java-name>
		/// X509_VERIFY_TLSREMOTE
		/// </java-name>
		[global::Android.Runtime.Register ("X509_VERIFY_TLSREMOTE")]
		public const int X509VerifyTlsremote = (int) 0;

		/// <java-name>
		/// X509_VERIFY_TLSREMOTE_COMPAT_NOREMAPPING
		/// </java-name>
		[global::Android.Runtime.Register ("X509_VERIFY_TLSREMOTE_COMPAT_NOREMAPPING")]
		public const int X509VerifyTlsremoteCompatNoremapping = (int) 1;

		/// <java-name>
		/// X509_VERIFY_TLSREMOTE_DN
		/// </java-name>
		[global::Android.Runtime.Register ("X509_VERIFY_TLSREMOTE_DN")]
		public const int X509VerifyTlsremoteDn = (int) 2;

		/// <java-name>
		/// X509_VERIFY_TLSREMOTE_RDN
		/// </java-name>
		[global::Android.Runtime.Register ("X509_VERIFY_TLSREMOTE_RDN")]
		public const int X509VerifyTlsremoteRdn = (int) 3;

		/// <java-name>
		/// X509_VERIFY_TLSREMOTE_RDN_PREFIX
		/// </java-name>
		[global::Android.Runtime.Register ("X509_VERIFY_TLSREMOTE_RDN_PREFIX")]
		public const int X509VerifyTlsremoteRdnPrefix = (int) 4;

		/// <java-name>
		/// mIsOpenVPN22
		/// </java-name>
		[global::Android.Runtime.Register ("mIsOpenVPN22")]
		public const bool MIsOpenVPN22 = false;

		/// <java-name>
		/// importedProfileHash
		/// </java-name>
		[global::Android.Runtime.Register ("importedProfileHash")]
		public string ImportedProfileHash {
			// Instance field read. InstanceFields takes this so the lookup runs on the Java object
			// behind this peer. The value is never kept on the C# side, so two reads can differ if
			// Java code changed the field in between.
			get {
				const string __id = "importedProfileHash.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Null is accepted and clears the Java field, because NewString returns a zero handle
			// for it and that handle is stored as a Java null.
			set {
				const string __id = "importedProfileHash.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mAlias
		/// </java-name>
		[global::Android.Runtime.Register ("mAlias")]
		public string MAlias {
			// Each read builds a new .NET string from the Java field. Compare results by string
			// equality, because two reads of an unchanged field give equal but distinct string
			// objects.
			get {
				const string __id = "mAlias.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the Java string reference held by the field. Other C# strings read earlier
			// keep their old text, since each read made its own copy.
			set {
				const string __id = "mAlias.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mAllowAppVpnBypass
		/// </java-name>
		[global::Android.Runtime.Register ("mAllowAppVpnBypass")]
		public bool MAllowAppVpnBypass {
			// Primitive fields use the typed accessors directly. The .Z descriptor marks a Java
			// boolean, and GetBooleanValue returns it with no local reference to free, which is
			// why no try/finally appears here.
			get {
				const string __id = "mAllowAppVpnBypass.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			// The bool overload of SetValue writes a Java boolean. The descriptor in the key has
			// to match the Java field's type, or the field lookup fails on first use.
			set {
				const string __id = "mAllowAppVpnBypass.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mAllowLocalLAN
		/// </java-name>
		[global::Android.Runtime.Register ("mAllowLocalLAN")]
		public bool MAllowLocalLAN {
			// Boolean field kept by the Java object. Reading and writing cost one JNI call each,
			// with no allocation and nothing to release.
			get {
				const string __id = "mAllowLocalLAN.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mAllowLocalLAN.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mAllowedAppsVpn
		/// </java-name>
		[global::Android.Runtime.Register ("mAllowedAppsVpn")]
		public global::Java.Util.HashSet MAllowedAppsVpn {
			// The field holds a Java HashSet. GetObject wraps the object the field refers to in a
			// Java.Util.HashSet peer and returns null when the field is null. Adding or removing
			// entries through that wrapper acts on the set the profile holds, because no new set
			// is made.
			get {
				const string __id = "mAllowedAppsVpn.Ljava/util/HashSet;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// ToLocalJniHandle makes a local reference to the given set's Java object, or zero for
			// null. The field is then pointed at that same object, so later changes made through
			// value are seen by the profile.
			set {
				const string __id = "mAllowedAppsVpn.Ljava/util/HashSet;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mAllowedAppsVpnAreDisallowed
		/// </java-name>
		[global::Android.Runtime.Register ("mAllowedAppsVpnAreDisallowed")]
		public bool MAllowedAppsVpnAreDisallowed {
			// Kept as its own boolean. Nothing in this class ties it to the contents of
			// MAllowedAppsVpn, so callers must keep the two consistent themselves.
			get {
				const string __id = "mAllowedAppsVpnAreDisallowed.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mAllowedAppsVpnAreDisallowed.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mAuth
		/// </java-name>
		[global::Android.Runtime.Register ("mAuth")]
		public string MAuth {
			// Text field read as a fresh .NET string on each access, and null when the Java field
			// is null.
			get {
				const string __id = "mAuth.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mAuth.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mAuthRetry
		/// </java-name>
		[global::Android.Runtime.Register ("mAuthRetry")]
		public int MAuthRetry {
			// Plain Java int read with GetInt32Value. The AUTH_RETRY constants declared above are
			// 0 for AuthRetryNoneForget and 2 for AuthRetryNointeract. This property accepts any
			// int and checks nothing.
			get {
				const string __id = "mAuthRetry.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "mAuthRetry.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mAuthenticationType
		/// </java-name>
		[global::Android.Runtime.Register ("mAuthenticationType")]
		public int MAuthenticationType {
			// The TYPE_ constants above run from TypeCertificates at 0 to TypeExternalApp at 8
			// with no gaps, nine values in all. This property passes any int through unchecked, so
			// a value outside 0 to 8 is stored as given.
			get {
				const string __id = "mAuthenticationType.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "mAuthenticationType.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mCaFilename
		/// </java-name>
		[global::Android.Runtime.Register ("mCaFilename")]
		public string MCaFilename {
			// Strings are copied in both directions. Changing what a caller holds has no effect on
			// the profile until the setter is called with the new text.
			get {
				const string __id = "mCaFilename.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mCaFilename.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mCheckRemoteCN
		/// </java-name>
		[global::Android.Runtime.Register ("mCheckRemoteCN")]
		public bool MCheckRemoteCN {
			// Boolean field. It is independent of MRemoteCN, so setting one does not change the
			// other.
			get {
				const string __id = "mCheckRemoteCN.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mCheckRemoteCN.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mCipher
		/// </java-name>
		[global::Android.Runtime.Register ("mCipher")]
		public string MCipher {
			// Text field read on demand from Java. This wrapper does not check the content against
			// any list of allowed values.
			get {
				const string __id = "mCipher.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mCipher.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mClientCertFilename
		/// </java-name>
		[global::Android.Runtime.Register ("mClientCertFilename")]
		public string MClientCertFilename {
			// Text field. Reading it returns whatever string the Java object holds, and null when
			// the field is unset.
			get {
				const string __id = "mClientCertFilename.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mClientCertFilename.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mClientKeyFilename
		/// </java-name>
		[global::Android.Runtime.Register ("mClientKeyFilename")]
		public string MClientKeyFilename {
			// Text field with the same JNI path as the others: one field read, then conversion and
			// release of the local reference.
			get {
				const string __id = "mClientKeyFilename.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mClientKeyFilename.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mConnectRetry
		/// </java-name>
		[global::Android.Runtime.Register ("mConnectRetry")]
		public string MConnectRetry {
			// Typed as a Java String, not a number. This wrapper passes text only and does no
			// numeric conversion or validation.
			get {
				const string __id = "mConnectRetry.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mConnectRetry.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mConnectRetryMax
		/// </java-name>
		[global::Android.Runtime.Register ("mConnectRetryMax")]
		public string MConnectRetryMax {
			// Also a String field, so any text, including one that is not a number, can be stored
			// through the setter.
			get {
				const string __id = "mConnectRetryMax.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mConnectRetryMax.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mConnectRetryMaxTime
		/// </java-name>
		[global::Android.Runtime.Register ("mConnectRetryMaxTime")]
		public string MConnectRetryMaxTime {
			// String field like MConnectRetry and MConnectRetryMax. The three fields are stored
			// and read separately.
			get {
				const string __id = "mConnectRetryMaxTime.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mConnectRetryMaxTime.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mConnections
		/// </java-name>
		[global::Android.Runtime.Register ("mConnections")]
		public global::System.Collections.Generic.IList<global::DE.Ixrovik.Openvpn.Core.Connection> MConnections {
			// The descriptor [L…Connection; marks a Java array of Connection objects.
			// FromJniHandle wraps it as a JavaArray that implements IList, and a null field gives
			// null.
			get {
				const string __id = "mConnections.[Lde/ixrovik/openvpn/core/Connection;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<global::DE.Ixrovik.Openvpn.Core.Connection>.FromJniHandle (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// ToLocalJniHandle produces a Java Connection array handle for the given list, or zero
			// for null. The field then refers to that array, and the local reference is released
			// in finally.
			set {
				const string __id = "mConnections.[Lde/ixrovik/openvpn/core/Connection;";

				IntPtr native_value = global::Android.Runtime.JavaArray<global::DE.Ixrovik.Openvpn.Core.Connection>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mCrlFilename
		/// </java-name>
		[global::Android.Runtime.Register ("mCrlFilename")]
		public string MCrlFilename {
			// Text field. Each read and write is one JNI field access plus a string conversion.
			get {
				const string __id = "mCrlFilename.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mCrlFilename.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mCustomConfigOptions
		/// </java-name>
		[global::Android.Runtime.Register ("mCustomConfigOptions")]
		public string MCustomConfigOptions {
			// Holds free text. This wrapper does not parse or validate it on either read or write.
			get {
				const string __id = "mCustomConfigOptions.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mCustomConfigOptions.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mCustomRoutes
		/// </java-name>
		[global::Android.Runtime.Register ("mCustomRoutes")]
		public string MCustomRoutes {
			// String field. The v4 and v6 variants below are separate fields with no shared
			// storage.
			get {
				const string __id = "mCustomRoutes.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mCustomRoutes.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mCustomRoutesv6
		/// </java-name>
		[global::Android.Runtime.Register ("mCustomRoutesv6")]
		public string MCustomRoutesv6 {
			// Separate from MCustomRoutes. Writing one leaves the other unchanged.
			get {
				const string __id = "mCustomRoutesv6.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mCustomRoutesv6.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mDNS1
		/// </java-name>
		[global::Android.Runtime.Register ("mDNS1")]
		public string MDNS1 {
			// Per-profile field, separate from the DefaultDns1 static. Through this class,
			// changing one never changes the other.
			get {
				const string __id = "mDNS1.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mDNS1.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mDNS2
		/// </java-name>
		[global::Android.Runtime.Register ("mDNS2")]
		public string MDNS2 {
			// Per-profile counterpart to DefaultDns2. It is read and written only on this Java
			// instance.
			get {
				const string __id = "mDNS2.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mDNS2.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mExcludedRoutes
		/// </java-name>
		[global::Android.Runtime.Register ("mExcludedRoutes")]
		public string MExcludedRoutes {
			// String field. Its v6 variant below is stored separately.
			get {
				const string __id = "mExcludedRoutes.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mExcludedRoutes.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mExcludedRoutesv6
		/// </java-name>
		[global::Android.Runtime.Register ("mExcludedRoutesv6")]
		public string MExcludedRoutesv6 {
			// String field separate from MExcludedRoutes.
			get {
				const string __id = "mExcludedRoutesv6.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mExcludedRoutesv6.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mExpectTLSCert
		/// </java-name>
		[global::Android.Runtime.Register ("mExpectTLSCert")]
		public bool MExpectTLSCert {
			// Boolean field read straight from the Java object with no conversion beyond JNI's
			// boolean type.
			get {
				const string __id = "mExpectTLSCert.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mExpectTLSCert.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mExternalAuthenticator
		/// </java-name>
		[global::Android.Runtime.Register ("mExternalAuthenticator")]
		public string MExternalAuthenticator {
			// String field. Null is a valid value and clears it.
			get {
				const string __id = "mExternalAuthenticator.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mExternalAuthenticator.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mIPv4Address
		/// </java-name>
		[global::Android.Runtime.Register ("mIPv4Address")]
		public string MIPv4Address {
			// Text field. No address parsing or format check happens on this side.
			get {
				const string __id = "mIPv4Address.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mIPv4Address.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mIPv6Address
		/// </java-name>
		[global::Android.Runtime.Register ("mIPv6Address")]
		public string MIPv6Address {
			// Text field. No address parsing or format check happens on this side.
			get {
				const string __id = "mIPv6Address.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mIPv6Address.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mKeyPassword
		/// </java-name>
		[global::Android.Runtime.Register ("mKeyPassword")]
		public string MKeyPassword {
			// Read and written like the other text fields. Each read creates a new .NET string
			// copy of the current Java value.
			get {
				const string __id = "mKeyPassword.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mKeyPassword.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mLastUsed
		/// </java-name>
		[global::Android.Runtime.Register ("mLastUsed")]
		public long MLastUsed {
			// The .J descriptor is a Java long, read with GetInt64Value into a C# long, so the
			// full 64-bit range round-trips with no narrowing.
			get {
				const string __id = "mLastUsed.J";

				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "mLastUsed.J";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mMssFix
		/// </java-name>
		[global::Android.Runtime.Register ("mMssFix")]
		public int MMssFix {
			// Java int. The DefaultMssfixSize constant above is 1280, but this property applies no
			// default: it returns whatever the Java object currently holds.
			get {
				const string __id = "mMssFix.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "mMssFix.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mName
		/// </java-name>
		[global::Android.Runtime.Register ("mName")]
		public string MName {
			// Reads the raw mName field with no dispatch. The Name property further down instead
			// calls the virtual Java getName, which a subclass can override.
			get {
				const string __id = "mName.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mName.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mNobind
		/// </java-name>
		[global::Android.Runtime.Register ("mNobind")]
		public bool MNobind {
			// Boolean field. Reads and writes do no allocation.
			get {
				const string __id = "mNobind.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mNobind.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mOverrideDNS
		/// </java-name>
		[global::Android.Runtime.Register ("mOverrideDNS")]
		public bool MOverrideDNS {
			// Boolean field. It is not linked here to MDNS1 or MDNS2, which keep their values
			// whatever this flag says.
			get {
				const string __id = "mOverrideDNS.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mOverrideDNS.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mPKCS12Filename
		/// </java-name>
		[global::Android.Runtime.Register ("mPKCS12Filename")]
		public string MPKCS12Filename {
			// Text field read per access.
			get {
				const string __id = "mPKCS12Filename.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mPKCS12Filename.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mPKCS12Password
		/// </java-name>
		[global::Android.Runtime.Register ("mPKCS12Password")]
		public string MPKCS12Password {
			// Text field read per access, with null when unset.
			get {
				const string __id = "mPKCS12Password.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mPKCS12Password.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mPassword
		/// </java-name>
		[global::Android.Runtime.Register ("mPassword")]
		public string MPassword {
			// Text field, copied in and out as a plain Java string on each access.
			get {
				const string __id = "mPassword.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mPassword.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mPersistTun
		/// </java-name>
		[global::Android.Runtime.Register ("mPersistTun")]
		public bool MPersistTun {
			// Boolean field on the Java object.
			get {
				const string __id = "mPersistTun.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mPersistTun.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mProfileCreator
		/// </java-name>
		[global::Android.Runtime.Register ("mProfileCreator")]
		public string MProfileCreator {
			// String field. Null clears it.
			get {
				const string __id = "mProfileCreator.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mProfileCreator.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mPushPeerInfo
		/// </java-name>
		[global::Android.Runtime.Register ("mPushPeerInfo")]
		public bool MPushPeerInfo {
			// Boolean field on the Java object.
			get {
				const string __id = "mPushPeerInfo.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mPushPeerInfo.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mRemoteCN
		/// </java-name>
		[global::Android.Runtime.Register ("mRemoteCN")]
		public string MRemoteCN {
			// String field, stored separately from the MCheckRemoteCN flag.
			get {
				const string __id = "mRemoteCN.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mRemoteCN.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mRemoteRandom
		/// </java-name>
		[global::Android.Runtime.Register ("mRemoteRandom")]
		public bool MRemoteRandom {
			// Boolean field on the Java object.
			get {
				const string __id = "mRemoteRandom.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mRemoteRandom.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mRoutenopull
		/// </java-name>
		[global::Android.Runtime.Register ("mRoutenopull")]
		public bool MRoutenopull {
			// Boolean field on the Java object.
			get {
				const string __id = "mRoutenopull.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mRoutenopull.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mSearchDomain
		/// </java-name>
		[global::Android.Runtime.Register ("mSearchDomain")]
		public string MSearchDomain {
			// String field read per access.
			get {
				const string __id = "mSearchDomain.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mSearchDomain.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mServerName
		/// </java-name>
		[global::Android.Runtime.Register ("mServerName")]
		public string MServerName {
			// String field read per access.
			get {
				const string __id = "mServerName.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mServerName.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mServerPort
		/// </java-name>
		[global::Android.Runtime.Register ("mServerPort")]
		public string MServerPort {
			// Kept as a Java String rather than an int, so this property passes any text,
			// including a value that is not a number.
			get {
				const string __id = "mServerPort.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mServerPort.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mTLSAuthDirection
		/// </java-name>
		[global::Android.Runtime.Register ("mTLSAuthDirection")]
		public string MTLSAuthDirection {
			// String field. This wrapper sets no allowed values.
			get {
				const string __id = "mTLSAuthDirection.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mTLSAuthDirection.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mTLSAuthFilename
		/// </java-name>
		[global::Android.Runtime.Register ("mTLSAuthFilename")]
		public string MTLSAuthFilename {
			// String field. It is separate from the MUseTLSAuth flag.
			get {
				const string __id = "mTLSAuthFilename.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mTLSAuthFilename.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mTemporaryProfile
		/// </java-name>
		[global::Android.Runtime.Register ("mTemporaryProfile")]
		public bool MTemporaryProfile {
			// Boolean field on the Java object.
			get {
				const string __id = "mTemporaryProfile.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mTemporaryProfile.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mTunMtu
		/// </java-name>
		[global::Android.Runtime.Register ("mTunMtu")]
		public int MTunMtu {
			// Java int. Any value is stored, and there is no range check on this side.
			get {
				const string __id = "mTunMtu.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "mTunMtu.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mUseCustomConfig
		/// </java-name>
		[global::Android.Runtime.Register ("mUseCustomConfig")]
		public bool MUseCustomConfig {
			// Boolean field. It is not linked here to MCustomConfigOptions, which keeps its text
			// whatever this says.
			get {
				const string __id = "mUseCustomConfig.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mUseCustomConfig.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mUseDefaultRoute
		/// </java-name>
		[global::Android.Runtime.Register ("mUseDefaultRoute")]
		public bool MUseDefaultRoute {
			// Boolean field. The v6 flag below is stored separately.
			get {
				const string __id = "mUseDefaultRoute.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mUseDefaultRoute.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mUseDefaultRoutev6
		/// </java-name>
		[global::Android.Runtime.Register ("mUseDefaultRoutev6")]
		public bool MUseDefaultRoutev6 {
			// Separate boolean from MUseDefaultRoute.
			get {
				const string __id = "mUseDefaultRoutev6.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mUseDefaultRoutev6.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mUseFloat
		/// </java-name>
		[global::Android.Runtime.Register ("mUseFloat")]
		public bool MUseFloat {
			// Boolean field on the Java object.
			get {
				const string __id = "mUseFloat.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mUseFloat.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mUseLzo
		/// </java-name>
		[global::Android.Runtime.Register ("mUseLzo")]
		public bool MUseLzo {
			// Boolean field on the Java object.
			get {
				const string __id = "mUseLzo.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mUseLzo.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mUsePull
		/// </java-name>
		[global::Android.Runtime.Register ("mUsePull")]
		public bool MUsePull {
			// Boolean field on the Java object.
			get {
				const string __id = "mUsePull.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mUsePull.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mUseRandomHostname
		/// </java-name>
		[global::Android.Runtime.Register ("mUseRandomHostname")]
		public bool MUseRandomHostname {
			// Boolean field on the Java object.
			get {
				const string __id = "mUseRandomHostname.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mUseRandomHostname.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mUseTLSAuth
		/// </java-name>
		[global::Android.Runtime.Register ("mUseTLSAuth")]
		public bool MUseTLSAuth {
			// Boolean field. It is separate from MTLSAuthFilename.
			get {
				const string __id = "mUseTLSAuth.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mUseTLSAuth.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mUseUdp
		/// </java-name>
		[global::Android.Runtime.Register ("mUseUdp")]
		public bool MUseUdp {
			// Boolean field on the Java object.
			get {
				const string __id = "mUseUdp.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mUseUdp.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mUserEditable
		/// </java-name>
		[global::Android.Runtime.Register ("mUserEditable")]
		public bool MUserEditable {
			// Boolean field on the Java object.
			get {
				const string __id = "mUserEditable.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mUserEditable.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mUsername
		/// </java-name>
		[global::Android.Runtime.Register ("mUsername")]
		public string MUsername {
			// String field read per access.
			get {
				const string __id = "mUsername.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mUsername.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mVerb
		/// </java-name>
		[global::Android.Runtime.Register ("mVerb")]
		public string MVerb {
			// Stored as a String. Any text is accepted, whether or not it is a number.
			get {
				const string __id = "mVerb.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mVerb.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mVersion
		/// </java-name>
		[global::Android.Runtime.Register ("mVersion")]
		public int MVersion {
			// Java int. CurrentProfileVersion above is 7, but this property only reads or writes
			// the stored number and never compares it with that constant.
			get {
				const string __id = "mVersion.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "mVersion.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mX509AuthType
		/// </java-name>
		[global::Android.Runtime.Register ("mX509AuthType")]
		public int MX509AuthType {
			// The X509_VERIFY constants above run from 0 to 4. This int property stores any value
			// without checking it against them.
			get {
				const string __id = "mX509AuthType.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "mX509AuthType.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// mx509UsernameField
		/// </java-name>
		[global::Android.Runtime.Register ("mx509UsernameField")]
		public string Mx509UsernameField {
			// String field. The name begins with a lower-case mx, unlike the other m-prefixed
			// fields, and the key must keep that exact spelling to match Java.
			get {
				const string __id = "mx509UsernameField.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mx509UsernameField.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// profileDeleted
		/// </java-name>
		[global::Android.Runtime.Register ("profileDeleted")]
		public bool ProfileDeleted {
			// Boolean field. Setting it from C# only changes the flag; nothing else on this side
			// acts on the change.
			get {
				const string __id = "profileDeleted.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "profileDeleted.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Handle of the Java class object held by _members. The new modifier hides the base
		/// class's class_ref, so each bound type reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this class's _members makes the base Java.Lang.Object machinery use the
		/// VpnProfile field and method cache when it works on this instance.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, marks where bound behaviour stops. When the runtime type of
		/// this is a C# subclass, the InvokeVirtual helpers call the VpnProfile Java method
		/// non-virtually, so an override that calls base does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members. It is compared with GetType() to choose between a
		/// virtual and a non-virtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java VpnProfile that already exists, such as one returned
		/// by Copy. transfer says whether this peer takes over the given reference or makes its
		/// own.
		/// </summary>
		protected VpnProfile (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='de.ixrovik.openvpn']/class[@name='VpnProfile']/constructor[@name='VpnProfile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe VpnProfile (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Constructor descriptor: one String parameter and a void return.
			const string __id = "(Ljava/lang/String;)V";
			// A nonzero handle here means the peer was already bound during base construction, as
			// when Java created the object first and the runtime built this C# peer for it.
			// Creating a second Java object would then be wrong, so the constructor stops.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Converted before the try block, so the finally only deletes a reference that exists.
			// A null name becomes a Java null argument.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// The argument block lives on the stack for this call only, and the pointer must
				// not escape the method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The Java object is created for the runtime type, so a C# subclass gets an
				// instance of its own Java class rather than plain VpnProfile.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds this peer before FinishCreateInstance runs. Any call from the Java
				// constructor into an overridden method can then find this C# object by its
				// handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same arguments. For a subclass type, this is the
				// step where the Java constructor body runs.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The Java side no longer needs this string reference, so it is freed whether
				// construction succeeded or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cached delegates for the n_ callbacks, one for each overridable Java method. Each is
		/// filled on first request by its Get…Handler method and reused afterwards, so each
		/// callback is wrapped only once.
		/// </summary>
		static Delegate cb_isUserPWAuth;
		static Delegate cb_getKeystoreKey;
		static Delegate cb_getName;
		static Delegate cb_getPasswordAuth;
		static Delegate cb_getPasswordPrivateKey;
		static Delegate cb_getPlatformVersionEnvString;
		static Delegate cb_getUUID;
		static Delegate cb_setUUID_Ljava_util_UUID_;
		static Delegate cb_getUUIDString;
		static Delegate cb_checkForRestart_Landroid_content_Context_;
		static Delegate cb_checkProfile_Landroid_content_Context_;
		static Delegate cb_checkProfile_Landroid_content_Context_Z;
		static Delegate cb_clearDefaults;
		static Delegate cb_copy_Ljava_lang_String_;
		static Delegate cb_getConfigFile_Landroid_content_Context_Z;
		static Delegate cb_getExternalCertificates_Landroid_content_Context_;
		static Delegate cb_getSignedData_Landroid_content_Context_Ljava_lang_String_Z;
		static Delegate cb_getStartServiceIntent_Landroid_content_Context_;
		static Delegate cb_getVersionEnvString_Landroid_content_Context_;
		static Delegate cb_needUserPWInput_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_prepareStartService_Landroid_content_Context_;
		static Delegate cb_pwDidFail_Landroid_content_Context_;
		static Delegate cb_requireTLSKeyPassword;
		static Delegate cb_upgradeProfile;
		static Delegate cb_writeConfigFile_Landroid_content_Context_;

		/// <summary>
		/// Named in the Register attribute on IsUserPWAuth. The runtime calls it when a C# subclass
		/// that overrides the property is registered with Java, and binds the returned delegate to
		/// isUserPWAuth.
		/// </summary>
		static Delegate GetIsUserPWAuthHandler ()
		{
			// Built only on the first request. CreateDelegate wraps n_IsUserPWAuth so that an
			// exception thrown in C# is caught and passed on to Java rather than crossing the
			// native boundary unhandled.
			if (cb_isUserPWAuth == null)
				cb_isUserPWAuth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUserPWAuth);
			return cb_isUserPWAuth;
		}

		/// <summary>
		/// Entry point Java calls for isUserPWAuth on a subclassed object. DoNotTransfer leaves the
		/// reference with the calling Java frame. GetObject finds the existing C# peer, and reading
		/// IsUserPWAuth then reaches the override.
		/// </summary>
		static bool n_IsUserPWAuth (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.VpnProfile __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsUserPWAuth;
		}

		/// <format property="true" />
		/// <java-name>
		/// isUserPWAuth
		/// </java-name>
		public virtual unsafe bool IsUserPWAuth
		{
			// Calls the Java isUserPWAuth on this object. When this is exactly a VpnProfile the
			// call is virtual; for a subclass it is non-virtual, so an override that reads
			// base.IsUserPWAuth gets the Java logic and not itself.
			[global::Android.Runtime.Register ("isUserPWAuth", "()Z", "GetIsUserPWAuthHandler")]
			get {
				const string __id = "isUserPWAuth.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler lookup for getKeystoreKey, used only when a C# subclass overrides KeystoreKey.
		/// The delegate is created once and reused.
		/// </summary>
		static Delegate GetGetKeystoreKeyHandler ()
		{
			if (cb_getKeystoreKey == null)
				cb_getKeystoreKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeystoreKey);
			return cb_getKeystoreKey;
		}

		/// <summary>
		/// ToLocalJniHandle hands Java a new local reference to the key object returned by the
		/// override, or zero for null. JNI frees it when the native call returns.
		/// </summary>
		static IntPtr n_GetKeystoreKey (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.VpnProfile __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.KeystoreKey);
		}

		/// <java-name>
		/// getKeystoreKey
		/// </java-name>
		public virtual unsafe global::Java.Security.IPrivateKey KeystoreKey
		{
			// GetObject wraps the returned PrivateKey as an IPrivateKey, and a Java null gives
			// null. Nothing is cached, so every read makes a new Java call.
			[global::Android.Runtime.Register ("getKeystoreKey", "()Ljava/security/PrivateKey;", "GetGetKeystoreKeyHandler")]
			get {
				const string __id = "getKeystoreKey.()Ljava/security/PrivateKey;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Security.IPrivateKey> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler lookup for getName, bound only when a subclass overrides Name.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// NewString turns the override's .NET result into a Java string for the caller. A null
		/// result becomes a Java null.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.VpnProfile __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Name);
		}

		/// <format property="true" />
		/// <java-name>
		/// getName
		/// </java-name>
		public virtual unsafe string Name
		{
			// Calls getName rather than reading mName, so the Java method or a C# override decides
			// the value. MName, by contrast, is the raw field.
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler lookup for getPasswordAuth, created once on demand.
		/// </summary>
		static Delegate GetGetPasswordAuthHandler ()
		{
			if (cb_getPasswordAuth == null)
				cb_getPasswordAuth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPasswordAuth);
			return cb_getPasswordAuth;
		}

		/// <summary>
		/// Passes the override's string back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetPasswordAuth (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.VpnProfile __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.PasswordAuth);
		}

		/// <format property="true" />
		/// <java-name>
		/// getPasswordAuth
		/// </java-name>
		public virtual unsafe string PasswordAuth
		{
			// Each read calls Java and returns a new .NET string, or null when Java returns null.
			// No value is stored on this side.
			[global::Android.Runtime.Register ("getPasswordAuth", "()Ljava/lang/String;", "GetGetPasswordAuthHandler")]
			get {
				const string __id = "getPasswordAuth.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler lookup for getPasswordPrivateKey, created once on demand.
		/// </summary>
		static Delegate GetGetPasswordPrivateKeyHandler ()
		{
			if (cb_getPasswordPrivateKey == null)
				cb_getPasswordPrivateKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPasswordPrivateKey);
			return cb_getPasswordPrivateKey;
		}

		/// <summary>
		/// Passes the override's string back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetPasswordPrivateKey (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.VpnProfile __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.PasswordPrivateKey);
		}

		/// <format property="true" />
		/// <java-name>
		/// getPasswordPrivateKey
		/// </java-name>
		public virtual unsafe string PasswordPrivateKey
		{
			// Calls Java on each read. The result is converted to a .NET string, and its local
			// reference is released by GetString.
			[global::Android.Runtime.Register ("getPasswordPrivateKey", "()Ljava/lang/String;", "GetGetPasswordPrivateKeyHandler")]
			get {
				const string __id = "getPasswordPrivateKey.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler lookup for getPlatformVersionEnvString.
		/// </summary>
		static Delegate GetGetPlatformVersionEnvStringHandler ()
		{
			if (cb_getPlatformVersionEnvString == null)
				cb_getPlatformVersionEnvString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlatformVersionEnvString);
			return cb_getPlatformVersionEnvString;
		}

		/// <summary>
		/// Passes the override's string back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetPlatformVersionEnvString (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.VpnProfile __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.PlatformVersionEnvString);
		}

		/// <format property="true" />
		/// <java-name>
		/// getPlatformVersionEnvString
		/// </java-name>
		public virtual unsafe string PlatformVersionEnvString
		{
			// Takes no arguments, so null is passed for the argument block. The string comes back
			// through the usual transfer and release.
			[global::Android.Runtime.Register ("getPlatformVersionEnvString", "()Ljava/lang/String;", "GetGetPlatformVersionEnvStringHandler")]
			get {
				const string __id = "getPlatformVersionEnvString.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler lookup for getUUID. It is kept apart from setUUID's handler because the two are
		/// distinct Java methods.
		/// </summary>
		static Delegate GetGetUUIDHandler ()
		{
			if (cb_getUUID == null)
				cb_getUUID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUUID);
			return cb_getUUID;
		}

		/// <summary>
		/// Returns the override's UUID to Java as a local reference, or zero for null.
		/// </summary>
		static IntPtr n_GetUUID (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.VpnProfile __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.UUID);
		}

		/// <summary>
		/// Handler lookup for setUUID, bound separately from the getter.
		/// </summary>
		static Delegate GetSetUUID_Ljava_util_UUID_Handler ()
		{
			if (cb_setUUID_Ljava_util_UUID_ == null)
				cb_setUUID_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUUID_Ljava_util_UUID_);
			return cb_setUUID_Ljava_util_UUID_;
		}

		/// <summary>
		/// Callback for setUUID. It runs the C# property setter, which may be an override.
		/// </summary>
		static void n_SetUUID_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uuid)
		{
			global::DE.Ixrovik.Openvpn.VpnProfile __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Wrapped with DoNotTransfer because the UUID reference belongs to the calling Java
			// frame and is freed when that frame returns.
			var uuid = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_uuid, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.UUID = uuid;
		}

		/// <java-name>
		/// getUUID
		/// </java-name>
		public virtual unsafe global::Java.Util.UUID UUID
		{
			// Calls getUUID and wraps the result as a Java.Util.UUID peer; a Java null gives null.
			[global::Android.Runtime.Register ("getUUID", "()Ljava/util/UUID;", "GetGetUUIDHandler")]
			get {
				const string __id = "getUUID.()Ljava/util/UUID;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Passes the value's Java handle as the single argument, and a null UUID sends a Java
			// null. The getter and setter bind to separate Java methods, each with its own
			// handler.
			[global::Android.Runtime.Register ("setUUID", "(Ljava/util/UUID;)V", "GetSetUUID_Ljava_util_UUID_Handler")]
			set {
				const string __id = "setUUID.(Ljava/util/UUID;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler lookup for getUUIDString.
		/// </summary>
		static Delegate GetGetUUIDStringHandler ()
		{
			if (cb_getUUIDString == null)
				cb_getUUIDString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUUIDString);
			return cb_getUUIDString;
		}

		/// <summary>
		/// Passes the override's string back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetUUIDString (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.VpnProfile __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.UUIDString);
		}

		/// <format property="true" />
		/// <java-name>
		/// getUUIDString
		/// </java-name>
		public virtual unsafe string UUIDString
		{
			// Calls Java getUUIDString. Nothing on this side ties the result to UUID, so the two
			// are separate Java calls.
			[global::Android.Runtime.Register ("getUUIDString", "()Ljava/lang/String;", "GetGetUUIDStringHandler")]
			get {
				const string __id = "getUUIDString.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler lookup for checkForRestart, bound when a subclass overrides CheckForRestart.
		/// </summary>
		static Delegate GetCheckForRestart_Landroid_content_Context_Handler ()
		{
			if (cb_checkForRestart_Landroid_content_Context_ == null)
				cb_checkForRestart_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckForRestart_Landroid_content_Context_);
			return cb_checkForRestart_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the context without taking ownership, then runs the C# method, which may be an
		/// override.
		/// </summary>
		static void n_CheckForRestart_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::DE.Ixrovik.Openvpn.VpnProfile __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.CheckForRestart (context);
		}

		/// <java-name>
		/// checkForRestart
		/// </java-name>
		[global::Android.Runtime.Register ("checkForRestart", "(Landroid/content/Context;)V", "GetCheckForRestart_Landroid_content_Context_Handler")]
		public virtual unsafe void CheckForRestart (global::Android.Content.Context context)
		{
			// The Context is passed through its existing handle, so no local reference is created
			// for it.
			const string __id = "checkForRestart.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the context wrapper reachable until the Java call returns. Otherwise the
				// GC could finalize it and release its Java reference while checkForRestart is
				// still using the object.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler lookup for the one-argument checkProfile overload.
		/// </summary>
		static Delegate GetCheckProfile_Landroid_content_Context_Handler ()
		{
			if (cb_checkProfile_Landroid_content_Context_ == null)
				cb_checkProfile_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CheckProfile_Landroid_content_Context_);
			return cb_checkProfile_Landroid_content_Context_;
		}

		/// <summary>
		/// Returns the override's int to Java unchanged.
		/// </summary>
		static int n_CheckProfile_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c)
		{
			global::DE.Ixrovik.Openvpn.VpnProfile __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context c = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_c, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CheckProfile (c);
			return __ret;
		}

		/// <java-name>
		/// checkProfile
		/// </java-name>
		[global::Android.Runtime.Register ("checkProfile", "(Landroid/content/Context;)I", "GetCheckProfile_Landroid_content_Context_Handler")]
		public virtual unsafe int CheckProfile (global::Android.Content.Context c)
		{
			// Descriptor for the one-argument checkProfile overload, separate from the (Context,
			// boolean) overload below.
			const string __id = "checkProfile.(Landroid/content/Context;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (c);
				// The Java int comes back as is; this layer gives the number no meaning of its
				// own.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (c);
			}
		}

		/// <summary>
		/// Handler for the two-argument overload. It has its own cached delegate, so overriding one
		/// CheckProfile overload does not affect the other.
		/// </summary>
		static Delegate GetCheckProfile_Landroid_content_Context_ZHandler ()
		{
			if (cb_checkProfile_Landroid_content_Context_Z == null)
				cb_checkProfile_Landroid_content_Context_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, int>) n_CheckProfile_Landroid_content_Context_Z);
			return cb_checkProfile_Landroid_content_Context_Z;
		}

		/// <summary>
		/// The bool argument arrives already converted from the JNI boolean and goes straight to
		/// the override.
		/// </summary>
		static int n_CheckProfile_Landroid_content_Context_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_context, bool useOpenVPN3)
		{
			global::DE.Ixrovik.Openvpn.VpnProfile __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CheckProfile (context, useOpenVPN3);
			return __ret;
		}

		/// <java-name>
		/// checkProfile
		/// </java-name>
		[global::Android.Runtime.Register ("checkProfile", "(Landroid/content/Context;Z)I", "GetCheckProfile_Landroid_content_Context_ZHandler")]
		public virtual unsafe int CheckProfile (global::Android.Content.Context context, bool useOpenVPN3)
		{
			// The descriptor adds Z for the boolean, so this call binds to the two-argument Java
			// checkProfile and never reaches the one-argument method.
			const string __id = "checkProfile.(Landroid/content/Context;Z)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context);
				// A bool goes across by value as a JNI boolean, with no local reference to free.
				__args [1] = new JniArgumentValue (useOpenVPN3);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler lookup for clearDefaults.
		/// </summary>
		static Delegate GetClearDefaultsHandler ()
		{
			if (cb_clearDefaults == null)
				cb_clearDefaults = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearDefaults);
			return cb_clearDefaults;
		}

		/// <summary>
		/// Runs the C# ClearDefaults, which may be an override.
		/// </summary>
		static void n_ClearDefaults (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.VpnProfile __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ClearDefaults ();
		}

		/// <java-name>
		/// clearDefaults
		/// </java-name>
		[global::Android.Runtime.Register ("clearDefaults", "()V", "GetClearDefaultsHandler")]
		public virtual unsafe void ClearDefaults ()
		{
			// No arguments and no result, so null is passed as the argument block and nothing
			// needs releasing.
			const string __id = "clearDefaults.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler lookup for copy.
		/// </summary>
		static Delegate GetCopy_Ljava_lang_String_Handler ()
		{
			if (cb_copy_Ljava_lang_String_ == null)
				cb_copy_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Copy_Ljava_lang_String_);
			return cb_copy_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the name with DoNotTransfer, since the Java caller still owns that reference. The
		/// C# Copy result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_Copy_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::DE.Ixrovik.Openvpn.VpnProfile __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string name = global::Android.Runtime.JNIEnv.GetString (native_name, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Copy (name));
			return __ret;
		}

		/// <java-name>
		/// copy
		/// </java-name>
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;)Lde/ixrovik/openvpn/VpnProfile;", "GetCopy_Ljava_lang_String_Handler")]
		public virtual unsafe global::DE.Ixrovik.Openvpn.VpnProfile Copy (string name)
		{
			// Returns a VpnProfile. The name is the only argument converted to a Java string here.
			const string __id = "copy.(Ljava/lang/String;)Lde/ixrovik/openvpn/VpnProfile;";
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// If the returned Java object already has a C# peer, GetObject reuses it;
				// otherwise it builds one through the protected handle constructor. A Java null
				// gives null.
				return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn']/class[@name='VpnProfile']/method[@name='doUseOpenVPN3' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("doUseOpenVPN3", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool DoUseOpenVPN3 (global::Android.Content.Context c)
		{
			// Static Java method, so no handler or callback exists: it cannot be overridden from
			// C# and always runs the Java implementation.
			const string __id = "doUseOpenVPN3.(Landroid/content/Context;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (c);
				// Static calls go through StaticMethods and need no instance, so there is no
				// virtual or non-virtual choice.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (c);
			}
		}

		/// <summary>
		/// Handler lookup for getConfigFile.
		/// </summary>
		static Delegate GetGetConfigFile_Landroid_content_Context_ZHandler ()
		{
			if (cb_getConfigFile_Landroid_content_Context_Z == null)
				cb_getConfigFile_Landroid_content_Context_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetConfigFile_Landroid_content_Context_Z);
			return cb_getConfigFile_Landroid_content_Context_Z;
		}

		/// <summary>
		/// Converts the override's string to a Java string for the caller.
		/// </summary>
		static IntPtr n_GetConfigFile_Landroid_content_Context_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_context, bool configForOvpn3)
		{
			global::DE.Ixrovik.Openvpn.VpnProfile __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.GetConfigFile (context, configForOvpn3));
			return __ret;
		}

		/// <java-name>
		/// getConfigFile
		/// </java-name>
		[global::Android.Runtime.Register ("getConfigFile", "(Landroid/content/Context;Z)Ljava/lang/String;", "GetGetConfigFile_Landroid_content_Context_ZHandler")]
		public virtual unsafe string GetConfigFile (global::Android.Content.Context context, bool configForOvpn3)
		{
			// Two arguments, a Context and a boolean, match the (Context, boolean) descriptor of
			// the Java method.
			const string __id = "getConfigFile.(Landroid/content/Context;Z)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (configForOvpn3);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn']/class[@name='VpnProfile']/method[@name='getDisplayName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getDisplayName", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetDisplayName (string embeddedFile)
		{
			// Static, non-overridable call that takes one string and returns one string.
			const string __id = "getDisplayName.(Ljava/lang/String;)Ljava/lang/String;";
			var native_embeddedFile = global::Android.Runtime.JNIEnv.NewString (embeddedFile);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_embeddedFile);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// A Java null result becomes a null .NET string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_embeddedFile);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn']/class[@name='VpnProfile']/method[@name='getEmbeddedContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getEmbeddedContent", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetEmbeddedContent (string data)
		{
			// Static call with one string in and one string out. The input's local reference is
			// released in finally.
			const string __id = "getEmbeddedContent.(Ljava/lang/String;)Ljava/lang/String;";
			var native_data = global::Android.Runtime.JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Handler lookup for getExternalCertificates.
		/// </summary>
		static Delegate GetGetExternalCertificates_Landroid_content_Context_Handler ()
		{
			if (cb_getExternalCertificates_Landroid_content_Context_ == null)
				cb_getExternalCertificates_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetExternalCertificates_Landroid_content_Context_);
			return cb_getExternalCertificates_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the incoming context without taking ownership, then runs the C# method.
		/// </summary>
		static IntPtr n_GetExternalCertificates_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::DE.Ixrovik.Openvpn.VpnProfile __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java String array from the override's string[], and a null array
			// becomes a Java null.
			IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.GetExternalCertificates (context));
			return __ret;
		}

		/// <summary>
		/// GetArray copies the Java String array into a new .NET string[], so changing the returned
		/// array changes nothing on the Java side; a Java null gives null.
		/// </summary>
		[global::Android.Runtime.Register ("getExternalCertificates", "(Landroid/content/Context;)[Ljava/lang/String;", "GetGetExternalCertificates_Landroid_content_Context_Handler")]
		public virtual unsafe string[] GetExternalCertificates (global::Android.Content.Context context)
		{
			const string __id = "getExternalCertificates.(Landroid/content/Context;)[Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (string[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler lookup for getSignedData, which takes three arguments.
		/// </summary>
		static Delegate GetGetSignedData_Landroid_content_Context_Ljava_lang_String_ZHandler ()
		{
			if (cb_getSignedData_Landroid_content_Context_Ljava_lang_String_Z == null)
				cb_getSignedData_Landroid_content_Context_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetSignedData_Landroid_content_Context_Ljava_lang_String_Z);
			return cb_getSignedData_Landroid_content_Context_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Converts the context and string with DoNotTransfer and passes the bool through before
		/// calling the override.
		/// </summary>
		static IntPtr n_GetSignedData_Landroid_content_Context_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_c, IntPtr native_b64data, bool pkcs1padding)
		{
			global::DE.Ixrovik.Openvpn.VpnProfile __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context c = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_c, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string b64data = global::Android.Runtime.JNIEnv.GetString (native_b64data, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.GetSignedData (c, b64data, pkcs1padding));
			return __ret;
		}

		/// <java-name>
		/// getSignedData
		/// </java-name>
		[global::Android.Runtime.Register ("getSignedData", "(Landroid/content/Context;Ljava/lang/String;Z)Ljava/lang/String;", "GetGetSignedData_Landroid_content_Context_Ljava_lang_String_ZHandler")]
		public virtual unsafe string GetSignedData (global::Android.Content.Context c, string b64data, bool pkcs1padding)
		{
			const string __id = "getSignedData.(Landroid/content/Context;Ljava/lang/String;Z)Ljava/lang/String;";
			// Only the string needs a new local reference. The context crosses through its
			// existing handle and the bool by value.
			var native_b64data = global::Android.Runtime.JNIEnv.NewString (b64data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (c);
				__args [1] = new JniArgumentValue (native_b64data);
				__args [2] = new JniArgumentValue (pkcs1padding);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both cleanups sit in finally: the b64data reference is freed, and the context
				// stays alive up to this point even when the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_b64data);
				global::System.GC.KeepAlive (c);
			}
		}

		/// <summary>
		/// Handler lookup for getStartServiceIntent.
		/// </summary>
		static Delegate GetGetStartServiceIntent_Landroid_content_Context_Handler ()
		{
			if (cb_getStartServiceIntent_Landroid_content_Context_ == null)
				cb_getStartServiceIntent_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetStartServiceIntent_Landroid_content_Context_);
			return cb_getStartServiceIntent_Landroid_content_Context_;
		}

		/// <summary>
		/// Returns the override's Intent to Java as a new local reference, or zero for null.
		/// </summary>
		static IntPtr n_GetStartServiceIntent_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::DE.Ixrovik.Openvpn.VpnProfile __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetStartServiceIntent (context));
			return __ret;
		}

		/// <java-name>
		/// getStartServiceIntent
		/// </java-name>
		[global::Android.Runtime.Register ("getStartServiceIntent", "(Landroid/content/Context;)Landroid/content/Intent;", "GetGetStartServiceIntent_Landroid_content_Context_Handler")]
		public virtual unsafe global::Android.Content.Intent GetStartServiceIntent (global::Android.Content.Context context)
		{
			// Calls Java getStartServiceIntent with the context as the only argument.
			const string __id = "getStartServiceIntent.(Landroid/content/Context;)Landroid/content/Intent;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as an Android.Content.Intent peer; null stays null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler lookup for getVersionEnvString.
		/// </summary>
		static Delegate GetGetVersionEnvString_Landroid_content_Context_Handler ()
		{
			if (cb_getVersionEnvString_Landroid_content_Context_ == null)
				cb_getVersionEnvString_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetVersionEnvString_Landroid_content_Context_);
			return cb_getVersionEnvString_Landroid_content_Context_;
		}

		/// <summary>
		/// Passes the override's string back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetVersionEnvString_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c)
		{
			global::DE.Ixrovik.Openvpn.VpnProfile __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context c = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_c, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.GetVersionEnvString (c));
			return __ret;
		}

		/// <java-name>
		/// getVersionEnvString
		/// </java-name>
		[global::Android.Runtime.Register ("getVersionEnvString", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetVersionEnvString_Landroid_content_Context_Handler")]
		public virtual unsafe string GetVersionEnvString (global::Android.Content.Context c)
		{
			// Calls Java with the context and returns the string it gives back.
			const string __id = "getVersionEnvString.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (c);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (c);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn']/class[@name='VpnProfile']/method[@name='insertFileData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("insertFileData", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string InsertFileData (string cfgentry, string filedata)
		{
			// Static call with two string arguments.
			const string __id = "insertFileData.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			var native_cfgentry = global::Android.Runtime.JNIEnv.NewString (cfgentry);
			var native_filedata = global::Android.Runtime.JNIEnv.NewString (filedata);
			// Two local references are created, one for each string, and both are freed in finally
			// once the static call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_cfgentry);
				__args [1] = new JniArgumentValue (native_filedata);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cfgentry);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filedata);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn']/class[@name='VpnProfile']/method[@name='isEmbedded' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isEmbedded", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsEmbedded (string data)
		{
			// Static boolean call. The data string exists in Java only for the length of this
			// call.
			const string __id = "isEmbedded.(Ljava/lang/String;)Z";
			var native_data = global::Android.Runtime.JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Handler lookup for needUserPWInput.
		/// </summary>
		static Delegate GetNeedUserPWInput_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_needUserPWInput_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_needUserPWInput_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_NeedUserPWInput_Ljava_lang_String_Ljava_lang_String_);
			return cb_needUserPWInput_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings are copied with DoNotTransfer because the Java caller keeps ownership of
		/// its references. The override's int goes back unchanged.
		/// </summary>
		static int n_NeedUserPWInput_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transientCertOrPkcs12PW, IntPtr native_mTransientAuthPW)
		{
			global::DE.Ixrovik.Openvpn.VpnProfile __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string transientCertOrPkcs12PW = global::Android.Runtime.JNIEnv.GetString (native_transientCertOrPkcs12PW, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string mTransientAuthPW = global::Android.Runtime.JNIEnv.GetString (native_mTransientAuthPW, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			int __ret = __this.NeedUserPWInput (transientCertOrPkcs12PW, mTransientAuthPW);
			return __ret;
		}

		/// <java-name>
		/// needUserPWInput
		/// </java-name>
		[global::Android.Runtime.Register ("needUserPWInput", "(Ljava/lang/String;Ljava/lang/String;)I", "GetNeedUserPWInput_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int NeedUserPWInput (string transientCertOrPkcs12PW, string mTransientAuthPW)
		{
			// Each of the two string arguments gets its own local reference. Either may be null,
			// which sends a Java null.
			const string __id = "needUserPWInput.(Ljava/lang/String;Ljava/lang/String;)I";
			var native_transientCertOrPkcs12PW = global::Android.Runtime.JNIEnv.NewString (transientCertOrPkcs12PW);
			var native_mTransientAuthPW = global::Android.Runtime.JNIEnv.NewString (mTransientAuthPW);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_transientCertOrPkcs12PW);
				__args [1] = new JniArgumentValue (native_mTransientAuthPW);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both references are freed in finally, after the int result has been read.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_transientCertOrPkcs12PW);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_mTransientAuthPW);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn']/class[@name='VpnProfile']/method[@name='openVpnEscape' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("openVpnEscape", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string OpenVpnEscape (string unescaped)
		{
			// Static string-to-string call. It cannot be overridden, and the returned string is a
			// new .NET copy.
			const string __id = "openVpnEscape.(Ljava/lang/String;)Ljava/lang/String;";
			var native_unescaped = global::Android.Runtime.JNIEnv.NewString (unescaped);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_unescaped);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_unescaped);
			}
		}

		/// <summary>
		/// Handler lookup for prepareStartService.
		/// </summary>
		static Delegate GetPrepareStartService_Landroid_content_Context_Handler ()
		{
			if (cb_prepareStartService_Landroid_content_Context_ == null)
				cb_prepareStartService_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PrepareStartService_Landroid_content_Context_);
			return cb_prepareStartService_Landroid_content_Context_;
		}

		/// <summary>
		/// Returns the override's Intent to Java as a new local reference.
		/// </summary>
		static IntPtr n_PrepareStartService_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::DE.Ixrovik.Openvpn.VpnProfile __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.PrepareStartService (context));
			return __ret;
		}

		/// <java-name>
		/// prepareStartService
		/// </java-name>
		[global::Android.Runtime.Register ("prepareStartService", "(Landroid/content/Context;)Landroid/content/Intent;", "GetPrepareStartService_Landroid_content_Context_Handler")]
		public virtual unsafe global::Android.Content.Intent PrepareStartService (global::Android.Content.Context context)
		{
			// Calls Java prepareStartService. This is a separate Java method from
			// getStartServiceIntent, even though both take a Context and return an Intent.
			const string __id = "prepareStartService.(Landroid/content/Context;)Landroid/content/Intent;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler lookup for pwDidFail.
		/// </summary>
		static Delegate GetPwDidFail_Landroid_content_Context_Handler ()
		{
			if (cb_pwDidFail_Landroid_content_Context_ == null)
				cb_pwDidFail_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PwDidFail_Landroid_content_Context_);
			return cb_pwDidFail_Landroid_content_Context_;
		}

		/// <summary>
		/// Runs the C# PwDidFail, which may be an override, with the wrapped context.
		/// </summary>
		static void n_PwDidFail_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c)
		{
			global::DE.Ixrovik.Openvpn.VpnProfile __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context c = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_c, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PwDidFail (c);
		}

		/// <java-name>
		/// pwDidFail
		/// </java-name>
		[global::Android.Runtime.Register ("pwDidFail", "(Landroid/content/Context;)V", "GetPwDidFail_Landroid_content_Context_Handler")]
		public virtual unsafe void PwDidFail (global::Android.Content.Context c)
		{
			// Void call with one Context argument.
			const string __id = "pwDidFail.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (c);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (c);
			}
		}

		/// <summary>
		/// Handler lookup for requireTLSKeyPassword.
		/// </summary>
		static Delegate GetRequireTLSKeyPasswordHandler ()
		{
			if (cb_requireTLSKeyPassword == null)
				cb_requireTLSKeyPassword = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RequireTLSKeyPassword);
			return cb_requireTLSKeyPassword;
		}

		/// <summary>
		/// Returns the override's bool to Java.
		/// </summary>
		static bool n_RequireTLSKeyPassword (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.VpnProfile __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.RequireTLSKeyPassword ();
		}

		/// <java-name>
		/// requireTLSKeyPassword
		/// </java-name>
		[global::Android.Runtime.Register ("requireTLSKeyPassword", "()Z", "GetRequireTLSKeyPasswordHandler")]
		public virtual unsafe bool RequireTLSKeyPassword ()
		{
			// No arguments, and a boolean result read directly from the JNI call.
			const string __id = "requireTLSKeyPassword.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Handler lookup for upgradeProfile.
		/// </summary>
		static Delegate GetUpgradeProfileHandler ()
		{
			if (cb_upgradeProfile == null)
				cb_upgradeProfile = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpgradeProfile);
			return cb_upgradeProfile;
		}

		/// <summary>
		/// Runs the C# UpgradeProfile, which may be an override.
		/// </summary>
		static void n_UpgradeProfile (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Ixrovik.Openvpn.VpnProfile __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.UpgradeProfile ();
		}

		/// <java-name>
		/// upgradeProfile
		/// </java-name>
		[global::Android.Runtime.Register ("upgradeProfile", "()V", "GetUpgradeProfileHandler")]
		public virtual unsafe void UpgradeProfile ()
		{
			// No arguments and no result. Whatever the Java method changes becomes visible through
			// the field properties above on their next read, since they keep no copies.
			const string __id = "upgradeProfile.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler lookup for writeConfigFile.
		/// </summary>
		static Delegate GetWriteConfigFile_Landroid_content_Context_Handler ()
		{
			if (cb_writeConfigFile_Landroid_content_Context_ == null)
				cb_writeConfigFile_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteConfigFile_Landroid_content_Context_);
			return cb_writeConfigFile_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the context without taking ownership, then runs the C# method.
		/// </summary>
		static void n_WriteConfigFile_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::DE.Ixrovik.Openvpn.VpnProfile __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.WriteConfigFile (context);
		}

		/// <java-name>
		/// writeConfigFile
		/// </java-name>
		[global::Android.Runtime.Register ("writeConfigFile", "(Landroid/content/Context;)V", "GetWriteConfigFile_Landroid_content_Context_Handler")]
		public virtual unsafe void WriteConfigFile (global::Android.Content.Context context)
		{
			// Void call with one Context argument. The context is kept alive in finally until the
			// call returns.
			const string __id = "writeConfigFile.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// One JniPeerMembers per class caches the Java class lookup and the resolved field and
		/// method IDs under their string keys. Every "name.descriptor" key in this file must match
		/// a member of de/ixrovik/openvpn/VpnProfile, and a typo only shows up as a failure on first
		/// use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/VpnProfile", typeof (VpnProfile));

		/// <java-name>
		/// de/ixrovik/openvpn/VpnProfile$NoCertReturnedException
		/// </java-name>
		[global::Android.Runtime.Register ("de/ixrovik/openvpn/VpnProfile$NoCertReturnedException", DoNotGenerateAcw=true)]
		public class NoCertReturnedException : global::Java.Lang.Exception {
			/// <summary>
			/// Uses the nested class's own _members, so it yields the Java class
			/// VpnProfile$NoCertReturnedException, not the outer VpnProfile class.
			/// </summary>
			internal new static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Points the base Throwable machinery at the exception's own member cache.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			/// <summary>
			/// Same role as ThresholdClass on VpnProfile, here for the exception's Java class.
			/// </summary>
			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type compared against GetType() to decide between virtual and non-virtual
			/// calls for this exception.
			/// </summary>
			protected override global::System.Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java NoCertReturnedException, for example
			/// one thrown from Java and caught as a C# exception.
			/// </summary>
			protected NoCertReturnedException (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='de.ixrovik.openvpn']/class[@name='VpnProfile.NoCertReturnedException']/constructor[@name='VpnProfile.NoCertReturnedException' and count(parameter)=2 and parameter[1][@type='de.ixrovik.openvpn.VpnProfile'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Lde/ixrovik/openvpn/VpnProfile;Ljava/lang/String;)V", "")]
			public unsafe NoCertReturnedException (global::DE.Ixrovik.Openvpn.VpnProfile __self, string msg) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// This id is built at run time because the Java constructor takes the enclosing
				// VpnProfile as its first parameter. The string comes out as "(L" +
				// "de/ixrovik/openvpn/VpnProfile" + ";Ljava/lang/String;)V".
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;)V";
				// Same early return as the VpnProfile constructor: a handle already set means this
				// peer was bound to an existing Java exception.
				if (((global::Java.Lang.Throwable) this).Handle != IntPtr.Zero)
					return;

				// Only msg needs a new local reference; __self crosses through its own handle.
				var native_msg = global::Android.Runtime.JNIEnv.NewString (msg);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The enclosing profile goes first, matching the descriptor built above. A
					// null __self sends a Java null as the outer instance.
					__args [0] = new JniArgumentValue (__self);
					__args [1] = new JniArgumentValue (native_msg);
					// The runtime type picks the Java class, so a C# subclass of this exception
					// gets its own Java class.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Frees only the msg reference. __self stays owned by its C# wrapper.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
				}
			}

			/// <summary>
			/// Separate member cache for the nested Java class. Its keys resolve against
			/// VpnProfile$NoCertReturnedException, not against VpnProfile.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/VpnProfile$NoCertReturnedException", typeof (global::DE.Ixrovik.Openvpn.VpnProfile.NoCertReturnedException));
		}
	}
}
