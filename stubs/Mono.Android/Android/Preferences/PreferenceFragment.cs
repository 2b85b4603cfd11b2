// Stand-in for android.preference.PreferenceFragment: a page of preferences, found by key.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Runtime;

namespace Android.Preferences
{
	[Register ("android/preference/PreferenceFragment", DoNotGenerateAcw = true)]
	public partial class PreferenceFragment : Fragment
	{
		readonly List<Preference> preferences = new List<Preference> ();

		public PreferenceFragment () { }
		protected PreferenceFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Preference FindPreference (string key)
			=> (Preference) Java.Interop.Jvm.GetObject (Java.Interop.Jvm.Ref (((PreferenceFragment) JavaObject).findPreference (key)), typeof (Preference));

		// android.preference.PreferenceFragment, for the Java side
		public T addPreference<T> (T preference) where T : Preference { preferences.Add (preference); return preference; }
		/// <summary>
		/// Searches only this flat list; Android also searches the nested preference groups.
		/// </summary>
		public Preference findPreference (string key) => preferences.FirstOrDefault (p => p.key == key);
	}
}
