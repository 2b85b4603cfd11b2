/*
 * Tests the Mavapi binding against files in a temporary folder. Record and WriteInfo build update
 * info files whose last line seals the body with its SHA-256, Parse hands them to
 * UpdateInfoParser, and Config builds a MavapiConfig rooted in the folder. The tests cover
 * building and reading back a config, Updater results up to the licence check and stopping a
 * download, enum lookup by Java name, info-file verification, FileEntry checksum comparison, the
 * ModuleVDF update steps and one-time asset extraction.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Android.Content;
using Android.Content.Res;
using Com.Dalrotia.Mavapi;
using Com.Dalrotia.Mavapi.Update;
using Com.Dalrotia.Mavapi.Update.Model;
using Com.Dalrotia.Mavapi.Utils;
using Xunit;

namespace Bindings.Tests
{
	public class MavapiTests : IDisposable
	{
		/// <summary>
		/// xUnit makes a new instance for each test, so every test gets its own empty folder;
		/// Dispose deletes it with everything the test wrote.
		/// </summary>
		readonly string dir = Directory.CreateDirectory (Path.Combine (Path.GetTempPath (), "mavapi-" + Guid.NewGuid ().ToString ("N"))).FullName;

		public void Dispose () => Directory.Delete (dir, true);

		/// <summary>
		/// Lower-case hex, so bytes 0xAB 0x01 give "ab01", the form the records carry for their MD5
		/// and SHA-256 sums.
		/// </summary>
		static string Hex (byte [] hash) => Convert.ToHexString (hash).ToLowerInvariant ();

		/// <summary>A file= record for content: name|version|date|minEngine|size|md5|sha256|zipSize|zipMd5|zipSha256|peSha256.</summary>
		static string Record (string name, byte [] content)
			=> $"{name}|8.1.{content.Length}|2026-12-01|8.3.60|{content.Length}|{Hex (MD5.HashData (content))}|{Hex (SHA256.HashData (content))}|0|||";

		/// <summary>
		/// The body is "module=axvdf-common-int\n" followed by one "file=" line per record, and the
		/// final "sha256=" line hashes the body's UTF-8 bytes. Changing any body byte after writing
		/// therefore breaks the seal. Returns the file's full path.
		/// </summary>
		string WriteInfo (string fileName, params string [] records)
		{
			var body = "module=axvdf-common-int\n" + string.Concat (records.Select (r => "file=" + r + "\n"));
			var path = Path.Combine (dir, fileName);
			File.WriteAllText (path, body + "sha256=" + Hex (SHA256.HashData (Encoding.UTF8.GetBytes (body))) + "\n");
			return path;
		}

		/// <summary>
		/// A null result is what the tests take as a rejected file.
		/// </summary>
		static ModuleEntry Parse (string path) => UpdateInfoParser.VerifyAndParseFile (new Java.IO.File (path));

		/// <summary>
		/// The VDF path is always dir/vdf. A null keyPath passes null to SetKeyPath; any other name
		/// is joined to dir, and the file need not exist.
		/// </summary>
		MavapiConfig Config (string keyPath = "licence.key")
			=> new MavapiConfig.Builder (new Context ()).SetInstallPath (dir).SetVdfPath (Path.Combine (dir, "vdf"))
				.SetKeyPath (keyPath == null ? null : Path.Combine (dir, keyPath)).Build ();

		[Fact]
		public void ConfigurationIsBuiltAndReadBack ()
		{
			var builder = new MavapiConfig.Builder (new Context ());
			// Each setter must return the same builder for chaining to work.
			Assert.Same (builder, builder.SetInstallPath (dir).SetKeyPath ("/k/hbedv.key").SetProductCode ("prod-7"));
			var config = builder.SetUpdateServers (new MavapiConfig.UpdateServer ("https://127.0.0.1:8443/", "pinA", "pinB"))
				.SetTargetModules ("axvdf-common-int", "engine").SetProxy ("127.0.0.1", 3128)
				.SetConnectTimeout (1500).SetReadTimeout (9000).SetArchiveMaxRecursion (5).SetDetectPua (true).SetDetectAdware (false).Build ();

			Assert.Equal (("/k/hbedv.key", "prod-7", "127.0.0.1", 3128), (config.KeyPath, config.ProductCode, config.ProxyHost, config.ProxyPort));
			// Timeouts read back as long, but the recursion limit reads back as the string "5".
			Assert.Equal ((1500L, 9000L, "5"), (config.ConnectTimeout, config.ReadTimeout, config.ArchiveMaxRecursion));
			Assert.Equal (new [] { "axvdf-common-int", "engine" }, config.TargetModules);
			var server = Assert.Single (config.UpdateServers);
			Assert.Equal ("https://127.0.0.1:8443/", server.Address);
			Assert.Equal (new [] { "pinA", "pinB" }, server.SslPins);
			// No VDF path is set on this builder, so VDFPath is expected to equal the install
			// path, with TempPath in its tmp subfolder.
			Assert.Equal ((dir, Path.Combine (dir, "tmp")), (config.VDFPath, config.TempPath));
			// Flags read back as the strings "true" and "false", and an unset flag as null.
			Assert.Equal (("true", "false", null), (config.DetectPua, config.DetectAdware, config.DetectSpr));

			// Setters on a built config change that config only; the Build below still reads the
			// builder's "true".
			config.SetDetectPua (false);
			config.SetDetectSpr (true);
			Assert.Equal (("false", "true"), (config.DetectPua, config.DetectSpr));
			Assert.Equal ("true", builder.Build ().DetectPua);
		}

		[Fact]
		public void UpdateStopsAtTheLicenceCheck ()
		{
			var updater = new Updater ();
			// A null config and one without a key path are both refused as bad configuration.
			Assert.Equal (UpdaterResult.ErrorBadConfiguration, updater.Download (null));
			Assert.Equal (UpdaterResult.ErrorBadConfiguration, updater.Download (Config (keyPath: null)));
			// A following call without a config needs initialization, so neither refused config
			// was kept.
			Assert.Equal (UpdaterResult.ErrorInitializationRequired, updater.Download ());

			File.WriteAllText (Path.Combine (dir, "licence.key"), "any key the test can make");
			// Any key file that exists, whatever its content, gets as far as the licence check,
			// and a missing key file fails there too rather than as bad configuration.
			Assert.Equal (UpdaterResult.ErrorInvalidLicense, updater.Download (Config ()));
			Assert.Equal (UpdaterResult.ErrorInvalidLicense, updater.Download (Config ("missing.key")));
			// The parameterless call reuses the last config that reached the licence check.
			Assert.Equal (UpdaterResult.ErrorInvalidLicense, updater.Download ());
			// Nothing is downloading, so a stop request fails.
			Assert.Equal (UpdaterStatus.AbortResponse.AbortFailed, updater.AttemptStopDownload ());
		}

		/// <summary>
		/// Calls libc directly, so this test needs a Unix-like system.
		/// </summary>
		[System.Runtime.InteropServices.DllImport ("libc")] static extern int mkfifo (string path, uint mode);

		[Fact]
		public async System.Threading.Tasks.Task AStopWhileTheKeyIsReadAbortsTheDownload ()
		{
			var key = Path.Combine (dir, "licence.key");
			// 0x180 is octal 0600, read and write for the owner; a return of 0 means the FIFO was
			// made.
			Assert.Equal (0, mkfifo (key, 0x180)); // the key read waits until the test writes the key
			var updater = new Updater ();
			var download = System.Threading.Tasks.Task.Run (() => updater.Download (Config ()));
			UpdaterStatus.AbortResponse first = null;
			// Polls for up to 10 seconds until a stop request finds the download running, keeping
			// that first answer.
			System.Threading.SpinWait.SpinUntil (() => (first = updater.AttemptStopDownload ()) != UpdaterStatus.AbortResponse.AbortFailed, 10000);
			// A second request while the first stop is still pending gets AbortInProgress.
			var second = updater.AttemptStopDownload ();
			// Writing the key unblocks the read, and the download then ends with ErrorUserAbort.
			File.WriteAllText (key, "any key");
			Assert.Equal ((UpdaterStatus.AbortResponse.AbortSuccessfully, UpdaterStatus.AbortResponse.AbortInProgress, UpdaterResult.ErrorUserAbort),
				(first, second, await download));
		}

		/// <summary>
		/// Counts calls of the config overload, to see whether the parameterless Download goes
		/// through it.
		/// </summary>
		class CountingUpdater : Updater
		{
			public int Calls;
			public override UpdaterResult Download (MavapiConfig p0) { Calls++; return base.Download (p0); }
		}

		[Fact]
		public void DownloadAgainGoesThroughAnOverride ()
		{
			var updater = new CountingUpdater ();
			updater.Download (Config ());
			// The second count comes from the parameterless call dispatching to the override.
			Assert.Equal (UpdaterResult.ErrorInvalidLicense, updater.Download ());
			Assert.Equal (2, updater.Calls);
		}

		[Fact]
		public void ResultsAndAbortResponsesByName ()
		{
			// ValueOf takes the Java constant name and is case-sensitive, so "Done" throws where
			// "UP_TO_DATE" works.
			Assert.Same (UpdaterResult.UpToDate, UpdaterResult.ValueOf ("UP_TO_DATE"));
			var all = UpdaterResult.Values ();
			Assert.Equal (16, all.Length);
			Assert.Equal (("DONE", "ERROR_INVALID_LICENSE", 8), (all [0].Name (), all [8].Name (), all [8].Ordinal ()));
			// Values come back in declaration order.
			Assert.Equal (new [] { UpdaterStatus.AbortResponse.AbortFailed, UpdaterStatus.AbortResponse.AbortInProgress, UpdaterStatus.AbortResponse.AbortSuccessfully },
				UpdaterStatus.AbortResponse.Values ());
			Assert.Same (UpdaterStatus.AbortResponse.AbortInProgress, UpdaterStatus.AbortResponse.ValueOf ("ABORT_IN_PROGRESS"));
			Assert.Throws<Java.Lang.IllegalArgumentException> (() => UpdaterResult.ValueOf ("Done"));
			Assert.Throws<Java.Lang.IllegalArgumentException> (() => UpdaterStatus.AbortResponse.ValueOf ("ABORTED"));
		}

		[Fact]
		public void UpdateInfoFileIsVerifiedAndParsed ()
		{
			// "definitions A" is 13 ASCII bytes, so Record gives size 13 and version "8.1.13".
			var a = Encoding.ASCII.GetBytes ("definitions A");
			var entry = Parse (WriteInfo ("info.txt", Record ("xbv00000.vdf", a), Record ("xbv00001.vdf", new byte [7])));

			Assert.Equal ("axvdf-common-int", entry.Name);
			Assert.Equal (new [] { "xbv00000.vdf", "xbv00001.vdf" }, entry.Files.Select (f => f.Name));
			var first = entry.Files [0];
			Assert.Equal ((13L, Hex (SHA256.HashData (a)), "8.1.13", "8.3.60"), (first.FileSize, first.FileSha256, first.VdfVersion, first.ReqMinEngine));
		}

		[Fact]
		public void TamperedOrMalformedInfoFilesGiveNull ()
		{
			var path = WriteInfo ("info.txt", Record ("a.vdf", new byte [3]));
			// In a 3-byte record, "|3|" matches only the size field, since the version "8.1.3" is
			// preceded by a dot. Changing it makes the body disagree with the sealed hash.
			File.WriteAllText (path, File.ReadAllText (path).Replace ("|3|", "|4|"));
			Assert.Null (Parse (path));
			// Files that fail to parse all give null rather than throwing: a size that is not a
			// number, a name leaving the folder, too few fields, no seal line, blank lines and a
			// file that does not exist.
			Assert.Null (Parse (WriteInfo ("bad-size.txt", "a.vdf|1|d|e|many|m|s|0|||")));
			Assert.Null (Parse (WriteInfo ("bad-name.txt", Record ("../a.vdf", new byte [3]))));
			Assert.Null (Parse (WriteInfo ("short.txt", "a.vdf|1|d")));
			File.WriteAllText (Path.Combine (dir, "unsealed.txt"), "module=m\nfile=" + Record ("a.vdf", new byte [3]) + "\n");
			Assert.Null (Parse (Path.Combine (dir, "unsealed.txt")));
			File.WriteAllText (Path.Combine (dir, "blank.txt"), "\n\n");
			Assert.Null (Parse (Path.Combine (dir, "blank.txt")));
			Assert.Null (Parse (Path.Combine (dir, "none.txt")));
		}

		[Fact]
		public void FileEntriesAreBuiltAndCompared ()
		{
			FileEntry Build (long size, string md5)
			{
				var b = new FileEntry.Builder ().SetName ("x.vdf").SetFileSize (size).SetFileMd5 (md5).SetZipSize (40);
				// SHA-256 is set with a separate call to check that the builder keeps it outside
				// the chain.
				b.SetFileSha256 ("AB12");
				return b.Build ();
			}
			var a = Build (100, "c0ffee");
			Assert.Equal (("x.vdf", 100L, "c0ffee", "AB12", 40L), (a.Name, a.FileSize, a.FileMd5, a.FileSha256, a.ZipSize));
			// MD5 is compared without regard to case, while a different size or MD5 fails, and
			// null gives false.
			Assert.True (a.CompareFileChecksumWith (Build (100, "C0FFEE")));
			Assert.False (a.CompareFileChecksumWith (Build (101, "c0ffee")));
			Assert.False (a.CompareFileChecksumWith (Build (100, "c0ffef")));
			Assert.False (a.CompareFileChecksumWith (null));
		}

		[Fact]
		public void VdfModuleStepsWorkOnItsFolder ()
		{
			var vdf = Path.Combine (dir, "vdf");
			byte [] same = { 1, 2, 3 }, old = { 4 }, fresh = { 5, 6 };
			var local = Parse (WriteInfo ("local.txt", Record ("a.vdf", same), Record ("b.vdf", old)));
			var remote = Parse (WriteInfo ("remote.txt", Record ("a.vdf", same), Record ("b.vdf", fresh)));
			var module = new ModuleVDF ();

			// Null means carry on, and the module installs into the config's VDF path.
			Assert.Null (module.BeforeUpdate (Config (), new Context ()));
			Assert.Equal (vdf, module.InstallPath ());
			Assert.True (module.NoInitialVDFsFound ());
			// This write relies on BeforeUpdate having created the vdf folder.
			File.WriteAllBytes (Path.Combine (vdf, "a.vdf"), same);
			Assert.False (module.NoInitialVDFsFound ());

			// Identical local and remote info means nothing to download; a differing b.vdf gives
			// null, so the update goes on.
			Assert.Equal (UpdaterResult.UpToDate, module.BeforeDownload (remote, remote));
			Assert.Null (module.BeforeDownload (local, remote));
			Directory.CreateDirectory (Path.Combine (vdf, "download"));
			File.WriteAllBytes (Path.Combine (vdf, "download", "b.vdf"), old);
			// The downloaded b.vdf still holds the old bytes, so it fails against the remote sums;
			// the fresh bytes pass.
			Assert.Equal (UpdaterResult.ErrorInvalidVdf, module.AfterDownload ());
			File.WriteAllBytes (Path.Combine (vdf, "download", "b.vdf"), fresh);
			Assert.Null (module.AfterDownload ());

			// A finished update removes the download folder.
			module.AfterUpdate (UpdaterResult.Done);
			Assert.False (Directory.Exists (Path.Combine (vdf, "download")));
		}

		[Fact]
		public void VdfModuleRefusesAVdfPathThatIsAFile ()
		{
			// A file standing where the VDF folder should be is bad configuration.
			File.WriteAllText (Path.Combine (dir, "vdf"), "not a folder");
			Assert.Equal (UpdaterResult.ErrorBadConfiguration, new ModuleVDF ().BeforeUpdate (Config (), new Context ()));
		}

		[Fact]
		public void AssetsAreExtractedOnce ()
		{
			var assets = Path.Combine (dir, "assets");
			Directory.CreateDirectory (Path.Combine (assets, "defs", "sub"));
			File.WriteAllText (Path.Combine (assets, "defs", "a.vdf"), "A");
			File.WriteAllText (Path.Combine (assets, "defs", "sub", "b.dat"), "B");
			// Lies outside "defs", so extraction must skip it.
			File.WriteAllText (Path.Combine (assets, "other.txt"), "not under defs");
			var manager = new AssetManager (assets);
			var prefs = new Context ().GetSharedPreferences ("mavapi", FileCreationMode.Private);
			var dest = Path.Combine (dir, "out");

			// Returns the files written, mirroring the subfolders of defs under dest.
			var first = AssetExtractionManager.Extract (manager, "defs", dest, prefs);
			Assert.Equal (new [] { Path.Combine (dest, "a.vdf"), Path.Combine (dest, "sub", "b.dat") }, first.Select (f => f.Path));
			Assert.Equal ("B", File.ReadAllText (Path.Combine (dest, "sub", "b.dat")));
			// The same preferences record what was extracted, so a second run writes nothing.
			Assert.Empty (AssetExtractionManager.Extract (manager, "defs", dest, prefs));

			File.WriteAllText (Path.Combine (assets, "defs", "a.vdf"), "A2");
			// Only the asset whose content changed is extracted again.
			Assert.Equal ("a.vdf", Assert.Single (AssetExtractionManager.Extract (manager, "defs", dest, prefs)).Name);
		}
	}
}
