/*
 * Wraps a Java ModuleIndex object with no members of its own. The overrides only tell the base
 * class which Java class and C# type the wrapper represents, both read from the shared _members
 * lookup.
 */
using System;
using Android.Runtime;

namespace Com.Dalrotia.Mavapi.Update {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrotia.mavapi.update']/class[@name='ModuleIndex']"
	[global::Android.Runtime.Register ("com/dalrotia/mavapi/update/ModuleIndex", DoNotGenerateAcw=true)]
	public class ModuleIndex : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalrotia/mavapi/update/ModuleIndex", typeof (ModuleIndex));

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
		/// Protected, so subclasses and the runtime can wrap an existing Java reference; transfer
		/// sets who owns it.
		/// </summary>
		protected ModuleIndex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
