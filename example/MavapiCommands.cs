/*
 * Provides two commands over the Mavapi library. ParseInfo verifies and parses one update-info
 * file, then prints its module name and each file entry. Update builds a MavapiConfig whose
 * install and VDF paths are one folder, with licence.key inside it as the key path, and prints the
 * name of what Updater.Download returns.
 */
using System;
using System.IO;
using Android.Content;
using Com.Dalrotia.Mavapi;
using Com.Dalrotia.Mavapi.Update;

namespace Example
{
	static class MavapiCommands
	{
		/// <summary>example parseinfo info.txt: the module and file entries of a verified update-info file.</summary>
		public static int ParseInfo (string [] args)
		{
			if (args.Length != 1)
				throw new ArgumentException ("parseinfo takes one update-info file");
			// A null result becomes InvalidDataException, which Program reports as "error: …" with
			// exit code 1.
			var entry = UpdateInfoParser.VerifyAndParseFile (new Java.IO.File (args [0]))
				?? throw new InvalidDataException ($"{args [0]}: not a valid update-info file (missing, malformed or tampered)");
			Console.WriteLine ($"module: {entry.Name}");
			foreach (var f in entry.Files)
				Console.WriteLine ($"  {f.Name}  version {f.VdfVersion}  date {f.VdfDate}  min engine {f.ReqMinEngine}  {f.FileSize} bytes  sha256 {f.FileSha256}");
			return 0;
		}

		/// <summary>example update vdf-folder: Updater.Download with a configuration for that folder (key: folder/licence.key).</summary>
		public static int Update (string [] args)
		{
			if (args.Length != 1)
				throw new ArgumentException ("update takes one VDF folder");
			// Made absolute so the install, VDF and key paths do not depend on the current
			// directory.
			var folder = Path.GetFullPath (args [0]);
			var config = new MavapiConfig.Builder (new Context ()).SetInstallPath (folder).SetVdfPath (folder)
				.SetKeyPath (Path.Combine (folder, "licence.key")).SetUpdateServers (new MavapiConfig.UpdateServer ("https://127.0.0.1/")).Build ();
			Console.WriteLine ($"vdf folder: {config.VDFPath}");
			Console.WriteLine ($"key:        {config.KeyPath}");
			Console.WriteLine ($"result:     {new Updater ().Download (config).Name ()}");
			return 0;
		}
	}
}
