// Stand-in for android.app.SharedPreferencesImpl: a plain in-memory key/value store with Java's getString / edit / putString / apply.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/SharedPreferencesImpl", DoNotGenerateAcw = true)]
	public partial class SharedPreferencesImpl : Java.Lang.Object, ISharedPreferences
	{
		readonly Dictionary<string, string> values = new Dictionary<string, string> ();

		public SharedPreferencesImpl () { }
		protected SharedPreferencesImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		Dictionary<string, string> Values => ((SharedPreferencesImpl) JavaObject).values;

		// android.content.SharedPreferences, for the Java side
		public string getString (string key, string defValue) { lock (Values) return Values.TryGetValue (key, out var v) ? v : defValue; }
		public EditorImpl edit () => new EditorImpl (this);

		/// <summary>android.content.SharedPreferences$Editor: pending changes, written by apply / commit.</summary>
		[Register ("android/app/SharedPreferencesImpl$EditorImpl", DoNotGenerateAcw = true)]
		public partial class EditorImpl : Java.Lang.Object
		{
			readonly SharedPreferencesImpl owner;
			readonly Dictionary<string, string> pending = new Dictionary<string, string> ();

			internal EditorImpl (SharedPreferencesImpl owner) { this.owner = owner; }
			protected EditorImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public EditorImpl putString (string key, string value) { pending [key] = value; return this; }
			public bool commit ()
			{
				lock (owner.Values)
					foreach (var e in pending)
						owner.Values [e.Key] = e.Value;
				pending.Clear ();
				return true;
			}
			public void apply () => commit ();
		}
	}
}
