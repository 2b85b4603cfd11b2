/*
 * Exposes the constants of a Java enum to managed code as static properties, plus its valueOf
 * lookup and values listing. Each property reads the Java static field by name and descriptor
 * through the peer-member table declared at the end, then returns the managed wrapper for that
 * Java object. No value is cached on the managed side, so every read makes a JNI field access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Telverix.Ortc.Plugins.TelverixRealtimeSJ {
	// Metadata.xml XPath class reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcOperation']"
	[global::Android.Runtime.RegisterAttribute ("telverix/ortc/plugins/TelverixRealtimeSJ/OrtcOperation", DoNotGenerateAcw=true)]
	public sealed partial class OrtcOperation : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcOperation']/field[@name='Close']"
		[Register ("Close")]
		public static global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcOperation Close {
			get {
				// The id is the Java field name, a dot, and the field's type descriptor;
				// StaticFields uses it to find the field.
				const string __id = "Close.Libt/ortc/plugins/TelverixRealtimeSJ/OrtcOperation;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef lets GetObject take over the local reference from the field
				// read, so it is not left for the caller to free.
				return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcOperation> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcOperation']/field[@name='Error']"
		[Register ("Error")]
		public static global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcOperation Error {
			get {
				const string __id = "Error.Libt/ortc/plugins/TelverixRealtimeSJ/OrtcOperation;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcOperation> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcOperation']/field[@name='Received']"
		[Register ("Received")]
		public static global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcOperation Received {
			get {
				const string __id = "Received.Libt/ortc/plugins/TelverixRealtimeSJ/OrtcOperation;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcOperation> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcOperation']/field[@name='Subscribed']"
		[Register ("Subscribed")]
		public static global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcOperation Subscribed {
			get {
				const string __id = "Subscribed.Libt/ortc/plugins/TelverixRealtimeSJ/OrtcOperation;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcOperation> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcOperation']/field[@name='Unsubscribed']"
		[Register ("Unsubscribed")]
		public static global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcOperation Unsubscribed {
			get {
				const string __id = "Unsubscribed.Libt/ortc/plugins/TelverixRealtimeSJ/OrtcOperation;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcOperation> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcOperation']/field[@name='Validated']"
		[Register ("Validated")]
		public static global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcOperation Validated {
			get {
				const string __id = "Validated.Libt/ortc/plugins/TelverixRealtimeSJ/OrtcOperation;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcOperation> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcOperation']/field[@name='ack']"
		[Register ("ack")]
		public static global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcOperation Ack {
			get {
				// The Java field is lower-case ack while the property is Ack; the id must keep the
				// Java spelling for the lookup to find it.
				const string __id = "ack.Libt/ortc/plugins/TelverixRealtimeSJ/OrtcOperation;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcOperation> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI class handle for this enum, taken from the same peer table as every other
		/// member.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These overrides expose this enum's peer table, Java class and managed type to the
		/// Java.Lang.Enum base so lookups resolve against this class.
		/// </summary>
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
		/// Internal because enum values come only from Java; this constructor just wraps a
		/// reference the runtime passes in.
		/// </summary>
		internal OrtcOperation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcOperation']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Libt/ortc/plugins/TelverixRealtimeSJ/OrtcOperation;", "")]
		public static unsafe global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcOperation ValueOf (string p0)
		{
			// The name becomes a Java string local reference before the try, so the finally below
			// only runs once it exists.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls the Java enum's static valueOf; a name that matches no constant makes Java
				// throw, and that exception reaches the caller instead of a return value.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Libt/ortc/plugins/TelverixRealtimeSJ/OrtcOperation;", __args);
				return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcOperation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the name's reference on both the normal and the exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcOperation']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Libt/ortc/plugins/TelverixRealtimeSJ/OrtcOperation;", "")]
		public static unsafe global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcOperation[] Values ()
		{
			const string __id = "values.()[Libt/ortc/plugins/TelverixRealtimeSJ/OrtcOperation;";
			// values takes no arguments, so null is passed instead of an argument buffer.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a managed array of wrappers and takes ownership
			// of the returned reference; elements keep the order Java returns them in.
			return (global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcOperation[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcOperation));
		}

		/// <summary>
		/// Declared last but read only from property and method bodies, so it is initialized before
		/// any of them run; it names the Java enum class whose static fields and methods are looked
		/// up.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("telverix/ortc/plugins/TelverixRealtimeSJ/OrtcOperation", typeof (OrtcOperation));
	}
}
