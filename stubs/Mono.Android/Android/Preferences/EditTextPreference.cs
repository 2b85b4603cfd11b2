// Stand-in for android.preference.EditTextPreference: a preference holding text the user types.
using System;
using Android.Runtime;

namespace Android.Preferences
{
	[Register ("android/preference/EditTextPreference", DoNotGenerateAcw = true)]
	public partial class EditTextPreference : Preference
	{
		string text;

		public EditTextPreference () { }
		public EditTextPreference (string key) : base (key) { }
		protected EditTextPreference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Text => ((EditTextPreference) JavaObject).text;

		// android.preference.EditTextPreference, for the Java side
		public string getText () => text;
		/// <summary>
		/// Unlike Android, setText only stores the text; nothing is persisted.
		/// </summary>
		public void setText (string text) => this.text = text;
		internal override void setValue (object value) => text = value?.ToString ();
	}
}
