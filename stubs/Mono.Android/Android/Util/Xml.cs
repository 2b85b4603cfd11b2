// Stand-in for Android.Util: 001's DeviceStateReceiver imports the namespace and uses none of it, so it holds one empty class.
namespace Android.Util
{
	public static class Xml { }
}
