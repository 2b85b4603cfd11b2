/*
 * Binds the Java class com/dalrotia/mavapi/utils/AssetExtractionManager. Its static extract method
 * takes an asset manager, two strings and a SharedPreferences object, and returns a list of
 * java.io.File. The managed Extract converts those arguments for JNI, calls the Java method and
 * wraps the returned list. No instance is needed to call it, even though a constructor is
 * provided.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Dalrotia.Mavapi.Utils {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrotia.mavapi.utils']/class[@name='AssetExtractionManager']"
	[global::Android.Runtime.Register ("com/dalrotia/mavapi/utils/AssetExtractionManager", DoNotGenerateAcw=true)]
	public class AssetExtractionManager : global::Java.Lang.Object {
		/// <summary>
		/// JNI class reference and method ID cache for both the constructor and Extract.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalrotia/mavapi/utils/AssetExtractionManager", typeof (AssetExtractionManager));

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

		protected AssetExtractionManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrotia.mavapi.utils']/class[@name='AssetExtractionManager']/constructor[@name='AssetExtractionManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AssetExtractionManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.utils']/class[@name='AssetExtractionManager']/method[@name='extract' and count(parameter)=4 and parameter[1][@type='android.content.res.AssetManager'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='android.content.SharedPreferences']]"
		[Register ("extract", "(Landroid/content/res/AssetManager;Ljava/lang/String;Ljava/lang/String;Landroid/content/SharedPreferences;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Java.IO.File> Extract (global::Android.Content.Res.AssetManager p0, string p1, string p2, global::Android.Content.ISharedPreferences p3)
		{
			// Both strings become Java local references before the try. The finally deletes them
			// after the call, whether it returns or throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null AssetManager is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// The cast to Java.Lang.Object requires p3 to be a Java-backed object. A C# class
				// that implements ISharedPreferences without deriving from Java.Lang.Object throws
				// InvalidCastException here.
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("extract.(Landroid/content/res/AssetManager;Ljava/lang/String;Ljava/lang/String;Landroid/content/SharedPreferences;)Ljava/util/List;", __args);
				// The result wraps the Java list instead of copying it. Reading an item crosses
				// JNI and wraps that File, and TransferLocalRef hands the list's local reference
				// to the wrapper.
				return global::Android.Runtime.JavaList<global::Java.IO.File>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

	}
}
