/*
 * Exposes a Java cell class to .NET as a sealed managed peer that wraps a Java object handle.
 * Every member forwards through one shared JNI member table to the Java methods getColumn, getRow
 * and the static factory of. Instances come from that factory, or from the runtime wrapping an
 * existing handle.
 */
using System;
using Android.Runtime;
using Java;
using Java.Interop;


namespace ME.Quavizo.Android.Patternlock {
	// Metadata.xml XPath class reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='Cell']"
	[global::Android.Runtime.Register ("me/quavizo/android/patternlock/Cell", DoNotGenerateAcw=true)]
	public sealed class Cell : global::Java.Lang.Object {
		/// <summary>
		/// This lookup table is keyed by the Java class name, and every member below resolves its
		/// Java method through it, so the name must match the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("me/quavizo/android/patternlock/Cell", typeof (Cell));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returning this class's own handle and type lets the runtime send calls straight to these
		/// Java methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java reference, and transfer says whether the
		/// peer takes ownership of it.
		/// </summary>
		internal Cell (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='Cell']/method[@name='getColumn' and count(parameter)=0]"
		public unsafe int Column {
			[Register ("getColumn", "()I", "GetGetColumnHandler")]
			get {
				const string __id = "getColumn.()I";
				// The id is the Java method name followed by its JNI signature, where "()I" means
				// no arguments and an int return.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='Cell']/method[@name='getRow' and count(parameter)=0]"
		public unsafe int Row {
			[Register ("getRow", "()I", "GetGetRowHandler")]
			get {
				const string __id = "getRow.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='Cell']/method[@name='of' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("of", "(II)Lme/quavizo/android/patternlock/Cell;", "")]
		public unsafe static global::ME.Quavizo.Android.Patternlock.Cell Of (int p0, int p1)
		{
			const string __id = "of.(II)Lme/quavizo/android/patternlock/Cell;";
			// The stack buffer holds exactly two JNI values, and their order must match the (II)
			// signature: p0 first, then p1.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// The Java call returns a local reference, and TransferLocalRef hands that reference
			// to the new wrapper to own.
			return global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.Cell> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
