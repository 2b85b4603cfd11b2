// Java side of de.ixrovik.openvpn.core.VpnStatus: the process-wide log (bounded, kept in a cache file when asked) and connection state, byte counts and their listeners.
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;
using Java.Lang;

namespace de.ixrovik.openvpn.core
{
	public class VpnStatus : Object
	{
		public const int MAX_LOG_ITEMS = 1000;

		/// <summary>The log levels; each one's number grows with verbosity up to VpnProfile.MAXLOGLEVEL (4, DEBUG).</summary>
		public sealed class LogLevel : Enum
		{
			public static readonly LogLevel DEBUG = new LogLevel ("DEBUG", 0, 4), ERROR = new LogLevel ("ERROR", 1, 0),
				INFO = new LogLevel ("INFO", 2, 2), VERBOSE = new LogLevel ("VERBOSE", 3, 3), WARNING = new LogLevel ("WARNING", 4, 1);

			public int mValue;
			LogLevel (string name, int ordinal, int value) : base (name, ordinal) { mValue = value; }
			public static LogLevel [] values () => Values<LogLevel> ();
			public static LogLevel valueOf (string n) => ValueOf<LogLevel> (n);
			public int getInt () => mValue;
			public static LogLevel getEnumByValue (int value) => values ().FirstOrDefault (l => l.mValue == value);
		}

		static readonly object gate = new object ();
		static readonly LinkedList<LogItem> logbuffer = new LinkedList<LogItem> ();
		static readonly List<object> logListener = new List<object> (), stateListener = new List<object> (), byteCountListener = new List<object> ();
		static string lastStateMessage = "", mLaststate = "NOT_RUNNING", mLastConnectedVPNUUID, logCacheFile;
		static int lastStateResId;
		static ConnectionStatus mLastLevel = ConnectionStatus.LEVEL_NOTCONNECTED;
		static long lastIn, lastOut;

		public static TrafficHistory trafficHistory = new TrafficHistory ();

		static object [] Snapshot (List<object> listeners) { lock (gate) return listeners.ToArray (); }

		public static bool isVPNActive () { lock (gate) return mLastLevel != ConnectionStatus.LEVEL_AUTH_FAILED && mLastLevel != ConnectionStatus.LEVEL_NOTCONNECTED; }
		public static string getLastConnectedVPNProfile () { lock (gate) return mLastConnectedVPNUUID; }
		public static void setTrafficHistory (TrafficHistory th) => trafficHistory = th;

		public static LogItem [] getlogbuffer () { lock (gate) return logbuffer.ToArray (); }
		public static void clearLog () { lock (gate) logbuffer.Clear (); }

		/// <summary>Keeps the log in a file of that folder: the entries the file holds (each its length, then its LogItem bytes) come first in the log.</summary>
		public static void initLogCache (Java.IO.File cacheDir)
		{
			var path = System.IO.Path.Combine (cacheDir.AbsolutePath, "vpnlog.bin");
			var items = new List<LogItem> ();
			var data = System.IO.File.Exists (path) ? System.IO.File.ReadAllBytes (path) : new byte [0];
			for (int pos = 0, len; pos + 4 <= data.Length && pos + 4 + (len = BinaryPrimitives.ReadInt32BigEndian (new System.ReadOnlySpan<byte> (data, pos, 4))) <= data.Length; pos += 4 + len)
				items.Add (new LogItem (data [(pos + 4)..(pos + 4 + len)], len));
			lock (gate) {
				logCacheFile = path;
				for (int i = items.Count - 1; i >= 0; i--)
					logbuffer.AddFirst (items [i]);
			}
		}

		/// <summary>Writes the log into the cache file initLogCache named (nothing before that).</summary>
		public static void flushLog ()
		{
			string path;
			LogItem [] items;
			lock (gate)
				(path, items) = (logCacheFile, logbuffer.ToArray ());
			if (path == null)
				return;
			var file = new System.IO.MemoryStream ();
			foreach (var bytes in items.Select (li => li.getMarschaledBytes ())) {
				var len = new byte [4];
				BinaryPrimitives.WriteInt32BigEndian (len, bytes.Length);
				file.Write (len);
				file.Write (bytes);
			}
			System.IO.File.WriteAllBytes (path, file.ToArray ());
		}

		/// <summary>The last state message, tidied; with no string resources here the state's name stands for its text.</summary>
		public static string getLastCleanLogMessage (Android.Content.Context c)
		{
			string message, state;
			lock (gate) {
				(message, state) = (lastStateMessage, mLaststate);
				if (mLastLevel == ConnectionStatus.LEVEL_CONNECTED) {
					var parts = message.Split (',');
					if (parts.Length >= 7)
						message = $"{parts [1]} {parts [6]}";
				}
			}
			message = message.TrimEnd (',');
			if (state == "NOT_RUNNING")
				return message;
			return message.Length > 0 ? state + ": " + message : state;
		}

		// ---- listeners ----

		public static void addLogListener (object ll) { lock (gate) logListener.Add (ll); }
		public static void removeLogListener (object ll) { lock (gate) logListener.Remove (ll); }

		/// <summary>Adds a state listener, which hears the current state at once.</summary>
		public static void addStateListener (object sl)
		{
			string state, msg;
			int resid;
			ConnectionStatus level;
			lock (gate) {
				if (stateListener.Contains (sl))
					return;
				stateListener.Add (sl);
				(state, msg, resid, level) = (mLaststate, lastStateMessage, lastStateResId, mLastLevel);
			}
			Jvm.Call (sl, "updateState", "(Ljava/lang/String;Ljava/lang/String;ILde/ixrovik/openvpn/core/ConnectionStatus;)V", state, msg, resid, level);
		}

		public static void removeStateListener (object sl) { lock (gate) stateListener.Remove (sl); }

		/// <summary>Adds a byte-count listener, which hears the last counts at once.</summary>
		public static void addByteCountListener (object bcl)
		{
			long i, o;
			lock (gate) {
				byteCountListener.Add (bcl);
				(i, o) = (lastIn, lastOut);
			}
			Jvm.Call (bcl, "updateByteCount", "(JJJJ)V", i, o, 0L, 0L);
		}

		public static void removeByteCountListener (object bcl) { lock (gate) byteCountListener.Remove (bcl); }

		// ---- log ----

		static void addLogItem (LogItem li)
		{
			lock (gate) {
				logbuffer.AddLast (li);
				if (logbuffer.Count > MAX_LOG_ITEMS + MAX_LOG_ITEMS / 2)
					while (logbuffer.Count > MAX_LOG_ITEMS)
						logbuffer.RemoveFirst ();
			}
			foreach (var ll in Snapshot (logListener))
				Jvm.Call (ll, "newLog", "(Lde/ixrovik/openvpn/core/LogItem;)V", li);
		}

		public static void logMessage (LogLevel level, string prefix, string message) => addLogItem (new LogItem (level, prefix + message));
		public static void logMessageOpenVPN (LogLevel level, int ovpnlevel, string message) => addLogItem (new LogItem (level, ovpnlevel, message));
		public static void logInfo (string message) => addLogItem (new LogItem (LogLevel.INFO, message));
		public static void logInfo (int resourceId, object [] args) => addLogItem (new LogItem (LogLevel.INFO, resourceId, args));
		public static void logDebug (string message) => addLogItem (new LogItem (LogLevel.DEBUG, message));
		public static void logDebug (int resourceId, object [] args) => addLogItem (new LogItem (LogLevel.DEBUG, resourceId, args));
		public static void logError (string msg) => addLogItem (new LogItem (LogLevel.ERROR, msg));
		public static void logError (int resourceId) => addLogItem (new LogItem (LogLevel.ERROR, resourceId));
		public static void logError (int resourceId, object [] args) => addLogItem (new LogItem (LogLevel.ERROR, resourceId, args));
		public static void logWarning (string msg) => addLogItem (new LogItem (LogLevel.WARNING, msg));
		public static void logWarning (int resourceId, object [] args) => addLogItem (new LogItem (LogLevel.WARNING, resourceId, args));

		public static void logException (LogLevel ll, string context, Exception e)
			=> addLogItem (new LogItem (ll, (context != null ? context + ": " : "") + e.getMessage () + "\n" + e.StackTrace));
		public static void logException (Exception e) => logException (LogLevel.ERROR, null, e);
		public static void logException (string context, Exception e) => logException (LogLevel.ERROR, context, e);

		// ---- state ----

		/// <summary>The level of an OpenVPN management state name.</summary>
		internal static ConnectionStatus getLevel (string state) => state switch {
			"CONNECTING" or "WAIT" or "RECONNECTING" or "RESOLVE" or "TCP_CONNECT" => ConnectionStatus.LEVEL_CONNECTING_NO_SERVER_REPLY_YET,
			"AUTH" or "GET_CONFIG" or "ASSIGN_IP" or "ADD_ROUTES" or "AUTH_PENDING" => ConnectionStatus.LEVEL_CONNECTING_SERVER_REPLIED,
			"CONNECTED" => ConnectionStatus.LEVEL_CONNECTED,
			"EXITING" => ConnectionStatus.LEVEL_NOTCONNECTED,
			_ => ConnectionStatus.UNKNOWN_LEVEL,
		};

		/// <summary>
		/// The Java class also looks up a string resource id for the state here, where this passes
		/// 0; a DISCONNECTED state also gets UNKNOWN_LEVEL from getLevel, where the Java class
		/// counts it as not connected.
		/// </summary>
		internal static void updateStateString (string state, string msg) => updateStateString (state, msg, 0, getLevel (state));

		public static void updateStateString (string state, string msg, int resid, ConnectionStatus level)
		{
			bool ignored;
			lock (gate) {
				// OpenVPN reports AUTH and WAIT while connected (renegotiation); they do not change the state
				ignored = mLastLevel == ConnectionStatus.LEVEL_CONNECTED && (state == "WAIT" || state == "AUTH");
				if (!ignored)
					(mLaststate, lastStateMessage, lastStateResId, mLastLevel) = (state, msg, resid, level);
			}
			if (ignored) {
				addLogItem (new LogItem (LogLevel.DEBUG, $"Still connected: {state} {msg} leaves the state as it is"));
				return;
			}
			foreach (var sl in Snapshot (stateListener))
				Jvm.Call (sl, "updateState", "(Ljava/lang/String;Ljava/lang/String;ILde/ixrovik/openvpn/core/ConnectionStatus;)V", state, msg, resid, level);
		}

		public static void updateStatePause (OpenVPNManagement.pauseReason pauseReason)
		{
			// Each pause state is given resource id 0, where the Java class passes the string
			// resource of that pause.
			if (pauseReason == OpenVPNManagement.pauseReason.noNetwork)
				updateStateString ("PAUSED_NO_NETWORK", "", 0, ConnectionStatus.LEVEL_NONETWORK);
			else if (pauseReason == OpenVPNManagement.pauseReason.screenOff)
				updateStateString ("PAUSED_SCREEN_OFF", "", 0, ConnectionStatus.LEVEL_VPNPAUSED);
			else if (pauseReason == OpenVPNManagement.pauseReason.userPause)
				updateStateString ("PAUSED_BY_USER", "", 0, ConnectionStatus.LEVEL_VPNPAUSED);
		}

		public static void setConnectedVPNProfile (string uuid)
		{
			lock (gate)
				mLastConnectedVPNUUID = uuid;
			foreach (var sl in Snapshot (stateListener))
				Jvm.Call (sl, "setConnectedVPN", "(Ljava/lang/String;)V", uuid);
		}

		/// <summary>New byte totals: every byte-count listener hears them with their differences to the last totals.</summary>
		public static void updateByteCount (long @in, long @out)
		{
			var (diffIn, diffOut) = trafficHistory.add (@in, @out);
			lock (gate)
				(lastIn, lastOut) = (@in, @out);
			foreach (var bcl in Snapshot (byteCountListener))
				Jvm.Call (bcl, "updateByteCount", "(JJJJ)V", @in, @out, diffIn, diffOut);
		}
	}
}
