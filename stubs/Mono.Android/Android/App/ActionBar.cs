// Stand-in for android.app.ActionBar: an activity's tabs; selecting one tells the listeners of the old and new tab in one FragmentTransaction.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
	[Register ("android/app/ActionBar", DoNotGenerateAcw = true)]
	public partial class ActionBar : Java.Lang.Object
	{
		const string TabSig = "(Landroid/app/ActionBar$Tab;Landroid/app/FragmentTransaction;)V";

		readonly Activity activity;
		internal readonly List<Tab> tabs = new List<Tab> ();
		Tab selected;

		public ActionBar () { }
		internal ActionBar (Activity activity) { this.activity = activity; }
		protected ActionBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// android.app.ActionBar, for the Java side
		public Tab newTab () => new Tab ();

		public void addTab (Tab tab)
		{
			tabs.Add (tab);
			if (selected == null)
				selectTab (tab);
		}

		/// <summary>
		/// Calls the listeners in any navigation mode, unlike Android, which only records the
		/// position when the bar is not in tab mode.
		/// </summary>
		public void selectTab (Tab tab)
		{
			var ft = new FragmentTransaction (activity);
			if (tab == selected)
				Jvm.Call (tab.listener, "onTabReselected", TabSig, tab, ft);
			else {
				if (selected != null)
					Jvm.Call (selected.listener, "onTabUnselected", TabSig, selected, ft);
				selected = tab;
				Jvm.Call (tab.listener, "onTabSelected", TabSig, tab, ft);
			}
			ft.commit ();
		}

		[Register ("android/app/ActionBar$Tab", DoNotGenerateAcw = true)]
		public partial class Tab : Java.Lang.Object
		{
			internal string text;
			internal ITabListener listener;

			public Tab () { }
			protected Tab (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			// android.app.ActionBar.Tab, for the Java side
			public Tab setText (string text) { this.text = text; return this; }
			public Tab setTabListener (ITabListener listener) { this.listener = listener; return this; }
		}

		[Register ("android/app/ActionBar$TabListener", "", "")]
		public partial interface ITabListener : IJavaObject
		{
		}
	}
}
