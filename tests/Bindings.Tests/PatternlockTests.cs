/*
 * Checks that cells are range-checked and shared per coordinate. It also checks that patterns
 * convert to digit strings, to bytes and back, and that the SHA-1 forms hash the byte form.
 */
using System.Linq;
using System.Security.Cryptography;
using ME.Quavizo.Android.Patternlock;
using Xunit;

namespace Bindings.Tests
{
	public class PatternUtilsTests
	{
		/// <summary>
		/// Index i maps to row i/3 and column i%3, so 5 becomes (1,2).
		/// </summary>
		static Cell [] Cells (params int [] indices) => indices.Select (i => Cell.Of (i / 3, i % 3)).ToArray ();

		[Fact]
		public void CellsAreAddressedByRowAndColumnOnePerCell ()
		{
			var c = Cell.Of (2, 1);
			Assert.Equal ((2, 1), (c.Row, c.Column));
			// Cell.Of hands back the same instance for the same coordinates.
			Assert.Same (c, Cell.Of (2, 1));
			Assert.NotSame (c, Cell.Of (1, 2));
		}

		[Theory]
		[InlineData (3, 0)]
		[InlineData (0, -1)]
		public void CellOutOfTheGridIsRefused (int row, int column)
		{
			Assert.Throws<Java.Lang.IllegalArgumentException> (() => Cell.Of (row, column));
		}

		[Fact]
		public void PatternConvertsToStringAndBytesAndBack ()
		{
			var pattern = Cells (0, 4, 8, 5, 2);
			var text = PatternUtils.PatternToString (pattern);
			var bytes = PatternUtils.PatternToBytes (pattern);
			Assert.Equal ("04852", text);
			Assert.Equal (new byte [] { 0, 4, 8, 5, 2 }, bytes);
			Assert.Equal (pattern, PatternUtils.StringToPattern (text));
			Assert.Equal (pattern, PatternUtils.BytesToPattern (bytes));
		}

		[Fact]
		public void Sha1IsTheHashOfTheByteForm ()
		{
			var pattern = Cells (6, 3, 0, 1);
			// The hash input is one byte per cell index. The string form is its lowercase hex.
			var expected = SHA1.HashData (new byte [] { 6, 3, 0, 1 });
			Assert.Equal (expected, PatternUtils.PatternToSha1 (pattern));
			Assert.Equal (System.Convert.ToHexString (expected).ToLowerInvariant (), PatternUtils.PatternToSha1String (pattern));
		}
	}
}
