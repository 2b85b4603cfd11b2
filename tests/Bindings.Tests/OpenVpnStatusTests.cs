/*
 * Exercises the shared VpnStatus hub and OpenVPNService through a Recorder, which the constructor
 * registers as both log and state listener. Tests read the Recorder's blocking queues with Next
 * and Until, and these fail with TimeoutException when nothing arrives for ten seconds. Start
 * parses one inline config, saves the profile through ProfileManager, and starts the service in a
 * Context rooted at a per-instance temp folder. Dispose unregisters the Recorder, stops the
 * service, then deletes that folder. Other tests drive DeviceStateReceiver, the status binder
 * stubs, LogItem byte and parcel forms, and the on-disk log cache.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using DE.Ixrovik.Openvpn;
using DE.Ixrovik.Openvpn.Core;
using Xunit;

namespace Bindings.Tests
{
	/// <summary>VpnStatus is process-wide: every test that logs, changes or waits for its state is in this one class.</summary>
	[Collection ("VpnStatus")]
	public class OpenVpnStatusTests : IDisposable
	{
		const string Config = @"client
dev tun
remote vpn1.example.org 1194 udp
remote vpn2.example.org 443 tcp-client
route 10.1.0.0 255.255.0.0
dhcp-option DNS 10.1.0.53
<ca>
CA
</ca>
<cert>
CERT
</cert>
<key>
KEY
</key>
auth-user-pass
<auth-user-pass>
alice
s3cret
</auth-user-pass>
";

		/// <summary>
		/// A fresh Guid in "N" format, 32 hex digits without dashes, gives each test instance its
		/// own folder for profiles and service files.
		/// </summary>
		readonly string dir = Path.Combine (Path.GetTempPath (), "ovpn-status-" + Guid.NewGuid ().ToString ("N"));
		readonly Recorder rec = new Recorder ();

		public OpenVpnStatusTests ()
		{
			// Both registrations come before the drain, so states arriving during registration are
			// discarded and each test reads only what its own steps report.
			VpnStatus.AddLogListener (rec);
			VpnStatus.AddStateListener (rec);
			while (rec.States.TryTake (out _)) { }
		}

		public void Dispose ()
		{
			VpnStatus.RemoveLogListener (rec);
			VpnStatus.RemoveStateListener (rec);
			// Runs even for tests that never started the service. The service's Context is rooted
			// in dir, so it is stopped before that folder is deleted.
			ServiceHost.StopService (new Intent (new Context (dir), typeof (OpenVPNService)));
			if (Directory.Exists (dir))
				Directory.Delete (dir, true);
		}

		/// <summary>
		/// BlockingCollection lets the test thread block on items that the listener callbacks add
		/// from whatever thread reports them.
		/// </summary>
		class Recorder : Java.Lang.Object, VpnStatus.ILogListener, VpnStatus.IStateListener
		{
			public readonly BlockingCollection<string> Logs = new BlockingCollection<string> ();
			public readonly BlockingCollection<(string State, string Message, ConnectionStatus Level)> States = new BlockingCollection<(string, string, ConnectionStatus)> ();
			public void NewLog (LogItem item) => Logs.Add (item.GetString (null));
			public void UpdateState (string state, string msg, int resid, ConnectionStatus level) => States.Add ((state, msg, level));
			/// <summary>
			/// The connected profile is not recorded; only log text and state changes are.
			/// </summary>
			public void SetConnectedVPN (string uuid) { }
		}

		/// <summary>
		/// Throwing instead of returning default(T) makes a missing report fail the test at the
		/// wait, rather than at a later comparison of empty values.
		/// </summary>
		static T Next<T> (BlockingCollection<T> c) => c.TryTake (out var v, TimeSpan.FromSeconds (10)) ? v : throw new TimeoutException ();

		/// <summary>The states reported up to and including the first of that level.</summary>
		List<(string State, string Message, ConnectionStatus Level)> Until (ConnectionStatus level)
		{
			// Each Next bounds the wait, so this loop ends by returning or by TimeoutException.
			// Earlier states of other levels are kept in order. For example, Until(LevelConnected)
			// in the service test returns eight entries ending with CONNECTED.
			var seen = new List<(string, string, ConnectionStatus)> ();
			for (var s = Next (rec.States); ; s = Next (rec.States)) {
				seen.Add (s);
				if (s.Level == level)
					return seen;
			}
		}

		OpenVPNService Start (Context ctx, string password = null)
		{
			// The profile is rebuilt from Config on every call, so each test starts from the same
			// parsed settings.
			var parser = new ConfigParser ();
			parser.ParseConfig (new Java.IO.StringReader (Config));
			var profile = parser.ConvertProfile ();
			// Null keeps the password from the inline auth-user-pass block. The
			// failed-authentication test passes "" to replace it.
			if (password != null)
				profile.MPassword = password;
			// The profile is added, saved and listed through ProfileManager before the service
			// starts, so the service can load it by the data in the prepared intent.
			var pm = ProfileManager.GetInstance (ctx);
			pm.AddProfile (profile);
			pm.SaveProfile (ctx, profile);
			pm.SaveProfileList (ctx);
			return (OpenVPNService) ServiceHost.StartService (ctx, profile.PrepareStartService (ctx));
		}

		[Fact]
		public void ListenersHearLogStateAndByteCounts ()
		{
			var bytes = new BlockingCollection<VpnStatus.ByteCountEventArgs> ();
			EventHandler<VpnStatus.ByteCountEventArgs> counted = (s, e) => bytes.Add (e);
			// ByteCount is subscribed through an instance, while the updates below go through
			// static calls.
			var status = new VpnStatus ();
			status.ByteCount += counted;

			VpnStatus.LogInfo ("hello log");
			Assert.Equal ("hello log", Next (rec.Logs));
			// Getlogbuffer keeps the item too, with the newest entry last.
			Assert.Equal ("hello log", VpnStatus.Getlogbuffer ().Last ().GetString (null));

			VpnStatus.UpdateStateString ("CONNECTED", "SUCCESS", 0, ConnectionStatus.LevelConnected);
			var state = Next (rec.States);
			Assert.Equal (("CONNECTED", ConnectionStatus.LevelConnected), (state.State, state.Level));
			Assert.True (VpnStatus.IsVPNActive);

			// P0 and P1 are the new totals, P2 and P3 the change since the previous update:
			// 1500−1000=500 and 260−200=60.
			VpnStatus.UpdateByteCount (1000, 200);
			VpnStatus.UpdateByteCount (1500, 260);
			// The first event's differences depend on totals left by earlier tests, so it is
			// consumed unchecked.
			Next (bytes);
			var last = Next (bytes);
			Assert.Equal ((1500L, 260L, 500L, 60L), (last.P0, last.P1, last.P2, last.P3));
			// The totals drop here, and the event reports the new totals as the differences too:
			// (300, 40, 300, 40).
			VpnStatus.UpdateByteCount (300, 40);
			last = Next (bytes);
			Assert.Equal ((300L, 40L, 300L, 40L), (last.P0, last.P1, last.P2, last.P3));
			// Unsubscribing keeps this handler from collecting events in later tests.
			status.ByteCount -= counted;

			// UserPause is reported as the state PAUSED_BY_USER at level LevelVpnpaused.
			VpnStatus.UpdateStatePause (OpenVPNManagementPauseReason.UserPause);
			state = Next (rec.States);
			Assert.Equal (("PAUSED_BY_USER", ConnectionStatus.LevelVpnpaused), (state.State, state.Level));
			// Ending at LevelNotconnected makes IsVPNActive false again, so the next test in the
			// collection starts from a stopped state.
			VpnStatus.UpdateStateString ("NOT_RUNNING", "openvpn has ended", 0, ConnectionStatus.LevelNotconnected);
			Assert.False (VpnStatus.IsVPNActive);
		}

		[Fact]
		public void ServiceConnectsToTheFirstRemoteAndStops ()
		{
			var svc = Start (new Context (dir));
			var states = Until (ConnectionStatus.LevelConnected);
			// Pins the full order of states from writing the config to CONNECTED. The message
			// after SUCCESS carries the assigned address and the remote used.
			Assert.Equal (new [] { "WRITING_CONFIG", "RESOLVE", "WAIT", "AUTH", "GET_CONFIG", "ASSIGN_IP", "ADD_ROUTES", "CONNECTED" }, states.Select (s => s.State));
			Assert.Equal ("SUCCESS,10.8.0.2,vpn1.example.org,1194,,", states.Last ().Message);
			var tun = svc.Tun;
			Assert.Equal (new [] { "10.8.0.2/24" }, tun.Addresses);
			Assert.Equal (new [] { "10.8.0.0/24", "10.1.0.0/16" }, tun.Routes);
			Assert.Equal (new [] { "10.1.0.53", "8.8.4.4" }, tun.DnsServers);

			var bytes = new BlockingCollection<long> ();
			EventHandler<VpnStatus.ByteCountEventArgs> sent = (s, e) => bytes.Add (e.P1);
			var status = new VpnStatus ();
			status.ByteCount += sent;
			// Writing 1400 bytes into the tun should raise the outgoing total (P1, the second
			// UpdateByteCount argument). Events with other totals are skipped until one reads
			// 1400, or Next times out.
			tun.Write (new byte [1400]);
			while (Next (bytes) != 1400) { }
			status.ByteCount -= sent;

			// StopVPN(false) reports true. Waiting for LevelNotconnected comes before the
			// IsVPNActive and IsClosed checks, which depend on the shutdown having run.
			Assert.True (svc.StopVPN (false));
			Until (ConnectionStatus.LevelNotconnected);
			Assert.False (VpnStatus.IsVPNActive);
			Assert.True (tun.IsClosed);
		}

		[Fact]
		public void DisconnectIntentStopsTheRunningVpn ()
		{
			var ctx = new Context (dir);
			var svc = Start (ctx);
			Until (ConnectionStatus.LevelConnected);
			var tun = svc.Tun;
			// The DisconnectVpn action is sent through StartService to the service already
			// running. The following assert checks that no LevelStart state appears before it
			// stops, so no new connection was begun.
			ServiceHost.StartService (ctx, new Intent (ctx, typeof (OpenVPNService)).SetAction (OpenVPNService.DisconnectVpn));
			Assert.DoesNotContain (Until (ConnectionStatus.LevelNotconnected), s => s.Level == ConnectionStatus.LevelStart);
			Assert.True (tun.IsClosed);
		}

		[Fact]
		public void UserPausePausesThroughTheManagementInterfaceAndResumes ()
		{
			var svc = Start (new Context (dir));
			Until (ConnectionStatus.LevelConnected);
			// The receiver drives the running service's Management. UserPause(true) ends in
			// PAUSED_BY_USER with the tun released (null); UserPause(false) reconnects with a new
			// tun.
			var receiver = new DeviceStateReceiver (svc.Management);
			Assert.True (receiver.ShouldBeRunning ());

			receiver.UserPause (true);
			Assert.Equal ("PAUSED_BY_USER", Until (ConnectionStatus.LevelVpnpaused).Last ().State);
			Assert.False (receiver.ShouldBeRunning ());
			Assert.Null (svc.Tun);

			receiver.UserPause (false);
			Until (ConnectionStatus.LevelConnected);
			Assert.True (receiver.ShouldBeRunning ());
			Assert.NotNull (svc.Tun);

			svc.StopVPN (false);
			Until (ConnectionStatus.LevelNotconnected);
		}

		[Fact]
		public void ServiceHandsOutItsInternalBinderAndOpensTheUrlAnOpenUrlInfoNames ()
		{
			var ctx = new Context (dir);
			// With the StartService action, the service hands out its internal binder. Binding
			// with the same intent returns that same binder object.
			var internalService = new Intent (ctx, typeof (OpenVPNService)).SetAction (OpenVPNService.StartService);
			var svc = (OpenVPNService) ServiceHost.StartService (ctx, internalService);
			Assert.NotNull (svc.AsBinder ());
			Assert.Same (svc.AsBinder (), ServiceHost.BindService (ctx, internalService));

			// Everything after the OPEN_URL: prefix becomes the data of an ACTION_VIEW intent,
			// which Host records in StartedElsewhere.
			svc.Trigger_url_open ("OPEN_URL:https://vpn.example.org/auth?session=42");
			var view = Host.StartedElsewhere.Last ();
			Assert.Equal ((Intent.ACTION_VIEW, "https://vpn.example.org/auth?session=42"), (view.Action, view.Data.ToString ()));
		}

		/// <summary>
		/// Only the cached-password setter and LastConnectedVPN are implemented; the other members
		/// throw, so any call reaching them fails the test. The "last:" prefix shows the value came
		/// from this stub through the proxy.
		/// </summary>
		class LocalStatus : ServiceStatusStub
		{
			public string Cached;
			public override void SetCachedPassword (string uuid, int type, string password) => Cached = $"{uuid} {type} {password}";
			public override string LastConnectedVPN => "last:" + Cached;
			public override Android.OS.ParcelFileDescriptor RegisterStatusCallback (IStatusCallbacks cb) => throw new NotSupportedException ();
			public override void UnregisterStatusCallback (IStatusCallbacks cb) => throw new NotSupportedException ();
			public override TrafficHistory TrafficHistory => throw new NotSupportedException ();
		}

		/// <summary>
		/// Each callback is recorded as one string, in call order.
		/// </summary>
		class Callbacks : Java.Lang.Object, IStatusCallbacks
		{
			public readonly List<string> Heard = new List<string> ();
			public Android.OS.IBinder AsBinder () => null;
			public void NewLog (LogItem item) => Heard.Add (item.GetString (null));
			public void UpdateStateString (string state, string msg, int resid, ConnectionStatus level) => Heard.Add (state);
			public void UpdateByteCount (long @in, long @out) => Heard.Add ($"{@in}/{@out}");
			public void SetConnectedVPN (string uuid) => Heard.Add (uuid);
		}

		[Fact]
		public void StatusStubIsReachedThroughAsInterface ()
		{
			var stub = new LocalStatus ();
			// AsInterface on the stub returns a separate proxy object, and the calls below pass
			// through it to the stub.
			var client = ServiceStatusStub.AsInterface (stub);
			Assert.NotSame (stub, client);
			client.SetCachedPassword ("u-1", 3, "pw");
			Assert.Equal ("u-1 3 pw", stub.Cached);
			Assert.Equal ("last:u-1 3 pw", client.LastConnectedVPN);

			var ctx = new Context (dir);
			var service = new Intent (ctx, typeof (OpenVPNStatusService));
			// Binding to OpenVPNStatusService gives a binder that AsInterface wraps. The last
			// connected profile and the cached password it exposes are those of VpnStatus and
			// PasswordCache.
			var status = ServiceStatusStub.AsInterface (ServiceHost.BindService (ctx, service));
			var uuid = Guid.NewGuid ().ToString ();
			VpnStatus.SetConnectedVPNProfile (uuid);
			Assert.Equal (uuid, status.LastConnectedVPN);
			status.SetCachedPassword (uuid, PasswordCache.Authpassword, "typed");
			Assert.Equal ("typed", PasswordCache.GetAuthPassword (Java.Util.UUID.FromString (uuid), true));

			var cb = new Callbacks ();
			status.RegisterStatusCallback (cb);
			VpnStatus.LogInfo ("to the callback");
			VpnStatus.UpdateStateString ("AUTH", "", 0, ConnectionStatus.LevelConnectingServerReplied);
			VpnStatus.UpdateByteCount (700, 80);
			VpnStatus.SetConnectedVPNProfile (uuid);
			status.UnregisterStatusCallback (cb);
			VpnStatus.LogInfo ("after unregistering");
			// Skip(1) drops one entry heard before this test's own LogInfo. The list ends with the
			// uuid, so nothing logged after unregistering reached the callback.
			Assert.Equal (new [] { "to the callback", "AUTH", "700/80", uuid }, cb.Heard.Skip (1));
			Assert.Same (VpnStatus.TrafficHistory, status.TrafficHistory);
			Assert.True (ServiceHost.StopService (service));
		}

		/// <summary>
		/// Counts only how often OrbotHelper reports itself not installed; the other callbacks are
		/// ignored.
		/// </summary>
		class OrbotStatus : Java.Lang.Object, OrbotHelper.IStatusCallback
		{
			public int NotInstalled;
			public void OnNotYetInstalled () => NotInstalled++;
			public void OnDisabled (Intent intent) { }
			public void OnOrbotReady (Intent intent, string socksHost, int socksPort) { }
			public void OnStatus (Intent intent) { }
		}

		[Fact]
		public void WithNoOtherAppsOrbotIsNotInstalledAndNoCertificateProviderBinds ()
		{
			var ctx = new Context (dir);
			var cb = new OrbotStatus ();
			OrbotHelper.Get (null).AddStatusCallback (ctx, cb);
			// The callback has already run once by the time AddStatusCallback returns.
			Assert.Equal (1, cb.NotInstalled);
			// No app with that package exists, so binding to it as an external certificate
			// provider throws KeyChainException.
			Assert.Throws<Android.Security.KeyChainException> (() => ExtAuthHelper.BindToExtAuthProvider (ctx, "org.example.certs"));
		}

		[Fact]
		public void AnEmptyPasswordFailsAuthenticationAndEndsTheProcess ()
		{
			Start (new Context (dir), password: "");
			// the management thread (VERIFICATION_FAILED, EXITING) and the process watcher (NOT_RUNNING) report independently
			var ending = new HashSet<string> { "VERIFICATION_FAILED", "EXITING", "NOT_RUNNING" };
			// Removing names from a set accepts the three in any order and skips every other
			// state. If one never comes, Next's TimeoutException fails the test.
			while (ending.Count > 0)
				ending.Remove (Next (rec.States).State);
		}

		/// <summary>
		/// Records each call in order. SetPauseCallback records what the callback's ShouldBeRunning
		/// returns at the moment of registration.
		/// </summary>
		class Management : Java.Lang.Object, IOpenVPNManagement
		{
			public readonly List<string> Calls = new List<string> ();
			public void NetworkChange (bool samenetwork) => Calls.Add ("networkChange " + samenetwork);
			public void Pause (OpenVPNManagementPauseReason reason) => Calls.Add ("pause " + reason);
			public void Reconnect () => Calls.Add ("reconnect");
			public void Resume () => Calls.Add ("resume");
			public void SetPauseCallback (IOpenVPNManagementPausedStateCallback callback) => Calls.Add ("callback " + callback.ShouldBeRunning ());
			public bool StopVPN (bool replaceConnection) => true;
		}

		[Fact]
		public void ConnectivityBroadcastsAndUserPauseDriveAManagedManagement ()
		{
			var ctx = new Context (dir);
			var mgmt = new Management ();
			// The constructor registers the pause callback, which is the first recorded call.
			var receiver = new DeviceStateReceiver (mgmt);
			receiver.OnReceive (ctx, new Intent (Android.Net.ConnectivityManager.ConnectivityAction).PutExtra (Android.Net.ConnectivityManager.ExtraNoConnectivity, true));
			Assert.False (receiver.ShouldBeRunning ());
			receiver.OnReceive (ctx, new Intent (Android.Net.ConnectivityManager.ConnectivityAction));
			Assert.True (receiver.ShouldBeRunning ());
			receiver.UserPause (true);
			receiver.OnReceive (ctx, new Intent (Intent.ActionScreenOn));
			Assert.False (receiver.ShouldBeRunning ());
			receiver.UserPause (false);
			// Seven steps lead to only five calls, in this exact order. The screen-on broadcast
			// during a user pause leaves ShouldBeRunning false.
			Assert.Equal (new [] { "callback True", "networkChange False", "pause userPause", "pause userPause", "resume" }, mgmt.Calls);
		}

		[Fact]
		public void LogItemBytesAndParcelsRoundTripAndTruncatedBytesAreRefused ()
		{
			var item = new LogItem (VpnStatus.LogLevel.Warning, 4, "MTU of 1500 is too big");
			var bytes = item.GetMarschaledBytes ();
			var parcel = new Android.OS.Parcel ();
			// The item is written twice because the parcel constructor and
			// Creator.CreateFromParcel each consume one copy after the rewind to position 0.
			item.WriteToParcel (parcel, 0);
			item.WriteToParcel (parcel, 0);
			parcel.SetDataPosition (0);
			var expected = (item.LogLevel, item.VerbosityLevel, item.Logtime, "MTU of 1500 is too big");
			foreach (var back in new [] { new LogItem (bytes, bytes.Length), new LogItem (parcel), (LogItem) LogItem.Creator.CreateFromParcel (parcel) })
				Assert.Equal (expected, (back.LogLevel, back.VerbosityLevel, back.Logtime, back.GetString (null)));
			// Cutting three bytes off the marshaled form makes construction throw
			// UnsupportedEncodingException rather than return a partial item.
			Assert.Throws<Java.IO.UnsupportedEncodingException> (() => new LogItem (bytes, bytes.Length - 3));
		}

		[Fact]
		public void TheLogKeptInTheCacheFolderComesBackAfterARestart ()
		{
			var cache = new Java.IO.File (Directory.CreateDirectory (dir).FullName);
			VpnStatus.ClearLog ();
			// Clearing and then loading from the folder means the buffer holds only the two
			// entries logged below, so logged[1] is the LogError entry.
			VpnStatus.InitLogCache (cache);
			VpnStatus.LogWarning ("before the restart");
			VpnStatus.LogError (7, new Java.Lang.String ("arg"));
			// FlushLog writes the buffer to the cache folder. The second ClearLog and InitLogCache
			// then rebuild the buffer from that file, with levels and times intact.
			VpnStatus.FlushLog ();
			var logged = VpnStatus.Getlogbuffer ().Select (i => (i.LogLevel, i.Logtime, i.GetString (null))).ToList ();

			VpnStatus.ClearLog ();
			VpnStatus.InitLogCache (cache);
			Assert.Equal (logged, VpnStatus.Getlogbuffer ().Select (i => (i.LogLevel, i.Logtime, i.GetString (null))));
			Assert.Equal ("string resource 7 (arg)", logged [1].Item3);
		}
	}
}
