/*
 * Carries the cell list handed to PatternCellAdded subscribers, stored exactly as the listener
 * callback received it.
 */
using System.Collections.Generic;

namespace ME.Quavizo.Android.Patternlock
{
	public partial class PatternView
	{
		public class PatternCellAddedEventArgs : System.EventArgs
		{
			private IList<Cell> p0;

			public PatternCellAddedEventArgs(IList<Cell> p0)
			{
				this.p0 = p0;
			}

			public IList<Cell> P0 => p0;
		}
	}

}
