/*
 * Lets C# code create a Java parser object and call its one static operation, which takes a
 * java.io.File and returns a ModuleEntry. Calls only go from C# to Java. The method is static and
 * its Register attribute names no connector, so Java cannot route it to a C# override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrotia.Mavapi.Update {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrotia.mavapi.update']/class[@name='UpdateInfoParser']"
	[global::Android.Runtime.Register ("com/dalrotia/mavapi/update/UpdateInfoParser", DoNotGenerateAcw=true)]
	public class UpdateInfoParser : global::Java.Lang.Object {

		/// <summary>
		/// Peer table for the bound Java class. Its class name must agree with the Register
		/// attribute above, because the constructor and the static call both resolve through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalrotia/mavapi/update/UpdateInfoParser", typeof (UpdateInfoParser));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected UpdateInfoParser (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrotia.mavapi.update']/class[@name='UpdateInfoParser']/constructor[@name='UpdateInfoParser' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UpdateInfoParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skipped when a handle is already attached, so that no second Java object is created
			// for this instance.
			if (Handle != IntPtr.Zero)
				return;

			var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.update']/class[@name='UpdateInfoParser']/method[@name='verifyAndParseFile' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("verifyAndParseFile", "(Ljava/io/File;)Lcom/dalrotia/mavapi/update/model/ModuleEntry;", "")]
		public static unsafe global::Com.Dalrotia.Mavapi.Update.Model.ModuleEntry VerifyAndParseFile (global::Java.IO.File p0)
		{
			const string __id = "verifyAndParseFile.(Ljava/io/File;)Lcom/dalrotia/mavapi/update/model/ModuleEntry;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A static call passes no instance, only the class known to _members and the
				// one-slot array holding the file handle, which is zero for a null file.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The wrapper takes over the returned local reference. A Java null result comes
				// back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Update.Model.ModuleEntry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
