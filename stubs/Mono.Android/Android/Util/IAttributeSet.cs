// Stand-in for android.util.AttributeSet: a view's XML attributes (no layout XML here, so none is ever supplied).
using Android.Runtime;

namespace Android.Util
{
	[Register ("android/util/AttributeSet")]
	public partial interface IAttributeSet : IJavaObject
	{
	}
}
