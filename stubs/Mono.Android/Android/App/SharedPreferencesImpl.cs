// Stand-in for android.app.SharedPreferencesImpl: one settings file per name, kept as escaped key=value lines on the host.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/SharedPreferencesImpl", DoNotGenerateAcw = true)]
	public sealed partial class SharedPreferencesImpl : Java.Lang.Object, ISharedPreferences
	{
		static readonly Dictionary<string, SharedPreferencesImpl> open = new Dictionary<string, SharedPreferencesImpl> ();

		readonly string path;
		readonly Dictionary<string, string> values = new Dictionary<string, string> ();

		/// <summary>The one object of a settings file in this process, as Android keeps them.</summary>
		internal static SharedPreferencesImpl Open (string path)
		{
			lock (open) {
				if (!open.TryGetValue (path, out var p))
					open [path] = p = new SharedPreferencesImpl (path);
				return p;
			}
		}

		SharedPreferencesImpl (string path)
		{
			this.path = path;
			if (File.Exists (path))
				foreach (var line in File.ReadAllLines (path).Where (l => l.Contains ('='))) {
					int k = line.IndexOf ('=');
					values [Unescape (line.Substring (0, k))] = Unescape (line.Substring (k + 1));
				}
		}

		static string Escape (string s) => s.Replace ("\\", "\\\\").Replace ("\n", "\\n").Replace ("\r", "\\r").Replace ("=", "\\e");
		static string Unescape (string s)
		{
			var r = new System.Text.StringBuilder ();
			for (int i = 0; i < s.Length; i++)
				r.Append (s [i] != '\\' || i + 1 == s.Length ? s [i] : s [++i] switch { 'n' => '\n', 'r' => '\r', 'e' => '=', var c => c });
			return r.ToString ();
		}

		public string GetString (string key, string defValue) { lock (values) return values.TryGetValue (key, out var v) ? v : defValue; }
		/// <summary>
		/// Parses the stored text as a bool, unlike Android, which throws ClassCastException when
		/// the key holds a string.
		/// </summary>
		public bool GetBoolean (string key, bool defValue) => bool.TryParse (GetString (key, null), out var b) ? b : defValue;
		public ISharedPreferencesEditor Edit () => new Editor (this);

		// android.content.SharedPreferences, for the Java side
		public string getString (string key, string defValue) => GetString (key, defValue);
		public Editor edit () => new Editor (this);

		public sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
		{
			readonly SharedPreferencesImpl prefs;
			readonly Dictionary<string, string> changes = new Dictionary<string, string> ();

			public Editor (SharedPreferencesImpl prefs) { this.prefs = prefs; }

			public ISharedPreferencesEditor PutString (string key, string value) { changes [key] = value; return this; }
			public Editor putString (string key, string value) { changes [key] = value; return this; }
			public void apply () => Commit ();

			/// <summary>
			/// Writes the file at once and returns true, unlike Android, whose commit returns false
			/// on a failed write and whose apply writes in the background.
			/// </summary>
			public bool Commit ()
			{
				lock (prefs.values) {
					foreach (var c in changes)
						if (c.Value == null)
							prefs.values.Remove (c.Key);
						else
							prefs.values [c.Key] = c.Value;
					Directory.CreateDirectory (Path.GetDirectoryName (prefs.path));
					// Escaped key=value lines, not the XML file Android writes.
					File.WriteAllLines (prefs.path, prefs.values.Select (v => Escape (v.Key) + "=" + Escape (v.Value)));
				}
				return true;
			}
		}
	}
}
