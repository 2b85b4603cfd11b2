// Stand-in for android.preference.Preference: a keyed setting on a page with summary, enabled flag and its change / click listeners (the user's entry is Host.Enter).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Preferences
{
	[Register ("android/preference/Preference", DoNotGenerateAcw = true)]
	public partial class Preference : Java.Lang.Object
	{
		internal string key, summary;
		internal bool enabled = true;
		IOnPreferenceChangeListener changeListener;
		IOnPreferenceClickListener clickListener;

		public Preference () { }
		public Preference (string key) { this.key = key; }
		protected Preference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Summary => ((Preference) JavaObject).summary;

		// android.preference.Preference, for the Java side
		public string getKey () => key;
		public void setSummary (string summary) => this.summary = summary;
		public bool isEnabled () => enabled;
		public void setEnabled (bool enabled) => this.enabled = enabled;
		public void setOnPreferenceChangeListener (IOnPreferenceChangeListener l) => changeListener = l;
		public void setOnPreferenceClickListener (IOnPreferenceClickListener l) => clickListener = l;

		/// <summary>Asks the change listener whether the user's new value may be kept.</summary>
		public bool callChangeListener (object newValue)
			=> changeListener == null || (bool) Jvm.Call (changeListener, "onPreferenceChange", "(Landroid/preference/Preference;Ljava/lang/Object;)Z", this, newValue);

		/// <summary>What the user enters: text for an edit or list preference, a Boolean for a check box.</summary>
		internal virtual void setValue (object value) { }

		[Register ("android/preference/Preference$OnPreferenceChangeListener", "", "")]
		public partial interface IOnPreferenceChangeListener : IJavaObject
		{
		}

		[Register ("android/preference/Preference$OnPreferenceClickListener", "", "")]
		public partial interface IOnPreferenceClickListener : IJavaObject
		{
		}
	}
}
