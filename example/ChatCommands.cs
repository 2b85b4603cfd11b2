/*
 * Runs a chat round trip against a local OrtcServer. Two clients connect, the first subscribes to
 * a channel and the second sends to it, and the command returns 0 only if the first receives
 * exactly the sent text. Each client's callbacks are small Java-object listeners that add one
 * string per event to that client's BlockingCollection. Await takes the next entry with a 5-second
 * timeout. Because connect, subscribe, error and message events share one queue per client, each
 * step has to be awaited in order before the next entry means anything.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using LocalOrtc;
using Telverix.Ortc.Extensibility;
using Telverix.Ortc.Plugins.TelverixRealtimeSJ;

namespace Example
{
	static class ChatCommands
	{
		sealed class Connected (BlockingCollection<string> log) : Java.Lang.Object, IOnConnected { public void Run (OrtcClient c) => log.Add ("connected"); }
		sealed class Subscribed (BlockingCollection<string> log) : Java.Lang.Object, IOnSubscribed { public void Run (OrtcClient c, string ch) => log.Add ("subscribed"); }
		sealed class Failed (BlockingCollection<string> log) : Java.Lang.Object, IOnException { public void Run (OrtcClient c, Java.Lang.Exception e) => log.Add ("error: " + e.Message); }
		sealed class Received (BlockingCollection<string> log) : Java.Lang.Object, IOnMessage { public void Run (OrtcClient c, string ch, string m) => log.Add (m); }

		static string Await (BlockingCollection<string> log, string what)
		{
			if (!log.TryTake (out var e, 5000))
				throw new TimeoutException ($"no answer while waiting for {what}");
			// Substring (7) drops the seven-character "error: " prefix that Failed adds, so an
			// entry "error: refused" throws InvalidOperationException with the message "refused".
			return e.StartsWith ("error: ", StringComparison.Ordinal) ? throw new InvalidOperationException (e.Substring (7)) : e;
		}

		static TelverixRealtimeSJClient Client (OrtcServer server, string name, BlockingCollection<string> log)
		{
			var client = new TelverixRealtimeSJClient { Url = server.Url, ConnectionMetadata = name };
			// All listeners are assigned before Connect, so events raised while connecting already
			// have somewhere to go; the Await after it takes whatever entry comes first, and an
			// error entry throws instead of returning.
			client.OnConnected = new Connected (log);
			client.OnSubscribed = new Subscribed (log);
			client.OnException = new Failed (log);
			client.Connect ("example-key", "example-token");
			Await (log, name + " to connect");
			return client;
		}

		/// <summary>example chat &lt;channel&gt; &lt;message…&gt;: a local server, two clients; one subscribes, the other sends.</summary>
		public static int Chat (string [] args)
		{
			if (args.Length < 2)
				throw new ArgumentException ("chat takes a channel and a message");
			var channel = args [0];
			var message = string.Join (" ", args [1..]);
			using var server = new OrtcServer ("example-key", "example-private-key");
			server.Authorize ("example-token", new Dictionary<string, string> { ["*"] = "w" });
			Console.WriteLine ("server:   " + server.Url);
			var aliceLog = new BlockingCollection<string> ();
			var alice = Client (server, "alice", aliceLog);
			alice.Subscribe (channel, true, new Received (aliceLog));
			// Alice's subscription is awaited before Bob is even created, so Bob sends only after
			// the subscribe callback has fired.
			Await (aliceLog, "the subscription");
			Console.WriteLine ($"alice:    subscribed to {channel}");
			var bobLog = new BlockingCollection<string> ();
			var bob = Client (server, "bob", bobLog);
			bob.Send (channel, message);
			Console.WriteLine ($"bob:      sent {message.Length} characters");
			// After "connected" and "subscribed" have been taken, the next entry in Alice's log is
			// the message text added by Received, or an error.
			var got = Await (aliceLog, "the message");
			Console.WriteLine ($"alice:    received {got.Length} characters: {got}");
			alice.Disconnect ();
			bob.Disconnect ();
			// Exit code 1 means a message arrived but its text differs from the one sent.
			return got == message ? 0 : 1;
		}
	}
}
