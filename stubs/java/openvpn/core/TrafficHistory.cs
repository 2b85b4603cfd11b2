// Java side of de.ixrovik.openvpn.core.TrafficHistory: the last byte counts, from which the next differences are taken.
using Java.Lang;

namespace de.ixrovik.openvpn.core
{
	public class TrafficHistory : Object
	{
		long lastIn, lastOut;

		/// <summary>Records new totals; their differences to the previous totals.</summary>
		public (long DiffIn, long DiffOut) add (long @in, long @out)
		{
			lock (this) {
				var diff = (@in - lastIn, @out - lastOut);
				(lastIn, lastOut) = (@in, @out);
				return diff;
			}
		}
	}
}
