// Java side of de.ixrovik.openvpn.activities.BaseActivity: the app's activity base (its TV and theme handling is the device's part).
namespace de.ixrovik.openvpn.activities
{
	public class BaseActivity : Android.App.Activity
	{
	}
}
