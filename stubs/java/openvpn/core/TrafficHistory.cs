// Java side of de.ixrovik.openvpn.core.TrafficHistory: the last byte counts, from which the next differences are taken.
using Java.Lang;

namespace de.ixrovik.openvpn.core
{
	public class TrafficHistory : Object
	{
		long lastIn, lastOut;

		/// <summary>Records new totals; their differences to the previous totals, or to zero for a new connection's totals.</summary>
		public (long DiffIn, long DiffOut) add (long @in, long @out)
		{
			lock (this) {
				// a connection's totals only grow: lower ones are counted by a new connection, from zero
				if (@in < lastIn || @out < lastOut)
					(lastIn, lastOut) = (0, 0);
				var diff = (@in - lastIn, @out - lastOut);
				(lastIn, lastOut) = (@in, @out);
				return diff;
			}
		}
	}
}
