// Stand-in for java.lang.Runnable: Java-side code runs one with Jvm.Call (obj, "run", "()V").
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Runnable")]
	public partial interface IRunnable : IJavaObject
	{
	}
}
