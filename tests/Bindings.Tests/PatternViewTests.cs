/*
 * Tests for a pattern-lock view and two screens built on it. The tests lay a view out at 300 by
 * 300 and move a simulated finger through cell centres read from the view itself. They then check
 * events, listener callbacks, display modes, the saved view state, the set-pattern flow and the
 * confirm flow. Each pattern is compared as a string of cell indices, where index = row*3+column.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using ME.Quavizo.Android.Patternlock;
using Xunit;

namespace Bindings.Tests
{
	public class PatternViewTests
	{
		/// <summary>
		/// Writes each cell as one digit, row*3+column, so the cells (0,0), (1,1) and (2,2) become
		/// "048".
		/// </summary>
		static string Text (IEnumerable<Cell> cells) => string.Concat (cells.Select (c => c.Row * 3 + c.Column));

		/// <summary>A finger through the centres of the cells of those indices (row*3+column), as the view places them.</summary>
		static void Draw (PatternView view, params int [] cells)
			=> Host.Touch (view, cells.Select (i => (view.GetCenterXForColumn (i % 3), view.GetCenterYForRow (i / 3))).ToArray ());

		/// <summary>
		/// The view is laid out first, so the centres that Draw reads come from a view with a real
		/// size.
		/// </summary>
		static PatternView NewView ()
		{
			var view = new PatternView (new Context ());
			Host.Layout (view, 300, 300);
			return view;
		}

		[Fact]
		public void DrawnPatternArrivesOnTheEvents ()
		{
			var view = NewView ();
			var log = new List<string> ();
			view.PatternStart += (s, e) => log.Add ("start");
			// Each added cell raises this event with the whole pattern so far, which is why the
			// log grows "0", "04", "048" before detection.
			view.PatternCellAdded += (s, e) => log.Add ("added " + Text (e.P0));
			view.PatternDetected += (s, e) => log.Add ((s == view ? "detected " : "?") + Text (e.P0));
			view.PatternCleared += (s, e) => log.Add ("cleared");
			Draw (view, 0, 4, 8, 5);
			view.ClearPattern ();
			// With input disabled, drawing 2, 4, 6 must add nothing, so the log ends with
			// "cleared".
			view.SetInputEnabled (false);
			Draw (view, 2, 4, 6);
			Assert.Equal (new [] { "start", "added 0", "added 04", "added 048", "added 0485", "detected 0485", "cleared" }, log);
		}

		class Recorder : Java.Lang.Object, PatternView.IOnPatternListener
		{
			public readonly List<string> Detected = new List<string> ();
			public void OnPatternStart () { }
			public void OnPatternCellAdded (IList<Cell> p0) { }
			public void OnPatternDetected (IList<Cell> p0) => Detected.Add (Text (p0));
			public void OnPatternCleared () { }
		}

		[Fact]
		public void ListenerGetsSkippedMiddleCellsButNoMissedTouches ()
		{
			var view = NewView ();
			var listener = new Recorder ();
			view.SetOnPatternListener (listener);
			// The middle cells that a straight stroke skips are filled in: 0→2 adds 1, 2→8 adds 5
			// and 8→6 adds 7, giving "0125876".
			Draw (view, 0, 2, 8, 6);
			// Points (50,50) and (250,150) pick cells 0 and 5. As the expected "05" shows,
			// (100,150) lies between columns and adds no cell.
			Host.Touch (view, (50, 50), (100, 150), (250, 150));
			Assert.Equal (new [] { "0125876", "05" }, listener.Detected);
		}

		[Fact]
		public void PatternIsShownInADisplayMode ()
		{
			var view = NewView ();
			view.SetPattern (PatternView.DisplayMode.Wrong, new [] { Cell.Of (0, 0), Cell.Of (1, 1), Cell.Of (2, 1) });
			Assert.Same (PatternView.DisplayMode.Wrong, view.GetDisplayMode ());
			// The draw lookup holds one bool per cell by row, so cells (0,0), (1,1) and (2,1) give
			// the rows "100", "010" and "010".
			Assert.Equal (new [] { "100", "010", "010" }, view.MPatternDrawLookup.Select (row => string.Concat (row.Select (b => b ? 1 : 0))));
			view.SetDisplayMode (PatternView.DisplayMode.Animate);
			Assert.Same (PatternView.DisplayMode.Animate, view.GetDisplayMode ());
			view.ClearPattern ();
			Assert.Same (PatternView.DisplayMode.Correct, view.GetDisplayMode ());
			Assert.DoesNotContain (true, view.MPatternDrawLookup.SelectMany (row => row));
			// Animate is refused once the pattern is empty, so setting it after the clear must
			// throw.
			Assert.Throws<Java.Lang.IllegalStateException> (() => view.SetDisplayMode (PatternView.DisplayMode.Animate));
		}

		[Fact]
		public void DisplayModesAreNamedConstants ()
		{
			// Constants come back in the order Animate, Correct, Wrong. ValueOf matches case
			// exactly, so "wrong" is rejected.
			Assert.Equal (new [] { "Animate", "Correct", "Wrong" }, PatternView.DisplayMode.Values ().Select (m => m.Name ()));
			Assert.Same (PatternView.DisplayMode.Wrong, PatternView.DisplayMode.ValueOf ("Wrong"));
			Assert.Throws<Java.Lang.IllegalArgumentException> (() => PatternView.DisplayMode.ValueOf ("wrong"));
		}

		[Theory]
		[InlineData (false)]
		[InlineData (true)]
		public void StealthModeDrawsNoLineToTheCells (bool stealth)
		{
			var view = NewView ();
			view.InStealthMode = stealth;
			Draw (view, 3, 4);
			var state = view.GetCellStates () [1] [1];
			// In stealth mode the centre cell's line end stays at float.Epsilon. Otherwise the
			// stroke from cell 3 to cell 4 ends at column 1's centre.
			Assert.Equal (stealth ? float.Epsilon : view.GetCenterXForColumn (1), state.LineEndX);
		}

		/// <summary>
		/// Makes the protected save and restore calls public, and lays itself out like NewView.
		/// </summary>
		class KeptView : PatternView
		{
			public KeptView () : base (new Context ()) { Host.Layout (this, 300, 300); }
			public SavedState Save () => (SavedState) OnSaveInstanceState ();
			public void Restore (SavedState state) => OnRestoreInstanceState (state);
		}

		[Fact]
		public void SavedViewStateBringsBackPatternModeAndFlags ()
		{
			var view = new KeptView ();
			Draw (view, 6, 4, 2);
			view.SetDisplayMode (PatternView.DisplayMode.Wrong);
			view.SetInputEnabled (false);
			view.InStealthMode = true;
			var parcel = new Parcel ();
			view.Save ().WriteToParcel (parcel, ParcelableWriteFlags.None);
			var state = (PatternView.SavedState) PatternView.SavedState.Creator.CreateFromParcel (parcel);
			// The state survives a Parcel round trip. DisplayMode 2 is Wrong's position in the
			// order Animate, Correct, Wrong.
			Assert.Equal (("642", 2, false, true), (state.SerializedPattern, state.DisplayMode, state.IsInputEnabled, state.IsInStealthMode));
			var again = new KeptView ();
			again.Restore (state);
			Assert.Same (PatternView.DisplayMode.Wrong, again.GetDisplayMode ());
			// Cells 6, 4 and 2 are (2,0), (1,1) and (0,2), so the rows read "001", "010" and
			// "100".
			Assert.Equal (new [] { "001", "010", "100" }, again.MPatternDrawLookup.Select (row => string.Concat (row.Select (b => b ? 1 : 0))));
			// The restored input flag is false, so this drawing is ignored and "642" remains.
			Draw (again, 0, 1, 2);
			Assert.Equal ("642", again.Save ().SerializedPattern);
		}

		/// <summary>
		/// A null minSize keeps the base minimum. Next presses the right button, and the tests read
		/// its bool as whether the step went ahead.
		/// </summary>
		class NewPattern : SetPatternActivity
		{
			readonly int? minSize;
			public string Set;
			public NewPattern (int? minSize = null) { this.minSize = minSize; }
			protected override int MinPatternSize => minSize ?? base.MinPatternSize;
			protected override void OnSetPattern (IList<Cell> p0) => Set = Text (p0);
			public void Draw (params int [] cells) => PatternViewTests.Draw (MPatternView, cells);
			public bool Next () => Host.Click (MRightButton);
		}

		[Fact]
		public void NewPatternIsSetAfterDrawingItTwice ()
		{
			// A minimum of 3 lets a three-cell pattern through. The first Next moves to
			// confirmation and the second sets the pattern.
			var screen = Host.Start (new NewPattern (minSize: 3));
			screen.Draw (2, 4, 6);
			Assert.True (screen.Next ());
			screen.Draw (2, 4, 6);
			Assert.True (screen.Next ());
			Assert.Equal ("246", screen.Set);
			Assert.Equal (Result.Ok, Host.ResultOf (screen));
		}

		[Fact]
		public void TooShortOrDifferentConfirmationIsNotAccepted ()
		{
			var screen = Host.Start (new NewPattern ());
			// With the default minimum, three cells are refused and four accepted.
			screen.Draw (0, 1, 2);
			Assert.False (screen.Next ());
			screen.Draw (0, 1, 2, 5);
			Assert.True (screen.Next ());
			// A confirmation that differs ends in no pattern set and no result, yet a matching
			// redraw still succeeds afterwards.
			screen.Draw (0, 1, 2, 4);
			Assert.False (screen.Next ());
			Assert.Null (screen.Set);
			Assert.Null (Host.ResultOf (screen));
			screen.Draw (0, 1, 2, 5);
			Assert.True (screen.Next ());
			Assert.Equal ("0125", screen.Set);
		}

		[Fact]
		public void SavedSetPatternScreenComesBackAtItsStage ()
		{
			var first = Host.Start (new NewPattern ());
			first.Draw (6, 7, 8, 5);
			var state = new Bundle ();
			// The state is saved before Next, so the restored screen's Next works only if the
			// drawn pattern came back with it.
			first.OnSaveInstanceState (state);
			var again = Host.Start (new NewPattern (), state);
			Assert.True (again.Next ());
			again.Draw (6, 7, 8, 5);
			Assert.True (again.Next ());
			Assert.Equal ("6785", again.Set);
		}

		class Unlock : ConfirmPatternActivity
		{
			public int Confirmed;
			protected override bool IsStealthModeEnabled => true;
			/// <summary>
			/// Only "3458" counts as correct.
			/// </summary>
			protected override bool IsPatternCorrect (IList<Cell> p0) => Text (p0) == "3458";
			protected override void OnConfirmed () { Confirmed++; base.OnConfirmed (); }
			public int Failed => NumFailedAttempts;
			public PatternView Pattern => MPatternView;
		}

		[Fact]
		public void PatternIsConfirmedOnlyWhenCorrect ()
		{
			var screen = Host.Start (new Unlock ());
			Assert.True (screen.Pattern.InStealthMode);
			Draw (screen.Pattern, 3, 4, 5);
			Assert.Equal (1, screen.Failed);
			Assert.Same (PatternView.DisplayMode.Wrong, screen.Pattern.GetDisplayMode ());
			// Running the work posted on the view clears the wrong pattern from the draw lookup.
			Host.RunPosted (screen.Pattern);
			Assert.DoesNotContain (true, screen.Pattern.MPatternDrawLookup.SelectMany (row => row));
			// A two-cell pattern still counts as a failed attempt.
			Draw (screen.Pattern, 0, 1);
			Assert.Equal ((2, 0), (screen.Failed, screen.Confirmed));
			Assert.Null (Host.ResultOf (screen));
			Draw (screen.Pattern, 3, 4, 5, 8);
			Assert.Equal ((2, 1), (screen.Failed, screen.Confirmed));
			Assert.Equal (Result.Ok, Host.ResultOf (screen));
		}
	}
}
