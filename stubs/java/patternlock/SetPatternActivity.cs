// Java side of me.quavizo.android.patternlock.SetPatternActivity: draw a pattern, continue, draw it again, confirm → onSetPattern.
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace me.quavizo.android.patternlock
{
	/// <summary>
	/// Runs a two-drawing flow through Stage values. In Draw or DrawTooShort, a drawing shorter
	/// than getMinPatternSize (4 unless overridden) gives DrawTooShort, and a drawing of at least
	/// that many cells is copied into mPattern and gives DrawValid. Continue moves to Confirm,
	/// where a new drawing is compared with mPattern by their PatternUtils strings. updateStage
	/// sets the message, both buttons and pattern input from the Stage. Redraw drops mPattern,
	/// Confirm calls onSetPattern through Jvm.Call and finishes with RESULT_OK, and Cancel finishes
	/// with RESULT_CANCELED. The stage name and first pattern survive recreation through the saved
	/// Bundle.
	/// </summary>
	public class SetPatternActivity : BasePatternActivity
	{
		const string StageKey = "set pattern: stage", FirstPatternKey = "set pattern: first drawing";

		int mMinPatternSize;
		JavaList mPattern;
		Stage mStage;

		protected override void onCreate (Bundle savedInstanceState)
		{
			base.onCreate (savedInstanceState);
			mMinPatternSize = Jvm.Call<int> (this, "getMinPatternSize", "()I");
			mPatternView.setOnPatternListener (this);
			mLeftButton.setOnClickListener (new Lambda (onLeftButtonClicked));
			mRightButton.setOnClickListener (new Lambda (onRightButtonClicked));
			if (savedInstanceState == null) {
				updateStage (Stage.Draw);
				return;
			}
			var pattern = savedInstanceState.getString (FirstPatternKey);
			if (pattern != null)
				mPattern = PatternUtils.stringToPattern (pattern);
			updateStage (Stage.valueOf (savedInstanceState.getString (StageKey)));
		}

		public virtual void onSaveInstanceState (Bundle outState)
		{
			outState.putString (StageKey, mStage.name ());
			if (mPattern != null)
				outState.putString (FirstPatternKey, PatternUtils.patternToString (mPattern));
		}

		protected virtual int getMinPatternSize () => 4;
		protected virtual void onSetPattern (JavaList pattern) { }

		public virtual void onPatternStart ()
		{
			Jvm.Call (this, "removeClearPatternRunnable", "()V");
			mMessageText.setText (R.@string.set_screen_drawing);
			Jvm.Call (mPatternView, "setDisplayMode", "(Lme/quavizo/android/patternlock/PatternView$DisplayMode;)V", PatternView.DisplayMode.Correct);
			mLeftButton.setEnabled (false);
			mRightButton.setEnabled (false);
		}

		public virtual void onPatternCellAdded (JavaList pattern) { }

		public virtual void onPatternDetected (JavaList newPattern)
		{
			if (mStage == Stage.Draw || mStage == Stage.DrawTooShort) {
				if (newPattern.size () < mMinPatternSize)
					updateStage (Stage.DrawTooShort);
				else {
					mPattern = new JavaList ();
					for (int i = 0; i < newPattern.size (); i++)
						mPattern.add (newPattern.get (i));
					updateStage (Stage.DrawValid);
				}
			} else if (mStage == Stage.Confirm || mStage == Stage.ConfirmWrong) {
				bool same = PatternUtils.patternToString (newPattern) == PatternUtils.patternToString (mPattern);
				updateStage (same ? Stage.ConfirmCorrect : Stage.ConfirmWrong);
			} else
				throw new IllegalStateException ($"stage {mStage.name ()} takes no drawn pattern");
		}

		public virtual void onPatternCleared () => Jvm.Call (this, "removeClearPatternRunnable", "()V");

		void onLeftButtonClicked ()
		{
			if (mStage.leftButtonState == LeftButtonState.Redraw) {
				mPattern = null;
				updateStage (Stage.Draw);
			} else {
				setResult (RESULT_CANCELED);
				finish ();
			}
		}

		void onRightButtonClicked ()
		{
			if (mStage.rightButtonState == RightButtonState.Continue)
				updateStage (Stage.Confirm);
			else if (mStage.rightButtonState == RightButtonState.Confirm) {
				Jvm.Call (this, "onSetPattern", "(Ljava/util/List;)V", mPattern);
				setResult (RESULT_OK);
				finish ();
			}
		}

		void updateStage (Stage stage)
		{
			mStage = stage;
			mMessageText.setText (stage.messageId);
			mLeftButton.setText (stage.leftButtonState.textId);
			mLeftButton.setEnabled (stage.leftButtonState.enabled);
			mRightButton.setText (stage.rightButtonState.textId);
			mRightButton.setEnabled (stage.rightButtonState.enabled);
			Jvm.Call (mPatternView, "setInputEnabled", "(Z)V", stage.patternEnabled);
			if (stage == Stage.Draw || stage == Stage.Confirm)
				Jvm.Call (mPatternView, "clearPattern", "()V");
			else if (stage == Stage.DrawTooShort || stage == Stage.ConfirmWrong) {
				Jvm.Call (mPatternView, "setDisplayMode", "(Lme/quavizo/android/patternlock/PatternView$DisplayMode;)V", PatternView.DisplayMode.Wrong);
				Jvm.Call (this, "postClearPatternRunnable", "()V");
			}
		}

		public sealed class LeftButtonState : Java.Lang.Enum
		{
			public static readonly LeftButtonState Cancel = new LeftButtonState ("Cancel", 0, R.@string.button_cancel, true),
				CancelDisabled = new LeftButtonState ("CancelDisabled", 1, R.@string.button_cancel, false),
				Redraw = new LeftButtonState ("Redraw", 2, R.@string.button_redraw, true),
				RedrawDisabled = new LeftButtonState ("RedrawDisabled", 3, R.@string.button_redraw, false);

			public int textId;
			public bool enabled;

			LeftButtonState (string name, int ordinal, int textId, bool enabled) : base (name, ordinal) { this.textId = textId; this.enabled = enabled; }
		}

		public sealed class RightButtonState : Java.Lang.Enum
		{
			public static readonly RightButtonState Confirm = new RightButtonState ("Confirm", 0, R.@string.button_confirm, true),
				ConfirmDisabled = new RightButtonState ("ConfirmDisabled", 1, R.@string.button_confirm, false),
				Continue = new RightButtonState ("Continue", 2, R.@string.button_continue, true),
				ContinueDisabled = new RightButtonState ("ContinueDisabled", 3, R.@string.button_continue, false);

			public int textId;
			public bool enabled;

			RightButtonState (string name, int ordinal, int textId, bool enabled) : base (name, ordinal) { this.textId = textId; this.enabled = enabled; }
		}

		public sealed class Stage : Java.Lang.Enum
		{
			public static readonly Stage Confirm = new Stage ("Confirm", 0, R.@string.stage_confirm, LeftButtonState.Cancel, RightButtonState.ConfirmDisabled, true),
				ConfirmCorrect = new Stage ("ConfirmCorrect", 1, R.@string.stage_confirm_correct, LeftButtonState.Cancel, RightButtonState.Confirm, false),
				ConfirmWrong = new Stage ("ConfirmWrong", 2, R.@string.stage_confirm_wrong, LeftButtonState.Cancel, RightButtonState.ConfirmDisabled, true),
				Draw = new Stage ("Draw", 3, R.@string.stage_draw, LeftButtonState.Cancel, RightButtonState.ContinueDisabled, true),
				DrawTooShort = new Stage ("DrawTooShort", 4, R.@string.stage_draw_too_short, LeftButtonState.Redraw, RightButtonState.ContinueDisabled, true),
				DrawValid = new Stage ("DrawValid", 5, R.@string.stage_draw_valid, LeftButtonState.Redraw, RightButtonState.Continue, false);

			public int messageId;
			public LeftButtonState leftButtonState;
			public RightButtonState rightButtonState;
			public bool patternEnabled;

			Stage (string name, int ordinal, int messageId, LeftButtonState left, RightButtonState right, bool patternEnabled) : base (name, ordinal)
			{
				this.messageId = messageId;
				leftButtonState = left;
				rightButtonState = right;
				this.patternEnabled = patternEnabled;
			}

			public static Stage valueOf (string name) => ValueOf<Stage> (name);
		}
	}
}
