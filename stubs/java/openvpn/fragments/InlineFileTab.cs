// Java side of de.ixrovik.openvpn.fragments.InlineFileTab: the inline-data editor of FileSelect, filled from its start data when shown.
using Java.Interop;

namespace de.ixrovik.openvpn.fragments
{
	public class InlineFileTab : Android.App.Fragment
	{
		string inlineData;

		public override void onStart ()
			=> Jvm.Call (this, "setData", "(Ljava/lang/String;)V", Jvm.Call (getActivity (), "getInlineData", "()Ljava/lang/CharSequence;")?.ToString ());

		public virtual void setData (string data) => inlineData = data;
	}
}
