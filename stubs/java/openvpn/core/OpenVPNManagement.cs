// Java side of de.ixrovik.openvpn.core.OpenVPNManagement: what the VPN service asks of its management interface, its pause reasons and pause callback.
using Java.Lang;

namespace de.ixrovik.openvpn.core
{
	public interface OpenVPNManagement
	{
		public const int mBytecountInterval = 2;

		public sealed class pauseReason : Enum
		{
			public static readonly pauseReason noNetwork = new pauseReason ("noNetwork", 0), screenOff = new pauseReason ("screenOff", 1),
				userPause = new pauseReason ("userPause", 2);
			pauseReason (string name, int ordinal) : base (name, ordinal) { }
			public static pauseReason [] values () => Values<pauseReason> ();
			public static pauseReason valueOf (string n) => ValueOf<pauseReason> (n);
		}

		public interface PausedStateCallback
		{
			bool shouldBeRunning ();
		}

		void reconnect ();
		void pause (pauseReason reason);
		void resume ();
		bool stopVPN (bool replaceConnection);
		void networkChange (bool samenetwork);
		void setPauseCallback (object callback);
	}
}
