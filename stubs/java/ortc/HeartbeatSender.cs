// Java side of telverix.ortc.extensibility.HeartbeatSender: a timer that has the client send a heartbeat now and every heartbeatTime seconds.
using System.Threading;
using Java.Interop;

namespace telverix.ortc.extensibility
{
	public class HeartbeatSender : Java.Lang.Object
	{
		readonly Timer timer;

		public HeartbeatSender (OrtcClient client, int seconds)
		{
			timer = new Timer (_ => Jvm.Call (client, "sendHeartbeat", "()V"), null, 0, seconds * 1000);
		}

		public void stop () => timer.Dispose ();
	}
}
