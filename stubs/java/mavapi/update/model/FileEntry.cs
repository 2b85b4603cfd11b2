// Java side of com.dalrotia.mavapi.update.model.FileEntry and its Builder: one file of a module update (eleven fields).
using Java.Lang;

namespace com.dalrotia.mavapi.update.model
{
	public class FileEntry : Object
	{
		public string name, vdfVersion, vdfDate, reqMinEngine, fileMd5, fileSha256, zipMd5, zipSha256, peFileSha256;
		public long fileSize, zipSize;

		/// <summary>The constructor's order, which the update-info file's "file=" lines follow too.</summary>
		public FileEntry (string name, string vdfVersion, string vdfDate, string reqMinEngine, long fileSize, string fileMd5,
			string fileSha256, long zipSize, string zipMd5, string zipSha256, string peFileSha256)
		{
			this.name = name;
			this.vdfVersion = vdfVersion;
			this.vdfDate = vdfDate;
			this.reqMinEngine = reqMinEngine;
			this.fileSize = fileSize;
			this.fileMd5 = fileMd5;
			this.fileSha256 = fileSha256;
			this.zipSize = zipSize;
			this.zipMd5 = zipMd5;
			this.zipSha256 = zipSha256;
			this.peFileSha256 = peFileSha256;
		}

		/// <summary>True when the other entry describes the same file content: equal size, MD5 and SHA-256 (hex, any case).</summary>
		public virtual bool compareFileChecksumWith (FileEntry other)
			=> other != null && fileSize == other.fileSize && Same (fileMd5, other.fileMd5) && Same (fileSha256, other.fileSha256);

		static bool Same (string a, string b) => string.Equals (a, b, System.StringComparison.OrdinalIgnoreCase);
		internal static bool SameHex (string hex, byte [] hash) => !string.IsNullOrEmpty (hex) && Same (hex, System.Convert.ToHexString (hash));

		public class Builder : Object
		{
			string name, vdfVersion, vdfDate, reqMinEngine, fileMd5, fileSha256, zipMd5, zipSha256, peFileSha256;
			long fileSize, zipSize;

			public Builder () { }

			public virtual Builder setName (string value) { name = value; return this; }
			public virtual Builder setVdfVersion (string value) { vdfVersion = value; return this; }
			public virtual Builder setVdfDate (string value) { vdfDate = value; return this; }
			public virtual Builder setReqMinEngine (string value) { reqMinEngine = value; return this; }
			public virtual Builder setFileSize (long value) { fileSize = value; return this; }
			public virtual Builder setFileMd5 (string value) { fileMd5 = value; return this; }
			public virtual Builder setZipSize (long value) { zipSize = value; return this; }
			public virtual Builder setZipMd5 (string value) { zipMd5 = value; return this; }
			public virtual void setFileSha256 (string value) => fileSha256 = value;
			public virtual void setZipSha256 (string value) => zipSha256 = value;
			public virtual void setPeFileSha256 (string value) => peFileSha256 = value;

			public virtual FileEntry build ()
				=> new FileEntry (name, vdfVersion, vdfDate, reqMinEngine, fileSize, fileMd5, fileSha256, zipSize, zipMd5, zipSha256, peFileSha256);
		}
	}
}
