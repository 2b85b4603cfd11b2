// Java side of me.quavizo.android.patternlock.PatternUtils: pattern ⇄ string / bytes (one per cell, index row*3+column) and SHA-1.
using System.Security.Cryptography;
using Android.Runtime;
using Java.Lang;

namespace me.quavizo.android.patternlock
{
	public class PatternUtils : Object
	{
		static int Index (object cell) { var c = (Cell) cell; return c.getRow () * Cell.Size + c.getColumn (); }
		static Cell At (int index) => Cell.of (index / Cell.Size, index % Cell.Size);

		public static byte [] patternToBytes (JavaList pattern)
		{
			var bytes = new byte [pattern.size ()];
			for (int i = 0; i < bytes.Length; i++)
				bytes [i] = (byte) Index (pattern.get (i));
			return bytes;
		}

		public static JavaList bytesToPattern (byte [] bytes)
		{
			var pattern = new JavaList ();
			foreach (var b in bytes)
				pattern.add (At (b));
			return pattern;
		}

		public static string patternToString (JavaList pattern)
		{
			var chars = new char [pattern.size ()];
			for (int i = 0; i < chars.Length; i++)
				chars [i] = (char) ('0' + Index (pattern.get (i)));
			return new string (chars);
		}

		public static JavaList stringToPattern (string text)
		{
			var pattern = new JavaList ();
			foreach (var ch in text)
				pattern.add (At (ch - '0'));
			return pattern;
		}

		public static byte [] patternToSha1 (JavaList pattern) => SHA1.HashData (patternToBytes (pattern));

		public static string patternToSha1String (JavaList pattern) => System.Convert.ToHexString (patternToSha1 (pattern)).ToLowerInvariant ();
	}
}
