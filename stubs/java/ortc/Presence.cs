// Java side of telverix.ortc.api.Presence: a channel's subscriber count and metadata counts, and the one-shot REST requests to the server.
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Android.Runtime;
using Org.Json;

namespace telverix.ortc.api
{
	public sealed class Presence : Java.Lang.Object
	{
		readonly long subscriptions;
		readonly JavaDictionary metadata = new JavaDictionary ();

		public Presence (JSONObject answer)
		{
			subscriptions = answer.optLong ("subscriptions", 0);
			var m = answer.optJSONObject ("metadata");
			foreach (var k in m?.keys () ?? Array.Empty<string> ())
				metadata.put (k, new Java.Lang.Integer (m.optInt (k, 0)));
		}

		public long getSubscriptions () => subscriptions;
		public JavaDictionary getMetadata () => metadata;

		/// <summary>Sends one request line to the server and hands its answer (or the error it gave) to done, on another thread.</summary>
		internal static void request (Java.Net.URI server, JSONObject body, Action<JSONObject, Java.Lang.Exception> done)
		{
			Task.Run (() => {
				JSONObject answer;
				try {
					using var tcp = new TcpClient (server.getHost (), server.getPort ());
					var stream = tcp.GetStream ();
					var line = Encoding.UTF8.GetBytes (body.toString () + "\n");
					stream.Write (line, 0, line.Length);
					answer = new JSONObject (new StreamReader (stream, Encoding.UTF8).ReadLine () ?? throw new IOException ("the server closed without an answer"));
				} catch (Exception e) when (e is IOException || e is SocketException) {
					done (null, new Java.Lang.Exception (e.Message));
					return;
				}
				if (answer.has ("error"))
					done (null, new Java.Lang.Exception (answer.getString ("error")));
				else
					done (answer, null);
			});
		}
	}
}
