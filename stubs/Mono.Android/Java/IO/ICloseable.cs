// Stand-in for java.io.Closeable: something that can be closed.
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/Closeable", "", "Java.IO.ICloseableInvoker")]
	public partial interface ICloseable : IJavaObject
	{
		void Close ();
	}
}
