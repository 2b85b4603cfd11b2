/*
 * Exposes the static methods of the Java class me/quavizo/android/patternlock/PatternUtils to
 * managed code, converting between lists of Cell, byte arrays and strings. Each public method
 * turns its managed argument into a JNI local reference and packs it into a one-slot argument
 * block. It then invokes the Java static method through the shared _members table, keyed by name
 * and JNI signature, and wraps the returned handle as a managed value. The argument's local
 * reference is released in a finally block, so it is freed even when the Java call throws.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Android.Text;
using Java.Lang;

namespace ME.Quavizo.Android.Patternlock
{	
	// Metadata.xml XPath class reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='PatternUtils']"
	[global::Android.Runtime.Register ("me/quavizo/android/patternlock/PatternUtils", DoNotGenerateAcw=true)]
	public class PatternUtils : global::Java.Lang.Object
	{
		/// <summary>
		/// Raw JNI class handle of the Java peer type, read from _members on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

	
		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the Java class and managed
		/// type reported for this wrapper always match the registered pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object reference; transfer tells the base class how to treat the
		/// caller's handle.
		/// </summary>
		protected PatternUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		[global::Android.Runtime.Register ("bytesToPattern", "([B)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<Cell> BytesToPattern (byte[] p0)
		{
			// NewArray copies the managed bytes into a fresh Java byte[] local reference.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				// One argument slot on the stack; the pointer is valid only while this method
				// runs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The lookup key joins the Java method name and JNI signature with a dot and
				// matches the Register attribute above.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bytesToPattern.([B)Ljava/util/List;", __args);
				// TransferLocalRef hands the returned local reference to the new list wrapper, so
				// the result needs no separate DeleteLocalRef.
				return global::Android.Runtime.JavaList<global::ME.Quavizo.Android.Patternlock.Cell>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after the call, even if it throws. It copies any element changes made on
				// the Java side back into p0, then frees the temporary array, and does both only
				// for a non-null p0.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		[global::Android.Runtime.Register ("patternToBytes", "(Ljava/util/List;)[B", "")]
		public static unsafe byte[] PatternToBytes (global::System.Collections.Generic.IList<global::ME.Quavizo.Android.Patternlock.Cell> p0)
		{
			// Builds a Java list local reference holding the cells; unlike BytesToPattern, the
			// finally deletes it without a null check.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::ME.Quavizo.Android.Patternlock.Cell>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("patternToBytes.(Ljava/util/List;)[B", __args);
				// GetArray copies the returned Java byte[] into a new managed byte[], and
				// TransferLocalRef lets it release the Java reference.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("patternToSha1", "(Ljava/util/List;)[B", "")]
		public static unsafe byte[] PatternToSha1 (global::System.Collections.Generic.IList<global::ME.Quavizo.Android.Patternlock.Cell> p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::ME.Quavizo.Android.Patternlock.Cell>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Same marshalling as PatternToBytes; only the Java method invoked differs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("patternToSha1.(Ljava/util/List;)[B", __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("patternToSha1String", "(Ljava/util/List;)Ljava/lang/String;", "")]
		public static unsafe string PatternToSha1String (global::System.Collections.Generic.IList<global::ME.Quavizo.Android.Patternlock.Cell> p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::ME.Quavizo.Android.Patternlock.Cell>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("patternToSha1String.(Ljava/util/List;)Ljava/lang/String;", __args);
				// GetString converts the returned java.lang.String into a managed string and
				// releases its local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='PatternUtils']/method[@name='patternToString' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;me.quavizo.android.patternlock.Cell&gt;']]"
		[global::Android.Runtime.Register ("patternToString", "(Ljava/util/List;)Ljava/lang/String;", "")]
		public static unsafe string PatternToString (global::System.Collections.Generic.IList<global::ME.Quavizo.Android.Patternlock.Cell> p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::ME.Quavizo.Android.Patternlock.Cell>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("patternToString.(Ljava/util/List;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("stringToPattern", "(Ljava/lang/String;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::ME.Quavizo.Android.Patternlock.Cell> StringToPattern (string p0)
		{
			// NewString creates a Java string local reference from p0, which the finally releases.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("stringToPattern.(Ljava/lang/String;)Ljava/util/List;", __args);
				return global::Android.Runtime.JavaList<global::ME.Quavizo.Android.Patternlock.Cell>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Binds the Java class path to this managed type. As a static initializer it is set before
		/// any static member above runs, so its place at the end of the class does not matter.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("me/quavizo/android/patternlock/PatternUtils", typeof (PatternUtils));

	}
}
