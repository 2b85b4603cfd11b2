// Java side of de.ixrovik.openvpn.activities.FileSelect: a file chooser with a file tab and an inline-data tab, finishing with the chosen path or inline data.
using System.IO;
using Android.App;
using Android.Content;
using Android.OS;
using de.ixrovik.openvpn.fragments;
using Java.Interop;

namespace de.ixrovik.openvpn.activities
{
	public class FileSelect : BaseActivity
	{
		public const string RESULT_DATA = "RESULT_PATH", START_DATA = "START_DATA", WINDOW_TITLE = "WINDOW_TILE",
			NO_INLINE_SELECTION = "de.ixrovik.openvpn.NO_INLINE_SELECTION", SHOW_CLEAR_BUTTON = "de.ixrovik.openvpn.SHOW_CLEAR_BUTTON",
			DO_BASE64_ENCODE = "de.ixrovik.openvpn.BASE64ENCODE";

		/// <summary>The host's external storage: the user's home folder.</summary>
		static string ExternalStorage => System.Environment.GetFolderPath (System.Environment.SpecialFolder.UserProfile);

		string mData;
		bool mNoInline, mShowClear, mBase64Encode;
		FileSelectionFragment mFSFragment;
		InlineFileTab mInlineFragment;

		protected override void onCreate (Bundle savedInstanceState)
		{
			base.onCreate (savedInstanceState);
			var intent = getIntent () ?? new Intent ();
			mData = intent.getStringExtra (START_DATA) ?? ExternalStorage;
			if (intent.getStringExtra (WINDOW_TITLE) is string title)
				setTitle (title);
			mNoInline = intent.getBooleanExtra (NO_INLINE_SELECTION, false);
			mShowClear = intent.getBooleanExtra (SHOW_CLEAR_BUTTON, false);
			mBase64Encode = intent.getBooleanExtra (DO_BASE64_ENCODE, false);

			var bar = getActionBar ();
			mFSFragment = new FileSelectionFragment ();
			bar.addTab (bar.newTab ().setText ("Files").setTabListener (new MyTabsListener (this, this, mFSFragment)));
			if (!mNoInline) {
				mInlineFragment = new InlineFileTab ();
				bar.addTab (bar.newTab ().setText ("Inline data").setTabListener (new MyTabsListener (this, this, mInlineFragment)));
			} else
				Jvm.Call (mFSFragment, "setNoInLine", "()V");
		}

		public virtual bool showClear () => !string.IsNullOrEmpty (mData) && mShowClear;

		public virtual string getSelectPath () => mData.StartsWith (VpnProfile.INLINE_TAG) ? ExternalStorage : mData;

		public virtual string getInlineData () => mData.StartsWith (VpnProfile.INLINE_TAG) ? mData.Substring (VpnProfile.INLINE_TAG.Length) : "";

		void finishWith (string data)
		{
			var intent = new Intent ();
			intent.putExtra (RESULT_DATA, data);
			setResult (RESULT_OK, intent);
			finish ();
		}

		public virtual void clearData () => finishWith (null);

		public virtual void setFile (string path) => finishWith (path);

		public virtual void saveInlineData (string fileName, string data)
			=> finishWith (fileName == null ? VpnProfile.INLINE_TAG + data : VpnProfile.DISPLAYNAME_TAG + fileName + VpnProfile.INLINE_TAG + data);

		/// <summary>Reads the file as inline data (base64 when asked); a file that cannot be read, or is larger than VpnProfile.MAX_EMBED_FILE_SIZE, leaves the chooser open.</summary>
		public virtual void importFile (string path)
		{
			byte [] data;
			try {
				var file = new FileInfo (path);
				if (file.Length > VpnProfile.MAX_EMBED_FILE_SIZE)
					throw new IOException ($"{path} is larger than {VpnProfile.MAX_EMBED_FILE_SIZE} bytes");
				data = File.ReadAllBytes (path);
			} catch (System.Exception e) when (e is IOException or System.UnauthorizedAccessException) {
				return;
			}
			var newData = mBase64Encode ? Utils.base64 (data) : System.Text.Encoding.UTF8.GetString (data);
			Jvm.Call (this, "saveInlineData", "(Ljava/lang/String;Ljava/lang/String;)V", Path.GetFileName (path), newData);
		}

		public class MyTabsListener : Java.Lang.Object, ActionBar.ITabListener
		{
			readonly Fragment mFragment;
			bool mAdded;

			public MyTabsListener (FileSelect outer, Activity activity, Fragment fragment) { mFragment = fragment; }

			public virtual void onTabReselected (ActionBar.Tab tab, FragmentTransaction ft) { }

			public virtual void onTabSelected (ActionBar.Tab tab, FragmentTransaction ft)
			{
				if (mAdded)
					ft.attach (mFragment);
				else {
					ft.add (0x01020002, mFragment);
					mAdded = true;
				}
			}

			public virtual void onTabUnselected (ActionBar.Tab tab, FragmentTransaction ft) => ft.detach (mFragment);
		}
	}
}
