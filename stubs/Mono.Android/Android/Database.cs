// Stand-in for Android.Database: 001 imports the namespace and uses none of its members, so it holds one empty class.
namespace Android.Database
{
	public static class DatabaseUtils { }
}
