using Android.Content;
using Java.Lang;

namespace DE.Ixrovik.Openvpn.Fragments
{
    public partial class Utils
    {
    }
}
