/*
 * Declares a view group that can wrap an existing Java handle or be built from a context, lays out
 * no children, and doubles as a comparator.
 */
using System;
using Android.Runtime;
using Java.Util;
using Android.Content;
using Android.Util;
using Android.Views;
using Java.Interop;
using Android.Animation;
using Android.Views.Animations;
using Android.Database;
using Java.Lang;
using Java.Net;

namespace Android.Support.V4n.View
{
    public class ViewPager : global::Android.Views.ViewGroup, global::Java.Util.IComparator
    {
public ViewPager (global::System.IntPtr ptr, global::Android.Runtime.JniHandleOwnership transfer) : base (ptr, transfer)
{
}
public ViewPager (global::Android.Content.Context context) : base (context) { }

/// <summary>
/// Orders by reference identity only: Compare(a, a) gives 0, while Compare(a, b) and Compare(b, a)
/// both give -1.
/// </summary>
public int Compare (global::Java.Lang.Object? o1, global::Java.Lang.Object? o2) {
    if ((object?) o1 == (object?) o2) {
            return 0;
    }
    return -1;
    }

protected override void OnLayout (bool changed, int l, int t, int r, int b) { }
    }
}
