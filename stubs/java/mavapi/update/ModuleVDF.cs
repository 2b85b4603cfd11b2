// Java side of com.dalrotia.mavapi.update.ModuleVDF: the virus-definition (.vdf) module, working on the config's VDF folder.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Android.Content;
using com.dalrotia.mavapi.update.model;
using Java.Interop;
using Java.Lang;

namespace com.dalrotia.mavapi.update
{
	/// <summary>
	/// Steps of one update (a null result means "go on"): beforeUpdate takes the VDF folder, beforeDownload lists the
	/// remote files that differ from the local ones, the updater downloads them into the folder's "download"
	/// subfolder, afterDownload checks them against their entries, afterUpdate removes that subfolder.
	/// </summary>
	public class ModuleVDF : Object, Module
	{
		public const string moduleName = "axvdf-common-int";
		const string DownloadFolder = "download";

		string vdfPath;
		readonly List<FileEntry> pending = new List<FileEntry> ();

		public ModuleVDF () { }

		public virtual UpdaterResult beforeUpdate (MavapiConfig config, Context context)
		{
			var path = config?.getVDFPath ();
			if (string.IsNullOrWhiteSpace (path))
				return UpdaterResult.ERROR_BAD_CONFIGURATION;
			try {
				Directory.CreateDirectory (path);
			} catch (System.Exception e) when (e is IOException || e is System.UnauthorizedAccessException) {
				return UpdaterResult.ERROR_BAD_CONFIGURATION;
			}
			vdfPath = path;
			return null;
		}

		/// <summary>No remote entry → ERROR_PARSE; every remote file the same as the local one → UP_TO_DATE.</summary>
		public virtual UpdaterResult beforeDownload (ModuleEntry local, ModuleEntry remote)
		{
			if (remote == null)
				return UpdaterResult.ERROR_PARSE;
			lock (pending) {
				pending.Clear ();
				foreach (FileEntry r in remote.Entries) {
					var l = local?.Entries.FirstOrDefault (e => e.name == r.name);
					if (l == null || !Jvm.Call<bool> (l, "compareFileChecksumWith", "(Lcom/dalrotia/mavapi/update/model/FileEntry;)Z", r))
						pending.Add (r);
				}
				return pending.Count == 0 ? UpdaterResult.UP_TO_DATE : null;
			}
		}

		/// <summary>Every file to update must be in the download folder with its entry's size, MD5 and SHA-256.</summary>
		public virtual UpdaterResult afterDownload ()
		{
			if (vdfPath == null)
				return UpdaterResult.ERROR_INITIALIZATION_REQUIRED;
			lock (pending)
				return pending.All (e => Matches (Path.Combine (vdfPath, DownloadFolder, e.name), e)) ? null : UpdaterResult.ERROR_INVALID_VDF;
		}

		public virtual void afterUpdate (UpdaterResult result)
		{
			lock (pending)
				pending.Clear ();
			var download = vdfPath == null ? null : Path.Combine (vdfPath, DownloadFolder);
			if (download != null && Directory.Exists (download))
				Directory.Delete (download, true);
		}

		public virtual string installPath () => vdfPath;

		public virtual bool noInitialVDFsFound () => vdfPath == null || !Directory.Exists (vdfPath) || !Directory.EnumerateFiles (vdfPath, "*.vdf").Any ();

		static bool Matches (string path, FileEntry e)
		{
			if (!System.IO.File.Exists (path))
				return false;
			var data = System.IO.File.ReadAllBytes (path);
			return data.LongLength == e.fileSize && FileEntry.SameHex (e.fileMd5, MD5.HashData (data)) && FileEntry.SameHex (e.fileSha256, SHA256.HashData (data));
		}
	}
}
