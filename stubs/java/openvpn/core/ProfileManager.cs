// Java side of de.ixrovik.openvpn.core.ProfileManager: a context's profiles, saved as <uuid>.profile text files in its files folder.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace de.ixrovik.openvpn.core
{
	public class ProfileManager : Object
	{
		const string LIST_PREFS = "profiles", LIST_KEY = "uuids", LAST_CONNECTED_KEY = "lastConnectedUuid", ALWAYS_ON_KEY = "alwaysOnUuid", TEMPORARY_FILE = "temporary";
		const BindingFlags Fields = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;

		static readonly ConditionalWeakTable<Context, ProfileManager> instances = new ConditionalWeakTable<Context, ProfileManager> ();
		static VpnProfile lastConnected, temporary;

		Dictionary<string, VpnProfile> profiles = new Dictionary<string, VpnProfile> ();

		/// <summary>The profile manager of a context, loading its saved profiles on first use.</summary>
		public static ProfileManager getInstance (Context context)
		{
			// Each context gets its own manager here, which is kept as long as the context lives,
			// where the Java class keeps a single manager for the whole process.
			lock (instances)
				return instances.GetValue (context, c => { var pm = new ProfileManager (); pm.loadProfiles (c); return pm; });
		}

		static VpnProfile Find (ProfileManager pm, string key)
		{
			if (temporary != null && Uuid (temporary) == key)
				return temporary;
			lock (pm)
				return key != null && pm.profiles.TryGetValue (key, out var p) ? p : null;
		}

		public static VpnProfile get (Context context, string profileUUID) => get (context, profileUUID, 0, 10);

		/// <summary>The profile of that UUID at least at that version, reloading the saved list up to tries times.</summary>
		public static VpnProfile get (Context context, string profileUUID, int version, int tries)
		{
			var pm = getInstance (context);
			var profile = Find (pm, profileUUID);
			// Each try reloads at once, where the Java class sleeps 100 ms before each reload.
			for (int tried = 0; (profile == null || profile.mVersion < version) && tried < tries; tried++) {
				pm.loadProfiles (context);
				profile = Find (pm, profileUUID);
			}
			return profile;
		}

		static ISharedPreferences Prefs (Context c) => Preferences.getDefaultSharedPreferences (c);
		static string Uuid (VpnProfile p) => (string) Jvm.Call (p, "getUUIDString", "()Ljava/lang/String;");
		static string Key (VpnProfile p) => ((UUID) Jvm.Call (p, "getUUID", "()Ljava/util/UUID;")).toString ();

		public static void setConnectedVpnProfile (Context c, VpnProfile connectedProfile)
		{
			Prefs (c).Edit ().PutString (LAST_CONNECTED_KEY, Uuid (connectedProfile)).Commit ();
			lastConnected = connectedProfile;
		}

		public static void setConntectedVpnProfileDisconnected (Context c) => Prefs (c).Edit ().PutString (LAST_CONNECTED_KEY, null).Commit ();

		public static VpnProfile getLastConnectedProfile (Context c)
			=> Prefs (c).GetString (LAST_CONNECTED_KEY, null) is string uuid ? get (c, uuid) : null;

		public static VpnProfile getLastConnectedVpn () => lastConnected;

		public static VpnProfile getAlwaysOnVPN (Context context) => Find (getInstance (context), Prefs (context).GetString (ALWAYS_ON_KEY, null));

		public static void setTemporaryProfile (Context c, VpnProfile tmp)
		{
			tmp.mTemporaryProfile = true;
			temporary = tmp;
			Save (c, tmp, false, true);
		}

		public static bool isTempProfile () => lastConnected != null && lastConnected == temporary;

		public static void updateLRU (Context c, VpnProfile profile)
		{
			profile.mLastUsed = System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
			if (profile != temporary)
				Save (c, profile, false, false);
		}

		public virtual JavaList getProfiles () { lock (this) return new JavaList (profiles.Values); }

		public virtual VpnProfile getProfileByName (string name)
		{
			lock (this)
				return profiles.Values.FirstOrDefault (p => (string) Jvm.Call (p, "getName", "()Ljava/lang/String;") == name);
		}

		public virtual void addProfile (VpnProfile profile) { lock (this) profiles [Key (profile)] = profile; }

		public virtual void saveProfile (Context context, VpnProfile profile) => Save (context, profile, true, false);

		public virtual void saveProfileList (Context context)
		{
			lock (this)
				context.GetSharedPreferences (LIST_PREFS, FileCreationMode.Private).Edit ().PutString (LIST_KEY, string.Join (",", profiles.Keys)).Commit ();
		}

		public virtual void removeProfile (Context context, VpnProfile profile)
		{
			var key = Key (profile);
			lock (this)
				profiles.Remove (key);
			Jvm.Call (this, "saveProfileList", "(Landroid/content/Context;)V", context);
			File.Delete (FileOf (context, key));
			if (lastConnected == profile)
				lastConnected = null;
		}

		// ---- the files: one "field=value" line per field (no "=" for null), connections as mConnections.<i>.<field> ----

		static string FileOf (Context c, string name) => Path.Combine (c.FilesDir.AbsolutePath, name + ".profile");

		static void Save (Context context, VpnProfile profile, bool updateVersion, bool isTemporary)
		{
			if (updateVersion)
				profile.mVersion += 1;
			var text = new StringBuilder ();
			Write (profile, "", text);
			File.WriteAllText (FileOf (context, isTemporary ? TEMPORARY_FILE : Key (profile)), text.ToString ());
		}

		void loadProfiles (Context context)
		{
			var list = context.GetSharedPreferences (LIST_PREFS, FileCreationMode.Private).GetString (LIST_KEY, "");
			var loaded = new Dictionary<string, VpnProfile> ();
			foreach (var entry in list.Split (',', System.StringSplitOptions.RemoveEmptyEntries).Append (TEMPORARY_FILE)) {
				var path = FileOf (context, entry);
				if (!File.Exists (path))
					continue;
				// A profile file that cannot be parsed throws out of the whole load, where the
				// Java class logs the error and goes on with the other profiles.
				var values = File.ReadAllLines (path).ToDictionary (l => l.Split ('=') [0], l => l.Contains ('=') ? Unescape (l.Substring (l.IndexOf ('=') + 1)) : null);
				var vp = new VpnProfile (null);
				Read (vp, "", values);
				Jvm.Call (vp, "upgradeProfile", "()V");
				if (entry == TEMPORARY_FILE)
					temporary = vp;
				else
					loaded [vp.getUUID ().toString ()] = vp;
			}
			lock (this)
				profiles = loaded;
		}

		static void Write (object o, string prefix, StringBuilder text)
		{
			foreach (var f in o.GetType ().GetFields (Fields)) {
				var v = f.GetValue (o);
				text.Append (prefix + f.Name + (v == null ? "" : "=" + Escape (v switch {
					Connection [] cs => cs.Length.ToString (),
					HashSet set => string.Join (",", set.toArray ()),
					Object j => j.toString (),
					_ => System.Convert.ToString (v, CultureInfo.InvariantCulture),
				})) + "\n");
				if (v is Connection [] conns)
					for (int i = 0; i < conns.Length; i++)
						Write (conns [i], $"{prefix}{f.Name}.{i}.", text);
			}
		}

		static void Read (object o, string prefix, Dictionary<string, string> values)
		{
			foreach (var f in o.GetType ().GetFields (Fields)) {
				if (!values.TryGetValue (prefix + f.Name, out var v))
					continue;
				var t = f.FieldType;
				f.SetValue (o, v == null ? null
					: t == typeof (string) ? v
					: t == typeof (UUID) ? UUID.FromString (v)
					: t == typeof (Connection.ProxyType) ? Connection.ProxyType.valueOf (v)
					: t == typeof (HashSet) ? Set (v)
					: t == typeof (Connection []) ? Enumerable.Range (0, int.Parse (v)).Select (i => {
						var c = new Connection ();
						Read (c, $"{prefix}{f.Name}.{i}.", values);
						return c;
					}).ToArray ()
					: System.Convert.ChangeType (v, t, CultureInfo.InvariantCulture));
			}
		}

		static HashSet Set (string items)
		{
			var set = new HashSet ();
			foreach (var item in items.Split (',', System.StringSplitOptions.RemoveEmptyEntries))
				set.add (item);
			return set;
		}

		static string Escape (string s) => s.Replace ("\\", "\\\\").Replace ("\n", "\\n").Replace ("\r", "\\r");

		static string Unescape (string s)
		{
			var r = new StringBuilder ();
			for (int i = 0; i < s.Length; i++)
				r.Append (s [i] != '\\' || i + 1 == s.Length ? s [i] : s [++i] switch { 'n' => '\n', 'r' => '\r', var c => c });
			return r.ToString ();
		}
	}
}
