// Stand-in for android.animation.ValueAnimator: animation is the device's part, so this is only the type the binding names.
using System;
using Android.Runtime;

namespace Android.Animation
{
	[Register ("android/animation/ValueAnimator", DoNotGenerateAcw = true)]
	public partial class ValueAnimator : Java.Lang.Object
	{
		public ValueAnimator () { }
		protected ValueAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
