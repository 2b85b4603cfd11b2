// Stand-in for java.util.Comparator: ordering of two objects.
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Comparator", "", "")]
	public partial interface IComparator : IJavaObject
	{
		int Compare (Java.Lang.Object o1, Java.Lang.Object o2);
	}
}
