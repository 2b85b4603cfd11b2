// Java side of telverix.ortc.plugins.TelverixRealtimeSJ.OrtcMessage: one server frame (a JSON line, see stubs/ortc-server) parsed.
using System.Text.RegularExpressions;
using Java.Util;
using Org.Json;
using telverix.ortc.extensibility;

namespace telverix.ortc.plugins.TelverixRealtimeSJ
{
	public class OrtcMessage : Java.Lang.Object
	{
		static readonly Regex multipart = new Regex (@"^\[([0-9a-f]+) (\d+)/(\d+)\]");

		readonly OrtcOperation operation;
		readonly string channel, message, messageId, seqId;
		readonly int part, totalParts;
		readonly bool filtered;
		Hashtable permissions;
		OrtcServerErrorException error;

		public OrtcMessage (OrtcOperation operation, string channel, string message, string messageId, int part, int totalParts, bool filtered, string seqId)
		{
			this.operation = operation;
			this.channel = channel;
			this.message = message;
			this.messageId = messageId;
			this.part = part;
			this.totalParts = totalParts;
			this.filtered = filtered;
			this.seqId = seqId;
		}

		public virtual bool isFiltered () => filtered;
		public virtual string getMessage () => message;
		public virtual string getMessageChannel () => channel;
		public virtual string getMessageId () => messageId;
		public virtual int getMessagePart () => part;
		public virtual int getMessageTotalParts () => totalParts;
		public virtual OrtcOperation getOperation () => operation;
		public virtual Hashtable getPermissions () => permissions;
		public virtual string getSeqId () => seqId;
		public virtual int getSessionExpirationTime () => 0; // the local server sets no session expiry
		public virtual string channelSubscribed () => operation == OrtcOperation.Subscribed ? channel : null;
		public virtual string channelUnsubscribed () => operation == OrtcOperation.Unsubscribed ? channel : null;
		public virtual OrtcServerErrorException serverError () => error;

		public static JSONObject parseJSON (string text) => new JSONObject (text);

		/// <summary>The text of a message part "[id part/total]text".</summary>
		public static string parseOrtcMultipartMessage (string text)
		{
			var h = multipart.Match (text);
			return h.Success ? text.Substring (h.Length) : text;
		}

		public static OrtcMessage parseMessage (string frame)
		{
			var json = parseJSON (frame);
			var op = OrtcOperation.valueOf (json.getString ("op"));
			string text = json.optString ("message", null), id = json.optString ("id", null);
			int part = 1, total = 1;
			if (op == OrtcOperation.Received) {
				var h = multipart.Match (text ?? "");
				if (h.Success) {
					id = h.Groups [1].Value;
					part = int.Parse (h.Groups [2].Value);
					total = int.Parse (h.Groups [3].Value);
					text = parseOrtcMultipartMessage (text);
				}
			}
			var m = new OrtcMessage (op, json.optString ("channel", null), text, id, part, total, json.optBoolean ("filtered"), json.optString ("seqId", null));
			if (op == OrtcOperation.Validated) {
				m.permissions = new Hashtable ();
				var perms = json.optJSONObject ("permissions");
				foreach (var channel in perms?.keys () ?? new string [0])
					m.permissions.put (channel, perms.getString (channel) == "w" ? OrtcClient.ChannelPermission.Write : OrtcClient.ChannelPermission.Read);
			} else if (op == OrtcOperation.Error) {
				var which = OrtcServerErrorException.OrtcServerErrorOperation.valueOf (json.optString ("operation", "Unexpected"));
				m.error = new OrtcServerErrorException (which, m.channel, text);
			}
			return m;
		}
	}
}
