/*
 * Runs the bound realtime client against an in-process OrtcServer, which each test instance starts
 * with an app key, a private key and two authorized tokens. Tests build Probe clients whose
 * callbacks write short text entries into a blocking log. They then drive connect, subscribe,
 * send, publish, presence and heartbeat calls and assert the exact order of those entries. The
 * Connect and Subscribe helpers block until the "connected" or "subscribed" entry arrives, so
 * later steps always start on an established connection. xUnit creates one instance per test and
 * disposes it afterwards, so every test gets its own server.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using LocalOrtc;
using Telverix.Ortc.Api;
using Telverix.Ortc.Extensibility;
using Telverix.Ortc.Plugins.TelverixRealtimeSJ;
using Xunit;

namespace Bindings.Tests
{
	public class OrtcTests : IDisposable
	{
		const string Key = "app-key", PrivateKey = "private-key", Token = "token", ReadOnlyToken = "reader";
		readonly OrtcServer server = new OrtcServer (Key, PrivateKey);

		public OrtcTests ()
		{
			// "*" mapped to "w" lets Token subscribe and send on any channel, which every
			// helper-based test relies on.
			server.Authorize (Token, new Dictionary<string, string> { ["*"] = "w" });
			// ReadOnlyToken may only read "news", so subscribing elsewhere or sending on "news" is
			// refused in ChannelPermissionsComeFromTheToken.
			server.Authorize (ReadOnlyToken, new Dictionary<string, string> { ["news"] = "r" });
		}

		public void Dispose () => server.Dispose ();

		// listeners as an app writes them: Java.Lang.Object subclasses implementing the callback interfaces
		sealed class Connected (Action<OrtcClient> f) : Java.Lang.Object, IOnConnected { public void Run (OrtcClient c) => f (c); }
		sealed class Disconnected (Action<OrtcClient> f) : Java.Lang.Object, IOnDisconnected { public void Run (OrtcClient c) => f (c); }
		sealed class Reconnecting (Action<OrtcClient> f) : Java.Lang.Object, IOnReconnecting { public void Run (OrtcClient c) => f (c); }
		sealed class Reconnected (Action<OrtcClient> f) : Java.Lang.Object, IOnReconnected { public void Run (OrtcClient c) => f (c); }
		/// <summary>
		/// Channel listeners drop the client argument and pass only what the log entry needs.
		/// </summary>
		sealed class Subscribed (Action<string> f) : Java.Lang.Object, IOnSubscribed { public void Run (OrtcClient c, string ch) => f (ch); }
		sealed class Unsubscribed (Action<string> f) : Java.Lang.Object, IOnUnsubscribed { public void Run (OrtcClient c, string ch) => f (ch); }
		sealed class Failed (Action<Java.Lang.Exception> f) : Java.Lang.Object, IOnException { public void Run (OrtcClient c, Java.Lang.Exception e) => f (e); }
		sealed class Message (Action<string, string> f) : Java.Lang.Object, IOnMessage { public void Run (OrtcClient c, string ch, string m) => f (ch, m); }
		sealed class Filtered (Action<bool, string> f) : Java.Lang.Object, IOnMessageWithFilter { public void Run (OrtcClient c, string ch, bool filtered, string m) => f (filtered, m); }
		/// <summary>
		/// The second argument is the sequence id, which the buffered tests log in front of the
		/// message, as in "1 early".
		/// </summary>
		sealed class Buffered (Action<string, string> f) : Java.Lang.Object, IOnMessageWithBuffer { public void Run (OrtcClient c, string ch, string seqId, string m) => f (seqId, m); }
		sealed class WithPayload (Action<string, string, IDictionary> f) : Java.Lang.Object, IOnMessageWithPayload { public void Run (OrtcClient c, string ch, string m, IDictionary p) => f (ch, m, p); }
		sealed class WithOptions (Action<IDictionary> f) : Java.Lang.Object, IOnMessageWithOptions { public void Run (OrtcClient c, IDictionary d) => f (d); }
		sealed class Registered (Action<string> f) : Java.Lang.Object, IOnRegistrationId { public void Run (string id) => f (id); }
		sealed class Published (Action<string, string> f) : Java.Lang.Object, IOnPublishResult { public void Run (string error, string seqId) => f (error, seqId); }
		/// <summary>
		/// The test callbacks log the error's message when the error is present and the Presence
		/// data otherwise.
		/// </summary>
		sealed class PresenceResult (Action<Java.Lang.Exception, Presence> f) : Java.Lang.Object, IOnPresence { public void Run (Java.Lang.Exception e, Presence p) => f (e, p); }
		sealed class Enabled (Action<Java.Lang.Exception, string> f) : Java.Lang.Object, IOnEnablePresence { public void Run (Java.Lang.Exception e, string r) => f (e, r); }
		sealed class Disabled (Action<Java.Lang.Exception, string> f) : Java.Lang.Object, IOnDisablePresence { public void Run (Java.Lang.Exception e, string r) => f (e, r); }

		/// <summary>A client whose events land, as text, in one log (callbacks come from the connection's thread).</summary>
		sealed class Probe
		{
			public readonly TelverixRealtimeSJClient Client = new TelverixRealtimeSJClient ();
			/// <summary>
			/// Callbacks add from the connection's thread while the test thread takes with a
			/// timeout, so a blocking, thread-safe collection is needed.
			/// </summary>
			public readonly BlockingCollection<string> Log = new BlockingCollection<string> ();
			/// <summary>
			/// Set before the type name is logged, so once the test has taken that entry it can
			/// cast LastError and read type-specific fields.
			/// </summary>
			public Java.Lang.Exception LastError;

			public Probe (string url)
			{
				Client.Url = url;
				Client.OnConnected = new Connected (_ => Log.Add ("connected"));
				Client.OnDisconnected = new Disconnected (_ => Log.Add ("disconnected"));
				Client.OnReconnecting = new Reconnecting (_ => Log.Add ("reconnecting"));
				Client.OnReconnected = new Reconnected (_ => Log.Add ("reconnected"));
				Client.OnSubscribed = new Subscribed (ch => Log.Add ("subscribed " + ch));
				Client.OnUnsubscribed = new Unsubscribed (ch => Log.Add ("unsubscribed " + ch));
				// Tests compare the runtime type name, for example "OrtcNotConnectedException",
				// rather than the message.
				Client.OnException = new Failed (e => { LastError = e; Log.Add (e.GetType ().Name); });
			}

			/// <summary>
			/// Each read builds a new listener that logs "channel: message", for example "chat:
			/// hello".
			/// </summary>
			public IOnMessage Messages => new Message ((ch, m) => Log.Add ($"{ch}: {m}"));
			/// <summary>
			/// On timeout this returns "(nothing)", so a short wait such as 300 ms asserts that no
			/// further event came.
			/// </summary>
			public string Next (int ms = 5000) => Log.TryTake (out var s, ms) ? s : "(nothing)";
		}

		Probe Connect (string token = Token, string metadata = null)
		{
			var p = new Probe (server.Url);
			// Metadata is set before connecting so the server can pick this connection out, as
			// server.Drop("alice") does.
			p.Client.ConnectionMetadata = metadata;
			p.Client.Connect (Key, token);
			Assert.Equal ("connected", p.Next ());
			return p;
		}

		Probe Subscribe (string channel, string metadata = null)
		{
			var p = Connect (metadata: metadata);
			// The true flag asks for the channel to be subscribed again after a reconnect, which
			// the reconnect test shows.
			p.Client.Subscribe (channel, true, p.Messages);
			Assert.Equal ("subscribed " + channel, p.Next ());
			return p;
		}

		[Fact]
		public void ConnectsWithKeyAndTokenThenDisconnects ()
		{
			var p = Connect ();
			Assert.True (p.Client.IsConnected);
			p.Client.Disconnect ();
			Assert.Equal ("disconnected", p.Next ());
			Assert.False (p.Client.IsConnected);
		}

		[Fact]
		public void LostConnectionIsMadeAgainWithTheChannelsSubscribedOnReconnect ()
		{
			// The "alice" metadata is the handle that server.Drop uses to cut this connection.
			var a = Connect (metadata: "alice");
			a.Client.Subscribe ("kept", true, a.Messages);
			a.Client.Subscribe ("dropped", false, a.Messages);
			Assert.Equal (new [] { "subscribed kept", "subscribed dropped" }, new [] { a.Next (), a.Next () });
			// After the drop the client logs reconnecting and reconnected, then resubscribes only
			// "kept", the channel subscribed with true.
			server.Drop ("alice");
			Assert.Equal (new [] { "reconnecting", "reconnected", "subscribed kept" }, new [] { a.Next (), a.Next (), a.Next () });
			var b = Connect ();
			// "lost" must not reach a, so the next entry a sees is the message on "kept".
			b.Client.Send ("dropped", "lost");
			b.Client.Send ("kept", "here");
			Assert.Equal ("kept: here", a.Next ());
			Assert.False (a.Client.IsSubscribed ("dropped").BooleanValue ());
			server.Drop ("alice");
			Assert.Equal ("reconnecting", a.Next ());
			// Disconnect during the retry loop also stops the retries. The 1000 ms wait shows that
			// no late "reconnected" follows.
			a.Client.Disconnect (); // ends the trying
			Assert.Equal ("disconnected", a.Next ());
			Assert.Equal ("(nothing)", a.Next (1000));
			Assert.False (a.Client.IsConnected);
		}

		[Fact]
		public void ClusterUrlIsResolvedThroughTheBalancer ()
		{
			// With no Url set, the client must get its address by asking the balancer at
			// ClusterUrl.
			var p = new Probe (null);
			p.Client.ClusterUrl = server.Url;
			p.Client.Connect (Key, Token);
			Assert.Equal ("connected", p.Next ());
		}

		[Fact]
		public void WrongKeyOrTokenIsRefusedByTheServer ()
		{
			var p = new Probe (server.Url);
			p.Client.Connect ("other-key", Token);
			Assert.Equal ("OrtcServerErrorException", p.Next ());
			// The cast depends on LastError being assigned in the same callback, before the type
			// name was logged.
			Assert.Equal (OrtcServerErrorException.OrtcServerErrorOperation.Validate, ((OrtcServerErrorException) p.LastError).Operation);
			Assert.False (p.Client.IsConnected);
			// The same client may try again after a refusal, and an unknown token is refused in
			// the same way.
			p.Client.Connect (Key, "unknown-token");
			Assert.Equal ("OrtcServerErrorException", p.Next ());
			Assert.False (p.Client.IsConnected);
		}

		[Fact]
		public void SubscriberReceivesWhatASecondClientSends ()
		{
			var a = Subscribe ("chat");
			var b = Connect ();
			b.Client.Send ("chat", "hello");
			Assert.Equal ("chat: hello", a.Next ());
			Assert.True (a.Client.IsSubscribed ("chat").BooleanValue ());
			// Sending does not subscribe b. IsSubscribed returns a Java Boolean, hence
			// BooleanValue.
			Assert.False (b.Client.IsSubscribed ("chat").BooleanValue ());
		}

		[Fact]
		public void UnsubscribeStopsDelivery ()
		{
			var a = Subscribe ("chat");
			// b also subscribes, so its receipt of "after" proves the message went out while a
			// stayed silent.
			var b = Subscribe ("chat");
			a.Client.Unsubscribe ("chat");
			Assert.Equal ("unsubscribed chat", a.Next ());
			b.Client.Send ("chat", "after");
			Assert.Equal ("chat: after", b.Next ());
			Assert.Equal ("(nothing)", a.Next (300));
		}

		[Fact]
		public void MessageLongerThanOnePartArrivesWhole ()
		{
			var a = Subscribe ("long");
			// Range 0..499 formatted as D4 gives 2000 characters. Inserting at 799 puts the high
			// surrogate at index 799 and the low one at 800, 2002 characters in all, so a split at
			// 800 would cut the pair.
			var text = string.Concat (Enumerable.Range (0, 500).Select (i => i.ToString ("D4"))).Insert (799, "\U0001F600"); // a surrogate pair across the 800 mark
			Connect ().Client.Send ("long", text);
			Assert.Equal ("long: " + text, a.Next ());
		}

		[Fact]
		public void FilterSubscriptionGetsOnlyMatchingMessages ()
		{
			var a = Connect ();
			// Filtered logs its bool flag first, so a delivered match reads "True {...}".
			a.Client.SubscribeWithFilter ("prices", true, "message.price > 10", new Filtered ((f, m) => a.Log.Add ($"{f} {m}")));
			Assert.Equal ("subscribed prices", a.Next ());
			var b = Connect ();
			b.Client.Send ("prices", "{\"price\":5}");
			b.Client.Send ("prices", "{\"price\":12}");
			// The first entry is the price 12 message, which shows the price 5 one was never
			// delivered.
			Assert.Equal ("True {\"price\":12}", a.Next ());
			var pad = new string ('x', 1000); // messages in two parts: the filter decides on the whole
			b.Client.Send ("prices", "{\"price\":5,\"pad\":\"" + pad + "\"}");
			b.Client.Send ("prices", "{\"price\":13,\"pad\":\"" + pad + "\"}");
			Assert.Equal ("True {\"price\":13,\"pad\":\"" + pad + "\"}", a.Next ());
			// The silence confirms the padded price 5 message was dropped after being reassembled.
			Assert.Equal ("(nothing)", a.Next (300));
		}

		[Fact]
		public void PublishIsAcknowledgedAndKeptForItsTtl ()
		{
			var b = Connect ();
			// A null error is logged as "ok". The first publish on "news" gets sequence id 1.
			b.Client.Publish ("news", "early", 60, new Published ((e, seq) => b.Log.Add ($"ack {e ?? "ok"} {seq}")));
			Assert.Equal ("ack ok 1", b.Next ());
			var a = Connect ();
			// A buffered subscriber with a new id receives what was published before it
			// subscribed, still within the 60-second TTL.
			a.Client.SubscribeWithBuffer ("news", "sub-1", new Buffered ((seq, m) => a.Log.Add ($"{seq} {m}")));
			Assert.Equal ("subscribed news", a.Next ());
			Assert.Equal ("1 early", a.Next ());
			// Only a's delivery of sequence 2 is asserted; this ack is not read.
			b.Client.Publish ("news", "later", 60, new Published ((e, seq) => b.Log.Add ($"ack {e ?? "ok"} {seq}")));
			Assert.Equal ("2 later", a.Next ());
			a.Client.Unsubscribe ("news");
			Assert.Equal ("unsubscribed news", a.Next ());
			// the server keeps what a subscriber id has not acknowledged: nothing more for sub-1, both for sub-2
			var c = Connect ();
			// sub-1 has already taken sequences 1 and 2, so c gets nothing, while the unused id
			// sub-2 in d gets both.
			c.Client.SubscribeWithBuffer ("news", "sub-1", new Buffered ((seq, m) => c.Log.Add ($"{seq} {m}")));
			Assert.Equal ("subscribed news", c.Next ());
			var d = Connect ();
			d.Client.SubscribeWithBuffer ("news", "sub-2", new Buffered ((seq, m) => d.Log.Add ($"{seq} {m}")));
			Assert.Equal (new [] { "subscribed news", "1 early", "2 later" }, new [] { d.Next (), d.Next (), d.Next () });
			Assert.Equal ("(nothing)", c.Next (300));
		}

		[Fact]
		public void OptionsSubscriptionGetsTheMessageFields ()
		{
			var a = Connect ();
			// The options dictionary names the channel and the buffer id, and the listener reads
			// fields out of the message dictionary.
			a.Client.SubscribeWithOptions (new Dictionary<string, object> { ["channel"] = "opts", ["bufferId"] = "s1" },
				new WithOptions (d => a.Log.Add ($"{d ["channel"]} {d ["seqId"]} {d ["message"]} {((Java.Lang.Boolean) d ["filtered"]).BooleanValue ()}")));
			Assert.Equal ("subscribed opts", a.Next ());
			// No filter was set, so "filtered" is False. A null publish callback means there is no
			// ack to wait for.
			Connect ().Client.Publish ("opts", "hi", 10, null);
			Assert.Equal ("opts 1 hi False", a.Next ());
		}

		[Fact]
		public void PresenceCountsSubscribersWhileEnabled ()
		{
			var a = Subscribe ("room", "alice");
			// bob's probe is never read again; it exists to make the subscription count 2.
			Subscribe ("room", "bob");
			var results = new BlockingCollection<string> ();
			// Every callback here adds one entry to the shared results collection, so each TryTake
			// matches the call just made.
			a.Client.EnablePresence (PrivateKey, "room", new Java.Lang.Boolean (true), new Enabled ((e, r) => results.Add (e?.Message ?? r)));
			Assert.True (results.TryTake (out var enabled, 5000));
			Assert.Equal ("Presence is on for channel room", enabled);
			// Metadata values are Java Integers holding per-metadata counts, so alice counts 1.
			a.Client.Presence ("room", new PresenceResult ((e, p) => results.Add (e?.Message ?? $"{p.Subscriptions} alice={((Java.Lang.Integer) p.Metadata ["alice"]).IntValue ()}")));
			Assert.True (results.TryTake (out var count, 5000));
			Assert.Equal ("2 alice=1", count);
			a.Client.DisablePresence (PrivateKey, "room", new Disabled ((e, r) => results.Add (e?.Message ?? r)));
			Assert.True (results.TryTake (out var disabled, 5000));
			Assert.Equal ("Presence is off for channel room", disabled);
			// Once presence is disabled, the request comes back as an error whose message matches
			// the disable result.
			a.Client.Presence ("room", new PresenceResult ((e, p) => results.Add (e?.Message ?? "presence")));
			Assert.True (results.TryTake (out var refused, 5000));
			Assert.Equal ("Presence is off for channel room", refused);
		}

		[Fact]
		public void HeartbeatSettingsStayWithinLimitsAndBeatsReachTheServer ()
		{
			var p = Connect ();
			// The test expects clamping: a time of 5 is raised to 10 and a failure count of 9 is
			// lowered to 6.
			p.Client.HeartbeatTime = 5;
			p.Client.HeartbeatFails = 9;
			Assert.Equal ((10, 6), (p.Client.HeartbeatTime, p.Client.HeartbeatFails));
			p.Client.HeartbeatTime = 30;
			Assert.Equal (30, p.Client.HeartbeatTime);
			// HeartbeatActive is still false here, so starting the interval sends nothing within
			// 300 ms.
			p.Client.StartHeartBeatInterval ();
			Assert.False (SpinWait.SpinUntil (() => server.Heartbeats > 0, 300));
			p.Client.HeartbeatActive = true;
			p.Client.StartHeartBeatInterval ();
			// Once active, starting the interval sends a beat at once, which the server counts.
			Assert.True (SpinWait.SpinUntil (() => server.Heartbeats == 1, 5000));
			p.Client.StopHeartBeatInterval ();
			p.Client.StartHeartBeatInterval (); // only a stopped interval starts again, beating at once
			Assert.True (SpinWait.SpinUntil (() => server.Heartbeats == 2, 5000));
		}

		[Fact]
		public void SubscribeAndUnsubscribeErrorsReachOnException ()
		{
			// Subscribing before connecting is reported through OnException, not thrown.
			var p = new Probe (server.Url);
			p.Client.Subscribe ("chat", true, p.Messages);
			Assert.Equal ("OrtcNotConnectedException", p.Next ());
			p.Client.Connect (Key, Token);
			Assert.Equal ("connected", p.Next ());
			// A second Connect on a live connection reports an error and keeps the existing
			// connection.
			p.Client.Connect (Key, Token);
			Assert.Equal ("OrtcAlreadyConnectedException", p.Next ());
			p.Client.Subscribe ("", true, p.Messages);
			Assert.Equal ("OrtcEmptyFieldException", p.Next ());
			// A 101-character name is rejected as too long.
			p.Client.Subscribe (new string ('c', 101), true, p.Messages);
			Assert.Equal ("OrtcMaxLengthException", p.Next ());
			p.Client.Subscribe ("bad channel!", true, p.Messages);
			Assert.Equal ("OrtcInvalidCharactersException", p.Next ());
			p.Client.Subscribe ("chat", true, p.Messages);
			Assert.Equal ("subscribed chat", p.Next ());
			// A second subscribe to the same channel is refused.
			p.Client.Subscribe ("chat", true, p.Messages);
			Assert.Equal ("OrtcSubscribedException", p.Next ());
			p.Client.Unsubscribe ("unknown");
			Assert.Equal ("OrtcNotSubscribedException", p.Next ());
			Assert.IsType<Telverix.Ortc.Extensibility.Exception.OrtcNotSubscribedException> (p.LastError);
			// The exception type lives in the Extensibility exception namespace, and its message
			// names the channel.
			Assert.Equal ("Channel unknown has no subscription", p.LastError.Message);
		}

		[Fact]
		public void ChannelPermissionsComeFromTheToken ()
		{
			var p = Connect (ReadOnlyToken);
			p.Client.Subscribe ("other", true, p.Messages);
			Assert.Equal ("OrtcDoesNotHavePermissionException", p.Next ());
			p.Client.Send ("news", "x");
			Assert.Equal ("OrtcDoesNotHavePermissionException", p.Next ());
			p.Client.Subscribe ("news", true, p.Messages);
			Assert.Equal ("subscribed news", p.Next ());
		}

		[Fact]
		public void NotificationSubscriptionsKeepTheRegistrationIdAndGetMessages ()
		{
			var p = Connect ();
			// Without a project id, a notification subscription fails with OrtcGcmException. After
			// SetGoogleProjectId it succeeds and the client keeps the id it was given.
			p.Client.SubscribeWithNotifications ("alerts", true, "reg-42", p.Messages);
			Assert.Equal ("OrtcGcmException", p.Next ());
			p.Client.SetGoogleProjectId ("123456");
			p.Client.SubscribeWithNotifications ("alerts", true, "reg-42", p.Messages);
			Assert.Equal ("subscribed alerts", p.Next ());
			Assert.Equal ("reg-42", p.Client.RegistrationId);
			var q = Connect ();
			q.Client.SetGoogleProjectId ("123456");
			q.Client.RegistrationId = "reg-7";
			// This overload takes the registration id from the client and uses the payload
			// listener.
			q.Client.SubscribeWithNotifications ("alerts", false, new WithPayload ((ch, m, payload) => q.Log.Add ($"{ch}: {m} ({payload.Count})")));
			Assert.Equal ("subscribed alerts", q.Next ());
			// The server lists the registration ids in subscription order.
			Assert.Equal (new [] { "reg-42", "reg-7" }, server.RegistrationIds ("alerts"));
			Connect ().Client.Send ("alerts", "storm");
			Assert.Equal ("alerts: storm", p.Next ());
			// A plain Send carries no payload entries, so the count is 0.
			Assert.Equal ("alerts: storm (0)", q.Next ());
		}

		[Fact]
		public void PushRegistrationIdComesFromTheDeviceAndServesNotificationSubscriptions ()
		{
			var ids = new BlockingCollection<string> ();
			// OnRegistrationId is static on OrtcClient, so it is set before any client and applies
			// to all of them.
			OrtcClient.OnRegistrationId = new Registered (ids.Add);
			var p = Connect ();
			// The application context plus a project id start the device registration. The
			// resulting id reaches the callback and is kept on the client.
			p.Client.SetApplicationContext (new Android.Content.Context ());
			p.Client.SetGoogleProjectId ("123456");
			Assert.True (ids.TryTake (out var id, 5000));
			Assert.Equal (id, p.Client.RegistrationId);
			p.Client.SubscribeWithNotifications ("alerts", true, p.Messages);
			Assert.Equal ("subscribed alerts", p.Next ());
			Assert.Equal (new [] { id }, server.RegistrationIds ("alerts"));
		}
	}
}
