using System;
using System.Linq;
using ME.Quavizo.Android.Patternlock;

namespace Example
{
	static class PatternCommands
	{
		/// <summary>example pattern 0,4,8,5: the cells of those indices, the pattern's string and bytes, and its SHA-1.</summary>
		public static int Pattern (string [] args)
		{
			if (args.Length != 1)
				throw new ArgumentException ("pattern takes one list of cell indices, e.g. 0,4,8,5");
			var cells = args [0].Split (',').Select (s => int.Parse (s.Trim ())).Select (i => Cell.Of (Math.DivRem (i, 3).Quotient, i % 3)).ToList ();
			Console.WriteLine ("cells:  " + string.Join (" ", cells.Select (c => $"({c.Row},{c.Column})")));
			Console.WriteLine ("string: " + PatternUtils.PatternToString (cells));
			Console.WriteLine ("bytes:  " + Convert.ToHexString (PatternUtils.PatternToBytes (cells)));
			Console.WriteLine ("sha1:   " + PatternUtils.PatternToSha1String (cells));
			return 0;
		}
	}
}
