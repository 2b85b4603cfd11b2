// Stand-in for Android.Views: 004 imports the namespace and uses none of its members, so it holds one empty class.
namespace Android.Views
{
	public partial class Choreographer { }
}
