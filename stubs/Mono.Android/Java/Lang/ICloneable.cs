// Stand-in for java.lang.Cloneable: a marker interface.
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Cloneable", "", "Java.Lang.ICloneableInvoker")]
	public partial interface ICloneable : IJavaObject
	{
	}
}
