/*
 * Exposes the Java management class to managed code. Its only member is a constant, which is
 * compiled into callers, so reading it does not touch JNI. A second type, marked obsolete, derives
 * from it.
 */
using System;
using Android.Runtime;

namespace DE.Ixrovik.Openvpn.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OpenVPNManagement']"
	[Register ("de/ixrovik/openvpn/core/OpenVPNManagement", DoNotGenerateAcw=true)]
	public abstract class OpenVPNManagement : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OpenVPNManagement']/field[@name='mBytecountInterval']"
		[Register ("mBytecountInterval")]
		public const int MBytecountInterval = (int) 2;

		/// <summary>
		/// Internal, so no type outside this assembly can derive from the class.
		/// </summary>
		internal OpenVPNManagement ()
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='de.ixrovik.openvpn.core']/class[@name='OpenVPNManagement']"
	[global::Android.Runtime.Register ("de/ixrovik/openvpn/core/OpenVPNManagement", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'OpenVPNManagement' type. This type will be removed in a future release.")]
	public abstract class OpenVPNManagementConsts : global::DE.Ixrovik.Openvpn.Core.OpenVPNManagement {

		/// <summary>
		/// Private, so this alias can be neither created nor subclassed.
		/// </summary>
		private OpenVPNManagementConsts ()
		{
		}
	}
}
