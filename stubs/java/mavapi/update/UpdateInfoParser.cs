// Java side of com.dalrotia.mavapi.update.UpdateInfoParser: reads and verifies an update-info file (plain text, format below).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using com.dalrotia.mavapi.update.model;
using Java.Lang;

namespace com.dalrotia.mavapi.update
{
	/// <summary>
	/// Update-info file: UTF-8 text, one record a line (LF or CRLF):
	///   module=&lt;module name&gt;                                   (exactly one)
	///   file=name|vdfVersion|vdfDate|reqMinEngine|fileSize|fileMd5|fileSha256|zipSize|zipMd5|zipSha256|peFileSha256
	///   sha256=&lt;hex SHA-256 of every byte before this line&gt;      (last line, seals the file)
	/// name is a plain file name; sizes are decimal, not negative. A missing or wrong seal (a tampered file), an unknown
	/// line or a bad field gives null.
	/// </summary>
	public class UpdateInfoParser : Object
	{
		const string Seal = "sha256=";

		public UpdateInfoParser () { }

		public static ModuleEntry verifyAndParseFile (Java.IO.File file)
		{
			byte [] data;
			try {
				data = System.IO.File.ReadAllBytes (file?.getPath () ?? "");
			} catch (System.Exception e) when (e is IOException || e is System.UnauthorizedAccessException || e is System.ArgumentException) {
				return null;
			}
			int end = data.Length;
			while (end > 0 && (data [end - 1] == '\n' || data [end - 1] == '\r'))
				end--;
			int sealStart = end == 0 ? 0 : System.Array.LastIndexOf (data, (byte) '\n', end - 1) + 1;
			var seal = Encoding.UTF8.GetString (data, sealStart, end - sealStart);
			if (!seal.StartsWith (Seal, System.StringComparison.Ordinal)
				|| !string.Equals (seal.Substring (Seal.Length), System.Convert.ToHexString (SHA256.HashData (new System.ReadOnlySpan<byte> (data, 0, sealStart))), System.StringComparison.OrdinalIgnoreCase))
				return null;
			return Parse (Encoding.UTF8.GetString (data, 0, sealStart));
		}

		static ModuleEntry Parse (string body)
		{
			string module = null;
			var files = new List<FileEntry> ();
			foreach (var raw in body.Split ('\n')) {
				var line = raw.TrimEnd ('\r');
				if (line.Length == 0)
					continue;
				if (line.StartsWith ("module=", System.StringComparison.Ordinal) && module == null)
					module = line.Substring (7);
				else if (line.StartsWith ("file=", System.StringComparison.Ordinal) && ParseFile (line.Substring (5)) is FileEntry f)
					files.Add (f);
				else
					return null;
			}
			return string.IsNullOrEmpty (module) ? null : new ModuleEntry (module, files);
		}

		static FileEntry ParseFile (string record)
		{
			var f = record.Split ('|');
			if (f.Length != 11 || f [0].Length == 0 || Path.GetFileName (f [0]) != f [0] || f [0] == ".."
				|| !long.TryParse (f [4], out var fileSize) || fileSize < 0 || !long.TryParse (f [7], out var zipSize) || zipSize < 0)
				return null;
			return new FileEntry (f [0], f [1], f [2], f [3], fileSize, f [5], f [6], zipSize, f [8], f [9], f [10]);
		}
	}
}
