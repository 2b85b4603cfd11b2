/*
 * Declares the C# side of a Java callback whose shouldBeRunning method returns a JNI boolean (Z).
 * The Register attribute names the invoker type the runtime uses to wrap Java implementations.
 */
using System;
using Android.Runtime;

namespace DE.Ixrovik.Openvpn.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='OpenVPNManagement.PausedStateCallback']"
	[Register ("de/ixrovik/openvpn/core/OpenVPNManagement$PausedStateCallback", "", "DE.Ixrovik.Openvpn.Core.IOpenVPNManagementPausedStateCallbackInvoker")]
	public partial interface IOpenVPNManagementPausedStateCallback : IJavaObject, IDisposable
	{
		[Register ("shouldBeRunning", "()Z", "GetShouldBeRunningHandler:DE.Ixrovik.Openvpn.Core.IOpenVPNManagementPausedStateCallbackInvoker, Binding.Android.OpenVPN")]
		bool ShouldBeRunning ();
	}
}
