// Stand-in for android.preference.CheckBoxPreference: a preference the user checks or unchecks.
using System;
using Android.Runtime;

namespace Android.Preferences
{
	[Register ("android/preference/CheckBoxPreference", DoNotGenerateAcw = true)]
	public partial class CheckBoxPreference : Preference
	{
		bool mChecked;

		public CheckBoxPreference () { }
		public CheckBoxPreference (string key) : base (key) { }
		protected CheckBoxPreference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public bool Checked => ((CheckBoxPreference) JavaObject).mChecked;

		// android.preference.CheckBoxPreference, for the Java side
		public bool isChecked () => mChecked;
		/// <summary>
		/// Unlike Android, setChecked only sets the field; nothing is persisted or notified.
		/// </summary>
		public void setChecked (bool value) => mChecked = value;
		internal override void setValue (object value) => mChecked = ((Java.Lang.Boolean) value).booleanValue ();
	}
}
