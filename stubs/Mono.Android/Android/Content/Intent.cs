// Stand-in for android.content.Intent: an action, an explicit component (a JNI class name), a package, a type, data, categories and extras.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object
	{
		public const string ActionScreenOff = "android.intent.action.SCREEN_OFF";
		public const string ActionScreenOn = "android.intent.action.SCREEN_ON";
		public const string ACTION_MAIN = "android.intent.action.MAIN", ACTION_GET_CONTENT = "android.intent.action.GET_CONTENT",
			ACTION_OPEN_DOCUMENT = "android.intent.action.OPEN_DOCUMENT", CATEGORY_OPENABLE = "android.intent.category.OPENABLE",
			EXTRA_MIME_TYPES = "android.intent.extra.MIME_TYPES", ACTION_VIEW = "android.intent.action.VIEW";

		string action, package, type;
		internal string component;
		Android.Net.Uri data;
		readonly List<string> categories = new List<string> ();
		readonly Dictionary<string, object> extras = new Dictionary<string, object> ();

		public Intent () { }
		public Intent (string action) { this.action = action; }
		public Intent (string action, Android.Net.Uri uri) { this.action = action; data = uri; }
		/// <summary>
		/// packageContext is ignored here, so the component holds only the class's JNI name, unlike
		/// Android, which also takes the package from the context.
		/// </summary>
		public Intent (Context packageContext, Java.Lang.Class cls) { component = cls.JniName; }
		public Intent (Context packageContext, Type type) { component = JNIEnv.GetJniName (type); }
		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		Intent Java => (Intent) JavaObject;

		public string Action => Java.action;
		public Intent SetAction (string action) { Java.action = action; return this; }
		public Intent SetPackage (string packageName) { Java.package = packageName; return this; }
		public string Type => Java.type;
		public ICollection<string> Categories => Java.categories.AsReadOnly ();
		public Android.Net.Uri Data => Java.data;
		public Intent SetData (Android.Net.Uri data) { Java.data = data; return this; }

		Intent Put (string name, object value) { lock (Java.extras) Java.extras [name] = value; return this; }
		T Get<T> (string name, T defaultValue) { lock (Java.extras) return Java.extras.TryGetValue (name, out var v) && v is T t ? t : defaultValue; }

		public Intent PutExtra (string name, string value) => Put (name, value);
		public Intent PutExtra (string name, int value) => Put (name, value);
		public Intent PutExtra (string name, bool value) => Put (name, value);
		public string GetStringExtra (string name) => Get<string> (name, null);
		public string [] GetStringArrayExtra (string name) => Get<string []> (name, null);
		public int GetIntExtra (string name, int defaultValue) => Get (name, defaultValue);
		public bool GetBooleanExtra (string name, bool defaultValue) => Get (name, defaultValue);

		// android.content.Intent, for the Java side
		public string getAction () => action;
		public Intent setAction (string action) { this.action = action; return this; }
		/// <summary>
		/// Unlike Android, setting the type here leaves the data in place, and SetData leaves the
		/// type in place.
		/// </summary>
		public Intent setType (string type) { this.type = type; return this; }
		public Android.Net.Uri getData () => data;
		/// <summary>
		/// Duplicates stay in the list here, unlike Android, which keeps categories as a set.
		/// </summary>
		public Intent addCategory (string category) { categories.Add (category); return this; }
		public Intent putExtra (string name, string value) => Put (name, value);
		public Intent putExtra (string name, bool value) => Put (name, value);
		public Intent putExtra (string name, string [] value) => Put (name, value);
		public string getStringExtra (string name) => GetStringExtra (name);
		public bool getBooleanExtra (string name, bool defaultValue) => GetBooleanExtra (name, defaultValue);
	}
}
