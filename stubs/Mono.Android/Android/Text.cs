// Stand-in for Android.Text: 003 imports the namespace and uses none of its members, so it holds one empty class.
namespace Android.Text
{
	public static class TextUtils { }
}
