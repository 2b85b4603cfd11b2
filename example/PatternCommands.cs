/*
 * Turns a comma-separated list of indices on a 3×3 grid into pattern-lock cells. Pattern prints
 * the library's string, byte and SHA-1 encodings of those cells. SetPattern drives
 * SetPatternActivity through a subclass: it draws the pattern, continues, draws it again to
 * confirm, and then reports the list that OnSetPattern received. Both commands parse their
 * argument through Cells.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using ME.Quavizo.Android.Patternlock;

namespace Example
{
	static class PatternCommands
	{
		static List<Cell> Cells (string [] args, string command)
		{
			if (args.Length != 1)
				throw new ArgumentException ($"{command} takes one list of cell indices, e.g. 0,4,8,5");
			// Index i maps to row i / 3 and column i % 3, so "0,4,8,5" gives (0,0) (1,1) (2,2)
			// (1,2). Spaces around the numbers are trimmed, and text that is not a number makes
			// int.Parse throw FormatException.
			return args [0].Split (',').Select (s => int.Parse (s.Trim ())).Select (i => Cell.Of (Math.DivRem (i, 3).Quotient, i % 3)).ToList ();
		}

		static string Show (IEnumerable<Cell> cells) => string.Join (" ", cells.Select (c => $"({c.Row},{c.Column})"));

		/// <summary>example pattern 0,4,8,5: the cells of those indices, the pattern's string and bytes, and its SHA-1.</summary>
		public static int Pattern (string [] args)
		{
			var cells = Cells (args, "pattern");
			Console.WriteLine ("cells:  " + Show (cells));
			Console.WriteLine ("string: " + PatternUtils.PatternToString (cells));
			Console.WriteLine ("bytes:  " + Convert.ToHexString (PatternUtils.PatternToBytes (cells)));
			Console.WriteLine ("sha1:   " + PatternUtils.PatternToSha1String (cells));
			return 0;
		}

		/// <summary>The app's screen for a new pattern: keeps what OnSetPattern receives.</summary>
		sealed class NewPatternScreen : SetPatternActivity
		{
			public List<Cell> Received;
			/// <summary>
			/// Copies the list into Received so the cells are still available after the callback
			/// returns.
			/// </summary>
			protected override void OnSetPattern (IList<Cell> p0) => Received = p0.ToList ();
			public int MinimumSize => MinPatternSize;
			public void Draw (IEnumerable<Cell> cells)
				=> Host.Touch (MPatternView, cells.Select (c => (MPatternView.GetCenterXForColumn (c.Column), MPatternView.GetCenterYForRow (c.Row))).ToArray ());
			public bool Next () => Host.Click (MRightButton);
		}

		/// <summary>example setpattern 0,1,2,5,8: draws it on SetPatternActivity, continues, draws it again and confirms.</summary>
		public static int SetPattern (string [] args)
		{
			var cells = Cells (args, "setpattern");
			var screen = Host.Start (new NewPatternScreen ());
			screen.Draw (cells);
			// A false result from the first Next is taken to mean the pattern was too short, so
			// the error message reports the activity's minimum size.
			if (!screen.Next ())
				throw new ArgumentException ($"the pattern is not accepted: it needs at least {screen.MinimumSize} cells");
			screen.Draw (cells);
			// The result of the second, confirming Next is not checked; Received shows whether
			// OnSetPattern was called.
			screen.Next ();
			Console.WriteLine ("onSetPattern: " + Show (screen.Received));
			Console.WriteLine ("string:       " + PatternUtils.PatternToString (screen.Received));
			Console.WriteLine ("sha1:         " + PatternUtils.PatternToSha1String (screen.Received));
			Console.WriteLine ("result:       " + Host.ResultOf (screen));
			return 0;
		}
	}
}
