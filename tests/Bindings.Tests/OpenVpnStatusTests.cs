using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using DE.Ixrovik.Openvpn.Core;
using Xunit;

namespace Bindings.Tests
{
	/// <summary>VpnStatus is process-wide: every test that logs, changes or waits for its state is in this one class.</summary>
	public class OpenVpnStatusTests
	{
		class Recorder : Java.Lang.Object, VpnStatus.ILogListener, VpnStatus.IStateListener
		{
			public readonly BlockingCollection<string> Logs = new BlockingCollection<string> ();
			public readonly BlockingCollection<(string State, ConnectionStatus Level)> States = new BlockingCollection<(string, ConnectionStatus)> ();
			public string Connected;
			public void NewLog (LogItem item) => Logs.Add (item.GetString (null));
			public void UpdateState (string state, string msg, int resid, ConnectionStatus level) => States.Add ((state, level));
			public void SetConnectedVPN (string uuid) => Connected = uuid;
		}

		static T Next<T> (BlockingCollection<T> c) => c.TryTake (out var v, TimeSpan.FromSeconds (10)) ? v : throw new TimeoutException ();

		[Fact]
		public void ListenersHearLogStateAndByteCounts ()
		{
			var rec = new Recorder ();
			VpnStatus.AddLogListener (rec);
			VpnStatus.AddStateListener (rec);
			var bytes = new BlockingCollection<VpnStatus.ByteCountEventArgs> ();
			var status = new VpnStatus ();
			status.ByteCount += (s, e) => bytes.Add (e);
			try {
				VpnStatus.LogInfo ("hello log");
				Assert.Equal ("hello log", Next (rec.Logs));
				Assert.Equal ("hello log", VpnStatus.Getlogbuffer ().Last ().GetString (null));

				VpnStatus.UpdateStateString ("CONNECTED", "SUCCESS", 0, ConnectionStatus.LevelConnected);
				Assert.Contains (("CONNECTED", ConnectionStatus.LevelConnected), rec.States.ToArray ());
				Assert.True (VpnStatus.IsVPNActive);

				VpnStatus.UpdateByteCount (1000, 200);
				VpnStatus.UpdateByteCount (1500, 260);
				var last = Next (bytes); last = Next (bytes);
				Assert.Equal ((1500L, 260L, 500L, 60L), (last.P0, last.P1, last.P2, last.P3));

				VpnStatus.UpdateStatePause (OpenVPNManagementPauseReason.UserPause);
				VpnStatus.UpdateStateString ("NOPROCESS", "No process running.", 0, ConnectionStatus.LevelNotconnected);
				Assert.False (VpnStatus.IsVPNActive);
			} finally {
				VpnStatus.RemoveLogListener (rec);
				VpnStatus.RemoveStateListener (rec);
			}
		}
	}
}
