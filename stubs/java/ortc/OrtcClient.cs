// Java side of telverix.ortc.extensibility.OrtcClient: the client's state, argument checks, multipart joining and listener calls; the transport is the subclass's.
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Java.Util;
using Org.Json;
using telverix.ortc.api;
using telverix.ortc.extensibility.exception;

namespace telverix.ortc.extensibility
{
	public class OrtcClient : Java.Lang.Object
	{
		public sealed class ChannelPermission : Java.Lang.Enum
		{
			public static readonly ChannelPermission Read = new ChannelPermission ("Read", 0), Write = new ChannelPermission ("Write", 1);
			ChannelPermission (string name, int ordinal) : base (name, ordinal) { }
			public static ChannelPermission [] values () => Values<ChannelPermission> ();
			public static ChannelPermission valueOf (string n) => ValueOf<ChannelPermission> (n);
		}

		/// <summary>One entry of subscribedChannels: the listener, its kind and the subscription's options.</summary>
		internal sealed class ChannelSubscription : Java.Lang.Object
		{
			public object listener;
			public string kind, filter, subscriberId;
			public bool subscribeOnReconnect, withNotifications, isSubscribing, isSubscribed;
		}

		sealed class PendingPublish : Java.Lang.Object
		{
			public object callback;
			public int parts, acked;
		}

		public const int MAX_MESSAGE_SIZE = 800, MAX_CHANNEL_SIZE = 100, MAX_CONNECTION_METADATA_SIZE = 256, CONNECTION_TIMEOUT_DEFAULT_VALUE = 5000;
		public const int heartbeatMaxTime = 60, heartbeatMinTime = 10, heartbeatMaxFails = 6, heartbeatMinFails = 1;
		internal const string Client = "Libt/ortc/extensibility/OrtcClient;";
		const int reconnectDelay = 500; // ms between the tries to connect again after the connection was lost
		static bool Plain (string s) => s.All (c => char.IsLetterOrDigit (c) || "-_.:".Contains (c)); // channels, keys and tokens: letters, digits and - _ . :

		// the fields the binding reads and writes by name
		public string applicationKey, authenticationToken, googleProjectId;
		public Hashtable channelsPermissions = new Hashtable (), subscribedChannels = new Hashtable (), multiPartMessagesBuffer = new Hashtable ();
		public JavaDictionary pendingPublishMessages = new JavaDictionary ();
		public bool doFallback, isConnecting, isDisconnecting, isReconnecting;
		public Java.Lang.Integer gcmServiceId;
		public HeartbeatSender heartbeatSender;
		public object intentService, protocol;
		public Java.Net.URI uri;
		public Android.Content.Context appContext;
		public object onConnected, onDisconnected, onException, onReconnected, onReconnecting, onSubscribed, onUnsubscribed;
		static object onRegistrationId;

		protected string clusterUrl, url, connectionMetadata, announcementSubChannel, registrationId;
		protected int connectionTimeout = CONNECTION_TIMEOUT_DEFAULT_VALUE, heartbeatTime = heartbeatMinTime, heartbeatFails = heartbeatMaxFails, id;
		protected bool heartbeatActive, isConnected;

		public string getClusterUrl () => clusterUrl;
		public void setClusterUrl (string value) => clusterUrl = value;
		public string getUrl () => url;
		public void setUrl (string value) => url = value;
		public string getConnectionMetadata () => connectionMetadata;
		public void setConnectionMetadata (string value) => connectionMetadata = value;
		public string getAnnouncementSubChannel () => announcementSubChannel;
		public void setAnnouncementSubChannel (string value) => announcementSubChannel = value;
		public string getRegistrationId () => registrationId;
		public void setRegistrationId (string value) => registrationId = value;
		public int getConnectionTimeout () => connectionTimeout;
		public void setConnectionTimeout (int value) => connectionTimeout = value > 0 ? value : CONNECTION_TIMEOUT_DEFAULT_VALUE;
		public int getHeartbeatTime () => heartbeatTime;
		public void setHeartbeatTime (int value) => heartbeatTime = Math.Clamp (value, heartbeatMinTime, heartbeatMaxTime);
		public int getHeartbeatFails () => heartbeatFails;
		public void setHeartbeatFails (int value) => heartbeatFails = Math.Clamp (value, heartbeatMinFails, heartbeatMaxFails);
		public bool getHeartbeatActive () => heartbeatActive;
		public void setHeartbeatActive (bool value) => heartbeatActive = value;
		public int getId () => id;
		public void setId (int value) => id = value;
		public bool getIsConnected () => isConnected;
		public static object getOnRegistrationId () => onRegistrationId;
		public static void setOnRegistrationId (object listener) => onRegistrationId = listener;
		public void setApplicationContext (Android.Content.Context context)
		{
			appContext = context;
			RegisterForPush ();
		}

		public void setGoogleProjectId (string value)
		{
			googleProjectId = value;
			RegisterForPush ();
		}

		/// <summary>With an app context and a project id, the device's push service gives the app's registration id, kept and passed to OnRegistrationId.</summary>
		void RegisterForPush ()
		{
			if (appContext == null || string.IsNullOrEmpty (googleProjectId))
				return;
			registrationId = Android.Gms.Gcm.GoogleCloudMessaging.getInstance (appContext).register (googleProjectId);
			Run (onRegistrationId, "(Ljava/lang/String;)V", registrationId);
		}

		// the transport, in the subclass
		public virtual void connect () => throw new Java.Lang.RuntimeException ("abstract");
		public virtual void disconnectIntern () => throw new Java.Lang.RuntimeException ("abstract");
		public virtual void subscribe (string channel, string permission, bool subscribeOnReconnect, bool withNotifications, string filter) => throw new Java.Lang.RuntimeException ("abstract");
		public virtual void _subscribeWithOptions (string channel, string permission, bool subscribeOnReconnect, bool withNotifications, string filter, string subscriberId) => throw new Java.Lang.RuntimeException ("abstract");
		public virtual void unsubscribe (string channel, bool isValid, bool withNotifications) => throw new Java.Lang.RuntimeException ("abstract");
		public virtual void send (string channel, string messagePart, string messageId, string permission) => throw new Java.Lang.RuntimeException ("abstract");
		public virtual void publish (string channel, string messagePart, int ttl, string messageId, string permission) => throw new Java.Lang.RuntimeException ("abstract");
		public virtual void sendAck (string channel, string messageId, string seqId, string subscriberId) => throw new Java.Lang.RuntimeException ("abstract");
		public virtual void sendHeartbeat () => throw new Java.Lang.RuntimeException ("abstract");

		// events

		protected void raise (EventEnum e, params object [] args)
			=> Jvm.Call (this, "raiseOrtcEvent", "(Libt/ortc/extensibility/EventEnum;[Ljava/lang/Object;)V", e, args);

		public virtual void raiseOrtcEvent (EventEnum e, object [] args)
		{
			var one = "(" + Client + ")V";
			var withChannel = "(" + Client + "Ljava/lang/String;)V";
			switch (e.name ()) {
			case "OnConnected": Run (onConnected, one, this); break;
			case "OnDisconnected": Run (onDisconnected, one, this); break;
			case "OnSubscribed": Run (onSubscribed, withChannel, this, args [0]); break;
			case "OnUnsubscribed": Run (onUnsubscribed, withChannel, this, args [0]); break;
			case "OnException": Run (onException, "(" + Client + "Ljava/lang/Exception;)V", this, args [0]); break;
			case "OnReconnecting": Run (onReconnecting, one, this); break;
			case "OnReconnected": Run (onReconnected, one, this); break;
			}
		}

		protected static void Run (object listener, string sig, params object [] args)
		{
			if (listener != null)
				Jvm.Call (listener, "run", sig, args);
		}

		/// <summary>Reports an error through OnException; true, so that checks read "if (… &amp;&amp; Fails (…)) return".</summary>
		protected bool Fails (Java.Lang.Exception e)
		{
			raise (EventEnum.OnException, e);
			return true;
		}

		// checks

		bool ChannelRefused (string channel)
		{
			if (!isConnected)
				return Fails (new OrtcNotConnectedException ());
			if (string.IsNullOrEmpty (channel))
				return Fails (new OrtcEmptyFieldException ("Channel is null or empty"));
			if (!Plain (channel))
				return Fails (new OrtcInvalidCharactersException ("Channel has invalid characters"));
			if (channel.Length > MAX_CHANNEL_SIZE)
				return Fails (new OrtcMaxLengthException ("Channel", MAX_CHANNEL_SIZE));
			return false;
		}

		ChannelPermission PermissionOf (string channel) => (ChannelPermission) (channelsPermissions.get (channel) ?? channelsPermissions.get ("*"));

		bool Denied (string channel, bool write)
		{
			var p = PermissionOf (channel);
			if (p == null || (write && p != ChannelPermission.Write))
				return Fails (new OrtcDoesNotHavePermissionException ($"The token may not {(write ? "write to" : "read")} channel {channel}"));
			return false;
		}

		// connect and disconnect

		public void connect (string applicationKey, string authenticationToken)
		{
			if (isConnected || isConnecting)
				Fails (new OrtcAlreadyConnectedException ());
			else if (string.IsNullOrEmpty (applicationKey))
				Fails (new OrtcEmptyFieldException ("Application Key is null or empty"));
			else if (string.IsNullOrEmpty (authenticationToken))
				Fails (new OrtcEmptyFieldException ("Authentication Token is null or empty"));
			else if (string.IsNullOrEmpty (url) && string.IsNullOrEmpty (clusterUrl))
				Fails (new OrtcEmptyFieldException ("Neither a URL nor a cluster URL is set"));
			else if (!Plain (applicationKey) || !Plain (authenticationToken))
				Fails (new OrtcInvalidCharactersException ("Application Key or Authentication Token has invalid characters"));
			else if (connectionMetadata != null && connectionMetadata.Length > MAX_CONNECTION_METADATA_SIZE)
				Fails (new OrtcMaxLengthException ("Connection metadata", MAX_CONNECTION_METADATA_SIZE));
			else {
				this.applicationKey = applicationKey;
				this.authenticationToken = authenticationToken;
				isConnecting = true;
				Jvm.Call (this, "connect", "()V");
			}
		}

		public void disconnect ()
		{
			var wasReconnecting = isReconnecting;
			Jvm.Call (this, "stopReconnecting", "()V");
			if (!isConnected && !isConnecting) {
				if (!wasReconnecting)
					Fails (new OrtcNotConnectedException ());
				else {
					subscribedChannels.clear ();
					raise (EventEnum.OnDisconnected);
				}
				return;
			}
			isDisconnecting = true;
			Jvm.Call (this, "stopHeartBeatInterval", "()V");
			Jvm.Call (this, "disconnectIntern", "()V");
		}

		// subscriptions

		public void subscribe (string channel, bool subscribeOnReconnect, object listener)
			=> Subscribe (channel, new ChannelSubscription { listener = listener, kind = "message", subscribeOnReconnect = subscribeOnReconnect });

		public void subscribeWithFilter (string channel, bool subscribeOnReconnect, string filter, object listener)
		{
			if (string.IsNullOrEmpty (filter) && Fails (new OrtcEmptyFieldException ("Filter is null or empty")))
				return;
			Subscribe (channel, new ChannelSubscription { listener = listener, kind = "filter", subscribeOnReconnect = subscribeOnReconnect, filter = filter });
		}

		public void subscribeWithBuffer (string channel, string subscriberId, object listener)
		{
			if (string.IsNullOrEmpty (subscriberId) && Fails (new OrtcEmptyFieldException ("Subscriber id is null or empty")))
				return;
			Subscribe (channel, new ChannelSubscription { listener = listener, kind = "buffer", subscriberId = subscriberId });
		}

		/// <summary>Option keys, named after the subscribe calls: channel, resubscribe (after a reconnect), notifications, filter, bufferId (as subscribeWithBuffer's id).</summary>
		public void subscribeWithOptions (JavaDictionary options, object listener)
		{
			static bool Flag (object o) => o is bool b ? b : o is Java.Lang.Boolean jb && jb.booleanValue ();
			Subscribe (options.get ("channel") as string, new ChannelSubscription {
				listener = listener, kind = "options", subscribeOnReconnect = Flag (options.get ("resubscribe")),
				withNotifications = Flag (options.get ("notifications")), filter = options.get ("filter") as string,
				subscriberId = options.get ("bufferId") as string,
			});
		}

		/// <summary>Both 3-argument overloads: a listener that is an OnMessageWithPayload gets each message with its payload.</summary>
		public void subscribeWithNotifications (string channel, bool subscribeOnReconnect, object listener)
			=> Subscribe (channel, new ChannelSubscription { listener = listener, subscribeOnReconnect = subscribeOnReconnect, withNotifications = true,
				kind = Jvm.IsInstanceOf (listener, "telverix/ortc/extensibility/OnMessageWithPayload") ? "payload" : "message" });

		public void subscribeWithNotifications (string channel, bool subscribeOnReconnect, string registrationId, object listener)
		{
			this.registrationId = registrationId;
			Jvm.Call (this, "subscribeWithNotifications", "(Ljava/lang/String;ZLibt/ortc/extensibility/OnMessage;)V", channel, subscribeOnReconnect, listener);
		}

		void Subscribe (string channel, ChannelSubscription s)
		{
			if (ChannelRefused (channel))
				return;
			if (subscribedChannels.get (channel) is ChannelSubscription old && (old.isSubscribing || old.isSubscribed) && Fails (new OrtcSubscribedException ($"Channel {channel} has a subscription already")))
				return;
			if (Denied (channel, false))
				return;
			if (s.withNotifications && string.IsNullOrEmpty (googleProjectId) && Fails (new OrtcGcmException ("Push notifications need a Google project id, and none is set")))
				return;
			if (s.withNotifications && string.IsNullOrEmpty (registrationId) && Fails (new OrtcGcmException ("Push notifications need a registration id, and the app has none yet")))
				return;
			subscribedChannels.put (channel, s);
			Request (channel, s);
		}

		void Request (string channel, ChannelSubscription s)
		{
			s.isSubscribing = true;
			var permission = PermissionOf (channel).name ();
			if (s.subscriberId != null || s.kind == "options")
				Jvm.Call (this, "_subscribeWithOptions", "(Ljava/lang/String;Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;)V",
					channel, permission, s.subscribeOnReconnect, s.withNotifications, s.filter, s.subscriberId);
			else
				Jvm.Call (this, "subscribe", "(Ljava/lang/String;Ljava/lang/String;ZZLjava/lang/String;)V", channel, permission, s.subscribeOnReconnect, s.withNotifications, s.filter);
		}

		public void unsubscribe (string channel)
		{
			if (ChannelRefused (channel))
				return;
			var s = subscribedChannels.get (channel) as ChannelSubscription;
			if ((s == null || !s.isSubscribed) && Fails (new OrtcNotSubscribedException ($"Channel {channel} has no subscription")))
				return;
			Jvm.Call (this, "unsubscribe", "(Ljava/lang/String;ZZ)V", channel, true, s.withNotifications);
		}

		public Java.Lang.Boolean isSubscribed (string channel) => new Java.Lang.Boolean (subscribedChannels.get (channel) is ChannelSubscription s && s.isSubscribed);

		public virtual void cancelSubscription (string channel) => subscribedChannels.remove (channel);

		// sending

		string [] Parts (string channel, string message, out string messageId)
		{
			messageId = null;
			if (ChannelRefused (channel) || Denied (channel, true))
				return null;
			if (string.IsNullOrEmpty (message) && Fails (new OrtcEmptyFieldException ("Message is null or empty")))
				return null;
			var id = messageId = Guid.NewGuid ().ToString ("N");
			var texts = new System.Collections.Generic.List<string> ();
			for (int at = 0, n; at < message.Length; at += n) {
				n = Math.Min (MAX_MESSAGE_SIZE, message.Length - at);
				if (at + n < message.Length && char.IsHighSurrogate (message [at + n - 1]))
					n--; // a surrogate pair stays in one part
				texts.Add (message.Substring (at, n));
			}
			return texts.Select ((t, k) => $"[{id} {k + 1}/{texts.Count}]" + t).ToArray ();
		}

		public void send (string channel, string message)
		{
			var parts = Parts (channel, message, out var messageId);
			foreach (var part in parts ?? new string [0])
				Jvm.Call (this, "send", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", channel, part, messageId, PermissionOf (channel).name ());
		}

		public void publish (string channel, string message, int ttl, object callback)
		{
			var parts = Parts (channel, message, out var messageId);
			if (parts == null)
				return;
			lock (pendingPublishMessages)
				pendingPublishMessages.put (messageId, new PendingPublish { callback = callback, parts = parts.Length });
			foreach (var part in parts)
				Jvm.Call (this, "publish", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;)V", channel, part, ttl, messageId, PermissionOf (channel).name ());
		}

		// heartbeat

		public virtual void startHeartBeatInterval ()
		{
			lock (this)
				if (heartbeatSender == null && heartbeatActive && isConnected)
					heartbeatSender = new HeartbeatSender (this, heartbeatTime);
		}

		public virtual void stopHeartBeatInterval ()
		{
			lock (this) {
				heartbeatSender?.stop ();
				heartbeatSender = null;
			}
		}

		public virtual void stopReconnecting () => isReconnecting = false;

		protected void reconnectLater () => new System.Threading.Thread (() => {
			System.Threading.Thread.Sleep (reconnectDelay);
			lock (this) {
				if (!isReconnecting || isConnected || isConnecting)
					return;
				isConnecting = true;
			}
			Jvm.Call (this, "connect", "()V");
		}) { IsBackground = true }.Start ();

		// presence (one-shot requests to the server the client is connected to)

		void Rest (string op, string channel, object callback, string sig, Func<JSONObject, object> result, Action<JSONObject> fill)
		{
			if (!isConnected) {
				Run (callback, sig, new OrtcNotConnectedException (), null);
				return;
			}
			var body = new JSONObject ().put ("op", op).put ("appKey", applicationKey).put ("channel", channel);
			fill (body);
			Presence.request (uri, body, (answer, error) => Run (callback, sig, error, answer == null ? null : result (answer)));
		}

		public void presence (string channel, object callback)
			=> Rest ("presence", channel, callback, "(Ljava/lang/Exception;Libt/ortc/api/Presence;)V", a => new Presence (a), b => b.put ("token", authenticationToken));

		public void enablePresence (string privateKey, string channel, Java.Lang.Boolean metadata, object callback)
			=> Rest ("enablePresence", channel, callback, "(Ljava/lang/Exception;Ljava/lang/String;)V", a => a.getString ("result"),
				b => b.put ("privateKey", privateKey).put ("metadata", metadata != null && metadata.booleanValue ()));

		public void disablePresence (string privateKey, string channel, object callback)
			=> Rest ("disablePresence", channel, callback, "(Ljava/lang/Exception;Ljava/lang/String;)V", a => a.getString ("result"), b => b.put ("privateKey", privateKey));

		// what the transport reports

		protected void onValidated (Hashtable permissions)
		{
			channelsPermissions = permissions;
			isConnecting = false;
			isConnected = true;
			Jvm.Call (this, "startHeartBeatInterval", "()V");
			if (!isReconnecting) {
				raise (EventEnum.OnConnected);
				return;
			}
			isReconnecting = false;
			foreach (var channel in subscribedChannels.keySet ())
				if (subscribedChannels.get (channel) is ChannelSubscription s)
					Request ((string) channel, s);
			raise (EventEnum.OnReconnected);
		}

		protected void onSubscribedFrame (string channel)
		{
			if (subscribedChannels.get (channel) is ChannelSubscription s) {
				s.isSubscribing = false;
				s.isSubscribed = true;
			}
			raise (EventEnum.OnSubscribed, channel);
		}

		protected void onUnsubscribedFrame (string channel)
		{
			subscribedChannels.remove (channel);
			raise (EventEnum.OnUnsubscribed, channel);
		}

		/// <summary>A message part arrived: parts are kept until all of one message are here; a buffered one is acknowledged, then it goes to the listener.</summary>
		protected void onReceived (string channel, string messageId, int part, int total, string text, string seqId, bool filtered)
		{
			if (!(subscribedChannels.get (channel) is ChannelSubscription s) || !s.isSubscribed)
				return;
			if (total > 1) {
				lock (multiPartMessagesBuffer) {
					var parts = multiPartMessagesBuffer.get (messageId) as string [] ?? new string [total];
					parts [part - 1] = text;
					if (parts.Any (p => p == null)) {
						multiPartMessagesBuffer.put (messageId, parts);
						return;
					}
					multiPartMessagesBuffer.remove (messageId);
					text = string.Concat (parts);
				}
			}
			if (seqId != null && s.subscriberId != null)
				Jvm.Call (this, "sendAck", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", channel, messageId, seqId, s.subscriberId);
			var withClient = "(" + Client + "Ljava/lang/String;";
			switch (s.kind) {
			case "filter": Run (s.listener, withClient + "ZLjava/lang/String;)V", this, channel, filtered, text); break;
			case "buffer": Run (s.listener, withClient + "Ljava/lang/String;Ljava/lang/String;)V", this, channel, seqId, text); break;
			case "options":
				var m = new JavaDictionary (); // keys after OrtcMessage's getters
				m.put ("channel", channel);
				m.put ("message", text);
				m.put ("seqId", seqId);
				m.put ("filtered", new Java.Lang.Boolean (filtered));
				Run (s.listener, "(" + Client + "Ljava/util/Map;)V", this, m);
				break;
			case "payload": Run (s.listener, withClient + "Ljava/lang/String;Ljava/util/Map;)V", this, channel, text, new JavaDictionary ()); break; // over the connection: no push payload
			default: Run (s.listener, withClient + "Ljava/lang/String;)V", this, channel, text); break;
			}
		}

		/// <summary>The server acknowledged one published part; the callback runs once all parts are acknowledged.</summary>
		protected void onAck (string messageId, string seqId)
		{
			PendingPublish p;
			lock (pendingPublishMessages) {
				p = pendingPublishMessages.get (messageId) as PendingPublish;
				if (p == null || ++p.acked < p.parts)
					return;
				pendingPublishMessages.Remove (messageId);
			}
			Run (p.callback, "(Ljava/lang/String;Ljava/lang/String;)V", null, seqId);
		}

		protected void onServerError (telverix.ortc.plugins.TelverixRealtimeSJ.OrtcServerErrorException e)
		{
			if (e.getOperation ().name ().StartsWith ("Subscribe", StringComparison.Ordinal) && e.getChannel () != null)
				Jvm.Call (this, "cancelSubscription", "(Ljava/lang/String;)V", e.getChannel ());
			if (e.getOperation ().name () == "Validate")
				isConnecting = false;
			Fails (e);
		}

		/// <summary>The connection ended: unless the app disconnected, the client tries again and keeps the subscriptions made with subscribeOnReconnect.</summary>
		protected void onClosed ()
		{
			var was = isConnected;
			isConnected = isConnecting = false;
			Jvm.Call (this, "stopHeartBeatInterval", "()V");
			if ((was || isReconnecting) && !isDisconnecting) {
				foreach (var channel in subscribedChannels.keySet ()) {
					if (!(subscribedChannels.get (channel) is ChannelSubscription s))
						continue;
					s.isSubscribed = s.isSubscribing = false;
					if (!s.subscribeOnReconnect)
						subscribedChannels.remove (channel);
				}
				if (!isReconnecting) {
					isReconnecting = true;
					raise (EventEnum.OnReconnecting);
				}
				reconnectLater ();
				return;
			}
			subscribedChannels.clear ();
			if (was || isDisconnecting)
				raise (EventEnum.OnDisconnected);
			isDisconnecting = false;
		}
	}
}
