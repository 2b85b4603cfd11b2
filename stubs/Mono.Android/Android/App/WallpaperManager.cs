// Stand-in for Android.App: 004 imports the namespace and uses none of its members, so it holds one empty class.
namespace Android.App
{
	public partial class WallpaperManager { }
}
