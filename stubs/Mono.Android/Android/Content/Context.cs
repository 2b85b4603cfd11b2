// Stand-in for android.content.Context: a plain object that keeps the app's named SharedPreferences in memory.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public partial class Context : Java.Lang.Object
	{
		readonly Dictionary<string, Android.App.SharedPreferencesImpl> preferences = new Dictionary<string, Android.App.SharedPreferencesImpl> ();

		public Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The one preferences store of that name for this context (kept in memory).</summary>
		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode)
		{
			var prefs = ((Context) JavaObject).preferences;
			lock (prefs) {
				if (!prefs.TryGetValue (name ?? "", out var p))
					prefs [name ?? ""] = p = new Android.App.SharedPreferencesImpl ();
				return p;
			}
		}
	}
}
