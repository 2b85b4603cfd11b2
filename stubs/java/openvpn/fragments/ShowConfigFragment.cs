// Java side of de.ixrovik.openvpn.fragments.ShowConfigFragment: the page showing a profile's config (only construction is bound).
namespace de.ixrovik.openvpn.fragments
{
	public class ShowConfigFragment : Android.App.Fragment
	{
	}
}
