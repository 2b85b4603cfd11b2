using System;
using Android.Runtime;

namespace DE.Ixrovik.Openvpn.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='IOpenVPNServiceInternal']"
	[Register ("de/ixrovik/openvpn/core/IOpenVPNServiceInternal", DoNotGenerateAcw=true)]
	public partial interface IOpenVPNServiceInternal : global::Android.OS.IInterface
	{
	}
}
