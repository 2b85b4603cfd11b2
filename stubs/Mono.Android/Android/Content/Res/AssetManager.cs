// Stand-in for android.content.res.AssetManager: the app's assets are the files under a host folder given to it.
using System;
using System.IO;
using System.Linq;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register ("android/content/res/AssetManager", DoNotGenerateAcw = true)]
	public sealed partial class AssetManager : Java.Lang.Object
	{
		readonly string root;

		public AssetManager () { }
		/// <summary>Assets read from the files and folders under <paramref name="folder"/>.</summary>
		public AssetManager (string folder) { root = folder; }
		AssetManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		string Full (string path)
		{
			var r = ((AssetManager) JavaObject).root;
			return r == null ? null : Path.Combine (r, (path ?? "").TrimStart ('/'));
		}

		// android.content.res.AssetManager, for the Java side
		/// <summary>The names in an asset folder (files and folders); empty for a file or a missing path.</summary>
		public string [] list (string path)
		{
			var d = Full (path);
			return d != null && Directory.Exists (d) ? Directory.EnumerateFileSystemEntries (d).Select (Path.GetFileName).OrderBy (n => n, StringComparer.Ordinal).ToArray () : new string [0];
		}

		public Stream open (string path) => System.IO.File.OpenRead (Full (path) ?? throw new FileNotFoundException (path));
	}
}
