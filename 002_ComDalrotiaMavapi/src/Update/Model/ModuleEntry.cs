/*
 * Wraps a Java ModuleEntry object and reads its file list and its name, each through a non-virtual
 * JNI call on the wrapped object. Both getters find the Java method in the shared _members table
 * using a name-plus-signature key. Each then hands the returned local reference to a conversion
 * that takes ownership of it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Dalrotia.Mavapi.Update.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrotia.mavapi.update.model']/class[@name='ModuleEntry']"
	[global::Android.Runtime.Register ("com/dalrotia/mavapi/update/model/ModuleEntry", DoNotGenerateAcw=true)]
	public sealed partial class ModuleEntry : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalrotia/mavapi/update/model/ModuleEntry", typeof (ModuleEntry));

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

		/// <summary>
		/// Wraps an existing Java reference, with transfer deciding who owns it; being internal, it
		/// is not reachable from outside this assembly.
		/// </summary>
		internal ModuleEntry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Wraps the returned java.util.List in a JavaList whose items are read as FileEntry;
		/// TransferLocalRef passes the local reference to that list.
		/// </summary>
		public unsafe IList<global::Com.Dalrotia.Mavapi.Update.Model.FileEntry> Files {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.update.model']/class[@name='ModuleEntry']/method[@name='getFiles' and count(parameter)=0]"
			[Register ("getFiles", "()Ljava/util/List;", "")]
			get {
				const string __id = "getFiles.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Dalrotia.Mavapi.Update.Model.FileEntry>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.update.model']/class[@name='ModuleEntry']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString turns the Java string into a C# string and, because of
				// TransferLocalRef, deletes the local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
