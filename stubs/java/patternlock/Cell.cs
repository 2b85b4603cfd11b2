// Java side of me.quavizo.android.patternlock.Cell: one cell of the 3×3 pattern grid, one object per cell.
using Java.Lang;

namespace me.quavizo.android.patternlock
{
	public sealed class Cell : Object
	{
		public const int Size = 3;
		static readonly Cell [,] cells = new Cell [Size, Size];

		readonly int row, column;

		Cell (int row, int column) { this.row = row; this.column = column; }

		public int getRow () => row;
		public int getColumn () => column;

		/// <summary>The one Cell object of that row and column; out of the grid → IllegalArgumentException.</summary>
		public static Cell of (int row, int column)
		{
			if (row < 0 || row >= Size || column < 0 || column >= Size)
				throw new IllegalArgumentException ($"row and column must be in 0..{Size - 1}, got ({row}, {column})");
			lock (cells)
				return cells [row, column] ??= new Cell (row, column);
		}

		public override string toString () => $"cell {row},{column}";
	}
}
