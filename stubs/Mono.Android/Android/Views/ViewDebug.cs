// Stand-in for Android.Views: 001's DeviceStateReceiver imports the namespace and uses none of it, so it holds one empty class.
namespace Android.Views
{
	public static class ViewDebug { }
}
