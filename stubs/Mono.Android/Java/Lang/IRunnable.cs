// Stand-in for java.lang.Runnable: a unit of work to run.
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public partial interface IRunnable : IJavaObject
	{
		void Run ();
	}
}
