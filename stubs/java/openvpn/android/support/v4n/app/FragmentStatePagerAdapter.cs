// Java side of android.support.v4n.app.FragmentStatePagerAdapter: the pager's pages, each made by the subclass's getItem when the pager first shows it.
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Java.Interop;

namespace android.support.v4n.app
{
	public class FragmentStatePagerAdapter : Java.Lang.Object
	{
		readonly List<Fragment> mFragments = new List<Fragment> ();

		/// <summary>
		/// Unlike the support library's adapter, the manager is ignored: no transaction adds a
		/// page's fragment to the container or saves its state.
		/// </summary>
		public FragmentStatePagerAdapter (FragmentManager fm) { }

		public virtual int getCount () => throw new Java.Lang.NoSuchMethodError ("abstract getCount");
		public virtual Fragment getItem (int position) => throw new Java.Lang.NoSuchMethodError ("abstract getItem");

		public virtual object instantiateItem (ViewGroup container, int position)
		{
			if (position < mFragments.Count && mFragments [position] != null)
				return mFragments [position];
			var fragment = (Fragment) Jvm.Call (this, "getItem", "(I)Landroid/app/Fragment;", position);
			while (mFragments.Count <= position)
				mFragments.Add (null);
			return mFragments [position] = fragment;
		}
	}
}
