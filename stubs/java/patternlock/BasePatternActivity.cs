// Java side of me.quavizo.android.patternlock.BasePatternActivity: builds the screen (message, pattern view, two buttons) and the delayed clear.
using Android.OS;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;

namespace me.quavizo.android.patternlock
{
	public class BasePatternActivity : Android.Support.V7.App.AppCompatActivity
	{
		const long ClearDelayMillis = 2000;

		public TextView mMessageText;
		public PatternView mPatternView;
		public LinearLayout mButtonContainer;
		public Button mLeftButton, mRightButton;
		readonly Lambda clearPatternRunnable;

		public BasePatternActivity () { clearPatternRunnable = new Lambda (() => Jvm.Call (mPatternView, "clearPattern", "()V")); }

		protected override void onCreate (Bundle savedInstanceState)
		{
			base.onCreate (savedInstanceState);
			mMessageText = new TextView ();
			mPatternView = new PatternView (this);
			mButtonContainer = new LinearLayout ();
			mButtonContainer.addView (mLeftButton = new Button ());
			mButtonContainer.addView (mRightButton = new Button ());
			var root = new LinearLayout ();
			root.addView (mMessageText);
			root.addView (mPatternView);
			root.addView (mButtonContainer);
			setContentView (root);
		}

		protected virtual void removeClearPatternRunnable () => mPatternView.removeCallbacks (clearPatternRunnable);

		protected virtual void postClearPatternRunnable ()
		{
			Jvm.Call (this, "removeClearPatternRunnable", "()V");
			mPatternView.postDelayed (clearPatternRunnable, ClearDelayMillis);
		}

		/// <summary>A Java lambda: a Runnable or click listener that runs an action.</summary>
		public sealed class Lambda : Object, IRunnable, View.IOnClickListener
		{
			readonly System.Action action;
			public Lambda (System.Action action) { this.action = action; }
			public void run () => action ();
			public void onClick (View v) => action ();
		}
	}
}
