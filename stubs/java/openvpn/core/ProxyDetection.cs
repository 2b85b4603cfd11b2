// Java side of de.ixrovik.openvpn.core.ProxyDetection: a helper C# only constructs.
namespace de.ixrovik.openvpn.core
{
	public class ProxyDetection : Java.Lang.Object { }
}
