// Java side of de.ixrovik.openvpn.core.ConnectionStatus: the levels a VPN connection's state falls into.
using Java.Lang;

namespace de.ixrovik.openvpn.core
{
	public sealed class ConnectionStatus : Enum
	{
		public static readonly ConnectionStatus LEVEL_AUTH_FAILED = new ConnectionStatus ("LEVEL_AUTH_FAILED", 0),
			LEVEL_CONNECTED = new ConnectionStatus ("LEVEL_CONNECTED", 1),
			LEVEL_CONNECTING_NO_SERVER_REPLY_YET = new ConnectionStatus ("LEVEL_CONNECTING_NO_SERVER_REPLY_YET", 2),
			LEVEL_CONNECTING_SERVER_REPLIED = new ConnectionStatus ("LEVEL_CONNECTING_SERVER_REPLIED", 3),
			LEVEL_NONETWORK = new ConnectionStatus ("LEVEL_NONETWORK", 4),
			LEVEL_NOTCONNECTED = new ConnectionStatus ("LEVEL_NOTCONNECTED", 5),
			LEVEL_START = new ConnectionStatus ("LEVEL_START", 6),
			LEVEL_VPNPAUSED = new ConnectionStatus ("LEVEL_VPNPAUSED", 7),
			LEVEL_WAITING_FOR_USER_INPUT = new ConnectionStatus ("LEVEL_WAITING_FOR_USER_INPUT", 8),
			UNKNOWN_LEVEL = new ConnectionStatus ("UNKNOWN_LEVEL", 9);

		ConnectionStatus (string name, int ordinal) : base (name, ordinal) { }
		public static ConnectionStatus [] values () => Values<ConnectionStatus> ();
		public static ConnectionStatus valueOf (string n) => ValueOf<ConnectionStatus> (n);

		public int describeContents () => 0;
		/// <summary>
		/// Writes only the ordinal. Android reads a Parcelable back through a static CREATOR field,
		/// and this stub declares none.
		/// </summary>
		public void writeToParcel (Android.OS.Parcel dest, int flags) => dest.writeInt (ordinal ());
	}
}
