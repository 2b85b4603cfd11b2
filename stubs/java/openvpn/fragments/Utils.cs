// Java side of de.ixrovik.openvpn.fragments.Utils: the document picker intent for each kind of file, and a picked file turned into inline profile data.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using de.ixrovik.openvpn.core;
using Java.Lang;

namespace de.ixrovik.openvpn.fragments
{
	public class Utils : Object
	{
		/// <summary>Android's Base64.DEFAULT: lines of 76 characters, each ended by a newline.</summary>
		internal static string base64 (byte [] data)
		{
			var text = System.Convert.ToBase64String (data);
			return string.Concat (Enumerable.Range (0, (text.Length + 75) / 76).Select (i => text.Substring (i * 76, System.Math.Min (76, text.Length - i * 76)) + "\n"));
		}

		public static bool alwaysUseOldFileChooser (Context c) => Preferences.getDefaultSharedPreferences (c).GetBoolean ("useOldFileChooser", false);

		public static bool isIntentAvailable (Context context, Intent i) => context.getPackageManager ().queryIntentActivities (i, 0x10000).size () > 0;

		public static Intent getFilePickerIntent (Context c, FileType fileType)
		{
			var i = new Intent (Intent.ACTION_GET_CONTENT).addCategory (Intent.CATEGORY_OPENABLE);
			var mimeTypes = new SortedSet<string> (System.StringComparer.Ordinal);
			if (fileType == FileType.PKCS12) {
				i.setType ("application/x-pkcs12");
				mimeTypes.Add ("application/x-pkcs12");
			} else if (fileType == FileType.CLIENT_CERTIFICATE || fileType == FileType.CA_CERTIFICATE) {
				i.setType ("application/x-pem-file");
				mimeTypes.UnionWith (new [] { "application/x-x509-ca-cert", "application/x-x509-user-cert", "application/x-pem-file", "application/pkix-cert", "text/plain" });
			} else if (fileType == FileType.KEYFILE) {
				i.setType ("application/x-pem-file");
				mimeTypes.UnionWith (new [] { "application/x-pem-file", "application/pkcs8" });
			} else if (fileType == FileType.TLS_AUTH_FILE) {
				i.setType ("text/plain");
				mimeTypes.Add ("text/plain");
			} else if (fileType == FileType.OVPN_CONFIG) {
				i.setType ("application/x-openvpn-profile");
				mimeTypes.UnionWith (new [] { "application/x-openvpn-profile", "text/plain" });
			} else if (fileType == FileType.CRL_FILE) {
				mimeTypes.UnionWith (new [] { "application/x-pkcs7-crl", "application/pkix-crl" });
			} else if (fileType == FileType.USERPW_FILE) {
				i.setType ("text/plain");
				mimeTypes.Add ("text/plain");
			}
			mimeTypes.Add ("application/octet-stream");
			i.putExtra (Intent.EXTRA_MIME_TYPES, mimeTypes.ToArray ());
			if (!isIntentAvailable (c, i)) {
				i.setAction (Intent.ACTION_OPEN_DOCUMENT);
				if (!isIntentAvailable (c, i))
					return null;
			}
			return i;
		}

		/// <summary>The picked document (a host file: the content resolver's part) as inline data, base64 for PKCS12, named by its file name; a file that cannot be read throws IOException.</summary>
		public static string getFilePickerResult (FileType ft, Intent result, Context c)
		{
			var uri = result.getData ();
			if (uri == null)
				return null;
			byte [] data;
			try {
				data = System.IO.File.ReadAllBytes (uri.getPath ());
			} catch (System.Exception e) when (e is System.IO.IOException or System.UnauthorizedAccessException) {
				throw new Java.IO.IOException (e.Message);
			}
			var newData = ft == FileType.PKCS12 ? base64 (data) : System.Text.Encoding.UTF8.GetString (data);
			return VpnProfile.DISPLAYNAME_TAG + uri.getLastPathSegment () + VpnProfile.INLINE_TAG + newData;
		}

		public sealed class FileType : Enum
		{
			// in the binding's order; a type's value is its place in that order
			public static readonly FileType CA_CERTIFICATE = new FileType ("CA_CERTIFICATE", 0), CLIENT_CERTIFICATE = new FileType ("CLIENT_CERTIFICATE", 1),
				CRL_FILE = new FileType ("CRL_FILE", 2), KEYFILE = new FileType ("KEYFILE", 3), OVPN_CONFIG = new FileType ("OVPN_CONFIG", 4),
				PKCS12 = new FileType ("PKCS12", 5), TLS_AUTH_FILE = new FileType ("TLS_AUTH_FILE", 6), USERPW_FILE = new FileType ("USERPW_FILE", 7);

			FileType (string name, int ordinal) : base (name, ordinal) { }

			public int getValue () => ordinal ();
			public static FileType getFileTypeByValue (int value) => values ().FirstOrDefault (t => t.ordinal () == value);
			public static FileType [] values () => Values<FileType> ();
			public static FileType valueOf (string n) => ValueOf<FileType> (n);
		}
	}
}
