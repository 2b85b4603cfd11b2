// Java side of de.ixrovik.openvpn.core.NetworkUtils: the host's local networks.
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Java.Lang;

namespace de.ixrovik.openvpn.core
{
	public class NetworkUtils : Object
	{
		/// <summary>The host's non-loopback networks that are up, as "address/prefix".</summary>
		public static Java.Util.Vector getLocalNetworks (Android.Content.Context c, bool ipv6)
		{
			var nets = new Java.Util.Vector ();
			foreach (var ni in NetworkInterface.GetAllNetworkInterfaces ().Where (n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback))
				foreach (var a in ni.GetIPProperties ().UnicastAddresses)
					if (a.Address.AddressFamily == (ipv6 ? AddressFamily.InterNetworkV6 : AddressFamily.InterNetwork))
						nets.add (a.Address + "/" + a.PrefixLength);
			return nets;
		}
	}
}
