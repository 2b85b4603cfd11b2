// Stand-in for the Realtime (ORTC) messaging server: a small working server on 127.0.0.1 (ephemeral port), one JSON object per text line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading;

namespace LocalOrtc
{
	/// <summary>
	/// Protocol (ours; the binding fixes none): TCP, each frame one line of UTF-8 JSON with an "op".
	/// Client → server: validate {appKey, token, metadata}, subscribe {channel, filter, subscriberId, regId},
	/// unsubscribe {channel}, send {channel, message}, publish {channel, message, ttl, id}, ack {channel, seqId, subscriberId},
	/// heartbeat, close. Server → client: Validated {permissions}, Subscribed/Unsubscribed {channel},
	/// Received {channel, message, seqId, filtered}, ack {id, seqId}, Error {operation, channel, message}, Close.
	/// A message is "[id part/total]text" with text at most 800 characters. One-shot requests on their own connection
	/// (one line in, one line out): balancer {} → {url}; presence {appKey, token, channel} → {subscriptions, metadata};
	/// enablePresence {appKey, privateKey, channel, metadata} / disablePresence {appKey, privateKey, channel} → {result}; errors → {error}.
	/// </summary>
	public sealed class OrtcServer : IDisposable
	{
		public const int MaxChannelSize = 100, MaxMessageSize = 800;

		sealed class Conn { public TcpClient Tcp; public StreamWriter Out; public Dictionary<string, string> Perms; public string Metadata; }
		sealed class Sub { public Conn Conn; public string Filter, SubscriberId, RegId; }
		sealed class Stored { public long Seq; public string Message; public DateTime Expires; }

		static readonly Regex header = new Regex (@"^\[([0-9a-f]+) (\d+)/(\d+)\]");
		static readonly Regex filterRule = new Regex (@"^\s*message\.([\w.]+)\s*(=|!=|>=|<=|>|<)\s*(?:'([^']*)'|(-?\d+(?:\.\d+)?))\s*$");

		readonly object gate = new object ();
		readonly TcpListener listener = new TcpListener (IPAddress.Loopback, 0);
		readonly string appKey, privateKey;
		readonly Dictionary<string, Dictionary<string, string>> tokens = new Dictionary<string, Dictionary<string, string>> ();
		readonly Dictionary<string, List<Sub>> channels = new Dictionary<string, List<Sub>> ();
		readonly Dictionary<string, bool> presence = new Dictionary<string, bool> ();
		readonly Dictionary<string, List<Stored>> stored = new Dictionary<string, List<Stored>> ();
		readonly Dictionary<string, long> acked = new Dictionary<string, long> ();
		readonly Dictionary<string, List<(string Part, string Seq)>> partial = new Dictionary<string, List<(string, string)>> ();
		readonly List<Conn> conns = new List<Conn> ();
		long seq;
		int heartbeats;

		public OrtcServer (string applicationKey, string privateKey)
		{
			appKey = applicationKey;
			this.privateKey = privateKey;
			listener.Start ();
			new Thread (Accept) { IsBackground = true }.Start ();
		}

		public string Url => "tcp://127.0.0.1:" + ((IPEndPoint) listener.LocalEndpoint).Port;

		/// <summary>Accepts a token with its permissions: channel (or "*") → "r" (read) or "w" (read and write).</summary>
		public void Authorize (string token, IDictionary<string, string> permissions)
		{
			lock (gate)
				tokens [token] = new Dictionary<string, string> (permissions);
		}

		public int Heartbeats { get { lock (gate) return heartbeats; } }

		/// <summary>The push registration ids the subscribers of a channel gave (kept only; no push is sent).</summary>
		public IList<string> RegistrationIds (string channel)
		{
			lock (gate)
				return channels.TryGetValue (channel, out var l) ? l.Where (s => s.RegId != null).Select (s => s.RegId).ToList () : new List<string> ();
		}

		/// <summary>Closes the connections of the clients that gave this metadata, as a lost link would; the server keeps running.</summary>
		public void Drop (string metadata)
		{
			lock (gate)
				foreach (var c in conns.Where (c => c.Metadata == metadata))
					c.Tcp.Close ();
		}

		public void Dispose ()
		{
			listener.Stop ();
			lock (gate)
				foreach (var c in conns)
					c.Tcp.Close ();
		}

		void Accept ()
		{
			while (true) {
				TcpClient tcp;
				try { tcp = listener.AcceptTcpClient (); } catch (Exception e) when (e is SocketException || e is ObjectDisposedException || e is InvalidOperationException) { return; }
				new Thread (() => Serve (tcp)) { IsBackground = true }.Start ();
			}
		}

		void Serve (TcpClient tcp)
		{
			var c = new Conn { Tcp = tcp, Out = new StreamWriter (tcp.GetStream (), new UTF8Encoding (false)) { AutoFlush = true, NewLine = "\n" } };
			lock (gate)
				conns.Add (c);
			try {
				var reader = new StreamReader (tcp.GetStream (), Encoding.UTF8);
				string line;
				while ((line = reader.ReadLine ()) != null && Handle (c, JsonNode.Parse (line).AsObject ())) { }
			} catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is InvalidOperationException || e is System.Text.Json.JsonException) {
			} finally {
				lock (gate) {
					conns.Remove (c);
					foreach (var l in channels.Values)
						l.RemoveAll (s => s.Conn == c);
				}
				tcp.Close ();
			}
		}

		static string S (JsonObject f, string key) => f [key]?.ToString ();

		static void Send (Conn c, JsonObject frame)
		{
			try {
				lock (c.Out)
					c.Out.WriteLine (frame.ToJsonString ());
			} catch (IOException) { } catch (ObjectDisposedException) { }
		}

		static void Error (Conn c, string operation, string channel, string message)
			=> Send (c, new JsonObject { ["op"] = "Error", ["operation"] = operation, ["channel"] = channel, ["message"] = message });

		static bool Can (Dictionary<string, string> perms, string channel, bool write)
			=> (perms.TryGetValue (channel, out var p) || perms.TryGetValue ("*", out p)) && (p == "w" || !write);

		/// <summary>Handles one frame; false ends the connection.</summary>
		bool Handle (Conn c, JsonObject f)
		{
			var op = S (f, "op");
			var channel = S (f, "channel");
			switch (op) {
			case "balancer":
				Send (c, new JsonObject { ["url"] = Url });
				return false;
			case "presence":
			case "enablePresence":
			case "disablePresence":
				Send (c, Rest (op, f, channel));
				return false;
			case "validate":
				lock (gate) {
					if (S (f, "appKey") != appKey || !tokens.TryGetValue (S (f, "token") ?? "", out c.Perms)) {
						Error (c, "Validate", null, "The application key or the token is not known");
						return false;
					}
				}
				c.Metadata = S (f, "metadata");
				var perms = new JsonObject ();
				foreach (var p in c.Perms)
					perms [p.Key] = p.Value;
				Send (c, new JsonObject { ["op"] = "Validated", ["permissions"] = perms });
				return true;
			}
			if (c.Perms == null) {
				Error (c, "Unexpected", channel, "The connection must be validated first");
				return false;
			}
			lock (gate) {
				switch (op) {
				case "subscribe":
					if (channel.Length > MaxChannelSize)
						Error (c, "Subscribe_MaxSize", channel, $"Channel is longer than {MaxChannelSize} characters");
					else if (!Can (c.Perms, channel, false))
						Error (c, "Subscribe", channel, $"The token may not read channel {channel}");
					else if (S (f, "filter") is string filter && !filterRule.IsMatch (filter))
						Error (c, "Subscribe", channel, $"Filter not understood: {filter}");
					else
						Subscribe (c, channel, S (f, "filter"), S (f, "subscriberId"), S (f, "regId"));
					break;
				case "unsubscribe":
					if (channel.Length > MaxChannelSize) {
						Error (c, "Unsubscribe_MaxSize", channel, $"Channel is longer than {MaxChannelSize} characters");
						break;
					}
					if (channels.TryGetValue (channel, out var subs))
						subs.RemoveAll (s => s.Conn == c);
					Send (c, new JsonObject { ["op"] = "Unsubscribed", ["channel"] = channel });
					break;
				case "send":
				case "publish":
					Publish (c, op == "publish", channel, S (f, "message") ?? "", (int?) f ["ttl"] ?? 0, S (f, "id"));
					break;
				case "ack":
					var key = S (f, "subscriberId") + "\n" + channel;
					acked [key] = Math.Max (acked.GetValueOrDefault (key), long.Parse (S (f, "seqId")));
					break;
				case "heartbeat":
					heartbeats++;
					break;
				case "close":
					Send (c, new JsonObject { ["op"] = "Close" });
					return false;
				default:
					Error (c, "Unexpected", channel, $"No such operation: {op}");
					break;
				}
			}
			return true;
		}

		void Subscribe (Conn c, string channel, string filter, string subscriberId, string regId)
		{
			if (!channels.TryGetValue (channel, out var subs))
				channels [channel] = subs = new List<Sub> ();
			subs.RemoveAll (s => s.Conn == c);
			var sub = new Sub { Conn = c, Filter = filter, SubscriberId = subscriberId, RegId = regId };
			subs.Add (sub);
			Send (c, new JsonObject { ["op"] = "Subscribed", ["channel"] = channel });
			if (subscriberId == null || !stored.TryGetValue (channel, out var kept))
				return;
			var last = acked.GetValueOrDefault (subscriberId + "\n" + channel);
			foreach (var m in kept.Where (m => m.Seq > last && m.Expires > DateTime.UtcNow).GroupBy (m => header.Match (m.Message).Groups [1].Value))
				Deliver (sub, channel, m.Select (p => (p.Message, p.Seq.ToString ())).ToList ());
		}

		void Publish (Conn c, bool publish, string channel, string message, int ttl, string id)
		{
			var h = header.Match (message);
			if (!Can (c.Perms, channel, true)) {
				Error (c, "Unexpected", channel, $"The token may not write to channel {channel}");
				return;
			}
			if (!h.Success || message.Length - h.Length > MaxMessageSize) {
				Error (c, "Send_MaxSize", channel, $"A message part needs its header and at most {MaxMessageSize} characters of text");
				return;
			}
			string seqId = null;
			if (publish) {
				seqId = (++seq).ToString ();
				if (ttl > 0) {
					if (!stored.TryGetValue (channel, out var kept))
						stored [channel] = kept = new List<Stored> ();
					kept.Add (new Stored { Seq = seq, Message = message, Expires = DateTime.UtcNow.AddSeconds (ttl) });
				}
				Send (c, new JsonObject { ["op"] = "ack", ["id"] = id, ["seqId"] = seqId });
			}
			// a filter decides on the whole message: a filtered subscription gets the parts once all are here
			var one = new List<(string Part, string Seq)> { (message, seqId) };
			var whole = one;
			if (h.Groups [3].Value != "1") {
				var key = channel + "\n" + h.Groups [1].Value;
				if (!partial.TryGetValue (key, out whole))
					partial [key] = whole = new List<(string, string)> ();
				whole.Add ((message, seqId));
				if (whole.Count < int.Parse (h.Groups [3].Value))
					whole = null;
				else
					partial.Remove (key);
			}
			if (channels.TryGetValue (channel, out var subs))
				foreach (var s in subs)
					Deliver (s, channel, s.Filter == null ? one : whole);
		}

		/// <summary>Sends the parts of one message (none while parts are missing), unless the subscription's filter refuses their joined text.</summary>
		static void Deliver (Sub s, string channel, List<(string Part, string Seq)> parts)
		{
			if (parts == null || (s.Filter != null && !Matches (s.Filter, string.Concat (parts.Select (p => p.Part.Substring (header.Match (p.Part).Length))))))
				return;
			foreach (var (part, seqId) in parts)
				Send (s.Conn, new JsonObject { ["op"] = "Received", ["channel"] = channel, ["message"] = part, ["seqId"] = seqId, ["filtered"] = s.Filter != null });
		}

		/// <summary>A filter "message.path op literal" on a JSON message: = and != for text, all six for numbers.</summary>
		static bool Matches (string filter, string text)
		{
			var r = filterRule.Match (filter);
			JsonNode node;
			try { node = JsonNode.Parse (text); } catch (System.Text.Json.JsonException) { return false; }
			foreach (var part in r.Groups [1].Value.Split ('.'))
				node = node is JsonObject o ? o [part] : null;
			if (!(node is JsonValue v))
				return false;
			var op = r.Groups [2].Value;
			if (r.Groups [3].Success)
				return v.TryGetValue<string> (out var s) && (op == "=" ? s == r.Groups [3].Value : op == "!=" && s != r.Groups [3].Value);
			if (!v.TryGetValue<double> (out var x))
				return false;
			var y = double.Parse (r.Groups [4].Value, System.Globalization.CultureInfo.InvariantCulture);
			return op switch { "=" => x == y, "!=" => x != y, ">" => x > y, "<" => x < y, ">=" => x >= y, _ => x <= y };
		}

		JsonObject Rest (string op, JsonObject f, string channel)
		{
			lock (gate) {
				if (S (f, "appKey") != appKey)
					return new JsonObject { ["error"] = "The application key is not known" };
				if (op == "presence") {
					if (!tokens.TryGetValue (S (f, "token") ?? "", out var perms) || !Can (perms, channel, false))
						return new JsonObject { ["error"] = $"The token may not read channel {channel}" };
					if (!presence.TryGetValue (channel, out var withMetadata))
						return new JsonObject { ["error"] = $"Presence is off for channel {channel}" };
					var subs = channels.TryGetValue (channel, out var l) ? l : new List<Sub> ();
					var metadata = new JsonObject ();
					if (withMetadata)
						foreach (var g in subs.Where (s => s.Conn.Metadata != null).GroupBy (s => s.Conn.Metadata))
							metadata [g.Key] = g.Count ();
					return new JsonObject { ["subscriptions"] = subs.Count, ["metadata"] = metadata };
				}
				if (S (f, "privateKey") != privateKey)
					return new JsonObject { ["error"] = "The private key is wrong" };
				if (op == "enablePresence")
					presence [channel] = (bool?) f ["metadata"] ?? false;
				else if (!presence.Remove (channel))
					return new JsonObject { ["error"] = $"Presence is off for channel {channel}" };
				return new JsonObject { ["result"] = $"Presence is {(op == "enablePresence" ? "on" : "off")} for channel {channel}" };
			}
		}
	}
}
