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
		int resourceId;
		VpnStatus.LogLevel mLevel = VpnStatus.LogLevel.INFO;
		long logtime = System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
		int mVerbosityLevel = -1;

		public LogItem (VpnStatus.LogLevel loglevel, int ressourceId, object [] args) { mLevel = loglevel; resourceId = ressourceId; mArgs = args; }
		public LogItem (VpnStatus.LogLevel loglevel, string msg) { mLevel = loglevel; mMessage = msg; }
		public LogItem (VpnStatus.LogLevel loglevel, int verblevel, string message) { mLevel = loglevel; mVerbosityLevel = verblevel; mMessage = message; }
		public LogItem (VpnStatus.LogLevel loglevel, int ressourceId) { mLevel = loglevel; resourceId = ressourceId; }

		public static readonly Creator CREATOR = new Creator ();

		/// <summary>The Parcelable.Creator of log items: a log item from a Parcel that writeToParcel wrote.</summary>
		public class Creator : Object
		{
			/// <summary>
			/// Only createFromParcel is here. Android's Parcelable.Creator also declares
			/// newArray(int), which this stub lacks.
			/// </summary>
			public virtual LogItem createFromParcel (Android.OS.Parcel @in) => new LogItem (@in);
		}

		public LogItem (Android.OS.Parcel @in)
		{
			var bytes = (byte []) @in.readValue (null);
			read (bytes, bytes.Length);
		}

		public virtual void writeToParcel (Android.OS.Parcel dest, int flags) => dest.writeValue (getMarschaledBytes ());

		public LogItem (byte [] @in, int length) { read (@in, length); }

		// the kind of each argument in the byte form
		const byte NULL_ARG = 0, STRING_ARG = 1, INT_ARG = 2, LONG_ARG = 3;

		/// <summary>Reads the form getMarschaledBytes writes: level, verbosity, time, resource id, message, arguments (big-endian).</summary>
		void read (byte [] @in, int length)
		{
			var bb = new BinaryReader (new MemoryStream (@in, 0, length));
			try {
				mLevel = VpnStatus.LogLevel.getEnumByValue (Int (bb));
				mVerbosityLevel = Int (bb);
				logtime = Long (bb);
				resourceId = Int (bb);
				mMessage = Str (bb);
				int numArgs = Int (bb);
				if (numArgs > 30)
					throw new Java.IO.UnsupportedEncodingException ($"log item with {numArgs} arguments, more than 30");
				mArgs = numArgs == 0 ? null : new object [numArgs];
				for (int i = 0; i < numArgs; i++) {
					byte kind = bb.ReadByte ();
					mArgs [i] = kind switch {
						STRING_ARG => Str (bb),
						INT_ARG => Int (bb),
						LONG_ARG => Long (bb),
						NULL_ARG => null,
						_ => throw new Java.IO.UnsupportedEncodingException ($"log item argument of unknown kind {kind}"),
					};
				}
			} catch (EndOfStreamException) {
				throw new Java.IO.UnsupportedEncodingException ("log item bytes end early");
			}
			if (bb.BaseStream.Position != bb.BaseStream.Length)
				throw new Java.IO.UnsupportedEncodingException ($"log item bytes go on {bb.BaseStream.Length - bb.BaseStream.Position} bytes past its end");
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
			Int (mLevel.getInt ());
			Int (mVerbosityLevel);
			Long (logtime);
			Int (resourceId);
			Str (mMessage);
			Int (mArgs?.Length ?? 0);
			foreach (var o in mArgs ?? new object [0]) {
				switch (o) {
				case string s: ms.WriteByte (STRING_ARG); Str (s); break;
				case int i: ms.WriteByte (INT_ARG); Int (i); break;
				case long l: ms.WriteByte (LONG_ARG); Long (l); break;
				case null: ms.WriteByte (NULL_ARG); break;
				default: ms.WriteByte (STRING_ARG); Str (o.ToString ()); break;
				}
			}
			return ms.ToArray ();
		}

		/// <summary>The message; a resource-id entry has no resources on this host, so it shows the id and its arguments.</summary>
		public virtual string getString (Android.Content.Context c)
		{
			if (mMessage != null)
				return mMessage;
			var str = $"string resource {resourceId}";
			return mArgs != null ? $"{str} ({join (", ", mArgs)})" : str;
		}

		public static string join (string delimiter, object [] tokens) => string.Join (delimiter, tokens.Select (t => t is Object o ? o.toString () : t?.ToString () ?? "null"));

		public virtual VpnStatus.LogLevel getLogLevel () => mLevel;
		public virtual long getLogtime () => logtime;
		public virtual int getVerbosityLevel () => mVerbosityLevel == -1 ? mLevel.getInt () : mVerbosityLevel;
		public virtual bool verify () => mLevel != null && (mMessage != null || resourceId != 0);
		public virtual int describeContents () => 0;
		public override string toString () => getString (null);
	}
}
