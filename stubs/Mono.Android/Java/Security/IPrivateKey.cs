// Stand-in for java.security.PrivateKey: only the type, as the bound profile names it.
using Android.Runtime;

namespace Java.Security
{
	[Register ("java/security/PrivateKey", "", "Java.Security.IPrivateKeyInvoker")]
	public partial interface IPrivateKey : IJavaObject
	{
	}
}
