// Stand-in for android.content.Intent: an action, an explicit component (a JNI class name), a package and extras.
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

		string action, package;
		internal string component;
		readonly Dictionary<string, object> extras = new Dictionary<string, object> ();

		public Intent () { }
		public Intent (string action) { this.action = action; }
		public Intent (Context packageContext, Java.Lang.Class cls) { component = cls.JniName; }
		public Intent (Context packageContext, Type type) { component = JNIEnv.GetJniName (type); }
		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		Intent Java => (Intent) JavaObject;

		public string Action => Java.action;
		public Intent SetPackage (string packageName) { Java.package = packageName; return this; }

		Intent Put (string name, object value) { lock (Java.extras) Java.extras [name] = value; return this; }
		T Get<T> (string name, T defaultValue) { lock (Java.extras) return Java.extras.TryGetValue (name, out var v) && v is T t ? t : defaultValue; }

		public Intent PutExtra (string name, string value) => Put (name, value);
		public Intent PutExtra (string name, int value) => Put (name, value);
		public Intent PutExtra (string name, bool value) => Put (name, value);
		public string GetStringExtra (string name) => Get<string> (name, null);
		public int GetIntExtra (string name, int defaultValue) => Get (name, defaultValue);
		public bool GetBooleanExtra (string name, bool defaultValue) => Get (name, defaultValue);
	}
}
