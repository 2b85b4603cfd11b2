// Stand-in for Android.Widget: 004 imports the namespace and uses none of its members, so it holds one empty class.
namespace Android.Widget
{
	public partial class Chronometer { }
}
