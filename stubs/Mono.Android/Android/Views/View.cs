// Stand-in for android.view.View: size from the host's layout pass, enabled flag, click listener, posted runnables, saved state; no drawing.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object
	{
		int width, height;
		bool enabled = true;
		IOnClickListener onClickListener;
		readonly List<Java.Lang.IRunnable> posted = new List<Java.Lang.IRunnable> ();

		public View () { }
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// android.view.View, for the Java side
		public bool isEnabled () => enabled;
		public void setEnabled (bool enabled) => this.enabled = enabled;
		public void setOnClickListener (IOnClickListener l) => onClickListener = l;

		public bool performClick ()
		{
			if (onClickListener == null)
				return false;
			Jvm.Call (onClickListener, "onClick", "(Landroid/view/View;)V", this);
			return true;
		}

		/// <summary>
		/// Always false and never clicks; Android's default consumes touches on a clickable view
		/// and clicks on release.
		/// </summary>
		public virtual bool onTouchEvent (MotionEvent e) => false;
		protected virtual void onSizeChanged (int w, int h, int oldw, int oldh) { }
		protected virtual void onLayout (bool changed, int left, int top, int right, int bottom) { }

		public void layout (int l, int t, int r, int b)
		{
			int oldw = width, oldh = height;
			width = r - l;
			height = b - t;
			// Only a size change counts here; Android also reports changed when the view moves at
			// the same size.
			bool changed = oldw != width || oldh != height;
			if (changed)
				Jvm.Call (this, "onSizeChanged", "(IIII)V", width, height, oldw, oldh);
			Jvm.Call (this, "onLayout", "(ZIIII)V", changed, l, t, r, b);
		}

		/// <summary>The runnable waits on the main thread's queue until the host lets the time pass (Host.RunPosted).</summary>
		public bool postDelayed (Java.Lang.IRunnable action, long delayMillis)
		{
			// delayMillis is ignored; Android runs the runnable once that delay has passed.
			lock (posted)
				posted.Add (action);
			return true;
		}

		public bool removeCallbacks (Java.Lang.IRunnable action)
		{
			lock (posted)
				return posted.RemoveAll (r => r == action) > 0;
		}

		public virtual Android.OS.IParcelable onSaveInstanceState () => null;
		public virtual void onRestoreInstanceState (Android.OS.IParcelable state) { }

		// managed surface
		protected virtual Android.OS.IParcelable OnSaveInstanceState ()
			=> (Android.OS.IParcelable) Jvm.GetObject (Jvm.Ref (Jvm.Call (JavaObject, "onSaveInstanceState", "()Landroid/os/Parcelable;")), typeof (Android.OS.IParcelable));
		protected virtual void OnRestoreInstanceState (Android.OS.IParcelable state)
			=> Jvm.Call (JavaObject, "onRestoreInstanceState", "(Landroid/os/Parcelable;)V", state == null ? null : Jvm.Deref (state.Handle));

		internal Java.Lang.IRunnable [] TakePosted ()
		{
			lock (posted) {
				var all = posted.ToArray ();
				posted.Clear ();
				return all;
			}
		}

		[Register ("android/view/View$OnClickListener")]
		public partial interface IOnClickListener : IJavaObject
		{
		}

		[Register ("android/view/View$BaseSavedState", DoNotGenerateAcw = true)]
		public partial class BaseSavedState : Java.Lang.Object, Android.OS.IParcelable
		{
			public BaseSavedState () { }
			protected BaseSavedState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public virtual void WriteToParcel (Android.OS.Parcel dest, Android.OS.ParcelableWriteFlags flags)
				=> Jvm.Call (JavaObject, "writeToParcel", "(Landroid/os/Parcel;I)V", dest, (int) flags);
		}
	}
}
