// Java side of de.ixrovik.openvpn.core.LollipopDeviceStateListener: a network callback C# only constructs.
namespace de.ixrovik.openvpn.core
{
	public class LollipopDeviceStateListener : Android.Net.ConnectivityManager.NetworkCallback { }
}
