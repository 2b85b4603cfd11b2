// Stand-in for Android.Provider: 001 imports the namespace and uses none of its members, so it holds one empty class.
namespace Android.Provider
{
	public static class Settings { }
}
