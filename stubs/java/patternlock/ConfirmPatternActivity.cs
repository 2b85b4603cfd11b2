// Java side of me.quavizo.android.patternlock.ConfirmPatternActivity: a drawn pattern is checked by isPatternCorrect → onConfirmed or onWrongPattern.
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace me.quavizo.android.patternlock
{
	public class ConfirmPatternActivity : BasePatternActivity
	{
		public const int RESULT_FORGOT_PASSWORD = RESULT_FIRST_USER;

		protected int numFailedAttempts;

		protected override void onCreate (Bundle savedInstanceState)
		{
			base.onCreate (savedInstanceState);
			mMessageText.setText (R.@string.confirm_screen_draw);
			Jvm.Call (mPatternView, "setInStealthMode", "(Z)V", Jvm.Call<bool> (this, "isStealthModeEnabled", "()Z"));
			mPatternView.setOnPatternListener (this);
			mLeftButton.setText (R.@string.button_cancel);
			mLeftButton.setOnClickListener (new Lambda (() => Jvm.Call (this, "onCancel", "()V")));
			mRightButton.setText (R.@string.confirm_screen_forgot);
			mRightButton.setOnClickListener (new Lambda (() => Jvm.Call (this, "onForgotPassword", "()V")));
		}

		public virtual void onPatternStart ()
		{
			Jvm.Call (this, "removeClearPatternRunnable", "()V");
			Jvm.Call (mPatternView, "setDisplayMode", "(Lme/quavizo/android/patternlock/PatternView$DisplayMode;)V", PatternView.DisplayMode.Correct);
		}

		public virtual void onPatternCellAdded (JavaList pattern) { }

		public virtual void onPatternDetected (JavaList pattern)
		{
			if (Jvm.Call<bool> (this, "isPatternCorrect", "(Ljava/util/List;)Z", pattern)) {
				Jvm.Call (this, "onConfirmed", "()V");
				return;
			}
			mMessageText.setText (R.@string.confirm_screen_wrong);
			Jvm.Call (mPatternView, "setDisplayMode", "(Lme/quavizo/android/patternlock/PatternView$DisplayMode;)V", PatternView.DisplayMode.Wrong);
			Jvm.Call (this, "postClearPatternRunnable", "()V");
			Jvm.Call (this, "onWrongPattern", "()V");
		}

		public virtual void onPatternCleared () => Jvm.Call (this, "removeClearPatternRunnable", "()V");

		protected virtual bool isStealthModeEnabled () => false;

		/// <summary>The library keeps no pattern of its own: any pattern passes unless an app overrides this.</summary>
		protected virtual bool isPatternCorrect (JavaList pattern) => true;

		protected virtual void onConfirmed ()
		{
			setResult (RESULT_OK);
			finish ();
		}

		protected virtual void onWrongPattern () => ++numFailedAttempts;

		protected virtual void onCancel ()
		{
			setResult (RESULT_CANCELED);
			finish ();
		}

		protected virtual void onForgotPassword ()
		{
			setResult (RESULT_FORGOT_PASSWORD);
			finish ();
		}
	}
}
