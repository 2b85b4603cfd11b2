// Java side of de.ixrovik.openvpn.core.StatusListener: a helper C# only constructs.
namespace de.ixrovik.openvpn.core
{
	public class StatusListener : Java.Lang.Object { }
}
