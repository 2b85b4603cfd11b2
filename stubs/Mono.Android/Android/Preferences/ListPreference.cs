// Stand-in for android.preference.ListPreference: a preference whose value the user picks from a list.
using System;
using Android.Runtime;

namespace Android.Preferences
{
	[Register ("android/preference/ListPreference", DoNotGenerateAcw = true)]
	public partial class ListPreference : Preference
	{
		string value;

		public ListPreference () { }
		public ListPreference (string key) : base (key) { }
		protected ListPreference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// android.preference.ListPreference, for the Java side
		public string getValue () => value;
		public void setValue (string value) => this.value = value;
		internal override void setValue (object value) => this.value = value?.ToString ();
	}
}
