// Java side of com.dalrotia.mavapi.utils.AssetExtractionManager: copies bundled assets out once, remembered in SharedPreferences.
using System.IO;
using System.Security.Cryptography;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace com.dalrotia.mavapi.utils
{
	/// <summary>
	/// extract(assets, assetFolder, destination, prefs) copies the files under the asset folder (sub-folders too) into
	/// the destination folder and records each copy's SHA-256 in prefs under "mavapi.asset:" + the copy's full path.
	/// An asset whose copy exists with that recorded hash is not copied again. Returns the files copied by this call.
	/// </summary>
	public class AssetExtractionManager : Object
	{
		const string KeyPrefix = "mavapi.asset:";

		public AssetExtractionManager () { }

		public static JavaList extract (AssetManager assets, string assetFolder, string destination, ISharedPreferences prefs)
		{
			if (assets == null || destination == null || prefs == null)
				throw new NullPointerException ("extract needs assets, a destination and preferences");
			var copied = new JavaList ();
			Copy (assets, (assetFolder ?? "").Trim ('/'), destination, prefs, copied);
			return copied;
		}

		static void Copy (AssetManager assets, string folder, string destination, ISharedPreferences prefs, JavaList copied)
		{
			foreach (var name in assets.list (folder)) {
				var asset = folder.Length == 0 ? name : folder + "/" + name;
				var target = Path.GetFullPath (Path.Combine (destination, name));
				if (assets.list (asset).Length > 0) {
					Copy (assets, asset, target, prefs, copied);
					continue;
				}
				byte [] data;
				try {
					using var input = assets.open (asset);
					using var buffer = new MemoryStream ();
					input.CopyTo (buffer);
					data = buffer.ToArray ();
				} catch (System.UnauthorizedAccessException) {
					continue; // an empty asset folder: nothing to copy
				}
				var hash = System.Convert.ToHexString (SHA256.HashData (data));
				var key = KeyPrefix + target;
				if (System.IO.File.Exists (target) && hash == Jvm.Call<string> (prefs, "getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", key, null))
					continue;
				Directory.CreateDirectory (Path.GetDirectoryName (target));
				System.IO.File.WriteAllBytes (target, data);
				var editor = Jvm.Call (prefs, "edit", "()Landroid/content/SharedPreferences$Editor;");
				editor = Jvm.Call (editor, "putString", "(Ljava/lang/String;Ljava/lang/String;)Landroid/content/SharedPreferences$Editor;", key, hash);
				Jvm.Call (editor, "apply", "()V");
				copied.add (new Java.IO.File (target));
			}
		}
	}
}
