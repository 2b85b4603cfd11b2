// Java side of de.ixrovik.openvpn.core.LogItem: one log entry (level, verbosity, time, text or resource id and arguments), its byte form and its Parcel form (the byte form in the Parcel).
using System.IO;
using System.Linq;
using System.Text;
using Java.Lang;

namespace de.ixrovik.openvpn.core
{
	public class LogItem : Object
	{
		object [] mArgs;
		string mMessage;
		int mRessourceId;
		VpnStatus.LogLevel mLevel = VpnStatus.LogLevel.INFO;
		long logtime = System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
		int mVerbosityLevel = -1;

		public LogItem (VpnStatus.LogLevel loglevel, int ressourceId, object [] args) { mLevel = loglevel; mRessourceId = ressourceId; mArgs = args; }
		public LogItem (VpnStatus.LogLevel loglevel, string msg) { mLevel = loglevel; mMessage = msg; }
		public LogItem (VpnStatus.LogLevel loglevel, int verblevel, string message) { mLevel = loglevel; mVerbosityLevel = verblevel; mMessage = message; }
		public LogItem (VpnStatus.LogLevel loglevel, int ressourceId) { mLevel = loglevel; mRessourceId = ressourceId; }

		public static readonly Creator CREATOR = new Creator ();

		/// <summary>The Parcelable.Creator of log items: a log item from a Parcel that writeToParcel wrote.</summary>
		public class Creator : Object
		{
			public virtual LogItem createFromParcel (Android.OS.Parcel @in) => new LogItem (@in);
		}

		public LogItem (Android.OS.Parcel @in)
		{
			var bytes = (byte []) @in.readValue (null);
			read (bytes, bytes.Length);
		}

		public virtual void writeToParcel (Android.OS.Parcel dest, int flags) => dest.writeValue (getMarschaledBytes ());

		public LogItem (byte [] @in, int length) { read (@in, length); }

		/// <summary>Reads the form getMarschaledBytes writes: version 0, time, verbosity, level, resource id, message, arguments (big-endian).</summary>
		void read (byte [] @in, int length)
		{
			var bb = new BinaryReader (new MemoryStream (@in, 0, length));
			try {
				bb.ReadByte ();
				logtime = Long (bb);
				mVerbosityLevel = Int (bb);
				mLevel = VpnStatus.LogLevel.getEnumByValue (Int (bb));
				mRessourceId = Int (bb);
				mMessage = Str (bb);
				int numArgs = Int (bb);
				if (numArgs > 30)
					throw new Java.IO.UnsupportedEncodingException ("Too many arguments for Logitem to unmarschal");
				mArgs = numArgs == 0 ? null : new object [numArgs];
				for (int i = 0; i < numArgs; i++) {
					char type = (char) ((bb.ReadByte () << 8) | bb.ReadByte ());
					mArgs [i] = type switch {
						's' => Str (bb),
						'i' => Int (bb),
						'l' => Long (bb),
						'0' => null,
						_ => throw new Java.IO.UnsupportedEncodingException ("Unknown format type: " + type),
					};
				}
			} catch (EndOfStreamException) {
				throw new Java.IO.UnsupportedEncodingException ("log item bytes end early");
			}
			if (bb.BaseStream.Position != bb.BaseStream.Length)
				throw new Java.IO.UnsupportedEncodingException ($"{bb.BaseStream.Length - bb.BaseStream.Position} bytes left after unmarshaling everything");
		}

		static int Int (BinaryReader r) => System.Buffers.Binary.BinaryPrimitives.ReadInt32BigEndian (r.ReadBytes (4) is { Length: 4 } b ? b : throw new EndOfStreamException ());
		static long Long (BinaryReader r) => System.Buffers.Binary.BinaryPrimitives.ReadInt64BigEndian (r.ReadBytes (8) is { Length: 8 } b ? b : throw new EndOfStreamException ());
		static string Str (BinaryReader r)
		{
			int len = Int (r);
			if (len == 0)
				return null;
			var bytes = r.ReadBytes (len);
			return bytes.Length == len ? Encoding.UTF8.GetString (bytes) : throw new EndOfStreamException ();
		}

		public virtual byte [] getMarschaledBytes ()
		{
			var ms = new MemoryStream ();
			void Int (int v) { var b = new byte [4]; System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian (b, v); ms.Write (b); }
			void Long (long v) { var b = new byte [8]; System.Buffers.Binary.BinaryPrimitives.WriteInt64BigEndian (b, v); ms.Write (b); }
			void Str (string s) { var b = Encoding.UTF8.GetBytes (s ?? ""); Int (b.Length); ms.Write (b); }
			void Type (char c) { ms.WriteByte ((byte) (c >> 8)); ms.WriteByte ((byte) c); }
			ms.WriteByte (0);
			Long (logtime);
			Int (mVerbosityLevel);
			Int (mLevel.getInt ());
			Int (mRessourceId);
			Str (mMessage);
			Int (mArgs?.Length ?? 0);
			foreach (var o in mArgs ?? new object [0]) {
				switch (o) {
				case string s: Type ('s'); Str (s); break;
				case int i: Type ('i'); Int (i); break;
				case long l: Type ('l'); Long (l); break;
				case null: Type ('0'); break;
				default: Type ('s'); Str (o.ToString ()); break;
				}
			}
			return ms.ToArray ();
		}

		/// <summary>The message; a resource-id entry has no resources on this host, so it shows as Android shows one without a context.</summary>
		public virtual string getString (Android.Content.Context c)
		{
			if (mMessage != null)
				return mMessage;
			var str = $"Log (no context) resid {mRessourceId}";
			return mArgs != null ? str + join ("|", mArgs) : str;
		}

		public static string join (string delimiter, object [] tokens) => string.Join (delimiter, tokens.Select (t => t is Object o ? o.toString () : t?.ToString () ?? "null"));

		public virtual VpnStatus.LogLevel getLogLevel () => mLevel;
		public virtual long getLogtime () => logtime;
		public virtual int getVerbosityLevel () => mVerbosityLevel == -1 ? mLevel.getInt () : mVerbosityLevel;
		public virtual bool verify () => mLevel != null && (mMessage != null || mRessourceId != 0);
		public virtual int describeContents () => 0;
		public override string toString () => getString (null);
	}
}
