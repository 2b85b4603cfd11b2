// Java side of telverix.ortc.plugins.TelverixRealtimeSJ.TelverixRealtimeSJClient: the transport, one TCP connection to the server (protocol in stubs/ortc-server).
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Org.Json;
using telverix.ortc.extensibility;
using telverix.ortc.extensibility.exception;

namespace telverix.ortc.plugins.TelverixRealtimeSJ
{
	public sealed class TelverixRealtimeSJClient : OrtcClient
	{
		TcpClient socket;
		StreamWriter writer;

		public override void connect ()
		{
			try {
				uri = new Java.Net.URI (string.IsNullOrEmpty (url) ? Balance () : url);
				var tcp = new TcpClient ();
				if (!tcp.ConnectAsync (uri.getHost (), uri.getPort ()).Wait (connectionTimeout))
					throw new IOException ($"no server answered in {connectionTimeout} ms");
				socket = tcp;
				writer = new StreamWriter (tcp.GetStream (), new UTF8Encoding (false)) { AutoFlush = true, NewLine = "\n" };
				var reader = new StreamReader (tcp.GetStream (), Encoding.UTF8);
				new Thread (() => Read (tcp, reader)) { IsBackground = true }.Start ();
				Write (Frame ("validate").put ("appKey", applicationKey).put ("token", authenticationToken)
					.put ("metadata", connectionMetadata).put ("announcementSubChannel", announcementSubChannel));
			} catch (Exception e) when (e is IOException || e is SocketException || e is AggregateException || e is UriFormatException) {
				isConnecting = false;
				Fails (new OrtcNotConnectedException ($"No connection to {url ?? clusterUrl}: {e.GetBaseException ().Message}"));
				if (isReconnecting)
					reconnectLater ();
			}
		}

		/// <summary>The cluster url's balancer names the server to connect to.</summary>
		string Balance ()
		{
			var cluster = new Java.Net.URI (clusterUrl);
			using var tcp = new TcpClient (cluster.getHost (), cluster.getPort ());
			var stream = tcp.GetStream ();
			var line = Encoding.UTF8.GetBytes (Frame ("balancer").put ("appKey", applicationKey).toString () + "\n");
			stream.Write (line, 0, line.Length);
			return new JSONObject (new StreamReader (stream, Encoding.UTF8).ReadLine () ?? throw new IOException ("the balancer closed without naming a server")).getString ("url");
		}

		void Read (TcpClient tcp, StreamReader reader)
		{
			try {
				for (string line; (line = reader.ReadLine ()) != null;) {
					try {
						if (Handle (OrtcMessage.parseMessage (line)))
							break;
					} catch (Exception e) when (!(e is IOException)) {
						Console.Error.WriteLine ("unreadable server frame: " + e.Message);
					}
				}
			} catch (Exception e) when (e is IOException || e is ObjectDisposedException) {
			} finally {
				tcp.Close ();
				if (Interlocked.CompareExchange (ref socket, null, tcp) == tcp)
					onClosed ();
			}
		}

		/// <summary>Handles one server frame; true when the server closes the connection.</summary>
		bool Handle (OrtcMessage m)
		{
			switch (m.getOperation ().name ()) {
			case "Validated": onValidated (m.getPermissions ()); break;
			case "Subscribed": onSubscribedFrame (m.channelSubscribed ()); break;
			case "Unsubscribed": onUnsubscribedFrame (m.channelUnsubscribed ()); break;
			case "Received": onReceived (m.getMessageChannel (), m.getMessageId (), m.getMessagePart (), m.getMessageTotalParts (), m.getMessage (), m.getSeqId (), m.isFiltered ()); break;
			case "ack": onAck (m.getMessageId (), m.getSeqId ()); break;
			case "Error": onServerError (m.serverError ()); break;
			case "Close": return true;
			}
			return false;
		}

		static JSONObject Frame (string op) => new JSONObject ().put ("op", op);

		void Write (JSONObject frame)
		{
			try {
				lock (this)
					(writer ?? throw new IOException ("the connection is closed")).WriteLine (frame.toString ());
			} catch (Exception e) when (e is IOException || e is ObjectDisposedException) {
				Fails (new OrtcNotConnectedException ("The connection broke: " + e.Message));
			}
		}

		public override void disconnectIntern () => Write (Frame ("close"));

		public override void subscribe (string channel, string permission, bool subscribeOnReconnect, bool withNotifications, string filter)
			=> _subscribeWithOptions (channel, permission, subscribeOnReconnect, withNotifications, filter, null);

		public override void _subscribeWithOptions (string channel, string permission, bool subscribeOnReconnect, bool withNotifications, string filter, string subscriberId)
			=> Write (Frame ("subscribe").put ("channel", channel).put ("filter", filter).put ("subscriberId", subscriberId)
				.put ("regId", withNotifications ? registrationId : null));

		public override void unsubscribe (string channel, bool isValid, bool withNotifications) => Write (Frame ("unsubscribe").put ("channel", channel));

		public override void send (string channel, string messagePart, string messageId, string permission)
			=> Write (Frame ("send").put ("channel", channel).put ("message", messagePart));

		public override void publish (string channel, string messagePart, int ttl, string messageId, string permission)
			=> Write (Frame ("publish").put ("channel", channel).put ("message", messagePart).put ("ttl", ttl).put ("id", messageId));

		public override void sendAck (string channel, string messageId, string seqId, string subscriberId)
			=> Write (Frame ("ack").put ("channel", channel).put ("seqId", seqId).put ("subscriberId", subscriberId));

		public override void sendHeartbeat () => Write (Frame ("heartbeat"));
	}
}
