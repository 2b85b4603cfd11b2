// Java side of me.quavizo.android.patternlock.PatternView: the 3×3 pattern model, touch flow and saved state; nothing is drawn or played, animations end at once.
using System.Linq;
using Android.Animation;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Java.Interop;
using Java.Lang;

namespace me.quavizo.android.patternlock
{
	public class PatternView : View
	{
		const string List = "(Ljava/util/List;)V";

		public float mHitFactor = 0.6f, mSquareWidth, mSquareHeight;
		public bool mPatternInProgress;
		public bool [] [] mPatternDrawLookup = new bool [Cell.Size] [];
		public Bitmap mRegularBitmap, mSuccessBitmap, mErrorBitmap;
		public AudioManager mAudioManager;

		readonly JavaList mPattern = new JavaList ();
		readonly CellState [] [] mCellStates = new CellState [Cell.Size] [];
		DisplayMode mPatternDisplayMode = DisplayMode.Correct;
		bool mInputEnabled = true, mInStealthMode;
		object mOnPatternListener;

		public PatternView (Context context) : this (context, null) { }
		public PatternView (Context context, IAttributeSet attrs) : this (context, attrs, 0) { }

		public PatternView (Context context, IAttributeSet attrs, int defStyleAttr)
		{
			for (int i = 0; i < Cell.Size; i++) {
				mPatternDrawLookup [i] = new bool [Cell.Size];
				mCellStates [i] = Enumerable.Range (0, Cell.Size).Select (_ => new CellState ()).ToArray ();
			}
		}

		public virtual void setOnPatternListener (object onPatternListener) => mOnPatternListener = onPatternListener;
		public virtual bool isInStealthMode () => mInStealthMode;
		public virtual void setInStealthMode (bool inStealthMode) => mInStealthMode = inStealthMode;
		public virtual void setInputEnabled (bool inputEnabled) => mInputEnabled = inputEnabled;
		public virtual CellState [] [] getCellStates () => mCellStates;
		public virtual DisplayMode getDisplayMode () => mPatternDisplayMode;

		public virtual void setDisplayMode (DisplayMode displayMode)
		{
			if (displayMode == DisplayMode.Animate && mPattern.size () == 0)
				throw new IllegalStateException ("the Animate display mode needs a pattern to show");
			mPatternDisplayMode = displayMode;
		}

		/// <summary>Shows the given cells in that mode; no listener is told (nothing was drawn).</summary>
		public virtual void setPattern (DisplayMode displayMode, JavaList pattern)
		{
			var cells = Enumerable.Range (0, pattern.size ()).Select (i => (Cell) pattern.get (i)).ToList ();
			resetPattern ();
			foreach (var cell in cells) {
				mPattern.add (cell);
				mPatternDrawLookup [cell.getRow ()] [cell.getColumn ()] = true;
			}
			Jvm.Call (this, "setDisplayMode", "(Lme/quavizo/android/patternlock/PatternView$DisplayMode;)V", displayMode);
		}

		/// <summary>Empties the pattern and tells the listener (onPatternCleared).</summary>
		public virtual void clearPattern ()
		{
			resetPattern ();
			Notify ("onPatternCleared", "()V");
		}

		void resetPattern ()
		{
			mPattern.clear ();
			mPatternInProgress = false;
			mPatternDisplayMode = DisplayMode.Correct;
			for (int i = 0; i < Cell.Size; i++)
				for (int j = 0; j < Cell.Size; j++) {
					mPatternDrawLookup [i] [j] = false;
					mCellStates [i] [j].lineEndX = mCellStates [i] [j].lineEndY = float.Epsilon;
				}
		}

		public virtual float getCenterXForColumn (int column) => column * mSquareWidth + mSquareWidth / 2;
		public virtual float getCenterYForRow (int row) => row * mSquareHeight + mSquareHeight / 2;
		public virtual int getRowHit (float y) => Hit (y, mSquareHeight);
		public virtual int getColumnHit (float x) => Hit (x, mSquareWidth);

		/// <summary>The row or column whose centred band (hitFactor of the square) holds the coordinate, else -1.</summary>
		int Hit (float at, float square)
		{
			float hitSize = square * mHitFactor, offset = (square - hitSize) / 2;
			for (int i = 0; i < Cell.Size; i++) {
				float start = offset + square * i;
				if (at >= start && at <= start + hitSize)
					return i;
			}
			return -1;
		}

		protected override void onSizeChanged (int w, int h, int oldw, int oldh)
		{
			mSquareWidth = w / (float) Cell.Size;
			mSquareHeight = h / (float) Cell.Size;
		}

		public override bool onTouchEvent (MotionEvent e)
		{
			if (!mInputEnabled || !isEnabled ())
				return false;
			switch (e.getAction ()) {
			case MotionEvent.ACTION_DOWN:
				resetPattern ();
				AddHit (e.getX (), e.getY ());
				return true;
			case MotionEvent.ACTION_MOVE:
				AddHit (e.getX (), e.getY ());
				return true;
			case MotionEvent.ACTION_UP:
				if (mPattern.size () > 0) {
					mPatternInProgress = false;
					Notify ("onPatternDetected", List, mPattern);
				}
				return true;
			}
			return false;
		}

		/// <summary>Adds the cell under the finger if it is new; the first one starts the pattern, a skipped middle cell is added first.</summary>
		void AddHit (float x, float y)
		{
			int row = Jvm.Call<int> (this, "getRowHit", "(F)I", y), column = Jvm.Call<int> (this, "getColumnHit", "(F)I", x);
			if (row < 0 || column < 0 || mPatternDrawLookup [row] [column])
				return;
			if (mPattern.size () == 0) {
				mPatternInProgress = true;
				Notify ("onPatternStart", "()V");
			} else {
				var last = (Cell) mPattern.get (mPattern.size () - 1);
				int dRow = row - last.getRow (), dColumn = column - last.getColumn ();
				int fillRow = last.getRow () + (System.Math.Abs (dRow) == 2 && System.Math.Abs (dColumn) != 1 ? dRow / 2 : 0);
				int fillColumn = last.getColumn () + (System.Math.Abs (dColumn) == 2 && System.Math.Abs (dRow) != 1 ? dColumn / 2 : 0);
				if (!mPatternDrawLookup [fillRow] [fillColumn])
					AddCell (Cell.of (fillRow, fillColumn));
			}
			AddCell (Cell.of (row, column));
		}

		void AddCell (Cell cell)
		{
			mPatternDrawLookup [cell.getRow ()] [cell.getColumn ()] = true;
			mPattern.add (cell);
			if (!mInStealthMode) {
				var state = mCellStates [cell.getRow ()] [cell.getColumn ()];
				state.lineEndX = Jvm.Call<float> (this, "getCenterXForColumn", "(I)F", cell.getColumn ());
				state.lineEndY = Jvm.Call<float> (this, "getCenterYForRow", "(I)F", cell.getRow ());
			}
			Notify ("onPatternCellAdded", List, mPattern);
		}

		void Notify (string name, string sig, params object [] args)
		{
			if (mOnPatternListener != null)
				Jvm.Call (mOnPatternListener, name, sig, args);
		}

		public virtual void drawCircle (Canvas canvas, float centerX, float centerY, float radius, bool partOfPattern, float alpha) { }

		public virtual void startCellStateAnimation (CellState cellState, float startAlpha, float endAlpha, float startTranslationY, float endTranslationY,
			float startScale, float endScale, long delay, long duration, IInterpolator interpolator, IRunnable finishRunnable)
		{
			if (finishRunnable != null)
				Jvm.Call (finishRunnable, "run", "()V");
		}

		/// <summary>
		/// The saved state is built without calling the base onSaveInstanceState, so no superclass
		/// state is kept. In Android, a View's BaseSavedState wraps the state that the base method
		/// returns.
		/// </summary>
		public override IParcelable onSaveInstanceState ()
			=> new SavedState (PatternUtils.patternToString (mPattern), mPatternDisplayMode.ordinal (), mInputEnabled, mInStealthMode);

		public override void onRestoreInstanceState (IParcelable state)
		{
			var saved = (SavedState) state;
			Jvm.Call (this, "setPattern", "(Lme/quavizo/android/patternlock/PatternView$DisplayMode;Ljava/util/List;)V",
				DisplayMode.Correct, PatternUtils.stringToPattern (saved.getSerializedPattern ()));
			mPatternDisplayMode = DisplayMode.values () [saved.getDisplayMode ()];
			mInputEnabled = saved.isInputEnabled ();
			mInStealthMode = saved.isInStealthMode ();
		}

		public class SavedState : BaseSavedState
		{
			readonly string serializedPattern;
			readonly int displayMode;
			readonly bool inputEnabled, inStealthMode;

			public SavedState (string serializedPattern, int displayMode, bool inputEnabled, bool inStealthMode)
			{
				this.serializedPattern = serializedPattern;
				this.displayMode = displayMode;
				this.inputEnabled = inputEnabled;
				this.inStealthMode = inStealthMode;
			}

			/// <summary>
			/// Reading starts with the string at the front of the parcel. Android's
			/// BaseSavedState(Parcel) constructor first reads the superclass state, which this stub
			/// neither reads here nor writes in writeToParcel.
			/// </summary>
			SavedState (Parcel source) : this (source.readString (), source.readInt (), source.readInt () != 0, source.readInt () != 0) { }

			/// <summary>
			/// This Creator has only createFromParcel and implements no Parcelable.Creator
			/// interface. Android's Parcelable.Creator also declares newArray(int).
			/// </summary>
			public static readonly Creator CREATOR = new Creator ();

			public virtual void writeToParcel (Parcel dest, int flags)
			{
				dest.writeString (serializedPattern);
				dest.writeInt (displayMode);
				dest.writeInt (inputEnabled ? 1 : 0);
				dest.writeInt (inStealthMode ? 1 : 0);
			}

			public virtual string getSerializedPattern () => serializedPattern;
			public virtual int getDisplayMode () => displayMode;
			public virtual bool isInputEnabled () => inputEnabled;
			public virtual bool isInStealthMode () => inStealthMode;

			/// <summary>SavedState's Parcelable.Creator.</summary>
			public sealed class Creator : Object
			{
				public object createFromParcel (Parcel source) => new SavedState (source);
			}
		}

		public class CellState : Object
		{
			public float lineEndX = float.Epsilon, lineEndY = float.Epsilon; // Java's Float.MIN_VALUE
			public ValueAnimator lineAnimator;
		}

		public sealed class DisplayMode : Java.Lang.Enum
		{
			public static readonly DisplayMode Animate = new DisplayMode ("Animate", 0), Correct = new DisplayMode ("Correct", 1), Wrong = new DisplayMode ("Wrong", 2);

			DisplayMode (string name, int ordinal) : base (name, ordinal) { }

			public static DisplayMode [] values () => Values<DisplayMode> ();
			public static DisplayMode valueOf (string name) => ValueOf<DisplayMode> (name);
		}
	}
}
