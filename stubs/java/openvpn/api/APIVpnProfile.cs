// Java side of de.ixrovik.openvpn.api.APIVpnProfile: a profile as the remote-control API lists it.
namespace de.ixrovik.openvpn.api
{
	public class APIVpnProfile : Java.Lang.Object
	{
		public readonly string mUUID, mName;
		public readonly bool mUserEditable;

		public APIVpnProfile (string uuid, string name, bool userEditable)
		{
			mUUID = uuid;
			mName = name;
			mUserEditable = userEditable;
		}
	}
}
