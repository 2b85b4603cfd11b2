// Java side of de.ixrovik.openvpn.fragments.Settings_UserEditable: the profile's client certificate (alias) page; choosing a key is the device key chain's or an external app's part, whose answer arrives as an activity result.
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace de.ixrovik.openvpn.fragments
{
	public class Settings_UserEditable : Settings_Fragment, View.IOnClickListener
	{
		const int ALIAS_CHANGED = 1, CHOOSE_ALIAS = 1;
		const string EXTRA_ALIAS = "de.ixrovik.openvpn.api.KEY_ALIAS";

		View mView;
		TextView mAliasName, mAliasCertificate;
		Button mSelectButton;
		string mAlias;

		public override void onStart ()
		{
			if (mView == null) {
				mView = new LinearLayout ();
				Jvm.Call (this, "initKeychainViews", "(Landroid/view/View;)V", mView);
			}
			Jvm.Call (this, "loadPreferences", "()V");
		}

		protected virtual void initKeychainViews (View v)
		{
			var group = (ViewGroup) v;
			group.addView (mAliasName = new TextView ());
			group.addView (mAliasCertificate = new TextView ());
			group.addView (mSelectButton = new Button ());
			mSelectButton.setOnClickListener (this);
		}

		protected virtual void loadPreferences ()
		{
			mAlias = mProfile.mAlias;
			setAlias ();
		}

		protected override void savePreferences () => mProfile.mAlias = mAlias;

		void setAlias ()
		{
			mAliasName?.setText (mAlias ?? "none chosen");
			Jvm.Call (this, "setCertificate", "(Z)V", mProfile.mAuthenticationType == VpnProfile.TYPE_EXTERNAL_APP);
		}

		protected virtual void setCertificate (bool external)
			=> mAliasCertificate?.setText (mAlias == null ? "" : (external ? "key of an external app: " : "key chain alias: ") + mAlias);

		/// <summary>The key chooser: the device's key chain (or, for an external provider, its app) answers later; the host has neither.</summary>
		public virtual void showCertDialog () { }

		public virtual void onClick (View v)
		{
			if (v == mSelectButton)
				Jvm.Call (this, "showCertDialog", "()V");
		}

		public virtual bool handleMessage (Message msg)
		{
			if (msg.what != ALIAS_CHANGED)
				return false;
			setAlias ();
			return true;
		}

		public override void onActivityResult (int requestCode, int resultCode, Intent data)
		{
			if (requestCode != CHOOSE_ALIAS || resultCode != Activity.RESULT_OK)
				return;
			mAlias = data.getStringExtra (EXTRA_ALIAS);
			setAlias ();
		}
	}
}
