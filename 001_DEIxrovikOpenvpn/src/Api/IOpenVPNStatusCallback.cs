using Android.Runtime;

namespace DE.Ixrovik.Openvpn.Api
{
	/// <summary>
	/// The status callback a client registers with <see cref="IOpenVPNAPIService.RegisterStatusCallback"/> (AIDL).
	/// </summary>
	[Register ("de/ixrovik/openvpn/api/IOpenVPNStatusCallback", "", "")]
	public partial interface IOpenVPNStatusCallback : global::Android.OS.IInterface
	{
	}
}
