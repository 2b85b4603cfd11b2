// Stand-in for android.content.Intent: action, type, data, categories and extras (strings, booleans, string arrays) kept in memory.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object
	{
		public const string ACTION_GET_CONTENT = "android.intent.action.GET_CONTENT", ACTION_OPEN_DOCUMENT = "android.intent.action.OPEN_DOCUMENT",
			CATEGORY_OPENABLE = "android.intent.category.OPENABLE", EXTRA_MIME_TYPES = "android.intent.extra.MIME_TYPES";

		string action, type;
		Android.Net.Uri data;
		readonly List<string> categories = new List<string> ();
		readonly Dictionary<string, object> extras = new Dictionary<string, object> ();

		public Intent () { }
		public Intent (string action) { this.action = action; }
		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		Intent Java => (Intent) JavaObject;

		public string Action { get => Java.action; set => Java.action = value; }
		public string Type => Java.type;
		public ICollection<string> Categories => Java.categories.AsReadOnly ();
		public Android.Net.Uri Data => Java.data;
		public Intent SetData (Android.Net.Uri data) { Java.data = data; return this; }
		public Intent PutExtra (string name, string value) => Java.putExtra (name, value);
		public Intent PutExtra (string name, bool value) => Java.putExtra (name, value);
		public string GetStringExtra (string name) => Java.getStringExtra (name);
		public string [] GetStringArrayExtra (string name) => Java.getStringArrayExtra (name);
		public bool GetBooleanExtra (string name, bool defaultValue) => Java.getBooleanExtra (name, defaultValue);
		public bool HasExtra (string name) => Java.hasExtra (name);

		// android.content.Intent, for the Java side
		public string getAction () => action;
		public Intent setAction (string action) { this.action = action; return this; }
		public Intent setType (string type) { this.type = type; return this; }
		public Android.Net.Uri getData () => data;
		public Intent addCategory (string category) { categories.Add (category); return this; }
		public Intent putExtra (string name, string value) { extras [name] = value; return this; }
		public Intent putExtra (string name, bool value) { extras [name] = value; return this; }
		public Intent putExtra (string name, string [] value) { extras [name] = value; return this; }
		public string getStringExtra (string name) => extras.TryGetValue (name, out var v) ? v as string : null;
		public string [] getStringArrayExtra (string name) => extras.TryGetValue (name, out var v) ? v as string [] : null;
		public bool getBooleanExtra (string name, bool defaultValue) => extras.TryGetValue (name, out var v) && v is bool b ? b : defaultValue;
		public bool hasExtra (string name) => extras.ContainsKey (name);
	}
}
